/*
 * Edits the line diagram part of the configuration in a PropertyGrid. StructFields wraps a
 * configuration value so the grid shows its public fields as editable properties. LinediaForm
 * edits LineChartData, while LinediaTracksForm and its two subclasses edit a range of SingleLines
 * picked in a list. If the passed configuration has no lines, they are read from the program
 * configuration first. Edits stay in the wrappers until Save calls TakeChanges to copy them into
 * m_ConfigData, and Save then writes the chart settings and all lines to the configuration file.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using TordeVel;

namespace GardeRen
{
	/// <summary>
	/// Shows the public fields of a configuration struct as properties, so a PropertyGrid can
	/// edit them. Value holds the (changed) struct.
	/// </summary>
	public class StructFields : ICustomTypeDescriptor
	{
		/// <summary>
		/// Boxed value that the descriptors read and change; callers cast it back to the struct
		/// type after editing.
		/// </summary>
		public object Value;

		public StructFields(object value)
		{
			Value = value;
		}

		private class FieldDescriptor : PropertyDescriptor
		{
			private FieldInfo m_fi;

			/// <summary>
			/// Takes the field's name as the property name and no attributes, so the grid gets no
			/// category or description for it.
			/// </summary>
			public FieldDescriptor(FieldInfo fi) : base(fi.Name, null)
			{
				m_fi = fi;
			}

			public override Type ComponentType { get { return typeof(StructFields); } }
			public override bool IsReadOnly { get { return false; } }
			public override Type PropertyType { get { return m_fi.FieldType; } }
			public override bool CanResetValue(object component) { return false; }
			public override void ResetValue(object component) { }
			public override bool ShouldSerializeValue(object component) { return false; }
			public override object GetValue(object component) { return m_fi.GetValue(((StructFields)component).Value); }
			/// <summary>
			/// FieldInfo.SetValue on a boxed struct changes the box itself, so the edit lands in
			/// Value; done on an unboxed copy it would be lost.
			/// </summary>
			public override void SetValue(object component, object value)
			{
				StructFields sf = (StructFields)component;
				object boxed = sf.Value;
				m_fi.SetValue(boxed, value);
				sf.Value = boxed;
			}
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			ArrayList list = new ArrayList();
			// Each public instance field becomes one property, in the order reflection returns the
			// fields.
			foreach (FieldInfo fi in Value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				list.Add(new FieldDescriptor(fi));
			return new PropertyDescriptorCollection((PropertyDescriptor[])list.ToArray(typeof(PropertyDescriptor)));
		}

		public PropertyDescriptorCollection GetProperties() { return GetProperties(null); }
		public AttributeCollection GetAttributes() { return AttributeCollection.Empty; }
		public string GetClassName() { return Value.GetType().Name; }
		public string GetComponentName() { return null; }
		public TypeConverter GetConverter() { return new TypeConverter(); }
		public EventDescriptor GetDefaultEvent() { return null; }
		public PropertyDescriptor GetDefaultProperty() { return null; }
		public object GetEditor(Type editorBaseType) { return null; }
		public EventDescriptorCollection GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
		public EventDescriptorCollection GetEvents() { return EventDescriptorCollection.Empty; }
		/// <summary>
		/// Returns the wrapper, so the grid passes StructFields as the component that GetValue and
		/// SetValue cast.
		/// </summary>
		public object GetPropertyOwner(PropertyDescriptor pd) { return this; }
	}

	/// <summary>
	/// Settings of the line diagram (LineChartData) of the active project. Save writes them,
	/// together with the lines, into the configuration file.
	/// </summary>
	public class LinediaForm : Form
	{
		protected MSICONFIGSTRUCT m_ConfigData;
		protected string m_CultureString = "de";
		protected PropertyGrid propertyGrid1;
		protected ListBox linesLB;
		protected Button btnSave;
		protected Button btnClose;
		private StructFields m_Chart;

		public LinediaForm(string CultureString, MSICONFIGSTRUCT ConfigData, MSIResources res)
			: this(CultureString, ConfigData, res, "DLG_LINEDIA", "Liniendiagramm")
		{
			// Set after the shared constructor has built propertyGrid1; only this constructor
			// wraps the chart, so m_Chart stays null in the track forms, which override
			// TakeChanges.
			m_Chart = new StructFields(m_ConfigData.LineChartData);
			propertyGrid1.SelectedObject = m_Chart;
		}

		protected LinediaForm(string CultureString, MSICONFIGSTRUCT ConfigData, MSIResources res, string szResTitle, string szTitle)
		{
			m_CultureString = CultureString;
			m_ConfigData = ConfigData;
			if (m_ConfigData.SingleLines == null)
				ReadLines();

			linesLB = new ListBox();
			linesLB.Dock = DockStyle.Left;
			linesLB.Width = 120;
			linesLB.Visible = false;
			propertyGrid1 = new PropertyGrid();
			propertyGrid1.Dock = DockStyle.Fill;
			Panel bottomPN = new Panel();
			bottomPN.Dock = DockStyle.Bottom;
			bottomPN.Height = 40;
			btnSave = new Button();
			btnSave.Location = new Point(8, 8);
			btnSave.Size = new Size(75, 23);
			btnSave.Tag = "Res=BTN_SAVE";
			btnSave.Text = "Speichern";
			btnSave.Click += new EventHandler(btnSave_Click);
			btnClose = new Button();
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.Location = new Point(89, 8);
			btnClose.Size = new Size(75, 23);
			btnClose.Tag = "Res=BTN_CLOSE";
			btnClose.Text = "Schließen";
			bottomPN.Controls.Add(btnSave);
			bottomPN.Controls.Add(btnClose);
			// Docking is laid out from the last added control back, so the bottom panel and the
			// list take their space first and the grid fills what remains.
			this.Controls.Add(propertyGrid1);
			this.Controls.Add(linesLB);
			this.Controls.Add(bottomPN);
			this.CancelButton = btnClose;
			this.ClientSize = new Size(480, 480);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "Res=" + szResTitle;
			this.Text = szTitle;
			if (res != null)
				res.ChangeTextInForm(this);
		}

		/// <summary>
		/// The configuration of this software type is loaded without the line diagram; it is
		/// read here (32 lines, stored under the project's name; the default font where none is set).
		/// </summary>
		private void ReadLines()
		{
			ProgramConfig cfg = new ProgramConfig();
			// Allocated before opening, so 32 default lines exist even when the file cannot be
			// opened.
			m_ConfigData.SingleLines = new SINGLELINECONFIG[32];
			if (cfg.Open(Application.StartupPath + "\\" + MSIFILES.CONFIG(CONSTANTS.GetSwType())))
			{
				cfg.ReadLineChartConfiguration(ref m_ConfigData.LineChartData, ref m_ConfigData.SingleLines);
				cfg.Close();
			}
			m_ConfigData.LineChartData.szName = m_ConfigData.CnfData.szName;
			if (m_ConfigData.LineChartData.FontName == null)
			{
				m_ConfigData.LineChartData.FontName = Control.DefaultFont.Name;
				m_ConfigData.LineChartData.FontSize = Control.DefaultFont.Size;
			}
			for (int i = 0; i < m_ConfigData.SingleLines.Length; i++)
				m_ConfigData.SingleLines[i].szName = m_ConfigData.CnfData.szName;
		}

		/// <summary>
		/// Copies the grid's edits into m_ConfigData before Save writes it; the track forms
		/// override it to copy their lines instead of the chart.
		/// </summary>
		protected virtual void TakeChanges()
		{
			m_ConfigData.LineChartData = (LINECHARTCONFIG)m_Chart.Value;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs first so the edits are in m_ConfigData when AddOrChangeLineChartData
				// receives the chart and all 32 lines; nothing is written if the file does not
				// open.
				TakeChanges();
				ProgramConfig cfg = new ProgramConfig();
				if (cfg.Open(Application.StartupPath + "\\" + MSIFILES.CONFIG(CONSTANTS.GetSwType())))
				{
					cfg.AddOrChangeLineChartData(m_ConfigData.LineChartData, m_ConfigData.SingleLines);
					cfg.Update();
					cfg.Close();
				}
			}
			catch (Exception ex)
			{
				MESSAGE.Exception(ex.Message);
			}
		}
	}

	/// <summary>
	/// Line styles of a range of the 32 lines: the list picks the line, the grid edits it.
	/// </summary>
	public class LinediaTracksForm : LinediaForm
	{
		private StructFields[] m_Lines;
		private int m_First;

		public LinediaTracksForm(string CultureString, MSICONFIGSTRUCT ConfigData, MSIResources res, int nFirst, int nCount, string szResTitle, string szTitle)
			: base(CultureString, ConfigData, res, szResTitle, szTitle)
		{
			m_First = nFirst;
			// Clamps the range to the array: nFirst 16 with nCount 16 on 32 lines gives 16, nFirst
			// 30 gives 2, and a start past the end gives 0 and an empty list.
			int n = Math.Max(0, Math.Min(nCount, m_ConfigData.SingleLines.Length - nFirst));
			m_Lines = new StructFields[n];
			for (int i = 0; i < n; i++)
			{
				m_Lines[i] = new StructFields(m_ConfigData.SingleLines[nFirst + i]);
				linesLB.Items.Add((i + 1).ToString());
			}
			linesLB.Visible = true;
			// Attached before index 0 is selected, so that selection already puts the first line
			// into the grid.
			linesLB.SelectedIndexChanged += new EventHandler(linesLB_SelectedIndexChanged);
			if (n > 0)
				linesLB.SelectedIndex = 0;
		}

		private void linesLB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (linesLB.SelectedIndex >= 0)
				propertyGrid1.SelectedObject = m_Lines[linesLB.SelectedIndex];
		}

		protected override void TakeChanges()
		{
			// Writes every line of the range back at its offset, edited or not.
			for (int i = 0; i < m_Lines.Length; i++)
				m_ConfigData.SingleLines[m_First + i] = (SINGLELINECONFIG)m_Lines[i].Value;
		}
	}

	/// <summary>
	/// Lines 1..16 of the line diagram: the analog tracks.
	/// </summary>
	public class LinediaAnalogTracks : LinediaTracksForm
	{
		public LinediaAnalogTracks(string CultureString, MSICONFIGSTRUCT ConfigData, MSIResources res)
			: base(CultureString, ConfigData, res, 0, 16, "DLG_LINEDIAATRACKS", "Analoge Spuren")
		{
		}
	}

	/// <summary>
	/// Lines 17..32 of the line diagram: the digital tracks.
	/// </summary>
	public class LinediaDigitalTracks : LinediaTracksForm
	{
		public LinediaDigitalTracks(string CultureString, MSICONFIGSTRUCT ConfigData, MSIResources res)
			: base(CultureString, ConfigData, res, 16, 16, "DLG_LINEDIADTRACKS", "Digitale Spuren")
		{
		}
	}
}
