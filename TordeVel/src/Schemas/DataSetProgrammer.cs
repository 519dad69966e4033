namespace TordeVel.Schemas {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetProgrammer : DataSet {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProgrammgeberDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnProg_ID;
            
            private DataColumn columnName;
            
            private DataColumn columnIfcNo;
            
            private DataColumn columnDevAddr;
            
            private DataColumn columnGruppe;
            
            private DataColumn columnScaleTime;
            
            private DataColumn columnTimeBase;
            
            private DataColumn columnGradient;
            
            private DataColumn columnDirectory;
            
            private DataColumn columnDBFile;
            
            private DataColumn columnDevice;
            
            private DataColumn columnDeviceType;
            
            private DataColumn columnNr_Progs;
            
            private DataColumn columnAnz_Segm;
            
            private DataColumn columnNr_a_spur;
            
            private DataColumn columnNr_d_spur;
            
            private DataColumn columnShow;
            
            private DataColumn columnAnz_Add;
            
            private DataColumn columnAccessType;
            
            private DataColumn columnUsername;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberDataTable() {
                this.TableName = "Programmgeber";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgrammgeberDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProgrammgeberDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Prog_IDColumn {
                get {
                    return this.columnProg_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IfcNoColumn {
                get {
                    return this.columnIfcNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DevAddrColumn {
                get {
                    return this.columnDevAddr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GruppeColumn {
                get {
                    return this.columnGruppe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScaleTimeColumn {
                get {
                    return this.columnScaleTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TimeBaseColumn {
                get {
                    return this.columnTimeBase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GradientColumn {
                get {
                    return this.columnGradient;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DirectoryColumn {
                get {
                    return this.columnDirectory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DBFileColumn {
                get {
                    return this.columnDBFile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DeviceColumn {
                get {
                    return this.columnDevice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DeviceTypeColumn {
                get {
                    return this.columnDeviceType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Nr_ProgsColumn {
                get {
                    return this.columnNr_Progs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Anz_SegmColumn {
                get {
                    return this.columnAnz_Segm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Nr_a_spurColumn {
                get {
                    return this.columnNr_a_spur;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Nr_d_spurColumn {
                get {
                    return this.columnNr_d_spur;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ShowColumn {
                get {
                    return this.columnShow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Anz_AddColumn {
                get {
                    return this.columnAnz_Add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AccessTypeColumn {
                get {
                    return this.columnAccessType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public event ProgrammgeberRowChangeEventHandler ProgrammgeberRowChanging;
            
            public event ProgrammgeberRowChangeEventHandler ProgrammgeberRowChanged;
            
            public event ProgrammgeberRowChangeEventHandler ProgrammgeberRowDeleting;
            
            public event ProgrammgeberRowChangeEventHandler ProgrammgeberRowDeleted;
        }
        
        public partial class ProgrammgeberKS108DataTable : DataTable, System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberKS108Row AddProgrammgeberKS108Row(int Prog_ID, string Name, byte IfcNo, string Directory, string Gruppe, string DBFile, short ATracks, short DTracks, string KS108Directory, string ATrack1Title, string ATrack1Unit, float ATrack1Min, float ATrack1Max, string ATrack2Title, string ATrack2Unit, bool ATrack2TimeCol, float ATrack2Min, float ATrack2Max, string ATrack3Title, string ATrack3Unit, bool ATrack3TimeCol, float ATrack3Min, float ATrack3Max, string ATrack4Title, string ATrack4Unit, bool ATrack4TimeCol, float ATrack4Min, float ATrack4Max, string DTrack1Title, string DTrack2Title, string DTrack3Title, string DTrack4Title, string DTrack5Title, string DTrack6Title, string DTrack7Title, string DTrack8Title, string DTrack9Title, string DTrack10Title, string DTrack11Title, string DTrack12Title, string DTrack13Title, string DTrack14Title, string DTrack15Title, string DTrack16Title) {
                ProgrammgeberKS108Row rowProgrammgeberKS108Row = ((ProgrammgeberKS108Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Prog_ID,
                        Name,
                        IfcNo,
                        Directory,
                        Gruppe,
                        DBFile,
                        ATracks,
                        DTracks,
                        KS108Directory,
                        ATrack1Title,
                        ATrack1Unit,
                        ATrack1Min,
                        ATrack1Max,
                        ATrack2Title,
                        ATrack2Unit,
                        ATrack2TimeCol,
                        ATrack2Min,
                        ATrack2Max,
                        ATrack3Title,
                        ATrack3Unit,
                        ATrack3TimeCol,
                        ATrack3Min,
                        ATrack3Max,
                        ATrack4Title,
                        ATrack4Unit,
                        ATrack4TimeCol,
                        ATrack4Min,
                        ATrack4Max,
                        DTrack1Title,
                        DTrack2Title,
                        DTrack3Title,
                        DTrack4Title,
                        DTrack5Title,
                        DTrack6Title,
                        DTrack7Title,
                        DTrack8Title,
                        DTrack9Title,
                        DTrack10Title,
                        DTrack11Title,
                        DTrack12Title,
                        DTrack13Title,
                        DTrack14Title,
                        DTrack15Title,
                        DTrack16Title};
                rowProgrammgeberKS108Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowProgrammgeberKS108Row);
                return rowProgrammgeberKS108Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberKS108Row FindByProg_IDName(int Prog_ID, string Name) {
                return ((ProgrammgeberKS108Row)(this.Rows.Find(new object[] {
                            Prog_ID,
                            Name})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                ProgrammgeberKS108DataTable cln = ((ProgrammgeberKS108DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ProgrammgeberKS108DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProg_ID = base.Columns["Prog_ID"];
                this.columnName = base.Columns["Name"];
                this.columnIfcNo = base.Columns["IfcNo"];
                this.columnDirectory = base.Columns["Directory"];
                this.columnGruppe = base.Columns["Gruppe"];
                this.columnDBFile = base.Columns["DBFile"];
                this.columnATracks = base.Columns["ATracks"];
                this.columnDTracks = base.Columns["DTracks"];
                this.columnKS108Directory = base.Columns["KS108Directory"];
                this.columnATrack1Title = base.Columns["ATrack1Title"];
                this.columnATrack1Unit = base.Columns["ATrack1Unit"];
                this.columnATrack1Min = base.Columns["ATrack1Min"];
                this.columnATrack1Max = base.Columns["ATrack1Max"];
                this.columnATrack2Title = base.Columns["ATrack2Title"];
                this.columnATrack2Unit = base.Columns["ATrack2Unit"];
                this.columnATrack2TimeCol = base.Columns["ATrack2TimeCol"];
                this.columnATrack2Min = base.Columns["ATrack2Min"];
                this.columnATrack2Max = base.Columns["ATrack2Max"];
                this.columnATrack3Title = base.Columns["ATrack3Title"];
                this.columnATrack3Unit = base.Columns["ATrack3Unit"];
                this.columnATrack3TimeCol = base.Columns["ATrack3TimeCol"];
                this.columnATrack3Min = base.Columns["ATrack3Min"];
                this.columnATrack3Max = base.Columns["ATrack3Max"];
                this.columnATrack4Title = base.Columns["ATrack4Title"];
                this.columnATrack4Unit = base.Columns["ATrack4Unit"];
                this.columnATrack4TimeCol = base.Columns["ATrack4TimeCol"];
                this.columnATrack4Min = base.Columns["ATrack4Min"];
                this.columnATrack4Max = base.Columns["ATrack4Max"];
                this.columnDTrack1Title = base.Columns["DTrack1Title"];
                this.columnDTrack2Title = base.Columns["DTrack2Title"];
                this.columnDTrack3Title = base.Columns["DTrack3Title"];
                this.columnDTrack4Title = base.Columns["DTrack4Title"];
                this.columnDTrack5Title = base.Columns["DTrack5Title"];
                this.columnDTrack6Title = base.Columns["DTrack6Title"];
                this.columnDTrack7Title = base.Columns["DTrack7Title"];
                this.columnDTrack8Title = base.Columns["DTrack8Title"];
                this.columnDTrack9Title = base.Columns["DTrack9Title"];
                this.columnDTrack10Title = base.Columns["DTrack10Title"];
                this.columnDTrack11Title = base.Columns["DTrack11Title"];
                this.columnDTrack12Title = base.Columns["DTrack12Title"];
                this.columnDTrack13Title = base.Columns["DTrack13Title"];
                this.columnDTrack14Title = base.Columns["DTrack14Title"];
                this.columnDTrack15Title = base.Columns["DTrack15Title"];
                this.columnDTrack16Title = base.Columns["DTrack16Title"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProg_ID = new DataColumn("Prog_ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnProg_ID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIfcNo = new DataColumn("IfcNo", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIfcNo);
                this.columnDirectory = new DataColumn("Directory", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectory);
                this.columnGruppe = new DataColumn("Gruppe", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGruppe);
                this.columnDBFile = new DataColumn("DBFile", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBFile);
                this.columnATracks = new DataColumn("ATracks", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATracks);
                this.columnDTracks = new DataColumn("DTracks", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTracks);
                this.columnKS108Directory = new DataColumn("KS108Directory", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKS108Directory);
                this.columnATrack1Title = new DataColumn("ATrack1Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack1Title);
                this.columnATrack1Unit = new DataColumn("ATrack1Unit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack1Unit);
                this.columnATrack1Min = new DataColumn("ATrack1Min", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack1Min);
                this.columnATrack1Max = new DataColumn("ATrack1Max", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack1Max);
                this.columnATrack2Title = new DataColumn("ATrack2Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack2Title);
                this.columnATrack2Unit = new DataColumn("ATrack2Unit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack2Unit);
                this.columnATrack2TimeCol = new DataColumn("ATrack2TimeCol", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack2TimeCol);
                this.columnATrack2Min = new DataColumn("ATrack2Min", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack2Min);
                this.columnATrack2Max = new DataColumn("ATrack2Max", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack2Max);
                this.columnATrack3Title = new DataColumn("ATrack3Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack3Title);
                this.columnATrack3Unit = new DataColumn("ATrack3Unit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack3Unit);
                this.columnATrack3TimeCol = new DataColumn("ATrack3TimeCol", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack3TimeCol);
                this.columnATrack3Min = new DataColumn("ATrack3Min", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack3Min);
                this.columnATrack3Max = new DataColumn("ATrack3Max", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack3Max);
                this.columnATrack4Title = new DataColumn("ATrack4Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack4Title);
                this.columnATrack4Unit = new DataColumn("ATrack4Unit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack4Unit);
                this.columnATrack4TimeCol = new DataColumn("ATrack4TimeCol", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack4TimeCol);
                this.columnATrack4Min = new DataColumn("ATrack4Min", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack4Min);
                this.columnATrack4Max = new DataColumn("ATrack4Max", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnATrack4Max);
                this.columnDTrack1Title = new DataColumn("DTrack1Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack1Title);
                this.columnDTrack2Title = new DataColumn("DTrack2Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack2Title);
                this.columnDTrack3Title = new DataColumn("DTrack3Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack3Title);
                this.columnDTrack4Title = new DataColumn("DTrack4Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack4Title);
                this.columnDTrack5Title = new DataColumn("DTrack5Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack5Title);
                this.columnDTrack6Title = new DataColumn("DTrack6Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack6Title);
                this.columnDTrack7Title = new DataColumn("DTrack7Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack7Title);
                this.columnDTrack8Title = new DataColumn("DTrack8Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack8Title);
                this.columnDTrack9Title = new DataColumn("DTrack9Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack9Title);
                this.columnDTrack10Title = new DataColumn("DTrack10Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack10Title);
                this.columnDTrack11Title = new DataColumn("DTrack11Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack11Title);
                this.columnDTrack12Title = new DataColumn("DTrack12Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack12Title);
                this.columnDTrack13Title = new DataColumn("DTrack13Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack13Title);
                this.columnDTrack14Title = new DataColumn("DTrack14Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack14Title);
                this.columnDTrack15Title = new DataColumn("DTrack15Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack15Title);
                this.columnDTrack16Title = new DataColumn("DTrack16Title", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack16Title);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnProg_ID,
                                this.columnName}, true));
                this.Constraints.Add(new UniqueConstraint("Constraint2", new DataColumn[] {
                                this.columnName}, false));
                this.Constraints.Add(new UniqueConstraint("Constraint3", new DataColumn[] {
                                this.columnProg_ID}, false));
                this.columnProg_ID.AllowDBNull = false;
                this.columnProg_ID.Unique = true;
                this.columnName.AllowDBNull = false;
                this.columnName.Unique = true;
                this.columnName.MaxLength = 30;
                this.columnDirectory.MaxLength = 200;
                this.columnGruppe.MaxLength = 30;
                this.columnDBFile.MaxLength = 50;
                this.columnATracks.Caption = "Nr_a_spur";
                this.columnDTracks.Caption = "Nr_d_spur";
                this.columnKS108Directory.Caption = "Directory";
                this.columnKS108Directory.MaxLength = 20;
                this.columnATrack1Title.Caption = "Show";
                this.columnATrack1Title.MaxLength = 20;
                this.columnATrack1Unit.Caption = "Anz_Add";
                this.columnATrack1Unit.MaxLength = 20;
                this.columnATrack1Min.DefaultValue = ((float)(0f));
                this.columnATrack1Max.DefaultValue = ((float)(0f));
                this.columnATrack2Title.Caption = "Show";
                this.columnATrack2Title.MaxLength = 20;
                this.columnATrack2Unit.Caption = "Anz_Add";
                this.columnATrack2Unit.MaxLength = 20;
                this.columnATrack2Min.Caption = "A1TrackMin";
                this.columnATrack2Min.DefaultValue = ((float)(0f));
                this.columnATrack2Max.Caption = "A1TrackMax";
                this.columnATrack2Max.DefaultValue = ((float)(0f));
                this.columnATrack3Title.Caption = "Show";
                this.columnATrack3Title.MaxLength = 20;
                this.columnATrack3Unit.Caption = "Anz_Add";
                this.columnATrack3Unit.MaxLength = 20;
                this.columnATrack3TimeCol.Caption = "ATrack2TimeCol";
                this.columnATrack3Min.Caption = "A1TrackMin";
                this.columnATrack3Min.DefaultValue = ((float)(0f));
                this.columnATrack3Max.Caption = "A1TrackMax";
                this.columnATrack3Max.DefaultValue = ((float)(0f));
                this.columnATrack4Title.Caption = "Show";
                this.columnATrack4Title.MaxLength = 20;
                this.columnATrack4Unit.Caption = "Anz_Add";
                this.columnATrack4Unit.MaxLength = 20;
                this.columnATrack4TimeCol.Caption = "ATrack2TimeCol";
                this.columnATrack4Min.Caption = "A1TrackMin";
                this.columnATrack4Min.DefaultValue = ((float)(0f));
                this.columnATrack4Max.Caption = "A1TrackMax";
                this.columnATrack4Max.DefaultValue = ((float)(0f));
                this.columnDTrack1Title.Caption = "Show";
                this.columnDTrack1Title.MaxLength = 20;
                this.columnDTrack2Title.Caption = "Show";
                this.columnDTrack2Title.MaxLength = 20;
                this.columnDTrack3Title.Caption = "Show";
                this.columnDTrack3Title.MaxLength = 20;
                this.columnDTrack4Title.Caption = "Show";
                this.columnDTrack4Title.MaxLength = 20;
                this.columnDTrack5Title.Caption = "Show";
                this.columnDTrack5Title.MaxLength = 20;
                this.columnDTrack6Title.Caption = "Show";
                this.columnDTrack6Title.MaxLength = 20;
                this.columnDTrack7Title.Caption = "Show";
                this.columnDTrack7Title.MaxLength = 20;
                this.columnDTrack8Title.Caption = "Show";
                this.columnDTrack8Title.MaxLength = 20;
                this.columnDTrack9Title.Caption = "Show";
                this.columnDTrack9Title.MaxLength = 20;
                this.columnDTrack10Title.Caption = "Show";
                this.columnDTrack10Title.MaxLength = 20;
                this.columnDTrack11Title.Caption = "Show";
                this.columnDTrack11Title.MaxLength = 20;
                this.columnDTrack12Title.Caption = "Show";
                this.columnDTrack12Title.MaxLength = 20;
                this.columnDTrack13Title.Caption = "Show";
                this.columnDTrack13Title.MaxLength = 20;
                this.columnDTrack14Title.Caption = "Show";
                this.columnDTrack14Title.MaxLength = 20;
                this.columnDTrack15Title.Caption = "Show";
                this.columnDTrack15Title.MaxLength = 20;
                this.columnDTrack16Title.Caption = "Show";
                this.columnDTrack16Title.MaxLength = 20;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberKS108Row NewProgrammgeberKS108Row() {
                return ((ProgrammgeberKS108Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ProgrammgeberKS108Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProgrammgeberKS108Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProgrammgeberKS108RowChanged != null)) {
                    this.ProgrammgeberKS108RowChanged(this, new ProgrammgeberKS108RowChangeEvent(((ProgrammgeberKS108Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProgrammgeberKS108RowChanging != null)) {
                    this.ProgrammgeberKS108RowChanging(this, new ProgrammgeberKS108RowChangeEvent(((ProgrammgeberKS108Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProgrammgeberKS108RowDeleted != null)) {
                    this.ProgrammgeberKS108RowDeleted(this, new ProgrammgeberKS108RowChangeEvent(((ProgrammgeberKS108Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProgrammgeberKS108RowDeleting != null)) {
                    this.ProgrammgeberKS108RowDeleting(this, new ProgrammgeberKS108RowChangeEvent(((ProgrammgeberKS108Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProgrammgeberKS108Row(ProgrammgeberKS108Row row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetProgrammer ds = new DataSetProgrammer();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ProgrammgeberKS108DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
