/*
 * Extends the generated typed DataSet with null checks and null setters for the per-track columns
 * of the KS108 digital row, plus the event-argument classes and handler delegates for row changes
 * in six of its tables. Each IsXNull method asks the row whether its column holds DBNull, and each
 * SetXNull method writes DBNull into that column. The column objects come from the row's
 * tableSpurenKS108Digital field, so a row must belong to that table before these methods are
 * called. Each event-argument class only stores the row and the DataRowAction given to its
 * constructor, and the matching delegate type fixes the signature a subscriber must have.
 */
namespace TordeVel.Schemas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetProgramme : global::System.Data.DataSet {
        
        public partial class SpurenKS108DigitalRow : global::System.Data.DataRow {
            /// <summary>
            /// Clears the DTrack12COut value by storing DBNull in the column looked up through the
            /// owning table, so a following IsDTrack12COutNull call on the same row returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack12COutNull() {
                // The DataRow indexer stores DBNull.Value, not a C# null, as the missing value;
                // writing through the indexer goes through the normal DataRow set path, so column
                // events fire and the column's own settings can still reject the value.
                this[this.tableSpurenKS108Digital.DTrack12COutColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Uses DataRow.IsNull with the column object, which is true when the current value is
            /// DBNull; check this before reading the typed DTrack12DTime value, since reading a
            /// null column through a typed getter usually throws instead of returning a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack12DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack12DTimeColumn);
            }
            
            /// <summary>
            /// Example: after SetDTrack12DTimeNull() on a row, IsDTrack12DTimeNull() reads the same
            /// DTrack12DTimeColumn back, finds DBNull and returns true; assigning a real time again
            /// makes it return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack12DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack12DTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the OTime column of track 12. The column is picked by its DataColumn object
            /// rather than by name, so no string lookup happens on each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack12OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack12OTimeColumn);
            }
            
