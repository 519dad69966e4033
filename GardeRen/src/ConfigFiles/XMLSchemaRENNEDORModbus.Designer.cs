namespace GardeRen.ConfigFiles {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class XMLSchemaRENNEDORModbus : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SignalChDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnDatatype;

            private global::System.Data.DataColumn columnAccess;

            private global::System.Data.DataColumn columnValueMin;

            private global::System.Data.DataColumn columnValueMax;

            private global::System.Data.DataColumn columnValueOff;

            private global::System.Data.DataColumn columnDefault;
            
            private global::System.Data.DataColumn columnModbusInt;
            
            private global::System.Data.DataColumn columnModbusFix1;
            
            private global::System.Data.DataColumn columnModbusFix2;
            
            private global::System.Data.DataColumn columnModbusFix3;

            private global::System.Data.DataColumn columnModbusFloat;

            private global::System.Data.DataColumn columnSignalListCh_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModbusFix3Column {
                get {
                    return this.columnModbusFix3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModbusFloatColumn {
                get {
                    return this.columnModbusFloat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SignalListCh_IdColumn {
                get {
                    return this.columnSignalListCh_Id;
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
            public SignalChRow this[int index] {
                get {
                    return ((SignalChRow)(this.Rows[index]));
                }
            }

            public event SignalChRowChangeEventHandler SignalChRowChanging;
            
            public event SignalChRowChangeEventHandler SignalChRowChanged;

            public event SignalChRowChangeEventHandler SignalChRowDeleting;

            public event SignalChRowChangeEventHandler SignalChRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSignalChRow(SignalChRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalChRow AddSignalChRow(string Name, string Description, string Datatype, string Access, string ValueMin, string ValueMax, bool ValueOff, string Default, ushort ModbusInt, ushort ModbusFix1, ushort ModbusFix2, ushort ModbusFix3, ushort ModbusFloat, SignalListChRow parentSignalListChRowBySignalListCh_SignalCh) {
                SignalChRow rowSignalChRow = ((SignalChRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Description,
                        Datatype,
                        Access,
                        ValueMin,
                        ValueMax,
                        ValueOff,
                        Default,
                        ModbusInt,
                        ModbusFix1,
                        ModbusFix2,
                        ModbusFix3,
                        ModbusFloat,
                        null};
                if ((parentSignalListChRowBySignalListCh_SignalCh != null)) {
                    columnValuesArray[13] = parentSignalListChRowBySignalListCh_SignalCh[0];
                }
                rowSignalChRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSignalChRow);
                return rowSignalChRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SignalChDataTable cln = ((SignalChDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SignalChDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnDatatype = base.Columns["Datatype"];
                this.columnAccess = base.Columns["Access"];
                this.columnValueMin = base.Columns["ValueMin"];
                this.columnValueMax = base.Columns["ValueMax"];
                this.columnValueOff = base.Columns["ValueOff"];
                this.columnDefault = base.Columns["Default"];
                this.columnModbusInt = base.Columns["ModbusInt"];
                this.columnModbusFix1 = base.Columns["ModbusFix1"];
                this.columnModbusFix2 = base.Columns["ModbusFix2"];
                this.columnModbusFix3 = base.Columns["ModbusFix3"];
                this.columnModbusFloat = base.Columns["ModbusFloat"];
                this.columnSignalListCh_Id = base.Columns["SignalListCh_Id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDatatype = new global::System.Data.DataColumn("Datatype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatatype);
                this.columnAccess = new global::System.Data.DataColumn("Access", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccess);
                this.columnValueMin = new global::System.Data.DataColumn("ValueMin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueMin);
                this.columnValueMax = new global::System.Data.DataColumn("ValueMax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueMax);
                this.columnValueOff = new global::System.Data.DataColumn("ValueOff", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValueOff);
                this.columnDefault = new global::System.Data.DataColumn("Default", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefault);
                this.columnModbusInt = new global::System.Data.DataColumn("ModbusInt", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModbusInt);
                this.columnModbusFix1 = new global::System.Data.DataColumn("ModbusFix1", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModbusFix1);
                this.columnModbusFix2 = new global::System.Data.DataColumn("ModbusFix2", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModbusFix2);
                this.columnModbusFix3 = new global::System.Data.DataColumn("ModbusFix3", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModbusFix3);
                this.columnModbusFloat = new global::System.Data.DataColumn("ModbusFloat", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModbusFloat);
                this.columnSignalListCh_Id = new global::System.Data.DataColumn("SignalListCh_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnSignalListCh_Id);
                this.columnName.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnDatatype.AllowDBNull = false;
                this.columnAccess.AllowDBNull = false;
                this.columnValueMin.AllowDBNull = false;
                this.columnValueMax.AllowDBNull = false;
                this.columnValueOff.AllowDBNull = false;
                this.columnDefault.AllowDBNull = false;
                this.columnModbusInt.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalChRow NewSignalChRow() {
                return ((SignalChRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SignalChRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SignalChRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SignalChRowChanged != null)) {
                    this.SignalChRowChanged(this, new SignalChRowChangeEvent(((SignalChRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SignalChRowChanging != null)) {
                    this.SignalChRowChanging(this, new SignalChRowChangeEvent(((SignalChRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SignalChRowDeleted != null)) {
                    this.SignalChRowDeleted(this, new SignalChRowChangeEvent(((SignalChRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SignalChRowDeleting != null)) {
                    this.SignalChRowDeleting(this, new SignalChRowChangeEvent(((SignalChRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSignalChRow(SignalChRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaRENNEDORModbus ds = new XMLSchemaRENNEDORModbus();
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
                attribute2.FixedValue = "SignalChDataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceListRow : global::System.Data.DataRow {
            
            private DeviceListDataTable tableDeviceList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceList = ((DeviceListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceList_Id {
                get {
                    return ((int)(this[this.tableDeviceList.DeviceList_IdColumn]));
                }
                set {
                    this[this.tableDeviceList.DeviceList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRow[] GetDeviceRows() {
                if ((this.Table.ChildRelations["DeviceList_Device"] == null)) {
                    return new DeviceRow[0];
                }
                else {
                    return ((DeviceRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceList_Device"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceRow : global::System.Data.DataRow {
            
            private DeviceDataTable tableDevice;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDevice = ((DeviceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort Index {
                get {
                    try {
                        return ((ushort)(this[this.tableDevice.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Index in Tabelle Device ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    return ((string)(this[this.tableDevice.TypeColumn]));
                }
                set {
                    this[this.tableDevice.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Language {
                get {
                    return ((string)(this[this.tableDevice.LanguageColumn]));
                }
                set {
                    this[this.tableDevice.LanguageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Protocol {
                get {
                    return ((string)(this[this.tableDevice.ProtocolColumn]));
                }
                set {
                    this[this.tableDevice.ProtocolColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Operating_vers {
                get {
                    return ((byte)(this[this.tableDevice.Operating_versColumn]));
                }
                set {
                    this[this.tableDevice.Operating_versColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Device_Id {
                get {
                    return ((int)(this[this.tableDevice.Device_IdColumn]));
                }
                set {
                    this[this.tableDevice.Device_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceList_Id {
                get {
                    try {
                        return ((int)(this[this.tableDevice.DeviceList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceList_Id in Tabelle Device ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.DeviceList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceListRow DeviceListRow {
                get {
                    return ((DeviceListRow)(this.GetParentRow(this.Table.ParentRelations["DeviceList_Device"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceList_Device"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexNull() {
                return this.IsNull(this.tableDevice.IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexNull() {
                this[this.tableDevice.IndexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceList_IdNull() {
                return this.IsNull(this.tableDevice.DeviceList_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceList_IdNull() {
                this[this.tableDevice.DeviceList_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionListRow[] GetFunctionListRows() {
                if ((this.Table.ChildRelations["Device_FunctionList"] == null)) {
                    return new FunctionListRow[0];
                }
                else {
                    return ((FunctionListRow[])(base.GetChildRows(this.Table.ChildRelations["Device_FunctionList"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChannelListRow[] GetChannelListRows() {
                if ((this.Table.ChildRelations["Device_ChannelList"] == null)) {
                    return new ChannelListRow[0];
                }
                else {
                    return ((ChannelListRow[])(base.GetChildRows(this.Table.ChildRelations["Device_ChannelList"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FunctionListRow : global::System.Data.DataRow {
            
            private FunctionListDataTable tableFunctionList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionList = ((FunctionListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionList_Id {
                get {
                    return ((int)(this[this.tableFunctionList.FunctionList_IdColumn]));
                }
                set {
                    this[this.tableFunctionList.FunctionList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Device_Id {
                get {
                    try {
                        return ((int)(this[this.tableFunctionList.Device_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Device_Id in Tabelle FunctionList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionList.Device_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRow DeviceRow {
                get {
                    return ((DeviceRow)(this.GetParentRow(this.Table.ParentRelations["Device_FunctionList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Device_FunctionList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDevice_IdNull() {
                return this.IsNull(this.tableFunctionList.Device_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDevice_IdNull() {
                this[this.tableFunctionList.Device_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionRow[] GetFunctionRows() {
                if ((this.Table.ChildRelations["FunctionList_Function"] == null)) {
                    return new FunctionRow[0];
                }
                else {
                    return ((FunctionRow[])(base.GetChildRows(this.Table.ChildRelations["FunctionList_Function"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FunctionRow : global::System.Data.DataRow {
            
            private FunctionDataTable tableFunction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunction = ((FunctionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableFunction.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle Function ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunction.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Function_Id {
                get {
                    return ((int)(this[this.tableFunction.Function_IdColumn]));
                }
                set {
                    this[this.tableFunction.Function_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionList_Id {
                get {
                    try {
                        return ((int)(this[this.tableFunction.FunctionList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FunctionList_Id in Tabelle Function ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunction.FunctionList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionListRow FunctionListRow {
                get {
                    return ((FunctionListRow)(this.GetParentRow(this.Table.ParentRelations["FunctionList_Function"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FunctionList_Function"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableFunction.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableFunction.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionList_IdNull() {
                return this.IsNull(this.tableFunction.FunctionList_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionList_IdNull() {
                this[this.tableFunction.FunctionList_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationListRow[] GetConfigurationListRows() {
                if ((this.Table.ChildRelations["Function_ConfigurationList"] == null)) {
                    return new ConfigurationListRow[0];
                }
                else {
                    return ((ConfigurationListRow[])(base.GetChildRows(this.Table.ChildRelations["Function_ConfigurationList"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListRow[] GetParameterListRows() {
                if ((this.Table.ChildRelations["Function_ParameterList"] == null)) {
                    return new ParameterListRow[0];
                }
                else {
                    return ((ParameterListRow[])(base.GetChildRows(this.Table.ChildRelations["Function_ParameterList"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalListRow[] GetSignalListRows() {
                if ((this.Table.ChildRelations["Function_SignalList"] == null)) {
                    return new SignalListRow[0];
                }
                else {
                    return ((SignalListRow[])(base.GetChildRows(this.Table.ChildRelations["Function_SignalList"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfigurationListRow : global::System.Data.DataRow {
            
            private ConfigurationListDataTable tableConfigurationList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigurationListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfigurationList = ((ConfigurationListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigurationList_Id {
                get {
                    return ((int)(this[this.tableConfigurationList.ConfigurationList_IdColumn]));
                }
                set {
                    this[this.tableConfigurationList.ConfigurationList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Function_Id {
                get {
                    try {
                        return ((int)(this[this.tableConfigurationList.Function_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Function_Id in Tabelle ConfigurationList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigurationList.Function_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionRow FunctionRow {
                get {
                    return ((FunctionRow)(this.GetParentRow(this.Table.ParentRelations["Function_ConfigurationList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Function_ConfigurationList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunction_IdNull() {
                return this.IsNull(this.tableConfigurationList.Function_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunction_IdNull() {
                this[this.tableConfigurationList.Function_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRow[] GetConfigurationRows() {
                if ((this.Table.ChildRelations["ConfigurationList_Configuration"] == null)) {
                    return new ConfigurationRow[0];
                }
                else {
                    return ((ConfigurationRow[])(base.GetChildRows(this.Table.ChildRelations["ConfigurationList_Configuration"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConfigurationRow : global::System.Data.DataRow {
            
            private ConfigurationDataTable tableConfiguration;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigurationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfiguration = ((ConfigurationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableConfiguration.NameColumn]));
                }
                set {
                    this[this.tableConfiguration.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableConfiguration.DescriptionColumn]));
                }
                set {
                    this[this.tableConfiguration.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    return ((string)(this[this.tableConfiguration.DatatypeColumn]));
                }
                set {
                    this[this.tableConfiguration.DatatypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    return ((string)(this[this.tableConfiguration.AccessColumn]));
                }
                set {
                    this[this.tableConfiguration.AccessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMin {
                get {
                    return ((string)(this[this.tableConfiguration.ValueMinColumn]));
                }
                set {
                    this[this.tableConfiguration.ValueMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMax {
                get {
                    return ((string)(this[this.tableConfiguration.ValueMaxColumn]));
                }
                set {
                    this[this.tableConfiguration.ValueMaxColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
