/*
 * Typed row wrappers and row-change event arguments for a DataSet subclass whose tables include
 * Configuration, ParameterList, Parameter, SignalList and Signal. Each row class stores its typed
 * table when constructed and reads or writes cells through that table's column objects, casting
 * the stored object to string or int. Getters of nullable columns turn a DBNull cell into
 * StrongTypingException, so callers test the matching Is...Null method before reading and use
 * Set...Null to clear a cell. Rows reach each other through named DataRelations: list rows reach
 * their Functionblock parent and their Parameter or Signal children, and those children reach back
 * to their list.
 */
namespace GardeRen.ConfigFiles {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class XMLSchemaISO1745 : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConfigurationRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Writes Convert.DBNull into this row's IsoCode cell in its Configuration table.
            /// Afterwards IsNull on that column is true, and reading the cell as a string would
            /// fail the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoCodeNull() {
                this[this.tableConfiguration.IsoCodeColumn] = global::System.Convert.DBNull;
            }
                        
            /// <summary>
            /// DataRow.IsNull is true when the ConfigurationList_Id cell holds DBNull. Call this
            /// before reading the id as an int, because DBNull cannot be unboxed to int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigurationList_IdNull() {
                return this.IsNull(this.tableConfiguration.ConfigurationList_IdColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ConfigurationList_Id, so a following IsConfigurationList_IdNull
            /// call returns true. The write goes through the DataRow indexer, so column-change
            /// events fire as for any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigurationList_IdNull() {
                this[this.tableConfiguration.ConfigurationList_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ParameterListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning ParameterListDataTable, set once in the constructor.
            /// Every accessor below reads its column object from here rather than casting Table
            /// again on each call.
            /// </summary>
            private ParameterListDataTable tableParameterList;
            
            /// <summary>
            /// Internal, and it takes a DataRowBuilder, which System.Data supplies when a table
            /// creates a row. The cast of Table on the next line throws InvalidCastException if the
            /// builder belongs to a table of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParameterListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParameterList = ((ParameterListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other int accessors here, this getter has no try/catch. A DBNull cell
            /// therefore surfaces as a plain InvalidCastException from the unboxing cast, not as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParameterList_Id {
                get {
                    return ((int)(this[this.tableParameterList.ParameterList_IdColumn]));
                }
                set {
                    this[this.tableParameterList.ParameterList_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// The cell is stored as object and unboxed to int. For example, a cell holding 7
            /// returns 7, while a cell holding DBNull makes the cast throw InvalidCastException,
            /// which the catch rethrows as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Functionblock_Id {
                get {
                    try {
                        return ((int)(this[this.tableParameterList.Functionblock_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names the column and the table. The original
                        // InvalidCastException is passed on as the inner exception, so the failing
                        // cast stays visible when debugging.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Functionblock_Id in Tabelle ParameterList ist DBNull.", e);
                    }
                }
                // The int is boxed and written through the DataRow indexer, which raises the
                // table's column-changing and column-changed events before and after the value is
                // stored.
                set {
                    this[this.tableParameterList.Functionblock_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Looks up the relation "Functionblock_ParameterList" by name on every call.
            /// GetParentRow then returns the Functionblock row whose key matches this row's key
            /// values, or null when no row matches or the key cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRow FunctionblockRow {
                get {
                    return ((FunctionblockRow)(this.GetParentRow(this.Table.ParentRelations["Functionblock_ParameterList"])));
                }
                // SetParentRow copies the parent's key values into this row's child-key columns.
                // Assigning a Functionblock row therefore changes Functionblock_Id to that row's
                // key.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Functionblock_ParameterList"]);
                }
            }
            
            /// <summary>
            /// True when Functionblock_Id holds DBNull. In that case the getter above throws, and
            /// FunctionblockRow returns null because an all-null child key matches no parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionblock_IdNull() {
                return this.IsNull(this.tableParameterList.Functionblock_IdColumn);
            }
            
            /// <summary>
            /// Clears Functionblock_Id to DBNull. This also detaches the row from its Functionblock
            /// parent as seen through FunctionblockRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionblock_IdNull() {
                this[this.tableParameterList.Functionblock_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The relation collection's name indexer yields null when no relation
            /// "ParameterList_Parameter" exists. This branch turns that case into an empty array
            /// instead of passing null to GetChildRows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterRow[] GetParameterRows() {
                if ((this.Table.ChildRelations["ParameterList_Parameter"] == null)) {
                    // A zero-length array also results when the relation exists but no child
                    // carries this row's key. Callers can loop over the result without a null
                    // check either way.
                    return new ParameterRow[0];
                }
                else {
                    // GetChildRows returns every Parameter row whose ParameterList_Id equals this
                    // row's key. The cast to ParameterRow[] holds only if the child table builds
                    // arrays of that row type.
                    return ((ParameterRow[])(this.GetChildRows(this.Table.ChildRelations["ParameterList_Parameter"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ParameterRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning ParameterDataTable. All column accessors and null
            /// helpers of this class go through it.
            /// </summary>
            private ParameterDataTable tableParameter;
            
            /// <summary>
            /// Reachable only through a DataRowBuilder, so new Parameter rows come from the table's
            /// row-creation path. The cast on the next line ties the row to a ParameterDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParameter = ((ParameterDataTable)(this.Table));
            }
            
            /// <summary>
            /// Every string property of this class follows one pattern: the cell is cast from
            /// object to string, and the cast succeeds for any stored string, including an empty
            /// one. Only a DBNull cell fails, and it is rethrown as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        // DBNull.Value is not a string, so casting it with (string) throws
                        // InvalidCastException. A null reference would cast without error, but
                        // these cells hold DBNull when empty.
                        return ((string)(this[this.tableParameter.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle Parameter ist DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer. To mark the cell empty, call SetNameNull
                // instead.
                set {
                    this[this.tableParameter.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Same checked pattern as Name. Test IsDescriptionNull first when the description may
            /// be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableParameter.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Description in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// The data type is kept as free text. Nothing here checks it against a fixed set of
            /// type names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    try {
                        return ((string)(this[this.tableParameter.DatatypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Datatype in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.DatatypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Access is stored as text and read with the same DBNull-to-StrongTypingException
            /// conversion as the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    try {
                        return ((string)(this[this.tableParameter.AccessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Access in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.AccessColumn] = value;
                }
            }
            
            /// <summary>
            /// ValueMin, ValueMax and ValueOff are held as strings. No numeric parsing, and no
            /// check that the minimum is at most the maximum, takes place in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMin {
                get {
                    try {
                        return ((string)(this[this.tableParameter.ValueMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueMin in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ValueMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Returned as stored text; a cell holding DBNull raises StrongTypingException naming
            /// ValueMax and the Parameter table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMax {
                get {
                    try {
                        return ((string)(this[this.tableParameter.ValueMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueMax in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ValueMaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Read like the other string cells; use IsValueOffNull to tell an unset value apart
            /// from an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueOff {
                get {
                    try {
                        return ((string)(this[this.tableParameter.ValueOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueOff in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ValueOffColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as text and returned unchanged. A DBNull cell raises StrongTypingException
            /// naming IsoBlock.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsoBlock {
                get {
                    try {
                        return ((string)(this[this.tableParameter.IsoBlockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsoBlock in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.IsoBlockColumn] = value;
                }
            }
            
            /// <summary>
            /// Although the name says number, the cell is read as a string and is not parsed. A
            /// value such as "12" comes back as the text "12".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsoNumber {
                get {
                    try {
                        return ((string)(this[this.tableParameter.IsoNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsoNumber in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.IsoNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Same checked string pattern. IsIsoCodeNull and SetIsoCodeNull below pair with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsoCode {
                get {
                    try {
                        return ((string)(this[this.tableParameter.IsoCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsoCode in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.IsoCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Id of the ParameterList this parameter belongs to. Unlike
            /// ParameterListRow.ParameterList_Id, this getter wraps the DBNull failure in
            /// StrongTypingException, because the link may be unset.
            /// </summary>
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
            
            /// <summary>
            /// Uses the same relation name, "ParameterList_Parameter", that
            /// ParameterListRow.GetParameterRows uses. When this row's ParameterList_Id matches a
            /// list row's key, that list's GetParameterRows result includes this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListRow ParameterListRow {
                get {
                    return ((ParameterListRow)(this.GetParentRow(this.Table.ParentRelations["ParameterList_Parameter"])));
                }
                set {
                    // SetParentRow copies the list row's key into ParameterList_Id. That is how
                    // assigning a parent changes the id read by the property above.
                    this.SetParentRow(value, this.Table.ParentRelations["ParameterList_Parameter"]);
                }
            }
            
            /// <summary>
            /// True when the Name cell holds DBNull. Call it before reading Name to avoid
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableParameter.NameColumn);
            }
            
            /// <summary>
            /// Stores DBNull, so IsNameNull returns true afterwards and the Name getter throws
            /// until a string is written again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableParameter.NameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each remaining Is...Null and Set...Null pair works like the Name pair, applied to
            /// its own column of the Parameter table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableParameter.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableParameter.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatatypeNull() {
                return this.IsNull(this.tableParameter.DatatypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatatypeNull() {
                this[this.tableParameter.DatatypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccessNull() {
                return this.IsNull(this.tableParameter.AccessColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccessNull() {
                this[this.tableParameter.AccessColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers tell a missing minimum apart from one stored as text before they read
            /// ValueMin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueMinNull() {
                return this.IsNull(this.tableParameter.ValueMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueMinNull() {
                this[this.tableParameter.ValueMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueMaxNull() {
                return this.IsNull(this.tableParameter.ValueMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueMaxNull() {
                this[this.tableParameter.ValueMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueOffNull() {
                return this.IsNull(this.tableParameter.ValueOffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueOffNull() {
                this[this.tableParameter.ValueOffColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the IsoBlock cell for DBNull without reading it, so no exception can occur.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoBlockNull() {
                return this.IsNull(this.tableParameter.IsoBlockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoBlockNull() {
                this[this.tableParameter.IsoBlockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoNumberNull() {
                return this.IsNull(this.tableParameter.IsoNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoNumberNull() {
                this[this.tableParameter.IsoNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoCodeNull() {
                return this.IsNull(this.tableParameter.IsoCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoCodeNull() {
                this[this.tableParameter.IsoCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the parameter is not linked to any list. In that case ParameterListRow
            /// returns null as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterList_IdNull() {
                return this.IsNull(this.tableParameter.ParameterList_IdColumn);
            }
            
            /// <summary>
            /// Clearing the id leaves the child key null. GetParentRow returns null for a null
            /// child key, so ParameterListRow then yields null.
            /// </summary>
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
            
            /// <summary>
            /// Typed reference to the owning SignalListDataTable, cached by the constructor for the
            /// accessors below.
            /// </summary>
            private SignalListDataTable tableSignalList;
            
            /// <summary>
            /// Created only through a DataRowBuilder supplied by the table. The cast below fails
            /// with InvalidCastException if that table is not a SignalListDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignalList = ((SignalListDataTable)(this.Table));
            }
            
            /// <summary>
            /// No try/catch here, so a DBNull cell fails the int unboxing with a plain
            /// InvalidCastException rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SignalList_Id {
                get {
                    return ((int)(this[this.tableSignalList.SignalList_IdColumn]));
                }
                set {
                    this[this.tableSignalList.SignalList_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the cell to int. For example, 3 is returned as 3, while a DBNull cell is
            /// rethrown as StrongTypingException naming Functionblock_Id and SignalList.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Functionblock_Id {
                get {
                    try {
                        return ((int)(this[this.tableSignalList.Functionblock_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Functionblock_Id in Tabelle SignalList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignalList.Functionblock_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Resolves the relation "Functionblock_SignalList" by name. The getter returns null
            /// when Functionblock_Id is DBNull or when no Functionblock row has that key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRow FunctionblockRow {
                get {
                    return ((FunctionblockRow)(this.GetParentRow(this.Table.ParentRelations["Functionblock_SignalList"])));
                }
                set {
                    // Copies the Functionblock row's key into this row's Functionblock_Id column.
                    this.SetParentRow(value, this.Table.ParentRelations["Functionblock_SignalList"]);
                }
            }
            
            /// <summary>
            /// Test this before reading Functionblock_Id, since a DBNull value makes that getter
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionblock_IdNull() {
                return this.IsNull(this.tableSignalList.Functionblock_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionblock_IdNull() {
                this[this.tableSignalList.Functionblock_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns an empty array when no relation named "SignalList_Signal" is registered.
            /// Otherwise it returns the Signal rows whose SignalList_Id matches this row's key,
            /// which may also be none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalRow[] GetSignalRows() {
                if ((this.Table.ChildRelations["SignalList_Signal"] == null)) {
                    return new SignalRow[0];
                }
                else {
                    // The cast to SignalRow[] depends on the child table producing arrays of
                    // SignalRow.
                    return ((SignalRow[])(this.GetChildRows(this.Table.ChildRelations["SignalList_Signal"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignalRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning SignalDataTable, set once in the constructor.
            /// </summary>
            private SignalDataTable tableSignal;
            
            /// <summary>
            /// Same construction rule as the other row classes: the builder's table must be a
            /// SignalDataTable or the cast below throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignal = ((SignalDataTable)(this.Table));
            }
            
            /// <summary>
            /// The string properties of SignalRow mirror those of ParameterRow column for column.
            /// Each casts the stored object to string and converts the DBNull case into
            /// StrongTypingException naming the Signal table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSignal.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableSignal.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Description in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// The data type is kept as free text and is not checked against any list of allowed
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    try {
                        return ((string)(this[this.tableSignal.DatatypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Datatype in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.DatatypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    try {
                        return ((string)(this[this.tableSignal.AccessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Access in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.AccessColumn] = value;
                }
            }
            
            /// <summary>
            /// Text, like ValueMax and ValueOff. No ordering between the minimum and the maximum is
            /// enforced here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMin {
                get {
                    try {
                        return ((string)(this[this.tableSignal.ValueMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueMin in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ValueMinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueMax {
                get {
                    try {
                        return ((string)(this[this.tableSignal.ValueMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueMax in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ValueMaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueOff {
                get {
                    try {
                        return ((string)(this[this.tableSignal.ValueOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueOff in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ValueOffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsoBlock {
                get {
                    try {
                        return ((string)(this[this.tableSignal.IsoBlockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsoBlock in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.IsoBlockColumn] = value;
                }
            }
            
            /// <summary>
            /// Held as a string and returned unparsed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsoNumber {
                get {
                    try {
                        return ((string)(this[this.tableSignal.IsoNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsoNumber in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.IsoNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Read with the same DBNull check as the other Signal string cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsoCode {
                get {
                    try {
                        return ((string)(this[this.tableSignal.IsoCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IsoCode in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.IsoCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Id of the owning SignalList. It is wrapped in try/catch, so an unlinked signal
            /// raises StrongTypingException instead of a raw cast error.
            /// </summary>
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
            
            /// <summary>
            /// Navigates to the parent through "SignalList_Signal", the same relation
            /// SignalListRow.GetSignalRows follows to reach its children.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalListRow SignalListRow {
                get {
                    return ((SignalListRow)(this.GetParentRow(this.Table.ParentRelations["SignalList_Signal"])));
                }
                set {
                    // Assigning a SignalList row copies its key into SignalList_Id.
                    this.SetParentRow(value, this.Table.ParentRelations["SignalList_Signal"]);
                }
            }
            
            /// <summary>
            /// Each Is...Null and Set...Null pair in SignalRow mirrors the corresponding pair in
            /// ParameterRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSignal.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSignal.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableSignal.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableSignal.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatatypeNull() {
                return this.IsNull(this.tableSignal.DatatypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatatypeNull() {
                this[this.tableSignal.DatatypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccessNull() {
                return this.IsNull(this.tableSignal.AccessColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccessNull() {
                this[this.tableSignal.AccessColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers detect an unset minimum without catching StrongTypingException from the
            /// ValueMin getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueMinNull() {
                return this.IsNull(this.tableSignal.ValueMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueMinNull() {
                this[this.tableSignal.ValueMinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueMaxNull() {
                return this.IsNull(this.tableSignal.ValueMaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueMaxNull() {
                this[this.tableSignal.ValueMaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueOffNull() {
                return this.IsNull(this.tableSignal.ValueOffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueOffNull() {
                this[this.tableSignal.ValueOffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoBlockNull() {
                return this.IsNull(this.tableSignal.IsoBlockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoBlockNull() {
                this[this.tableSignal.IsoBlockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoNumberNull() {
                return this.IsNull(this.tableSignal.IsoNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoNumberNull() {
                this[this.tableSignal.IsoNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoCodeNull() {
                return this.IsNull(this.tableSignal.IsoCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoCodeNull() {
                this[this.tableSignal.IsoCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the signal is not linked to a list. In that case SignalListRow returns
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSignalList_IdNull() {
                return this.IsNull(this.tableSignal.SignalList_IdColumn);
            }
            
            /// <summary>
            /// Clearing the id makes the child key null, so SignalListRow then returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSignalList_IdNull() {
                this[this.tableSignal.SignalList_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named RowChanged event arguments
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the change refers to, captured when the argument object is built. The getter
            /// below always returns this same reference.
            /// </summary>
            private DeviceRow eventRow;
            
            /// <summary>
            /// The DataRowAction that describes the change, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values unchanged; a null row is not rejected here. Neither field has a
            /// setter, so the pair stays fixed for the lifetime of the object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRowChangeEvent(DeviceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Typed access to the row, so handlers need no cast from DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Read Action together with Row, because after a Delete the row's current values can
            /// no longer be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named RowChanged event arguments
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FunctionblockListRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The same read-only row-and-action pair as DeviceRowChangeEvent, typed for
            /// FunctionblockListRow.
            /// </summary>
            private FunctionblockListRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Keeps both arguments as given, with no validation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockListRowChangeEvent(FunctionblockListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockListRow Row {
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
        ///Represents strongly named RowChanged event arguments
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FunctionblockRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the Functionblock row that changed; it is assigned only in the constructor.
            /// </summary>
            private FunctionblockRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action; both are exposed through getter-only properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRowChangeEvent(FunctionblockRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRow Row {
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
        ///Represents strongly named RowChanged event arguments
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfigurationListRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Typed row reference for ConfigurationList change notifications.
            /// </summary>
            private ConfigurationListRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationListRowChangeEvent(ConfigurationListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationListRow Row {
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
        ///Represents strongly named RowChanged event arguments
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfigurationRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row reference for Configuration changes, fixed at construction.
            /// </summary>
            private ConfigurationRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Both values are kept as passed, including a null row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRowChangeEvent(ConfigurationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationRow Row {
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
        ///Represents strongly named RowChanged event arguments
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ParameterListRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Typed row for ParameterList change notifications; it cannot be changed after
            /// construction.
            /// </summary>
            private ParameterListRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListRowChangeEvent(ParameterListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListRow Row {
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
        ///Represents strongly named RowChanged event arguments
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ParameterRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the Parameter row that changed, paired with the action in the field below.
            /// </summary>
            private ParameterRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and the action unchanged for the getters below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterRowChangeEvent(ParameterRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterRow Row {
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
        ///Represents strongly named RowChanged event arguments
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SignalListRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The SignalList row the change concerns.
            /// </summary>
            private SignalListRow eventRow;
            
            /// <summary>
            /// The kind of change applied to the SignalList row, stored alongside it.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
        }
    }
}