            /// <summary>
            /// Writes DBNull into the track 12 OTime column, and the track 12 pair of methods above
            /// reads that column back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack12OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack12OTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tracks 13 to 16 repeat the same three columns, COut, DTime and OTime, each with an
            /// Is/Set pair. A new column therefore needs both methods, written against the same
            /// table field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack13COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack13COutColumn);
            }
            
            /// <summary>
            /// Sets only the track 13 COut column to DBNull. The DTime and OTime columns of the
            /// same track are left unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack13COutNull() {
                this[this.tableSpurenKS108Digital.DTrack13COutColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Like the other checks, this reads the row's current version. On a row that has been
            /// deleted, DataRow.IsNull throws rather than returning a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack13DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack13DTimeColumn);
            }
            
            /// <summary>
            /// Clears the track 13 DTime value. When the row is in an edit started with BeginEdit,
            /// the change only becomes final at EndEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack13DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack13DTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the track 13 OTime column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack13OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack13OTimeColumn);
            }
            
            /// <summary>
            /// Stores DBNull for track 13 OTime through the table's column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack13OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack13OTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether track 14 COut is DBNull, which is how a missing value is told apart
            /// from a stored one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack14COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack14COutColumn);
            }
            
            /// <summary>
            /// Writes DBNull into track 14 COut. The column object comes from
            /// tableSpurenKS108Digital, so it refers to this row's own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack14COutNull() {
                this[this.tableSpurenKS108Digital.DTrack14COutColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the track 14 DTime column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack14DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack14DTimeColumn);
            }
            
            /// <summary>
            /// Clears track 14 DTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack14DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack14DTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the track 14 OTime column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack14OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack14OTimeColumn);
            }
            
            /// <summary>
            /// Clears track 14 OTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack14OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack14OTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether track 15 COut is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack15COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack15COutColumn);
            }
            
            /// <summary>
            /// Clears track 15 COut; the matching check is IsDTrack15COutNull above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack15COutNull() {
                this[this.tableSpurenKS108Digital.DTrack15COutColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether track 15 DTime is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack15DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack15DTimeColumn);
            }
            
            /// <summary>
            /// Clears track 15 DTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack15DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack15DTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether track 15 OTime is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack15OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack15OTimeColumn);
            }
            
            /// <summary>
            /// Clears track 15 OTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack15OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack15OTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Track 16 holds the last group of columns in this row part, with the same three
            /// checks as the earlier tracks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack16COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack16COutColumn);
            }
            
            /// <summary>
            /// Clears track 16 COut.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack16COutNull() {
                this[this.tableSpurenKS108Digital.DTrack16COutColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether track 16 DTime is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack16DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack16DTimeColumn);
            }
            
            /// <summary>
            /// Clears track 16 DTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack16DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack16DTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether track 16 OTime is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack16OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack16OTimeColumn);
            }
            
            /// <summary>
            /// Clears track 16 OTime, the last setter in this row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack16OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack16OTimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data for a change to a SpurenRow; the row and the action are fixed once in the
        /// constructor and can only be read afterwards.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SpurenRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row that changed, stored as passed to the constructor without any null check.
            /// </summary>
            private SpurenRow eventRow;

            /// <summary>
            /// The kind of change. DataRowAction is a flags enum, so the value is compared with its
            /// named members, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Only stores both arguments, so a handler gets back exactly what the caller passed
            /// in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpurenRowChangeEvent(SpurenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only access to the changed row, already typed as SpurenRow, so handlers need no
            /// cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpurenRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Read-only access to the action that the row change was reported with.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Same structure as SpurenRowChangeEvent, with the row typed as SpurenKS9x1PRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SpurenKS9x1PRowChangeEvent : global::System.EventArgs {
            
            private SpurenKS9x1PRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpurenKS9x1PRowChangeEvent(SpurenKS9x1PRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpurenKS9x1PRow Row {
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
        /// Event data for BandAlarmKS9x1PRow changes, holding a row and an action like the classes
        /// above.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BandAlarmKS9x1PRowChangeEvent : global::System.EventArgs {
            
            private BandAlarmKS9x1PRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BandAlarmKS9x1PRowChangeEvent(BandAlarmKS9x1PRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BandAlarmKS9x1PRow Row {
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
        /// Event data for AddParameterRow changes; Row and Action return the constructor arguments
        /// unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AddParameterRowChangeEvent : global::System.EventArgs {
            
            private AddParameterRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AddParameterRowChangeEvent(AddParameterRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AddParameterRow Row {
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
        /// Event data for SpurenKS108AnalogRow changes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SpurenKS108AnalogRowChangeEvent : global::System.EventArgs {
            
            private SpurenKS108AnalogRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpurenKS108AnalogRowChangeEvent(SpurenKS108AnalogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpurenKS108AnalogRow Row {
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
        /// Event data for SpurenKS108DigitalRow changes, the same row type whose null helpers are
        /// at the top of this part.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SpurenKS108DigitalRowChangeEvent : global::System.EventArgs {
            
            private SpurenKS108DigitalRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpurenKS108DigitalRowChangeEvent(SpurenKS108DigitalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SpurenKS108DigitalRow Row {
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
        /// Handler signature for AddParameter row events. The sender is typed as object, so a
        /// handler casts it itself when it needs the source.
        /// </summary>
        public delegate void AddParameterRowChangeEventHandler(object sender, AddParameterRowChangeEvent e);

        /// <summary>
        /// Handler signature for BandAlarmKS9x1P row events.
        /// </summary>
        public delegate void BandAlarmKS9x1PRowChangeEventHandler(object sender, BandAlarmKS9x1PRowChangeEvent e);

        /// <summary>
        /// Handler signature for SpurenKS108Analog row events.
        /// </summary>
        public delegate void SpurenKS108AnalogRowChangeEventHandler(object sender, SpurenKS108AnalogRowChangeEvent e);

        /// <summary>
        /// Handler signature for SpurenKS108Digital row events.
        /// </summary>
        public delegate void SpurenKS108DigitalRowChangeEventHandler(object sender, SpurenKS108DigitalRowChangeEvent e);

        /// <summary>
        /// Handler signature for SpurenKS9x1P row events.
        /// </summary>
        public delegate void SpurenKS9x1PRowChangeEventHandler(object sender, SpurenKS9x1PRowChangeEvent e);

        /// <summary>
        /// Handler signature for Spuren row events, which take a SpurenRowChangeEvent as their
        /// argument.
        /// </summary>
        public delegate void SpurenRowChangeEventHandler(object sender, SpurenRowChangeEvent e);
    }
}
#pragma warning restore 1591
