/*
 * Picks an OPC server class from a URL's scheme: http builds a DA server over the XML factory, and
 * the opc schemes build DA, AE, HDA or DX servers over the COM factory.
 */
using System;

namespace TordeVel
{
	/// <summary>
	/// 工厂静态类
	/// </summary>
	public class Factory
	{
		#region Public Methods

		/// <summary>
		/// 根据指定 URL 创建对象实例
		/// </summary>
		public static Opc.Server GetServerForURL(Opc.URL url)
		{
			if (url == null) throw new ArgumentNullException("url");

			Opc.Server server = null;

			// The comparison is exact and case-sensitive, so "HTTP" falls through to the
			// exception.
			if (url.Scheme == "http")
			{
				server = new Opc.Da.Server(new OpcXml.Factory(), url);
			}
			else if (url.Scheme == "opcda")
			{
				server = new Opc.Da.Server(new OpcCom.Factory(), url);
			}
			else if (url.Scheme == "opcae")
			{
				server = new Opc.Ae.Server(new OpcCom.Factory(), url);
			}
			else if (url.Scheme == "opchda")
			{
				server = new Opc.Hda.Server(new OpcCom.Factory(), url);
			}
			else if (url.Scheme == "opcdx")
			{
				server = new Opc.Dx.Server(new OpcCom.Factory(), url);
			}	
			else
			{
				// Any other scheme throws, with the scheme text as the message.
				throw new NotSupportedException(url.Scheme);
			}

			return server;
		}
		#endregion
	}
}
