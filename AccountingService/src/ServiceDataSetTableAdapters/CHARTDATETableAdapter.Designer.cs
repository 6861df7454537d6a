#pragma warning disable 1591

namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class CHARTDATETableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;
        
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public CHARTDATETableAdapter() {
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
            tableMapping.DataSetTable = "CHARTDATE";
            tableMapping.ColumnMappings.Add("DT", "DT");
            tableMapping.ColumnMappings.Add("KOL", "KOL");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::AccountingService.Properties.Settings.Default.ServiceConnectionString;
        }
        
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT CONVERT(DATETIME, CONVERT(NVARCHAR(10), m.DT, 102), 102) AS DT, COUNT(*) AS KOL
  FROM [ORDER] AS m
 WHERE (m.DT >= @DT_BEG) AND (m.DT <= @DT_END)
 GROUP BY CONVERT(DATETIME, CONVERT(NVARCHAR(10), m.DT, 102), 102)
 ORDER BY CONVERT(DATETIME, CONVERT(NVARCHAR(10), m.DT, 102), 102)";
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_BEG", global::System.Data.SqlDbType.DateTime, 8, "DT"));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_END", global::System.Data.SqlDbType.DateTime, 8, "DT"));
        }
        
        /// <summary>
        ///Fills the number of orders (KOL) per day (DT) of the period DT_BEG..DT_END.
        ///</summary>
        public virtual int Fill(global::AccountingService.ServiceDataSet.CHARTDATEDataTable dataTable, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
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
