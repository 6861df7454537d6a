#pragma warning disable 1591

namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class ORDERTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;
        
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public ORDERTableAdapter() {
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
            TableAdapterCommands.Init(this._adapter, "ORDER", "ORDER_ID", "ORG_ID", "CLIENT_ID", "PODRAZD_ID", "USER_ID", "DT", "DT_CLOSE", "SUMMA", "COMMENT", "DT_CHANGE", "DT_IMPORT");
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.Connection = this.Connection;
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::AccountingService.Properties.Settings.Default.ServiceConnectionString;
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT ORDER_ID, ORG_ID, CLIENT_ID, PODRAZD_ID, USER_ID, DT, DT_CLOSE, SUMMA, COMMENT, DT_CHANGE, DT_IMPORT FROM [ORDER]";
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT ORDER_ID, ORG_ID, CLIENT_ID, PODRAZD_ID, USER_ID, DT, DT_CLOSE, SUMMA, COMMENT, DT_CHANGE, DT_IMPORT FROM [ORDER] WHERE (DT >= @DT_BEG) AND (DT <= @DT_END)";
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_BEG", global::System.Data.SqlDbType.DateTime, 8, "DT"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_END", global::System.Data.SqlDbType.DateTime, 8, "DT"));
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT @@IDENTITY";
        }
        
        public virtual int Fill(global::AccountingService.ServiceDataSet.ORDERDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fills the documents whose date (DT) lies in the period DT_BEG..DT_END, both ends included.
        ///</summary>
        public virtual int FillByDate(global::AccountingService.ServiceDataSet.ORDERDataTable dataTable, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = (DT_BEG.HasValue == true) ? ((object)(DT_BEG.Value)) : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[1].Value = (DT_END.HasValue == true) ? ((object)(DT_END.Value)) : global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        public virtual object GetIDOrder() {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
            return TableAdapterCommands.Scalar(command);
        }
        
        public virtual int Update(global::AccountingService.ServiceDataSet.ORDERDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}

#pragma warning restore 1591
