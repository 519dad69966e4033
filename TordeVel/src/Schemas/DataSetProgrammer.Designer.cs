#pragma warning disable 1591

namespace TordeVel.Schemas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetProgrammer : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProgSpurenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn _Programmgeber_nrColumn;
            private global::System.Data.DataColumn _Spur_NrColumn;
            private global::System.Data.DataColumn _Spur_TypColumn;
            private global::System.Data.DataColumn _NameColumn;
            private global::System.Data.DataColumn _Dev_AddressColumn;
            private global::System.Data.DataColumn _Dev_ChannelColumn;
            private global::System.Data.DataColumn _MaxValueColumn;
            private global::System.Data.DataColumn _MinValueColumn;
            private global::System.Data.DataColumn _Time_scaleColumn;
            private global::System.Data.DataColumn _GradientColumn;
            private global::System.Data.DataColumn _Time_syn_SprungColumn;
            public event ProgSpurenRowChangeEventHandler ProgSpurenRowChanging;
            public event ProgSpurenRowChangeEventHandler ProgSpurenRowChanged;
            public event ProgSpurenRowChangeEventHandler ProgSpurenRowDeleting;
            public event ProgSpurenRowChangeEventHandler ProgSpurenRowDeleted;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgSpurenDataTable() {
                this.TableName = "ProgSpuren";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgSpurenDataTable(global::System.Data.DataTable table) {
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
            protected ProgSpurenDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Programmgeber_nrColumn {
                get {
                    return this._Programmgeber_nrColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Spur_NrColumn {
                get {
                    return this._Spur_NrColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Spur_TypColumn {
                get {
                    return this._Spur_TypColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this._NameColumn;
                }
            }

           
            
            public global::System.Data.DataColumn Dev_AddressColumn {
                get {
                    return this._Dev_AddressColumn;
                }
            }
            
            public global::System.Data.DataColumn Dev_ChannelColumn {
                get {
                    return this._Dev_ChannelColumn;
                }
            }
            
            public global::System.Data.DataColumn MaxValueColumn
            {
                get
                {
                    return this._MaxValueColumn;
                }
            }
            
            public global::System.Data.DataColumn MinValueColumn
            {
                get
                {
                    return this._MinValueColumn;
                }
            }
            
            public global::System.Data.DataColumn Time_scaleColumn
            {
                get
                {
                    return this._Time_scaleColumn;
                }
            }

            public global::System.Data.DataColumn GradientColumn
            {
                get
                {
                    return this._GradientColumn;
                }
            }
            
            public global::System.Data.DataColumn SprungColumn
            {
                get
                {
                    return this._Time_syn_SprungColumn;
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
            public ProgSpurenRow this[int index] {
                get {
                    return ((ProgSpurenRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProgSpurenRow(ProgSpurenRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgSpurenRow AddProgSpurenRow(short Programmgeber_nr, short Spur_Nr, string Spur_Typ,
                string Name, short Dev_Address, short Dev_Channel, float MaxValue, float MinValue, bool Time_scale,
                bool Gradient,bool Sprung)
              
            {
                ProgSpurenRow rowProgSpurenRow = ((ProgSpurenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Programmgeber_nr,Spur_Nr,Spur_Typ,Name,Dev_Address,Dev_Channel,MaxValue,MinValue,Time_scale,Gradient,Sprung};
                rowProgSpurenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProgSpurenRow);
                return rowProgSpurenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgSpurenRow FindByProgrammgeber_nrSpur_NrSpur_Typ(short Programmgeber_nr, short Spur_Nr, string Spur_Typ) {
                return ((ProgSpurenRow)(this.Rows.Find(new object[] {
                            Programmgeber_nr,
                            Spur_Nr,
                            Spur_Typ})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProgSpurenDataTable cln = ((ProgSpurenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProgSpurenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this._Programmgeber_nrColumn = base.Columns["Programmgeber_nr"];
                this._Spur_NrColumn = base.Columns["Spur_Nr"];
                this._Spur_TypColumn = base.Columns["Spur_Typ"];
                this._NameColumn = base.Columns["Name"];
                this._Dev_AddressColumn = base.Columns["Dev_Address"];
                this._Dev_ChannelColumn = base.Columns["Dev_Channel"];
                this._MaxValueColumn = base.Columns["MaxValue"];
                this._MinValueColumn = base.Columns["MinValue"];
                this._Time_scaleColumn = base.Columns["Time_scale"];
                this._GradientColumn = base.Columns["Gradient"];
                this._Time_syn_SprungColumn = base.Columns["Sprung"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this._Programmgeber_nrColumn = new global::System.Data.DataColumn("Programmgeber_nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._Programmgeber_nrColumn);
                this._Spur_NrColumn = new global::System.Data.DataColumn("Spur_Nr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._Spur_NrColumn);
                this._Spur_TypColumn = new global::System.Data.DataColumn("Spur_Typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._Spur_TypColumn);
                this._NameColumn = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._NameColumn);
                this._Dev_AddressColumn = new global::System.Data.DataColumn("Dev_Address", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._Dev_AddressColumn);
                this._Dev_ChannelColumn = new global::System.Data.DataColumn("Dev_Channel", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._Dev_ChannelColumn);
                this._MaxValueColumn = new global::System.Data.DataColumn("MaxValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._MaxValueColumn);
                this._MinValueColumn = new global::System.Data.DataColumn("MinValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._MinValueColumn);
                this._Time_scaleColumn = new global::System.Data.DataColumn("Time_scale", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._Time_scaleColumn);
                this._GradientColumn = new global::System.Data.DataColumn("Gradient", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._GradientColumn);
                this._Time_syn_SprungColumn = new global::System.Data.DataColumn("Sprung", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this._Time_syn_SprungColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this._Programmgeber_nrColumn,
                                this._Spur_NrColumn,
                                this._Spur_TypColumn}, true));
                this._Programmgeber_nrColumn.AllowDBNull = false;
                this._Spur_NrColumn.AllowDBNull = false;
                this._Spur_TypColumn.AllowDBNull = false;
                this._Spur_TypColumn.MaxLength = 1;
                this._NameColumn.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProgSpurenRow NewProgSpurenRow() {
                return ((ProgSpurenRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProgSpurenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProgSpurenRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProgSpurenRowChanged != null)) {
                    this.ProgSpurenRowChanged(this, new ProgSpurenRowChangeEvent(((ProgSpurenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProgSpurenRowChanging != null)) {
                    this.ProgSpurenRowChanging(this, new ProgSpurenRowChangeEvent(((ProgSpurenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProgSpurenRowDeleted != null)) {
                    this.ProgSpurenRowDeleted(this, new ProgSpurenRowChangeEvent(((ProgSpurenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProgSpurenRowDeleting != null)) {
                    this.ProgSpurenRowDeleting(this, new ProgSpurenRowChangeEvent(((ProgSpurenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProgSpurenRow(ProgSpurenRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetProgrammer ds = new DataSetProgrammer();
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
                attribute2.FixedValue = "ProgSpurenDataTable";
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
        public partial class ProgrammgeberRow : global::System.Data.DataRow {
            private ProgrammgeberDataTable tableProgrammgeber;
           [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProgrammgeberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProgrammgeber = ((ProgrammgeberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Prog_ID {
                get {
                    return ((int)(this[this.tableProgrammgeber.Prog_IDColumn]));
                }
                set {
                    this[this.tableProgrammgeber.Prog_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableProgrammgeber.NameColumn]));
                }
                set {
                    this[this.tableProgrammgeber.NameColumn] = value;
                }
            }
         
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IfcNo {
                get {
                    try {
                        return ((byte)(this[this.tableProgrammgeber.IfcNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IfcNo in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.IfcNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DevAddr {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeber.DevAddrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DevAddr in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.DevAddrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gruppe {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeber.GruppeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Gruppe in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.GruppeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ScaleTime {
                get {
                    try {
                        return ((float)(this[this.tableProgrammgeber.ScaleTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ScaleTime in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.ScaleTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TimeBase {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeber.TimeBaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TimeBase in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.TimeBaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gradient {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeber.GradientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Gradient in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.GradientColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Directory {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeber.DirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Directory in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.DirectoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBFile {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeber.DBFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DBFile in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.DBFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Device {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeber.DeviceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Device in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.DeviceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DeviceType {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeber.DeviceTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DeviceType in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.DeviceTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Nr_Progs {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeber.Nr_ProgsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Nr_Progs in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.Nr_ProgsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Anz_Segm {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeber.Anz_SegmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Anz_Segm in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.Anz_SegmColumn] = value;
                }
            }
         
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Nr_a_spur {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeber.Nr_a_spurColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Nr_a_spur in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.Nr_a_spurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Nr_d_spur {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeber.Nr_d_spurColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Nr_d_spur in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.Nr_d_spurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Show {
                get {
                    try {
                        return ((bool)(this[this.tableProgrammgeber.ShowColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Show in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.ShowColumn] = value;
                }
            }
          
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Anz_Add {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeber.Anz_AddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Anz_Add in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.Anz_AddColumn] = value;
                }
            }
           
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short AccessType {
                get {
                    try {
                        return ((short)(this[this.tableProgrammgeber.AccessTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte AccessType in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.AccessTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableProgrammgeber.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Username in Tabelle Programmgeber ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableProgrammgeber.UsernameColumn] = value;
                }
            }

           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIfcNoNull() {
                return this.IsNull(this.tableProgrammgeber.IfcNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIfcNoNull() {
                this[this.tableProgrammgeber.IfcNoColumn] = global::System.Convert.DBNull;
            }
        
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDevAddrNull() {
                return this.IsNull(this.tableProgrammgeber.DevAddrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDevAddrNull() {
                this[this.tableProgrammgeber.DevAddrColumn] = global::System.Convert.DBNull;
            }
           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGruppeNull() {
                return this.IsNull(this.tableProgrammgeber.GruppeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGruppeNull() {
                this[this.tableProgrammgeber.GruppeColumn] = global::System.Convert.DBNull;
            }
           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScaleTimeNull() {
                return this.IsNull(this.tableProgrammgeber.ScaleTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScaleTimeNull() {
                this[this.tableProgrammgeber.ScaleTimeColumn] = global::System.Convert.DBNull;
            }
           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeBaseNull() {
                return this.IsNull(this.tableProgrammgeber.TimeBaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeBaseNull() {
                this[this.tableProgrammgeber.TimeBaseColumn] = global::System.Convert.DBNull;
            }
           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradientNull() {
                return this.IsNull(this.tableProgrammgeber.GradientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradientNull() {
                this[this.tableProgrammgeber.GradientColumn] = global::System.Convert.DBNull;
            }
          
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirectoryNull() {
                return this.IsNull(this.tableProgrammgeber.DirectoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirectoryNull() {
                this[this.tableProgrammgeber.DirectoryColumn] = global::System.Convert.DBNull;
            }

           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDBFileNull() {
                return this.IsNull(this.tableProgrammgeber.DBFileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDBFileNull() {
                this[this.tableProgrammgeber.DBFileColumn] = global::System.Convert.DBNull;
            }
           
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceNull() {
                return this.IsNull(this.tableProgrammgeber.DeviceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceNull() {
                this[this.tableProgrammgeber.DeviceColumn] = global::System.Convert.DBNull;
            }
           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceTypeNull() {
                return this.IsNull(this.tableProgrammgeber.DeviceTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceTypeNull() {
                this[this.tableProgrammgeber.DeviceTypeColumn] = global::System.Convert.DBNull;
            }
          
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNr_ProgsNull() {
                return this.IsNull(this.tableProgrammgeber.Nr_ProgsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNr_ProgsNull() {
                this[this.tableProgrammgeber.Nr_ProgsColumn] = global::System.Convert.DBNull;
            }
           
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnz_SegmNull() {
                return this.IsNull(this.tableProgrammgeber.Anz_SegmColumn);
            }
        }
    }
}

#pragma warning restore 1591
