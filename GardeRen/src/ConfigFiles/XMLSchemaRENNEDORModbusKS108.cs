/*
 * Holds typed row wrappers for a configuration data set arranged as three two-level hierarchies.
 * Function block rows own parameter-list, signal-list and text-list rows, and each list row owns
 * parameter, signal or text rows through data relations looked up by name. Each row class keeps a
 * cast reference to its owning typed table, reads and writes cells through that table's column
 * objects, and converts each cell to a CLR type on read. A cell holding DBNull cannot be read
 * through its typed property, so callers check the matching Is…Null method first and clear cells
 * with the matching Set…Null method.
 */
namespace GardeRen.ConfigFiles {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class XMLSchemaRENNEDORModbusKS108 : System.Data.DataSet {
        public partial class ConfigurationRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reports whether the DataIndex cell of this configuration row holds DBNull, using the
            /// table reference kept in tableConfiguration. Call it before reading the cell as a
            /// number, because DBNull cannot be unboxed to a numeric type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataIndexNull() {
                return this.IsNull(this.tableConfiguration.DataIndexColumn);
            }
            
            /// <summary>
            /// Clears DataIndex by storing Convert.DBNull, which is the same object as
            /// DBNull.Value. Afterwards IsDataIndexNull returns true until a number is written
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataIndexNull() {
                this[this.tableConfiguration.DataIndexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same check as IsDataIndexNull, applied to the ModbusIndex column of this
            /// configuration row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusIndexNull() {
                return this.IsNull(this.tableConfiguration.ModbusIndexColumn);
            }
            
            /// <summary>
            /// Clears ModbusIndex with DBNull. A later numeric read of that cell fails until a new
            /// value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusIndexNull() {
                this[this.tableConfiguration.ModbusIndexColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ParameterListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the row's owning table, cast once in the constructor. Every accessor
            /// below reaches its column objects through it instead of casting Table each time.
            /// </summary>
            private ParameterListDataTable tableParameterList;
            
            /// <summary>
            /// Internal constructor, so outside code obtains rows through the owning table. The
            /// builder binds the row to that table, and the cast below throws InvalidCastException
            /// unless the table is a ParameterListDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParameterListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParameterList = ((ParameterListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key of this list row. Unlike most typed getters here it has no DBNull guard, so a
            /// DBNull cell surfaces as a plain InvalidCastException from the unboxing cast, not as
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
            /// Link to the owning function block. Unboxing DBNull to int fails, and the catch
            /// rethrows that failure as StrongTypingException with a German message naming column
            /// and table. The original exception is kept as the inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Functionblock_Id {
                get {
                    try {
                        return ((int)(this[this.tableParameterList.Functionblock_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Functionblock_Id in Tabelle ParameterList ist DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer, so the column's normal change events and
                // constraint checks apply. An int cannot carry null, so the link is cleared with
                // SetFunctionblock_IdNull instead.
                set {
                    this[this.tableParameterList.Functionblock_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the parent function block through the relation named
            /// Functionblock_ParameterList. That name must match a relation registered on this
            /// table, because the string indexer on ParentRelations returns null for an unknown
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRow FunctionblockRow {
                get {
                    // GetParentRow returns null when no function block row has matching key
                    // values, so callers must handle an unlinked list.
                    return ((FunctionblockRow)(this.GetParentRow(this.Table.ParentRelations["Functionblock_ParameterList"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's linking columns,
                    // and passing null clears them to DBNull. The call throws if the relation does
                    // not join this table to the parent's table.
                    this.SetParentRow(value, this.Table.ParentRelations["Functionblock_ParameterList"]);
                }
            }
            
            /// <summary>
            /// True when the row has no function block link. Guard every read of Functionblock_Id
            /// with this when rows may be unlinked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionblock_IdNull() {
                return this.IsNull(this.tableParameterList.Functionblock_IdColumn);
            }
            
            /// <summary>
            /// Detaches the list from its function block by nulling the link column.
            /// FunctionblockRow then has no matching parent to return.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionblock_IdNull() {
                this[this.tableParameterList.Functionblock_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Collects the parameter rows that belong to this list through the relation named
            /// ParameterList_Parameter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterRow[] GetParameterRows() {
                // The relation collection's string indexer yields null for an unknown name. This
                // guard returns an empty array in that case rather than passing null on to
                // GetChildRows.
                if ((this.Table.ChildRelations["ParameterList_Parameter"] == null)) {
                    return new ParameterRow[0];
                }
                else {
                    // The array cast needs GetChildRows to hand back an actual ParameterRow array,
                    // not only DataRow[]. When no parameter rows match, the result is an empty
                    // array, never null.
                    return ((ParameterRow[])(base.GetChildRows(this.Table.ChildRelations["ParameterList_Parameter"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ParameterRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed table of this parameter row. Every property and Is…Null or Set…Null
            /// method below reads its column object from here.
            /// </summary>
            private ParameterDataTable tableParameter;

            /// <summary>
            /// Internal constructor called with the table's row builder. The cast below throws
            /// unless the row belongs to a ParameterDataTable, so a ParameterRow cannot live in
            /// another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParameter = ((ParameterDataTable)(this.Table));
            }
            
            /// <summary>
            /// Foreign key to the owning parameter list. A DBNull cell becomes
            /// StrongTypingException, so test IsParameterList_IdNull before reading rows that may
            /// not be attached to a list.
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
                // Boxes the int and stores it through the indexer. Conversion to the column's data
                // type and constraint checks are done by the DataRow, not here.
                set {
                    this[this.tableParameter.ParameterList_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the cell with a reference cast to string. A DBNull cell fails that cast and is
            /// reported as StrongTypingException, so a missing name never reads back as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableParameter.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as Name: the text is returned unchanged, and DBNull raises
            /// StrongTypingException instead of returning null or an empty string.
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
            /// Holds a type name as free text. Nothing in this class compares it with the float
            /// type that the Value property always unboxes to.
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
            /// Access is kept as plain text. No code here interprets it or blocks writes to Value
            /// because of it.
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
            /// Unboxes the cell to float. Example: after Value = 2.5f, IsValueNull returns false
            /// and Value returns 2.5; after SetValueNull the same read throws StrongTypingException
            /// wrapping an InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Value {
                get {
                    try {
                        return ((float)(this[this.tableParameter.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Value in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Lower bound stored beside Value. This class never compares the two, so a Value below
            /// ValueMin is accepted as written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ValueMin {
                get {
                    try {
                        return ((float)(this[this.tableParameter.ValueMinColumn]));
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
            /// Upper bound stored beside Value. As with ValueMin no range check is made here, so
            /// for example ValueMax 10 and Value 12 can coexist in one row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ValueMax {
                get {
                    try {
                        return ((float)(this[this.tableParameter.ValueMaxColumn]));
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
            /// Unboxes to bool. A DBNull cell does not read as false; it throws
            /// StrongTypingException, so check IsValueOffNull when the flag may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ValueOff {
                get {
                    try {
                        return ((bool)(this[this.tableParameter.ValueOffColumn]));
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
            /// Byte range 0 to 255. A wider number must be cast before it is assigned, and in an
            /// unchecked context (byte)300 becomes 44, which is the value that would then be
            /// stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DataIndex {
                get {
                    try {
                        return ((byte)(this[this.tableParameter.DataIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DataIndex in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.DataIndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Also limited to 0–255 by its byte type. The getter unboxes to byte, so the read
            /// succeeds only when the stored object is a byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ModbusIndex {
                get {
                    try {
                        return ((byte)(this[this.tableParameter.ModbusIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusIndex in Tabelle Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableParameter.ModbusIndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent parameter list reached through the relation named ParameterList_Parameter.
            /// The getter returns null when no list row has matching key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParameterListRow ParameterListRow {
                get {
                    return ((ParameterListRow)(this.GetParentRow(this.Table.ParentRelations["ParameterList_Parameter"])));
                }
                set {
                    // Assigning a list row rewrites this row's linking columns to that list's key
                    // values, and assigning null detaches the parameter.
                    this.SetParentRow(value, this.Table.ParentRelations["ParameterList_Parameter"]);
                }
            }
            
            /// <summary>
            /// True when the parameter has no list link. ParameterListRow then has no parent to
            /// find, and reading ParameterList_Id would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterList_IdNull() {
                return this.IsNull(this.tableParameter.ParameterList_IdColumn);
            }
            
            /// <summary>
            /// Nulls the list link. The parameter no longer appears in any list's GetParameterRows
            /// result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterList_IdNull() {
                this[this.tableParameter.ParameterList_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Name: the typed getter cannot return null for a missing name and throws
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableParameter.NameColumn);
            }
            
            /// <summary>
            /// Stores DBNull rather than null or an empty string, so IsNameNull reports true
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableParameter.NameColumn] = global::System.Convert.DBNull;
            }
            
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
            /// Check this before reading Value; it is the only way to tell a missing value from a
            /// stored 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNull() {
                return this.IsNull(this.tableParameter.ValueColumn);
            }
            
            /// <summary>
            /// Clears Value to DBNull. ValueMin and ValueMax keep their own cells and are not
            /// touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNull() {
                this[this.tableParameter.ValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for ValueMin, needed because the getter throws on DBNull instead of returning
            /// a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueMinNull() {
                return this.IsNull(this.tableParameter.ValueMinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueMinNull() {
                this[this.tableParameter.ValueMinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for ValueMax, with the same reason as IsValueMinNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueMaxNull() {
                return this.IsNull(this.tableParameter.ValueMaxColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueMaxNull() {
                this[this.tableParameter.ValueMaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers tell an unset flag from false, which the ValueOff getter alone cannot
            /// do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueOffNull() {
                return this.IsNull(this.tableParameter.ValueOffColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueOffNull() {
                this[this.tableParameter.ValueOffColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Index cells have no default reading; test here before reading DataIndex.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataIndexNull() {
                return this.IsNull(this.tableParameter.DataIndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataIndexNull() {
                this[this.tableParameter.DataIndexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same check for ModbusIndex. A DBNull cell would make the byte unboxing fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusIndexNull() {
                return this.IsNull(this.tableParameter.ModbusIndexColumn);
            }

            /// <summary>
            /// Clears ModbusIndex. DataIndex is stored in its own column and keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusIndexNull() {
                this[this.tableParameter.ModbusIndexColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SignalListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table of this signal-list row, cached by the constructor for the column
            /// lookups below.
            /// </summary>
            private SignalListDataTable tableSignalList;
            
            /// <summary>
            /// Internal constructor. The cast below throws unless the owning table is a
            /// SignalListDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignalList = ((SignalListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key of the signal list. As in ParameterListRow this getter has no DBNull guard, so a
            /// DBNull cell throws a plain InvalidCastException.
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
            /// Link to the owning function block. A DBNull cell is rethrown as
            /// StrongTypingException naming column Functionblock_Id and table SignalList.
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
            /// Parent function block reached through the relation named Functionblock_SignalList.
            /// Returns null when no function block matches the link.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRow FunctionblockRow {
                get {
                    return ((FunctionblockRow)(this.GetParentRow(this.Table.ParentRelations["Functionblock_SignalList"])));
                }
                set {
                    // Passing a function block row copies its key into this list's linking
                    // columns; passing null detaches the list.
                    this.SetParentRow(value, this.Table.ParentRelations["Functionblock_SignalList"]);
                }
            }
            
            /// <summary>
            /// True when the signal list has no function block link, in which case reading
            /// Functionblock_Id throws.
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
            /// Returns the signals of this list via the relation named SignalList_Signal, or an
            /// empty array when no relation has that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalRow[] GetSignalRows() {
                // Null check needed because the ChildRelations lookup by name yields null when no
                // relation has that name.
                if ((this.Table.ChildRelations["SignalList_Signal"] == null)) {
                    return new SignalRow[0];
                }
                else {
                    // An empty array, never null, is returned when no signal row points at this
                    // list. The cast needs the returned array to be a SignalRow array.
                    return ((SignalRow[])(base.GetChildRows(this.Table.ChildRelations["SignalList_Signal"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SignalRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached typed owning table of this signal row. It supplies the column objects used by
            /// every accessor below.
            /// </summary>
            private SignalDataTable tableSignal;

            /// <summary>
            /// Internal constructor. The cast below ties this wrapper to a SignalDataTable and
            /// throws for any other table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignal = ((SignalDataTable)(this.Table));
            }
            
            /// <summary>
            /// Foreign key to the owning signal list. Guarded like the other typed getters, so
            /// DBNull becomes StrongTypingException.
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
            /// Signal name; a DBNull cell throws instead of returning null.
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
            
            /// <summary>
            /// Free-text description. It is read the same way as Name, with no substitute for
            /// DBNull.
            /// </summary>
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
            /// Type name kept as text. The Value property always unboxes to float regardless of
            /// what this cell holds.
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

            /// <summary>
            /// Access text as stored. No code in this class acts on it when Value is written.
            /// </summary>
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
            /// Unboxes to float, with the same behaviour as ParameterRow.Value. For example, a
            /// stored 0.75f reads back as 0.75, and DBNull throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Value {
                get {
                    try {
                        return ((float)(this[this.tableSignal.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Value in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Lower bound for the signal value. It is stored and returned only; no comparison with
            /// Value is made here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ValueMin {
                get {
                    try {
                        return ((float)(this[this.tableSignal.ValueMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueMin in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ValueMinColumn] = value;
                }
            }

            /// <summary>
            /// Upper bound, equally unchecked by this class: Value 5 and ValueMax 4 are both
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ValueMax {
                get {
                    try {
                        return ((float)(this[this.tableSignal.ValueMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueMax in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ValueMaxColumn] = value;
                }
            }

            /// <summary>
            /// Bool flag with no default: DBNull throws rather than reading as false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ValueOff {
                get {
                    try {
                        return ((bool)(this[this.tableSignal.ValueOffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ValueOff in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ValueOffColumn] = value;
                }
            }

            /// <summary>
            /// Byte index limited to 0–255. The getter requires the stored object to unbox as byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DataIndex {
                get {
                    try {
                        return ((byte)(this[this.tableSignal.DataIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DataIndex in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.DataIndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Second byte index of the signal. It is read and guarded like DataIndex.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ModbusIndex {
                get {
                    try {
                        return ((byte)(this[this.tableSignal.ModbusIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ModbusIndex in Tabelle Signal ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignal.ModbusIndexColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent signal list reached through the relation named SignalList_Signal. Returns
            /// null for an unattached signal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignalListRow SignalListRow {
                get {
                    return ((SignalListRow)(this.GetParentRow(this.Table.ParentRelations["SignalList_Signal"])));
                }
                set {
                    // Setting a list copies its key into this signal's linking columns; setting
                    // null clears them to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["SignalList_Signal"]);
                }
            }
            
            /// <summary>
            /// True when the signal is not linked to a list, in which case the SignalListRow getter
            /// has no parent to return.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSignalList_IdNull() {
                return this.IsNull(this.tableSignal.SignalList_IdColumn);
            }
            
            /// <summary>
            /// Detaches the signal from its list. It no longer appears in that list's GetSignalRows
            /// result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSignalList_IdNull() {
                this[this.tableSignal.SignalList_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Name, needed because the typed getter throws on DBNull.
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
            /// Distinguishes a missing value from a stored 0 before Value is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNull() {
                return this.IsNull(this.tableSignal.ValueColumn);
            }
            
            /// <summary>
            /// Writes DBNull to Value only. The range columns and the flag keep their cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNull() {
                this[this.tableSignal.ValueColumn] = global::System.Convert.DBNull;
            }
            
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
            
            /// <summary>
            /// Needed to tell an unset ValueOff from false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueOffNull() {
                return this.IsNull(this.tableSignal.ValueOffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueOffNull() {
                this[this.tableSignal.ValueOffColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for DataIndex. Without it a DBNull cell makes the byte read throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataIndexNull() {
                return this.IsNull(this.tableSignal.DataIndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataIndexNull() {
                this[this.tableSignal.DataIndexColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for ModbusIndex, for the same reason as IsDataIndexNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModbusIndexNull() {
                return this.IsNull(this.tableSignal.ModbusIndexColumn);
            }
            
            /// <summary>
            /// Clears only the ModbusIndex cell. DataIndex stays as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModbusIndexNull() {
                this[this.tableSignal.ModbusIndexColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TextListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed owning table of this text-list row, set once by the constructor.
            /// </summary>
            private TextListDataTable tableTextList;
            
            /// <summary>
            /// Internal constructor. The cast below requires the row's table to be a
            /// TextListDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TextListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTextList = ((TextListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key of the text list, read without a DBNull guard, so a missing key throws a plain
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TextList_Id {
                get {
                    return ((int)(this[this.tableTextList.TextList_IdColumn]));
                }
                set {
                    this[this.tableTextList.TextList_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Link to the owning function block. DBNull is reported as StrongTypingException
            /// naming table TextList.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Functionblock_Id {
                get {
                    try {
                        return ((int)(this[this.tableTextList.Functionblock_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Functionblock_Id in Tabelle TextList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTextList.Functionblock_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Parent function block reached through the relation named Functionblock_TextList.
            /// Returns null when no function block row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionblockRow FunctionblockRow {
                get {
                    return ((FunctionblockRow)(this.GetParentRow(this.Table.ParentRelations["Functionblock_TextList"])));
                }
                set {
                    // Assigning copies the function block's key into this row, and assigning null
                    // clears the link to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["Functionblock_TextList"]);
                }
            }
            
            /// <summary>
            /// True when the text list is not attached to a function block.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFunctionblock_IdNull() {
                return this.IsNull(this.tableTextList.Functionblock_IdColumn);
            }
            
            /// <summary>
            /// Detaches the list from its function block by nulling the link cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFunctionblock_IdNull() {
                this[this.tableTextList.Functionblock_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the text rows of this list through the relation named FK_TextList_Texte.
            /// Unlike the parameter and signal lists, this relation name does not follow the
            /// Parent_Child pattern, so it must be kept exactly as registered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TextRow[] GetTextRows() {
                // Guard for the case where no relation carries that name: the lookup then returns
                // null, and an empty array is returned.
                if ((this.Table.ChildRelations["FK_TextList_Texte"] == null)) {
                    return new TextRow[0];
                }
                else {
                    // Empty array, never null, when no text row points at this list. The cast
                    // requires the returned array to be a TextRow array.
                    return ((TextRow[])(base.GetChildRows(this.Table.ChildRelations["FK_TextList_Texte"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TextRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed owning table of this text row, used by all accessors below.
            /// </summary>
            private TextDataTable tableText;

            /// <summary>
            /// Internal constructor. The cast below throws unless the row belongs to a
            /// TextDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TextRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableText = ((TextDataTable)(this.Table));
            }
            
            /// <summary>
            /// Foreign key to the owning text list. DBNull becomes StrongTypingException naming
            /// table Text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TextList_Id {
                get {
                    try {
                        return ((int)(this[this.tableText.TextList_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TextList_Id in Tabelle Text ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableText.TextList_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Text entry name; DBNull throws rather than reading as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableText.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle Text ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableText.NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Description text, read the same guarded way as Name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableText.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Description in Tabelle Text ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableText.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Type name kept as text. In this class the value itself is always handled as a
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Datatype {
                get {
                    try {
                        return ((string)(this[this.tableText.DatatypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Datatype in Tabelle Text ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableText.DatatypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Access text as stored, read with the usual DBNull guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Access {
                get {
                    try {
                        return ((string)(this[this.tableText.AccessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Access in Tabelle Text ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableText.AccessColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the parameter and signal rows, Value here is a string and is returned as is.
            /// A DBNull cell throws StrongTypingException instead of yielding null or an empty
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value {
                get {
                    try {
                        return ((string)(this[this.tableText.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Value in Tabelle Text ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableText.ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// Byte index of the text entry, 0–255. The getter requires the stored object to unbox
            /// as byte, so a DBNull cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DataIndex {
                get {
                    try {
                        return ((byte)(this[this.tableText.DataIndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DataIndex in Tabelle Text ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableText.DataIndexColumn] = value;
                }
            }

        }
    }
}

#pragma warning restore 1591
