using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Opc;
using Opc.Da;

namespace TordeVel
{
	/// <summary>
	/// Baum der Elemente eines OPC-DA-Servers. Zweige werden beim Aufklappen gelesen; Auswahl eines
	/// Elements meldet ElementSelected, Doppelklick auf ein Item meldet ItemPicked.
	/// </summary>
	public class BrowseTreeCtrl : UserControl
	{
		public event ElementSelected_EventHandler ElementSelected = null;
		public event ItemPicked_EventHandler ItemPicked = null;

		private TreeView BrowseTV;
		private Opc.Da.Server m_Server = null;
		private BrowseFilters m_Filters = null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BrowseTreeCtrl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Zeigt den Adressraum des (verbundenen) Servers, zunächst die oberste Ebene.
		/// </summary>
		public void ShowSingleServer(Opc.Da.Server server, BrowseFilters filters)
		{
			Clear();
			m_Server = server;
			m_Filters = filters;
			if (m_Server == null)
				return;
			TreeNode root = new TreeNode(m_Server.Name);
			BrowseTV.Nodes.Add(root);
			AddChildren(root, null);
			root.Expand();
		}

		/// <summary>
		/// Leert den Baum und gibt den Server frei.
		/// </summary>
		public void Clear()
		{
			BrowseTV.Nodes.Clear();
			m_Server = null;
		}

		private void AddChildren(TreeNode parent, ItemIdentifier itemID)
		{
			BrowsePosition position = null;
			BrowseElement[] elements = m_Server.Browse(itemID, m_Filters, out position);
			if (elements == null)
				return;
			foreach (BrowseElement element in elements)
			{
				TreeNode node = new TreeNode(element.Name);
				node.Tag = element;
				// Platzhalter, damit der Zweig aufgeklappt werden kann; gelesen wird erst dann.
				if (element.HasChildren)
					node.Nodes.Add(new TreeNode());
				parent.Nodes.Add(node);
			}
		}

		private void BrowseTV_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			BrowseElement element = e.Node.Tag as BrowseElement;
			if (element == null || m_Server == null)
				return;
			if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null)
			{
				e.Node.Nodes.Clear();
				try
				{
					AddChildren(e.Node, new ItemIdentifier(element.ItemPath, element.ItemName));
				}
				catch (Exception ex)
				{
					MESSAGE.Exception(ex.Message);
				}
			}
		}

		private void BrowseTV_AfterSelect(object sender, TreeViewEventArgs e)
		{
			BrowseElement element = e.Node.Tag as BrowseElement;
			if (element != null && ElementSelected != null)
				ElementSelected(element);
		}

		private void BrowseTV_DoubleClick(object sender, EventArgs e)
		{
			TreeNode node = BrowseTV.SelectedNode;
			BrowseElement element = (node != null) ? node.Tag as BrowseElement : null;
			if (element != null && element.IsItem && ItemPicked != null)
				ItemPicked(new ItemIdentifier(element.ItemPath, element.ItemName));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.BrowseTV = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // BrowseTV
            // 
            this.BrowseTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseTV.HideSelection = false;
            this.BrowseTV.Location = new System.Drawing.Point(0, 0);
            this.BrowseTV.Name = "BrowseTV";
            this.BrowseTV.Size = new System.Drawing.Size(200, 400);
            this.BrowseTV.TabIndex = 0;
            this.BrowseTV.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.BrowseTV_BeforeExpand);
            this.BrowseTV.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.BrowseTV_AfterSelect);
            this.BrowseTV.DoubleClick += new System.EventHandler(this.BrowseTV_DoubleClick);
            // 
            // BrowseTreeCtrl
            // 
            this.Controls.Add(this.BrowseTV);
            this.Name = "BrowseTreeCtrl";
            this.Size = new System.Drawing.Size(200, 400);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
