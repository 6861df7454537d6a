#pragma warning disable 1591

namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class TASKSTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;
        
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public TASKSTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                this.Adapter.InsertCommand.Connection = value;
                this.Adapter.DeleteCommand.Connection = value;
                this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
                }
            }
        }
        
        internal global::System.Data.SqlServerCe.SqlCeTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                this.Adapter.DeleteCommand.Transaction = this._transaction;
                this.Adapter.InsertCommand.Transaction = this._transaction;
                this.Adapter.UpdateCommand.Transaction = this._transaction;
            }
        }
        
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            TableAdapterCommands.Init(this._adapter, "TASKS", "TASK_ID", "USER_ID", "DATE_BEG", "DATE_END", "COMMENT", "ALARM", "IS_MAIL", "IMPORT_ID");
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.Connection = this.Connection;
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::AccountingService.Properties.Settings.Default.ServiceConnectionString;
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT TASK_ID, USER_ID, DATE_BEG, DATE_END, COMMENT, ALARM, IS_MAIL, IMPORT_ID FROM TASKS ORDER BY DATE_BEG";
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT TASK_ID, USER_ID, DATE_BEG, DATE_END, COMMENT, ALARM, IS_MAIL, IMPORT_ID FROM TASKS WHERE (USER_ID = @USER_ID) ORDER BY DATE_BEG";
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@USER_ID", global::System.Data.SqlDbType.Int, 4, "USER_ID"));
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT @@IDENTITY";
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE TASKS SET IMPORT_ID = @IMPORT_ID WHERE (TASK_ID = @TASK_ID)";
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@IMPORT_ID", global::System.Data.SqlDbType.NVarChar, 50, "IMPORT_ID"));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TASK_ID", global::System.Data.SqlDbType.Int, 4, "TASK_ID"));
        }
        
        public virtual int Fill(global::AccountingService.ServiceDataSet.TASKSDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fills the tasks of user USER_ID, earliest start first (the first one from now is the next task).
        ///</summary>
        public virtual int FillUser(global::AccountingService.ServiceDataSet.TASKSDataTable dataTable, System.Nullable<int> USER_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = (USER_ID.HasValue == true) ? ((object)(USER_ID.Value)) : global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        public virtual object GetIDTask() {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
            return TableAdapterCommands.Scalar(command);
        }
        
        /// <summary>
        ///Stores IMPORT_ID (the reminder's id at the program-registry service) for task TASK_ID.
        ///</summary>
        public virtual int UpdateImport(string IMPORT_ID, int TASK_ID) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = (IMPORT_ID == null) ? ((object)(global::System.DBNull.Value)) : ((object)(IMPORT_ID));
            command.Parameters[1].Value = ((int)(TASK_ID));
            return TableAdapterCommands.NonQuery(command);
        }
        
        public virtual int Update(global::AccountingService.ServiceDataSet.TASKSDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}

#pragma warning restore 1591
