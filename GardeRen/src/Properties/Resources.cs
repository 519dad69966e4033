/*
 * Supplies the device pictures, each drawn by Placeholder when its property is read. Every getter
 * draws a new bitmap on each read, so two reads never share an object, and each caller owns the
 * bitmap it gets and is responsible for disposing it.
 */
using System;
using System.Drawing;

namespace GardeRen.Properties
{
	/// <summary>
	/// Pictures of the device tiles. No artwork exists for them, so each one is a blank
	/// placeholder drawn in code: a framed 48x48 square with the picture's name.
	/// </summary>
	internal class Resources
	{
		private static Bitmap Placeholder(string szName)
		{
			Bitmap bmp = new Bitmap(48, 48);
			// The Graphics and the Font are disposed when drawing ends. The bitmap is not disposed
			// here, because it is the return value.
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.WhiteSmoke);
				// DrawRectangle draws one pixel past width and height, so 47 puts the right and
				// bottom frame lines on the last pixel column and row of the 48-pixel bitmap.
				g.DrawRectangle(Pens.Gray, 0, 0, 47, 47);
				using (Font f = new Font(FontFamily.GenericSansSerif, 6f))
					g.DrawString(szName, f, Brushes.Gray, new RectangleF(2, 2, 44, 44));
			}
			return bmp;
		}

		internal static Bitmap Arithm { get { return Placeholder("Arithm"); } }
		internal static Bitmap Dig280 { get { return Placeholder("Dig280"); } }
		internal static Bitmap Dig380_front { get { return Placeholder("Dig380_front"); } }
		internal static Bitmap KS108 { get { return Placeholder("KS108"); } }
		internal static Bitmap KS3010_front { get { return Placeholder("KS3010_front"); } }
		internal static Bitmap KS40_1front { get { return Placeholder("KS40_1front"); } }
		internal static Bitmap KS4290 { get { return Placeholder("KS4290"); } }
		internal static Bitmap KS50_1front { get { return Placeholder("KS50_1front"); } }
		internal static Bitmap KS800_front { get { return Placeholder("KS800_front"); } }
		internal static Bitmap KS816_front { get { return Placeholder("KS816_front"); } }
		internal static Bitmap KS98 { get { return Placeholder("KS98"); } }
		internal static Bitmap Ks40_front { get { return Placeholder("Ks40_front"); } }
		internal static Bitmap Ks90front { get { return Placeholder("Ks90front"); } }
		internal static Bitmap OPCServer { get { return Placeholder("OPCServer"); } }
		internal static Bitmap RM200 { get { return Placeholder("RM200"); } }
		internal static Bitmap ci45_front { get { return Placeholder("ci45_front"); } }
		internal static Bitmap digital_280_1 { get { return Placeholder("digital_280_1"); } }
		internal static Bitmap ebloxx { get { return Placeholder("ebloxx"); } }
		internal static Bitmap ks3000_front { get { return Placeholder("ks3000_front"); } }
		internal static Bitmap ks45_front { get { return Placeholder("ks45_front"); } }
		internal static Bitmap ks50_1_tCont_front { get { return Placeholder("ks50_1_tCont_front"); } }
		internal static Bitmap ks90_1front { get { return Placeholder("ks90_1front"); } }
		internal static Bitmap ks90_1prog_front { get { return Placeholder("ks90_1prog_front"); } }
		internal static Bitmap ks92 { get { return Placeholder("ks92"); } }
		internal static Bitmap ks94_front { get { return Placeholder("ks94_front"); } }
	}
}
