using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TordeVel;

namespace SytaLin
{
    /// <summary>
    /// The OPC DA server program. It reads the configuration and the active project of the
    /// ConfigDesigner, checks the licence, creates one Device per interface of the project
    /// database and publishes the server under its ProgID(s) (command line, default
    /// MSI.MSIOPCServerBlueEdit) for the clients' opcda://&lt;host&gt;/&lt;ProgID&gt; URLs.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Software type of the server: configuration file, licence and log are those of the
        /// ConfigDesigner (GardeRen.CONSTANTS.GetSwType).
        /// </summary>
        private const string SOFTWARETYPE = "MSIOPCSERVER_RENNEDOR";
        /// <summary>
        /// ProgID of the default URL of the ProgramEditor and of the BLUEEDIT configuration.
        /// </summary>
        private const string DEFAULT_PROGID = "MSI.MSIOPCServerBlueEdit";

        [STAThread]
        public static int Main(string[] args)
        {
            string szStartupPath = Application.StartupPath;
            MSICONFIGSTRUCT ConfigData = new MSICONFIGSTRUCT();
            ProgramConfig cfg = new ProgramConfig();
            if (!cfg.Init(ref ConfigData, szStartupPath, SOFTWARETYPE, CultureInfo.CurrentUICulture.Name))
            {
                return 1;
            }
            CONFIGSERVER cnfServer = ConfigData.CnfConfig;
            new DebugInfo(cnfServer.DebugFileName, szStartupPath, SOFTWARETYPE, cnfServer.DebugOutputMode, cnfServer.AppendToDebugFile);

            Cache cache = new Cache(cnfServer, ConfigData.CnfData);
            // The licence decides whether the devices are opened (see DeviceItem.CheckForOpeningComport).
            ushort usMaxItems = UInt16.MaxValue;
            byte bOptionen = 0;
            cache.m_License = NICEUTILS.CheckLicense(SOFTWARETYPE, new MSIResources(cnfServer.DefaultLocale), ref usMaxItems, ref bOptionen, cnfServer.DefaultLocale);
            cache.m_usMaxItems = usMaxItems;
            cache.AddMessageToLogFile(4, "Project " + ConfigData.CnfData.szName + ", license state " + cache.m_License.ToString());

            ItemsInDatabase reader = new ItemsInDatabase(cache);
            Device internals = new Device();
            internals.Initialize(cache, reader, true);
            for (short ifcNo = 1; ifcNo <= 32; ifcNo++)
            {
                if (reader.OpenReaderForItemWithInterface(ifcNo))
                {
                    reader.Close(0);
                    new Device(ifcNo).Initialize(cache);
                }
            }

            DaServer server = new DaServer(cache);
            foreach (string progId in (args.Length > 0) ? args : new string[] { DEFAULT_PROGID })
            {
                int port = OpcCom.ServerHost.Publish(progId, server);
                cache.AddMessageToLogFile(4, "Published as " + progId + " on 127.0.0.1:" + port.ToString());
                Console.WriteLine("SytaLin: " + progId + " on 127.0.0.1:" + port.ToString());
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
