#pragma warning disable 1591

namespace GardeRen.ConfigFiles {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class XMLSchemaRENNEDORModbus : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConfigurationRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool ValueOff {
                get {
                    return ((bool)(this[this.tableConfiguration.ValueOffColumn]));
                }
                set {
                    this[this.tableConfiguration.ValueOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Default {
                get {
                    return ((string)(this[this.tableConfiguration.DefaultColumn]));
                }
                set {
                    this[this.tableConfiguration.DefaultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ushort ModbusInt {
                get {
                    return ((ushort)(this[this.tableConfiguration.ModbusIntColumn]));
                }
                set {
                    this[this.tableConfiguration.ModbusIntColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ushort ModbusFix1 {
                get {
                    try {
                        return ((ushort)(this[this.tableConfiguration.ModbusFix1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix1 in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ModbusFix1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ushort ModbusFix2 {
                get {
                    try {
                        return ((ushort)(this[this.tableConfiguration.ModbusFix2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix2 in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ModbusFix2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ushort ModbusFix3 {
                get {
                    try {
                        return ((ushort)(this[this.tableConfiguration.ModbusFix3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix3 in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ModbusFix3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ushort ModbusFloat {
                get {
                    try {
                        return ((ushort)(this[this.tableConfiguration.ModbusFloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFloat in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ModbusFloatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ConfigurationList_Id {
                get {
                    try {
                        return ((int)(this[this.tableConfiguration.ConfigurationList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ConfigurationList_Id in Tabelle Configuration ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfiguration.ConfigurationList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ConfigurationListRow ConfigurationListRow {
                get {
                    return ((ConfigurationListRow)(this.GetParentRow(this.Table.ParentRelations["ConfigurationList_Configuration"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ConfigurationList_Configuration"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsModbusFix1Null() {
                return this.IsNull(this.tableConfiguration.ModbusFix1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetModbusFix1Null() {
                this[this.tableConfiguration.ModbusFix1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsModbusFix2Null() {
                return this.IsNull(this.tableConfiguration.ModbusFix2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetModbusFix2Null() {
                this[this.tableConfiguration.ModbusFix2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsModbusFix3Null() {
                return this.IsNull(this.tableConfiguration.ModbusFix3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetModbusFix3Null() {
                this[this.tableConfiguration.ModbusFix3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsModbusFloatNull() {
                return this.IsNull(this.tableConfiguration.ModbusFloatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetModbusFloatNull() {
                this[this.tableConfiguration.ModbusFloatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsConfigurationList_IdNull() {
                return this.IsNull(this.tableConfiguration.ConfigurationList_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetConfigurationList_IdNull() {
                this[this.tableConfiguration.ConfigurationList_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ParameterListRow : global::System.Data.DataRow {
            private ParameterListDataTable tableParameterList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParameterListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParameterList = ((ParameterListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParameterList_Id {
                get {
                    return ((int)(this[this.tableParameterList.ParameterList_IdColumn]));
                }
                set {
                    this[this.tableParameterList.ParameterList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Function_Id {
                get {
                    try {
                        return ((int)(this[this.tableParameterList.Function_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Function_Id in Tabelle ParameterList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameterList.Function_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionRow FunctionRow {
                get {
                    return ((FunctionRow)(this.GetParentRow(this.Table.ParentRelations["Function_ParameterList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Function_ParameterList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunction_IdNull() {
                return this.IsNull(this.tableParameterList.Function_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunction_IdNull() {
                this[this.tableParameterList.Function_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterRow[] GetParameterRows() {
                if ((this.Table.ChildRelations["ParameterList_Parameter"] == null)) {
                    return new ParameterRow[0];
                }
                else {
                    return ((ParameterRow[])(base.GetChildRows(this.Table.ChildRelations["ParameterList_Parameter"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ParameterRow : global::System.Data.DataRow {
            private ParameterDataTable tableParameter;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParameter = ((ParameterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableParameter.NameColumn]));
                }
                set {
                    this[this.tableParameter.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableParameter.DescriptionColumn]));
                }
                set {
                    this[this.tableParameter.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    return ((string)(this[this.tableParameter.DatatypeColumn]));
                }
                set {
                    this[this.tableParameter.DatatypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    return ((string)(this[this.tableParameter.AccessColumn]));
                }
                set {
                    this[this.tableParameter.AccessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMin {
                get {
                    return ((string)(this[this.tableParameter.ValueMinColumn]));
                }
                set {
                    this[this.tableParameter.ValueMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMax {
                get {
                    return ((string)(this[this.tableParameter.ValueMaxColumn]));
                }
                set {
                    this[this.tableParameter.ValueMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ValueOff {
                get {
                    return ((bool)(this[this.tableParameter.ValueOffColumn]));
                }
                set {
                    this[this.tableParameter.ValueOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Default {
                get {
                    return ((string)(this[this.tableParameter.DefaultColumn]));
                }
                set {
                    this[this.tableParameter.DefaultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusInt {
                get {
                    return ((ushort)(this[this.tableParameter.ModbusIntColumn]));
                }
                set {
                    this[this.tableParameter.ModbusIntColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix1 {
                get {
                    try {
                        return ((ushort)(this[this.tableParameter.ModbusFix1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix1 in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ModbusFix1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix2 {
                get {
                    try {
                        return ((ushort)(this[this.tableParameter.ModbusFix2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix2 in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ModbusFix2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix3 {
                get {
                    try {
                        return ((ushort)(this[this.tableParameter.ModbusFix3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix3 in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ModbusFix3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFloat {
                get {
                    try {
                        return ((ushort)(this[this.tableParameter.ModbusFloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFloat in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ModbusFloatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParameterList_Id {
                get {
                    try {
                        return ((int)(this[this.tableParameter.ParameterList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ParameterList_Id in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ParameterList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListRow ParameterListRow {
                get {
                    return ((ParameterListRow)(this.GetParentRow(this.Table.ParentRelations["ParameterList_Parameter"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ParameterList_Parameter"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix1Null() {
                return this.IsNull(this.tableParameter.ModbusFix1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix1Null() {
                this[this.tableParameter.ModbusFix1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix2Null() {
                return this.IsNull(this.tableParameter.ModbusFix2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix2Null() {
                this[this.tableParameter.ModbusFix2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix3Null() {
                return this.IsNull(this.tableParameter.ModbusFix3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix3Null() {
                this[this.tableParameter.ModbusFix3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFloatNull() {
                return this.IsNull(this.tableParameter.ModbusFloatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFloatNull() {
                this[this.tableParameter.ModbusFloatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterList_IdNull() {
                return this.IsNull(this.tableParameter.ParameterList_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterList_IdNull() {
                this[this.tableParameter.ParameterList_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignalListRow : global::System.Data.DataRow {
            private SignalListDataTable tableSignalList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignalList = ((SignalListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SignalList_Id {
                get {
                    return ((int)(this[this.tableSignalList.SignalList_IdColumn]));
                }
                set {
                    this[this.tableSignalList.SignalList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Function_Id {
                get {
                    try {
                        return ((int)(this[this.tableSignalList.Function_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Function_Id in Tabelle SignalList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignalList.Function_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionRow FunctionRow {
                get {
                    return ((FunctionRow)(this.GetParentRow(this.Table.ParentRelations["Function_SignalList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Function_SignalList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunction_IdNull() {
                return this.IsNull(this.tableSignalList.Function_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunction_IdNull() {
                this[this.tableSignalList.Function_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalRow[] GetSignalRows() {
                if ((this.Table.ChildRelations["SignalList_Signal"] == null)) {
                    return new SignalRow[0];
                }
                else {
                    return ((SignalRow[])(base.GetChildRows(this.Table.ChildRelations["SignalList_Signal"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignalRow : global::System.Data.DataRow {
            private SignalDataTable tableSignal;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignal = ((SignalDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableSignal.NameColumn]));
                }
                set {
                    this[this.tableSignal.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    return ((string)(this[this.tableSignal.DescriptionColumn]));
                }
                set {
                    this[this.tableSignal.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    return ((string)(this[this.tableSignal.DatatypeColumn]));
                }
                set {
                    this[this.tableSignal.DatatypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    return ((string)(this[this.tableSignal.AccessColumn]));
                }
                set {
                    this[this.tableSignal.AccessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMin {
                get {
                    return ((string)(this[this.tableSignal.ValueMinColumn]));
                }
                set {
                    this[this.tableSignal.ValueMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMax {
                get {
                    return ((string)(this[this.tableSignal.ValueMaxColumn]));
                }
                set {
                    this[this.tableSignal.ValueMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ValueOff {
                get {
                    return ((bool)(this[this.tableSignal.ValueOffColumn]));
                }
                set {
                    this[this.tableSignal.ValueOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Default {
                get {
                    return ((string)(this[this.tableSignal.DefaultColumn]));
                }
                set {
                    this[this.tableSignal.DefaultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusInt {
                get {
                    return ((ushort)(this[this.tableSignal.ModbusIntColumn]));
                }
                set {
                    this[this.tableSignal.ModbusIntColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix1 {
                get {
                    try {
                        return ((ushort)(this[this.tableSignal.ModbusFix1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix1 in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ModbusFix1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix2 {
                get {
                    try {
                        return ((ushort)(this[this.tableSignal.ModbusFix2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix2 in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ModbusFix2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFix3 {
                get {
                    try {
                        return ((ushort)(this[this.tableSignal.ModbusFix3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFix3 in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ModbusFix3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ushort ModbusFloat {
                get {
                    try {
                        return ((ushort)(this[this.tableSignal.ModbusFloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusFloat in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ModbusFloatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SignalList_Id {
                get {
                    try {
                        return ((int)(this[this.tableSignal.SignalList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SignalList_Id in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.SignalList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalListRow SignalListRow {
                get {
                    return ((SignalListRow)(this.GetParentRow(this.Table.ParentRelations["SignalList_Signal"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SignalList_Signal"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix1Null() {
                return this.IsNull(this.tableSignal.ModbusFix1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix1Null() {
                this[this.tableSignal.ModbusFix1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix2Null() {
                return this.IsNull(this.tableSignal.ModbusFix2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix2Null() {
                this[this.tableSignal.ModbusFix2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFix3Null() {
                return this.IsNull(this.tableSignal.ModbusFix3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFix3Null() {
                this[this.tableSignal.ModbusFix3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusFloatNull() {
                return this.IsNull(this.tableSignal.ModbusFloatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusFloatNull() {
                this[this.tableSignal.ModbusFloatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSignalList_IdNull() {
                return this.IsNull(this.tableSignal.SignalList_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSignalList_IdNull() {
                this[this.tableSignal.SignalList_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ChannelListRow : global::System.Data.DataRow {
            private ChannelListDataTable tableChannelList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ChannelListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChannelList = ((ChannelListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ChannelList_Id {
                get {
                    return ((int)(this[this.tableChannelList.ChannelList_IdColumn]));
                }
                set {
                    this[this.tableChannelList.ChannelList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Device_Id {
                get {
                    try {
                        return ((int)(this[this.tableChannelList.Device_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Device_Id in Tabelle ChannelList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChannelList.Device_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRow DeviceRow {
                get {
                    return ((DeviceRow)(this.GetParentRow(this.Table.ParentRelations["Device_ChannelList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Device_ChannelList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDevice_IdNull() {
                return this.IsNull(this.tableChannelList.Device_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDevice_IdNull() {
                this[this.tableChannelList.Device_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChannelRow[] GetChannelRows() {
                if ((this.Table.ChildRelations["ChannelList_Channel"] == null)) {
                    return new ChannelRow[0];
                }
                else {
                    return ((ChannelRow[])(base.GetChildRows(this.Table.ChildRelations["ChannelList_Channel"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ChannelRow : global::System.Data.DataRow {
            private ChannelDataTable tableChannel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ChannelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableChannel = ((ChannelDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableChannel.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle Channel ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChannel.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Channel_Id {
                get {
                    return ((int)(this[this.tableChannel.Channel_IdColumn]));
                }
                set {
                    this[this.tableChannel.Channel_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ChannelList_Id {
                get {
                    try {
                        return ((int)(this[this.tableChannel.ChannelList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ChannelList_Id in Tabelle Channel ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableChannel.ChannelList_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChannelListRow ChannelListRow {
                get {
                    return ((ChannelListRow)(this.GetParentRow(this.Table.ParentRelations["ChannelList_Channel"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ChannelList_Channel"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableChannel.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableChannel.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChannelList_IdNull() {
                return this.IsNull(this.tableChannel.ChannelList_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChannelList_IdNull() {
                this[this.tableChannel.ChannelList_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionListChRow[] GetFunctionListChRows() {
                if ((this.Table.ChildRelations["Channel_FunctionListCh"] == null)) {
                    return new FunctionListChRow[0];
                }
                else {
                    return ((FunctionListChRow[])(base.GetChildRows(this.Table.ChildRelations["Channel_FunctionListCh"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FunctionListChRow : global::System.Data.DataRow {
            private FunctionListChDataTable tableFunctionListCh;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionListChRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionListCh = ((FunctionListChDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
