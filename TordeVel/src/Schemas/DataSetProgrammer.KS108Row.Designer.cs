namespace TordeVel.Schemas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetProgrammer : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProgrammgeberKS108Row : global::System.Data.DataRow {
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack2Min' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ATrack2Min {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeberKS108.ATrack2MinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack2Min\' in Tabelle \'ProgrammgeberKS108\' ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack2MinColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack2Max' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ATrack2Max {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeberKS108.ATrack2MaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack2Max\' in Tabelle \'ProgrammgeberKS108\' ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack2MaxColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack3Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ATrack3Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.ATrack3TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack3Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack3TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack3Unit' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ATrack3Unit {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.ATrack3UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack3Unit\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack3UnitColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack3TimeCol' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ATrack3TimeCol {
                get {
                    try {
                        return ((bool)(this[this.tableProgrammgeberKS108.ATrack3TimeColColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack3TimeCol\' in Tabelle \'ProgrammgeberKS108\' is" +
                                "t DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack3TimeColColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack3Min' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ATrack3Min {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeberKS108.ATrack3MinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack3Min\' in Tabelle \'ProgrammgeberKS108\' ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack3MinColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack3Max' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ATrack3Max {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeberKS108.ATrack3MaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack3Max\' in Tabelle \'ProgrammgeberKS108\' ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack3MaxColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack4Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ATrack4Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.ATrack4TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack4Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack4TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack4Unit' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ATrack4Unit {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.ATrack4UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack4Unit\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack4UnitColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack4TimeCol' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ATrack4TimeCol {
                get {
                    try {
                        return ((bool)(this[this.tableProgrammgeberKS108.ATrack4TimeColColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack4TimeCol\' in Tabelle \'ProgrammgeberKS108\' is" +
                                "t DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack4TimeColColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack4Min' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ATrack4Min {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeberKS108.ATrack4MinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack4Min\' in Tabelle \'ProgrammgeberKS108\' ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack4MinColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'ATrack4Max' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ATrack4Max {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeberKS108.ATrack4MaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'ATrack4Max\' in Tabelle \'ProgrammgeberKS108\' ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.ATrack4MaxColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack1Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack1Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack1TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack1Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack1TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack2Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack2Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack2TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack2Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack2TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack3Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack3Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack3TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack3Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack3TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack4Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack4Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack4TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack4Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack4TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack5Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack5Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack5TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack5Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack5TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack6Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack6Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack6TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack6Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack6TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack7Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack7Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack7TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack7Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack7TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack8Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack8Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack8TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack8Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack8TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack9Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack9Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack9TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack9Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack9TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack10Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack10Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack10TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack10Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack10TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack11Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack11Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack11TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack11Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack11TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack12Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack12Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack12TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack12Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack12TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack13Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack13Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack13TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack13Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack13TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack14Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack14Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack14TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack14Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack14TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack15Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack15Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack15TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack15Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack15TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the 'DTrack16Title' column stored in row.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DTrack16Title {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeberKS108.DTrack16TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'DTrack16Title\' in Tabelle \'ProgrammgeberKS108\' ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeberKS108.DTrack16TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'IfcNo' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIfcNoNull() {
                return this.IsNull(this.tableProgrammgeberKS108.IfcNoColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'IfcNo' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIfcNoNull() {
                this[this.tableProgrammgeberKS108.IfcNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'Directory' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirectoryNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DirectoryColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'Directory' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirectoryNull() {
                this[this.tableProgrammgeberKS108.DirectoryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'Gruppe' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGruppeNull() {
                return this.IsNull(this.tableProgrammgeberKS108.GruppeColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'Gruppe' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGruppeNull() {
                this[this.tableProgrammgeberKS108.GruppeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DBFile' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDBFileNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DBFileColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DBFile' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDBFileNull() {
                this[this.tableProgrammgeberKS108.DBFileColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATracks' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATracksNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATracksColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATracks' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATracksNull() {
                this[this.tableProgrammgeberKS108.ATracksColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTracks' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTracksNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTracksColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTracks' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTracksNull() {
                this[this.tableProgrammgeberKS108.DTracksColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'KS108Directory' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKS108DirectoryNull() {
                return this.IsNull(this.tableProgrammgeberKS108.KS108DirectoryColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'KS108Directory' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKS108DirectoryNull() {
                this[this.tableProgrammgeberKS108.KS108DirectoryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack1Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack1TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack1TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack1Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack1TitleNull() {
                this[this.tableProgrammgeberKS108.ATrack1TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack1Unit' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack1UnitNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack1UnitColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack1Unit' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack1UnitNull() {
                this[this.tableProgrammgeberKS108.ATrack1UnitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack1Min' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack1MinNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack1MinColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack1Min' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack1MinNull() {
                this[this.tableProgrammgeberKS108.ATrack1MinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack1Max' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack1MaxNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack1MaxColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack1Max' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack1MaxNull() {
                this[this.tableProgrammgeberKS108.ATrack1MaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack2Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack2TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack2TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack2Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack2TitleNull() {
                this[this.tableProgrammgeberKS108.ATrack2TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack2Unit' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack2UnitNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack2UnitColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack2Unit' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack2UnitNull() {
                this[this.tableProgrammgeberKS108.ATrack2UnitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack2TimeCol' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack2TimeColNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack2TimeColColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack2TimeCol' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack2TimeColNull() {
                this[this.tableProgrammgeberKS108.ATrack2TimeColColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack2Min' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack2MinNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack2MinColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack2Min' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack2MinNull() {
                this[this.tableProgrammgeberKS108.ATrack2MinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack2Max' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack2MaxNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack2MaxColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack2Max' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack2MaxNull() {
                this[this.tableProgrammgeberKS108.ATrack2MaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack3Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack3TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack3TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack3Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack3TitleNull() {
                this[this.tableProgrammgeberKS108.ATrack3TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack3Unit' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack3UnitNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack3UnitColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack3Unit' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack3UnitNull() {
                this[this.tableProgrammgeberKS108.ATrack3UnitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack3TimeCol' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack3TimeColNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack3TimeColColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack3TimeCol' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack3TimeColNull() {
                this[this.tableProgrammgeberKS108.ATrack3TimeColColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack3Min' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack3MinNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack3MinColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack3Min' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack3MinNull() {
                this[this.tableProgrammgeberKS108.ATrack3MinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack3Max' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack3MaxNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack3MaxColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack3Max' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack3MaxNull() {
                this[this.tableProgrammgeberKS108.ATrack3MaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack4Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack4TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack4TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack4Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack4TitleNull() {
                this[this.tableProgrammgeberKS108.ATrack4TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack4Unit' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack4UnitNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack4UnitColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack4Unit' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack4UnitNull() {
                this[this.tableProgrammgeberKS108.ATrack4UnitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack4TimeCol' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack4TimeColNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack4TimeColColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack4TimeCol' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack4TimeColNull() {
                this[this.tableProgrammgeberKS108.ATrack4TimeColColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack4Min' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack4MinNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack4MinColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack4Min' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack4MinNull() {
                this[this.tableProgrammgeberKS108.ATrack4MinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'ATrack4Max' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsATrack4MaxNull() {
                return this.IsNull(this.tableProgrammgeberKS108.ATrack4MaxColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'ATrack4Max' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetATrack4MaxNull() {
                this[this.tableProgrammgeberKS108.ATrack4MaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack1Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack1TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack1TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack1Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack1TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack1TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack2Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack2TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack2TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack2Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack2TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack2TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack3Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack3TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack3TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack3Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack3TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack3TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack4Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack4TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack4TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack4Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack4TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack4TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack5Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack5TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack5TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack5Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack5TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack5TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack6Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack6TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack6TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack6Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack6TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack6TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack7Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack7TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack7TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack7Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack7TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack7TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack8Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack8TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack8TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack8Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack8TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack8TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack9Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack9TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack9TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack9Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack9TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack9TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack10Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack10TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack10TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack10Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack10TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack10TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack11Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack11TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack11TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack11Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack11TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack11TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack12Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack12TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack12TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack12Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack12TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack12TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack13Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack13TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack13TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack13Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack13TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack13TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack14Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack14TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack14TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack14Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack14TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack14TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack15Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack15TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack15TitleColumn);
            }
            
            /// <summary>
            ///Indicates whether to set the value of the 'DTrack15Title' column as DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack15TitleNull() {
                this[this.tableProgrammgeberKS108.DTrack15TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the value for the 'DTrack16Title' column
            ///is DBNull.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack16TitleNull() {
                return this.IsNull(this.tableProgrammgeberKS108.DTrack16TitleColumn);
            }
        }
    }
}
#pragma warning restore 1591
