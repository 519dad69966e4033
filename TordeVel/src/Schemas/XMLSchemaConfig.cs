/*
 * Defines typed row classes for the XMLSchemaConfig DataSet, covering bar-chart, client,
 * single-line and e-mail settings, and event-argument classes that pair a row with a
 * DataRowAction. Each row property reads or writes its cell through the DataRow indexer. The key
 * is a DataColumn object held by a typed-table field, not a column-name string. Getters cast the
 * stored object to the property's exact type. Some getters turn the InvalidCastException caused by
 * a DBNull cell into a StrongTypingException, and these columns have IsXNull/SetXNull helpers to
 * test for or store DBNull. The event-argument classes hold a row and an action as given and
 * expose them through read-only properties.
 */
namespace TordeVel.Schemas {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class XMLSchemaConfig : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BarChartRow : global::System.Data.DataRow {

            /// <summary>
            /// Unboxes the cell straight to bool with no DBNull guard. An unset cell therefore
            /// throws a plain InvalidCastException, not the StrongTypingException that the guarded
            /// getters later in this file raise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Strikeout {
                get {
                    return ((bool)(this[this.tableBarChart.StrikeoutColumn]));
                }
                set {
                    // Writing through the DataRow indexer lets the column check and convert the
                    // value and raises the table's ColumnChanging and ColumnChanged events.
                    // Between BeginEdit and EndEdit the value stays in the proposed version until
                    // EndEdit.
                    this[this.tableBarChart.StrikeoutColumn] = value;
                }
            }

