#pragma warning disable 1591

namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class SVOISTVAPRODUCTTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;
        
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public SVOISTVAPRODUCTTableAdapter() {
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
            TableAdapterCommands.Init(this._adapter, "SVOISTVAPRODUCT", "SVOISTVAPRODUCT_ID", "PRODUCT_ID", "EDIZM_ID", "CEN", "OTHOD");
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
            this._commandCollection[0].CommandText = @"SELECT sp.SVOISTVAPRODUCT_ID, sp.PRODUCT_ID, sp.EDIZM_ID, sp.CEN, sp.OTHOD, ISNULL(p.TITLE + ' (' + e.TITLE + ')', p.TITLE) AS TITLE, (0) AS KOL, (0) AS SUMMA
  FROM SVOISTVAPRODUCT AS sp
       LEFT OUTER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID
       LEFT OUTER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
 ORDER BY p.TITLE, e.TITLE";
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT sp.SVOISTVAPRODUCT_ID, sp.PRODUCT_ID, sp.EDIZM_ID, k.CEN, sp.OTHOD, ISNULL(p.TITLE + ' (' + e.TITLE + ')', p.TITLE) AS TITLE,
       ROUND(k.KOL - ISNULL(d.KOL, 0), 3) AS KOL, ROUND((k.KOL - ISNULL(d.KOL, 0)) * k.CEN, 2) AS SUMMA
  FROM (SELECT kp.SVOISTVAPRODUCT_ID, SUM(kp.KOL) AS KOL, MAX(kp.CEN) AS CEN
          FROM KONTRACTPRODUCT AS kp
         WHERE kp.KONTRACT_ID = @KONTRACT_ID
         GROUP BY kp.SVOISTVAPRODUCT_ID) AS k
       INNER JOIN SVOISTVAPRODUCT AS sp ON sp.SVOISTVAPRODUCT_ID = k.SVOISTVAPRODUCT_ID
       LEFT OUTER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID
       LEFT OUTER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
       LEFT OUTER JOIN (SELECT pp.SVOISTVAPRODUCT_ID, SUM(pp.KOL) AS KOL
                          FROM PRIHOD AS pr
                               INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                         WHERE pr.KONTRACT_ID = @KONTRACT_ID AND pr.PRIHOD_ID <> @PRIHOD_ID
                         GROUP BY pp.SVOISTVAPRODUCT_ID) AS d ON d.SVOISTVAPRODUCT_ID = k.SVOISTVAPRODUCT_ID
 ORDER BY p.TITLE, e.TITLE";
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PRIHOD_ID", global::System.Data.SqlDbType.Int, 4, "PRIHOD_ID"));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@KONTRACT_ID", global::System.Data.SqlDbType.Int, 4, "KONTRACT_ID"));
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT ISNULL(ROUND(SUM(pp.SUMMA) / SUM(pp.KOL), 2), MAX(sp.CEN)) AS CEN
  FROM SVOISTVAPRODUCT AS sp
       LEFT OUTER JOIN PRIHODPRODUCT AS pp ON pp.SVOISTVAPRODUCT_ID = sp.SVOISTVAPRODUCT_ID AND pp.KOL > 0
 WHERE sp.SVOISTVAPRODUCT_ID = @SVOISTVAPRODUCT_ID";
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SVOISTVAPRODUCT_ID", global::System.Data.SqlDbType.Int, 4, "SVOISTVAPRODUCT_ID"));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE SVOISTVAPRODUCT SET CEN = @CEN WHERE (SVOISTVAPRODUCT_ID = @SVOISTVAPRODUCT_ID)";
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@CEN", global::System.Data.SqlDbType.Decimal, 16, "CEN"));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SVOISTVAPRODUCT_ID", global::System.Data.SqlDbType.Int, 4, "SVOISTVAPRODUCT_ID"));
        }
        
        /// <summary>
        ///Fills every product property row; TITLE is the product's title with its unit, KOL and SUMMA are 0
        ///(they are only meaningful after FillByKontract).
        ///</summary>
        public virtual int Fill(global::AccountingService.ServiceDataSet.SVOISTVAPRODUCTDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///Fills the products of contract KONTRACT_ID with what the contract still has for delivery PRIHOD_ID:
        ///CEN is the contract's price, KOL the contract's quantity less what the contract's other deliveries
        ///(all but PRIHOD_ID) brought, SUMMA = KOL * CEN.
        ///</summary>
        public virtual int FillByKontract(global::AccountingService.ServiceDataSet.SVOISTVAPRODUCTDataTable dataTable, int PRIHOD_ID, int KONTRACT_ID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(PRIHOD_ID));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(KONTRACT_ID));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        ///The product's price recalculated from its deliveries: the average price of all delivery lines
        ///(their SUMMA over their KOL, lines with KOL > 0), or its present CEN when there are none.
        ///</summary>
        public virtual object CalculateCen(int SVOISTVAPRODUCT_ID) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((int)(SVOISTVAPRODUCT_ID));
            return TableAdapterCommands.Scalar(command);
        }
        
        /// <summary>
        ///Stores CEN as the price of product property SVOISTVAPRODUCT_ID.
        ///</summary>
        public virtual int UpdateCen(System.Nullable<decimal> CEN, int SVOISTVAPRODUCT_ID) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = (CEN.HasValue == true) ? ((object)(CEN.Value)) : global::System.DBNull.Value;
            command.Parameters[1].Value = ((int)(SVOISTVAPRODUCT_ID));
            return TableAdapterCommands.NonQuery(command);
        }
        
        public virtual int Update(global::AccountingService.ServiceDataSet.SVOISTVAPRODUCTDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}

#pragma warning restore 1591
