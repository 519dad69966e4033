#pragma warning disable 1591

namespace TordeVel.Schemas {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SchemaDataSetAlarm")]
    public partial class SchemaDataSetAlarm : global::System.Data.DataSet {

        private AlarmsDataTable tableAlarms;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SchemaDataSetAlarm() {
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
        public AlarmsDataTable Alarms {
            get {
                return this.tableAlarms;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SchemaDataSetAlarm cln = ((SchemaDataSetAlarm)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableAlarms = ((AlarmsDataTable)(base.Tables["Alarms"]));
            if ((initTable == true)) {
                if ((this.tableAlarms != null)) {
                    this.tableAlarms.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SchemaDataSetAlarm";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SchemaDataSetAlarm.xsd";
            this.EnforceConstraints = true;
            this.tableAlarms = new AlarmsDataTable();
            base.Tables.Add(this.tableAlarms);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public delegate void AlarmsRowChangeEventHandler(object sender, AlarmsRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AlarmsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnDateAndTime;

            private global::System.Data.DataColumn columndwNanoSec;

            private global::System.Data.DataColumn columnItemname;

            private global::System.Data.DataColumn columnPID;

            private global::System.Data.DataColumn columnMeasValue;

            private global::System.Data.DataColumn columnQuality;

            private global::System.Data.DataColumn columnAlarmText;

            private global::System.Data.DataColumn columnComment;

            private global::System.Data.DataColumn columnAlarmStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlarmsDataTable() {
                this.TableName = "Alarms";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AlarmsDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn ItemnameColumn {
                get {
                    return this.columnItemname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PIDColumn {
                get {
                    return this.columnPID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MeasValueColumn {
                get {
                    return this.columnMeasValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QualityColumn {
                get {
                    return this.columnQuality;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlarmTextColumn {
                get {
                    return this.columnAlarmText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlarmStatusColumn {
                get {
                    return this.columnAlarmStatus;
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
            public AlarmsRow this[int index] {
                get {
                    return ((AlarmsRow)(this.Rows[index]));
                }
            }

            public event AlarmsRowChangeEventHandler AlarmsRowChanging;

            public event AlarmsRowChangeEventHandler AlarmsRowChanged;

            public event AlarmsRowChangeEventHandler AlarmsRowDeleting;

            public event AlarmsRowChangeEventHandler AlarmsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAlarmsRow(AlarmsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlarmsRow AddAlarmsRow(global::System.DateTime DateAndTime, int dwNanoSec, string Itemname, int PID, double MeasValue, int Quality, string AlarmText, string Comment, short AlarmStatus) {
                AlarmsRow rowAlarmsRow = ((AlarmsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DateAndTime,
                        dwNanoSec,
                        Itemname,
                        PID,
                        MeasValue,
                        Quality,
                        AlarmText,
                        Comment,
                        AlarmStatus};
                rowAlarmsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAlarmsRow);
                return rowAlarmsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AlarmsDataTable cln = ((AlarmsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AlarmsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDateAndTime = base.Columns["DateAndTime"];
                this.columndwNanoSec = base.Columns["dwNanoSec"];
                this.columnItemname = base.Columns["Itemname"];
                this.columnPID = base.Columns["PID"];
                this.columnMeasValue = base.Columns["MeasValue"];
                this.columnQuality = base.Columns["Quality"];
                this.columnAlarmText = base.Columns["AlarmText"];
                this.columnComment = base.Columns["Comment"];
                this.columnAlarmStatus = base.Columns["AlarmStatus"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDateAndTime = new global::System.Data.DataColumn("DateAndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateAndTime);
                this.columndwNanoSec = new global::System.Data.DataColumn("dwNanoSec", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndwNanoSec);
                this.columnItemname = new global::System.Data.DataColumn("Itemname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemname);
                this.columnPID = new global::System.Data.DataColumn("PID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPID);
                this.columnMeasValue = new global::System.Data.DataColumn("MeasValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeasValue);
                this.columnQuality = new global::System.Data.DataColumn("Quality", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuality);
                this.columnAlarmText = new global::System.Data.DataColumn("AlarmText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmText);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnAlarmStatus = new global::System.Data.DataColumn("AlarmStatus", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmStatus);
                this.columnItemname.MaxLength = 255;
                this.columnAlarmText.MaxLength = 255;
                this.columnComment.MaxLength = 255;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlarmsRow NewAlarmsRow() {
                return ((AlarmsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AlarmsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AlarmsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AlarmsRowChanged != null)) {
                    this.AlarmsRowChanged(this, new AlarmsRowChangeEvent(((AlarmsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AlarmsRowChanging != null)) {
                    this.AlarmsRowChanging(this, new AlarmsRowChangeEvent(((AlarmsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AlarmsRowDeleted != null)) {
                    this.AlarmsRowDeleted(this, new AlarmsRowChangeEvent(((AlarmsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AlarmsRowDeleting != null)) {
                    this.AlarmsRowDeleting(this, new AlarmsRowChangeEvent(((AlarmsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAlarmsRow(AlarmsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AlarmsRow : global::System.Data.DataRow {

            private AlarmsDataTable tableAlarms;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AlarmsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAlarms = ((AlarmsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime DateAndTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAlarms.DateAndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DateAndTime in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.DateAndTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dwNanoSec {
                get {
                    try {
                        return ((int)(this[this.tableAlarms.dwNanoSecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte dwNanoSec in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.dwNanoSecColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Itemname {
                get {
                    try {
                        return ((string)(this[this.tableAlarms.ItemnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Itemname in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.ItemnameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PID {
                get {
                    try {
                        return ((int)(this[this.tableAlarms.PIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PID in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.PIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MeasValue {
                get {
                    try {
                        return ((double)(this[this.tableAlarms.MeasValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MeasValue in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.MeasValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quality {
                get {
                    try {
                        return ((int)(this[this.tableAlarms.QualityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Quality in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.QualityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AlarmText {
                get {
                    try {
                        return ((string)(this[this.tableAlarms.AlarmTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte AlarmText in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.AlarmTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comment {
                get {
                    try {
                        return ((string)(this[this.tableAlarms.CommentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Comment in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.CommentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short AlarmStatus {
                get {
                    try {
                        return ((short)(this[this.tableAlarms.AlarmStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte AlarmStatus in Tabelle Alarms ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableAlarms.AlarmStatusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateAndTimeNull() {
                return this.IsNull(this.tableAlarms.DateAndTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateAndTimeNull() {
                this[this.tableAlarms.DateAndTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNanoSecNull() {
                return this.IsNull(this.tableAlarms.dwNanoSecColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNanoSecNull() {
                this[this.tableAlarms.dwNanoSecColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemnameNull() {
                return this.IsNull(this.tableAlarms.ItemnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemnameNull() {
                this[this.tableAlarms.ItemnameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPIDNull() {
                return this.IsNull(this.tableAlarms.PIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPIDNull() {
                this[this.tableAlarms.PIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasValueNull() {
                return this.IsNull(this.tableAlarms.MeasValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMeasValueNull() {
                this[this.tableAlarms.MeasValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQualityNull() {
                return this.IsNull(this.tableAlarms.QualityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQualityNull() {
                this[this.tableAlarms.QualityColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlarmTextNull() {
                return this.IsNull(this.tableAlarms.AlarmTextColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlarmTextNull() {
                this[this.tableAlarms.AlarmTextColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentNull() {
                return this.IsNull(this.tableAlarms.CommentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentNull() {
                this[this.tableAlarms.CommentColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlarmStatusNull() {
                return this.IsNull(this.tableAlarms.AlarmStatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlarmStatusNull() {
                this[this.tableAlarms.AlarmStatusColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class AlarmsRowChangeEvent : global::System.EventArgs {

            private AlarmsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlarmsRowChangeEvent(AlarmsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlarmsRow Row {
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
