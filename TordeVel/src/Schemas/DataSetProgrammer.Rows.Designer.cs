namespace TordeVel.Schemas {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetProgrammer : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProgrammgeberRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnz_SegmNull() {
                this[this.tableProgrammgeber.Anz_SegmColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNr_a_spurNull() {
                return this.IsNull(this.tableProgrammgeber.Nr_a_spurColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNr_a_spurNull() {
                this[this.tableProgrammgeber.Nr_a_spurColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNr_d_spurNull() {
                return this.IsNull(this.tableProgrammgeber.Nr_d_spurColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNr_d_spurNull() {
                this[this.tableProgrammgeber.Nr_d_spurColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShowNull() {
                return this.IsNull(this.tableProgrammgeber.ShowColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShowNull() {
                this[this.tableProgrammgeber.ShowColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnz_AddNull() {
                return this.IsNull(this.tableProgrammgeber.Anz_AddColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnz_AddNull() {
                this[this.tableProgrammgeber.Anz_AddColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccessTypeNull() {
                return this.IsNull(this.tableProgrammgeber.AccessTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccessTypeNull() {
                this[this.tableProgrammgeber.AccessTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tableProgrammgeber.UsernameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tableProgrammgeber.UsernameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProgrammeRow : global::System.Data.DataRow {
            
            private ProgrammeDataTable tableProgramme;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgrammeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProgramme = ((ProgrammeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Programmgeber_nr {
                get {
                    return ((short)(this[this.tableProgramme.Programmgeber_nrColumn]));
                }
                set {
                    this[this.tableProgramme.Programmgeber_nrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Programm_Nr {
                get {
                    return ((short)(this[this.tableProgramme.Programm_NrColumn]));
                }
                set {
                    this[this.tableProgramme.Programm_NrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Spur_Nr {
                get {
                    return ((short)(this[this.tableProgramme.Spur_NrColumn]));
                }
                set {
                    this[this.tableProgramme.Spur_NrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Spur_Typ {
                get {
                    return ((string)(this[this.tableProgramme.Spur_TypColumn]));
                }
                set {
                    this[this.tableProgramme.Spur_TypColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dev_Block {
                get {
                    try {
                        return ((string)(this[this.tableProgramme.Dev_BlockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Dev_Block in Tabelle Programme ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgramme.Dev_BlockColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDev_BlockNull() {
                return this.IsNull(this.tableProgramme.Dev_BlockColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDev_BlockNull() {
                this[this.tableProgramme.Dev_BlockColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProgAddParameterRow : global::System.Data.DataRow {
            
            private ProgAddParameterDataTable tableProgAddParameter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgAddParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProgAddParameter = ((ProgAddParameterDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Programmgeber_nr {
                get {
                    return ((short)(this[this.tableProgAddParameter.Programmgeber_nrColumn]));
                }
                set {
                    this[this.tableProgAddParameter.Programmgeber_nrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Programm_Nr {
                get {
                    return ((short)(this[this.tableProgAddParameter.Programm_NrColumn]));
                }
                set {
                    this[this.tableProgAddParameter.Programm_NrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Para_Nr {
                get {
                    return ((short)(this[this.tableProgAddParameter.Para_NrColumn]));
                }
                set {
                    this[this.tableProgAddParameter.Para_NrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    try {
                        return ((string)(this[this.tableProgAddParameter.ItemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ItemName in Tabelle ProgAddParameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgAddParameter.ItemNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemNameNull() {
                return this.IsNull(this.tableProgAddParameter.ItemNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemNameNull() {
                this[this.tableProgAddParameter.ItemNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProgBitTextRow : global::System.Data.DataRow {
            
            private ProgBitTextDataTable tableProgBitText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgBitTextRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProgBitText = ((ProgBitTextDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Programmgeber_nr {
                get {
                    return ((short)(this[this.tableProgBitText.Programmgeber_nrColumn]));
                }
                set {
                    this[this.tableProgBitText.Programmgeber_nrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Spur_Nr {
                get {
                    return ((short)(this[this.tableProgBitText.Spur_NrColumn]));
                }
                set {
                    this[this.tableProgBitText.Spur_NrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bit1 {
                get {
                    try {
                        return ((string)(this[this.tableProgBitText.Bit1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bit1 in Tabelle ProgBitText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgBitText.Bit1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bit2 {
                get {
                    try {
                        return ((string)(this[this.tableProgBitText.Bit2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bit2 in Tabelle ProgBitText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgBitText.Bit2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bit3 {
                get {
                    try {
                        return ((string)(this[this.tableProgBitText.Bit3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bit3 in Tabelle ProgBitText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgBitText.Bit3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bit4 {
                get {
                    try {
                        return ((string)(this[this.tableProgBitText.Bit4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bit4 in Tabelle ProgBitText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgBitText.Bit4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bit5 {
                get {
                    try {
                        return ((string)(this[this.tableProgBitText.Bit5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bit5 in Tabelle ProgBitText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgBitText.Bit5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bit6 {
                get {
                    try {
                        return ((string)(this[this.tableProgBitText.Bit6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bit6 in Tabelle ProgBitText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgBitText.Bit6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bit7 {
                get {
                    try {
                        return ((string)(this[this.tableProgBitText.Bit7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bit7 in Tabelle ProgBitText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgBitText.Bit7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bit8 {
                get {
                    try {
                        return ((string)(this[this.tableProgBitText.Bit8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Bit8 in Tabelle ProgBitText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgBitText.Bit8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBit1Null() {
                return this.IsNull(this.tableProgBitText.Bit1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBit1Null() {
                this[this.tableProgBitText.Bit1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBit2Null() {
                return this.IsNull(this.tableProgBitText.Bit2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBit2Null() {
                this[this.tableProgBitText.Bit2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBit3Null() {
                return this.IsNull(this.tableProgBitText.Bit3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBit3Null() {
                this[this.tableProgBitText.Bit3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBit4Null() {
                return this.IsNull(this.tableProgBitText.Bit4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBit4Null() {
                this[this.tableProgBitText.Bit4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBit5Null() {
                return this.IsNull(this.tableProgBitText.Bit5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBit5Null() {
                this[this.tableProgBitText.Bit5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBit6Null() {
                return this.IsNull(this.tableProgBitText.Bit6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBit6Null() {
                this[this.tableProgBitText.Bit6Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBit7Null() {
                return this.IsNull(this.tableProgBitText.Bit7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBit7Null() {
                this[this.tableProgBitText.Bit7Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBit8Null() {
                return this.IsNull(this.tableProgBitText.Bit8Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBit8Null() {
                this[this.tableProgBitText.Bit8Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProgSpurenRow : global::System.Data.DataRow {
            
            private ProgSpurenDataTable tableProgSpuren;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgSpurenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProgSpuren = ((ProgSpurenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Programmgeber_nr {
                get {
                    return ((short)(this[this.tableProgSpuren.Programmgeber_nrColumn]));
                }
                set {
                    this[this.tableProgSpuren.Programmgeber_nrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Spur_Nr {
                get {
                    return ((short)(this[this.tableProgSpuren.Spur_NrColumn]));
                }
                set {
                    this[this.tableProgSpuren.Spur_NrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Spur_Typ {
                get {
                    return ((string)(this[this.tableProgSpuren.Spur_TypColumn]));
                }
                set {
                    this[this.tableProgSpuren.Spur_TypColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableProgSpuren.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle ProgSpuren ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgSpuren.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Dev_Address {
                get {
                    try {
                        return ((short)(this[this.tableProgSpuren.Dev_AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Dev_Address in Tabelle ProgSpuren ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgSpuren.Dev_AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Dev_Channel {
                get {
                    try {
                        return ((short)(this[this.tableProgSpuren.Dev_ChannelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Dev_Channel in Tabelle ProgSpuren ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgSpuren.Dev_ChannelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MaxValue {
                get {
                    try {
                        return ((float)(this[this.tableProgSpuren.MaxValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MaxValue in Tabelle ProgSpuren ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgSpuren.MaxValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MinValue {
                get {
                    try {
                        return ((float)(this[this.tableProgSpuren.MinValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MinValue in Tabelle ProgSpuren ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgSpuren.MinValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Time_scale {
                get {
                    try {
                        return ((bool)(this[this.tableProgSpuren.Time_scaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Time_scale in Tabelle ProgSpuren ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgSpuren.Time_scaleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Gradient {
                get {
                    try {
                        return ((bool)(this[this.tableProgSpuren.GradientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Gradient in Tabelle ProgSpuren ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgSpuren.GradientColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Sprung {
                get {
                    try {
                        return ((bool)(this[this.tableProgSpuren.SprungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Sprung in Tabelle ProgSpuren ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgSpuren.SprungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableProgSpuren.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableProgSpuren.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDev_AddressNull() {
                return this.IsNull(this.tableProgSpuren.Dev_AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDev_AddressNull() {
                this[this.tableProgSpuren.Dev_AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDev_ChannelNull() {
                return this.IsNull(this.tableProgSpuren.Dev_ChannelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDev_ChannelNull() {
                this[this.tableProgSpuren.Dev_ChannelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxValueNull() {
                return this.IsNull(this.tableProgSpuren.MaxValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxValueNull() {
                this[this.tableProgSpuren.MaxValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinValueNull() {
                return this.IsNull(this.tableProgSpuren.MinValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinValueNull() {
                this[this.tableProgSpuren.MinValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTime_scaleNull() {
                return this.IsNull(this.tableProgSpuren.Time_scaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTime_scaleNull() {
                this[this.tableProgSpuren.Time_scaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradientNull() {
                return this.IsNull(this.tableProgSpuren.GradientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradientNull() {
                this[this.tableProgSpuren.GradientColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSprungNull() {
                return this.IsNull(this.tableProgSpuren.SprungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSprungNull() {
                this[this.tableProgSpuren.SprungColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProgrammgeberKS108Row : global::System.Data.DataRow {
            
            private ProgrammgeberKS108DataTable tableProgrammgeberKS108;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgrammgeberKS108Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProgrammgeberKS108 = ((ProgrammgeberKS108DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Prog_ID {
                get {
                    return ((int)(this[this.tableProgrammgeberKS108.Prog_IDColumn]));
                }
                set {
                    this[this.tableProgrammgeberKS108.Prog_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableProgrammgeberKS108.NameColumn]));
                }
                set {
                    this[this.tableProgrammgeberKS108.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IfcNo {
                get {
                    try {
                        return ((byte)(this[this.tableProgrammgeberKS108.IfcNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IfcNo in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.IfcNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Directory {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Directory in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DirectoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gruppe {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.GruppeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Gruppe in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.GruppeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBFile {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DBFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DBFile in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DBFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ATracks {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeberKS108.ATracksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ATracks in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATracksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DTracks {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeberKS108.DTracksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTracks in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTracksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KS108Directory {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.KS108DirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KS108Directory in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.KS108DirectoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ATrack1Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.ATrack1TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ATrack1Title in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack1TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ATrack1Unit {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.ATrack1UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ATrack1Unit in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack1UnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ATrack1Min {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeberKS108.ATrack1MinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ATrack1Min in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack1MinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ATrack1Max {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeberKS108.ATrack1MaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ATrack1Max in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack1MaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ATrack2Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.ATrack2TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ATrack2Title in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack2TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ATrack2Unit {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.ATrack2UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ATrack2Unit in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack2UnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ATrack2TimeCol {
                get {
                    try {
                        return ((bool)(this[this.tableProgrammgeberKS108.ATrack2TimeColColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ATrack2TimeCol in Tabelle ProgrammgeberKS108 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack2TimeColColumn] = value;
                }
            }

        }
    }
}

#pragma warning restore 1591
