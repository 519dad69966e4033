/*
 * Draws a vertical toolbox of tab headers, with the selected tab's items listed under its header,
 * and starts a copy drag of an item when it is pressed. ToolBoxTab.AddItem and ToolBox.AddTab
 * append to the lists and invalidate the control. HitTest and OnPaint walk the same layout, so a
 * point maps to exactly what was drawn there. Mouse moves update the hover item, and a press
 * either selects a tab or selects an enabled item and hands it to DoDragDrop as data.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace GardeRen
{
	/// <summary>
	/// One entry of the toolbox. Object holds the template control that is dragged onto the
	/// design surface.
	/// </summary>
	[Serializable]
	public class ToolBoxItem
	{
		public string Caption = "";
		/// <summary>
		/// -1 means no image: OnPaint draws an image only for an index inside the image list.
		/// </summary>
		public int ImageIndex = -1;
		public bool Enabled = true;
		/// <summary>
		/// Serialization skips the template object, so a ToolBoxItem that is serialized and read
		/// back keeps only its caption, image index and enabled state, and its Object is null.
		/// </summary>
		[NonSerialized]
		private object m_Object = null;

		public ToolBoxItem()
		{
		}

		public ToolBoxItem(string caption, int imageIndex, bool enabled, object obj)
		{
			Caption = caption;
			ImageIndex = imageIndex;
			Enabled = enabled;
			m_Object = obj;
		}

		public object Object
		{
			get { return m_Object; }
			set { m_Object = value; }
		}
	}

	/// <summary>
	/// A tab of the toolbox with its items.
	/// </summary>
	public class ToolBoxTab
	{
		public string Caption;
		public int ImageIndex;
		/// <summary>
		/// Holds ToolBoxItem instances; HitTest and OnPaint cast each entry to ToolBoxItem.
		/// </summary>
		public ArrayList Items = new ArrayList();
		private ToolBox m_Owner;

		public ToolBoxTab(ToolBox owner, string caption, int imageIndex)
		{
			m_Owner = owner;
			Caption = caption;
			ImageIndex = imageIndex;
		}

		public ToolBoxItem AddItem(string caption, int imageIndex, bool enabled, object obj)
		{
			ToolBoxItem item = new ToolBoxItem(caption, imageIndex, enabled, obj);
			Items.Add(item);
			// The owner repaints so the new item shows whenever this tab is selected.
			m_Owner.Invalidate();
			return item;
		}
	}

	/// <summary>
	/// Toolbox: tab headers, below the selected tab its items. Pressing an item starts a drag
	/// with the ToolBoxItem as data.
	/// </summary>
	public class ToolBox : System.Windows.Forms.UserControl
	{
		private ArrayList m_Tabs = new ArrayList();
		private ImageList m_ImageList;
		/// <summary>
		/// Index into m_Tabs. It starts at 0 even with no tabs; paint and hit test then find no
		/// selected tab to expand.
		/// </summary>
		private int m_SelectedTab = 0;
		private ToolBoxItem m_HoverItem = null;
		private ToolBoxItem m_SelectedItem = null;

		public int TabHeight = 18;
		public int ItemHeight = 20;
		public int ItemSpacing = 1;
		public Color ItemHoverColor = Color.BurlyWood;
		public Color ItemNormalColor = SystemColors.Control;
		public Color ItemSelectedColor = Color.Linen;

		public ToolBox()
		{
			// Double-buffered user painting. ResizeRedraw repaints on resize because every row is
			// as wide as the control.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public void SetImageList(ImageList imageList)
		{
			// No repaint happens here; the images appear on the next paint.
			m_ImageList = imageList;
		}

		public ToolBoxTab AddTab(string caption, int imageIndex)
		{
			ToolBoxTab tab = new ToolBoxTab(this, caption, imageIndex);
			m_Tabs.Add(tab);
			Invalidate();
			return tab;
		}

		public ToolBoxTab this[int index]
		{
			get { return (ToolBoxTab)m_Tabs[index]; }
		}

		public int SelectedTabIndex
		{
			get { return m_SelectedTab; }
			set
			{
				// An index out of range is ignored, and the current tab stays selected.
				if (value >= 0 && value < m_Tabs.Count)
				{
					m_SelectedTab = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Tabs up to the selected one stand at the top, the items of the selected tab follow,
		/// then the remaining tabs.
		/// </summary>
		private object HitTest(Point pt)
		{
			// Worked layout with the defaults, where tab 0 is selected and holds two items: tab 0
			// covers y 0..17, the first item 19..38, the second 40..59, and tab 1 starts at 60.
			// The one-pixel gaps at 18 and 39 hit nothing and give null.
			int y = 0;
			for (int t = 0; t < m_Tabs.Count; t++)
			{
				if (pt.Y >= y && pt.Y < y + TabHeight)
					return t;
				y += TabHeight;
				// Only the selected tab's items take space; the other tabs show just their
				// headers.
				if (t == m_SelectedTab)
				{
					foreach (ToolBoxItem item in ((ToolBoxTab)m_Tabs[t]).Items)
					{
						y += ItemSpacing;
						if (pt.Y >= y && pt.Y < y + ItemHeight)
							return item;
						y += ItemHeight;
					}
				}
			}
			// Below the last row nothing is hit.
			return null;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// The whole surface is redrawn each time, and the walk below must keep the same y
			// steps as HitTest.
			g.Clear(this.BackColor);
			int y = 0;
			for (int t = 0; t < m_Tabs.Count; t++)
			{
				ToolBoxTab tab = (ToolBoxTab)m_Tabs[t];
				Rectangle rcTab = new Rectangle(0, y, this.Width - 1, TabHeight - 1);
				g.FillRectangle(SystemBrushes.ControlDark, rcTab);
				g.DrawRectangle(SystemPens.ControlDarkDark, rcTab);
				TextRenderer.DrawText(g, tab.Caption, this.Font, rcTab, SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
				y += TabHeight;
				if (t != m_SelectedTab)
					continue;
				foreach (ToolBoxItem item in tab.Items)
				{
					y += ItemSpacing;
					Rectangle rc = new Rectangle(0, y, this.Width - 1, ItemHeight - 1);
					Color col = ItemNormalColor;
					if (item == m_SelectedItem) col = ItemSelectedColor;
					// Hover is checked last, so an item that is both selected and under the
					// pointer shows the hover color.
					if (item == m_HoverItem) col = ItemHoverColor;
					using (SolidBrush br = new SolidBrush(col))
						g.FillRectangle(br, rc);
					int x = 2;
					// With an image height of 16 and the default ItemHeight of 20, the image sits
					// at y + 2, and the caption then starts 4 pixels right of it.
					if (m_ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < m_ImageList.Images.Count)
					{
						m_ImageList.Draw(g, x, y + (ItemHeight - m_ImageList.ImageSize.Height) / 2, item.ImageIndex);
						x += m_ImageList.ImageSize.Width + 4;
					}
					Rectangle rcText = new Rectangle(x, y, this.Width - x, ItemHeight);
					// Disabled items keep their place and are drawn in gray text; OnMouseDown does
					// not select them.
					TextRenderer.DrawText(g, item.Caption, this.Font, rcText, item.Enabled ? this.ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
					y += ItemHeight;
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			ToolBoxItem item = HitTest(e.Location) as ToolBoxItem;
			// Repaints only when the hover item changes, so moving within one item or over headers
			// (which give null) repaints at most once.
			if (item != m_HoverItem)
			{
				m_HoverItem = item;
				Invalidate();
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			object hit = HitTest(e.Location);
			// HitTest returns a boxed tab index for a header, so the type of the result decides
			// between selecting a tab and selecting an item.
			if (hit is int)
			{
				SelectedTabIndex = (int)hit;
			}
			else if (hit is ToolBoxItem && ((ToolBoxItem)hit).Enabled)
			{
				// Any button selects an enabled item; only the left button starts a drag.
				m_SelectedItem = (ToolBoxItem)hit;
				Invalidate();
				if (e.Button == MouseButtons.Left)
				{
					// Blocks until the drag ends. The drop target finds the item under the format
					// named by ToolBoxItem's full type name, with Copy as the only allowed effect.
					DoDragDrop(new DataObject(typeof(ToolBoxItem).FullName, m_SelectedItem), DragDropEffects.Copy);
					// The mouse up of a drag ends on the drop target, so it is raised here (the drop
					// may have closed the toolbox).
					if (!IsDisposed)
						OnMouseUp(e);
				}
			}
		}
	}
}
