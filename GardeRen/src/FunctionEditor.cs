/*
 * Implements a modal dialog for editing a formula string against a DataTable of items. The caller
 * calls ShowDialog with the formula by reference. The trimmed text is written back only when the
 * accept button's validation succeeds. Validation rewrites each "#PID<digits>" token into the
 * matching row's Itemname and passes the result to an external parser. Helper buttons append a
 * WriteValue template or swap in a picked item's PID.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TordeVel;

namespace GardeRen
{
	public class FunctionEditor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox formelTextBox;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnExecute;
		private System.Data.DataTable m_dt = null;
		private System.Windows.Forms.Button WriteValueBTN;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button insItemBTN;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private	MSIResources	res = null;

		private string m_szFormel = "";
		string m_CultureString = "de";

		public FunctionEditor(System.Data.DataTable dt, string CultureString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_dt = dt;
			m_CultureString = CultureString;
			// Failures while loading the help path or the localized texts are swallowed, so the
			// form still opens with its designer texts; the cursor is reset either way.
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.helpProvider1.HelpNamespace = Application.StartupPath + MSIFILES.HELP(CONSTANTS.GetSwType(), m_CultureString);
				this.res  = new MSIResources(m_CultureString);
				this.res.ChangeTextInForm(this);
			}
			catch{}
			this.Cursor = Cursors.Default;

	}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// m_szFormel starts as the input and only btnExecute_Click overwrites it, so cancelling
		/// returns the caller's original string (null stays null).
		/// </summary>
		public DialogResult ShowDialog(ref string szFormel)
		{
			m_szFormel = szFormel;
			if(m_szFormel != null)
			{
				formelTextBox.Text = m_szFormel.Trim();
			}
			else
			{
				formelTextBox.Text = "";
			}
			DialogResult dlgResult = base.ShowDialog();
			szFormel = m_szFormel;
			return dlgResult;
		}

		private void InitializeComponent()
		{
			this.formelTextBox = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.WriteValueBTN = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnExecute = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.insItemBTN = new System.Windows.Forms.Button();
			helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// formelTextBox
			// 
			this.formelTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.formelTextBox.Location = new System.Drawing.Point(8, 16);
			this.formelTextBox.MaxLength = 255;
			this.formelTextBox.Multiline = true;
			this.formelTextBox.Name = "formelTextBox";
			this.formelTextBox.Size = new System.Drawing.Size(768, 104);
			this.formelTextBox.TabIndex = 0;
			this.formelTextBox.Text = "";
			this.formelTextBox.TextChanged += new System.EventHandler(this.formelTextBox_TextChanged);
			this.formelTextBox.CursorChanged += new System.EventHandler(this.formelTextBox_CursorChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.WriteValueBTN);
			this.groupBox4.Location = new System.Drawing.Point(8, 144);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(208, 64);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Tag = "Res=MSIFUNC";
			this.groupBox4.Text = "MSI - Functions";
			// 
			// WriteValueBTN
			// 
			this.WriteValueBTN.Location = new System.Drawing.Point(24, 24);
			this.WriteValueBTN.Name = "WriteValueBTN";
			this.WriteValueBTN.Size = new System.Drawing.Size(96, 32);
			this.WriteValueBTN.TabIndex = 4;
			this.WriteValueBTN.Text = "WriteValue";
			this.WriteValueBTN.Click += new System.EventHandler(this.WriteValueBTN_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(432, 264);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 40);
			this.btnCancel.TabIndex = 31;
			this.btnCancel.Tag = "Res=BTN_CANCEL";
			this.btnCancel.Text = "Abbrechen";
			// 
			// btnExecute
			// 
			this.btnExecute.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnExecute.Location = new System.Drawing.Point(272, 264);
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.Size = new System.Drawing.Size(88, 40);
			this.btnExecute.TabIndex = 30;
			this.btnExecute.Tag = "Res=BTN_ACCEPT";
			this.btnExecute.Text = "Übernehmen";
			this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.insItemBTN);
			this.groupBox5.Location = new System.Drawing.Point(320, 152);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(152, 56);
			this.groupBox5.TabIndex = 33;
			this.groupBox5.TabStop = false;
			this.groupBox5.Tag = "Res=ITEM_SEL";
			this.groupBox5.Text = "Items";
			// 
			// insItemBTN
			// 
			this.insItemBTN.Location = new System.Drawing.Point(56, 16);
			this.insItemBTN.Name = "insItemBTN";
			this.insItemBTN.Size = new System.Drawing.Size(40, 32);
			this.insItemBTN.TabIndex = 6;
			this.insItemBTN.Text = "....";
			this.insItemBTN.Click += new System.EventHandler(this.insItemBTN_Click);
			// 
			// FunctionEditor
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 325);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnExecute);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.formelTextBox);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FunctionEditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "Res=FUNCEDITOR_CAP";
			this.Text = "FunctionEditor";
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);

		}



		private void formelTextBox_CursorChanged(object sender, System.EventArgs e)
		{
		}

		private void insItemBTN_Click(object sender, System.EventArgs e)
		{
				string szItemName = null;
				int	   nPID = -1;

					SelectItemAndPid itemdlg;

					// The item dialog's second argument depends only on whether the text already
					// contains "WriteValue(".
					if(this.formelTextBox.Text.IndexOf("WriteValue(")!=-1)
					{
						itemdlg = new SelectItemAndPid(m_dt, 2, m_CultureString);
					}
					else
					{
						itemdlg = new SelectItemAndPid(m_dt, 3, m_CultureString);
					}
					if(itemdlg.ShowDialog(ref szItemName, ref nPID)==DialogResult.OK)
					{
						if(szItemName != null && nPID > 0)
						{
							// Only the first #PID token is replaced, and only when a ';' follows
							// it. For example, "WriteValue(#PID???;true;true)" with PID 42 becomes
							// "WriteValue(#PID42;true;true)".
							int i = formelTextBox.Text.IndexOf("#PID");
							if(i != -1)
							{
								int k = formelTextBox.Text.IndexOf(";", i+4);
								if(k != -1 && k>i)
								{
									string szPid = formelTextBox.Text.Substring(i, k-i);
									formelTextBox.Text = formelTextBox.Text.Substring(0, i) + "#PID" + nPID.ToString() + formelTextBox.Text.Substring(i + szPid.Length);
								}
							}
						}
					}
		}

		private void AddToFormelText(string szText)
		{
			formelTextBox.Text = formelTextBox.Text + szText;
		}


		private void formelTextBox_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void btnExecute_Click(object sender, System.EventArgs e)
		{
			string szFormelTemp = formelTextBox.Text.Trim();			
			short nPos = 0;
			ulong nResult = CheckFormularExpression(szFormelTemp, ref nPos);
			// Zero means valid; a blank formula also returns zero and is accepted.
			if(nResult == (ulong)0)
			{
				//	Formel speichern
				m_szFormel = formelTextBox.Text.Trim();
				DialogResult = DialogResult.OK;				
				return;
			}
			// The designer gives this button DialogResult.OK, so resetting to None keeps the
			// dialog open for correction.
			DialogResult = DialogResult.None;
			
			string szHelp;
			switch(nResult)
			{
					//	Formeln-Ausnahme
				case 15:
					szHelp = res.GetString("MSG_FORMULAREXEPTION");
					break;
				case 5:
					szHelp = res.GetString("MSG_NOCLOSING");
					break;
				case 7:
					szHelp = res.GetString("MSG_NOOPEN");
					break;
				case 4:
					szHelp = res.GetString("MSG_INVALIDCHAR");
					break;
				case 9:
					szHelp = res.GetString("MSG_UNEXPECTEDCHAR");
					break;
				case 12:
					szHelp = res.GetString("MSG_UNKNOWNITEM");
					break;
				case 16:
					szHelp = res.GetString("MSG_SYNTAXERROR");
					break;
			default:
					szHelp = res.GetString("MSG_FORMULARERROR");
					break;
			}
			MessageBox.Show(szHelp, res.GetString("FORMULARERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			// Position 0 also means "no position", so an error at the first character is not
			// highlighted.
			if(nPos>0)
			{
				formelTextBox.SelectionStart = nPos;
				formelTextBox.SelectionLength = 1;
			}
			formelTextBox.Focus();
		}


		private void WriteValueBTN_Click(object sender, System.EventArgs e)
		{
			AddToFormelText("WriteValue(#PID???;true;true)");
		}

		/// <summary>
		/// Returns 0 on success or an error code. It returns 12 when a #PID has no digits or no row
		/// matches, 16 when the parser yields null, and 15 on any exception, after showing its
		/// message.
		/// </summary>
		private ulong CheckFormularExpression(string szExpr, ref short nPos)
		{
			ulong nErrorAdress = 0;

			nPos = 0;
			if(szExpr == null || szExpr.Trim()=="")
			{
				return nErrorAdress;
			}

			try
			{
				string	szText = szExpr;
				//	alle Itemnames aufsammeln und speichern
				int	nPosStart = szExpr.IndexOf("#PID");
				string	szPID = null;
				// Each pass resolves the first remaining #PID and replaces it with "#'name'", so
				// the next IndexOf finds the following token. For example, "#PID7+1", where row
				// PID 7 is named Pump, becomes "#'Pump'+1".
				while(nPosStart != -1)
				{
					szText = szExpr.Substring(nPosStart+4);
					szPID = ExtractNumber(szText);
					if(szPID != null)
					{
						string szSPid = "PID = "+szPID;
						szText = szText.Substring(szPID.Length);
						// The filter reads like "PID = 7", and only the first matching row is
						// used.
						DataRow[] drs = m_dt.Select(szSPid);
						if(drs.Length >0)
						{
							DataRow dr = drs[0];
							string szItemName = Convert.ToString(dr["Itemname"]);
							// This occurrence of the PID is rewritten to the quoted item name
							// before parsing.
							szExpr = szExpr.Substring(0, nPosStart) + "#'" + szItemName + "'" + szExpr.Substring(nPosStart + 4 + szPID.Length);
						}
						else
						{
							nErrorAdress = 12;
							nPos = (short)nPosStart;
							return nErrorAdress;
						}
						nPosStart = szExpr.IndexOf("#PID");
					}
					else
					{
						nErrorAdress = 12;
						nPos = (short)nPosStart;
						return nErrorAdress;
					}
				}
				//	Auflösung der PIDs in die Itemnames ist erfolgt
				nErrorAdress = 0;
				SytaLin.PELRAVELFunction pParser = new SytaLin.PELRAVELFunction(null);
				object RetVal=null;
				pParser.ParseExpression(szExpr, ref RetVal);
				if(RetVal == null)
				{
					if(nErrorAdress == (ulong)0)
					{
						nErrorAdress = 16;
					}
					nPos = 0;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return 15;
			}
			return nErrorAdress;
		}

		/// <summary>
		/// Collects the leading run of numeric characters and returns null, not "", when there is
		/// none, as with "???".
		/// </summary>
		private string ExtractNumber(string szValStr)
		{
			string szNum=null;
			for(int i=0; i<szValStr.Length && Char.IsNumber(szValStr, i); i++)
			{
				szNum += szValStr.Substring(i,1);
			}
			return szNum;
		}
	}
}
