#pragma warning disable 1591

namespace TordeVel.Schemas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetProgramme : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SpurenKS108DigitalRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack6COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack6COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack6COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack6COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack6DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack6DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack6DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack6DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack6OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack6OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack6OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack6OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack7COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack7COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack7COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack7COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack7DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack7DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack7DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack7DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack7OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack7OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack7OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack7OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack8COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack8COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack8COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack8COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack8DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack8DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack8DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack8DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack8OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack8OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack8OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack8OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack9COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack9COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack9COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack9COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack9DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack9DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack9DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack9DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack9OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack9OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack9OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack9OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack10COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack10COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack10COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack10COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack10DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack10DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack10DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack10DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack10OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack10OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack10OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack10OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack11COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack11COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack11COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack11COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack11DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack11DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack11DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack11DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack11OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack11OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack11OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack11OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack12COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack12COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack12COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack12COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack12DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack12DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack12DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack12DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack12OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack12OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack12OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack12OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack13COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack13COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack13COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack13COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack13DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack13DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack13DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack13DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack13OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack13OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack13OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack13OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack14COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack14COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack14COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack14COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack14DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack14DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack14DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack14DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack14OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack14OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack14OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack14OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack15COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack15COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack15COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack15COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack15DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack15DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack15DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack15DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack15OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack15OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack15OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack15OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DTrack16COut {
                get {
                    try {
                        return ((byte)(this[this.tableSpurenKS108Digital.DTrack16COutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack16COut in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack16COutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack16DTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack16DTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack16DTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack16DTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DTrack16OTime {
                get {
                    try {
                        return ((int)(this[this.tableSpurenKS108Digital.DTrack16OTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DTrack16OTime in Tabelle SpurenKS108Digital ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpurenKS108Digital.DTrack16OTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack1COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack1COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack1COutNull() {
                this[this.tableSpurenKS108Digital.DTrack1COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack1DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack1DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack1DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack1DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack1OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack1OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack1OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack1OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack2COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack2COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack2COutNull() {
                this[this.tableSpurenKS108Digital.DTrack2COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack2DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack2DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack2DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack2DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack2OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack2OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack2OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack2OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack3COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack3COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack3COutNull() {
                this[this.tableSpurenKS108Digital.DTrack3COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack3DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack3DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack3DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack3DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack3OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack3OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack3OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack3OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack4COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack4COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack4COutNull() {
                this[this.tableSpurenKS108Digital.DTrack4COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack4DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack4DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack4DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack4DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack4OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack4OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack4OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack4OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack5COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack5COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack5COutNull() {
                this[this.tableSpurenKS108Digital.DTrack5COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack5DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack5DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack5DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack5DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack5OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack5OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack5OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack5OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack6COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack6COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack6COutNull() {
                this[this.tableSpurenKS108Digital.DTrack6COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack6DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack6DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack6DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack6DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack6OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack6OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack6OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack6OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack7COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack7COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack7COutNull() {
                this[this.tableSpurenKS108Digital.DTrack7COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack7DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack7DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack7DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack7DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack7OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack7OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack7OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack7OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack8COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack8COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack8COutNull() {
                this[this.tableSpurenKS108Digital.DTrack8COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack8DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack8DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack8DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack8DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack8OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack8OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack8OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack8OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack9COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack9COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack9COutNull() {
                this[this.tableSpurenKS108Digital.DTrack9COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack9DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack9DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack9DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack9DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack9OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack9OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack9OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack9OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack10COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack10COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack10COutNull() {
                this[this.tableSpurenKS108Digital.DTrack10COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack10DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack10DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack10DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack10DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack10OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack10OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack10OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack10OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack11COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack11COutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack11COutNull() {
                this[this.tableSpurenKS108Digital.DTrack11COutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack11DTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack11DTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack11DTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack11DTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack11OTimeNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack11OTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDTrack11OTimeNull() {
                this[this.tableSpurenKS108Digital.DTrack11OTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDTrack12COutNull() {
                return this.IsNull(this.tableSpurenKS108Digital.DTrack12COutColumn);
            }
        }
    }
}

#pragma warning restore 1591
