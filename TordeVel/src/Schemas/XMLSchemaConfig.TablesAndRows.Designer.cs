#pragma warning disable 1591

namespace TordeVel.Schemas {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("XMLSchemaConfig")]
    public partial class XMLSchemaConfig : global::System.Data.DataSet {

        private DocumentDataTable tableDocument;

        private ConfigurationDataTable tableConfiguration;

        private StandardDataTable tableStandard;

        private ProjectDataTable tableProject;

        private LineChartDataTable tableLineChart;

        private BarChartDataTable tableBarChart;

        private SingleLineDataTable tableSingleLine;

        private EMailDataTable tableEMail;

        private PELRAVELClientDataTable tablePELRAVELClient;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public XMLSchemaConfig() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected XMLSchemaConfig(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Document"] != null)) {
                    base.Tables.Add(new DocumentDataTable(ds.Tables["Document"]));
                }
                if ((ds.Tables["Configuration"] != null)) {
                    base.Tables.Add(new ConfigurationDataTable(ds.Tables["Configuration"]));
                }
                if ((ds.Tables["Standard"] != null)) {
                    base.Tables.Add(new StandardDataTable(ds.Tables["Standard"]));
                }
                if ((ds.Tables["Project"] != null)) {
                    base.Tables.Add(new ProjectDataTable(ds.Tables["Project"]));
                }
                if ((ds.Tables["LineChart"] != null)) {
                    base.Tables.Add(new LineChartDataTable(ds.Tables["LineChart"]));
                }
                if ((ds.Tables["BarChart"] != null)) {
                    base.Tables.Add(new BarChartDataTable(ds.Tables["BarChart"]));
                }
                if ((ds.Tables["SingleLine"] != null)) {
                    base.Tables.Add(new SingleLineDataTable(ds.Tables["SingleLine"]));
                }
                if ((ds.Tables["EMail"] != null)) {
                    base.Tables.Add(new EMailDataTable(ds.Tables["EMail"]));
                }
                if ((ds.Tables["PELRAVELClient"] != null)) {
                    base.Tables.Add(new PELRAVELClientDataTable(ds.Tables["PELRAVELClient"]));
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
        public DocumentDataTable Document {
            get {
                return this.tableDocument;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConfigurationDataTable Configuration {
            get {
                return this.tableConfiguration;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StandardDataTable Standard {
            get {
                return this.tableStandard;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProjectDataTable Project {
            get {
                return this.tableProject;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LineChartDataTable LineChart {
            get {
                return this.tableLineChart;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BarChartDataTable BarChart {
            get {
                return this.tableBarChart;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SingleLineDataTable SingleLine {
            get {
                return this.tableSingleLine;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EMailDataTable EMail {
            get {
                return this.tableEMail;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PELRAVELClientDataTable PELRAVELClient {
            get {
                return this.tablePELRAVELClient;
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
            XMLSchemaConfig cln = ((XMLSchemaConfig)(base.Clone()));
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
                if ((ds.Tables["Document"] != null)) {
                    base.Tables.Add(new DocumentDataTable(ds.Tables["Document"]));
                }
                if ((ds.Tables["Configuration"] != null)) {
                    base.Tables.Add(new ConfigurationDataTable(ds.Tables["Configuration"]));
                }
                if ((ds.Tables["Standard"] != null)) {
                    base.Tables.Add(new StandardDataTable(ds.Tables["Standard"]));
                }
                if ((ds.Tables["Project"] != null)) {
                    base.Tables.Add(new ProjectDataTable(ds.Tables["Project"]));
                }
                if ((ds.Tables["LineChart"] != null)) {
                    base.Tables.Add(new LineChartDataTable(ds.Tables["LineChart"]));
                }
                if ((ds.Tables["BarChart"] != null)) {
                    base.Tables.Add(new BarChartDataTable(ds.Tables["BarChart"]));
                }
                if ((ds.Tables["SingleLine"] != null)) {
                    base.Tables.Add(new SingleLineDataTable(ds.Tables["SingleLine"]));
                }
                if ((ds.Tables["EMail"] != null)) {
                    base.Tables.Add(new EMailDataTable(ds.Tables["EMail"]));
                }
                if ((ds.Tables["PELRAVELClient"] != null)) {
                    base.Tables.Add(new PELRAVELClientDataTable(ds.Tables["PELRAVELClient"]));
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
            this.tableDocument = ((DocumentDataTable)(base.Tables["Document"]));
            if ((initTable == true)) {
                if ((this.tableDocument != null)) {
                    this.tableDocument.InitVars();
                }
            }
            this.tableConfiguration = ((ConfigurationDataTable)(base.Tables["Configuration"]));
            if ((initTable == true)) {
                if ((this.tableConfiguration != null)) {
                    this.tableConfiguration.InitVars();
                }
            }
            this.tableStandard = ((StandardDataTable)(base.Tables["Standard"]));
            if ((initTable == true)) {
                if ((this.tableStandard != null)) {
                    this.tableStandard.InitVars();
                }
            }
            this.tableProject = ((ProjectDataTable)(base.Tables["Project"]));
            if ((initTable == true)) {
                if ((this.tableProject != null)) {
                    this.tableProject.InitVars();
                }
            }
            this.tableLineChart = ((LineChartDataTable)(base.Tables["LineChart"]));
            if ((initTable == true)) {
                if ((this.tableLineChart != null)) {
                    this.tableLineChart.InitVars();
                }
            }
            this.tableBarChart = ((BarChartDataTable)(base.Tables["BarChart"]));
            if ((initTable == true)) {
                if ((this.tableBarChart != null)) {
                    this.tableBarChart.InitVars();
                }
            }
            this.tableSingleLine = ((SingleLineDataTable)(base.Tables["SingleLine"]));
            if ((initTable == true)) {
                if ((this.tableSingleLine != null)) {
                    this.tableSingleLine.InitVars();
                }
            }
            this.tableEMail = ((EMailDataTable)(base.Tables["EMail"]));
            if ((initTable == true)) {
                if ((this.tableEMail != null)) {
                    this.tableEMail.InitVars();
                }
            }
            this.tablePELRAVELClient = ((PELRAVELClientDataTable)(base.Tables["PELRAVELClient"]));
            if ((initTable == true)) {
                if ((this.tablePELRAVELClient != null)) {
                    this.tablePELRAVELClient.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "XMLSchemaConfig";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/XMLSchemaConfig.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDocument = new DocumentDataTable();
            base.Tables.Add(this.tableDocument);
            this.tableConfiguration = new ConfigurationDataTable();
            base.Tables.Add(this.tableConfiguration);
            this.tableStandard = new StandardDataTable();
            base.Tables.Add(this.tableStandard);
            this.tableProject = new ProjectDataTable();
            base.Tables.Add(this.tableProject);
            this.tableLineChart = new LineChartDataTable();
            base.Tables.Add(this.tableLineChart);
            this.tableBarChart = new BarChartDataTable();
            base.Tables.Add(this.tableBarChart);
            this.tableSingleLine = new SingleLineDataTable();
            base.Tables.Add(this.tableSingleLine);
            this.tableEMail = new EMailDataTable();
            base.Tables.Add(this.tableEMail);
            this.tablePELRAVELClient = new PELRAVELClientDataTable();
            base.Tables.Add(this.tablePELRAVELClient);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDocument() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeConfiguration() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStandard() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProject() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLineChart() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBarChart() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSingleLine() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEMail() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePELRAVELClient() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public delegate void DocumentRowChangeEventHandler(object sender, DocumentRowChangeEvent e);

        public delegate void ConfigurationRowChangeEventHandler(object sender, ConfigurationRowChangeEvent e);

        public delegate void StandardRowChangeEventHandler(object sender, StandardRowChangeEvent e);

        public delegate void ProjectRowChangeEventHandler(object sender, ProjectRowChangeEvent e);

        public delegate void LineChartRowChangeEventHandler(object sender, LineChartRowChangeEvent e);

        public delegate void BarChartRowChangeEventHandler(object sender, BarChartRowChangeEvent e);

        public delegate void SingleLineRowChangeEventHandler(object sender, SingleLineRowChangeEvent e);

        public delegate void EMailRowChangeEventHandler(object sender, EMailRowChangeEvent e);

        public delegate void PELRAVELClientRowChangeEventHandler(object sender, PELRAVELClientRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DocumentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentDataTable() {
                this.TableName = "Document";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentDataTable(global::System.Data.DataTable table) {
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
            protected DocumentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentRow this[int index] {
                get {
                    return ((DocumentRow)(this.Rows[index]));
                }
            }

            public event DocumentRowChangeEventHandler DocumentRowChanging;

            public event DocumentRowChangeEventHandler DocumentRowChanged;

            public event DocumentRowChangeEventHandler DocumentRowDeleting;

            public event DocumentRowChangeEventHandler DocumentRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDocumentRow(DocumentRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DocumentDataTable cln = ((DocumentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DocumentDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {

            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {

            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentRow NewDocumentRow() {
                return ((DocumentRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DocumentRowChanged != null)) {
                    this.DocumentRowChanged(this, new DocumentRowChangeEvent(((DocumentRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DocumentRowChanging != null)) {
                    this.DocumentRowChanging(this, new DocumentRowChangeEvent(((DocumentRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DocumentRowDeleted != null)) {
                    this.DocumentRowDeleted(this, new DocumentRowChangeEvent(((DocumentRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DocumentRowDeleting != null)) {
                    this.DocumentRowDeleting(this, new DocumentRowChangeEvent(((DocumentRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDocumentRow(DocumentRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaConfig ds = new XMLSchemaConfig();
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
                attribute2.FixedValue = "DocumentDataTable";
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
        public partial class ConfigurationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnDefaultLocale;

            private global::System.Data.DataColumn columnLocale2;

            private global::System.Data.DataColumn columnLocale3;

            private global::System.Data.DataColumn columnLocale4;

            private global::System.Data.DataColumn columnServertype;

            private global::System.Data.DataColumn columnHierachieSeparator;

            private global::System.Data.DataColumn columnDebugMode;

            private global::System.Data.DataColumn columnDebugFileName;

            private global::System.Data.DataColumn columnAppendToDebugFile;

            private global::System.Data.DataColumn columnLastUpdate;

            private global::System.Data.DataColumn columnTestmode;

            private global::System.Data.DataColumn columnDBFormat;

            private global::System.Data.DataColumn columnOptReadModbus;

            private global::System.Data.DataColumn columnHisMode;

            private global::System.Data.DataColumn columnTestmodeItemDelay;

            private global::System.Data.DataColumn columnSleepAfterRead;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationDataTable() {
                this.TableName = "Configuration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigurationDataTable(global::System.Data.DataTable table) {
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
            protected ConfigurationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultLocaleColumn {
                get {
                    return this.columnDefaultLocale;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Locale2Column {
                get {
                    return this.columnLocale2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Locale3Column {
                get {
                    return this.columnLocale3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Locale4Column {
                get {
                    return this.columnLocale4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ServertypeColumn {
                get {
                    return this.columnServertype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HierachieSeparatorColumn {
                get {
                    return this.columnHierachieSeparator;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DebugModeColumn {
                get {
                    return this.columnDebugMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DebugFileNameColumn {
                get {
                    return this.columnDebugFileName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AppendToDebugFileColumn {
                get {
                    return this.columnAppendToDebugFile;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastUpdateColumn {
                get {
                    return this.columnLastUpdate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TestmodeColumn {
                get {
                    return this.columnTestmode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBFormatColumn {
                get {
                    return this.columnDBFormat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OptReadModbusColumn {
                get {
                    return this.columnOptReadModbus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HisModeColumn {
                get {
                    return this.columnHisMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TestmodeItemDelayColumn {
                get {
                    return this.columnTestmodeItemDelay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SleepAfterReadColumn {
                get {
                    return this.columnSleepAfterRead;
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
            public ConfigurationRow this[int index] {
                get {
                    return ((ConfigurationRow)(this.Rows[index]));
                }
            }

            public event ConfigurationRowChangeEventHandler ConfigurationRowChanging;

            public event ConfigurationRowChangeEventHandler ConfigurationRowChanged;

            public event ConfigurationRowChangeEventHandler ConfigurationRowDeleting;

            public event ConfigurationRowChangeEventHandler ConfigurationRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddConfigurationRow(ConfigurationRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRow AddConfigurationRow(string DefaultLocale, string Locale2, string Locale3, string Locale4, string Servertype, string HierachieSeparator, int DebugMode, string DebugFileName, bool AppendToDebugFile, global::System.DateTime LastUpdate, byte Testmode, int DBFormat, bool OptReadModbus, uint HisMode, int TestmodeItemDelay, int SleepAfterRead) {
                ConfigurationRow rowConfigurationRow = ((ConfigurationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DefaultLocale,
                        Locale2,
                        Locale3,
                        Locale4,
                        Servertype,
                        HierachieSeparator,
                        DebugMode,
                        DebugFileName,
                        AppendToDebugFile,
                        LastUpdate,
                        Testmode,
                        DBFormat,
                        OptReadModbus,
                        HisMode,
                        TestmodeItemDelay,
                        SleepAfterRead};
                rowConfigurationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowConfigurationRow);
                return rowConfigurationRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ConfigurationDataTable cln = ((ConfigurationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConfigurationDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDefaultLocale = base.Columns["DefaultLocale"];
                this.columnLocale2 = base.Columns["Locale2"];
                this.columnLocale3 = base.Columns["Locale3"];
                this.columnLocale4 = base.Columns["Locale4"];
                this.columnServertype = base.Columns["Servertype"];
                this.columnHierachieSeparator = base.Columns["HierachieSeparator"];
                this.columnDebugMode = base.Columns["DebugMode"];
                this.columnDebugFileName = base.Columns["DebugFileName"];
                this.columnAppendToDebugFile = base.Columns["AppendToDebugFile"];
                this.columnLastUpdate = base.Columns["LastUpdate"];
                this.columnTestmode = base.Columns["Testmode"];
                this.columnDBFormat = base.Columns["DBFormat"];
                this.columnOptReadModbus = base.Columns["OptReadModbus"];
                this.columnHisMode = base.Columns["HisMode"];
                this.columnTestmodeItemDelay = base.Columns["TestmodeItemDelay"];
                this.columnSleepAfterRead = base.Columns["SleepAfterRead"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDefaultLocale = new global::System.Data.DataColumn("DefaultLocale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultLocale);
                this.columnLocale2 = new global::System.Data.DataColumn("Locale2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocale2);
                this.columnLocale3 = new global::System.Data.DataColumn("Locale3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocale3);
                this.columnLocale4 = new global::System.Data.DataColumn("Locale4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocale4);
                this.columnServertype = new global::System.Data.DataColumn("Servertype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServertype);
                this.columnHierachieSeparator = new global::System.Data.DataColumn("HierachieSeparator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHierachieSeparator);
                this.columnDebugMode = new global::System.Data.DataColumn("DebugMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebugMode);
                this.columnDebugFileName = new global::System.Data.DataColumn("DebugFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebugFileName);
                this.columnAppendToDebugFile = new global::System.Data.DataColumn("AppendToDebugFile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppendToDebugFile);
                this.columnLastUpdate = new global::System.Data.DataColumn("LastUpdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdate);
                this.columnTestmode = new global::System.Data.DataColumn("Testmode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestmode);
                this.columnDBFormat = new global::System.Data.DataColumn("DBFormat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBFormat);
                this.columnOptReadModbus = new global::System.Data.DataColumn("OptReadModbus", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptReadModbus);
                this.columnHisMode = new global::System.Data.DataColumn("HisMode", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHisMode);
                this.columnTestmodeItemDelay = new global::System.Data.DataColumn("TestmodeItemDelay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestmodeItemDelay);
                this.columnSleepAfterRead = new global::System.Data.DataColumn("SleepAfterRead", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSleepAfterRead);
                this.columnDefaultLocale.AllowDBNull = false;
                this.columnServertype.AllowDBNull = false;
                this.columnHierachieSeparator.AllowDBNull = false;
                this.columnDebugMode.AllowDBNull = false;
                this.columnDebugFileName.AllowDBNull = false;
                this.columnAppendToDebugFile.AllowDBNull = false;
                this.columnLastUpdate.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRow NewConfigurationRow() {
                return ((ConfigurationRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConfigurationRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConfigurationRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ConfigurationRowChanged != null)) {
                    this.ConfigurationRowChanged(this, new ConfigurationRowChangeEvent(((ConfigurationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ConfigurationRowChanging != null)) {
                    this.ConfigurationRowChanging(this, new ConfigurationRowChangeEvent(((ConfigurationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ConfigurationRowDeleted != null)) {
                    this.ConfigurationRowDeleted(this, new ConfigurationRowChangeEvent(((ConfigurationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ConfigurationRowDeleting != null)) {
                    this.ConfigurationRowDeleting(this, new ConfigurationRowChangeEvent(((ConfigurationRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveConfigurationRow(ConfigurationRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaConfig ds = new XMLSchemaConfig();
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
                attribute2.FixedValue = "ConfigurationDataTable";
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
        public partial class StandardDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnActiveProject;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StandardDataTable() {
                this.TableName = "Standard";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StandardDataTable(global::System.Data.DataTable table) {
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
            protected StandardDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveProjectColumn {
                get {
                    return this.columnActiveProject;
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
            public StandardRow this[int index] {
                get {
                    return ((StandardRow)(this.Rows[index]));
                }
            }

            public event StandardRowChangeEventHandler StandardRowChanging;

            public event StandardRowChangeEventHandler StandardRowChanged;

            public event StandardRowChangeEventHandler StandardRowDeleting;

            public event StandardRowChangeEventHandler StandardRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStandardRow(StandardRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StandardRow AddStandardRow(string ActiveProject) {
                StandardRow rowStandardRow = ((StandardRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ActiveProject};
                rowStandardRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStandardRow);
                return rowStandardRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StandardDataTable cln = ((StandardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StandardDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnActiveProject = base.Columns["ActiveProject"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnActiveProject = new global::System.Data.DataColumn("ActiveProject", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveProject);
                this.columnActiveProject.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StandardRow NewStandardRow() {
                return ((StandardRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StandardRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StandardRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StandardRowChanged != null)) {
                    this.StandardRowChanged(this, new StandardRowChangeEvent(((StandardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StandardRowChanging != null)) {
                    this.StandardRowChanging(this, new StandardRowChangeEvent(((StandardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StandardRowDeleted != null)) {
                    this.StandardRowDeleted(this, new StandardRowChangeEvent(((StandardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StandardRowDeleting != null)) {
                    this.StandardRowDeleting(this, new StandardRowChangeEvent(((StandardRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStandardRow(StandardRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaConfig ds = new XMLSchemaConfig();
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
                attribute2.FixedValue = "StandardDataTable";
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
        public partial class ProjectDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProjectName;

            private global::System.Data.DataColumn columnAuthor;

            private global::System.Data.DataColumn columnProjectDir;

            private global::System.Data.DataColumn columnDataDir;

            private global::System.Data.DataColumn columnHistoryDir;

            private global::System.Data.DataColumn columnAlarmDir;

            private global::System.Data.DataColumn columnBatchDir;

            private global::System.Data.DataColumn columnReportDir;

            private global::System.Data.DataColumn columnGraphicDir;

            private global::System.Data.DataColumn columnLastUpdate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectDataTable() {
                this.TableName = "Project";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectDataTable(global::System.Data.DataTable table) {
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
            protected ProjectDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectNameColumn {
                get {
                    return this.columnProjectName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorColumn {
                get {
                    return this.columnAuthor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectDirColumn {
                get {
                    return this.columnProjectDir;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataDirColumn {
                get {
                    return this.columnDataDir;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HistoryDirColumn {
                get {
                    return this.columnHistoryDir;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlarmDirColumn {
                get {
                    return this.columnAlarmDir;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchDirColumn {
                get {
                    return this.columnBatchDir;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportDirColumn {
                get {
                    return this.columnReportDir;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GraphicDirColumn {
                get {
                    return this.columnGraphicDir;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastUpdateColumn {
                get {
                    return this.columnLastUpdate;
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
            public ProjectRow this[int index] {
                get {
                    return ((ProjectRow)(this.Rows[index]));
                }
            }

            public event ProjectRowChangeEventHandler ProjectRowChanging;

            public event ProjectRowChangeEventHandler ProjectRowChanged;

            public event ProjectRowChangeEventHandler ProjectRowDeleting;

            public event ProjectRowChangeEventHandler ProjectRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProjectRow(ProjectRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow AddProjectRow(string ProjectName, string Author, string ProjectDir, string DataDir, string HistoryDir, string AlarmDir, string BatchDir, string ReportDir, string GraphicDir, global::System.DateTime LastUpdate) {
                ProjectRow rowProjectRow = ((ProjectRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjectName,
                        Author,
                        ProjectDir,
                        DataDir,
                        HistoryDir,
                        AlarmDir,
                        BatchDir,
                        ReportDir,
                        GraphicDir,
                        LastUpdate};
                rowProjectRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProjectRow);
                return rowProjectRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProjectDataTable cln = ((ProjectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProjectDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjectName = base.Columns["ProjectName"];
                this.columnAuthor = base.Columns["Author"];
                this.columnProjectDir = base.Columns["ProjectDir"];
                this.columnDataDir = base.Columns["DataDir"];
                this.columnHistoryDir = base.Columns["HistoryDir"];
                this.columnAlarmDir = base.Columns["AlarmDir"];
                this.columnBatchDir = base.Columns["BatchDir"];
                this.columnReportDir = base.Columns["ReportDir"];
                this.columnGraphicDir = base.Columns["GraphicDir"];
                this.columnLastUpdate = base.Columns["LastUpdate"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjectName = new global::System.Data.DataColumn("ProjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectName);
                this.columnAuthor = new global::System.Data.DataColumn("Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthor);
                this.columnProjectDir = new global::System.Data.DataColumn("ProjectDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectDir);
                this.columnDataDir = new global::System.Data.DataColumn("DataDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataDir);
                this.columnHistoryDir = new global::System.Data.DataColumn("HistoryDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistoryDir);
                this.columnAlarmDir = new global::System.Data.DataColumn("AlarmDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmDir);
                this.columnBatchDir = new global::System.Data.DataColumn("BatchDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchDir);
                this.columnReportDir = new global::System.Data.DataColumn("ReportDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportDir);
                this.columnGraphicDir = new global::System.Data.DataColumn("GraphicDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGraphicDir);
                this.columnLastUpdate = new global::System.Data.DataColumn("LastUpdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdate);
                this.columnProjectName.AllowDBNull = false;
                this.columnAuthor.AllowDBNull = false;
                this.columnProjectDir.AllowDBNull = false;
                this.columnDataDir.AllowDBNull = false;
                this.columnHistoryDir.AllowDBNull = false;
                this.columnAlarmDir.AllowDBNull = false;
                this.columnBatchDir.AllowDBNull = false;
                this.columnReportDir.AllowDBNull = false;
                this.columnGraphicDir.AllowDBNull = false;
                this.columnLastUpdate.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow NewProjectRow() {
                return ((ProjectRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProjectRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProjectRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProjectRowChanged != null)) {
                    this.ProjectRowChanged(this, new ProjectRowChangeEvent(((ProjectRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProjectRowChanging != null)) {
                    this.ProjectRowChanging(this, new ProjectRowChangeEvent(((ProjectRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProjectRowDeleted != null)) {
                    this.ProjectRowDeleted(this, new ProjectRowChangeEvent(((ProjectRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProjectRowDeleting != null)) {
                    this.ProjectRowDeleting(this, new ProjectRowChangeEvent(((ProjectRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProjectRow(ProjectRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaConfig ds = new XMLSchemaConfig();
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
                attribute2.FixedValue = "ProjectDataTable";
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
        public partial class LineChartDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProjectName;

            private global::System.Data.DataColumn columnChartBackColor;

            private global::System.Data.DataColumn columnChartBorder;

            private global::System.Data.DataColumn columnPlotBackcolor;

            private global::System.Data.DataColumn columnFontName;

            private global::System.Data.DataColumn columnFontSize;

            private global::System.Data.DataColumn columnFontUnit;

            private global::System.Data.DataColumn columnBold;

            private global::System.Data.DataColumn columnGdiCharset;

            private global::System.Data.DataColumn columnGdiVerticalFont;

            private global::System.Data.DataColumn columnItalic;

            private global::System.Data.DataColumn columnStrikeout;

            private global::System.Data.DataColumn columnUnderline;

            private global::System.Data.DataColumn columnFooterVisible;

            private global::System.Data.DataColumn columnFooterPosition;

            private global::System.Data.DataColumn columnHeaderVisible;

            private global::System.Data.DataColumn columnHeaderPosition;

            private global::System.Data.DataColumn columnLegendVisible;

            private global::System.Data.DataColumn columnLegendPosition;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineChartDataTable() {
                this.TableName = "LineChart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LineChartDataTable(global::System.Data.DataTable table) {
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
            protected LineChartDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectNameColumn {
                get {
                    return this.columnProjectName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChartBackColorColumn {
                get {
                    return this.columnChartBackColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChartBorderColumn {
                get {
                    return this.columnChartBorder;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlotBackcolorColumn {
                get {
                    return this.columnPlotBackcolor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FontNameColumn {
                get {
                    return this.columnFontName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FontSizeColumn {
                get {
                    return this.columnFontSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FontUnitColumn {
                get {
                    return this.columnFontUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoldColumn {
                get {
                    return this.columnBold;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GdiCharsetColumn {
                get {
                    return this.columnGdiCharset;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GdiVerticalFontColumn {
                get {
                    return this.columnGdiVerticalFont;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItalicColumn {
                get {
                    return this.columnItalic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeoutColumn {
                get {
                    return this.columnStrikeout;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnderlineColumn {
                get {
                    return this.columnUnderline;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FooterVisibleColumn {
                get {
                    return this.columnFooterVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FooterPositionColumn {
                get {
                    return this.columnFooterPosition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeaderVisibleColumn {
                get {
                    return this.columnHeaderVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeaderPositionColumn {
                get {
                    return this.columnHeaderPosition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LegendVisibleColumn {
                get {
                    return this.columnLegendVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LegendPositionColumn {
                get {
                    return this.columnLegendPosition;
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
            public LineChartRow this[int index] {
                get {
                    return ((LineChartRow)(this.Rows[index]));
                }
            }

            public event LineChartRowChangeEventHandler LineChartRowChanging;

            public event LineChartRowChangeEventHandler LineChartRowChanged;

            public event LineChartRowChangeEventHandler LineChartRowDeleting;

            public event LineChartRowChangeEventHandler LineChartRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLineChartRow(LineChartRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineChartRow AddLineChartRow(string ProjectName, string ChartBackColor, string ChartBorder, string PlotBackcolor, string FontName, float FontSize, string FontUnit, bool Bold, byte GdiCharset, bool GdiVerticalFont, bool Italic, bool Strikeout, bool Underline, bool FooterVisible, string FooterPosition, bool HeaderVisible, string HeaderPosition, bool LegendVisible, string LegendPosition) {
                LineChartRow rowLineChartRow = ((LineChartRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjectName,
                        ChartBackColor,
                        ChartBorder,
                        PlotBackcolor,
                        FontName,
                        FontSize,
                        FontUnit,
                        Bold,
                        GdiCharset,
                        GdiVerticalFont,
                        Italic,
                        Strikeout,
                        Underline,
                        FooterVisible,
                        FooterPosition,
                        HeaderVisible,
                        HeaderPosition,
                        LegendVisible,
                        LegendPosition};
                rowLineChartRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLineChartRow);
                return rowLineChartRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LineChartDataTable cln = ((LineChartDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LineChartDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjectName = base.Columns["ProjectName"];
                this.columnChartBackColor = base.Columns["ChartBackColor"];
                this.columnChartBorder = base.Columns["ChartBorder"];
                this.columnPlotBackcolor = base.Columns["PlotBackcolor"];
                this.columnFontName = base.Columns["FontName"];
                this.columnFontSize = base.Columns["FontSize"];
                this.columnFontUnit = base.Columns["FontUnit"];
                this.columnBold = base.Columns["Bold"];
                this.columnGdiCharset = base.Columns["GdiCharset"];
                this.columnGdiVerticalFont = base.Columns["GdiVerticalFont"];
                this.columnItalic = base.Columns["Italic"];
                this.columnStrikeout = base.Columns["Strikeout"];
                this.columnUnderline = base.Columns["Underline"];
                this.columnFooterVisible = base.Columns["FooterVisible"];
                this.columnFooterPosition = base.Columns["FooterPosition"];
                this.columnHeaderVisible = base.Columns["HeaderVisible"];
                this.columnHeaderPosition = base.Columns["HeaderPosition"];
                this.columnLegendVisible = base.Columns["LegendVisible"];
                this.columnLegendPosition = base.Columns["LegendPosition"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjectName = new global::System.Data.DataColumn("ProjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectName);
                this.columnChartBackColor = new global::System.Data.DataColumn("ChartBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChartBackColor);
                this.columnChartBorder = new global::System.Data.DataColumn("ChartBorder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChartBorder);
                this.columnPlotBackcolor = new global::System.Data.DataColumn("PlotBackcolor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlotBackcolor);
                this.columnFontName = new global::System.Data.DataColumn("FontName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontName);
                this.columnFontSize = new global::System.Data.DataColumn("FontSize", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSize);
                this.columnFontUnit = new global::System.Data.DataColumn("FontUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontUnit);
                this.columnBold = new global::System.Data.DataColumn("Bold", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBold);
                this.columnGdiCharset = new global::System.Data.DataColumn("GdiCharset", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGdiCharset);
                this.columnGdiVerticalFont = new global::System.Data.DataColumn("GdiVerticalFont", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGdiVerticalFont);
                this.columnItalic = new global::System.Data.DataColumn("Italic", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItalic);
                this.columnStrikeout = new global::System.Data.DataColumn("Strikeout", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeout);
                this.columnUnderline = new global::System.Data.DataColumn("Underline", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnderline);
                this.columnFooterVisible = new global::System.Data.DataColumn("FooterVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFooterVisible);
                this.columnFooterPosition = new global::System.Data.DataColumn("FooterPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFooterPosition);
                this.columnHeaderVisible = new global::System.Data.DataColumn("HeaderVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeaderVisible);
                this.columnHeaderPosition = new global::System.Data.DataColumn("HeaderPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeaderPosition);
                this.columnLegendVisible = new global::System.Data.DataColumn("LegendVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegendVisible);
                this.columnLegendPosition = new global::System.Data.DataColumn("LegendPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegendPosition);
                this.columnProjectName.AllowDBNull = false;
                this.columnChartBackColor.AllowDBNull = false;
                this.columnChartBorder.AllowDBNull = false;
                this.columnPlotBackcolor.AllowDBNull = false;
                this.columnFontName.AllowDBNull = false;
                this.columnFontSize.AllowDBNull = false;
                this.columnFontUnit.AllowDBNull = false;
                this.columnBold.AllowDBNull = false;
                this.columnGdiCharset.AllowDBNull = false;
                this.columnGdiVerticalFont.AllowDBNull = false;
                this.columnItalic.AllowDBNull = false;
                this.columnStrikeout.AllowDBNull = false;
                this.columnUnderline.AllowDBNull = false;
                this.columnFooterVisible.AllowDBNull = false;
                this.columnFooterPosition.AllowDBNull = false;
                this.columnHeaderVisible.AllowDBNull = false;
                this.columnHeaderPosition.AllowDBNull = false;
                this.columnLegendVisible.AllowDBNull = false;
                this.columnLegendPosition.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineChartRow NewLineChartRow() {
                return ((LineChartRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LineChartRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LineChartRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LineChartRowChanged != null)) {
                    this.LineChartRowChanged(this, new LineChartRowChangeEvent(((LineChartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LineChartRowChanging != null)) {
                    this.LineChartRowChanging(this, new LineChartRowChangeEvent(((LineChartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LineChartRowDeleted != null)) {
                    this.LineChartRowDeleted(this, new LineChartRowChangeEvent(((LineChartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LineChartRowDeleting != null)) {
                    this.LineChartRowDeleting(this, new LineChartRowChangeEvent(((LineChartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLineChartRow(LineChartRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaConfig ds = new XMLSchemaConfig();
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
                attribute2.FixedValue = "LineChartDataTable";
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
        public partial class BarChartDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProjectName;

            private global::System.Data.DataColumn columnChartBackColor;

            private global::System.Data.DataColumn columnChartBorder;

            private global::System.Data.DataColumn columnFontName;

            private global::System.Data.DataColumn columnFontSize;

            private global::System.Data.DataColumn columnFontUnit;

            private global::System.Data.DataColumn columnBold;

            private global::System.Data.DataColumn columnGdiCharset;

            private global::System.Data.DataColumn columnGdiVerticalFont;

            private global::System.Data.DataColumn columnItalic;

            private global::System.Data.DataColumn columnStrikeout;

            private global::System.Data.DataColumn columnUnderline;

            private global::System.Data.DataColumn columnStandardColor;

            private global::System.Data.DataColumn columnErrorColor;

            private global::System.Data.DataColumn columnLoLoAlarmColor;

            private global::System.Data.DataColumn columnLoAlarmColor;

            private global::System.Data.DataColumn columnHiAlarmColor;

            private global::System.Data.DataColumn columnHiHiAlarmColor;

            private global::System.Data.DataColumn columnFooterVisible;

            private global::System.Data.DataColumn columnFooterPosition;

            private global::System.Data.DataColumn columnHeaderVisible;

            private global::System.Data.DataColumn columnHeaderPosition;

            private global::System.Data.DataColumn columnLegendVisible;

            private global::System.Data.DataColumn columnLegendPosition;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BarChartDataTable() {
                this.TableName = "BarChart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BarChartDataTable(global::System.Data.DataTable table) {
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
            protected BarChartDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectNameColumn {
                get {
                    return this.columnProjectName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChartBackColorColumn {
                get {
                    return this.columnChartBackColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChartBorderColumn {
                get {
                    return this.columnChartBorder;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FontNameColumn {
                get {
                    return this.columnFontName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FontSizeColumn {
                get {
                    return this.columnFontSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FontUnitColumn {
                get {
                    return this.columnFontUnit;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoldColumn {
                get {
                    return this.columnBold;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GdiCharsetColumn {
                get {
                    return this.columnGdiCharset;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GdiVerticalFontColumn {
                get {
                    return this.columnGdiVerticalFont;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItalicColumn {
                get {
                    return this.columnItalic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StrikeoutColumn {
                get {
                    return this.columnStrikeout;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnderlineColumn {
                get {
                    return this.columnUnderline;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StandardColorColumn {
                get {
                    return this.columnStandardColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ErrorColorColumn {
                get {
                    return this.columnErrorColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoLoAlarmColorColumn {
                get {
                    return this.columnLoLoAlarmColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoAlarmColorColumn {
                get {
                    return this.columnLoAlarmColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HiAlarmColorColumn {
                get {
                    return this.columnHiAlarmColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HiHiAlarmColorColumn {
                get {
                    return this.columnHiHiAlarmColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FooterVisibleColumn {
                get {
                    return this.columnFooterVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FooterPositionColumn {
                get {
                    return this.columnFooterPosition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeaderVisibleColumn {
                get {
                    return this.columnHeaderVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeaderPositionColumn {
                get {
                    return this.columnHeaderPosition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LegendVisibleColumn {
                get {
                    return this.columnLegendVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LegendPositionColumn {
                get {
                    return this.columnLegendPosition;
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
            public BarChartRow this[int index] {
                get {
                    return ((BarChartRow)(this.Rows[index]));
                }
            }

            public event BarChartRowChangeEventHandler BarChartRowChanging;

            public event BarChartRowChangeEventHandler BarChartRowChanged;

            public event BarChartRowChangeEventHandler BarChartRowDeleting;

            public event BarChartRowChangeEventHandler BarChartRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBarChartRow(BarChartRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BarChartRow AddBarChartRow(string ProjectName, string ChartBackColor, string ChartBorder, string FontName, float FontSize, string FontUnit, bool Bold, byte GdiCharset, bool GdiVerticalFont, bool Italic, bool Strikeout, bool Underline, string StandardColor, string ErrorColor, string LoLoAlarmColor, string LoAlarmColor, string HiAlarmColor, string HiHiAlarmColor, bool FooterVisible, string FooterPosition, bool HeaderVisible, string HeaderPosition, bool LegendVisible, string LegendPosition) {
                BarChartRow rowBarChartRow = ((BarChartRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjectName,
                        ChartBackColor,
                        ChartBorder,
                        FontName,
                        FontSize,
                        FontUnit,
                        Bold,
                        GdiCharset,
                        GdiVerticalFont,
                        Italic,
                        Strikeout,
                        Underline,
                        StandardColor,
                        ErrorColor,
                        LoLoAlarmColor,
                        LoAlarmColor,
                        HiAlarmColor,
                        HiHiAlarmColor,
                        FooterVisible,
                        FooterPosition,
                        HeaderVisible,
                        HeaderPosition,
                        LegendVisible,
                        LegendPosition};
                rowBarChartRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBarChartRow);
                return rowBarChartRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BarChartDataTable cln = ((BarChartDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BarChartDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjectName = base.Columns["ProjectName"];
                this.columnChartBackColor = base.Columns["ChartBackColor"];
                this.columnChartBorder = base.Columns["ChartBorder"];
                this.columnFontName = base.Columns["FontName"];
                this.columnFontSize = base.Columns["FontSize"];
                this.columnFontUnit = base.Columns["FontUnit"];
                this.columnBold = base.Columns["Bold"];
                this.columnGdiCharset = base.Columns["GdiCharset"];
                this.columnGdiVerticalFont = base.Columns["GdiVerticalFont"];
                this.columnItalic = base.Columns["Italic"];
                this.columnStrikeout = base.Columns["Strikeout"];
                this.columnUnderline = base.Columns["Underline"];
                this.columnStandardColor = base.Columns["StandardColor"];
                this.columnErrorColor = base.Columns["ErrorColor"];
                this.columnLoLoAlarmColor = base.Columns["LoLoAlarmColor"];
                this.columnLoAlarmColor = base.Columns["LoAlarmColor"];
                this.columnHiAlarmColor = base.Columns["HiAlarmColor"];
                this.columnHiHiAlarmColor = base.Columns["HiHiAlarmColor"];
                this.columnFooterVisible = base.Columns["FooterVisible"];
                this.columnFooterPosition = base.Columns["FooterPosition"];
                this.columnHeaderVisible = base.Columns["HeaderVisible"];
                this.columnHeaderPosition = base.Columns["HeaderPosition"];
                this.columnLegendVisible = base.Columns["LegendVisible"];
                this.columnLegendPosition = base.Columns["LegendPosition"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjectName = new global::System.Data.DataColumn("ProjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectName);
                this.columnChartBackColor = new global::System.Data.DataColumn("ChartBackColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChartBackColor);
                this.columnChartBorder = new global::System.Data.DataColumn("ChartBorder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChartBorder);
                this.columnFontName = new global::System.Data.DataColumn("FontName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontName);
                this.columnFontSize = new global::System.Data.DataColumn("FontSize", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontSize);
                this.columnFontUnit = new global::System.Data.DataColumn("FontUnit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFontUnit);
                this.columnBold = new global::System.Data.DataColumn("Bold", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBold);
                this.columnGdiCharset = new global::System.Data.DataColumn("GdiCharset", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGdiCharset);
                this.columnGdiVerticalFont = new global::System.Data.DataColumn("GdiVerticalFont", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGdiVerticalFont);
                this.columnItalic = new global::System.Data.DataColumn("Italic", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItalic);
                this.columnStrikeout = new global::System.Data.DataColumn("Strikeout", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStrikeout);
                this.columnUnderline = new global::System.Data.DataColumn("Underline", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnderline);
                this.columnStandardColor = new global::System.Data.DataColumn("StandardColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStandardColor);
                this.columnErrorColor = new global::System.Data.DataColumn("ErrorColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorColor);
                this.columnLoLoAlarmColor = new global::System.Data.DataColumn("LoLoAlarmColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoLoAlarmColor);
                this.columnLoAlarmColor = new global::System.Data.DataColumn("LoAlarmColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoAlarmColor);
                this.columnHiAlarmColor = new global::System.Data.DataColumn("HiAlarmColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHiAlarmColor);
                this.columnHiHiAlarmColor = new global::System.Data.DataColumn("HiHiAlarmColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHiHiAlarmColor);
                this.columnFooterVisible = new global::System.Data.DataColumn("FooterVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFooterVisible);
                this.columnFooterPosition = new global::System.Data.DataColumn("FooterPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFooterPosition);
                this.columnHeaderVisible = new global::System.Data.DataColumn("HeaderVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeaderVisible);
                this.columnHeaderPosition = new global::System.Data.DataColumn("HeaderPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeaderPosition);
                this.columnLegendVisible = new global::System.Data.DataColumn("LegendVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegendVisible);
                this.columnLegendPosition = new global::System.Data.DataColumn("LegendPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegendPosition);
                this.columnProjectName.AllowDBNull = false;
                this.columnChartBackColor.AllowDBNull = false;
                this.columnChartBorder.AllowDBNull = false;
                this.columnFontName.AllowDBNull = false;
                this.columnFontSize.AllowDBNull = false;
                this.columnFontUnit.AllowDBNull = false;
                this.columnBold.AllowDBNull = false;
                this.columnGdiCharset.AllowDBNull = false;
                this.columnGdiVerticalFont.AllowDBNull = false;
                this.columnItalic.AllowDBNull = false;
                this.columnStrikeout.AllowDBNull = false;
                this.columnUnderline.AllowDBNull = false;
                this.columnStandardColor.AllowDBNull = false;
                this.columnErrorColor.AllowDBNull = false;
                this.columnLoLoAlarmColor.AllowDBNull = false;
                this.columnLoAlarmColor.AllowDBNull = false;
                this.columnHiAlarmColor.AllowDBNull = false;
                this.columnHiHiAlarmColor.AllowDBNull = false;
                this.columnFooterVisible.AllowDBNull = false;
                this.columnFooterPosition.AllowDBNull = false;
                this.columnHeaderVisible.AllowDBNull = false;
                this.columnHeaderPosition.AllowDBNull = false;
                this.columnLegendVisible.AllowDBNull = false;
                this.columnLegendPosition.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BarChartRow NewBarChartRow() {
                return ((BarChartRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BarChartRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BarChartRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BarChartRowChanged != null)) {
                    this.BarChartRowChanged(this, new BarChartRowChangeEvent(((BarChartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BarChartRowChanging != null)) {
                    this.BarChartRowChanging(this, new BarChartRowChangeEvent(((BarChartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BarChartRowDeleted != null)) {
                    this.BarChartRowDeleted(this, new BarChartRowChangeEvent(((BarChartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BarChartRowDeleting != null)) {
                    this.BarChartRowDeleting(this, new BarChartRowChangeEvent(((BarChartRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBarChartRow(BarChartRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaConfig ds = new XMLSchemaConfig();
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
                attribute2.FixedValue = "BarChartDataTable";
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
        public partial class SingleLineDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProjectName;

            private global::System.Data.DataColumn columnLineNo;

            private global::System.Data.DataColumn columnLineColor;

            private global::System.Data.DataColumn columnLinePattern;

            private global::System.Data.DataColumn columnLineThickness;

            private global::System.Data.DataColumn columnSymbolShape;

            private global::System.Data.DataColumn columnSymbolColor;

            private global::System.Data.DataColumn columnSymbolSize;

            private global::System.Data.DataColumn columnSymbolOutline;

            private global::System.Data.DataColumn columnLoLoAlarmZoneVisible;

            private global::System.Data.DataColumn columnLoLoAlarmZoneColor;

            private global::System.Data.DataColumn columnLoLOAlarmZoneShape;

            private global::System.Data.DataColumn columnLoAlarmZoneVisible;

            private global::System.Data.DataColumn columnLoAlarmZoneColor;

            private global::System.Data.DataColumn columnLoAlarmZoneShape;

            private global::System.Data.DataColumn columnHiAlarmZoneVisible;

            private global::System.Data.DataColumn columnHiAlarmZoneColor;

            private global::System.Data.DataColumn columnHiAlarmZoneShape;

            private global::System.Data.DataColumn columnHiHiAlarmZoneVisible;

            private global::System.Data.DataColumn columnHiHiAlarmZoneColor;

            private global::System.Data.DataColumn columnHiHiAlarmZoneShape;

            private global::System.Data.DataColumn columnLinetype;

            private global::System.Data.DataColumn columnFilltype;

            private global::System.Data.DataColumn columnColorArea;

            private global::System.Data.DataColumn columnColorPattern;

            private global::System.Data.DataColumn columnPatterntype;

            private global::System.Data.DataColumn columnFitstyle;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SingleLineDataTable() {
                this.TableName = "SingleLine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SingleLineDataTable(global::System.Data.DataTable table) {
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
            protected SingleLineDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectNameColumn {
                get {
                    return this.columnProjectName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineNoColumn {
                get {
                    return this.columnLineNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineColorColumn {
                get {
                    return this.columnLineColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinePatternColumn {
                get {
                    return this.columnLinePattern;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineThicknessColumn {
                get {
                    return this.columnLineThickness;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolShapeColumn {
                get {
                    return this.columnSymbolShape;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolColorColumn {
                get {
                    return this.columnSymbolColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolSizeColumn {
                get {
                    return this.columnSymbolSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SymbolOutlineColumn {
                get {
                    return this.columnSymbolOutline;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoLoAlarmZoneVisibleColumn {
                get {
                    return this.columnLoLoAlarmZoneVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoLoAlarmZoneColorColumn {
                get {
                    return this.columnLoLoAlarmZoneColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoLOAlarmZoneShapeColumn {
                get {
                    return this.columnLoLOAlarmZoneShape;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoAlarmZoneVisibleColumn {
                get {
                    return this.columnLoAlarmZoneVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoAlarmZoneColorColumn {
                get {
                    return this.columnLoAlarmZoneColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoAlarmZoneShapeColumn {
                get {
                    return this.columnLoAlarmZoneShape;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HiAlarmZoneVisibleColumn {
                get {
                    return this.columnHiAlarmZoneVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HiAlarmZoneColorColumn {
                get {
                    return this.columnHiAlarmZoneColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HiAlarmZoneShapeColumn {
                get {
                    return this.columnHiAlarmZoneShape;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HiHiAlarmZoneVisibleColumn {
                get {
                    return this.columnHiHiAlarmZoneVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HiHiAlarmZoneColorColumn {
                get {
                    return this.columnHiHiAlarmZoneColor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HiHiAlarmZoneShapeColumn {
                get {
                    return this.columnHiHiAlarmZoneShape;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinetypeColumn {
                get {
                    return this.columnLinetype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FilltypeColumn {
                get {
                    return this.columnFilltype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColorAreaColumn {
                get {
                    return this.columnColorArea;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColorPatternColumn {
                get {
                    return this.columnColorPattern;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PatterntypeColumn {
                get {
                    return this.columnPatterntype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FitstyleColumn {
                get {
                    return this.columnFitstyle;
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
            public SingleLineRow this[int index] {
                get {
                    return ((SingleLineRow)(this.Rows[index]));
                }
            }

            public event SingleLineRowChangeEventHandler SingleLineRowChanging;

            public event SingleLineRowChangeEventHandler SingleLineRowChanged;

            public event SingleLineRowChangeEventHandler SingleLineRowDeleting;

            public event SingleLineRowChangeEventHandler SingleLineRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSingleLineRow(SingleLineRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SingleLineRow AddSingleLineRow(string ProjectName, sbyte LineNo, string LineColor, string LinePattern, int LineThickness, string SymbolShape, string SymbolColor, int SymbolSize, bool SymbolOutline, bool LoLoAlarmZoneVisible, string LoLoAlarmZoneColor, string LoLOAlarmZoneShape, bool LoAlarmZoneVisible, string LoAlarmZoneColor, string LoAlarmZoneShape, bool HiAlarmZoneVisible, string HiAlarmZoneColor, string HiAlarmZoneShape, bool HiHiAlarmZoneVisible, string HiHiAlarmZoneColor, string HiHiAlarmZoneShape, string Linetype, string Filltype, string ColorArea, string ColorPattern, string Patterntype, string Fitstyle) {
                SingleLineRow rowSingleLineRow = ((SingleLineRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjectName,
                        LineNo,
                        LineColor,
                        LinePattern,
                        LineThickness,
                        SymbolShape,
                        SymbolColor,
                        SymbolSize,
                        SymbolOutline,
                        LoLoAlarmZoneVisible,
                        LoLoAlarmZoneColor,
                        LoLOAlarmZoneShape,
                        LoAlarmZoneVisible,
                        LoAlarmZoneColor,
                        LoAlarmZoneShape,
                        HiAlarmZoneVisible,
                        HiAlarmZoneColor,
                        HiAlarmZoneShape,
                        HiHiAlarmZoneVisible,
                        HiHiAlarmZoneColor,
                        HiHiAlarmZoneShape,
                        Linetype,
                        Filltype,
                        ColorArea,
                        ColorPattern,
                        Patterntype,
                        Fitstyle};
                rowSingleLineRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSingleLineRow);
                return rowSingleLineRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SingleLineDataTable cln = ((SingleLineDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SingleLineDataTable();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PELRAVELClientDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnProjectName;

            private global::System.Data.DataColumn columnStartApplication;

            private global::System.Data.DataColumn columnMI_EditVisible;

            private global::System.Data.DataColumn columnProgID_URL;

            private global::System.Data.DataColumn columnMachineName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PELRAVELClientDataTable() {
                this.TableName = "PELRAVELClient";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PELRAVELClientDataTable(global::System.Data.DataTable table) {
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
            protected PELRAVELClientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectNameColumn {
                get {
                    return this.columnProjectName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartApplicationColumn {
                get {
                    return this.columnStartApplication;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MI_EditVisibleColumn {
                get {
                    return this.columnMI_EditVisible;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProgID_URLColumn {
                get {
                    return this.columnProgID_URL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MachineNameColumn {
                get {
                    return this.columnMachineName;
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
            public PELRAVELClientRow this[int index] {
                get {
                    return ((PELRAVELClientRow)(this.Rows[index]));
                }
            }

            public event PELRAVELClientRowChangeEventHandler PELRAVELClientRowChanging;

            public event PELRAVELClientRowChangeEventHandler PELRAVELClientRowChanged;

            public event PELRAVELClientRowChangeEventHandler PELRAVELClientRowDeleting;

            public event PELRAVELClientRowChangeEventHandler PELRAVELClientRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPELRAVELClientRow(PELRAVELClientRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PELRAVELClientRow AddPELRAVELClientRow(string ProjectName, string StartApplication, bool MI_EditVisible, string ProgID_URL, string MachineName) {
                PELRAVELClientRow rowPELRAVELClientRow = ((PELRAVELClientRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjectName,
                        StartApplication,
                        MI_EditVisible,
                        ProgID_URL,
                        MachineName};
                rowPELRAVELClientRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPELRAVELClientRow);
                return rowPELRAVELClientRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PELRAVELClientDataTable cln = ((PELRAVELClientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PELRAVELClientDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjectName = base.Columns["ProjectName"];
                this.columnStartApplication = base.Columns["StartApplication"];
                this.columnMI_EditVisible = base.Columns["MI_EditVisible"];
                this.columnProgID_URL = base.Columns["ProgID_URL"];
                this.columnMachineName = base.Columns["MachineName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjectName = new global::System.Data.DataColumn("ProjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectName);
                this.columnStartApplication = new global::System.Data.DataColumn("StartApplication", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartApplication);
                this.columnMI_EditVisible = new global::System.Data.DataColumn("MI_EditVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMI_EditVisible);
                this.columnProgID_URL = new global::System.Data.DataColumn("ProgID_URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgID_URL);
                this.columnMachineName = new global::System.Data.DataColumn("MachineName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMachineName);
                this.columnProjectName.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PELRAVELClientRow NewPELRAVELClientRow() {
                return ((PELRAVELClientRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PELRAVELClientRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PELRAVELClientRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PELRAVELClientRowChanged != null)) {
                    this.PELRAVELClientRowChanged(this, new PELRAVELClientRowChangeEvent(((PELRAVELClientRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PELRAVELClientRowChanging != null)) {
                    this.PELRAVELClientRowChanging(this, new PELRAVELClientRowChangeEvent(((PELRAVELClientRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PELRAVELClientRowDeleted != null)) {
                    this.PELRAVELClientRowDeleted(this, new PELRAVELClientRowChangeEvent(((PELRAVELClientRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PELRAVELClientRowDeleting != null)) {
                    this.PELRAVELClientRowDeleting(this, new PELRAVELClientRowChangeEvent(((PELRAVELClientRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePELRAVELClientRow(PELRAVELClientRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaConfig ds = new XMLSchemaConfig();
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
                attribute2.FixedValue = "PELRAVELClientDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DocumentRow : global::System.Data.DataRow {

            private DocumentDataTable tableDocument;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument = ((DocumentDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConfigurationRow : global::System.Data.DataRow {

            private ConfigurationDataTable tableConfiguration;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigurationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfiguration = ((ConfigurationDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DefaultLocale {
                get {
                    return ((string)(this[this.tableConfiguration.DefaultLocaleColumn]));
                }
                set {
                    this[this.tableConfiguration.DefaultLocaleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Locale2 {
                get {
                    try {
                        return ((string)(this[this.tableConfiguration.Locale2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Locale2 in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.Locale2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Locale3 {
                get {
                    try {
                        return ((string)(this[this.tableConfiguration.Locale3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Locale3 in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.Locale3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Locale4 {
                get {
                    try {
                        return ((string)(this[this.tableConfiguration.Locale4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Locale4 in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.Locale4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Servertype {
                get {
                    return ((string)(this[this.tableConfiguration.ServertypeColumn]));
                }
                set {
                    this[this.tableConfiguration.ServertypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HierachieSeparator {
                get {
                    return ((string)(this[this.tableConfiguration.HierachieSeparatorColumn]));
                }
                set {
                    this[this.tableConfiguration.HierachieSeparatorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DebugMode {
                get {
                    return ((int)(this[this.tableConfiguration.DebugModeColumn]));
                }
                set {
                    this[this.tableConfiguration.DebugModeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DebugFileName {
                get {
                    return ((string)(this[this.tableConfiguration.DebugFileNameColumn]));
                }
                set {
                    this[this.tableConfiguration.DebugFileNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AppendToDebugFile {
                get {
                    return ((bool)(this[this.tableConfiguration.AppendToDebugFileColumn]));
                }
                set {
                    this[this.tableConfiguration.AppendToDebugFileColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime LastUpdate {
                get {
                    return ((global::System.DateTime)(this[this.tableConfiguration.LastUpdateColumn]));
                }
                set {
                    this[this.tableConfiguration.LastUpdateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Testmode {
                get {
                    try {
                        return ((byte)(this[this.tableConfiguration.TestmodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Testmode in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.TestmodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DBFormat {
                get {
                    try {
                        return ((int)(this[this.tableConfiguration.DBFormatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DBFormat in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.DBFormatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OptReadModbus {
                get {
                    try {
                        return ((bool)(this[this.tableConfiguration.OptReadModbusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte OptReadModbus in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.OptReadModbusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint HisMode {
                get {
                    try {
                        return ((uint)(this[this.tableConfiguration.HisModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte HisMode in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.HisModeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TestmodeItemDelay {
                get {
                    try {
                        return ((int)(this[this.tableConfiguration.TestmodeItemDelayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TestmodeItemDelay in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.TestmodeItemDelayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SleepAfterRead {
                get {
                    try {
                        return ((int)(this[this.tableConfiguration.SleepAfterReadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SleepAfterRead in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.SleepAfterReadColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocale2Null() {
                return this.IsNull(this.tableConfiguration.Locale2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocale2Null() {
                this[this.tableConfiguration.Locale2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocale3Null() {
                return this.IsNull(this.tableConfiguration.Locale3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocale3Null() {
                this[this.tableConfiguration.Locale3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocale4Null() {
                return this.IsNull(this.tableConfiguration.Locale4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocale4Null() {
                this[this.tableConfiguration.Locale4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTestmodeNull() {
                return this.IsNull(this.tableConfiguration.TestmodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTestmodeNull() {
                this[this.tableConfiguration.TestmodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDBFormatNull() {
                return this.IsNull(this.tableConfiguration.DBFormatColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDBFormatNull() {
                this[this.tableConfiguration.DBFormatColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOptReadModbusNull() {
                return this.IsNull(this.tableConfiguration.OptReadModbusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOptReadModbusNull() {
                this[this.tableConfiguration.OptReadModbusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHisModeNull() {
                return this.IsNull(this.tableConfiguration.HisModeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHisModeNull() {
                this[this.tableConfiguration.HisModeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTestmodeItemDelayNull() {
                return this.IsNull(this.tableConfiguration.TestmodeItemDelayColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTestmodeItemDelayNull() {
                this[this.tableConfiguration.TestmodeItemDelayColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSleepAfterReadNull() {
                return this.IsNull(this.tableConfiguration.SleepAfterReadColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSleepAfterReadNull() {
                this[this.tableConfiguration.SleepAfterReadColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StandardRow : global::System.Data.DataRow {

            private StandardDataTable tableStandard;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StandardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStandard = ((StandardDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActiveProject {
                get {
                    return ((string)(this[this.tableStandard.ActiveProjectColumn]));
                }
                set {
                    this[this.tableStandard.ActiveProjectColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProjectRow : global::System.Data.DataRow {

            private ProjectDataTable tableProject;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProject = ((ProjectDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    return ((string)(this[this.tableProject.ProjectNameColumn]));
                }
                set {
                    this[this.tableProject.ProjectNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Author {
                get {
                    return ((string)(this[this.tableProject.AuthorColumn]));
                }
                set {
                    this[this.tableProject.AuthorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectDir {
                get {
                    return ((string)(this[this.tableProject.ProjectDirColumn]));
                }
                set {
                    this[this.tableProject.ProjectDirColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataDir {
                get {
                    return ((string)(this[this.tableProject.DataDirColumn]));
                }
                set {
                    this[this.tableProject.DataDirColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HistoryDir {
                get {
                    return ((string)(this[this.tableProject.HistoryDirColumn]));
                }
                set {
                    this[this.tableProject.HistoryDirColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AlarmDir {
                get {
                    return ((string)(this[this.tableProject.AlarmDirColumn]));
                }
                set {
                    this[this.tableProject.AlarmDirColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BatchDir {
                get {
                    return ((string)(this[this.tableProject.BatchDirColumn]));
                }
                set {
                    this[this.tableProject.BatchDirColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportDir {
                get {
                    return ((string)(this[this.tableProject.ReportDirColumn]));
                }
                set {
                    this[this.tableProject.ReportDirColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GraphicDir {
                get {
                    return ((string)(this[this.tableProject.GraphicDirColumn]));
                }
                set {
                    this[this.tableProject.GraphicDirColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime LastUpdate {
                get {
                    return ((global::System.DateTime)(this[this.tableProject.LastUpdateColumn]));
                }
                set {
                    this[this.tableProject.LastUpdateColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LineChartRow : global::System.Data.DataRow {

            private LineChartDataTable tableLineChart;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LineChartRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLineChart = ((LineChartDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    return ((string)(this[this.tableLineChart.ProjectNameColumn]));
                }
                set {
                    this[this.tableLineChart.ProjectNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChartBackColor {
                get {
                    return ((string)(this[this.tableLineChart.ChartBackColorColumn]));
                }
                set {
                    this[this.tableLineChart.ChartBackColorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChartBorder {
                get {
                    return ((string)(this[this.tableLineChart.ChartBorderColumn]));
                }
                set {
                    this[this.tableLineChart.ChartBorderColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlotBackcolor {
                get {
                    return ((string)(this[this.tableLineChart.PlotBackcolorColumn]));
                }
                set {
                    this[this.tableLineChart.PlotBackcolorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FontName {
                get {
                    return ((string)(this[this.tableLineChart.FontNameColumn]));
                }
                set {
                    this[this.tableLineChart.FontNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FontSize {
                get {
                    return ((float)(this[this.tableLineChart.FontSizeColumn]));
                }
                set {
                    this[this.tableLineChart.FontSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FontUnit {
                get {
                    return ((string)(this[this.tableLineChart.FontUnitColumn]));
                }
                set {
                    this[this.tableLineChart.FontUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Bold {
                get {
                    return ((bool)(this[this.tableLineChart.BoldColumn]));
                }
                set {
                    this[this.tableLineChart.BoldColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte GdiCharset {
                get {
                    return ((byte)(this[this.tableLineChart.GdiCharsetColumn]));
                }
                set {
                    this[this.tableLineChart.GdiCharsetColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool GdiVerticalFont {
                get {
                    return ((bool)(this[this.tableLineChart.GdiVerticalFontColumn]));
                }
                set {
                    this[this.tableLineChart.GdiVerticalFontColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Italic {
                get {
                    return ((bool)(this[this.tableLineChart.ItalicColumn]));
                }
                set {
                    this[this.tableLineChart.ItalicColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Strikeout {
                get {
                    return ((bool)(this[this.tableLineChart.StrikeoutColumn]));
                }
                set {
                    this[this.tableLineChart.StrikeoutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Underline {
                get {
                    return ((bool)(this[this.tableLineChart.UnderlineColumn]));
                }
                set {
                    this[this.tableLineChart.UnderlineColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FooterVisible {
                get {
                    return ((bool)(this[this.tableLineChart.FooterVisibleColumn]));
                }
                set {
                    this[this.tableLineChart.FooterVisibleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FooterPosition {
                get {
                    return ((string)(this[this.tableLineChart.FooterPositionColumn]));
                }
                set {
                    this[this.tableLineChart.FooterPositionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HeaderVisible {
                get {
                    return ((bool)(this[this.tableLineChart.HeaderVisibleColumn]));
                }
                set {
                    this[this.tableLineChart.HeaderVisibleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HeaderPosition {
                get {
                    return ((string)(this[this.tableLineChart.HeaderPositionColumn]));
                }
                set {
                    this[this.tableLineChart.HeaderPositionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LegendVisible {
                get {
                    return ((bool)(this[this.tableLineChart.LegendVisibleColumn]));
                }
                set {
                    this[this.tableLineChart.LegendVisibleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LegendPosition {
                get {
                    return ((string)(this[this.tableLineChart.LegendPositionColumn]));
                }
                set {
                    this[this.tableLineChart.LegendPositionColumn] = value;
                }
            }
        }

        public partial class BarChartRow : global::System.Data.DataRow {

            private BarChartDataTable tableBarChart;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BarChartRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBarChart = ((BarChartDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    return ((string)(this[this.tableBarChart.ProjectNameColumn]));
                }
                set {
                    this[this.tableBarChart.ProjectNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChartBackColor {
                get {
                    return ((string)(this[this.tableBarChart.ChartBackColorColumn]));
                }
                set {
                    this[this.tableBarChart.ChartBackColorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChartBorder {
                get {
                    return ((string)(this[this.tableBarChart.ChartBorderColumn]));
                }
                set {
                    this[this.tableBarChart.ChartBorderColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FontName {
                get {
                    return ((string)(this[this.tableBarChart.FontNameColumn]));
                }
                set {
                    this[this.tableBarChart.FontNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FontSize {
                get {
                    return ((float)(this[this.tableBarChart.FontSizeColumn]));
                }
                set {
                    this[this.tableBarChart.FontSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FontUnit {
                get {
                    return ((string)(this[this.tableBarChart.FontUnitColumn]));
                }
                set {
                    this[this.tableBarChart.FontUnitColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Bold {
                get {
                    return ((bool)(this[this.tableBarChart.BoldColumn]));
                }
                set {
                    this[this.tableBarChart.BoldColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte GdiCharset {
                get {
                    return ((byte)(this[this.tableBarChart.GdiCharsetColumn]));
                }
                set {
                    this[this.tableBarChart.GdiCharsetColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool GdiVerticalFont {
                get {
                    return ((bool)(this[this.tableBarChart.GdiVerticalFontColumn]));
                }
                set {
                    this[this.tableBarChart.GdiVerticalFontColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Italic {
                get {
                    return ((bool)(this[this.tableBarChart.ItalicColumn]));
                }
                set {
                    this[this.tableBarChart.ItalicColumn] = value;
                }
            }
        }

        public partial class BarChartRowChangeEvent : global::System.EventArgs {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BarChartRowChangeEvent(BarChartRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BarChartRow Row {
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
        public partial class SingleLineRowChangeEvent : global::System.EventArgs {

            private SingleLineRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SingleLineRowChangeEvent(SingleLineRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SingleLineRow Row {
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
        public partial class EMailRowChangeEvent : global::System.EventArgs {

            private EMailRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EMailRowChangeEvent(EMailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EMailRow Row {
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
        public partial class PELRAVELClientRowChangeEvent : global::System.EventArgs {

            private PELRAVELClientRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PELRAVELClientRowChangeEvent(PELRAVELClientRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PELRAVELClientRow Row {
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
