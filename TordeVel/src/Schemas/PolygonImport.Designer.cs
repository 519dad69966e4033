#pragma warning disable 1591

namespace TordeVel.Schemas {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("PolygonImport")]
    public partial class PolygonImport : global::System.Data.DataSet {

        private Tabelle1DataTable tableTabelle1;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PolygonImport() {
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
        public Tabelle1DataTable Tabelle1 {
            get {
                return this.tableTabelle1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            PolygonImport cln = ((PolygonImport)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTabelle1 = ((Tabelle1DataTable)(base.Tables["Tabelle1"]));
            if ((initTable == true)) {
                if ((this.tableTabelle1 != null)) {
                    this.tableTabelle1.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "PolygonImport";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PolygonImport.xsd";
            this.EnforceConstraints = true;
            this.tableTabelle1 = new Tabelle1DataTable();
            base.Tables.Add(this.tableTabelle1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public delegate void Tabelle1RowChangeEventHandler(object sender, Tabelle1RowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Tabelle1DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnXi;

            private global::System.Data.DataColumn columnYi;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tabelle1DataTable() {
                this.TableName = "Tabelle1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tabelle1DataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn XiColumn {
                get {
                    return this.columnXi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YiColumn {
                get {
                    return this.columnYi;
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
            public Tabelle1Row this[int index] {
                get {
                    return ((Tabelle1Row)(this.Rows[index]));
                }
            }

            public event Tabelle1RowChangeEventHandler Tabelle1RowChanging;

            public event Tabelle1RowChangeEventHandler Tabelle1RowChanged;

            public event Tabelle1RowChangeEventHandler Tabelle1RowDeleting;

            public event Tabelle1RowChangeEventHandler Tabelle1RowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTabelle1Row(Tabelle1Row row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tabelle1Row AddTabelle1Row(double Xi, double Yi) {
                Tabelle1Row rowTabelle1Row = ((Tabelle1Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Xi,
                        Yi};
                rowTabelle1Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowTabelle1Row);
                return rowTabelle1Row;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Tabelle1DataTable cln = ((Tabelle1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Tabelle1DataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnXi = base.Columns["Xi"];
                this.columnYi = base.Columns["Yi"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnXi = new global::System.Data.DataColumn("Xi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXi);
                this.columnYi = new global::System.Data.DataColumn("Yi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYi);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tabelle1Row NewTabelle1Row() {
                return ((Tabelle1Row)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Tabelle1Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Tabelle1Row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Tabelle1RowChanged != null)) {
                    this.Tabelle1RowChanged(this, new Tabelle1RowChangeEvent(((Tabelle1Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Tabelle1RowChanging != null)) {
                    this.Tabelle1RowChanging(this, new Tabelle1RowChangeEvent(((Tabelle1Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Tabelle1RowDeleted != null)) {
                    this.Tabelle1RowDeleted(this, new Tabelle1RowChangeEvent(((Tabelle1Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Tabelle1RowDeleting != null)) {
                    this.Tabelle1RowDeleting(this, new Tabelle1RowChangeEvent(((Tabelle1Row)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTabelle1Row(Tabelle1Row row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Tabelle1Row : global::System.Data.DataRow {

            private Tabelle1DataTable tableTabelle1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tabelle1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTabelle1 = ((Tabelle1DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Xi {
                get {
                    try {
                        return ((double)(this[this.tableTabelle1.XiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Xi in Tabelle Tabelle1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabelle1.XiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Yi {
                get {
                    try {
                        return ((double)(this[this.tableTabelle1.YiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Yi in Tabelle Tabelle1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabelle1.YiColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXiNull() {
                return this.IsNull(this.tableTabelle1.XiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXiNull() {
                this[this.tableTabelle1.XiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYiNull() {
                return this.IsNull(this.tableTabelle1.YiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYiNull() {
                this[this.tableTabelle1.YiColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class Tabelle1RowChangeEvent : global::System.EventArgs {

            private Tabelle1Row eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tabelle1RowChangeEvent(Tabelle1Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Tabelle1Row Row {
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
