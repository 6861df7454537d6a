#pragma warning disable 1591

namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class KONTRACT_FLTTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;
        
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public KONTRACT_FLTTableAdapter() {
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
            tableMapping.DataSetTable = "KONTRACT_FLT";
            tableMapping.ColumnMappings.Add("KONTRACT_ID", "KONTRACT_ID");
            tableMapping.ColumnMappings.Add("ORG_ID", "ORG_ID");
            tableMapping.ColumnMappings.Add("POSTAVSHIK_ID", "POSTAVSHIK_ID");
            tableMapping.ColumnMappings.Add("USER_ID", "USER_ID");
            tableMapping.ColumnMappings.Add("DT", "DT");
            tableMapping.ColumnMappings.Add("NUMKONTR", "NUMKONTR");
            tableMapping.ColumnMappings.Add("SUMMA", "SUMMA");
            tableMapping.ColumnMappings.Add("DT_CHANGE", "DT_CHANGE");
            tableMapping.ColumnMappings.Add("DT_IMPORT", "DT_IMPORT");
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("PROCENT", "PROCENT");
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
        }
        
        /// <summary>
        ///Fills the filter list with every contract, with its TITLE and PROCENT as KONTRACT's Fill gives them.
        ///</summary>
        public virtual int Fill(global::AccountingService.ServiceDataSet.KONTRACT_FLTDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
