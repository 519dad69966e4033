// Starts the device stand-ins on 127.0.0.1: a Modbus TCP slave and an ISO 1745 controller.
// Ports come from the command line (modbusPort iso1745Port) or the environment variables
// MODBUS_PORT and ISO1745_PORT.
using System;
using System.Threading;

namespace DeviceStandIns
{
    static class Program
    {
        static int Setting(string[] args, int i, string env)
        {
            string v = args.Length > i ? args[i] : Environment.GetEnvironmentVariable(env);
            return int.Parse(v);
        }

        static void Main(string[] args)
        {
            ModbusTcpSlave modbus = new ModbusTcpSlave(Setting(args, 0, "MODBUS_PORT"));
            Iso1745Controller iso = new Iso1745Controller(Setting(args, 1, "ISO1745_PORT"));
            Console.WriteLine("Modbus TCP slave on 127.0.0.1:" + modbus.Port + ", ISO 1745 controller on 127.0.0.1:" + iso.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
