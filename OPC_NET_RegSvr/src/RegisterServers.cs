/* =================================================================
 * Purpose: - Load an assembly with System.Reflection.
 *          - Registers it for COM with System.Runtime.InteropServices.RegistrationServices Class. 
 *          - This is equivalent of RegAsm.exe, built from C# code. 
 * 
 * 
 * Command line switches:
 *   /r   register (default)
 *   /u   unregister
 *   /s   silent, results are written to MSIRegServer.log
 *
 * =================================================================
 */

using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System;
using System.IO;

namespace OPC_NET_RegSvr
{
  public class RegisterServers : System.Windows.Forms.Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public RegisterServers()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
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


    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Size = new System.Drawing.Size(300,300);
      this.Text = "Form1";
    }
    #endregion

    [STAThread]
    static void Main()
    {
      bool bSilent = false;
      bool bRegister = true;
      string sFilename = "";
      string sLogfile = Application.StartupPath + @"\MSIRegServer.log";
      string sCommandLine = Environment.CommandLine;
      string s = sCommandLine;
      // Cuts off the executable path; the +5 skips either five-character marker (closing quote or
      // space), so the rest begins with the separator and the first token is empty. An unquoted
      // path with no argument after it leaves nothing.
      int ix = sCommandLine.IndexOf(".exe\"");
      if (ix == -1) ix = sCommandLine.IndexOf(".exe ");
      if (ix != -1) sCommandLine = sCommandLine.Substring(ix+5);
      else if (sCommandLine.EndsWith(".exe")) sCommandLine = "";

      // Split(null) splits on whitespace. For example, "…RegSvr.exe" /s C:\a b.dll gives "", "/s",
      // "C:\a", "b.dll", and the file name becomes "C:\a b.dll".
      string[] pArgs = sCommandLine.Split(null);

      for (int i=0; i< pArgs.Length; ++i)
      {
        // Switches count only before the file name starts. Every later token, switches included,
        // joins the name with one space, so paths containing spaces survive and runs of spaces are
        // kept.
        if (sFilename.Length == 0)
        {
          if (pArgs[i] == "/s")
            bSilent = true;
          else if (pArgs[i] == "/u")
            bRegister = false;
          else if (pArgs[i] == "/r")
            bRegister = true;
          else
            sFilename += pArgs[i];
        }
        else
          sFilename = sFilename + " " + pArgs[i];
      }

      if (sFilename.Length == 0 || !File.Exists(sFilename))
      {
        if (! bSilent)
        {
          MessageBox.Show(string.Format("File '{0}' does not exist.\r\n\r\nCommandLine: {1}", sFilename, s));
          return;
        }

        // CreateText overwrites the log, so it holds only the result of the latest run.
        StreamWriter sw = File.CreateText(sLogfile);
        sw.WriteLine("File '{0}' does not exist.", sFilename);
        sw.WriteLine("CommandLine: '{0}' ", s);
        sw.Close();
        return;
      }
      try {
        Assembly assembly = Assembly.LoadFrom(sFilename);
        RegistrationServices regSvcs = new RegistrationServices();
        string s1 = "";
        Type[] type = regSvcs.GetRegistrableTypesInAssembly(assembly);

        // The list is built before registering so the success message can show it, one
        // "ProgId<tab>{guid}" line per type.
        foreach( Type atype in type )
        {
          string regName = regSvcs.GetProgIdForType(atype);
          string regGuid = atype.GUID.ToString();
          s1 += string.Format("{0}\t{{{1}}}\r\n", regName, regGuid);
        }

        if( bRegister )
        {
          // SetCodeBase records the file's path so COM clients can load it from where it lies. A
          // false result is also reported when the assembly has no registrable types.
          if (!regSvcs.RegisterAssembly(assembly, AssemblyRegistrationFlags.SetCodeBase) ) {
            if (! bSilent)
            {
              MessageBox.Show(string.Format("Register types in '{0}' failed.", sFilename));
              return;
            }

            StreamWriter sw = File.CreateText(sLogfile);
            sw.WriteLine("register types in '{0}' failed.", sFilename);
            sw.Close();
            return;
          }
        }
        else
        {
          if ( ! regSvcs.UnregisterAssembly(assembly) ) {
            if (! bSilent)
            {
              MessageBox.Show(string.Format("Unregister types in '{0}' failed.", sFilename));
              return;
            }

            StreamWriter sw = File.CreateText(sLogfile);
            sw.WriteLine("Unregister types in '{0}' failed.", sFilename);
            sw.Close();
            return;
          }
        }

        if (! bSilent)
        {
          MessageBox.Show(string.Format("The following types were {0} successfully:\r\n\r\n{1}", 
            bRegister ? "registered" : "unregistered", s1));
          return;
        }

        StreamWriter sw2 = File.CreateText( sLogfile );
        sw2.WriteLine("The following types were {0} successfully: {1}", 
          bRegister ? "registered" : "unregistered", s1);
        sw2.Close();
      }
      catch (Exception ex)
      {
        // Load and registration errors arrive here, and only the message text is shown or logged.
        if (! bSilent)
        {
          MessageBox.Show(string.Format("The following exception occurred:\r\n\r\n{0}", ex.Message));
          return;
        }

        StreamWriter sw2 = File.CreateText( sLogfile );
        sw2.WriteLine("The following exception occurred: {0}", ex.Message);
        sw2.Close();
      }
    }
  }
}
