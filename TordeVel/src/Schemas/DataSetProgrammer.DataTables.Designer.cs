#pragma warning disable 1591

namespace TordeVel.Schemas {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetProgrammer")]
    public partial class DataSetProgrammer : global::System.Data.DataSet {

        private ProgrammgeberDataTable tableProgrammgeber;

        private ProgrammgeberKS108DataTable tableProgrammgeberKS108;

        private ProgSpurenDataTable tableProgSpuren;

        private ProgrammeDataTable tableProgramme;

        private ProgBitTextDataTable tableProgBitText;

        private ProgAddParameterDataTable tableProgAddParameter;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSetProgrammer() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DataSetProgrammer(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Programmgeber"] != null)) {
                    base.Tables.Add(new ProgrammgeberDataTable(ds.Tables["Programmgeber"]));
                }
                if ((ds.Tables["ProgrammgeberKS108"] != null)) {
                    base.Tables.Add(new ProgrammgeberKS108DataTable(ds.Tables["ProgrammgeberKS108"]));
                }
                if ((ds.Tables["ProgSpuren"] != null)) {
                    base.Tables.Add(new ProgSpurenDataTable(ds.Tables["ProgSpuren"]));
                }
                if ((ds.Tables["Programme"] != null)) {
                    base.Tables.Add(new ProgrammeDataTable(ds.Tables["Programme"]));
                }
                if ((ds.Tables["ProgBitText"] != null)) {
                    base.Tables.Add(new ProgBitTextDataTable(ds.Tables["ProgBitText"]));
                }
                if ((ds.Tables["ProgAddParameter"] != null)) {
                    base.Tables.Add(new ProgAddParameterDataTable(ds.Tables["ProgAddParameter"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProgrammgeberDataTable Programmgeber {
            get {
                return this.tableProgrammgeber;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProgrammgeberKS108DataTable ProgrammgeberKS108 {
            get {
                return this.tableProgrammgeberKS108;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProgSpurenDataTable ProgSpuren {
            get {
                return this.tableProgSpuren;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProgrammeDataTable Programme {
            get {
                return this.tableProgramme;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProgBitTextDataTable ProgBitText {
            get {
                return this.tableProgBitText;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProgAddParameterDataTable ProgAddParameter {
            get {
                return this.tableProgAddParameter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DataSetProgrammer cln = ((DataSetProgrammer)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Programmgeber"] != null)) {
                    base.Tables.Add(new ProgrammgeberDataTable(ds.Tables["Programmgeber"]));
                }
                if ((ds.Tables["ProgrammgeberKS108"] != null)) {
                    base.Tables.Add(new ProgrammgeberKS108DataTable(ds.Tables["ProgrammgeberKS108"]));
                }
                if ((ds.Tables["ProgSpuren"] != null)) {
                    base.Tables.Add(new ProgSpurenDataTable(ds.Tables["ProgSpuren"]));
                }
                if ((ds.Tables["Programme"] != null)) {
                    base.Tables.Add(new ProgrammeDataTable(ds.Tables["Programme"]));
                }
                if ((ds.Tables["ProgBitText"] != null)) {
                    base.Tables.Add(new ProgBitTextDataTable(ds.Tables["ProgBitText"]));
                }
                if ((ds.Tables["ProgAddParameter"] != null)) {
                    base.Tables.Add(new ProgAddParameterDataTable(ds.Tables["ProgAddParameter"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableProgrammgeber = ((ProgrammgeberDataTable)(base.Tables["Programmgeber"]));
            if ((initTable == true)) {
                if ((this.tableProgrammgeber != null)) {
                    this.tableProgrammgeber.InitVars();
                }
            }
            this.tableProgrammgeberKS108 = ((ProgrammgeberKS108DataTable)(base.Tables["ProgrammgeberKS108"]));
            if ((initTable == true)) {
                if ((this.tableProgrammgeberKS108 != null)) {
                    this.tableProgrammgeberKS108.InitVars();
                }
            }
            this.tableProgSpuren = ((ProgSpurenDataTable)(base.Tables["ProgSpuren"]));
            if ((initTable == true)) {
                if ((this.tableProgSpuren != null)) {
                    this.tableProgSpuren.InitVars();
                }
            }
            this.tableProgramme = ((ProgrammeDataTable)(base.Tables["Programme"]));
            if ((initTable == true)) {
                if ((this.tableProgramme != null)) {
                    this.tableProgramme.InitVars();
                }
            }
            this.tableProgBitText = ((ProgBitTextDataTable)(base.Tables["ProgBitText"]));
            if ((initTable == true)) {
                if ((this.tableProgBitText != null)) {
                    this.tableProgBitText.InitVars();
                }
            }
            this.tableProgAddParameter = ((ProgAddParameterDataTable)(base.Tables["ProgAddParameter"]));
            if ((initTable == true)) {
                if ((this.tableProgAddParameter != null)) {
                    this.tableProgAddParameter.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSetProgrammer";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSetProgrammer.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableProgrammgeber = new ProgrammgeberDataTable();
            base.Tables.Add(this.tableProgrammgeber);
            this.tableProgrammgeberKS108 = new ProgrammgeberKS108DataTable();
            base.Tables.Add(this.tableProgrammgeberKS108);
            this.tableProgSpuren = new ProgSpurenDataTable();
            base.Tables.Add(this.tableProgSpuren);
            this.tableProgramme = new ProgrammeDataTable();
            base.Tables.Add(this.tableProgramme);
            this.tableProgBitText = new ProgBitTextDataTable();
            base.Tables.Add(this.tableProgBitText);
            this.tableProgAddParameter = new ProgAddParameterDataTable();
            base.Tables.Add(this.tableProgAddParameter);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProgrammgeber() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProgrammgeberKS108() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProgSpuren() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProgramme() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProgBitText() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProgAddParameter() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public delegate void ProgrammgeberRowChangeEventHandler(object sender, ProgrammgeberRowChangeEvent e);

        public delegate void ProgrammgeberKS108RowChangeEventHandler(object sender, ProgrammgeberKS108RowChangeEvent e);

        public delegate void ProgSpurenRowChangeEventHandler(object sender, ProgSpurenRowChangeEvent e);

        public delegate void ProgrammeRowChangeEventHandler(object sender, ProgrammeRowChangeEvent e);

        public delegate void ProgBitTextRowChangeEventHandler(object sender, ProgBitTextRowChangeEvent e);

        public delegate void ProgAddParameterRowChangeEventHandler(object sender, ProgAddParameterRowChangeEvent e);

        public partial class ProgrammgeberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberRow this[int index] {
                get {
                    return ((ProgrammgeberRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProgrammgeberRow(ProgrammgeberRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberRow AddProgrammgeberRow(int Prog_ID, string Name, byte IfcNo, short DevAddr, string Gruppe, float ScaleTime, string TimeBase, string Gradient, string Directory, string DBFile, string Device, short DeviceType, short Nr_Progs, short Anz_Segm, short Nr_a_spur, short Nr_d_spur, bool Show, short Anz_Add, short AccessType, string Username) {
                ProgrammgeberRow rowProgrammgeberRow = ((ProgrammgeberRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Prog_ID,
                        Name,
                        IfcNo,
                        DevAddr,
                        Gruppe,
                        ScaleTime,
                        TimeBase,
                        Gradient,
                        Directory,
                        DBFile,
                        Device,
                        DeviceType,
                        Nr_Progs,
                        Anz_Segm,
                        Nr_a_spur,
                        Nr_d_spur,
                        Show,
                        Anz_Add,
                        AccessType,
                        Username};
                rowProgrammgeberRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProgrammgeberRow);
                return rowProgrammgeberRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberRow FindByProg_IDName(int Prog_ID, string Name) {
                return ((ProgrammgeberRow)(this.Rows.Find(new object[] {
                            Prog_ID,
                            Name})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProgrammgeberDataTable cln = ((ProgrammgeberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProgrammgeberDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProg_ID = base.Columns["Prog_ID"];
                this.columnName = base.Columns["Name"];
                this.columnIfcNo = base.Columns["IfcNo"];
                this.columnDevAddr = base.Columns["DevAddr"];
                this.columnGruppe = base.Columns["Gruppe"];
                this.columnScaleTime = base.Columns["ScaleTime"];
                this.columnTimeBase = base.Columns["TimeBase"];
                this.columnGradient = base.Columns["Gradient"];
                this.columnDirectory = base.Columns["Directory"];
                this.columnDBFile = base.Columns["DBFile"];
                this.columnDevice = base.Columns["Device"];
                this.columnDeviceType = base.Columns["DeviceType"];
                this.columnNr_Progs = base.Columns["Nr_Progs"];
                this.columnAnz_Segm = base.Columns["Anz_Segm"];
                this.columnNr_a_spur = base.Columns["Nr_a_spur"];
                this.columnNr_d_spur = base.Columns["Nr_d_spur"];
                this.columnShow = base.Columns["Show"];
                this.columnAnz_Add = base.Columns["Anz_Add"];
                this.columnAccessType = base.Columns["AccessType"];
                this.columnUsername = base.Columns["Username"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProg_ID = new global::System.Data.DataColumn("Prog_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProg_ID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIfcNo = new global::System.Data.DataColumn("IfcNo", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIfcNo);
                this.columnDevAddr = new global::System.Data.DataColumn("DevAddr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDevAddr);
                this.columnGruppe = new global::System.Data.DataColumn("Gruppe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGruppe);
                this.columnScaleTime = new global::System.Data.DataColumn("ScaleTime", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScaleTime);
                this.columnTimeBase = new global::System.Data.DataColumn("TimeBase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeBase);
                this.columnGradient = new global::System.Data.DataColumn("Gradient", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGradient);
                this.columnDirectory = new global::System.Data.DataColumn("Directory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectory);
                this.columnDBFile = new global::System.Data.DataColumn("DBFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBFile);
                this.columnDevice = new global::System.Data.DataColumn("Device", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDevice);
                this.columnDeviceType = new global::System.Data.DataColumn("DeviceType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceType);
                this.columnNr_Progs = new global::System.Data.DataColumn("Nr_Progs", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr_Progs);
                this.columnAnz_Segm = new global::System.Data.DataColumn("Anz_Segm", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnz_Segm);
                this.columnNr_a_spur = new global::System.Data.DataColumn("Nr_a_spur", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr_a_spur);
                this.columnNr_d_spur = new global::System.Data.DataColumn("Nr_d_spur", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr_d_spur);
                this.columnShow = new global::System.Data.DataColumn("Show", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShow);
                this.columnAnz_Add = new global::System.Data.DataColumn("Anz_Add", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnz_Add);
                this.columnAccessType = new global::System.Data.DataColumn("AccessType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessType);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProg_ID,
                                this.columnName}, true));
                this.columnProg_ID.AllowDBNull = false;
                this.columnProg_ID.Unique = true;
                this.columnName.AllowDBNull = false;
                this.columnName.Unique = true;
                this.columnName.MaxLength = 30;
                this.columnGruppe.MaxLength = 30;
                this.columnTimeBase.MaxLength = 20;
                this.columnGradient.MaxLength = 20;
                this.columnDirectory.MaxLength = 200;
                this.columnDBFile.MaxLength = 50;
                this.columnDevice.MaxLength = 30;
                this.columnUsername.MaxLength = 30;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberRow NewProgrammgeberRow() {
                return ((ProgrammgeberRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProgrammgeberRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProgrammgeberRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProgrammgeberRowChanged != null)) {
                    this.ProgrammgeberRowChanged(this, new ProgrammgeberRowChangeEvent(((ProgrammgeberRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProgrammgeberRowChanging != null)) {
                    this.ProgrammgeberRowChanging(this, new ProgrammgeberRowChangeEvent(((ProgrammgeberRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProgrammgeberRowDeleted != null)) {
                    this.ProgrammgeberRowDeleted(this, new ProgrammgeberRowChangeEvent(((ProgrammgeberRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProgrammgeberRowDeleting != null)) {
                    this.ProgrammgeberRowDeleting(this, new ProgrammgeberRowChangeEvent(((ProgrammgeberRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProgrammgeberRow(ProgrammgeberRow row) {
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
                attribute2.FixedValue = "ProgrammgeberDataTable";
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

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProgrammgeberKS108DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProg_ID;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnIfcNo;

            private global::System.Data.DataColumn columnDirectory;

            private global::System.Data.DataColumn columnGruppe;

            private global::System.Data.DataColumn columnDBFile;

            private global::System.Data.DataColumn columnATracks;

            private global::System.Data.DataColumn columnDTracks;

            private global::System.Data.DataColumn columnKS108Directory;

            private global::System.Data.DataColumn columnATrack1Title;

            private global::System.Data.DataColumn columnATrack1Unit;

            private global::System.Data.DataColumn columnATrack1Min;

            private global::System.Data.DataColumn columnATrack1Max;

            private global::System.Data.DataColumn columnATrack2Title;

            private global::System.Data.DataColumn columnATrack2Unit;

            private global::System.Data.DataColumn columnATrack2TimeCol;

            private global::System.Data.DataColumn columnATrack2Min;

            private global::System.Data.DataColumn columnATrack2Max;

            private global::System.Data.DataColumn columnATrack3Title;

            private global::System.Data.DataColumn columnATrack3Unit;

            private global::System.Data.DataColumn columnATrack3TimeCol;

            private global::System.Data.DataColumn columnATrack3Min;

            private global::System.Data.DataColumn columnATrack3Max;

            private global::System.Data.DataColumn columnATrack4Title;

            private global::System.Data.DataColumn columnATrack4Unit;

            private global::System.Data.DataColumn columnATrack4TimeCol;

            private global::System.Data.DataColumn columnATrack4Min;

            private global::System.Data.DataColumn columnATrack4Max;

            private global::System.Data.DataColumn columnDTrack1Title;

            private global::System.Data.DataColumn columnDTrack2Title;

            private global::System.Data.DataColumn columnDTrack3Title;

            private global::System.Data.DataColumn columnDTrack4Title;

            private global::System.Data.DataColumn columnDTrack5Title;

            private global::System.Data.DataColumn columnDTrack6Title;

            private global::System.Data.DataColumn columnDTrack7Title;

            private global::System.Data.DataColumn columnDTrack8Title;

            private global::System.Data.DataColumn columnDTrack9Title;

            private global::System.Data.DataColumn columnDTrack10Title;

            private global::System.Data.DataColumn columnDTrack11Title;

            private global::System.Data.DataColumn columnDTrack12Title;

            private global::System.Data.DataColumn columnDTrack13Title;

            private global::System.Data.DataColumn columnDTrack14Title;

            private global::System.Data.DataColumn columnDTrack15Title;

            private global::System.Data.DataColumn columnDTrack16Title;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberKS108DataTable() {
                this.TableName = "ProgrammgeberKS108";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgrammgeberKS108DataTable(global::System.Data.DataTable table) {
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
            protected ProgrammgeberKS108DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Prog_IDColumn {
                get {
                    return this.columnProg_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IfcNoColumn {
                get {
                    return this.columnIfcNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirectoryColumn {
                get {
                    return this.columnDirectory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GruppeColumn {
                get {
                    return this.columnGruppe;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBFileColumn {
                get {
                    return this.columnDBFile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATracksColumn {
                get {
                    return this.columnATracks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTracksColumn {
                get {
                    return this.columnDTracks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KS108DirectoryColumn {
                get {
                    return this.columnKS108Directory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack1TitleColumn {
                get {
                    return this.columnATrack1Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack1UnitColumn {
                get {
                    return this.columnATrack1Unit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack1MinColumn {
                get {
                    return this.columnATrack1Min;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack1MaxColumn {
                get {
                    return this.columnATrack1Max;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack2TitleColumn {
                get {
                    return this.columnATrack2Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack2UnitColumn {
                get {
                    return this.columnATrack2Unit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack2TimeColColumn {
                get {
                    return this.columnATrack2TimeCol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack2MinColumn {
                get {
                    return this.columnATrack2Min;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack2MaxColumn {
                get {
                    return this.columnATrack2Max;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack3TitleColumn {
                get {
                    return this.columnATrack3Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack3UnitColumn {
                get {
                    return this.columnATrack3Unit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack3TimeColColumn {
                get {
                    return this.columnATrack3TimeCol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack3MinColumn {
                get {
                    return this.columnATrack3Min;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack3MaxColumn {
                get {
                    return this.columnATrack3Max;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack4TitleColumn {
                get {
                    return this.columnATrack4Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack4UnitColumn {
                get {
                    return this.columnATrack4Unit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack4TimeColColumn {
                get {
                    return this.columnATrack4TimeCol;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack4MinColumn {
                get {
                    return this.columnATrack4Min;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ATrack4MaxColumn {
                get {
                    return this.columnATrack4Max;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack1TitleColumn {
                get {
                    return this.columnDTrack1Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack2TitleColumn {
                get {
                    return this.columnDTrack2Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack3TitleColumn {
                get {
                    return this.columnDTrack3Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack4TitleColumn {
                get {
                    return this.columnDTrack4Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack5TitleColumn {
                get {
                    return this.columnDTrack5Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack6TitleColumn {
                get {
                    return this.columnDTrack6Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack7TitleColumn {
                get {
                    return this.columnDTrack7Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack8TitleColumn {
                get {
                    return this.columnDTrack8Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack9TitleColumn {
                get {
                    return this.columnDTrack9Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack10TitleColumn {
                get {
                    return this.columnDTrack10Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack11TitleColumn {
                get {
                    return this.columnDTrack11Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack12TitleColumn {
                get {
                    return this.columnDTrack12Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack13TitleColumn {
                get {
                    return this.columnDTrack13Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack14TitleColumn {
                get {
                    return this.columnDTrack14Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack15TitleColumn {
                get {
                    return this.columnDTrack15Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DTrack16TitleColumn {
                get {
                    return this.columnDTrack16Title;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberKS108Row this[int index] {
                get {
                    return ((ProgrammgeberKS108Row)(this.Rows[index]));
                }
            }

            public event ProgrammgeberKS108RowChangeEventHandler ProgrammgeberKS108RowChanging;

            public event ProgrammgeberKS108RowChangeEventHandler ProgrammgeberKS108RowChanged;

            public event ProgrammgeberKS108RowChangeEventHandler ProgrammgeberKS108RowDeleting;

            public event ProgrammgeberKS108RowChangeEventHandler ProgrammgeberKS108RowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProgrammgeberKS108Row(ProgrammgeberKS108Row row) {
                this.Rows.Add(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProgrammeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProgrammgeber_nr;

            private global::System.Data.DataColumn columnProgramm_Nr;

            private global::System.Data.DataColumn columnSpur_Nr;

            private global::System.Data.DataColumn columnSpur_Typ;

            private global::System.Data.DataColumn columnDev_Block;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammeDataTable() {
                this.TableName = "Programme";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgrammeDataTable(global::System.Data.DataTable table) {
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
            protected ProgrammeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Programmgeber_nrColumn {
                get {
                    return this.columnProgrammgeber_nr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Programm_NrColumn {
                get {
                    return this.columnProgramm_Nr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Spur_NrColumn {
                get {
                    return this.columnSpur_Nr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Spur_TypColumn {
                get {
                    return this.columnSpur_Typ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dev_BlockColumn {
                get {
                    return this.columnDev_Block;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammeRow this[int index] {
                get {
                    return ((ProgrammeRow)(this.Rows[index]));
                }
            }

            public event ProgrammeRowChangeEventHandler ProgrammeRowChanging;

            public event ProgrammeRowChangeEventHandler ProgrammeRowChanged;

            public event ProgrammeRowChangeEventHandler ProgrammeRowDeleting;

            public event ProgrammeRowChangeEventHandler ProgrammeRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProgrammeRow(ProgrammeRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammeRow AddProgrammeRow(short Programmgeber_nr, short Programm_Nr, short Spur_Nr, string Spur_Typ, string Dev_Block) {
                ProgrammeRow rowProgrammeRow = ((ProgrammeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Programmgeber_nr,
                        Programm_Nr,
                        Spur_Nr,
                        Spur_Typ,
                        Dev_Block};
                rowProgrammeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProgrammeRow);
                return rowProgrammeRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammeRow FindByProgrammgeber_nrProgramm_NrSpur_NrSpur_Typ(short Programmgeber_nr, short Programm_Nr, short Spur_Nr, string Spur_Typ) {
                return ((ProgrammeRow)(this.Rows.Find(new object[] {
                            Programmgeber_nr,
                            Programm_Nr,
                            Spur_Nr,
                            Spur_Typ})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProgrammeDataTable cln = ((ProgrammeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProgrammeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProgrammgeber_nr = base.Columns["Programmgeber_nr"];
                this.columnProgramm_Nr = base.Columns["Programm_Nr"];
                this.columnSpur_Nr = base.Columns["Spur_Nr"];
                this.columnSpur_Typ = base.Columns["Spur_Typ"];
                this.columnDev_Block = base.Columns["Dev_Block"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProgrammgeber_nr = new global::System.Data.DataColumn("Programmgeber_nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgrammgeber_nr);
                this.columnProgramm_Nr = new global::System.Data.DataColumn("Programm_Nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgramm_Nr);
                this.columnSpur_Nr = new global::System.Data.DataColumn("Spur_Nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpur_Nr);
                this.columnSpur_Typ = new global::System.Data.DataColumn("Spur_Typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpur_Typ);
                this.columnDev_Block = new global::System.Data.DataColumn("Dev_Block", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDev_Block);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProgrammgeber_nr,
                                this.columnProgramm_Nr,
                                this.columnSpur_Nr,
                                this.columnSpur_Typ}, true));
                this.columnProgrammgeber_nr.AllowDBNull = false;
                this.columnProgramm_Nr.AllowDBNull = false;
                this.columnSpur_Nr.AllowDBNull = false;
                this.columnSpur_Typ.AllowDBNull = false;
                this.columnSpur_Typ.MaxLength = 1;
                this.columnDev_Block.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammeRow NewProgrammeRow() {
                return ((ProgrammeRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProgrammeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProgrammeRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProgrammeRowChanged != null)) {
                    this.ProgrammeRowChanged(this, new ProgrammeRowChangeEvent(((ProgrammeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProgrammeRowChanging != null)) {
                    this.ProgrammeRowChanging(this, new ProgrammeRowChangeEvent(((ProgrammeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProgrammeRowDeleted != null)) {
                    this.ProgrammeRowDeleted(this, new ProgrammeRowChangeEvent(((ProgrammeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProgrammeRowDeleting != null)) {
                    this.ProgrammeRowDeleting(this, new ProgrammeRowChangeEvent(((ProgrammeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProgrammeRow(ProgrammeRow row) {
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
                attribute2.FixedValue = "ProgrammeDataTable";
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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProgBitTextDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProgrammgeber_nr;

            private global::System.Data.DataColumn columnSpur_Nr;

            private global::System.Data.DataColumn columnBit1;

            private global::System.Data.DataColumn columnBit2;

            private global::System.Data.DataColumn columnBit3;

            private global::System.Data.DataColumn columnBit4;

            private global::System.Data.DataColumn columnBit5;

            private global::System.Data.DataColumn columnBit6;

            private global::System.Data.DataColumn columnBit7;

            private global::System.Data.DataColumn columnBit8;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgBitTextDataTable() {
                this.TableName = "ProgBitText";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgBitTextDataTable(global::System.Data.DataTable table) {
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
            protected ProgBitTextDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Programmgeber_nrColumn {
                get {
                    return this.columnProgrammgeber_nr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Spur_NrColumn {
                get {
                    return this.columnSpur_Nr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bit1Column {
                get {
                    return this.columnBit1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bit2Column {
                get {
                    return this.columnBit2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bit3Column {
                get {
                    return this.columnBit3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bit4Column {
                get {
                    return this.columnBit4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bit5Column {
                get {
                    return this.columnBit5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bit6Column {
                get {
                    return this.columnBit6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bit7Column {
                get {
                    return this.columnBit7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bit8Column {
                get {
                    return this.columnBit8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgBitTextRow this[int index] {
                get {
                    return ((ProgBitTextRow)(this.Rows[index]));
                }
            }

            public event ProgBitTextRowChangeEventHandler ProgBitTextRowChanging;

            public event ProgBitTextRowChangeEventHandler ProgBitTextRowChanged;

            public event ProgBitTextRowChangeEventHandler ProgBitTextRowDeleting;

            public event ProgBitTextRowChangeEventHandler ProgBitTextRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProgBitTextRow(ProgBitTextRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgBitTextRow AddProgBitTextRow(short Programmgeber_nr, short Spur_Nr, string Bit1, string Bit2, string Bit3, string Bit4, string Bit5, string Bit6, string Bit7, string Bit8) {
                ProgBitTextRow rowProgBitTextRow = ((ProgBitTextRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Programmgeber_nr,
                        Spur_Nr,
                        Bit1,
                        Bit2,
                        Bit3,
                        Bit4,
                        Bit5,
                        Bit6,
                        Bit7,
                        Bit8};
                rowProgBitTextRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProgBitTextRow);
                return rowProgBitTextRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgBitTextRow FindByProgrammgeber_nrSpur_Nr(short Programmgeber_nr, short Spur_Nr) {
                return ((ProgBitTextRow)(this.Rows.Find(new object[] {
                            Programmgeber_nr,
                            Spur_Nr})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProgBitTextDataTable cln = ((ProgBitTextDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProgBitTextDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProgrammgeber_nr = base.Columns["Programmgeber_nr"];
                this.columnSpur_Nr = base.Columns["Spur_Nr"];
                this.columnBit1 = base.Columns["Bit1"];
                this.columnBit2 = base.Columns["Bit2"];
                this.columnBit3 = base.Columns["Bit3"];
                this.columnBit4 = base.Columns["Bit4"];
                this.columnBit5 = base.Columns["Bit5"];
                this.columnBit6 = base.Columns["Bit6"];
                this.columnBit7 = base.Columns["Bit7"];
                this.columnBit8 = base.Columns["Bit8"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProgrammgeber_nr = new global::System.Data.DataColumn("Programmgeber_nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgrammgeber_nr);
                this.columnSpur_Nr = new global::System.Data.DataColumn("Spur_Nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpur_Nr);
                this.columnBit1 = new global::System.Data.DataColumn("Bit1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBit1);
                this.columnBit2 = new global::System.Data.DataColumn("Bit2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBit2);
                this.columnBit3 = new global::System.Data.DataColumn("Bit3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBit3);
                this.columnBit4 = new global::System.Data.DataColumn("Bit4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBit4);
                this.columnBit5 = new global::System.Data.DataColumn("Bit5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBit5);
                this.columnBit6 = new global::System.Data.DataColumn("Bit6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBit6);
                this.columnBit7 = new global::System.Data.DataColumn("Bit7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBit7);
                this.columnBit8 = new global::System.Data.DataColumn("Bit8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBit8);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProgrammgeber_nr,
                                this.columnSpur_Nr}, true));
                this.columnProgrammgeber_nr.AllowDBNull = false;
                this.columnSpur_Nr.AllowDBNull = false;
                this.columnBit1.MaxLength = 20;
                this.columnBit2.MaxLength = 20;
                this.columnBit3.MaxLength = 20;
                this.columnBit4.MaxLength = 20;
                this.columnBit5.MaxLength = 20;
                this.columnBit6.MaxLength = 20;
                this.columnBit7.MaxLength = 20;
                this.columnBit8.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgBitTextRow NewProgBitTextRow() {
                return ((ProgBitTextRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProgBitTextRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProgBitTextRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProgBitTextRowChanged != null)) {
                    this.ProgBitTextRowChanged(this, new ProgBitTextRowChangeEvent(((ProgBitTextRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProgBitTextRowChanging != null)) {
                    this.ProgBitTextRowChanging(this, new ProgBitTextRowChangeEvent(((ProgBitTextRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProgBitTextRowDeleted != null)) {
                    this.ProgBitTextRowDeleted(this, new ProgBitTextRowChangeEvent(((ProgBitTextRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProgBitTextRowDeleting != null)) {
                    this.ProgBitTextRowDeleting(this, new ProgBitTextRowChangeEvent(((ProgBitTextRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProgBitTextRow(ProgBitTextRow row) {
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
                attribute2.FixedValue = "ProgBitTextDataTable";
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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProgAddParameterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProgrammgeber_nr;

            private global::System.Data.DataColumn columnProgramm_Nr;

            private global::System.Data.DataColumn columnPara_Nr;

            private global::System.Data.DataColumn columnItemName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgAddParameterDataTable() {
                this.TableName = "ProgAddParameter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgAddParameterDataTable(global::System.Data.DataTable table) {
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
            protected ProgAddParameterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Programmgeber_nrColumn {
                get {
                    return this.columnProgrammgeber_nr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Programm_NrColumn {
                get {
                    return this.columnProgramm_Nr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Para_NrColumn {
                get {
                    return this.columnPara_Nr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemNameColumn {
                get {
                    return this.columnItemName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgAddParameterRow this[int index] {
                get {
                    return ((ProgAddParameterRow)(this.Rows[index]));
                }
            }

            public event ProgAddParameterRowChangeEventHandler ProgAddParameterRowChanging;

            public event ProgAddParameterRowChangeEventHandler ProgAddParameterRowChanged;

            public event ProgAddParameterRowChangeEventHandler ProgAddParameterRowDeleting;

            public event ProgAddParameterRowChangeEventHandler ProgAddParameterRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProgAddParameterRow(ProgAddParameterRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgAddParameterRow AddProgAddParameterRow(short Programmgeber_nr, short Programm_Nr, short Para_Nr, string ItemName) {
                ProgAddParameterRow rowProgAddParameterRow = ((ProgAddParameterRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Programmgeber_nr,
                        Programm_Nr,
                        Para_Nr,
                        ItemName};
                rowProgAddParameterRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProgAddParameterRow);
                return rowProgAddParameterRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgAddParameterRow FindByProgrammgeber_nrProgramm_NrPara_Nr(short Programmgeber_nr, short Programm_Nr, short Para_Nr) {
                return ((ProgAddParameterRow)(this.Rows.Find(new object[] {
                            Programmgeber_nr,
                            Programm_Nr,
                            Para_Nr})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProgAddParameterDataTable cln = ((ProgAddParameterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProgAddParameterDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProgrammgeber_nr = base.Columns["Programmgeber_nr"];
                this.columnProgramm_Nr = base.Columns["Programm_Nr"];
                this.columnPara_Nr = base.Columns["Para_Nr"];
                this.columnItemName = base.Columns["ItemName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProgrammgeber_nr = new global::System.Data.DataColumn("Programmgeber_nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgrammgeber_nr);
                this.columnProgramm_Nr = new global::System.Data.DataColumn("Programm_Nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgramm_Nr);
                this.columnPara_Nr = new global::System.Data.DataColumn("Para_Nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPara_Nr);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProgrammgeber_nr,
                                this.columnProgramm_Nr,
                                this.columnPara_Nr}, true));
                this.columnProgrammgeber_nr.AllowDBNull = false;
                this.columnProgramm_Nr.AllowDBNull = false;
                this.columnPara_Nr.AllowDBNull = false;
                this.columnItemName.MaxLength = 255;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgAddParameterRow NewProgAddParameterRow() {
                return ((ProgAddParameterRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProgAddParameterRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProgAddParameterRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProgAddParameterRowChanged != null)) {
                    this.ProgAddParameterRowChanged(this, new ProgAddParameterRowChangeEvent(((ProgAddParameterRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProgAddParameterRowChanging != null)) {
                    this.ProgAddParameterRowChanging(this, new ProgAddParameterRowChangeEvent(((ProgAddParameterRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProgAddParameterRowDeleted != null)) {
                    this.ProgAddParameterRowDeleted(this, new ProgAddParameterRowChangeEvent(((ProgAddParameterRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProgAddParameterRowDeleting != null)) {
                    this.ProgAddParameterRowDeleting(this, new ProgAddParameterRowChangeEvent(((ProgAddParameterRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProgAddParameterRow(ProgAddParameterRow row) {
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
                attribute2.FixedValue = "ProgAddParameterDataTable";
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

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class ProgrammgeberRowChangeEvent : global::System.EventArgs {

            private ProgrammgeberRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberRowChangeEvent(ProgrammgeberRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class ProgrammgeberKS108RowChangeEvent : global::System.EventArgs {

            private ProgrammgeberKS108Row eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberKS108RowChangeEvent(ProgrammgeberKS108Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammgeberKS108Row Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class ProgSpurenRowChangeEvent : global::System.EventArgs {

            private ProgSpurenRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgSpurenRowChangeEvent(ProgSpurenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgSpurenRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class ProgrammeRowChangeEvent : global::System.EventArgs {

            private ProgrammeRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammeRowChangeEvent(ProgrammeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgrammeRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class ProgBitTextRowChangeEvent : global::System.EventArgs {

            private ProgBitTextRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgBitTextRowChangeEvent(ProgBitTextRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgBitTextRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class ProgAddParameterRowChangeEvent : global::System.EventArgs {

            private ProgAddParameterRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgAddParameterRowChangeEvent(ProgAddParameterRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgAddParameterRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
