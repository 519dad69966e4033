namespace TordeVel.Schemas {
    
    
    public partial class XMLSchemaConfig : global::System.Data.DataSet {

      public partial class SingleLineDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
          this.columnProjectName = base.Columns["ProjectName"];
          this.columnLineNo = base.Columns["LineNo"];
          this.columnLineColor = base.Columns["LineColor"];
          this.columnLinePattern = base.Columns["LinePattern"];
          this.columnLineThickness = base.Columns["LineThickness"];
          this.columnSymbolShape = base.Columns["SymbolShape"];
          this.columnSymbolColor = base.Columns["SymbolColor"];
          this.columnSymbolSize = base.Columns["SymbolSize"];
          this.columnSymbolOutline = base.Columns["SymbolOutline"];
          this.columnLoLoAlarmZoneVisible = base.Columns["LoLoAlarmZoneVisible"];
          this.columnLoLoAlarmZoneColor = base.Columns["LoLoAlarmZoneColor"];
          this.columnLoLOAlarmZoneShape = base.Columns["LoLOAlarmZoneShape"];
          this.columnLoAlarmZoneVisible = base.Columns["LoAlarmZoneVisible"];
          this.columnLoAlarmZoneColor = base.Columns["LoAlarmZoneColor"];
          this.columnLoAlarmZoneShape = base.Columns["LoAlarmZoneShape"];
          this.columnHiAlarmZoneVisible = base.Columns["HiAlarmZoneVisible"];
          this.columnHiAlarmZoneColor = base.Columns["HiAlarmZoneColor"];
          this.columnHiAlarmZoneShape = base.Columns["HiAlarmZoneShape"];
          this.columnHiHiAlarmZoneVisible = base.Columns["HiHiAlarmZoneVisible"];
          this.columnHiHiAlarmZoneColor = base.Columns["HiHiAlarmZoneColor"];
          this.columnHiHiAlarmZoneShape = base.Columns["HiHiAlarmZoneShape"];
          this.columnLinetype = base.Columns["Linetype"];
          this.columnFilltype = base.Columns["Filltype"];
          this.columnColorArea = base.Columns["ColorArea"];
          this.columnColorPattern = base.Columns["ColorPattern"];
          this.columnPatterntype = base.Columns["Patterntype"];
          this.columnFitstyle = base.Columns["Fitstyle"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
          this.columnProjectName = new global::System.Data.DataColumn("ProjectName", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnProjectName);
          this.columnLineNo = new global::System.Data.DataColumn("LineNo", typeof(sbyte), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLineNo);
          this.columnLineColor = new global::System.Data.DataColumn("LineColor", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLineColor);
          this.columnLinePattern = new global::System.Data.DataColumn("LinePattern", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLinePattern);
          this.columnLineThickness = new global::System.Data.DataColumn("LineThickness", typeof(int), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLineThickness);
          this.columnSymbolShape = new global::System.Data.DataColumn("SymbolShape", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnSymbolShape);
          this.columnSymbolColor = new global::System.Data.DataColumn("SymbolColor", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnSymbolColor);
          this.columnSymbolSize = new global::System.Data.DataColumn("SymbolSize", typeof(int), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnSymbolSize);
          this.columnSymbolOutline = new global::System.Data.DataColumn("SymbolOutline", typeof(bool), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnSymbolOutline);
          this.columnLoLoAlarmZoneVisible = new global::System.Data.DataColumn("LoLoAlarmZoneVisible", typeof(bool), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLoLoAlarmZoneVisible);
          this.columnLoLoAlarmZoneColor = new global::System.Data.DataColumn("LoLoAlarmZoneColor", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLoLoAlarmZoneColor);
          this.columnLoLOAlarmZoneShape = new global::System.Data.DataColumn("LoLOAlarmZoneShape", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLoLOAlarmZoneShape);
          this.columnLoAlarmZoneVisible = new global::System.Data.DataColumn("LoAlarmZoneVisible", typeof(bool), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLoAlarmZoneVisible);
          this.columnLoAlarmZoneColor = new global::System.Data.DataColumn("LoAlarmZoneColor", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLoAlarmZoneColor);
          this.columnLoAlarmZoneShape = new global::System.Data.DataColumn("LoAlarmZoneShape", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLoAlarmZoneShape);
          this.columnHiAlarmZoneVisible = new global::System.Data.DataColumn("HiAlarmZoneVisible", typeof(bool), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnHiAlarmZoneVisible);
          this.columnHiAlarmZoneColor = new global::System.Data.DataColumn("HiAlarmZoneColor", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnHiAlarmZoneColor);
          this.columnHiAlarmZoneShape = new global::System.Data.DataColumn("HiAlarmZoneShape", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnHiAlarmZoneShape);
          this.columnHiHiAlarmZoneVisible = new global::System.Data.DataColumn("HiHiAlarmZoneVisible", typeof(bool), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnHiHiAlarmZoneVisible);
          this.columnHiHiAlarmZoneColor = new global::System.Data.DataColumn("HiHiAlarmZoneColor", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnHiHiAlarmZoneColor);
          this.columnHiHiAlarmZoneShape = new global::System.Data.DataColumn("HiHiAlarmZoneShape", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnHiHiAlarmZoneShape);
          this.columnLinetype = new global::System.Data.DataColumn("Linetype", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnLinetype);
          this.columnFilltype = new global::System.Data.DataColumn("Filltype", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnFilltype);
          this.columnColorArea = new global::System.Data.DataColumn("ColorArea", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnColorArea);
          this.columnColorPattern = new global::System.Data.DataColumn("ColorPattern", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnColorPattern);
          this.columnPatterntype = new global::System.Data.DataColumn("Patterntype", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnPatterntype);
          this.columnFitstyle = new global::System.Data.DataColumn("Fitstyle", typeof(string), null, global::System.Data.MappingType.Element);
          base.Columns.Add(this.columnFitstyle);
          this.columnProjectName.AllowDBNull = false;
          this.columnLineNo.AllowDBNull = false;
          this.columnLineColor.AllowDBNull = false;
          this.columnLinePattern.AllowDBNull = false;
          this.columnLineThickness.AllowDBNull = false;
          this.columnSymbolShape.AllowDBNull = false;
          this.columnSymbolColor.AllowDBNull = false;
          this.columnSymbolSize.AllowDBNull = false;
          this.columnSymbolOutline.AllowDBNull = false;
          this.columnLoLoAlarmZoneVisible.AllowDBNull = false;
          this.columnLoLoAlarmZoneColor.AllowDBNull = false;
          this.columnLoLOAlarmZoneShape.AllowDBNull = false;
          this.columnLoAlarmZoneVisible.AllowDBNull = false;
          this.columnLoAlarmZoneColor.AllowDBNull = false;
          this.columnLoAlarmZoneShape.AllowDBNull = false;
          this.columnHiAlarmZoneVisible.AllowDBNull = false;
          this.columnHiAlarmZoneColor.AllowDBNull = false;
          this.columnHiAlarmZoneShape.AllowDBNull = false;
          this.columnHiHiAlarmZoneVisible.AllowDBNull = false;
          this.columnHiHiAlarmZoneColor.AllowDBNull = false;
          this.columnHiHiAlarmZoneShape.AllowDBNull = false;
          this.columnLinetype.DefaultValue = "Line";
          this.columnFilltype.DefaultValue = "SolidColor";
          this.columnColorArea.DefaultValue = "Gray";
          this.columnColorPattern.DefaultValue = "White";
          this.columnPatterntype.DefaultValue = "Horizontal";
          this.columnFitstyle.DefaultValue = "Line";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public XMLSchemaConfig.SingleLineRow NewSingleLineRow() {
            return ((XMLSchemaConfig.SingleLineRow)(this.NewRow()));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SingleLineRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(XMLSchemaConfig.SingleLineRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.SingleLineRowChanged != null)) {
                this.SingleLineRowChanged(this, new SingleLineRowChangeEvent(((XMLSchemaConfig.SingleLineRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SingleLineRowChanging != null)) {
                this.SingleLineRowChanging(this, new SingleLineRowChangeEvent(((XMLSchemaConfig.SingleLineRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SingleLineRowDeleted != null)) {
                this.SingleLineRowDeleted(this, new SingleLineRowChangeEvent(((XMLSchemaConfig.SingleLineRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SingleLineRowDeleting != null)) {
                this.SingleLineRowDeleting(this, new SingleLineRowChangeEvent(((XMLSchemaConfig.SingleLineRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveSingleLineRow(SingleLineRow row) {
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
            attribute2.FixedValue = "SingleLineDataTable";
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
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
      public partial class EMailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        
        private global::System.Data.DataColumn columnProjectName;
        
        private global::System.Data.DataColumn columnSMTPServer;
        
        private global::System.Data.DataColumn columnKonto;
        
        private global::System.Data.DataColumn columnPasswort;
        
        private global::System.Data.DataColumn columnPort;
        
        private global::System.Data.DataColumn columnAnzeigeName;
        
        private global::System.Data.DataColumn columnReplyAddress;
        
        private global::System.Data.DataColumn columnEmailTo;
        
        private global::System.Data.DataColumn columnEmailToCC;
        
        private global::System.Data.DataColumn columnEmailToBCC;
        
        private global::System.Data.DataColumn columnActive;
        
        private global::System.Data.DataColumn columnSendMessage;
        
        private global::System.Data.DataColumn columnAlarmIn;
        
        private global::System.Data.DataColumn columnAlarmOut;
        
        private global::System.Data.DataColumn columnSubject;
        
        private global::System.Data.DataColumn columnMaxTime;
        
        private global::System.Data.DataColumn columnAttachment;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EMailDataTable() {
            this.TableName = "EMail";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal EMailDataTable(global::System.Data.DataTable table) {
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
        protected EMailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
        public global::System.Data.DataColumn SMTPServerColumn {
            get {
                return this.columnSMTPServer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn KontoColumn {
            get {
                return this.columnKonto;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn PasswortColumn {
            get {
                return this.columnPasswort;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn PortColumn {
            get {
                return this.columnPort;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AnzeigeNameColumn {
            get {
                return this.columnAnzeigeName;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ReplyAddressColumn {
            get {
                return this.columnReplyAddress;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn EmailToColumn {
            get {
                return this.columnEmailTo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn EmailToCCColumn {
            get {
                return this.columnEmailToCC;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn EmailToBCCColumn {
            get {
                return this.columnEmailToBCC;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ActiveColumn {
            get {
                return this.columnActive;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SendMessageColumn {
            get {
                return this.columnSendMessage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AlarmInColumn {
            get {
                return this.columnAlarmIn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AlarmOutColumn {
            get {
                return this.columnAlarmOut;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn SubjectColumn {
            get {
                return this.columnSubject;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn MaxTimeColumn {
            get {
                return this.columnMaxTime;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn AttachmentColumn {
            get {
                return this.columnAttachment;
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
        public EMailRow this[int index] {
            get {
                return ((EMailRow)(this.Rows[index]));
            }
        }
        
        public event EMailRowChangeEventHandler EMailRowChanging;

        public event EMailRowChangeEventHandler EMailRowChanged;

        public event EMailRowChangeEventHandler EMailRowDeleting;

        public event EMailRowChangeEventHandler EMailRowDeleted;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddEMailRow(EMailRow row) {
            this.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EMailRow AddEMailRow(string ProjectName, string SMTPServer, string Konto, string Passwort, int Port, string AnzeigeName, string ReplyAddress, string EmailTo, string EmailToCC, string EmailToBCC, bool Active, bool SendMessage, bool AlarmIn, bool AlarmOut, string Subject, int MaxTime, string Attachment) {
            EMailRow rowEMailRow = ((EMailRow)(this.NewRow()));
            object[] columnValuesArray = new object[] {
                    ProjectName,
                    SMTPServer,
                    Konto,
                    Passwort,
                    Port,
                    AnzeigeName,
                    ReplyAddress,
                    EmailTo,
                    EmailToCC,
                    EmailToBCC,
                    Active,
                    SendMessage,
                    AlarmIn,
                    AlarmOut,
                    Subject,
                    MaxTime,
                    Attachment};
            rowEMailRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowEMailRow);
            return rowEMailRow;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            EMailDataTable cln = ((EMailDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new EMailDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnProjectName = base.Columns["ProjectName"];
            this.columnSMTPServer = base.Columns["SMTPServer"];
            this.columnKonto = base.Columns["Konto"];
            this.columnPasswort = base.Columns["Passwort"];
            this.columnPort = base.Columns["Port"];
            this.columnAnzeigeName = base.Columns["AnzeigeName"];
            this.columnReplyAddress = base.Columns["ReplyAddress"];
            this.columnEmailTo = base.Columns["EmailTo"];
            this.columnEmailToCC = base.Columns["EmailToCC"];
            this.columnEmailToBCC = base.Columns["EmailToBCC"];
            this.columnActive = base.Columns["Active"];
            this.columnSendMessage = base.Columns["SendMessage"];
            this.columnAlarmIn = base.Columns["AlarmIn"];
            this.columnAlarmOut = base.Columns["AlarmOut"];
            this.columnSubject = base.Columns["Subject"];
            this.columnMaxTime = base.Columns["MaxTime"];
            this.columnAttachment = base.Columns["Attachment"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columnProjectName = new global::System.Data.DataColumn("ProjectName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnProjectName);
            this.columnSMTPServer = new global::System.Data.DataColumn("SMTPServer", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSMTPServer);
            this.columnKonto = new global::System.Data.DataColumn("Konto", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnKonto);
            this.columnPasswort = new global::System.Data.DataColumn("Passwort", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPasswort);
            this.columnPort = new global::System.Data.DataColumn("Port", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPort);
            this.columnAnzeigeName = new global::System.Data.DataColumn("AnzeigeName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAnzeigeName);
            this.columnReplyAddress = new global::System.Data.DataColumn("ReplyAddress", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnReplyAddress);
            this.columnEmailTo = new global::System.Data.DataColumn("EmailTo", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnEmailTo);
            this.columnEmailToCC = new global::System.Data.DataColumn("EmailToCC", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnEmailToCC);
            this.columnEmailToBCC = new global::System.Data.DataColumn("EmailToBCC", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnEmailToBCC);
            this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnActive);
            this.columnSendMessage = new global::System.Data.DataColumn("SendMessage", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSendMessage);
            this.columnAlarmIn = new global::System.Data.DataColumn("AlarmIn", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAlarmIn);
            this.columnAlarmOut = new global::System.Data.DataColumn("AlarmOut", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAlarmOut);
            this.columnSubject = new global::System.Data.DataColumn("Subject", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSubject);
            this.columnMaxTime = new global::System.Data.DataColumn("MaxTime", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnMaxTime);
            this.columnAttachment = new global::System.Data.DataColumn("Attachment", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAttachment);
            this.columnProjectName.AllowDBNull = false;
            this.columnSMTPServer.DefaultValue = "\"smtp.Firma.de\"";
            this.columnKonto.DefaultValue = "\"Name@Firma.de\"";
            this.columnPasswort.DefaultValue = "\"MeinKennwort\"";
            this.columnPort.AllowDBNull = false;
            this.columnPort.DefaultValue = ((int)(25));
            this.columnAnzeigeName.AllowDBNull = false;
            this.columnAnzeigeName.DefaultValue = "\"Name\"";
            this.columnReplyAddress.AllowDBNull = false;
            this.columnReplyAddress.DefaultValue = "\"mailbox@Firma.de\"";
            this.columnEmailTo.AllowDBNull = false;
            this.columnEmailToCC.AllowDBNull = false;
            this.columnEmailToBCC.AllowDBNull = false;
            this.columnActive.AllowDBNull = false;
            this.columnActive.DefaultValue = false;
            this.columnSendMessage.AllowDBNull = false;
            this.columnSendMessage.DefaultValue = false;
            this.columnAlarmIn.AllowDBNull = false;
            this.columnAlarmIn.DefaultValue = false;
            this.columnAlarmOut.AllowDBNull = false;
            this.columnAlarmOut.DefaultValue = false;
            this.columnSubject.DefaultValue = "GalmeVia";
            this.columnMaxTime.AllowDBNull = false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EMailRow NewEMailRow() {
            return ((EMailRow)(this.NewRow()));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new EMailRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(EMailRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.EMailRowChanged != null)) {
                this.EMailRowChanged(this, new EMailRowChangeEvent(((EMailRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.EMailRowChanging != null)) {
                this.EMailRowChanging(this, new EMailRowChangeEvent(((EMailRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.EMailRowDeleted != null)) {
                this.EMailRowDeleted(this, new EMailRowChangeEvent(((EMailRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.EMailRowDeleting != null)) {
                this.EMailRowDeleting(this, new EMailRowChangeEvent(((EMailRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveEMailRow(EMailRow row) {
            this.Rows.Remove(row);
        }
      }
    }
}
