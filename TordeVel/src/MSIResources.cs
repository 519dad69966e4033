using System;
using System.Resources;
using System.Globalization;
using System.Windows.Forms;

namespace TordeVel
{
	/// <summary>
	/// Zugriff auf die internationalisierten Resourcen
	/// </summary>
	public class MSIResources
	{
		#region Member attributes
		private System.Resources.ResourceManager rm;
		private CultureInfo culture = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="szLocale"></param>
		public MSIResources(string szLocale)
		{
			// An invalid or unsupported locale name falls back to the invariant culture.
			try
			{
				culture = new CultureInfo(szLocale);
			}
			catch
			{
				//Default-Culture (en-US):
				culture = new CultureInfo("");
			}
			// The culture is set on the type, not on this instance, so the instance created last
			// sets it for every user of MSICommonStrings.
			TordeVel.Resources.MSICommonStrings.Culture = culture;
			rm = TordeVel.Resources.MSICommonStrings.ResourceManager;
		
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Liest ein String aus dem ResDLL
		/// </summary>
		/// <param name="szResKey"></param>
		/// <returns></returns>
		public string GetString(string szResKey)
		{
			// Null or blank keys return an empty string. A key missing from the resources returns
			// null, and a lookup that throws returns the key itself.
			string szRes = "";
			
			try
			{
				if(szResKey != null && szResKey.Trim().Length > 0)
					szRes = rm.GetString(szResKey.Trim(), culture);
			}
			catch
			{
				return szResKey;
			}
	
			return szRes;
		}
	
		/// <summary>
		/// Sprachumschaltung durchführen
		/// </summary>
		/// <param name="frm"></param>
		public void ChangeTextInForm(Form frm)
		{
			try
			{
				// Form and control texts come from a "Res=" marker in Tag. If Tag is not a string,
				// the cast throws and the text stays as it is. A missing or blank translation also
				// keeps the current text.
				string szKey = GetKeyFromTag((string)frm.Tag);
				if(szKey != null)
				{
					string s = rm.GetString(szKey, culture);
					if(s != null && s.Trim() != "")
						frm.Text = s;
				}
			}
			catch{}
			
			//Alle Controls durchlaufen:
			foreach(Control c in frm.Controls)
			{
				ChangeTextInControl(c);
			}
					
			//MainMenu ändern:
			if(frm.Menu != null)
				ChangeMenu(frm.Menu);
			//MainMenuStrip ändern:
			if(frm.MainMenuStrip != null)
			{
				ChangeMenuStrip(frm.MainMenuStrip);
			}
			
			return;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Ändert Texte in einem Control
		/// </summary>
		/// <param name="c"></param>
		private void ChangeTextInControl(Control c)
		{
			// Children are translated before the control itself. Containers that are none of the
			// four special types also get their own Text from Tag.
			foreach(Control x in c.Controls)
			{
				ChangeTextInControl(x);
			}
			if(c is ToolBar)
				ChangeTextInToolBar((ToolBar)c);
			else if(c is ToolStrip)
				ChangeTextInToolstrip((ToolStrip)c);
			else if(c is ComboBox)
				ChangeTextInComboBox((ComboBox)c);
			else if(c is CheckedListBox)
				ChangeTextInCheckedListBox((CheckedListBox)c);
			else
			{
				try
				{
					string szKey = GetKeyFromTag((string)c.Tag);
					if(szKey != null)
					{
						string s = rm.GetString(szKey, culture);
						if(s != null && s.Trim() != "")
							c.Text = s;
					}
				}
				catch{}
			}
		}

		/// <summary>
		/// Ändert Texte in einem ToolBar
		/// </summary>
		/// <param name="TB"></param>			
		private void ChangeTextInToolBar(ToolBar TB)
		{
			string key = null;
			string szNewLabel;
			foreach(ToolBarButton button in TB.Buttons)
			{
				try
				{
					// Tool bar buttons and tool strip items use their Name directly as the key,
					// and the translation goes into the tooltip, not the visible text.
					key = button.Name;
					if(key != null && key != "")
					{
						szNewLabel = rm.GetString(key, culture);
						if(szNewLabel != null && szNewLabel.Trim() != "")
							button.ToolTipText = szNewLabel;
					}
				}
				catch{}
			}
		}//ChangeTextInToolBar
		
		/// <summary>
		/// Ändert Texte in einem ToolStrip
		/// </summary>
		/// <param name="TS"></param>	
		private void ChangeTextInToolstrip(ToolStrip TS)
		{
			string key = null;
			string szNewLabel;
			foreach(ToolStripItem item in TS.Items)
			{
				try
				{
					key = item.Name;
					if(key != null && key != "")
					{
						szNewLabel = rm.GetString(key, culture);
						if(szNewLabel != null && szNewLabel.Trim() != "")
							item.ToolTipText = szNewLabel;
					}
				}
				catch{}
			}
		}//ChangeTextInToolStrip

		/// <summary>
		/// Ändert Texte in einem Combobox
		/// </summary>
		/// <param name="CB"></param>			
		private void ChangeTextInComboBox(ComboBox CB)
		{
			string key = null;
			string szNewLabel;
			for(int i = 0; i < CB.Items.Count; i++)
			{
				try
				{
					// Here the item text itself carries the "Res=" marker and is replaced by the
					// translation. A second call therefore finds no marker and leaves the item
					// alone, while Tag-based texts are translated again on every call.
					if(CB.Items[i] != null && CB.Items[i].GetType() == typeof(string))
					{
						key = GetKeyFromTag((string)CB.Items[i]);
						if(key != null && key != "")
						{
							szNewLabel = rm.GetString(key, culture);
							if(szNewLabel != null && szNewLabel.Trim() != "")
								CB.Items[i] = szNewLabel;
						}
					}
				}
				catch{}
			}
		}//ChangeTextInComboBox

		/// <summary>
		/// Ändert Texte in einer CheckedListBox
		/// </summary>
		/// <param name="CB"></param>			
		private void ChangeTextInCheckedListBox(CheckedListBox CB)
		{
			string key = null;
			string szNewLabel;
			for(int i = 0; i < CB.Items.Count; i++)
			{
				try
				{
					if(CB.Items[i] != null && CB.Items[i].GetType() == typeof(string))
					{
						key = GetKeyFromTag((string)CB.Items[i]);
						if(key != null && key != "")
						{
							szNewLabel = rm.GetString(key, culture);
							if(szNewLabel != null && szNewLabel.Trim() != "")
								CB.Items[i] = szNewLabel;
						}
					}
				}
				catch{}
			}
		}//ChangeTextInCheckedListBox

		/// <summary>
		/// Ändert Texte im Menu
		/// </summary>
		/// <param name="mnu"></param>			
		private void ChangeMenu(Menu mnu)
		{
			foreach(MenuItem mnuItem in mnu.MenuItems)
			{
				ChangeMenuItem(mnuItem);
			}
		}//ChangeMenu
			
		/// <summary>
		/// Ändert Texte in einem MenuItem
		/// </summary>
		/// <param name="MI"></param>			
		private void ChangeMenuItem(MenuItem MI)
		{
			// Menu items use Name as the key, or the whole Tag when Name is empty, without "Res="
			// parsing. Sub-items are walked outside the try, so a failed lookup still descends.
			string key = MI.Name;
			try
			{
				//Check, if Name was set:
				if(key == null || key == "")
					key = System.Convert.ToString(MI.Tag);
				string s = rm.GetString(key, culture);
				if(s != null && s.Trim() != "")
					MI.Text = s;
			}
			catch{}
			foreach(MenuItem miSub in MI.MenuItems)
				ChangeMenuItem(miSub);						
		}//ChangeMenuItem

		/// <summary>
		/// Ändert Texte in einem MenuStrip
		/// </summary>
		/// <param name="mnuStrip"></param>			
		private void ChangeMenuStrip(MenuStrip mnuStrip)
		{
			foreach(ToolStripItem mnuItem in mnuStrip.Items)
			{
				if(mnuItem is ToolStripMenuItem)
					ChangeStripItem((ToolStripMenuItem)mnuItem);
			}
		}//ChangeMenuStrip
			
		/// <summary>
		/// Ändert Texte in einem StripItem
		/// </summary>
		/// <param name="MI"></param>			
		private void ChangeStripItem(ToolStripMenuItem MI)
		{
			string key = MI.Name;
			try
			{
				// Only separators are skipped. Any other item that is not a menu item makes the
				// cast throw, and the catch then ends the walk of the remaining entries in this
				// drop-down.
				string s = rm.GetString(key, culture);
				if(s != null && s.Trim() != "")
					MI.Text = s;
				//XP-Komplikation --> nur MI und Separatoren:
				for(int Nr = 0; Nr < MI.DropDownItems.Count; Nr++)
					if(MI.DropDownItems[Nr].GetType() != typeof(ToolStripSeparator))
						ChangeStripItem((ToolStripMenuItem)MI.DropDownItems[Nr]);
			}
			catch{}
		}//ChangeStripItem

		/// <summary>
		/// Extrahiert aus dem Tag den Resourceschlüssel
		/// </summary>
		/// <param name="szTag"></param>
		/// <returns></returns>
		private string GetKeyFromTag(string szTag)
		{
			string szKey = null;
			string szVar;
			string szSignature = "Res=";
			int pos = -1;
		
			if(szTag != null && szTag.Length > 0)
			{
				// Everything after the first "Res=" is the key; for example, Tag " Title Res=
				// dlgMain " gives "dlgMain". A tag without the marker gives null, and a marker at
				// the very end gives an empty key.
				szVar = szTag.Trim();
				pos = szVar.IndexOf(szSignature);
				if(pos >= 0)
					szKey = szVar.Substring(pos + szSignature.Length);
				if(szKey != null)
					szKey = szKey.Trim();
			}
			return szKey;
		}
		#endregion
	}
}
