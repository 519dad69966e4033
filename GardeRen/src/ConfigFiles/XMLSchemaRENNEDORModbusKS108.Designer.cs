#pragma warning disable 1591

namespace GardeRen.ConfigFiles {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class XMLSchemaRENNEDORModbusKS108 : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TextDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                XMLSchemaRENNEDORModbusKS108 ds = new XMLSchemaRENNEDORModbusKS108();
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
                attribute2.FixedValue = "TextDataTable";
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
        public partial class DeviceRow : global::System.Data.DataRow {
            private DeviceDataTable tableDevice;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDevice = ((DeviceDataTable)(this.Table));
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
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableDevice.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Type in Tabelle Device ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Language {
                get {
                    try {
                        return ((string)(this[this.tableDevice.LanguageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Language in Tabelle Device ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.LanguageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Protocol {
                get {
                    try {
                        return ((string)(this[this.tableDevice.ProtocolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Protocol in Tabelle Device ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.ProtocolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Operating_vers {
                get {
                    try {
                        return ((string)(this[this.tableDevice.Operating_versColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Operating_vers in Tabelle Device ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableDevice.Operating_versColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableDevice.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableDevice.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageNull() {
                return this.IsNull(this.tableDevice.LanguageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageNull() {
                this[this.tableDevice.LanguageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProtocolNull() {
                return this.IsNull(this.tableDevice.ProtocolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProtocolNull() {
                this[this.tableDevice.ProtocolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperating_versNull() {
                return this.IsNull(this.tableDevice.Operating_versColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperating_versNull() {
                this[this.tableDevice.Operating_versColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockListRow[] GetFunctionblockListRows() {
                if ((this.Table.ChildRelations["Device_FunctionblockList"] == null)) {
                    return new FunctionblockListRow[0];
                }
                else {
                    return ((FunctionblockListRow[])(base.GetChildRows(this.Table.ChildRelations["Device_FunctionblockList"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FunctionblockListRow : global::System.Data.DataRow {
            private FunctionblockListDataTable tableFunctionblockList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionblockListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionblockList = ((FunctionblockListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionblockList_Id {
                get {
                    return ((int)(this[this.tableFunctionblockList.FunctionblockList_IdColumn]));
                }
                set {
                    this[this.tableFunctionblockList.FunctionblockList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Device_Id {
                get {
                    try {
                        return ((int)(this[this.tableFunctionblockList.Device_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Device_Id in Tabelle FunctionblockList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionblockList.Device_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRow DeviceRow {
                get {
                    return ((DeviceRow)(this.GetParentRow(this.Table.ParentRelations["Device_FunctionblockList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Device_FunctionblockList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDevice_IdNull() {
                return this.IsNull(this.tableFunctionblockList.Device_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDevice_IdNull() {
                this[this.tableFunctionblockList.Device_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRow[] GetFunctionblockRows() {
                if ((this.Table.ChildRelations["FunctionblockList_Functionblock"] == null)) {
                    return new FunctionblockRow[0];
                }
                else {
                    return ((FunctionblockRow[])(base.GetChildRows(this.Table.ChildRelations["FunctionblockList_Functionblock"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FunctionblockRow : global::System.Data.DataRow {
            private FunctionblockDataTable tableFunctionblock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionblockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionblock = ((FunctionblockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableFunctionblock.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Name in Tabelle Functionblock ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionblock.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Type {
                get {
                    try {
                        return ((short)(this[this.tableFunctionblock.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Type in Tabelle Functionblock ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionblock.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Number {
                get {
                    try {
                        return ((uint)(this[this.tableFunctionblock.NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Number in Tabelle Functionblock ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionblock.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Typename {
                get {
                    try {
                        return ((string)(this[this.tableFunctionblock.TypenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Typename in Tabelle Functionblock ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionblock.TypenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Ident {
                get {
                    try {
                        return ((uint)(this[this.tableFunctionblock.IdentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Ident in Tabelle Functionblock ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionblock.IdentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Path {
                get {
                    try {
                        return ((string)(this[this.tableFunctionblock.PathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Path in Tabelle Functionblock ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionblock.PathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Functionblock_Id {
                get {
                    return ((int)(this[this.tableFunctionblock.Functionblock_IdColumn]));
                }
                set {
                    this[this.tableFunctionblock.Functionblock_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionblockList_Id {
                get {
                    try {
                        return ((int)(this[this.tableFunctionblock.FunctionblockList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte FunctionblockList_Id in Tabelle Functionblock ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionblock.FunctionblockList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockListRow FunctionblockListRow {
                get {
                    return ((FunctionblockListRow)(this.GetParentRow(this.Table.ParentRelations["FunctionblockList_Functionblock"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FunctionblockList_Functionblock"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableFunctionblock.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableFunctionblock.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableFunctionblock.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableFunctionblock.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                return this.IsNull(this.tableFunctionblock.NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                this[this.tableFunctionblock.NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypenameNull() {
                return this.IsNull(this.tableFunctionblock.TypenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypenameNull() {
                this[this.tableFunctionblock.TypenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdentNull() {
                return this.IsNull(this.tableFunctionblock.IdentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdentNull() {
                this[this.tableFunctionblock.IdentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPathNull() {
                return this.IsNull(this.tableFunctionblock.PathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPathNull() {
                this[this.tableFunctionblock.PathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionblockList_IdNull() {
                return this.IsNull(this.tableFunctionblock.FunctionblockList_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionblockList_IdNull() {
                this[this.tableFunctionblock.FunctionblockList_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationListRow[] GetConfigurationListRows() {
                if ((this.Table.ChildRelations["Functionblock_ConfigurationList"] == null)) {
                    return new ConfigurationListRow[0];
                }
                else {
                    return ((ConfigurationListRow[])(base.GetChildRows(this.Table.ChildRelations["Functionblock_ConfigurationList"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListRow[] GetParameterListRows() {
                if ((this.Table.ChildRelations["Functionblock_ParameterList"] == null)) {
                    return new ParameterListRow[0];
                }
                else {
                    return ((ParameterListRow[])(base.GetChildRows(this.Table.ChildRelations["Functionblock_ParameterList"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalListRow[] GetSignalListRows() {
                if ((this.Table.ChildRelations["Functionblock_SignalList"] == null)) {
                    return new SignalListRow[0];
                }
                else {
                    return ((SignalListRow[])(base.GetChildRows(this.Table.ChildRelations["Functionblock_SignalList"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TextListRow[] GetTextListRows() {
                if ((this.Table.ChildRelations["Functionblock_TextList"] == null)) {
                    return new TextListRow[0];
                }
                else {
                    return ((TextListRow[])(base.GetChildRows(this.Table.ChildRelations["Functionblock_TextList"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConfigurationListRow : global::System.Data.DataRow {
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
            public int Functionblock_Id {
                get {
                    try {
                        return ((int)(this[this.tableConfigurationList.Functionblock_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Functionblock_Id in Tabelle ConfigurationList ist DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableConfigurationList.Functionblock_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRow FunctionblockRow {
                get {
                    return ((FunctionblockRow)(this.GetParentRow(this.Table.ParentRelations["Functionblock_ConfigurationList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Functionblock_ConfigurationList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionblock_IdNull() {
                return this.IsNull(this.tableConfigurationList.Functionblock_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionblock_IdNull() {
                this[this.tableConfigurationList.Functionblock_IdColumn] = global::System.Convert.DBNull;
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
            public int ConfigurationList_Id {
                get {
                    try {
                        return ((int)(this[this.tableConfiguration.ConfigurationList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte ConfigurationList_Id in Tabelle Configuration ist DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ConfigurationList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableConfiguration.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Name in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableConfiguration.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Description in Tabelle Configuration ist DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableConfiguration.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    try {
                        return ((string)(this[this.tableConfiguration.DatatypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Datatype in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.DatatypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    try {
                        return ((string)(this[this.tableConfiguration.AccessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Access in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.AccessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Value {
                get {
                    try {
                        return ((float)(this[this.tableConfiguration.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte Value in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ValueMin {
                get {
                    try {
                        return ((float)(this[this.tableConfiguration.ValueMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte ValueMin in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ValueMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ValueMax {
                get {
                    try {
                        return ((float)(this[this.tableConfiguration.ValueMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte ValueMax in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ValueMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ValueOff {
                get {
                    try {
                        return ((bool)(this[this.tableConfiguration.ValueOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte ValueOff in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ValueOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DataIndex {
                get {
                    try {
                        return ((byte)(this[this.tableConfiguration.DataIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte DataIndex in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.DataIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ModbusIndex {
                get {
                    try {
                        return ((byte)(this[this.tableConfiguration.ModbusIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert f\u00FCr Spalte ModbusIndex in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ModbusIndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationListRow ConfigurationListRow {
                get {
                    return ((ConfigurationListRow)(this.GetParentRow(this.Table.ParentRelations["ConfigurationList_Configuration"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ConfigurationList_Configuration"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigurationList_IdNull() {
                return this.IsNull(this.tableConfiguration.ConfigurationList_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigurationList_IdNull() {
                this[this.tableConfiguration.ConfigurationList_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableConfiguration.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableConfiguration.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableConfiguration.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableConfiguration.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatatypeNull() {
                return this.IsNull(this.tableConfiguration.DatatypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatatypeNull() {
                this[this.tableConfiguration.DatatypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccessNull() {
                return this.IsNull(this.tableConfiguration.AccessColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccessNull() {
                this[this.tableConfiguration.AccessColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNull() {
                return this.IsNull(this.tableConfiguration.ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNull() {
                this[this.tableConfiguration.ValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueMinNull() {
                return this.IsNull(this.tableConfiguration.ValueMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueMinNull() {
                this[this.tableConfiguration.ValueMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueMaxNull() {
                return this.IsNull(this.tableConfiguration.ValueMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueMaxNull() {
                this[this.tableConfiguration.ValueMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueOffNull() {
                return this.IsNull(this.tableConfiguration.ValueOffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueOffNull() {
                this[this.tableConfiguration.ValueOffColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