            /// <summary>
            /// Same unguarded unboxing as Strikeout. A boxed true returns true, but a DBNull cell
            /// or a value of another boxed type, such as the string "true", throws
            /// InvalidCastException, because unboxing needs the exact type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Underline {
                get {
                    return ((bool)(this[this.tableBarChart.UnderlineColumn]));
                }
                set {
                    this[this.tableBarChart.UnderlineColumn] = value;
                }
            }

            /// <summary>
            /// A reference cast, not an unboxing. A stored string comes back unchanged with no
            /// parsing or validation. DBNull.Value is not a string, so an unset cell throws
            /// InvalidCastException here too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StandardColor {
                get {
                    return ((string)(this[this.tableBarChart.StandardColorColumn]));
                }
                set {
                    this[this.tableBarChart.StandardColorColumn] = value;
                }
            }

            /// <summary>
            /// Like StandardColor, this only casts the cell to string. Any text the column accepts
            /// is passed to the caller as is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ErrorColor {
                get {
                    return ((string)(this[this.tableBarChart.ErrorColorColumn]));
                }
                set {
                    this[this.tableBarChart.ErrorColorColumn] = value;
                }
            }

            /// <summary>
            /// LoLoAlarmColor, LoAlarmColor, HiAlarmColor and HiHiAlarmColor each map to their own
            /// column. Setting one never touches the others, so a caller changing a color scheme
            /// must assign all four separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoLoAlarmColor {
                get {
                    return ((string)(this[this.tableBarChart.LoLoAlarmColorColumn]));
                }
                set {
                    // Assigning null instead of a string stores whatever the indexer makes of a
                    // null reference. Use the column's DBNull handling rather than relying on this
                    // to clear a color.
                    this[this.tableBarChart.LoLoAlarmColorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoAlarmColor {
                get {
                    return ((string)(this[this.tableBarChart.LoAlarmColorColumn]));
                }
                set {
                    this[this.tableBarChart.LoAlarmColorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HiAlarmColor {
                get {
                    return ((string)(this[this.tableBarChart.HiAlarmColorColumn]));
                }
                set {
                    this[this.tableBarChart.HiAlarmColorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HiHiAlarmColor {
                get {
                    return ((string)(this[this.tableBarChart.HiHiAlarmColorColumn]));
                }
                set {
                    this[this.tableBarChart.HiHiAlarmColorColumn] = value;
                }
            }

            /// <summary>
            /// FooterVisible and FooterPosition are separate columns, and nothing here links them.
            /// The position string is kept and returned even while the visible flag is false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FooterVisible {
                get {
                    return ((bool)(this[this.tableBarChart.FooterVisibleColumn]));
                }
                set {
                    this[this.tableBarChart.FooterVisibleColumn] = value;
                }
            }

            /// <summary>
            /// Returns the stored position text without checking it against any fixed set of
            /// positions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FooterPosition {
                get {
                    return ((string)(this[this.tableBarChart.FooterPositionColumn]));
                }
                set {
                    this[this.tableBarChart.FooterPositionColumn] = value;
                }
            }

            /// <summary>
            /// Paired with HeaderPosition the same way the footer pair works. Neither property
            /// reads or changes the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HeaderVisible {
                get {
                    return ((bool)(this[this.tableBarChart.HeaderVisibleColumn]));
                }
                set {
                    this[this.tableBarChart.HeaderVisibleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HeaderPosition {
                get {
                    return ((string)(this[this.tableBarChart.HeaderPositionColumn]));
                }
                set {
                    this[this.tableBarChart.HeaderPositionColumn] = value;
                }
            }

            /// <summary>
            /// LegendVisible and LegendPosition follow the same pattern as the header and footer
            /// pairs: an unguarded bool flag and an unguarded string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LegendVisible {
                get {
                    return ((bool)(this[this.tableBarChart.LegendVisibleColumn]));
                }
                set {
                    this[this.tableBarChart.LegendVisibleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LegendPosition {
                get {
                    return ((string)(this[this.tableBarChart.LegendPositionColumn]));
                }
                set {
                    this[this.tableBarChart.LegendPositionColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PELRAVELClientRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Assigned once in the constructor and never reassigned in this class. Every property
            /// and IsXNull/SetXNull helper gets its DataColumn from it, so no column lookup by name
            /// happens on each access.
            /// </summary>
            private PELRAVELClientDataTable tablePELRAVELClient;
            /// <summary>
            /// Internal because a DataRowBuilder comes only from the owning DataTable. Rows of this
            /// type are created through the table, for example by its NewRow, not by calling this
            /// constructor directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PELRAVELClientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is cached once, typed as PELRAVELClientDataTable. Every accessor
                // below reads its column objects from it. If Table were any other table type, this
                // cast would throw during row construction.
                this.tablePELRAVELClient = ((PELRAVELClientDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the four properties after it, ProjectName has no DBNull guard and no
            /// IsProjectNameNull helper. An unset cell throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    return ((string)(this[this.tablePELRAVELClient.ProjectNameColumn]));
                }
                set {
                    // Same indexer write as the other setters. Changing ProjectName here does not
                    // update rows in other tables that carry a ProjectName column.
                    this[this.tablePELRAVELClient.ProjectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StartApplication {
                get {
                    try {
                        return ((string)(this[this.tablePELRAVELClient.StartApplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text is German and says the StartApplication column of table
                        // PELRAVELClient holds DBNull. The InvalidCastException from the unboxing
                        // cast is wrapped in it, so callers catch StrongTypingException, not
                        // InvalidCastException. Call IsStartApplicationNull first to avoid the
                        // throw.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte StartApplication in Tabelle PELRAVELClient ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePELRAVELClient.StartApplicationColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded bool read. A boxed false returns false, while DBNull raises
            /// StrongTypingException. False and unset are different states, and only
            /// IsMI_EditVisibleNull tells them apart without an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MI_EditVisible {
                get {
                    try {
                        return ((bool)(this[this.tablePELRAVELClient.MI_EditVisibleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The cast exception becomes the InnerException, so a handler can still
                        // inspect it. The message text names the column and the table.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MI_EditVisible in Tabelle PELRAVELClient ist DBNull.", e);
                    }
                }
                set {
                    // Assigning a bool always stores a boxed bool, so after this call
                    // IsMI_EditVisibleNull returns false until SetMI_EditVisibleNull runs.
                    this[this.tablePELRAVELClient.MI_EditVisibleColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded like StartApplication. The string is returned verbatim, with no format check
            /// of its contents.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProgID_URL {
                get {
                    try {
                        return ((string)(this[this.tablePELRAVELClient.ProgID_URLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Same wrapping as the other guarded getters. Catching
                        // StrongTypingException covers a DBNull ProgID_URL cell.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ProgID_URL in Tabelle PELRAVELClient ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePELRAVELClient.ProgID_URLColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. Call IsMachineNameNull first if the cell may never have been
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MachineName {
                get {
                    try {
                        return ((string)(this[this.tablePELRAVELClient.MachineNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MachineName in Tabelle PELRAVELClient ist DBNull.", e);
                    }
                }
                set {
                    this[this.tablePELRAVELClient.MachineNameColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull(DataColumn) tests only for DBNull. Any stored string, however short,
            /// counts as present, so this returns false and the getter returns that string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartApplicationNull() {
                return this.IsNull(this.tablePELRAVELClient.StartApplicationColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value. Writing it goes through the indexer like any set, so
            /// it raises column-change events and throws NoNullAllowedException if the column
            /// disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartApplicationNull() {
                this[this.tablePELRAVELClient.StartApplicationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to tell an unset MI_EditVisible cell from a stored false without
            /// catching an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMI_EditVisibleNull() {
                return this.IsNull(this.tablePELRAVELClient.MI_EditVisibleColumn);
            }
            
            /// <summary>
            /// After this call, reading MI_EditVisible throws StrongTypingException until a bool is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMI_EditVisibleNull() {
                this[this.tablePELRAVELClient.MI_EditVisibleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the ProgID_URL cell for DBNull, using the column object cached in
            /// tablePELRAVELClient.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProgID_URLNull() {
                return this.IsNull(this.tablePELRAVELClient.ProgID_URLColumn);
            }
            
            /// <summary>
            /// Clears ProgID_URL back to DBNull. Afterwards IsProgID_URLNull returns true and the
            /// getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProgID_URLNull() {
                this[this.tablePELRAVELClient.ProgID_URLColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the MachineName cell for DBNull. This avoids the StrongTypingException that
            /// the MachineName getter would raise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineNameNull() {
                return this.IsNull(this.tablePELRAVELClient.MachineNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull in MachineName. The row's other columns are left unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineNameNull() {
                this[this.tablePELRAVELClient.MachineNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SingleLineRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once from the owning table in the constructor below. Every SingleLine accessor
            /// takes its column objects from this field.
            /// </summary>
            private SingleLineDataTable tableSingleLine;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SingleLineRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast requires the row's Table to be a SingleLineDataTable. Any other table
                // type throws InvalidCastException while the row is being built.
                this.tableSingleLine = ((SingleLineDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded string read. DBNull here gives InvalidCastException, not
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    return ((string)(this[this.tableSingleLine.ProjectNameColumn]));
                }
                set {
                    this[this.tableSingleLine.ProjectNameColumn] = value;
                }
            }

            /// <summary>
            /// Unboxing needs the cell to hold exactly a boxed sbyte, so the column's DataType must
            /// be SByte. Values range from -128 to 127; LineNo = 5, for example, stores a boxed
            /// sbyte 5 that reads back as 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte LineNo {
                get {
                    return ((sbyte)(this[this.tableSingleLine.LineNoColumn]));
                }
                set {
                    // The sbyte parameter cannot leave the -128 to 127 range, so this setter never
                    // needs an overflow check. Assigning 200 does not compile without an explicit
                    // cast.
                    this[this.tableSingleLine.LineNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored color text unchanged. LineColor and SymbolColor are independent
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LineColor {
                get {
                    return ((string)(this[this.tableSingleLine.LineColorColumn]));
                }
                set {
                    this[this.tableSingleLine.LineColorColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string read of the pattern column. Compare LinePattern with the separately
            /// guarded ColorPattern and Patterntype further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinePattern {
                get {
                    return ((string)(this[this.tableSingleLine.LinePatternColumn]));
                }
                set {
                    this[this.tableSingleLine.LinePatternColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxed as int, so the column must hold Int32 exactly. Nothing here bounds the
            /// value, so 0 or a negative thickness is stored and returned as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LineThickness {
                get {
                    return ((int)(this[this.tableSingleLine.LineThicknessColumn]));
                }
                set {
                    this[this.tableSingleLine.LineThicknessColumn] = value;
                }
            }
            
            /// <summary>
            /// Shape and color of the line's symbols are read from separate columns. Neither getter
            /// checks the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SymbolShape {
                get {
                    return ((string)(this[this.tableSingleLine.SymbolShapeColumn]));
                }
                set {
                    this[this.tableSingleLine.SymbolShapeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SymbolColor {
                get {
                    return ((string)(this[this.tableSingleLine.SymbolColorColumn]));
                }
                set {
                    this[this.tableSingleLine.SymbolColorColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxed as int with no range check, like LineThickness. A boxed long or short in the
            /// cell would throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SymbolSize {
                get {
                    return ((int)(this[this.tableSingleLine.SymbolSizeColumn]));
                }
                set {
                    this[this.tableSingleLine.SymbolSizeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded bool read. It is independent of SymbolShape, SymbolColor and SymbolSize.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SymbolOutline {
                get {
                    return ((bool)(this[this.tableSingleLine.SymbolOutlineColumn]));
                }
                set {
                    this[this.tableSingleLine.SymbolOutlineColumn] = value;
                }
            }
            
            /// <summary>
            /// Each of the four alarm zones (LoLo, Lo, Hi, HiHi) has a Visible flag, a Color string
            /// and a Shape string in separate columns. All twelve are read without DBNull guards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LoLoAlarmZoneVisible {
                get {
                    return ((bool)(this[this.tableSingleLine.LoLoAlarmZoneVisibleColumn]));
                }
                set {
                    this[this.tableSingleLine.LoLoAlarmZoneVisibleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoLoAlarmZoneColor {
                get {
                    return ((string)(this[this.tableSingleLine.LoLoAlarmZoneColorColumn]));
                }
                set {
                    this[this.tableSingleLine.LoLoAlarmZoneColorColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the LoLo zone's shape through LoLOAlarmZoneShapeColumn. The property name is
            /// spelled with a capital O, and callers must use that exact spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoLOAlarmZoneShape {
                get {
                    return ((string)(this[this.tableSingleLine.LoLOAlarmZoneShapeColumn]));
                }
                set {
                    this[this.tableSingleLine.LoLOAlarmZoneShapeColumn] = value;
                }
            }
            
            /// <summary>
            /// Lo-zone visibility flag. Setting it does not change LoLoAlarmZoneVisible or the Lo
            /// zone's color and shape.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LoAlarmZoneVisible {
                get {
                    return ((bool)(this[this.tableSingleLine.LoAlarmZoneVisibleColumn]));
                }
                set {
                    this[this.tableSingleLine.LoAlarmZoneVisibleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoAlarmZoneColor {
                get {
                    return ((string)(this[this.tableSingleLine.LoAlarmZoneColorColumn]));
                }
                set {
                    this[this.tableSingleLine.LoAlarmZoneColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoAlarmZoneShape {
                get {
                    return ((string)(this[this.tableSingleLine.LoAlarmZoneShapeColumn]));
                }
                set {
                    this[this.tableSingleLine.LoAlarmZoneShapeColumn] = value;
                }
            }
            
            /// <summary>
            /// Hi-zone visibility flag. Like the other zone flags, it is unboxed without a guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HiAlarmZoneVisible {
                get {
                    return ((bool)(this[this.tableSingleLine.HiAlarmZoneVisibleColumn]));
                }
                set {
                    this[this.tableSingleLine.HiAlarmZoneVisibleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HiAlarmZoneColor {
                get {
                    return ((string)(this[this.tableSingleLine.HiAlarmZoneColorColumn]));
                }
                set {
                    this[this.tableSingleLine.HiAlarmZoneColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HiAlarmZoneShape {
                get {
                    return ((string)(this[this.tableSingleLine.HiAlarmZoneShapeColumn]));
                }
                set {
                    this[this.tableSingleLine.HiAlarmZoneShapeColumn] = value;
                }
            }
            
            /// <summary>
            /// HiHi-zone visibility flag. It completes the set of four independent zone flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HiHiAlarmZoneVisible {
                get {
                    return ((bool)(this[this.tableSingleLine.HiHiAlarmZoneVisibleColumn]));
                }
                set {
                    this[this.tableSingleLine.HiHiAlarmZoneVisibleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HiHiAlarmZoneColor {
                get {
                    return ((string)(this[this.tableSingleLine.HiHiAlarmZoneColorColumn]));
                }
                set {
                    this[this.tableSingleLine.HiHiAlarmZoneColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HiHiAlarmZoneShape {
                get {
                    return ((string)(this[this.tableSingleLine.HiHiAlarmZoneShapeColumn]));
                }
                set {
                    this[this.tableSingleLine.HiHiAlarmZoneShapeColumn] = value;
                }
            }
            
            /// <summary>
            /// From here on, the SingleLine properties are DBNull-guarded, and each has
            /// IsXNull/SetXNull helpers below. The properties before this point have neither.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Linetype {
                get {
                    try {
                        return ((string)(this[this.tableSingleLine.LinetypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast exception so that reading an unset Linetype raises
                        // StrongTypingException with the cast failure kept as InnerException.
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Linetype in Tabelle SingleLine ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSingleLine.LinetypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. Check IsFilltypeNull first to avoid the exception for an unset
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Filltype {
                get {
                    try {
                        return ((string)(this[this.tableSingleLine.FilltypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Filltype in Tabelle SingleLine ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSingleLine.FilltypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read of the area color. It is separate from LineColor and from the
            /// zone colors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColorArea {
                get {
                    try {
                        return ((string)(this[this.tableSingleLine.ColorAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ColorArea in Tabelle SingleLine ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSingleLine.ColorAreaColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. Unlike LinePattern, an unset cell here raises
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColorPattern {
                get {
                    try {
                        return ((string)(this[this.tableSingleLine.ColorPatternColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ColorPattern in Tabelle SingleLine ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSingleLine.ColorPatternColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read of the pattern type column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Patterntype {
                get {
                    try {
                        return ((string)(this[this.tableSingleLine.PatterntypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Patterntype in Tabelle SingleLine ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSingleLine.PatterntypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. The getter passes the stored text on without interpreting it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fitstyle {
                get {
                    try {
                        return ((string)(this[this.tableSingleLine.FitstyleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Fitstyle in Tabelle SingleLine ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSingleLine.FitstyleColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests for DBNull only. A stored string of any length makes this return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinetypeNull() {
                return this.IsNull(this.tableSingleLine.LinetypeColumn);
            }
            
            /// <summary>
            /// Writes DBNull through the indexer. Afterwards the Linetype getter throws
            /// StrongTypingException until a string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinetypeNull() {
                this[this.tableSingleLine.LinetypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers check Filltype without triggering the guarded getter's exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFilltypeNull() {
                return this.IsNull(this.tableSingleLine.FilltypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFilltypeNull() {
                this[this.tableSingleLine.FilltypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only when the ColorArea cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorAreaNull() {
                return this.IsNull(this.tableSingleLine.ColorAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorAreaNull() {
                this[this.tableSingleLine.ColorAreaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only when the ColorPattern cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorPatternNull() {
                return this.IsNull(this.tableSingleLine.ColorPatternColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorPatternNull() {
                this[this.tableSingleLine.ColorPatternColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only when the Patterntype cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatterntypeNull() {
                return this.IsNull(this.tableSingleLine.PatterntypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatterntypeNull() {
                this[this.tableSingleLine.PatterntypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFitstyleNull() {
                return this.IsNull(this.tableSingleLine.FitstyleColumn);
            }
            
            /// <summary>
            /// Clears Fitstyle to DBNull. This goes through the same column-change path as any
            /// other indexer write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFitstyleNull() {
                this[this.tableSingleLine.FitstyleColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EMailRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor from the owning table and used by every EMail accessor
            /// to find its column objects.
            /// </summary>
            private EMailDataTable tableEMail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EMailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException during row construction if the owning table is not
                // an EMailDataTable.
                this.tableEMail = ((EMailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    // Unguarded. ProjectName has no IsNull helper in this class either.
                    return ((string)(this[this.tableEMail.ProjectNameColumn]));
                }
                set {
                    this[this.tableEMail.ProjectNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. An unset SMTPServer cell raises StrongTypingException, and
            /// IsSMTPServerNull tests for it first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SMTPServer {
                get {
                    try {
                        return ((string)(this[this.tableEMail.SMTPServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SMTPServer in Tabelle EMail ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEMail.SMTPServerColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read, paired with IsKontoNull and SetKontoNull below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Konto {
                get {
                    try {
                        return ((string)(this[this.tableEMail.KontoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Konto in Tabelle EMail ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEMail.KontoColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded like Konto. The getter returns the stored string exactly as held in the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Passwort {
                get {
                    try {
                        return ((string)(this[this.tableEMail.PasswortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Passwort in Tabelle EMail ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEMail.PasswortColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxed as int without a guard or range check. Whatever integer the cell holds,
            /// including 0 or a negative number, is returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Port {
                get {
                    return ((int)(this[this.tableEMail.PortColumn]));
                }
                set {
                    this[this.tableEMail.PortColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string read. DBNull here throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AnzeigeName {
                get {
                    return ((string)(this[this.tableEMail.AnzeigeNameColumn]));
                }
                set {
                    this[this.tableEMail.AnzeigeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded string read. No address format is checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReplyAddress {
                get {
                    return ((string)(this[this.tableEMail.ReplyAddressColumn]));
                }
                set {
                    this[this.tableEMail.ReplyAddressColumn] = value;
                }
            }
            
            /// <summary>
            /// Each recipient field is one string. Nothing here splits it into separate addresses,
            /// so any separator convention is left to the code that reads it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmailTo {
                get {
                    return ((string)(this[this.tableEMail.EmailToColumn]));
                }
                set {
                    this[this.tableEMail.EmailToColumn] = value;
                }
            }
            
            /// <summary>
            /// Same unguarded single-string handling as EmailTo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmailToCC {
                get {
                    return ((string)(this[this.tableEMail.EmailToCCColumn]));
                }
                set {
                    this[this.tableEMail.EmailToCCColumn] = value;
                }
            }
            
            /// <summary>
            /// Same unguarded single-string handling as EmailTo and EmailToCC.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmailToBCC {
                get {
                    return ((string)(this[this.tableEMail.EmailToBCCColumn]));
                }
                set {
                    this[this.tableEMail.EmailToBCCColumn] = value;
                }
            }
            
            /// <summary>
            /// Active, SendMessage, AlarmIn and AlarmOut are four independent bool columns. Nothing
            /// in this class combines them or makes one depend on another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Active {
                get {
                    return ((bool)(this[this.tableEMail.ActiveColumn]));
                }
                set {
                    this[this.tableEMail.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SendMessage {
                get {
                    return ((bool)(this[this.tableEMail.SendMessageColumn]));
                }
                set {
                    this[this.tableEMail.SendMessageColumn] = value;
                }
            }
            
            /// <summary>
            /// Unguarded bool. A DBNull cell throws InvalidCastException rather than returning
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AlarmIn {
                get {
                    return ((bool)(this[this.tableEMail.AlarmInColumn]));
                }
                set {
                    this[this.tableEMail.AlarmInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AlarmOut {
                get {
                    return ((bool)(this[this.tableEMail.AlarmOutColumn]));
                }
                set {
                    this[this.tableEMail.AlarmOutColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. IsSubjectNull tells an unset subject apart from a stored one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subject {
                get {
                    try {
                        return ((string)(this[this.tableEMail.SubjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Subject in Tabelle EMail ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEMail.SubjectColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxed as int with no guard. The cell must hold Int32 exactly, and no bounds are
            /// applied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaxTime {
                get {
                    return ((int)(this[this.tableEMail.MaxTimeColumn]));
                }
                set {
                    this[this.tableEMail.MaxTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string read. The stored text is returned without checking that it names
            /// anything existing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attachment {
                get {
                    try {
                        return ((string)(this[this.tableEMail.AttachmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Attachment in Tabelle EMail ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableEMail.AttachmentColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests the SMTPServer cell for DBNull using the column object cached in tableEMail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMTPServerNull() {
                return this.IsNull(this.tableEMail.SMTPServerColumn);
            }
            
            /// <summary>
            /// Stores DBNull in SMTPServer. The Port and credential columns are not touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMTPServerNull() {
                this[this.tableEMail.SMTPServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKontoNull() {
                return this.IsNull(this.tableEMail.KontoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKontoNull() {
                this[this.tableEMail.KontoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the Passwort cell for DBNull without reading its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPasswortNull() {
                return this.IsNull(this.tableEMail.PasswortColumn);
            }
            
            /// <summary>
            /// Clears Passwort to DBNull. Reading Passwort afterwards throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPasswortNull() {
                this[this.tableEMail.PasswortColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectNull() {
                return this.IsNull(this.tableEMail.SubjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectNull() {
                this[this.tableEMail.SubjectColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the Attachment cell for DBNull, the only state in which the Attachment getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttachmentNull() {
                return this.IsNull(this.tableEMail.AttachmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttachmentNull() {
                this[this.tableEMail.AttachmentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DocumentRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Set only by the constructor, and Row has no setter, so the row reference cannot
            /// change after construction.
            /// </summary>
            private DocumentRow eventRow;
            
            /// <summary>
            /// The DataRowAction that led to the event. It is a flags enum with members such as
            /// Add, Change, Delete, Commit and Rollback.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentRowChangeEvent(DocumentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action passed to the constructor. Compare it with DataRowAction members,
            /// keeping in mind that the type is a flags enum.
            /// </summary>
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfigurationRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row reference fixed at construction. This class has no setter for it.
            /// </summary>
            private ConfigurationRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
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
            
            /// <summary>
            /// Returns the DataRowAction given to the constructor unchanged.
            /// </summary>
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StandardRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row reference fixed at construction, the same as the other event-argument classes.
            /// </summary>
            private StandardRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StandardRowChangeEvent(StandardRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StandardRow Row {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProjectRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row reference fixed at construction. It is exposed only through the read-only Row
            /// property.
            /// </summary>
            private ProjectRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRowChangeEvent(ProjectRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow Row {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LineChartRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row reference fixed at construction. It is exposed only through the read-only Row
            /// property.
            /// </summary>
            private LineChartRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineChartRowChangeEvent(LineChartRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineChartRow Row {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BarChartRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The BarChartRow this event concerns, typed so that handlers get BarChartRow members
            /// without a cast.
            /// </summary>
            private BarChartRow eventRow;
            
            /// <summary>
            /// The DataRowAction paired with eventRow, held the same way as in the other
            /// event-argument classes.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
        }
    }
}

#pragma warning restore 1591
