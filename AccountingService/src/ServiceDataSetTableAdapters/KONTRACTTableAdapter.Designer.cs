#pragma warning disable 1591

namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class KONTRACTTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;
        
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public KONTRACTTableAdapter() {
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
            TableAdapterCommands.Init(this._adapter, "KONTRACT", "KONTRACT_ID", "ORG_ID", "POSTAVSHIK_ID", "USER_ID", "DT", "NUMKONTR", "SUMMA", "DT_CHANGE", "DT_IMPORT");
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
            this._commandCollection[0].CommandText = @"SELECT k.KONTRACT_ID, k.ORG_ID, k.POSTAVSHIK_ID, k.USER_ID, k.DT, k.NUMKONTR, k.SUMMA, k.DT_CHANGE, k.DT_IMPORT,
       ISNULL(k.NUMKONTR, '') + N' от ' + ISNULL(CONVERT(NVARCHAR(10), k.DT, 104), '') + ' ' + ISNULL(pos.TITLE, '') AS TITLE,
       CASE WHEN k.SUMMA > 0 THEN ROUND(ISNULL(d.SUMMA, 0) * 100 / k.SUMMA, 2) ELSE 0 END AS PROCENT
  FROM KONTRACT AS k
       LEFT OUTER JOIN POSTAVSHIK AS pos ON pos.POSTAVSHIK_ID = k.POSTAVSHIK_ID
       LEFT OUTER JOIN (SELECT pr.KONTRACT_ID, SUM(pp.SUMMA) AS SUMMA
                          FROM PRIHOD AS pr
                               INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                         WHERE pr.KONTRACT_ID IS NOT NULL
                         GROUP BY pr.KONTRACT_ID) AS d ON d.KONTRACT_ID = k.KONTRACT_ID
 ORDER BY k.DT";
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT @@IDENTITY";
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM PRIHOD WHERE (KONTRACT_ID = @KONTRACT_ID)";
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@KONTRACT_ID", global::System.Data.SqlDbType.Int, 4, "KONTRACT_ID"));
        }
        
        /// <summary>
        ///Fills every contract; TITLE is "number от date supplier" (the delivery form's contract list),
        ///PROCENT the part of the contract's sum that its deliveries have brought, in percent.
        ///</summary>
        public virtual int Fill(global::AccountingService.ServiceDataSet.KONTRACTDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        public virtual object GetIDKontract() {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[1];
            return TableAdapterCommands.Scalar(command);
        }
        
        /// <summary>
        ///The number of deliveries made under contract KONTRACT_ID (0: its lines may still be changed).
        ///</summary>
        public virtual global::System.Nullable<int> CheckKontract(System.Nullable<int> KONTRACT_ID) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = (KONTRACT_ID.HasValue == true) ? ((object)(KONTRACT_ID.Value)) : global::System.DBNull.Value;
            object returnValue = TableAdapterCommands.Scalar(command);
            return (returnValue == null) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
        }
        
        public virtual int Update(global::AccountingService.ServiceDataSet.KONTRACTDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}

#pragma warning restore 1591
