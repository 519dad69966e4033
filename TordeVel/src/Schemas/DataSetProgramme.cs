#pragma warning disable 1591

namespace TordeVel.Schemas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetProgramme : global::System.Data.DataSet {

        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BandAlarmKS9x1PRow : global::System.Data.DataRow {

            /// <summary>
            /// DebuggerNonUserCode lets the debugger step over this accessor when only user code is
            /// debugged. The getter unboxes the stored object to float, and the cast succeeds only
            /// when the cell holds a float. DBNull.Value fails that cast, so the getter reports the
            /// column as DBNull through a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float bHi {
                get {
                    // The value is unboxed, not converted, so the stored object must be exactly a
                    // float. For example, a boxed 3.5f returns 3.5, while DBNull.Value throws
                    // InvalidCastException and goes to the catch block.
                    try {
                        return ((float)(this[this.tableBandAlarmKS9x1P.bHiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception. The
                        // German message names the column bHi and the table BandAlarmKS9x1P, and
                        // any InvalidCastException from the cast above ends up here.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte bHi in Tabelle BandAlarmKS9x1P ist DBNull.", e);
                    }
                }
                set {
                    // Writing through the DataRow indexer applies the table's column checks,
                    // raises column change events and updates the row state. Storing a float
                    // replaces any earlier DBNull, so IsbHiNull then returns false.
                    this[this.tableBandAlarmKS9x1P.bHiColumn] = value;
                }
            }
            
            /// <summary>
            /// This getter reads bHiActive as bool by unboxing, with the same DBNull handling as
            /// bHi: an empty cell raises StrongTypingException instead of returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bHiActive {
                get {
                    try {
                        // A stored DBNull is never read as false here. The cast throws instead, so
                        // callers cannot confuse "not set" with "inactive" unless they check
                        // IsbHiActiveNull first.
                        return ((bool)(this[this.tableBandAlarmKS9x1P.bHiActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message and the wrapped inner exception identify the bHiActive
                        // column of BandAlarmKS9x1P.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte bHiActive in Tabelle BandAlarmKS9x1P ist DBNull.", e);
                    }
                }
                set {
                    // Assigning true or false overwrites any DBNull in the cell. To return the
                    // cell to DBNull, call SetbHiActiveNull, because this bool setter cannot take
                    // null.
                    this[this.tableBandAlarmKS9x1P.bHiActiveColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull reports whether the bLo cell holds DBNull. This is the check to run
            /// before reading that column, so the typed getter does not throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbLoNull() {
                // The column object from the cached table is the key here, so the lookup needs no
                // search by name.
                return this.IsNull(this.tableBandAlarmKS9x1P.bLoColumn);
            }
            
            /// <summary>
            /// This method puts DBNull into the bLo cell. It is the only way shown here to empty
            /// that column, since a float cannot carry null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbLoNull() {
                // Convert.DBNull is the same singleton as DBNull.Value, so IsbLoNull returns true
                // afterwards.
                this[this.tableBandAlarmKS9x1P.bLoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method tests the bLoActive cell for DBNull and returns true only when no bool
            /// has been stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbLoActiveNull() {
                return this.IsNull(this.tableBandAlarmKS9x1P.bLoActiveColumn);
            }
            
            /// <summary>
            /// This method empties bLoActive by writing DBNull. After the call, IsbLoActiveNull is
            /// true until a bool is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbLoActiveNull() {
                this[this.tableBandAlarmKS9x1P.bLoActiveColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This check pairs with the bHi getter. When it returns true, reading bHi would throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbHiNull() {
                return this.IsNull(this.tableBandAlarmKS9x1P.bHiColumn);
            }
            
            /// <summary>
            /// This method clears bHi to DBNull. Change tracking runs as it does for any other
            /// write through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbHiNull() {
                this[this.tableBandAlarmKS9x1P.bHiColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method returns true when bHiActive holds DBNull, meaning the bHiActive getter
            /// would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbHiActiveNull() {
                return this.IsNull(this.tableBandAlarmKS9x1P.bHiActiveColumn);
            }
            
            /// <summary>
            /// This method resets bHiActive to DBNull, the only state the bool property cannot
            /// express.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbHiActiveNull() {
                this[this.tableBandAlarmKS9x1P.bHiActiveColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AddParameterRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field caches the owning table, already cast to AddParameterDataTable, so each
            /// accessor can reach ProgNameColumn, ParaNrColumn and ValueColumn directly.
            /// </summary>
            private AddParameterDataTable tableAddParameter;

            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows of this type come
            /// from the table's row creation rather than from new in outside code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AddParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the row belongs to an AddParameterDataTable. Any other table
                // type would throw InvalidCastException here, before any accessor could be used.
                this.tableAddParameter = ((AddParameterDataTable)(this.Table));
            }
            
            /// <summary>
            /// ProgName has no try block and no IsProgNameNull or SetProgNameNull. A DBNull in this
            /// cell therefore surfaces as a plain InvalidCastException, not as a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProgName {
                get {
                    // A cast to string needs the cell to hold a string; DBNull.Value does not pass
                    // it.
                    return ((string)(this[this.tableAddParameter.ProgNameColumn]));
                }
                set {
                    // This setter stores the string as given through the row indexer, and the
                    // table's own column settings decide what is accepted.
                    this[this.tableAddParameter.ProgNameColumn] = value;
                }
            }
            
            /// <summary>
            /// ParaNr is read as a 16-bit short by unboxing, so the cell must hold an Int16. Its
            /// range is -32768 to 32767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ParaNr {
                get {
                    // Like ProgName, this getter has no DBNull wrapper, so any failed cast escapes
                    // unchanged.
                    return ((short)(this[this.tableAddParameter.ParaNrColumn]));
                }
                set {
                    this[this.tableAddParameter.ParaNrColumn] = value;
                }
            }
            
            /// <summary>
            /// Value is the nullable column of this row. The getter returns the stored float, or
            /// throws StrongTypingException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Value {
                get {
                    try {
                        return ((float)(this[this.tableAddParameter.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // This catch converts the unboxing failure into the typed exception and
                        // names the Value column and the AddParameter table.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Value in Tabelle AddParameter ist DBNull.", e);
                    }
                }
                set {
                    // Storing a float here clears any DBNull left by SetValueNull.
                    this[this.tableAddParameter.ValueColumn] = value;
                }
            }
            
            /// <summary>
            /// This method returns true when Value holds DBNull. Test it before reading Value to
            /// avoid the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNull() {
                return this.IsNull(this.tableAddParameter.ValueColumn);
            }
            
            /// <summary>
            /// This method writes DBNull into Value. For example, SetValueNull followed by
            /// IsValueNull returns true, and reading Value then throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNull() {
                this[this.tableAddParameter.ValueColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SpurenKS108AnalogRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field caches the owning SpurenKS108AnalogDataTable. The accessors for the four
            /// Atrack groups use it to reach their column objects.
            /// </summary>
            private SpurenKS108AnalogDataTable tableSpurenKS108Analog;

            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows are built by their
            /// table and not by outside callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SpurenKS108AnalogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast binds this row to its typed table once. A row built for a different
                // table type would fail here with InvalidCastException.
                this.tableSpurenKS108Analog = ((SpurenKS108AnalogDataTable)(this.Table));
            }
            
            /// <summary>
            /// ProgName is read with a plain string cast, with no DBNull wrapper and no null-check
            /// pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProgName {
                get {
                    // If this cell held DBNull, the cast would throw InvalidCastException
                    // directly.
                    return ((string)(this[this.tableSpurenKS108Analog.ProgNameColumn]));
                }
                set {
                    this[this.tableSpurenKS108Analog.ProgNameColumn] = value;
                }
            }
            
            /// <summary>
            /// RezeptNr is unboxed as short without a wrapper, so the stored object must be an
            /// Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RezeptNr {
                get {
                    return ((short)(this[this.tableSpurenKS108Analog.RezeptNrColumn]));
                }
                set {
                    this[this.tableSpurenKS108Analog.RezeptNrColumn] = value;
                }
            }
            
            /// <summary>
            /// SegmentNr is an unwrapped short. Together with ProgName and RezeptNr, it is one of
            /// the three unwrapped columns in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short SegmentNr {
                get {
                    return ((short)(this[this.tableSpurenKS108Analog.SegmentNrColumn]));
                }
                set {
                    this[this.tableSpurenKS108Analog.SegmentNrColumn] = value;
                }
            }
            
            /// <summary>
            /// SegmentName is nullable. The getter returns the string or throws
            /// StrongTypingException when the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SegmentName {
                get {
                    try {
                        return ((string)(this[this.tableSpurenKS108Analog.SegmentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names SegmentName in SpurenKS108Analog and keeps the cast
                        // failure as the inner exception.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SegmentName in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.SegmentNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack1Type opens the first of four groups with the same layout: a short type, an
            /// int time, a float SP and a float BW. Each group is read through its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Atrack1Type {
                get {
                    try {
                        // The cell must hold an Int16 to unbox. DBNull leads to the
                        // StrongTypingException below.
                        return ((short)(this[this.tableSpurenKS108Analog.Atrack1TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack1Type in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack1TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack1Time is unboxed as a 32-bit int, so the stored object must be an Int32, not a
            /// short or a long.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Atrack1Time {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Analog.Atrack1TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack1Time in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack1TimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack1SP is read as float, using the same unbox-or-rewrap pattern as the other
            /// nullable columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Atrack1SP {
                get {
                    try {
                        return ((float)(this[this.tableSpurenKS108Analog.Atrack1SPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack1SP in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack1SPColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack1BW is the last float of group 1. IsAtrack1BWNull guards it against DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Atrack1BW {
                get {
                    try {
                        return ((float)(this[this.tableSpurenKS108Analog.Atrack1BWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack1BW in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack1BWColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack2Type begins group 2. It has the same types and null handling as group 1, but
            /// uses its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Atrack2Type {
                get {
                    try {
                        return ((short)(this[this.tableSpurenKS108Analog.Atrack2TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack2Type in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack2TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack2Time needs an Int32 in the cell. DBNull yields StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Atrack2Time {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Analog.Atrack2TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack2Time in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack2TimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack2SP is a float read from group 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Atrack2SP {
                get {
                    try {
                        return ((float)(this[this.tableSpurenKS108Analog.Atrack2SPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack2SP in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack2SPColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack2BW is a float read from group 2. The setter replaces any DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Atrack2BW {
                get {
                    try {
                        return ((float)(this[this.tableSpurenKS108Analog.Atrack2BWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack2BW in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack2BWColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack3Type begins group 3 and is unboxed as short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Atrack3Type {
                get {
                    try {
                        return ((short)(this[this.tableSpurenKS108Analog.Atrack3TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack3Type in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack3TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack3Time is an int read for group 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Atrack3Time {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Analog.Atrack3TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack3Time in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack3TimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack3SP is a float read for group 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Atrack3SP {
                get {
                    try {
                        return ((float)(this[this.tableSpurenKS108Analog.Atrack3SPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack3SP in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack3SPColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack3BW is a float read for group 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Atrack3BW {
                get {
                    try {
                        return ((float)(this[this.tableSpurenKS108Analog.Atrack3BWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack3BW in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack3BWColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack4Type begins group 4, the last analog group in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Atrack4Type {
                get {
                    try {
                        return ((short)(this[this.tableSpurenKS108Analog.Atrack4TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack4Type in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack4TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack4Time is an int read for group 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Atrack4Time {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Analog.Atrack4TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack4Time in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack4TimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack4SP is a float read for group 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Atrack4SP {
                get {
                    try {
                        return ((float)(this[this.tableSpurenKS108Analog.Atrack4SPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack4SP in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack4SPColumn] = value;
                }
            }
            
            /// <summary>
            /// Atrack4BW is the last data accessor in this row. Its setter, like the others, writes
            /// through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Atrack4BW {
                get {
                    try {
                        return ((float)(this[this.tableSpurenKS108Analog.Atrack4BWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Atrack4BW in Tabelle SpurenKS108Analog ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Analog.Atrack4BWColumn] = value;
                }
            }
            
            /// <summary>
            /// The SegmentName null-check and clear pair follows. Each nullable column has an
            /// IsXNull and a SetXNull, listed in column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSegmentNameNull() {
                return this.IsNull(this.tableSpurenKS108Analog.SegmentNameColumn);
            }
            
            /// <summary>
            /// This method writes DBNull into SegmentName. Because it is a string column, assigning
            /// null to the property is a separate action from this call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSegmentNameNull() {
                this[this.tableSpurenKS108Analog.SegmentNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method returns true when Atrack1Type holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack1TypeNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack1TypeColumn);
            }
            
            /// <summary>
            /// This method clears Atrack1Type to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack1TypeNull() {
                this[this.tableSpurenKS108Analog.Atrack1TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method checks Atrack1Time for DBNull before the int getter is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack1TimeNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack1TimeColumn);
            }
            
            /// <summary>
            /// This method clears Atrack1Time to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack1TimeNull() {
                this[this.tableSpurenKS108Analog.Atrack1TimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method checks Atrack1SP for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack1SPNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack1SPColumn);
            }
            
            /// <summary>
            /// This method clears Atrack1SP to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack1SPNull() {
                this[this.tableSpurenKS108Analog.Atrack1SPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method checks Atrack1BW for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack1BWNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack1BWColumn);
            }
            
            /// <summary>
            /// This method clears Atrack1BW to DBNull, which completes the group 1 pairs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack1BWNull() {
                this[this.tableSpurenKS108Analog.Atrack1BWColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The group 2 pairs start here and mirror group 1 column by column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack2TypeNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack2TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack2TypeNull() {
                this[this.tableSpurenKS108Analog.Atrack2TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack2TimeNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack2TimeColumn);
            }
            
            /// <summary>
            /// This method clears Atrack2Time to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack2TimeNull() {
                this[this.tableSpurenKS108Analog.Atrack2TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack2SPNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack2SPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack2SPNull() {
                this[this.tableSpurenKS108Analog.Atrack2SPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method checks Atrack2BW for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack2BWNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack2BWColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack2BWNull() {
                this[this.tableSpurenKS108Analog.Atrack2BWColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The group 3 pairs start here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack3TypeNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack3TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack3TypeNull() {
                this[this.tableSpurenKS108Analog.Atrack3TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack3TimeNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack3TimeColumn);
            }
            
            /// <summary>
            /// This method clears Atrack3Time to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack3TimeNull() {
                this[this.tableSpurenKS108Analog.Atrack3TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack3SPNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack3SPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack3SPNull() {
                this[this.tableSpurenKS108Analog.Atrack3SPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method checks Atrack3BW for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack3BWNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack3BWColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack3BWNull() {
                this[this.tableSpurenKS108Analog.Atrack3BWColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The group 4 pairs start here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack4TypeNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack4TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack4TypeNull() {
                this[this.tableSpurenKS108Analog.Atrack4TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack4TimeNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack4TimeColumn);
            }
            
            /// <summary>
            /// This method clears Atrack4Time to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack4TimeNull() {
                this[this.tableSpurenKS108Analog.Atrack4TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack4SPNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack4SPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack4SPNull() {
                this[this.tableSpurenKS108Analog.Atrack4SPColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This method returns true when Atrack4BW holds DBNull. It is the last null check in
            /// this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAtrack4BWNull() {
                return this.IsNull(this.tableSpurenKS108Analog.Atrack4BWColumn);
            }
            
            /// <summary>
            /// This method clears Atrack4BW to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAtrack4BWNull() {
                this[this.tableSpurenKS108Analog.Atrack4BWColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SpurenKS108DigitalRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field caches the owning SpurenKS108DigitalDataTable, whose columns key the five
            /// DTrack groups.
            /// </summary>
            private SpurenKS108DigitalDataTable tableSpurenKS108Digital;

            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so the typed table creates
            /// these rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SpurenKS108DigitalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast ties the row to its digital table and fails with InvalidCastException
                // for any other table type.
                this.tableSpurenKS108Digital = ((SpurenKS108DigitalDataTable)(this.Table));
            }
            
            /// <summary>
            /// ProgName is a string read without a DBNull wrapper. It has the same layout as in the
            /// analog row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProgName {
                get {
                    return ((string)(this[this.tableSpurenKS108Digital.ProgNameColumn]));
                }
                set {
                    this[this.tableSpurenKS108Digital.ProgNameColumn] = value;
                }
            }
            
            /// <summary>
            /// RezeptNr is unboxed as short with no wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RezeptNr {
                get {
                    return ((short)(this[this.tableSpurenKS108Digital.RezeptNrColumn]));
                }
                set {
                    this[this.tableSpurenKS108Digital.RezeptNrColumn] = value;
                }
            }
            
            /// <summary>
            /// SegmentNr is unboxed as short with no wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short SegmentNr {
                get {
                    return ((short)(this[this.tableSpurenKS108Digital.SegmentNrColumn]));
                }
                set {
                    this[this.tableSpurenKS108Digital.SegmentNrColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack1COut begins the first of five groups, each made of a byte COut and two int
            /// times, DTime and OTime. A byte holds 0 to 255, and the cell must hold a Byte to
            /// unbox.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack1COut {
                get {
                    try {
                        // DBNull or a non-Byte object fails this unboxing and is rewrapped below.
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack1COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack1COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack1COutColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack1DTime is an int that must be stored as Int32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack1DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack1DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack1DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack1DTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack1OTime is the second int of group 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack1OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack1OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack1OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack1OTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack2COut is the byte read for group 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack2COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack2COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack2COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack2COutColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack2DTime is an int read for group 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack2DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack2DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack2DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack2DTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack2OTime is an int read for group 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack2OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack2OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack2OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack2OTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack3COut is the byte read for group 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack3COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack3COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack3COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack3COutColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack3DTime is an int read for group 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack3DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack3DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack3DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack3DTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack3OTime is an int read for group 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack3OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack3OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack3OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack3OTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack4COut is the byte read for group 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack4COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack4COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack4COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack4COutColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack4DTime is an int read for group 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack4DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack4DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack4DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack4DTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack4OTime is an int read for group 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack4OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack4OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack4OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack4OTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack5COut is the byte read for group 5, the last digital group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack5COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack5COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack5COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack5COutColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack5DTime is an int read for group 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack5DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack5DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack5DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack5DTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DTrack5OTime is the final accessor. A DBNull here surfaces as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack5OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack5OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack5OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    // This write goes through the row indexer like every other setter, so the
                    // table's column checks and change tracking apply.
                    this[this.tableSpurenKS108Digital.DTrack5OTimeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
