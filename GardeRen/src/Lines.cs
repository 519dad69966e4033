using System;
using System.Drawing;
using System.Windows.Forms;

namespace GardeRen
{
	/// <summary>
	/// Horizontal connector line on the design surface. Only Width is changed by the designer.
	/// </summary>
	public class HorizontalLine : System.Windows.Forms.Control
	{
		public HorizontalLine()
		{
			this.Height = 2;
			this.BackColor = Color.Black;
		}
	}

	/// <summary>
	/// Vertical connector line on the design surface. Only Height is changed by the designer.
	/// </summary>
	public class VerticalLine : System.Windows.Forms.Control
	{
		public VerticalLine()
		{
			this.Width = 2;
			this.BackColor = Color.Black;
		}
	}
}
