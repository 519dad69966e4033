using System;

namespace GALMEVIA
{
    /// <summary>
    /// Segmenttyp KS108: 0 ist ein ausführbares Segment, 8 das Endsegment einer Spur
    /// (so auch InsertSegment und ReadEditorGridKS108).
    /// </summary>
    internal enum SEGMENTTYPEN
    {
        EXECUTION = 0,
        STOP = 8,
    }

    /// <summary>
    /// Segmenttypen KS108, deren TIME-Wert in der Rezeptdatei ein Gradient ist (Typ 1 und 5).
    /// </summary>
    internal enum SegmentTypeE
    {
        RAMP = 1,
        RAMPWITHTIME = 5,
    }

    /// <summary>
    /// Grund für OnDisconnect. 0 trennt endgültig (ReopenProgram, StopAndDisconnect), 2 gibt nach einem
    /// Wiederverbinden die geparkte alte Verbindung frei (ReOpenServerConnection).
    /// </summary>
    internal enum DisConnectReason
    {
        DISCONNECT_NO_RECONNECT = 0,
        DISCONNECT_OLDSERVER = 1,
        DISCONNECT_CLOSE_FORM = 2,
    }

    /// <summary>
    /// Asynchroner Aufruf von Opc.Da.Server.GetStatus im statusTimer.
    /// </summary>
    internal delegate Opc.Da.ServerStatus GetStatusAsyncDelegate();

    /// <summary>
    /// Meldungstyp für DebugInfo (1 = Fehler).
    /// </summary>
    internal enum DEBUGMODE
    {
        FAULT = 1,
    }

    /// <summary>
    /// Meldungstyp für DebugInfo (1 = Fehler).
    /// </summary>
    internal enum DEBUGLEVEL
    {
        ERR = 1,
    }

    /// <summary>
    /// Datenbankformat (CnfConfig.DbFormat): 1 = Microsoft Access, 2 = Microsoft Sql Server.
    /// </summary>
    internal enum DATABASENAMES
    {
        MSSQLSERVER = 2,
    }

    /// <summary>
    /// Zeitraster der Reduktion (HISUTIL ProtType): 0 = feste Stundenintervalle.
    /// </summary>
    internal enum TIMEMODE
    {
        FIX = 0,
    }

    /// <summary>
    /// Reduktionswert (HISUTIL nMode): 1 = Minimum.
    /// </summary>
    internal enum VALMODE
    {
        LEAST = 1,
    }
}
