namespace GardeRen.ConfigFiles {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class XMLSchemaRENNEDORModbus : global::System.Data.DataSet {
        public partial class FunctionListChRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionListCh_Id {
                get {
                    return ((int)(this[this.tableFunctionListCh.FunctionListCh_IdColumn]));
                }
                set {
                    this[this.tableFunctionListCh.FunctionListCh_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Channel_Id {
                get {
                    try {
                        return ((int)(this[this.tableFunctionListCh.Channel_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Channel_Id in Tabelle FunctionListCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionListCh.Channel_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChannelRow ChannelRow {
                get {
                    return ((ChannelRow)(this.GetParentRow(this.Table.ParentRelations["Channel_FunctionListCh"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Channel_FunctionListCh"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChannel_IdNull() {
                return this.IsNull(this.tableFunctionListCh.Channel_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChannel_IdNull() {
                this[this.tableFunctionListCh.Channel_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionChRow[] GetFunctionChRows() {
                if ((this.Table.ChildRelations["FunctionListCh_FunctionCh"] == null)) {
                    return new FunctionChRow[0];
                }
                else {
                    return ((FunctionChRow[])(base.GetChildRows(this.Table.ChildRelations["FunctionListCh_FunctionCh"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FunctionChRow : global::System.Data.DataRow {
            
            private FunctionChDataTable tableFunctionCh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionChRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionCh = ((FunctionChDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableFunctionCh.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle FunctionCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionCh.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionCh_Id {
                get {
                    return ((int)(this[this.tableFunctionCh.FunctionCh_IdColumn]));
                }
                set {
                    this[this.tableFunctionCh.FunctionCh_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionListCh_Id {
                get {
                    try {
                        return ((int)(this[this.tableFunctionCh.FunctionListCh_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FunctionListCh_Id in Tabelle FunctionCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableFunctionCh.FunctionListCh_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionListChRow FunctionListChRow {
                get {
                    return ((FunctionListChRow)(this.GetParentRow(this.Table.ParentRelations["FunctionListCh_FunctionCh"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FunctionListCh_FunctionCh"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableFunctionCh.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableFunctionCh.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionListCh_IdNull() {
                return this.IsNull(this.tableFunctionCh.FunctionListCh_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionListCh_IdNull() {
                this[this.tableFunctionCh.FunctionListCh_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationListChRow[] GetConfigurationListChRows() {
                if ((this.Table.ChildRelations["FunctionCh_ConfigurationListCh"] == null)) {
                    return new ConfigurationListChRow[0];
                }
                else {
                    return ((ConfigurationListChRow[])(base.GetChildRows(this.Table.ChildRelations["FunctionCh_ConfigurationListCh"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListChRow[] GetParameterListChRows() {
                if ((this.Table.ChildRelations["FunctionCh_ParameterListCh"] == null)) {
                    return new ParameterListChRow[0];
                }
                else {
                    return ((ParameterListChRow[])(base.GetChildRows(this.Table.ChildRelations["FunctionCh_ParameterListCh"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalListChRow[] GetSignalListChRows() {
                if ((this.Table.ChildRelations["FunctionCh_SignalListCh"] == null)) {
                    return new SignalListChRow[0];
                }
                else {
                    return ((SignalListChRow[])(base.GetChildRows(this.Table.ChildRelations["FunctionCh_SignalListCh"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConfigurationListChRow : global::System.Data.DataRow {
            
            private ConfigurationListChDataTable tableConfigurationListCh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigurationListChRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfigurationListCh = ((ConfigurationListChDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigurationListCh_Id {
                get {
                    return ((int)(this[this.tableConfigurationListCh.ConfigurationListCh_IdColumn]));
                }
                set {
                    this[this.tableConfigurationListCh.ConfigurationListCh_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionCh_Id {
                get {
                    try {
                        return ((int)(this[this.tableConfigurationListCh.FunctionCh_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FunctionCh_Id in Tabelle ConfigurationListCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigurationListCh.FunctionCh_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionChRow FunctionChRow {
                get {
                    return ((FunctionChRow)(this.GetParentRow(this.Table.ParentRelations["FunctionCh_ConfigurationListCh"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FunctionCh_ConfigurationListCh"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionCh_IdNull() {
                return this.IsNull(this.tableConfigurationListCh.FunctionCh_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionCh_IdNull() {
                this[this.tableConfigurationListCh.FunctionCh_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationChRow[] GetConfigurationChRows() {
                if ((this.Table.ChildRelations["ConfigurationListCh_ConfigurationCh"] == null)) {
                    return new ConfigurationChRow[0];
                }
                else {
                    return ((ConfigurationChRow[])(base.GetChildRows(this.Table.ChildRelations["ConfigurationListCh_ConfigurationCh"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConfigurationChRow : global::System.Data.DataRow {
            
            private ConfigurationChDataTable tableConfigurationCh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigurationChRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfigurationCh = ((ConfigurationChDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableConfigurationCh.NameColumn]));
                }
                set {
                    this[this.tableConfigurationCh.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableConfigurationCh.DescriptionColumn]));
                }
                set {
                    this[this.tableConfigurationCh.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    return ((string)(this[this.tableConfigurationCh.DatatypeColumn]));
                }
                set {
                    this[this.tableConfigurationCh.DatatypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    return ((string)(this[this.tableConfigurationCh.AccessColumn]));
                }
                set {
                    this[this.tableConfigurationCh.AccessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMin {
                get {
                    return ((string)(this[this.tableConfigurationCh.ValueMinColumn]));
                }
                set {
                    this[this.tableConfigurationCh.ValueMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMax {
                get {
                    return ((string)(this[this.tableConfigurationCh.ValueMaxColumn]));
                }
                set {
                    this[this.tableConfigurationCh.ValueMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ValueOff {
                get {
                    return ((bool)(this[this.tableConfigurationCh.ValueOffColumn]));
                }
                set {
                    this[this.tableConfigurationCh.ValueOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Default {
                get {
                    return ((string)(this[this.tableConfigurationCh.DefaultColumn]));
                }
                set {
                    this[this.tableConfigurationCh.DefaultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModbusInt {
                get {
                    return ((string)(this[this.tableConfigurationCh.ModbusIntColumn]));
                }
                set {
                    this[this.tableConfigurationCh.ModbusIntColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix1 {
                get {
                    try {
                        return ((ushort)(this[this.tableConfigurationCh.ModbusFix1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix1 in Tabelle ConfigurationCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigurationCh.ModbusFix1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix2 {
                get {
                    try {
                        return ((ushort)(this[this.tableConfigurationCh.ModbusFix2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix2 in Tabelle ConfigurationCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigurationCh.ModbusFix2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix3 {
                get {
                    try {
                        return ((ushort)(this[this.tableConfigurationCh.ModbusFix3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix3 in Tabelle ConfigurationCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigurationCh.ModbusFix3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFloat {
                get {
                    try {
                        return ((ushort)(this[this.tableConfigurationCh.ModbusFloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFloat in Tabelle ConfigurationCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigurationCh.ModbusFloatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigurationListCh_Id {
                get {
                    try {
                        return ((int)(this[this.tableConfigurationCh.ConfigurationListCh_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ConfigurationListCh_Id in Tabelle ConfigurationCh ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableConfigurationCh.ConfigurationListCh_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationListChRow ConfigurationListChRow {
                get {
                    return ((ConfigurationListChRow)(this.GetParentRow(this.Table.ParentRelations["ConfigurationListCh_ConfigurationCh"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ConfigurationListCh_ConfigurationCh"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix1Null() {
                return this.IsNull(this.tableConfigurationCh.ModbusFix1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix1Null() {
                this[this.tableConfigurationCh.ModbusFix1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix2Null() {
                return this.IsNull(this.tableConfigurationCh.ModbusFix2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix2Null() {
                this[this.tableConfigurationCh.ModbusFix2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix3Null() {
                return this.IsNull(this.tableConfigurationCh.ModbusFix3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix3Null() {
                this[this.tableConfigurationCh.ModbusFix3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFloatNull() {
                return this.IsNull(this.tableConfigurationCh.ModbusFloatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFloatNull() {
                this[this.tableConfigurationCh.ModbusFloatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigurationListCh_IdNull() {
                return this.IsNull(this.tableConfigurationCh.ConfigurationListCh_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigurationListCh_IdNull() {
                this[this.tableConfigurationCh.ConfigurationListCh_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ParameterListChRow : global::System.Data.DataRow {

            private ParameterListChDataTable tableParameterListCh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParameterListChRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableParameterListCh = ((ParameterListChDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParameterListCh_Id {
                get {
                    return ((int)(this[this.tableParameterListCh.ParameterListCh_IdColumn]));
                }
                set {
                    this[this.tableParameterListCh.ParameterListCh_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionCh_Id {
                get {
                    try {
                        return ((int)(this[this.tableParameterListCh.FunctionCh_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FunctionCh_Id in Tabelle ParameterListCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameterListCh.FunctionCh_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionChRow FunctionChRow {
                get {
                    return ((FunctionChRow)(this.GetParentRow(this.Table.ParentRelations["FunctionCh_ParameterListCh"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FunctionCh_ParameterListCh"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionCh_IdNull() {
                return this.IsNull(this.tableParameterListCh.FunctionCh_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionCh_IdNull() {
                this[this.tableParameterListCh.FunctionCh_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterChRow[] GetParameterChRows() {
                if ((this.Table.ChildRelations["ParameterListCh_ParameterCh"] == null)) {
                    return new ParameterChRow[0];
                }
                else {
                    return ((ParameterChRow[])(base.GetChildRows(this.Table.ChildRelations["ParameterListCh_ParameterCh"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ParameterChRow : global::System.Data.DataRow {

            private ParameterChDataTable tableParameterCh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParameterChRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableParameterCh = ((ParameterChDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableParameterCh.NameColumn]));
                }
                set {
                    this[this.tableParameterCh.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableParameterCh.DescriptionColumn]));
                }
                set {
                    this[this.tableParameterCh.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    return ((string)(this[this.tableParameterCh.DatatypeColumn]));
                }
                set {
                    this[this.tableParameterCh.DatatypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    return ((string)(this[this.tableParameterCh.AccessColumn]));
                }
                set {
                    this[this.tableParameterCh.AccessColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMin {
                get {
                    return ((string)(this[this.tableParameterCh.ValueMinColumn]));
                }
                set {
                    this[this.tableParameterCh.ValueMinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMax {
                get {
                    return ((string)(this[this.tableParameterCh.ValueMaxColumn]));
                }
                set {
                    this[this.tableParameterCh.ValueMaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ValueOff {
                get {
                    return ((bool)(this[this.tableParameterCh.ValueOffColumn]));
                }
                set {
                    this[this.tableParameterCh.ValueOffColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Default {
                get {
                    return ((string)(this[this.tableParameterCh.DefaultColumn]));
                }
                set {
                    this[this.tableParameterCh.DefaultColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusInt {
                get {
                    return ((ushort)(this[this.tableParameterCh.ModbusIntColumn]));
                }
                set {
                    this[this.tableParameterCh.ModbusIntColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix1 {
                get {
                    try {
                        return ((ushort)(this[this.tableParameterCh.ModbusFix1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix1 in Tabelle ParameterCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameterCh.ModbusFix1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix2 {
                get {
                    try {
                        return ((ushort)(this[this.tableParameterCh.ModbusFix2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix2 in Tabelle ParameterCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameterCh.ModbusFix2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix3 {
                get {
                    try {
                        return ((ushort)(this[this.tableParameterCh.ModbusFix3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix3 in Tabelle ParameterCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameterCh.ModbusFix3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFloat {
                get {
                    try {
                        return ((ushort)(this[this.tableParameterCh.ModbusFloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFloat in Tabelle ParameterCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameterCh.ModbusFloatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParameterListCh_Id {
                get {
                    try {
                        return ((int)(this[this.tableParameterCh.ParameterListCh_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ParameterListCh_Id in Tabelle ParameterCh ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableParameterCh.ParameterListCh_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListChRow ParameterListChRow {
                get {
                    return ((ParameterListChRow)(this.GetParentRow(this.Table.ParentRelations["ParameterListCh_ParameterCh"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ParameterListCh_ParameterCh"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix1Null() {
                return this.IsNull(this.tableParameterCh.ModbusFix1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix1Null() {
                this[this.tableParameterCh.ModbusFix1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix2Null() {
                return this.IsNull(this.tableParameterCh.ModbusFix2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix2Null() {
                this[this.tableParameterCh.ModbusFix2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix3Null() {
                return this.IsNull(this.tableParameterCh.ModbusFix3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix3Null() {
                this[this.tableParameterCh.ModbusFix3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFloatNull() {
                return this.IsNull(this.tableParameterCh.ModbusFloatColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFloatNull() {
                this[this.tableParameterCh.ModbusFloatColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterListCh_IdNull() {
                return this.IsNull(this.tableParameterCh.ParameterListCh_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterListCh_IdNull() {
                this[this.tableParameterCh.ParameterListCh_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SignalListChRow : global::System.Data.DataRow {

            private SignalListChDataTable tableSignalListCh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalListChRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignalListCh = ((SignalListChDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SignalListCh_Id {
                get {
                    return ((int)(this[this.tableSignalListCh.SignalListCh_IdColumn]));
                }
                set {
                    this[this.tableSignalListCh.SignalListCh_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FunctionCh_Id {
                get {
                    try {
                        return ((int)(this[this.tableSignalListCh.FunctionCh_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FunctionCh_Id in Tabelle SignalListCh ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignalListCh.FunctionCh_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionChRow FunctionChRow {
                get {
                    return ((FunctionChRow)(this.GetParentRow(this.Table.ParentRelations["FunctionCh_SignalListCh"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FunctionCh_SignalListCh"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionCh_IdNull() {
                return this.IsNull(this.tableSignalListCh.FunctionCh_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionCh_IdNull() {
                this[this.tableSignalListCh.FunctionCh_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalChRow[] GetSignalChRows() {
                if ((this.Table.ChildRelations["SignalListCh_SignalCh"] == null)) {
                    return new SignalChRow[0];
                }
                else {
                    return ((SignalChRow[])(base.GetChildRows(this.Table.ChildRelations["SignalListCh_SignalCh"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SignalChRow : global::System.Data.DataRow {
            
            private SignalChDataTable tableSignalCh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalChRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignalCh = ((SignalChDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableSignalCh.NameColumn]));
                }
                set {
                    this[this.tableSignalCh.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableSignalCh.DescriptionColumn]));
                }
                set {
                    this[this.tableSignalCh.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    return ((string)(this[this.tableSignalCh.DatatypeColumn]));
                }
                set {
                    this[this.tableSignalCh.DatatypeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
