using System;
using System.Drawing;

namespace ZedGraph
{
	/// <summary>
	/// Ein x,y-Datenpunkt
	/// </summary>
	[Serializable]
	public class PointPair
	{
		public double X;
		public double Y;

		public PointPair(double x, double y)
		{
			X = x;
			Y = y;
		}
	}

	/// <summary>
	/// Grundklasse einer Zeichenfläche
	/// </summary>
	[Serializable]
	public class PaneBase
	{
	}

	/// <summary>
	/// Zeichenbereich einer Grafik (innerhalb der Achsen)
	/// </summary>
	[Serializable]
	public class Chart
	{
		internal RectangleF _rect;
	}

	/// <summary>
	/// Zeichenfläche mit einem Chart-Bereich
	/// </summary>
	[Serializable]
	public class GraphPane : PaneBase
	{
		private Chart m_Chart = new Chart();

		public Chart Chart
		{
			get { return m_Chart; }
		}
	}

	/// <summary>
	/// Grundklasse der Grafikobjekte einer GraphObjList
	/// </summary>
	[Serializable]
	public abstract class GraphObj : ICloneable
	{
		public object Tag;
		public ZOrder ZOrder = ZOrder.A_InFront;
		public bool IsVisible = true;
		public bool IsClippedToChartRect = false;

		public abstract void Draw(Graphics g, PaneBase pane, float scaleFactor);

		public abstract bool PointInBox(PointF pt, PaneBase pane, Graphics g, float scaleFactor);

		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
