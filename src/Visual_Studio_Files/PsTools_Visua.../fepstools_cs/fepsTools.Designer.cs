namespace fepstools_cs {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class fepstools : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        
            public PsListRow AddPsListRow(string Computer, string Username, string Password, bool ShowActiveThreads, bool ShowMemInfo, bool ShowExtended, bool ShowProcessTree, bool TaskManMode, int TaskManModeSeconds, int TaskManModeRefreshRate, string ProcessName, string ProcessId) {
                PsListRow rowPsListRow = ((PsListRow)(this.NewRow()));
                rowPsListRow.ItemArray = new object[] {
                        Computer,
                        Username,
                        Password,
                        ShowActiveThreads,
                        ShowMemInfo,
                        ShowExtended,
                        ShowProcessTree,
                        TaskManMode,
                        TaskManModeSeconds,
                        TaskManModeRefreshRate,
                        ProcessName,
                        ProcessId};
                this.Rows.Add(rowPsListRow);
                return rowPsListRow;
            }
            
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                PsListDataTable cln = ((PsListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PsListDataTable();
            }
            
            internal void InitVars() {
                this.columnComputer = base.Columns["Computer"];
                this.columnUsername = base.Columns["Username"];
                this.columnPassword = base.Columns["Password"];
                this.columnShowActiveThreads = base.Columns["ShowActiveThreads"];
                this.columnShowMemInfo = base.Columns["ShowMemInfo"];
                this.columnShowExtended = base.Columns["ShowExtended"];
                this.columnShowProcessTree = base.Columns["ShowProcessTree"];
                this.columnTaskManMode = base.Columns["TaskManMode"];
                this.columnTaskManModeSeconds = base.Columns["TaskManModeSeconds"];
                this.columnTaskManModeRefreshRate = base.Columns["TaskManModeRefreshRate"];
                this.columnProcessName = base.Columns["ProcessName"];
                this.columnProcessId = base.Columns["ProcessId"];
            }
            
            private void InitClass() {
                this.columnComputer = new global::System.Data.DataColumn("Computer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputer);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnShowActiveThreads = new global::System.Data.DataColumn("ShowActiveThreads", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowActiveThreads);
                this.columnShowMemInfo = new global::System.Data.DataColumn("ShowMemInfo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowMemInfo);
                this.columnShowExtended = new global::System.Data.DataColumn("ShowExtended", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowExtended);
                this.columnShowProcessTree = new global::System.Data.DataColumn("ShowProcessTree", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowProcessTree);
                this.columnTaskManMode = new global::System.Data.DataColumn("TaskManMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskManMode);
                this.columnTaskManModeSeconds = new global::System.Data.DataColumn("TaskManModeSeconds", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskManModeSeconds);
                this.columnTaskManModeRefreshRate = new global::System.Data.DataColumn("TaskManModeRefreshRate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaskManModeRefreshRate);
                this.columnProcessName = new global::System.Data.DataColumn("ProcessName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessName);
                this.columnProcessId = new global::System.Data.DataColumn("ProcessId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessId);
            }
            
            public PsListRow NewPsListRow() {
                return ((PsListRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsListRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.psListChangedHandler != null)) {
                    this.psListChangedHandler(this, new PsListRowChangeEvent(((PsListRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.psListChangingHandler != null)) {
                    this.psListChangingHandler(this, new PsListRowChangeEvent(((PsListRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.psListDeletedHandler != null)) {
                    this.psListDeletedHandler(this, new PsListRowChangeEvent(((PsListRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.psListDeletingHandler != null)) {
                    this.psListDeletingHandler(this, new PsListRowChangeEvent(((PsListRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePsListRow(PsListRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsListRow : global::System.Data.DataRow {
            private PsListDataTable tablePsList;
            
            internal PsListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsList = ((PsListDataTable)(this.Table));
            }
            
            public string Computer {
                get {
                    try {
                        return ((string)(this[this.tablePsList.ComputerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.ComputerColumn] = value;
                }
            }
            
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tablePsList.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.UsernameColumn] = value;
                }
            }
            
            public string Password {
                get {
                    try {
                        return ((string)(this[this.tablePsList.PasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.PasswordColumn] = value;
                }
            }
            
            public bool ShowActiveThreads {
                get {
                    try {
                        return ((bool)(this[this.tablePsList.ShowActiveThreadsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.ShowActiveThreadsColumn] = value;
                }
            }
            
            public bool ShowMemInfo {
                get {
                    try {
                        return ((bool)(this[this.tablePsList.ShowMemInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.ShowMemInfoColumn] = value;
                }
            }
            
            public bool ShowExtended {
                get {
                    try {
                        return ((bool)(this[this.tablePsList.ShowExtendedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.ShowExtendedColumn] = value;
                }
            }
            
            public bool ShowProcessTree {
                get {
                    try {
                        return ((bool)(this[this.tablePsList.ShowProcessTreeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.ShowProcessTreeColumn] = value;
                }
            }
            
            public bool TaskManMode {
                get {
                    try {
                        return ((bool)(this[this.tablePsList.TaskManModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.TaskManModeColumn] = value;
                }
            }
            
            public int TaskManModeSeconds {
                get {
                    try {
                        return ((int)(this[this.tablePsList.TaskManModeSecondsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.TaskManModeSecondsColumn] = value;
                }
            }
            
            public int TaskManModeRefreshRate {
                get {
                    try {
                        return ((int)(this[this.tablePsList.TaskManModeRefreshRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.TaskManModeRefreshRateColumn] = value;
                }
            }
            
            public string ProcessName {
                get {
                    try {
                        return ((string)(this[this.tablePsList.ProcessNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.ProcessNameColumn] = value;
                }
            }
            
            public string ProcessId {
                get {
                    try {
                        return ((string)(this[this.tablePsList.ProcessIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsList.ProcessIdColumn] = value;
                }
            }
            
            public bool IsComputerNull() {
                return this.IsNull(this.tablePsList.ComputerColumn);
            }
            
            public void SetComputerNull() {
                this[this.tablePsList.ComputerColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUsernameNull() {
                return this.IsNull(this.tablePsList.UsernameColumn);
            }
            
            public void SetUsernameNull() {
                this[this.tablePsList.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPasswordNull() {
                return this.IsNull(this.tablePsList.PasswordColumn);
            }
            
            public void SetPasswordNull() {
                this[this.tablePsList.PasswordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowActiveThreadsNull() {
                return this.IsNull(this.tablePsList.ShowActiveThreadsColumn);
            }
            
            public void SetShowActiveThreadsNull() {
                this[this.tablePsList.ShowActiveThreadsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowMemInfoNull() {
                return this.IsNull(this.tablePsList.ShowMemInfoColumn);
            }
            
            public void SetShowMemInfoNull() {
                this[this.tablePsList.ShowMemInfoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowExtendedNull() {
                return this.IsNull(this.tablePsList.ShowExtendedColumn);
            }
            
            public void SetShowExtendedNull() {
                this[this.tablePsList.ShowExtendedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShowProcessTreeNull() {
                return this.IsNull(this.tablePsList.ShowProcessTreeColumn);
            }
            
            public void SetShowProcessTreeNull() {
                this[this.tablePsList.ShowProcessTreeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTaskManModeNull() {
                return this.IsNull(this.tablePsList.TaskManModeColumn);
            }
            
            public void SetTaskManModeNull() {
                this[this.tablePsList.TaskManModeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTaskManModeSecondsNull() {
                return this.IsNull(this.tablePsList.TaskManModeSecondsColumn);
            }
            
            public void SetTaskManModeSecondsNull() {
                this[this.tablePsList.TaskManModeSecondsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTaskManModeRefreshRateNull() {
                return this.IsNull(this.tablePsList.TaskManModeRefreshRateColumn);
            }
            
            public void SetTaskManModeRefreshRateNull() {
                this[this.tablePsList.TaskManModeRefreshRateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsProcessNameNull() {
                return this.IsNull(this.tablePsList.ProcessNameColumn);
            }
            
            public void SetProcessNameNull() {
                this[this.tablePsList.ProcessNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsProcessIdNull() {
                return this.IsNull(this.tablePsList.ProcessIdColumn);
            }
            
            public void SetProcessIdNull() {
                this[this.tablePsList.ProcessIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsListRowChangeEvent : global::System.EventArgs {
            private PsListRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsListRowChangeEvent(PsListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsListRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void GeneralRowChangeEventHandler(object sender, GeneralRowChangeEvent e);
        
        public delegate void PsExecRowChangeEventHandler(object sender, PsExecRowChangeEvent e);
        
        public delegate void PsFileRowChangeEventHandler(object sender, PsFileRowChangeEvent e);
        
        public delegate void PsGetSidRowChangeEventHandler(object sender, PsGetSidRowChangeEvent e);
        
        public delegate void PsInfoRowChangeEventHandler(object sender, PsInfoRowChangeEvent e);
        
        public delegate void PsKillRowChangeEventHandler(object sender, PsKillRowChangeEvent e);
        
        public delegate void PsListRowChangeEventHandler(object sender, PsListRowChangeEvent e);
        
        public delegate void PsLogListRowChangeEventHandler(object sender, PsLogListRowChangeEvent e);
        
        public delegate void PsLoggedOnRowChangeEventHandler(object sender, PsLoggedOnRowChangeEvent e);
        
        public delegate void PsPasswdRowChangeEventHandler(object sender, PsPasswdRowChangeEvent e);
        
        public delegate void PsServiceRowChangeEventHandler(object sender, PsServiceRowChangeEvent e);
        
        public delegate void PsShutdownRowChangeEventHandler(object sender, PsShutdownRowChangeEvent e);
        
        public delegate void PsSuspendRowChangeEventHandler(object sender, PsSuspendRowChangeEvent e);
    }
}
