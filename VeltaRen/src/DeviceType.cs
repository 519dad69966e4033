/*
 * Maps device types to short integer codes and back. Each public constant is a code, and Names
 * holds the matching name at the same index, so Names[KS50] is "KS50". GetCode turns a name back
 * into its code by searching Names.
 */
using System;

namespace VeltaRen
{
    /// <summary>
    /// Marked as not visible to COM. The class only groups static code constants and the name
    /// table, and an instance carries no state.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DEVICETYPE
    {
        public const short ARITHMETIK = 0;
        public const short KS40 = 1;
        public const short KS4290 = 2;
        public const short KS50 = 3;
        public const short KS90 = 4;
        public const short KS92 = 5;
        public const short KS94 = 6;
        public const short KS98 = 7;
        public const short D280 = 8;
        public const short D380 = 9;
        public const short ICS90 = 10;
        public const short MODBUS = 11;
        public const short HILSCHER = 12;
        public const short OPCSERVER = 13;
        public const short EGATE = 14;
        public const short CANBUS = 15;
        public const short KS40_1 = 16;
        public const short KS40_1WH = 17;
        public const short KS50_1 = 18;
        public const short KS90_1 = 19;
        public const short KS90_1P = 20;
        public const short KS90_1S = 21;
        public const short KS50_1Tcont = 22;
        public const short TB40_1 = 23;
        public const short Dig280_1 = 24;
        public const short KS45 = 25;
        public const short TB45 = 26;
        public const short CI45 = 27;
        public const short KS3000 = 28;
        public const short KS3010 = 29;
        public const short ISM101 = 30;
        public const short IDL100 = 31;
        public const short e_bloxx_A1_1 = 32;
        public const short e_bloxx_A4_1 = 33;
        public const short e_bloxx_D1_1 = 34;
        public const short e_bloxx_A6_2CF = 35;
        public const short MODBUSTCPIP = 36;
        public const short MODBUSPBK = 37;

        /// <summary>
        /// Order is the contract here: each entry's position must equal the value of the constant
        /// with the same name. A new device therefore needs both its constant and its name added at
        /// the next index, 38.
        /// </summary>
        public static string[] Names =
{
            "ARITHMETIK" ,                //0
            "KS40",         //1
            "KS4290",       //2
			"KS50",         //3
			"KS90",         //4
			"KS92",         //5
			"KS94",         //6
			"KS98",         //7
			"D280",         //8
			"D380",         //9
            "ICS90",        //10
            "MODBUS",       //11
            "HILSCHER",       //12
            "OPCSERVER",       //13
            "EGATE",       //14
            "CANBUS",       //15
            "KS40_1",       //16
            "KS40_1WH",       //17
            "KS50_1",       //18
            "KS90_1",       //19
            "KS90_1P",       //20
            "KS90_1S",       //21
            "KS50_1Tcont",       //22
            "TB40_1",       //23
            "Dig280_1",     //24
            "KS45",         //25
            "TB45",         //26
            "CI45",         //27
            "KS3000",       //28
            "KS3010",       //29
            "ISM101",       //30
            "IDL100",       //31
            "e_bloxx_A1_1",       //32
            "e_bloxx_A4_1",       //33
            "e_bloxx_D1_1",       // 34
            "e_bloxx_A6_2CF",       // 35
            "MODBUSTCPIP",       // 36
            "MODBUSPBK"       // 37
        };

        // Template-Code-Parameter
        public static short GetCode(string szName)
        {
            // Linear search over the table. The loop index is returned directly as the code, which
            // works only because index and constant value match.
            for (short i = 0; i < Names.Length; i++)
            {
                // Both sides are trimmed and then compared ordinally and case-sensitively, so "
                // KS50 " gives 3 while "ks50" finds nothing. A null name throws
                // NullReferenceException.
                if (Names[i].Trim() == szName.Trim()) return i;
            }
            // An unknown name yields 0, which is also the code of ARITHMETIK.
            return 0;
        }

        public DEVICETYPE()
        {
        }
    }
}
