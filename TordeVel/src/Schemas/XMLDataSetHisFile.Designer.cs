#pragma warning disable 1591

namespace TordeVel.Schemas {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("XMLDataSetHisFile")]
    public partial class XMLDataSetHisFile : global::System.Data.DataSet {

        private MeasValuesDataTable tableMeasValues;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public XMLDataSetHisFile() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MeasValuesDataTable MeasValues {
            get {
                return this.tableMeasValues;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            XMLDataSetHisFile cln = ((XMLDataSetHisFile)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableMeasValues = ((MeasValuesDataTable)(base.Tables["MeasValues"]));
            if ((initTable == true)) {
                if ((this.tableMeasValues != null)) {
                    this.tableMeasValues.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "XMLDataSetHisFile";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/XMLDataSetHisFile.xsd";
            this.EnforceConstraints = true;
            this.tableMeasValues = new MeasValuesDataTable();
            base.Tables.Add(this.tableMeasValues);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public delegate void MeasValuesRowChangeEventHandler(object sender, MeasValuesRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MeasValuesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnDateAndTime;

            private global::System.Data.DataColumn columndwNanoSec;

            private global::System.Data.DataColumn columnPID1;

            private global::System.Data.DataColumn columnQuality1;

            private global::System.Data.DataColumn columnMeasValue1;

            private global::System.Data.DataColumn columnModified1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MeasValuesDataTable() {
                this.TableName = "MeasValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MeasValuesDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn DateAndTimeColumn {
                get {
                    return this.columnDateAndTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dwNanoSecColumn {
                get {
                    return this.columndwNanoSec;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PID1Column {
                get {
                    return this.columnPID1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Quality1Column {
                get {
                    return this.columnQuality1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MeasValue1Column {
                get {
                    return this.columnMeasValue1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Modified1Column {
                get {
                    return this.columnModified1;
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
            public MeasValuesRow this[int index] {
                get {
                    return ((MeasValuesRow)(this.Rows[index]));
                }
            }

            public event MeasValuesRowChangeEventHandler MeasValuesRowChanging;

            public event MeasValuesRowChangeEventHandler MeasValuesRowChanged;

            public event MeasValuesRowChangeEventHandler MeasValuesRowDeleting;

            public event MeasValuesRowChangeEventHandler MeasValuesRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMeasValuesRow(MeasValuesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MeasValuesRow AddMeasValuesRow(global::System.DateTime DateAndTime, int dwNanoSec, int PID1, int Quality1, double MeasValue1, short Modified1) {
                MeasValuesRow rowMeasValuesRow = ((MeasValuesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DateAndTime,
                        dwNanoSec,
                        PID1,
                        Quality1,
                        MeasValue1,
                        Modified1};
                rowMeasValuesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMeasValuesRow);
                return rowMeasValuesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MeasValuesDataTable cln = ((MeasValuesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MeasValuesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDateAndTime = base.Columns["DateAndTime"];
                this.columndwNanoSec = base.Columns["dwNanoSec"];
                this.columnPID1 = base.Columns["PID1"];
                this.columnQuality1 = base.Columns["Quality1"];
                this.columnMeasValue1 = base.Columns["MeasValue1"];
                this.columnModified1 = base.Columns["Modified1"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDateAndTime = new global::System.Data.DataColumn("DateAndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateAndTime);
                this.columndwNanoSec = new global::System.Data.DataColumn("dwNanoSec", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndwNanoSec);
                this.columnPID1 = new global::System.Data.DataColumn("PID1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPID1);
                this.columnQuality1 = new global::System.Data.DataColumn("Quality1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuality1);
                this.columnMeasValue1 = new global::System.Data.DataColumn("MeasValue1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeasValue1);
                this.columnModified1 = new global::System.Data.DataColumn("Modified1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModified1);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MeasValuesRow NewMeasValuesRow() {
                return ((MeasValuesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MeasValuesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MeasValuesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MeasValuesRowChanged != null)) {
                    this.MeasValuesRowChanged(this, new MeasValuesRowChangeEvent(((MeasValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MeasValuesRowChanging != null)) {
                    this.MeasValuesRowChanging(this, new MeasValuesRowChangeEvent(((MeasValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MeasValuesRowDeleted != null)) {
                    this.MeasValuesRowDeleted(this, new MeasValuesRowChangeEvent(((MeasValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MeasValuesRowDeleting != null)) {
                    this.MeasValuesRowDeleting(this, new MeasValuesRowChangeEvent(((MeasValuesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMeasValuesRow(MeasValuesRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MeasValuesRow : global::System.Data.DataRow {

            private MeasValuesDataTable tableMeasValues;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MeasValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMeasValues = ((MeasValuesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DateAndTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMeasValues.DateAndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateAndTime in Tabelle MeasValues ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeasValues.DateAndTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dwNanoSec {
                get {
                    try {
                        return ((int)(this[this.tableMeasValues.dwNanoSecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte dwNanoSec in Tabelle MeasValues ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeasValues.dwNanoSecColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PID1 {
                get {
                    try {
                        return ((int)(this[this.tableMeasValues.PID1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PID1 in Tabelle MeasValues ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeasValues.PID1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quality1 {
                get {
                    try {
                        return ((int)(this[this.tableMeasValues.Quality1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Quality1 in Tabelle MeasValues ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeasValues.Quality1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MeasValue1 {
                get {
                    try {
                        return ((double)(this[this.tableMeasValues.MeasValue1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MeasValue1 in Tabelle MeasValues ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeasValues.MeasValue1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Modified1 {
                get {
                    try {
                        return ((short)(this[this.tableMeasValues.Modified1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Modified1 in Tabelle MeasValues ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableMeasValues.Modified1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateAndTimeNull() {
                return this.IsNull(this.tableMeasValues.DateAndTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateAndTimeNull() {
                this[this.tableMeasValues.DateAndTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNanoSecNull() {
                return this.IsNull(this.tableMeasValues.dwNanoSecColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNanoSecNull() {
                this[this.tableMeasValues.dwNanoSecColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPID1Null() {
                return this.IsNull(this.tableMeasValues.PID1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPID1Null() {
                this[this.tableMeasValues.PID1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuality1Null() {
                return this.IsNull(this.tableMeasValues.Quality1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuality1Null() {
                this[this.tableMeasValues.Quality1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasValue1Null() {
                return this.IsNull(this.tableMeasValues.MeasValue1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeasValue1Null() {
                this[this.tableMeasValues.MeasValue1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModified1Null() {
                return this.IsNull(this.tableMeasValues.Modified1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModified1Null() {
                this[this.tableMeasValues.Modified1Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class MeasValuesRowChangeEvent : global::System.EventArgs {

            private MeasValuesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MeasValuesRowChangeEvent(MeasValuesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MeasValuesRow Row {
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
