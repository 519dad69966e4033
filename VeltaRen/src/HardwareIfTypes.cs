/*
 * Plain data structs that pass settings and request descriptors between the driver layers. They
 * cover serial link settings, HISGROUP settings, the KANAL* channel records for each bus type, the
 * address sets for single read and write requests, and the buffers that ISO1745_IFC fills or sends
 * for function blocks and block 0. They hold no logic, so each field means whatever the code that
 * reads it makes of it. ICS_FB_RB and PCI_BLOCK_0 contain arrays, so a copy of either struct still
 * points at the same arrays, and those arrays stay null until a caller allocates them.
 */
using System;

namespace VeltaRen
{
    /// <summary>
    /// Serial port settings for ISO1745_IFC.Open, which passes the whole struct on to
    /// SerialComm.Open and keeps a copy; parity and stop bits use the System.IO.Ports enums.
    /// </summary>
    public struct SERIALCOMMPARA
    {
        public string portName;
        public int baudRate;
        public System.IO.Ports.Parity parity;
        public int dataBits;
        public System.IO.Ports.StopBits stopBits;
        /// <summary>
        /// Milliseconds; ReadSerial and ReadEthernet add it to the current time to set their reply
        /// deadline, and it is the only field the Ethernet Open of ISO1745_IFC sets.
        /// </summary>
        public int TimeOut;
        public int Retries;
    }
    /// <summary>
    /// ComVisible(false) keeps this struct, like the others marked the same way, out of COM type
    /// libraries exported from the assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct HISGROUP
    {
        public string Name;
        public string Path;
        public int StoreIntervall;
        public bool RingBuffer;
        public int StoreTime;
        public int Bit;
        public bool ReadOnly;
        public int DbType;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct KANALCOMMON
    {
        public byte BitNr;
        public string Itemname;
        public string Kanalname;
        public uint PID;
        public Int16 DeviceFamily;
        public Int16 DeviceCode;
        public Int16 Adresse;
        public byte Interfacenummer;
        public string Einheit;
        public string Beschreibung;
        public byte Canonialtype;
        public Int16 Accessrights;
        public Int32 Intervall;
        public double LowInstrRange;
        public double HighInstrRange;
        public double LowScale;
        public double HighScale;
        public double SkalenUrsprung;
        public bool Automatische_Skalierung;
        public byte Nachkommastellen;
        public bool Formel_aktivieren;
        public string Formel;
        public bool PELRAVELFunktion_aktivieren;
        public string PELRAVELFunktion;
        public string ContactOpenLabel;
        public string ContactCloseLabel;
        public double Limit_HiHi;
        public bool Limit_HiHi_aktivieren;
        public string Alarmtext_HiHi;
        public Int16 HiHiAlrBit;
        public double Limit_Hi;
        public bool Limit_Hi_aktivieren;
        public string Alarmtext_Hi;
        public Int16 HiAlrBit;
        public double Limit_Lo;
        public bool Limit_Lo_aktivieren;
        public string Alarmtext_Lo;
        public Int16 LoAlrBit;
        public double Limit_LoLo;
        public bool Limit_LoLo_aktivieren;
        public string Alarmtext_LoLo;
        public Int16 LoLoAlrBit;
        public double DefaultValue;
        public bool Softwarealarme;
        public double Datenreduktion;
        public double AlarmHysterese;
        public string FreigabeKanal;
        public string FreigabeBedingung;
        public string Historiengruppe;
        public bool Deaktiviert;
        public bool OpcItem;
        public bool InViewerVisible;
        public int ViewerSendType;
        public string ViewerSendData;
        public string Tag;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct KANALMODBUS
    {
        public string EngineeringName;
        public UInt16 SpeicherAdresse;
        public byte Bit;
        public byte ReadCode;
        public byte WriteCode;
        public byte Canonialtype;
        public byte Format;
        public byte NoDec;
        public UInt16 Datentyp;
        public UInt16 ModbusIndex;
        public UInt32 Ident;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct KANALISO1745
    {
        public string EngineeringName;
        public Int16 Funktionsblocknummer;
        public Int16 Funktionsnummer;
        public Int16 Code;
        public byte Bit;
        public byte B1Format;
        public byte ArrayPosition;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct KANALPROFIBUS
    {
        public UInt16 usMemAddr;
        public byte bitNr;
        public Int16 iFormat;
        public Int16 NoDec;
        public byte ReadWrite;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct KANALOPC
    {
        public string OPCItem;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct READWRITE
    {
        public Int16 addr;
        public Int16 rFunc;
        public Int16 wFunc;
        public UInt16 memAddr;
        public Int16 noWords;
        public Int16 iFormat;
        public byte Bit;
        public byte NoDec;
        public UInt16 Datentyp;
        public UInt32 IdentNo;
        public UInt16 Index;
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct ISO1745READWRITE
    {
        public Int16 devType;
        public Int16 addr;
        public Int16 fbNr;
        public Int16 fNr;
        public Int16 code;
        public byte bitNr;
        public byte Float_Int; // 1 = Float, 2 = Int
        public Int16 pos;
        public Int16 vod; // Value of device
        public Int16 iFormat;
        public Int16 NoDec;
        public byte ReadWrite; // TRUE=Read, FALSE=Write
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct PROFIBUSREADWRITE
    {
        public Int16 addr;
        public UInt16 usMemAddr;
        public byte bitNr;
        public Int16 iFormat;
        public Int16 NoDec;
        public byte ReadWrite;
    }
    public struct PARAMETERCHANNEL
    {
        public Int16 nAdr;
        public Int16 nCode;
        public Int16 nFBnr;
        public Int16 nFKTnr;
        public Int16 nTYPnr;
        public Int16 nAnzReal;
        public Int16 nAnzInt;
        public ushort usDevNumber;
        public ushort usDatenTyp;
        public ushort usMemAddrOffset;
        public byte bHiLoPar;
    }
    /// <summary>
    /// Buffer for one function block: FbRead fills it from a reply and FbWrite sends it. The counts
    /// are stored apart from the arrays, so nr_real and nr_int can exceed the array lengths, and
    /// both methods stop at whichever is shorter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct ICS_FB_RB
    {
        public byte    data_block_typ;
        public byte    block_nr;
        public byte    fb_typ_nr;
        public byte    nr_real;
        /// <summary>
        /// The caller must allocate this array, and data_int, before FbRead or FbWrite; a null
        /// array throws there, and the catch rethrows it as a plain Exception.
        /// </summary>
        public float[] data_real;
        public byte    nr_int;
        public byte dummy;
        public Int16[] data_int;
    }
    /// <summary>
    /// Filled by Block_0_Read, which first clears state_1 to state_3 and presets every data_real
    /// entry to -31000. It then overwrites state_1, state_2 and data_real from the reply.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public struct PCI_BLOCK_0
    {
        public byte   state_1;
        public byte   state_2;
        public byte   state_3;
        public byte   vod_in;
        /// <summary>
        /// Its length caps how many reply values Block_0_Read keeps; entries the reply does not
        /// reach keep the -31000 preset.
        /// </summary>
        public float[] data_real;
    }
}
