namespace fepstools_cs {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class fepstools : global::System.Data.DataSet {
        private GeneralDataTable tableGeneral;
        
        private PsExecDataTable tablePsExec;
        
        private PsFileDataTable tablePsFile;
        
        private PsGetSidDataTable tablePsGetSid;
        
        private PsInfoDataTable tablePsInfo;
        
        private PsKillDataTable tablePsKill;
        
        private PsListDataTable tablePsList;
        
        private PsLogListDataTable tablePsLogList;
        
        private PsLoggedOnDataTable tablePsLoggedOn;
        
        private PsPasswdDataTable tablePsPasswd;
        
        private PsServiceDataTable tablePsService;
        
        private PsShutdownDataTable tablePsShutdown;
        
        public fepstools() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public GeneralDataTable General {
            get {
                return this.tableGeneral;
            }
        }
        
        public PsExecDataTable PsExec {
            get {
                return this.tablePsExec;
            }
        }
        
        public PsFileDataTable PsFile {
            get {
                return this.tablePsFile;
            }
        }
        
        public PsGetSidDataTable PsGetSid {
            get {
                return this.tablePsGetSid;
            }
        }
        
        public PsInfoDataTable PsInfo {
            get {
                return this.tablePsInfo;
            }
        }
        
        public PsKillDataTable PsKill {
            get {
                return this.tablePsKill;
            }
        }
        
        public PsListDataTable PsList {
            get {
                return this.tablePsList;
            }
        }
        
        public PsLogListDataTable PsLogList {
            get {
                return this.tablePsLogList;
            }
        }
        
        public PsLoggedOnDataTable PsLoggedOn {
            get {
                return this.tablePsLoggedOn;
            }
        }
        
        public PsPasswdDataTable PsPasswd {
            get {
                return this.tablePsPasswd;
            }
        }
        
        public PsServiceDataTable PsService {
            get {
                return this.tablePsService;
            }
        }
        
