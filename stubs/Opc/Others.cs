// Stand-in for the OPC .NET API's other server kinds and factories as far as the suite uses
// them: Opc.Ae.Server, Opc.Hda.Server, Opc.Dx.Server (made by TordeVel.Factory for opcae,
// opchda and opcdx URLs), Opc.Cpx.ComplexTypeCache (the server whose complex types are
// cached) and OpcXml.Factory (XML-DA over http). None of these kinds is served here:
// OpcCom.Factory and OpcXml.Factory refuse to connect them.
using System;
using Opc;

namespace Opc.Ae
{
    public class Server : Opc.Server
    {
        public Server(IFactory factory, URL url) : base(factory, url) { }
    }
}

namespace Opc.Hda
{
    public class Server : Opc.Server
    {
        public Server(IFactory factory, URL url) : base(factory, url) { }
    }
}

namespace Opc.Dx
{
    public class Server : Opc.Server
    {
        public Server(IFactory factory, URL url) : base(factory, url) { }
    }
}

namespace Opc.Cpx
{
    public class ComplexTypeCache
    {
        public static Opc.Da.Server Server { get; set; }
    }
}

namespace OpcXml
{
    /// <summary>XML-DA web services: no such server is reachable on this machine.</summary>
    public class Factory : IFactory
    {
        public object CreateInstance(URL url, ConnectData connectData)
        {
            throw new ConnectFailedException("No XML-DA server is reachable at " + url + ".", null);
        }
    }
}
