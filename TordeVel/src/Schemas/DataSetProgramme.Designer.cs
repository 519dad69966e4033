#pragma warning disable 1591

namespace TordeVel.Schemas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetProgramme : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SpurenKS108DigitalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public event SpurenKS108DigitalRowChangeEventHandler SpurenKS108DigitalRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.spurenKS108DigitalRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.spurenKS108DigitalRowChangingHandler -= value;
                }
            }
            
            public event SpurenKS108DigitalRowChangeEventHandler SpurenKS108DigitalRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.spurenKS108DigitalRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.spurenKS108DigitalRowChangedHandler -= value;
                }
            }
            
            public event SpurenKS108DigitalRowChangeEventHandler SpurenKS108DigitalRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.spurenKS108DigitalRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.spurenKS108DigitalRowDeletingHandler -= value;
                }
            }
            
            public event SpurenKS108DigitalRowChangeEventHandler SpurenKS108DigitalRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.spurenKS108DigitalRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.spurenKS108DigitalRowDeletedHandler -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddSpurenKS108DigitalRow(SpurenKS108DigitalRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public SpurenKS108DigitalRow AddSpurenKS108DigitalRow(string ProgName, short RezeptNr, short SegmentNr, byte DTrack1COut, int DTrack1DTime, int DTrack1OTime, byte DTrack2COut, int DTrack2DTime, int DTrack2OTime, byte DTrack3COut, int DTrack3DTime, int DTrack3OTime, byte DTrack4COut, int DTrack4DTime, int DTrack4OTime, byte DTrack5COut, int DTrack5DTime, int DTrack5OTime, byte DTrack6COut, int DTrack6DTime, int DTrack6OTime, byte DTrack7COut, int DTrack7DTime, int DTrack7OTime, byte DTrack8COut, int DTrack8DTime, int DTrack8OTime, byte DTrack9COut, int DTrack9DTime, int DTrack9OTime, byte DTrack10COut, int DTrack10DTime, int DTrack10OTime, byte DTrack11COut, int DTrack11DTime, int DTrack11OTime, byte DTrack12COut, int DTrack12DTime, int DTrack12OTime, byte DTrack13COut, int DTrack13DTime, int DTrack13OTime, byte DTrack14COut, int DTrack14DTime, int DTrack14OTime, byte DTrack15COut, int DTrack15DTime, int DTrack15OTime, byte DTrack16COut, int DTrack16DTime, int DTrack16OTime) {
                SpurenKS108DigitalRow rowSpurenKS108DigitalRow = ((SpurenKS108DigitalRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProgName,
                        RezeptNr,
                        SegmentNr,
                        DTrack1COut,
                        DTrack1DTime,
                        DTrack1OTime,
                        DTrack2COut,
                        DTrack2DTime,
                        DTrack2OTime,
                        DTrack3COut,
                        DTrack3DTime,
                        DTrack3OTime,
                        DTrack4COut,
                        DTrack4DTime,
                        DTrack4OTime,
                        DTrack5COut,
                        DTrack5DTime,
                        DTrack5OTime,
                        DTrack6COut,
                        DTrack6DTime,
                        DTrack6OTime,
                        DTrack7COut,
                        DTrack7DTime,
                        DTrack7OTime,
                        DTrack8COut,
                        DTrack8DTime,
                        DTrack8OTime,
                        DTrack9COut,
                        DTrack9DTime,
                        DTrack9OTime,
                        DTrack10COut,
                        DTrack10DTime,
                        DTrack10OTime,
                        DTrack11COut,
                        DTrack11DTime,
                        DTrack11OTime,
                        DTrack12COut,
                        DTrack12DTime,
                        DTrack12OTime,
                        DTrack13COut,
                        DTrack13DTime,
                        DTrack13OTime,
                        DTrack14COut,
                        DTrack14DTime,
                        DTrack14OTime,
                        DTrack15COut,
                        DTrack15DTime,
                        DTrack15OTime,
                        DTrack16COut,
                        DTrack16DTime,
                        DTrack16OTime};
                rowSpurenKS108DigitalRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSpurenKS108DigitalRow);
                return rowSpurenKS108DigitalRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public SpurenKS108DigitalRow FindByProgNameRezeptNrSegmentNr(string ProgName, short RezeptNr, short SegmentNr) {
                return ((SpurenKS108DigitalRow)(this.Rows.Find(new object[] {
                            ProgName,
                            RezeptNr,
                            SegmentNr})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                SpurenKS108DigitalDataTable cln = ((SpurenKS108DigitalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpurenKS108DigitalDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                this.columnProgName = base.Columns["ProgName"];
                this.columnRezeptNr = base.Columns["RezeptNr"];
                this.columnSegmentNr = base.Columns["SegmentNr"];
                this.columnDTrack1COut = base.Columns["DTrack1COut"];
                this.columnDTrack1DTime = base.Columns["DTrack1DTime"];
                this.columnDTrack1OTime = base.Columns["DTrack1OTime"];
                this.columnDTrack2COut = base.Columns["DTrack2COut"];
                this.columnDTrack2DTime = base.Columns["DTrack2DTime"];
                this.columnDTrack2OTime = base.Columns["DTrack2OTime"];
                this.columnDTrack3COut = base.Columns["DTrack3COut"];
                this.columnDTrack3DTime = base.Columns["DTrack3DTime"];
                this.columnDTrack3OTime = base.Columns["DTrack3OTime"];
                this.columnDTrack4COut = base.Columns["DTrack4COut"];
                this.columnDTrack4DTime = base.Columns["DTrack4DTime"];
                this.columnDTrack4OTime = base.Columns["DTrack4OTime"];
                this.columnDTrack5COut = base.Columns["DTrack5COut"];
                this.columnDTrack5DTime = base.Columns["DTrack5DTime"];
                this.columnDTrack5OTime = base.Columns["DTrack5OTime"];
                this.columnDTrack6COut = base.Columns["DTrack6COut"];
                this.columnDTrack6DTime = base.Columns["DTrack6DTime"];
                this.columnDTrack6OTime = base.Columns["DTrack6OTime"];
                this.columnDTrack7COut = base.Columns["DTrack7COut"];
                this.columnDTrack7DTime = base.Columns["DTrack7DTime"];
                this.columnDTrack7OTime = base.Columns["DTrack7OTime"];
                this.columnDTrack8COut = base.Columns["DTrack8COut"];
                this.columnDTrack8DTime = base.Columns["DTrack8DTime"];
                this.columnDTrack8OTime = base.Columns["DTrack8OTime"];
                this.columnDTrack9COut = base.Columns["DTrack9COut"];
                this.columnDTrack9DTime = base.Columns["DTrack9DTime"];
                this.columnDTrack9OTime = base.Columns["DTrack9OTime"];
                this.columnDTrack10COut = base.Columns["DTrack10COut"];
                this.columnDTrack10DTime = base.Columns["DTrack10DTime"];
                this.columnDTrack10OTime = base.Columns["DTrack10OTime"];
                this.columnDTrack11COut = base.Columns["DTrack11COut"];
                this.columnDTrack11DTime = base.Columns["DTrack11DTime"];
                this.columnDTrack11OTime = base.Columns["DTrack11OTime"];
                this.columnDTrack12COut = base.Columns["DTrack12COut"];
                this.columnDTrack12DTime = base.Columns["DTrack12DTime"];
                this.columnDTrack12OTime = base.Columns["DTrack12OTime"];
                this.columnDTrack13COut = base.Columns["DTrack13COut"];
                this.columnDTrack13DTime = base.Columns["DTrack13DTime"];
                this.columnDTrack13OTime = base.Columns["DTrack13OTime"];
                this.columnDTrack14COut = base.Columns["DTrack14COut"];
                this.columnDTrack14DTime = base.Columns["DTrack14DTime"];
                this.columnDTrack14OTime = base.Columns["DTrack14OTime"];
                this.columnDTrack15COut = base.Columns["DTrack15COut"];
                this.columnDTrack15DTime = base.Columns["DTrack15DTime"];
                this.columnDTrack15OTime = base.Columns["DTrack15OTime"];
                this.columnDTrack16COut = base.Columns["DTrack16COut"];
                this.columnDTrack16DTime = base.Columns["DTrack16DTime"];
                this.columnDTrack16OTime = base.Columns["DTrack16OTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnProgName = new global::System.Data.DataColumn("ProgName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgName);
                this.columnRezeptNr = new global::System.Data.DataColumn("RezeptNr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRezeptNr);
                this.columnSegmentNr = new global::System.Data.DataColumn("SegmentNr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSegmentNr);
                this.columnDTrack1COut = new global::System.Data.DataColumn("DTrack1COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack1COut);
                this.columnDTrack1DTime = new global::System.Data.DataColumn("DTrack1DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack1DTime);
                this.columnDTrack1OTime = new global::System.Data.DataColumn("DTrack1OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack1OTime);
                this.columnDTrack2COut = new global::System.Data.DataColumn("DTrack2COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack2COut);
                this.columnDTrack2DTime = new global::System.Data.DataColumn("DTrack2DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack2DTime);
                this.columnDTrack2OTime = new global::System.Data.DataColumn("DTrack2OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack2OTime);
                this.columnDTrack3COut = new global::System.Data.DataColumn("DTrack3COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack3COut);
                this.columnDTrack3DTime = new global::System.Data.DataColumn("DTrack3DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack3DTime);
                this.columnDTrack3OTime = new global::System.Data.DataColumn("DTrack3OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack3OTime);
                this.columnDTrack4COut = new global::System.Data.DataColumn("DTrack4COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack4COut);
                this.columnDTrack4DTime = new global::System.Data.DataColumn("DTrack4DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack4DTime);
                this.columnDTrack4OTime = new global::System.Data.DataColumn("DTrack4OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack4OTime);
                this.columnDTrack5COut = new global::System.Data.DataColumn("DTrack5COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack5COut);
                this.columnDTrack5DTime = new global::System.Data.DataColumn("DTrack5DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack5DTime);
                this.columnDTrack5OTime = new global::System.Data.DataColumn("DTrack5OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack5OTime);
                this.columnDTrack6COut = new global::System.Data.DataColumn("DTrack6COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack6COut);
                this.columnDTrack6DTime = new global::System.Data.DataColumn("DTrack6DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack6DTime);
                this.columnDTrack6OTime = new global::System.Data.DataColumn("DTrack6OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack6OTime);
                this.columnDTrack7COut = new global::System.Data.DataColumn("DTrack7COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack7COut);
                this.columnDTrack7DTime = new global::System.Data.DataColumn("DTrack7DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack7DTime);
                this.columnDTrack7OTime = new global::System.Data.DataColumn("DTrack7OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack7OTime);
                this.columnDTrack8COut = new global::System.Data.DataColumn("DTrack8COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack8COut);
                this.columnDTrack8DTime = new global::System.Data.DataColumn("DTrack8DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack8DTime);
                this.columnDTrack8OTime = new global::System.Data.DataColumn("DTrack8OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack8OTime);
                this.columnDTrack9COut = new global::System.Data.DataColumn("DTrack9COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack9COut);
                this.columnDTrack9DTime = new global::System.Data.DataColumn("DTrack9DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack9DTime);
                this.columnDTrack9OTime = new global::System.Data.DataColumn("DTrack9OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack9OTime);
                this.columnDTrack10COut = new global::System.Data.DataColumn("DTrack10COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack10COut);
                this.columnDTrack10DTime = new global::System.Data.DataColumn("DTrack10DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack10DTime);
                this.columnDTrack10OTime = new global::System.Data.DataColumn("DTrack10OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack10OTime);
                this.columnDTrack11COut = new global::System.Data.DataColumn("DTrack11COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack11COut);
                this.columnDTrack11DTime = new global::System.Data.DataColumn("DTrack11DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack11DTime);
                this.columnDTrack11OTime = new global::System.Data.DataColumn("DTrack11OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack11OTime);
                this.columnDTrack12COut = new global::System.Data.DataColumn("DTrack12COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack12COut);
                this.columnDTrack12DTime = new global::System.Data.DataColumn("DTrack12DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack12DTime);
                this.columnDTrack12OTime = new global::System.Data.DataColumn("DTrack12OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack12OTime);
                this.columnDTrack13COut = new global::System.Data.DataColumn("DTrack13COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack13COut);
                this.columnDTrack13DTime = new global::System.Data.DataColumn("DTrack13DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack13DTime);
                this.columnDTrack13OTime = new global::System.Data.DataColumn("DTrack13OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack13OTime);
                this.columnDTrack14COut = new global::System.Data.DataColumn("DTrack14COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack14COut);
                this.columnDTrack14DTime = new global::System.Data.DataColumn("DTrack14DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack14DTime);
                this.columnDTrack14OTime = new global::System.Data.DataColumn("DTrack14OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack14OTime);
                this.columnDTrack15COut = new global::System.Data.DataColumn("DTrack15COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack15COut);
                this.columnDTrack15DTime = new global::System.Data.DataColumn("DTrack15DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack15DTime);
                this.columnDTrack15OTime = new global::System.Data.DataColumn("DTrack15OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack15OTime);
                this.columnDTrack16COut = new global::System.Data.DataColumn("DTrack16COut", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack16COut);
                this.columnDTrack16DTime = new global::System.Data.DataColumn("DTrack16DTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack16DTime);
                this.columnDTrack16OTime = new global::System.Data.DataColumn("DTrack16OTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDTrack16OTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProgName,
                                this.columnRezeptNr,
                                this.columnSegmentNr}, true));
                this.columnProgName.AllowDBNull = false;
                this.columnProgName.MaxLength = 40;
                this.columnRezeptNr.AllowDBNull = false;
                this.columnSegmentNr.AllowDBNull = false;
                this.columnDTrack2COut.Caption = "COut";
                this.columnDTrack2DTime.Caption = "DTime";
                this.columnDTrack2OTime.Caption = "OTime";
                this.columnDTrack3COut.Caption = "COut";
                this.columnDTrack3DTime.Caption = "DTime";
                this.columnDTrack3OTime.Caption = "OTime";
                this.columnDTrack4COut.Caption = "COut";
                this.columnDTrack4DTime.Caption = "DTime";
                this.columnDTrack4OTime.Caption = "OTime";
                this.columnDTrack5COut.Caption = "DTrack1COut";
                this.columnDTrack5DTime.Caption = "DTrack1DTime";
                this.columnDTrack5OTime.Caption = "DTrack1OTime";
                this.columnDTrack6COut.Caption = "COut";
                this.columnDTrack6DTime.Caption = "DTime";
                this.columnDTrack6OTime.Caption = "OTime";
                this.columnDTrack7COut.Caption = "COut";
                this.columnDTrack7DTime.Caption = "DTime";
                this.columnDTrack7OTime.Caption = "OTime";
                this.columnDTrack8COut.Caption = "COut";
                this.columnDTrack8DTime.Caption = "DTime";
                this.columnDTrack8OTime.Caption = "OTime";
                this.columnDTrack9COut.Caption = "DTrack1COut";
                this.columnDTrack9DTime.Caption = "DTrack1DTime";
                this.columnDTrack9OTime.Caption = "DTrack1OTime";
                this.columnDTrack10COut.Caption = "COut";
                this.columnDTrack10DTime.Caption = "DTime";
                this.columnDTrack10OTime.Caption = "OTime";
                this.columnDTrack11COut.Caption = "COut";
                this.columnDTrack11DTime.Caption = "DTime";
                this.columnDTrack11OTime.Caption = "OTime";
                this.columnDTrack12COut.Caption = "COut";
                this.columnDTrack12DTime.Caption = "DTime";
                this.columnDTrack12OTime.Caption = "OTime";
                this.columnDTrack13COut.Caption = "DTrack1COut";
                this.columnDTrack13DTime.Caption = "DTrack1DTime";
                this.columnDTrack13OTime.Caption = "DTrack1OTime";
                this.columnDTrack14COut.Caption = "COut";
                this.columnDTrack14DTime.Caption = "DTime";
                this.columnDTrack14OTime.Caption = "OTime";
                this.columnDTrack15COut.Caption = "COut";
                this.columnDTrack15DTime.Caption = "DTime";
                this.columnDTrack15OTime.Caption = "OTime";
                this.columnDTrack16COut.Caption = "COut";
                this.columnDTrack16DTime.Caption = "DTime";
                this.columnDTrack16OTime.Caption = "OTime";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public SpurenKS108DigitalRow NewSpurenKS108DigitalRow() {
                return ((SpurenKS108DigitalRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpurenKS108DigitalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(SpurenKS108DigitalRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.spurenKS108DigitalRowChangedHandler != null)) {
                    this.spurenKS108DigitalRowChangedHandler(this, new SpurenKS108DigitalRowChangeEvent(((SpurenKS108DigitalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.spurenKS108DigitalRowChangingHandler != null)) {
                    this.spurenKS108DigitalRowChangingHandler(this, new SpurenKS108DigitalRowChangeEvent(((SpurenKS108DigitalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.spurenKS108DigitalRowDeletedHandler != null)) {
                    this.spurenKS108DigitalRowDeletedHandler(this, new SpurenKS108DigitalRowChangeEvent(((SpurenKS108DigitalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.spurenKS108DigitalRowDeletingHandler != null)) {
                    this.spurenKS108DigitalRowDeletingHandler(this, new SpurenKS108DigitalRowChangeEvent(((SpurenKS108DigitalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void RemoveSpurenKS108DigitalRow(SpurenKS108DigitalRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetProgramme ds = new DataSetProgramme();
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
                attribute2.FixedValue = "SpurenKS108DigitalDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SpurenKS108AnalogDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnProgName;

            private global::System.Data.DataColumn columnRezeptNr;

            private global::System.Data.DataColumn columnSegmentNr;

            private global::System.Data.DataColumn columnSegmentName;

            private global::System.Data.DataColumn columnAtrack1Type;

            private global::System.Data.DataColumn columnAtrack1Time;

            private global::System.Data.DataColumn columnAtrack1SP;

            private global::System.Data.DataColumn columnAtrack1BW;

            private global::System.Data.DataColumn columnAtrack2Type;

            private global::System.Data.DataColumn columnAtrack2Time;

            private global::System.Data.DataColumn columnAtrack2SP;

            private global::System.Data.DataColumn columnAtrack2BW;

            private global::System.Data.DataColumn columnAtrack3Type;

            private global::System.Data.DataColumn columnAtrack3Time;

            private global::System.Data.DataColumn columnAtrack3SP;

            private global::System.Data.DataColumn columnAtrack3BW;

            private global::System.Data.DataColumn columnAtrack4Type;

            private global::System.Data.DataColumn columnAtrack4Time;

            private global::System.Data.DataColumn columnAtrack4SP;

            private global::System.Data.DataColumn columnAtrack4BW;

            private SpurenKS108AnalogRowChangeEventHandler spurenKS108AnalogRowChangingHandler;

            private SpurenKS108AnalogRowChangeEventHandler spurenKS108AnalogRowChangedHandler;

            private SpurenKS108AnalogRowChangeEventHandler spurenKS108AnalogRowDeletingHandler;

            private SpurenKS108AnalogRowChangeEventHandler spurenKS108AnalogRowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public SpurenKS108AnalogDataTable() {
                this.TableName = "SpurenKS108Analog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal SpurenKS108AnalogDataTable(global::System.Data.DataTable table) {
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
        }
    }
}

#pragma warning restore 1591