        public PsShutdownDataTable PsShutdown {
            get {
                return this.tablePsShutdown;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "fepstools";
            this.tableGeneral = new GeneralDataTable();
            base.Tables.Add(this.tableGeneral);
            this.tablePsExec = new PsExecDataTable();
            base.Tables.Add(this.tablePsExec);
            this.tablePsFile = new PsFileDataTable();
            base.Tables.Add(this.tablePsFile);
            this.tablePsGetSid = new PsGetSidDataTable();
            base.Tables.Add(this.tablePsGetSid);
            this.tablePsInfo = new PsInfoDataTable();
            base.Tables.Add(this.tablePsInfo);
            this.tablePsKill = new PsKillDataTable();
            base.Tables.Add(this.tablePsKill);
            this.tablePsList = new PsListDataTable();
            base.Tables.Add(this.tablePsList);
            this.tablePsLogList = new PsLogListDataTable();
            base.Tables.Add(this.tablePsLogList);
            this.tablePsLoggedOn = new PsLoggedOnDataTable();
            base.Tables.Add(this.tablePsLoggedOn);
            this.tablePsPasswd = new PsPasswdDataTable();
            base.Tables.Add(this.tablePsPasswd);
            this.tablePsService = new PsServiceDataTable();
            base.Tables.Add(this.tablePsService);
            this.tablePsShutdown = new PsShutdownDataTable();
            base.Tables.Add(this.tablePsShutdown);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GeneralDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnLastUsedTab;
            
            private global::System.Data.DataColumn columnOpenLastUsedTab;
            
            private global::System.Data.DataColumn columnPsToolsDir;
            
            private global::System.Data.DataColumn columnComputerList;
            
            private global::System.Data.DataColumn columnComputer;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnPassword;
            
            private global::System.Data.DataColumn columnUseFile;
            
            public GeneralDataTable() {
                this.TableName = "General";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn LastUsedTabColumn {
                get {
                    return this.columnLastUsedTab;
                }
            }
            
            public global::System.Data.DataColumn OpenLastUsedTabColumn {
                get {
                    return this.columnOpenLastUsedTab;
                }
            }
            
            public global::System.Data.DataColumn PsToolsDirColumn {
                get {
                    return this.columnPsToolsDir;
                }
            }
            
            public global::System.Data.DataColumn ComputerListColumn {
                get {
                    return this.columnComputerList;
                }
            }
            
            public global::System.Data.DataColumn ComputerColumn {
                get {
                    return this.columnComputer;
                }
            }
            
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
            
            public global::System.Data.DataColumn UseFileColumn {
                get {
                    return this.columnUseFile;
                }
            }
            
            public GeneralRow this[int index] {
                get {
                    return ((GeneralRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnLastUsedTab = new global::System.Data.DataColumn("LastUsedTab", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUsedTab);
                this.columnOpenLastUsedTab = new global::System.Data.DataColumn("OpenLastUsedTab", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenLastUsedTab);
                this.columnPsToolsDir = new global::System.Data.DataColumn("PsToolsDir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPsToolsDir);
                this.columnComputerList = new global::System.Data.DataColumn("ComputerList", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputerList);
                this.columnComputer = new global::System.Data.DataColumn("Computer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputer);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnUseFile = new global::System.Data.DataColumn("UseFile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseFile);
            }
            
            public GeneralRow NewGeneralRow() {
                return ((GeneralRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GeneralRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(GeneralRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsExecDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnRunAsSystem;
            
            private global::System.Data.DataColumn columnLoadAccountProfile;
            
            private global::System.Data.DataColumn columnAccount;
            
            private global::System.Data.DataColumn columnInteractDesktop;
            
            private global::System.Data.DataColumn columnCopyProgram;
            
            private global::System.Data.DataColumn columnForceCopy;
            
            private global::System.Data.DataColumn columnCopyOnlyIfNewer;
            
            private global::System.Data.DataColumn columnDontWait;
            
            private global::System.Data.DataColumn columnWorkingDirectory;
            
            private global::System.Data.DataColumn columnPriority;
            
            private global::System.Data.DataColumn columnProcessors;
            
            private global::System.Data.DataColumn columnProgram;
            
            private global::System.Data.DataColumn columnArguments;
            
            public PsExecDataTable() {
                this.TableName = "PsExec";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn RunAsSystemColumn {
                get {
                    return this.columnRunAsSystem;
                }
            }
            
            public global::System.Data.DataColumn LoadAccountProfileColumn {
                get {
                    return this.columnLoadAccountProfile;
                }
            }
            
            public global::System.Data.DataColumn AccountColumn {
                get {
                    return this.columnAccount;
                }
            }
            
            public global::System.Data.DataColumn InteractDesktopColumn {
                get {
                    return this.columnInteractDesktop;
                }
            }
            
            public global::System.Data.DataColumn CopyProgramColumn {
                get {
                    return this.columnCopyProgram;
                }
            }
            
            public global::System.Data.DataColumn ForceCopyColumn {
                get {
                    return this.columnForceCopy;
                }
            }
            
            public global::System.Data.DataColumn CopyOnlyIfNewerColumn {
                get {
                    return this.columnCopyOnlyIfNewer;
                }
            }
            
            public global::System.Data.DataColumn DontWaitColumn {
                get {
                    return this.columnDontWait;
                }
            }
            
            public global::System.Data.DataColumn WorkingDirectoryColumn {
                get {
                    return this.columnWorkingDirectory;
                }
            }
            
            public global::System.Data.DataColumn PriorityColumn {
                get {
                    return this.columnPriority;
                }
            }
            
            public global::System.Data.DataColumn ProcessorsColumn {
                get {
                    return this.columnProcessors;
                }
            }
            
            public global::System.Data.DataColumn ProgramColumn {
                get {
                    return this.columnProgram;
                }
            }
            
            public global::System.Data.DataColumn ArgumentsColumn {
                get {
                    return this.columnArguments;
                }
            }
            
            public PsExecRow this[int index] {
                get {
                    return ((PsExecRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnRunAsSystem = new global::System.Data.DataColumn("RunAsSystem", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunAsSystem);
                this.columnLoadAccountProfile = new global::System.Data.DataColumn("LoadAccountProfile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadAccountProfile);
                this.columnAccount = new global::System.Data.DataColumn("Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccount);
                this.columnInteractDesktop = new global::System.Data.DataColumn("InteractDesktop", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInteractDesktop);
                this.columnCopyProgram = new global::System.Data.DataColumn("CopyProgram", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCopyProgram);
                this.columnForceCopy = new global::System.Data.DataColumn("ForceCopy", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForceCopy);
                this.columnCopyOnlyIfNewer = new global::System.Data.DataColumn("CopyOnlyIfNewer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCopyOnlyIfNewer);
                this.columnDontWait = new global::System.Data.DataColumn("DontWait", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDontWait);
                this.columnWorkingDirectory = new global::System.Data.DataColumn("WorkingDirectory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingDirectory);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnProcessors = new global::System.Data.DataColumn("Processors", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessors);
                this.columnProgram = new global::System.Data.DataColumn("Program", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgram);
                this.columnArguments = new global::System.Data.DataColumn("Arguments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArguments);
            }
            
            public PsExecRow NewPsExecRow() {
                return ((PsExecRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsExecRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsExecRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsFileDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnFileId;
            
            private global::System.Data.DataColumn columnPath;
            
            private global::System.Data.DataColumn columnCloseFiles;
            
            public PsFileDataTable() {
                this.TableName = "PsFile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn FileIdColumn {
                get {
                    return this.columnFileId;
                }
            }
            
            public global::System.Data.DataColumn PathColumn {
                get {
                    return this.columnPath;
                }
            }
            
            public global::System.Data.DataColumn CloseFilesColumn {
                get {
                    return this.columnCloseFiles;
                }
            }
            
            public PsFileRow this[int index] {
                get {
                    return ((PsFileRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnFileId = new global::System.Data.DataColumn("FileId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileId);
                this.columnPath = new global::System.Data.DataColumn("Path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath);
                this.columnCloseFiles = new global::System.Data.DataColumn("CloseFiles", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCloseFiles);
            }
            
            public PsFileRow NewPsFileRow() {
                return ((PsFileRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsFileRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsFileRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsGetSidDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnAccount;
            
            public PsGetSidDataTable() {
                this.TableName = "PsGetSid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn AccountColumn {
                get {
                    return this.columnAccount;
                }
            }
            
            public PsGetSidRow this[int index] {
                get {
                    return ((PsGetSidRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnAccount = new global::System.Data.DataColumn("Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccount);
            }
            
            public PsGetSidRow NewPsGetSidRow() {
                return ((PsGetSidRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsGetSidRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsGetSidRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsInfoDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnShowHotfixes;
            
            private global::System.Data.DataColumn columnShowSoftware;
            
            private global::System.Data.DataColumn columnShowDiskVolumeInfo;
            
            private global::System.Data.DataColumn columnDumpCSV;
            
            private global::System.Data.DataColumn columnDelimeter;
            
            public PsInfoDataTable() {
                this.TableName = "PsInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ShowHotfixesColumn {
                get {
                    return this.columnShowHotfixes;
                }
            }
            
            public global::System.Data.DataColumn ShowSoftwareColumn {
                get {
                    return this.columnShowSoftware;
                }
            }
            
            public global::System.Data.DataColumn ShowDiskVolumeInfoColumn {
                get {
                    return this.columnShowDiskVolumeInfo;
                }
            }
            
            public global::System.Data.DataColumn DumpCSVColumn {
                get {
                    return this.columnDumpCSV;
                }
            }
            
            public global::System.Data.DataColumn DelimeterColumn {
                get {
                    return this.columnDelimeter;
                }
            }
            
            public PsInfoRow this[int index] {
                get {
                    return ((PsInfoRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnShowHotfixes = new global::System.Data.DataColumn("ShowHotfixes", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowHotfixes);
                this.columnShowSoftware = new global::System.Data.DataColumn("ShowSoftware", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowSoftware);
                this.columnShowDiskVolumeInfo = new global::System.Data.DataColumn("ShowDiskVolumeInfo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowDiskVolumeInfo);
                this.columnDumpCSV = new global::System.Data.DataColumn("DumpCSV", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDumpCSV);
                this.columnDelimeter = new global::System.Data.DataColumn("Delimeter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimeter);
            }
            
            public PsInfoRow NewPsInfoRow() {
                return ((PsInfoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsInfoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsInfoRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsKillDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnAction;
            
            private global::System.Data.DataColumn columnProcessId;
            
            private global::System.Data.DataColumn columnProcessName;
            
            public PsKillDataTable() {
                this.TableName = "PsKill";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ActionColumn {
                get {
                    return this.columnAction;
                }
            }
            
            public global::System.Data.DataColumn ProcessIdColumn {
                get {
                    return this.columnProcessId;
                }
            }
            
            public global::System.Data.DataColumn ProcessNameColumn {
                get {
                    return this.columnProcessName;
                }
            }
            
            public PsKillRow this[int index] {
                get {
                    return ((PsKillRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnProcessId = new global::System.Data.DataColumn("ProcessId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessId);
                this.columnProcessName = new global::System.Data.DataColumn("ProcessName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProcessName);
            }
            
            public PsKillRow NewPsKillRow() {
                return ((PsKillRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsKillRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsKillRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        
            private global::System.Data.DataColumn columnComputer;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnPassword;
            
            private global::System.Data.DataColumn columnShowActiveThreads;
            
            private global::System.Data.DataColumn columnShowMemInfo;
            
            private global::System.Data.DataColumn columnShowExtended;
            
            private global::System.Data.DataColumn columnShowProcessTree;
            
            private global::System.Data.DataColumn columnTaskManMode;
            
            private global::System.Data.DataColumn columnTaskManModeSeconds;
            
            private global::System.Data.DataColumn columnTaskManModeRefreshRate;
            
            private global::System.Data.DataColumn columnProcessName;
            
            private global::System.Data.DataColumn columnProcessId;
            
            public PsListDataTable() {
                this.TableName = "PsList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ComputerColumn {
                get {
                    return this.columnComputer;
                }
            }
            
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
            
            public global::System.Data.DataColumn ShowActiveThreadsColumn {
                get {
                    return this.columnShowActiveThreads;
                }
            }
            
            public global::System.Data.DataColumn ShowMemInfoColumn {
                get {
                    return this.columnShowMemInfo;
                }
            }
            
            public global::System.Data.DataColumn ShowExtendedColumn {
                get {
                    return this.columnShowExtended;
                }
            }
            
            public global::System.Data.DataColumn ShowProcessTreeColumn {
                get {
                    return this.columnShowProcessTree;
                }
            }
            
            public global::System.Data.DataColumn TaskManModeColumn {
                get {
                    return this.columnTaskManMode;
                }
            }
            
            public global::System.Data.DataColumn TaskManModeSecondsColumn {
                get {
                    return this.columnTaskManModeSeconds;
                }
            }
            
            public global::System.Data.DataColumn TaskManModeRefreshRateColumn {
                get {
                    return this.columnTaskManModeRefreshRate;
                }
            }
            
            public global::System.Data.DataColumn ProcessNameColumn {
                get {
                    return this.columnProcessName;
                }
            }
            
            public global::System.Data.DataColumn ProcessIdColumn {
                get {
                    return this.columnProcessId;
                }
            }
            
            public PsListRow this[int index] {
                get {
                    return ((PsListRow)(this.Rows[index]));
                }
            }
            
            public event PsListRowChangeEventHandler PsListRowChanged;
            
            public event PsListRowChangeEventHandler PsListRowChanging;
            
            public event PsListRowChangeEventHandler PsListRowDeleted;
            
            public event PsListRowChangeEventHandler PsListRowDeleting;
            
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
                if ((this.PsListRowChanged != null)) {
                    this.PsListRowChanged(this, new PsListRowChangeEvent(((PsListRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PsListRowChanging != null)) {
                    this.PsListRowChanging(this, new PsListRowChangeEvent(((PsListRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PsListRowDeleted != null)) {
                    this.PsListRowDeleted(this, new PsListRowChangeEvent(((PsListRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PsListRowDeleting != null)) {
                    this.PsListRowDeleting(this, new PsListRowChangeEvent(((PsListRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePsListRow(PsListRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsLogListDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnOneRecordPerLine;
            
            private global::System.Data.DataColumn columnDelimiter;
            
            private global::System.Data.DataColumn columnShowLastNumber;
            
            private global::System.Data.DataColumn columnShowLastDays;
            
            private global::System.Data.DataColumn columnShowLast;
            
            private global::System.Data.DataColumn columnClearEventLog;
            
            private global::System.Data.DataColumn columnShowExtendedData;
            
            private global::System.Data.DataColumn columnSort;
            
            private global::System.Data.DataColumn columnShowAfterDate;
            
            private global::System.Data.DataColumn columnShowBeforeDate;
            
            private global::System.Data.DataColumn columnAfterDate;
            
            private global::System.Data.DataColumn columnBeforeDate;
            
            private global::System.Data.DataColumn columnFilterTypes;
            
            private global::System.Data.DataColumn columnFilterIds;
            
            private global::System.Data.DataColumn columnFilterSource;
            
            private global::System.Data.DataColumn columnLogFile;
            
            private global::System.Data.DataColumn columnLogType;
            
            public PsLogListDataTable() {
                this.TableName = "PsLogList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn OneRecordPerLineColumn {
                get {
                    return this.columnOneRecordPerLine;
                }
            }
            
            public global::System.Data.DataColumn DelimiterColumn {
                get {
                    return this.columnDelimiter;
                }
            }
            
            public global::System.Data.DataColumn ShowLastNumberColumn {
                get {
                    return this.columnShowLastNumber;
                }
            }
            
            public global::System.Data.DataColumn ShowLastDaysColumn {
                get {
                    return this.columnShowLastDays;
                }
            }
            
            public global::System.Data.DataColumn ShowLastColumn {
                get {
                    return this.columnShowLast;
                }
            }
            
            public global::System.Data.DataColumn ClearEventLogColumn {
                get {
                    return this.columnClearEventLog;
                }
            }
            
            public global::System.Data.DataColumn ShowExtendedDataColumn {
                get {
                    return this.columnShowExtendedData;
                }
            }
            
            public global::System.Data.DataColumn SortColumn {
                get {
                    return this.columnSort;
                }
            }
            
            public global::System.Data.DataColumn ShowAfterDateColumn {
                get {
                    return this.columnShowAfterDate;
                }
            }
            
            public global::System.Data.DataColumn ShowBeforeDateColumn {
                get {
                    return this.columnShowBeforeDate;
                }
            }
            
            public global::System.Data.DataColumn AfterDateColumn {
                get {
                    return this.columnAfterDate;
                }
            }
            
            public global::System.Data.DataColumn BeforeDateColumn {
                get {
                    return this.columnBeforeDate;
                }
            }
            
            public global::System.Data.DataColumn FilterTypesColumn {
                get {
                    return this.columnFilterTypes;
                }
            }
            
            public global::System.Data.DataColumn FilterIdsColumn {
                get {
                    return this.columnFilterIds;
                }
            }
            
            public global::System.Data.DataColumn FilterSourceColumn {
                get {
                    return this.columnFilterSource;
                }
            }
            
            public global::System.Data.DataColumn LogFileColumn {
                get {
                    return this.columnLogFile;
                }
            }
            
            public global::System.Data.DataColumn LogTypeColumn {
                get {
                    return this.columnLogType;
                }
            }
            
            public PsLogListRow this[int index] {
                get {
                    return ((PsLogListRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnOneRecordPerLine = new global::System.Data.DataColumn("OneRecordPerLine", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOneRecordPerLine);
                this.columnDelimiter = new global::System.Data.DataColumn("Delimiter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelimiter);
                this.columnShowLastNumber = new global::System.Data.DataColumn("ShowLastNumber", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowLastNumber);
                this.columnShowLastDays = new global::System.Data.DataColumn("ShowLastDays", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowLastDays);
                this.columnShowLast = new global::System.Data.DataColumn("ShowLast", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowLast);
                this.columnClearEventLog = new global::System.Data.DataColumn("ClearEventLog", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClearEventLog);
                this.columnShowExtendedData = new global::System.Data.DataColumn("ShowExtendedData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowExtendedData);
                this.columnSort = new global::System.Data.DataColumn("Sort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSort);
                this.columnShowAfterDate = new global::System.Data.DataColumn("ShowAfterDate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowAfterDate);
                this.columnShowBeforeDate = new global::System.Data.DataColumn("ShowBeforeDate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowBeforeDate);
                this.columnAfterDate = new global::System.Data.DataColumn("AfterDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAfterDate);
                this.columnBeforeDate = new global::System.Data.DataColumn("BeforeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBeforeDate);
                this.columnFilterTypes = new global::System.Data.DataColumn("FilterTypes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilterTypes);
                this.columnFilterIds = new global::System.Data.DataColumn("FilterIds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilterIds);
                this.columnFilterSource = new global::System.Data.DataColumn("FilterSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilterSource);
                this.columnLogFile = new global::System.Data.DataColumn("LogFile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogFile);
                this.columnLogType = new global::System.Data.DataColumn("LogType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogType);
            }
            
            public PsLogListRow NewPsLogListRow() {
                return ((PsLogListRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsLogListRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsLogListRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsLoggedOnDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnLgdOnComputer;
            
            private global::System.Data.DataColumn columnLgdOnUsername;
            
            private global::System.Data.DataColumn columnShowLocalOnly;
            
            private global::System.Data.DataColumn columnDontShowLogonTimes;
            
            public PsLoggedOnDataTable() {
                this.TableName = "PsLoggedOn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn LgdOnComputerColumn {
                get {
                    return this.columnLgdOnComputer;
                }
            }
            
            public global::System.Data.DataColumn LgdOnUsernameColumn {
                get {
                    return this.columnLgdOnUsername;
                }
            }
            
            public global::System.Data.DataColumn ShowLocalOnlyColumn {
                get {
                    return this.columnShowLocalOnly;
                }
            }
            
            public global::System.Data.DataColumn DontShowLogonTimesColumn {
                get {
                    return this.columnDontShowLogonTimes;
                }
            }
            
            public PsLoggedOnRow this[int index] {
                get {
                    return ((PsLoggedOnRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnLgdOnComputer = new global::System.Data.DataColumn("LgdOnComputer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLgdOnComputer);
                this.columnLgdOnUsername = new global::System.Data.DataColumn("LgdOnUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLgdOnUsername);
                this.columnShowLocalOnly = new global::System.Data.DataColumn("ShowLocalOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowLocalOnly);
                this.columnDontShowLogonTimes = new global::System.Data.DataColumn("DontShowLogonTimes", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDontShowLogonTimes);
            }
            
            public PsLoggedOnRow NewPsLoggedOnRow() {
                return ((PsLoggedOnRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsLoggedOnRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsLoggedOnRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsPasswdDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnPasswdUsername;
            
            private global::System.Data.DataColumn columnNewPassword;
            
            public PsPasswdDataTable() {
                this.TableName = "PsPasswd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn PasswdUsernameColumn {
                get {
                    return this.columnPasswdUsername;
                }
            }
            
            public global::System.Data.DataColumn NewPasswordColumn {
                get {
                    return this.columnNewPassword;
                }
            }
            
            public PsPasswdRow this[int index] {
                get {
                    return ((PsPasswdRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnPasswdUsername = new global::System.Data.DataColumn("PasswdUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasswdUsername);
                this.columnNewPassword = new global::System.Data.DataColumn("NewPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewPassword);
            }
            
            public PsPasswdRow NewPsPasswdRow() {
                return ((PsPasswdRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsPasswdRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsPasswdRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsServiceDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnServiceName;
            
            private global::System.Data.DataColumn columnSvcCommand;
            
            private global::System.Data.DataColumn columnStartupType;
            
            private global::System.Data.DataColumn columnQueryGroup;
            
            private global::System.Data.DataColumn columnQueryType;
            
            private global::System.Data.DataColumn columnQueryState;
            
            public PsServiceDataTable() {
                this.TableName = "PsService";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ServiceNameColumn {
                get {
                    return this.columnServiceName;
                }
            }
            
            public global::System.Data.DataColumn SvcCommandColumn {
                get {
                    return this.columnSvcCommand;
                }
            }
            
            public global::System.Data.DataColumn StartupTypeColumn {
                get {
                    return this.columnStartupType;
                }
            }
            
            public global::System.Data.DataColumn QueryGroupColumn {
                get {
                    return this.columnQueryGroup;
                }
            }
            
            public global::System.Data.DataColumn QueryTypeColumn {
                get {
                    return this.columnQueryType;
                }
            }
            
            public global::System.Data.DataColumn QueryStateColumn {
                get {
                    return this.columnQueryState;
                }
            }
            
            public PsServiceRow this[int index] {
                get {
                    return ((PsServiceRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnServiceName = new global::System.Data.DataColumn("ServiceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceName);
                this.columnSvcCommand = new global::System.Data.DataColumn("SvcCommand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSvcCommand);
                this.columnStartupType = new global::System.Data.DataColumn("StartupType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartupType);
                this.columnQueryGroup = new global::System.Data.DataColumn("QueryGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueryGroup);
                this.columnQueryType = new global::System.Data.DataColumn("QueryType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueryType);
                this.columnQueryState = new global::System.Data.DataColumn("QueryState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueryState);
            }
            
            public PsServiceRow NewPsServiceRow() {
                return ((PsServiceRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsServiceRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsServiceRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PsShutdownDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnAllowAbort;
            
            private global::System.Data.DataColumn columnForcedShutdown;
            
            private global::System.Data.DataColumn columnUseSeconds;
            
            private global::System.Data.DataColumn columnUseTime;
            
            private global::System.Data.DataColumn columnAction;
            
            private global::System.Data.DataColumn columnMessage;
            
            private global::System.Data.DataColumn columnCountDownTime;
            
            private global::System.Data.DataColumn columnCountDownSeconds;
            
            public PsShutdownDataTable() {
                this.TableName = "PsShutdown";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn AllowAbortColumn {
                get {
                    return this.columnAllowAbort;
                }
            }
            
            public global::System.Data.DataColumn ForcedShutdownColumn {
                get {
                    return this.columnForcedShutdown;
                }
            }
            
            public global::System.Data.DataColumn UseSecondsColumn {
                get {
                    return this.columnUseSeconds;
                }
            }
            
            public global::System.Data.DataColumn UseTimeColumn {
                get {
                    return this.columnUseTime;
                }
            }
            
            public global::System.Data.DataColumn ActionColumn {
                get {
                    return this.columnAction;
                }
            }
            
            public global::System.Data.DataColumn MessageColumn {
                get {
                    return this.columnMessage;
                }
            }
            
            public global::System.Data.DataColumn CountDownTimeColumn {
                get {
                    return this.columnCountDownTime;
                }
            }
            
            public global::System.Data.DataColumn CountDownSecondsColumn {
                get {
                    return this.columnCountDownSeconds;
                }
            }
            
            public PsShutdownRow this[int index] {
                get {
                    return ((PsShutdownRow)(this.Rows[index]));
                }
            }
            
            private void InitClass() {
                this.columnAllowAbort = new global::System.Data.DataColumn("AllowAbort", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowAbort);
                this.columnForcedShutdown = new global::System.Data.DataColumn("ForcedShutdown", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForcedShutdown);
                this.columnUseSeconds = new global::System.Data.DataColumn("UseSeconds", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseSeconds);
                this.columnUseTime = new global::System.Data.DataColumn("UseTime", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseTime);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnMessage = new global::System.Data.DataColumn("Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
                this.columnCountDownTime = new global::System.Data.DataColumn("CountDownTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountDownTime);
                this.columnCountDownSeconds = new global::System.Data.DataColumn("CountDownSeconds", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountDownSeconds);
            }
            
            public PsShutdownRow NewPsShutdownRow() {
                return ((PsShutdownRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PsShutdownRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PsShutdownRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class GeneralRow : global::System.Data.DataRow {
            private GeneralDataTable tableGeneral;
            
            internal GeneralRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGeneral = ((GeneralDataTable)(this.Table));
            }
            
            public int LastUsedTab {
                get {
                    try {
                        return ((int)(this[this.tableGeneral.LastUsedTabColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeneral.LastUsedTabColumn] = value;
                }
            }
            
            public bool OpenLastUsedTab {
                get {
                    try {
                        return ((bool)(this[this.tableGeneral.OpenLastUsedTabColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeneral.OpenLastUsedTabColumn] = value;
                }
            }
            
            public string PsToolsDir {
                get {
                    try {
                        return ((string)(this[this.tableGeneral.PsToolsDirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeneral.PsToolsDirColumn] = value;
                }
            }
            
            public string ComputerList {
                get {
                    try {
                        return ((string)(this[this.tableGeneral.ComputerListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeneral.ComputerListColumn] = value;
                }
            }
            
            public string Computer {
                get {
                    try {
                        return ((string)(this[this.tableGeneral.ComputerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeneral.ComputerColumn] = value;
                }
            }
            
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableGeneral.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeneral.UsernameColumn] = value;
                }
            }
            
            public string Password {
                get {
                    try {
                        return ((string)(this[this.tableGeneral.PasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeneral.PasswordColumn] = value;
                }
            }
            
            public bool UseFile {
                get {
                    try {
                        return ((bool)(this[this.tableGeneral.UseFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeneral.UseFileColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsExecRow : global::System.Data.DataRow {
            private PsExecDataTable tablePsExec;
            
            internal PsExecRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsExec = ((PsExecDataTable)(this.Table));
            }
            
            public bool RunAsSystem {
                get {
                    try {
                        return ((bool)(this[this.tablePsExec.RunAsSystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.RunAsSystemColumn] = value;
                }
            }
            
            public bool LoadAccountProfile {
                get {
                    try {
                        return ((bool)(this[this.tablePsExec.LoadAccountProfileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.LoadAccountProfileColumn] = value;
                }
            }
            
            public string Account {
                get {
                    try {
                        return ((string)(this[this.tablePsExec.AccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.AccountColumn] = value;
                }
            }
            
            public bool InteractDesktop {
                get {
                    try {
                        return ((bool)(this[this.tablePsExec.InteractDesktopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.InteractDesktopColumn] = value;
                }
            }
            
            public bool CopyProgram {
                get {
                    try {
                        return ((bool)(this[this.tablePsExec.CopyProgramColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.CopyProgramColumn] = value;
                }
            }
            
            public bool ForceCopy {
                get {
                    try {
                        return ((bool)(this[this.tablePsExec.ForceCopyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.ForceCopyColumn] = value;
                }
            }
            
            public bool CopyOnlyIfNewer {
                get {
                    try {
                        return ((bool)(this[this.tablePsExec.CopyOnlyIfNewerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.CopyOnlyIfNewerColumn] = value;
                }
            }
            
            public bool DontWait {
                get {
                    try {
                        return ((bool)(this[this.tablePsExec.DontWaitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.DontWaitColumn] = value;
                }
            }
            
            public string WorkingDirectory {
                get {
                    try {
                        return ((string)(this[this.tablePsExec.WorkingDirectoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.WorkingDirectoryColumn] = value;
                }
            }
            
            public string Priority {
                get {
                    try {
                        return ((string)(this[this.tablePsExec.PriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.PriorityColumn] = value;
                }
            }
            
            public string Processors {
                get {
                    try {
                        return ((string)(this[this.tablePsExec.ProcessorsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.ProcessorsColumn] = value;
                }
            }
            
            public string Program {
                get {
                    try {
                        return ((string)(this[this.tablePsExec.ProgramColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.ProgramColumn] = value;
                }
            }
            
            public string Arguments {
                get {
                    try {
                        return ((string)(this[this.tablePsExec.ArgumentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsExec.ArgumentsColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsFileRow : global::System.Data.DataRow {
            private PsFileDataTable tablePsFile;
            
            internal PsFileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsFile = ((PsFileDataTable)(this.Table));
            }
            
            public string FileId {
                get {
                    try {
                        return ((string)(this[this.tablePsFile.FileIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsFile.FileIdColumn] = value;
                }
            }
            
            public string Path {
                get {
                    try {
                        return ((string)(this[this.tablePsFile.PathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsFile.PathColumn] = value;
                }
            }
            
            public bool CloseFiles {
                get {
                    try {
                        return ((bool)(this[this.tablePsFile.CloseFilesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsFile.CloseFilesColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsGetSidRow : global::System.Data.DataRow {
            private PsGetSidDataTable tablePsGetSid;
            
            internal PsGetSidRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsGetSid = ((PsGetSidDataTable)(this.Table));
            }
            
            public string Account {
                get {
                    try {
                        return ((string)(this[this.tablePsGetSid.AccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsGetSid.AccountColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsInfoRow : global::System.Data.DataRow {
            private PsInfoDataTable tablePsInfo;
            
            internal PsInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsInfo = ((PsInfoDataTable)(this.Table));
            }
            
            public bool ShowHotfixes {
                get {
                    try {
                        return ((bool)(this[this.tablePsInfo.ShowHotfixesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsInfo.ShowHotfixesColumn] = value;
                }
            }
            
            public bool ShowSoftware {
                get {
                    try {
                        return ((bool)(this[this.tablePsInfo.ShowSoftwareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsInfo.ShowSoftwareColumn] = value;
                }
            }
            
            public bool ShowDiskVolumeInfo {
                get {
                    try {
                        return ((bool)(this[this.tablePsInfo.ShowDiskVolumeInfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsInfo.ShowDiskVolumeInfoColumn] = value;
                }
            }
            
            public bool DumpCSV {
                get {
                    try {
                        return ((bool)(this[this.tablePsInfo.DumpCSVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsInfo.DumpCSVColumn] = value;
                }
            }
            
            public string Delimeter {
                get {
                    try {
                        return ((string)(this[this.tablePsInfo.DelimeterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsInfo.DelimeterColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsKillRow : global::System.Data.DataRow {
            private PsKillDataTable tablePsKill;
            
            internal PsKillRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsKill = ((PsKillDataTable)(this.Table));
            }
            
            public string Action {
                get {
                    try {
                        return ((string)(this[this.tablePsKill.ActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsKill.ActionColumn] = value;
                }
            }
            
            public string ProcessId {
                get {
                    try {
                        return ((string)(this[this.tablePsKill.ProcessIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsKill.ProcessIdColumn] = value;
                }
            }
            
            public string ProcessName {
                get {
                    try {
                        return ((string)(this[this.tablePsKill.ProcessNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsKill.ProcessNameColumn] = value;
                }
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
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsLogListRow : global::System.Data.DataRow {
            private PsLogListDataTable tablePsLogList;
            
            internal PsLogListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsLogList = ((PsLogListDataTable)(this.Table));
            }
            
            public bool OneRecordPerLine {
                get {
                    try {
                        return ((bool)(this[this.tablePsLogList.OneRecordPerLineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.OneRecordPerLineColumn] = value;
                }
            }
            
            public string Delimiter {
                get {
                    try {
                        return ((string)(this[this.tablePsLogList.DelimiterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.DelimiterColumn] = value;
                }
            }
            
            public bool ShowLastNumber {
                get {
                    try {
                        return ((bool)(this[this.tablePsLogList.ShowLastNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.ShowLastNumberColumn] = value;
                }
            }
            
            public bool ShowLastDays {
                get {
                    try {
                        return ((bool)(this[this.tablePsLogList.ShowLastDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.ShowLastDaysColumn] = value;
                }
            }
            
            public int ShowLast {
                get {
                    try {
                        return ((int)(this[this.tablePsLogList.ShowLastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.ShowLastColumn] = value;
                }
            }
            
            public bool ClearEventLog {
                get {
                    try {
                        return ((bool)(this[this.tablePsLogList.ClearEventLogColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.ClearEventLogColumn] = value;
                }
            }
            
            public bool ShowExtendedData {
                get {
                    try {
                        return ((bool)(this[this.tablePsLogList.ShowExtendedDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.ShowExtendedDataColumn] = value;
                }
            }
            
            public string Sort {
                get {
                    try {
                        return ((string)(this[this.tablePsLogList.SortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.SortColumn] = value;
                }
            }
            
            public bool ShowAfterDate {
                get {
                    try {
                        return ((bool)(this[this.tablePsLogList.ShowAfterDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.ShowAfterDateColumn] = value;
                }
            }
            
            public bool ShowBeforeDate {
                get {
                    try {
                        return ((bool)(this[this.tablePsLogList.ShowBeforeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.ShowBeforeDateColumn] = value;
                }
            }
            
            public global::System.DateTime AfterDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePsLogList.AfterDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.AfterDateColumn] = value;
                }
            }
            
            public global::System.DateTime BeforeDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePsLogList.BeforeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.BeforeDateColumn] = value;
                }
            }
            
            public string FilterTypes {
                get {
                    try {
                        return ((string)(this[this.tablePsLogList.FilterTypesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.FilterTypesColumn] = value;
                }
            }
            
            public string FilterIds {
                get {
                    try {
                        return ((string)(this[this.tablePsLogList.FilterIdsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.FilterIdsColumn] = value;
                }
            }
            
            public string FilterSource {
                get {
                    try {
                        return ((string)(this[this.tablePsLogList.FilterSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.FilterSourceColumn] = value;
                }
            }
            
            public string LogFile {
                get {
                    try {
                        return ((string)(this[this.tablePsLogList.LogFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.LogFileColumn] = value;
                }
            }
            
            public string LogType {
                get {
                    try {
                        return ((string)(this[this.tablePsLogList.LogTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLogList.LogTypeColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsLoggedOnRow : global::System.Data.DataRow {
            private PsLoggedOnDataTable tablePsLoggedOn;
            
            internal PsLoggedOnRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsLoggedOn = ((PsLoggedOnDataTable)(this.Table));
            }
            
            public string LgdOnComputer {
                get {
                    try {
                        return ((string)(this[this.tablePsLoggedOn.LgdOnComputerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLoggedOn.LgdOnComputerColumn] = value;
                }
            }
            
            public string LgdOnUsername {
                get {
                    try {
                        return ((string)(this[this.tablePsLoggedOn.LgdOnUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLoggedOn.LgdOnUsernameColumn] = value;
                }
            }
            
            public bool ShowLocalOnly {
                get {
                    try {
                        return ((bool)(this[this.tablePsLoggedOn.ShowLocalOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLoggedOn.ShowLocalOnlyColumn] = value;
                }
            }
            
            public bool DontShowLogonTimes {
                get {
                    try {
                        return ((bool)(this[this.tablePsLoggedOn.DontShowLogonTimesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsLoggedOn.DontShowLogonTimesColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsPasswdRow : global::System.Data.DataRow {
            private PsPasswdDataTable tablePsPasswd;
            
            internal PsPasswdRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsPasswd = ((PsPasswdDataTable)(this.Table));
            }
            
            public string PasswdUsername {
                get {
                    try {
                        return ((string)(this[this.tablePsPasswd.PasswdUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsPasswd.PasswdUsernameColumn] = value;
                }
            }
            
            public string NewPassword {
                get {
                    try {
                        return ((string)(this[this.tablePsPasswd.NewPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsPasswd.NewPasswordColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsServiceRow : global::System.Data.DataRow {
            private PsServiceDataTable tablePsService;
            
            internal PsServiceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsService = ((PsServiceDataTable)(this.Table));
            }
            
            public string ServiceName {
                get {
                    try {
                        return ((string)(this[this.tablePsService.ServiceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsService.ServiceNameColumn] = value;
                }
            }
            
            public string SvcCommand {
                get {
                    try {
                        return ((string)(this[this.tablePsService.SvcCommandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsService.SvcCommandColumn] = value;
                }
            }
            
            public string StartupType {
                get {
                    try {
                        return ((string)(this[this.tablePsService.StartupTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsService.StartupTypeColumn] = value;
                }
            }
            
            public string QueryGroup {
                get {
                    try {
                        return ((string)(this[this.tablePsService.QueryGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsService.QueryGroupColumn] = value;
                }
            }
            
            public string QueryType {
                get {
                    try {
                        return ((string)(this[this.tablePsService.QueryTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsService.QueryTypeColumn] = value;
                }
            }
            
            public string QueryState {
                get {
                    try {
                        return ((string)(this[this.tablePsService.QueryStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsService.QueryStateColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsShutdownRow : global::System.Data.DataRow {
            private PsShutdownDataTable tablePsShutdown;
            
            internal PsShutdownRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePsShutdown = ((PsShutdownDataTable)(this.Table));
            }
            
            public bool AllowAbort {
                get {
                    try {
                        return ((bool)(this[this.tablePsShutdown.AllowAbortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsShutdown.AllowAbortColumn] = value;
                }
            }
            
            public bool ForcedShutdown {
                get {
                    try {
                        return ((bool)(this[this.tablePsShutdown.ForcedShutdownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsShutdown.ForcedShutdownColumn] = value;
                }
            }
            
            public bool UseSeconds {
                get {
                    try {
                        return ((bool)(this[this.tablePsShutdown.UseSecondsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsShutdown.UseSecondsColumn] = value;
                }
            }
            
            public bool UseTime {
                get {
                    try {
                        return ((bool)(this[this.tablePsShutdown.UseTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsShutdown.UseTimeColumn] = value;
                }
            }
            
            public string Action {
                get {
                    try {
                        return ((string)(this[this.tablePsShutdown.ActionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsShutdown.ActionColumn] = value;
                }
            }
            
            public string Message {
                get {
                    try {
                        return ((string)(this[this.tablePsShutdown.MessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsShutdown.MessageColumn] = value;
                }
            }
            
            public string CountDownTime {
                get {
                    try {
                        return ((string)(this[this.tablePsShutdown.CountDownTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsShutdown.CountDownTimeColumn] = value;
                }
            }
            
            public int CountDownSeconds {
                get {
                    try {
                        return ((int)(this[this.tablePsShutdown.CountDownSecondsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePsShutdown.CountDownSecondsColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class GeneralRowChangeEvent : global::System.EventArgs {
            private GeneralRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public GeneralRowChangeEvent(GeneralRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public GeneralRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsExecRowChangeEvent : global::System.EventArgs {
            private PsExecRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsExecRowChangeEvent(PsExecRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsExecRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsFileRowChangeEvent : global::System.EventArgs {
            private PsFileRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsFileRowChangeEvent(PsFileRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsFileRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsGetSidRowChangeEvent : global::System.EventArgs {
            private PsGetSidRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsGetSidRowChangeEvent(PsGetSidRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsGetSidRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsInfoRowChangeEvent : global::System.EventArgs {
            private PsInfoRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsInfoRowChangeEvent(PsInfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsInfoRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsKillRowChangeEvent : global::System.EventArgs {
            private PsKillRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsKillRowChangeEvent(PsKillRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsKillRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsLogListRowChangeEvent : global::System.EventArgs {
            private PsLogListRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsLogListRowChangeEvent(PsLogListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsLogListRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsLoggedOnRowChangeEvent : global::System.EventArgs {
            private PsLoggedOnRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsLoggedOnRowChangeEvent(PsLoggedOnRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsLoggedOnRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsPasswdRowChangeEvent : global::System.EventArgs {
            private PsPasswdRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsPasswdRowChangeEvent(PsPasswdRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsPasswdRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsServiceRowChangeEvent : global::System.EventArgs {
            private PsServiceRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsServiceRowChangeEvent(PsServiceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsServiceRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsShutdownRowChangeEvent : global::System.EventArgs {
            private PsShutdownRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public PsShutdownRowChangeEvent(PsShutdownRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public PsShutdownRow Row {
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
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class PsSuspendRowChangeEvent : global::System.EventArgs {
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
