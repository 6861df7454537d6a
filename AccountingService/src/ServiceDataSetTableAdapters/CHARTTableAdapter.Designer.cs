#pragma warning disable 1591

namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class CHARTTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;
        
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public CHARTTableAdapter() {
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
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "CHART";
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("SUMMA", "SUMMA");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::AccountingService.Properties.Settings.Default.ServiceConnectionString;
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT pd.TITLE, SUM(m.SUMMA) AS SUMMA
  FROM [ORDER] AS m
       INNER JOIN PODRAZD AS pd ON pd.PODRAZD_ID = m.PODRAZD_ID
 WHERE (m.DT >= @DT_BEG) AND (m.DT <= @DT_END)
 GROUP BY pd.PODRAZD_ID, pd.TITLE
 ORDER BY pd.TITLE";
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_BEG", global::System.Data.SqlDbType.DateTime, 8, "DT"));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_END", global::System.Data.SqlDbType.DateTime, 8, "DT"));
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT o.TITLE, SUM(m.SUMMA) AS SUMMA
  FROM [ORDER] AS m
       INNER JOIN ORG AS o ON o.ORG_ID = m.ORG_ID
 WHERE (m.DT >= @DT_BEG) AND (m.DT <= @DT_END)
 GROUP BY o.ORG_ID, o.TITLE
 ORDER BY o.TITLE";
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_BEG", global::System.Data.SqlDbType.DateTime, 8, "DT"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_END", global::System.Data.SqlDbType.DateTime, 8, "DT"));
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT c.TITLE, SUM(m.SUMMA) AS SUMMA
  FROM [ORDER] AS m
       INNER JOIN CLIENT AS c ON c.CLIENT_ID = m.CLIENT_ID
 WHERE (m.DT >= @DT_BEG) AND (m.DT <= @DT_END)
 GROUP BY c.CLIENT_ID, c.TITLE
 ORDER BY c.TITLE";
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_BEG", global::System.Data.SqlDbType.DateTime, 8, "DT"));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_END", global::System.Data.SqlDbType.DateTime, 8, "DT"));
        }
        
        /// <summary>
        ///Fills the total (SUMMA) of the orders of the period DT_BEG..DT_END per department (TITLE).
        ///</summary>
        public virtual int Fill(global::AccountingService.ServiceDataSet.CHARTDataTable dataTable, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = (DT_BEG.HasValue == true) ? ((object)(DT_BEG.Value)) : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[1].Value = (DT_END.HasValue == true) ? ((object)(DT_END.Value)) : global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        public virtual int FillPodrazd(global::AccountingService.ServiceDataSet.CHARTDataTable dataTable, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            return this.Fill(dataTable, DT_BEG, DT_END);
        }
        
        /// <summary>
        ///Fills the total (SUMMA) of the orders of the period DT_BEG..DT_END per organisation (TITLE).
        ///</summary>
        public virtual int FillOrg(global::AccountingService.ServiceDataSet.CHARTDataTable dataTable, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = (DT_BEG.HasValue == true) ? ((object)(DT_BEG.Value)) : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[1].Value = (DT_END.HasValue == true) ? ((object)(DT_END.Value)) : global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fills the total (SUMMA) of the orders of the period DT_BEG..DT_END per client (TITLE).
        ///</summary>
        public virtual int FillClient(global::AccountingService.ServiceDataSet.CHARTDataTable dataTable, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = (DT_BEG.HasValue == true) ? ((object)(DT_BEG.Value)) : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[1].Value = (DT_END.HasValue == true) ? ((object)(DT_END.Value)) : global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
