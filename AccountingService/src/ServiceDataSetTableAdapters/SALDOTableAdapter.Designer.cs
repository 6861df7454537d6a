namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class SALDOTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        private global::System.Data.SqlServerCe.SqlCeTransaction _transaction;
        
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SALDOTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlServerCe.SqlCeTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SALDO";
            tableMapping.ColumnMappings.Add("SVOISTVAPRODUCT_ID", "SVOISTVAPRODUCT_ID");
            tableMapping.ColumnMappings.Add("KOD", "KOD");
            tableMapping.ColumnMappings.Add("TITLE", "TITLE");
            tableMapping.ColumnMappings.Add("EDIZMNM", "EDIZMNM");
            tableMapping.ColumnMappings.Add("CEN", "CEN");
            tableMapping.ColumnMappings.Add("SALDO", "SALDO");
            tableMapping.ColumnMappings.Add("SUMMA", "SUMMA");
            tableMapping.ColumnMappings.Add("KOL_IN", "KOL_IN");
            tableMapping.ColumnMappings.Add("SUMMA_IN", "SUMMA_IN");
            tableMapping.ColumnMappings.Add("DT", "DT");
            tableMapping.ColumnMappings.Add("KOL_OUT", "KOL_OUT");
            tableMapping.ColumnMappings.Add("SUMMA_OUT", "SUMMA_OUT");
            ((global::System.Data.Common.DataAdapter)(this._adapter)).TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = global::AccountingService.Properties.Settings.Default.ServiceConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[9];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = @"SELECT tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE AS EDIZMNM, sp.CEN, ROUND(SUM(KOL), 3) AS SALDO, ROUND(sp.CEN * SUM(KOL), 2) SUMMA, (0) AS KOL_IN, (0) AS SUMMA_IN, (NULL) AS DT, (0) AS KOL_OUT, (0) AS SUMMA_OUT
	FROM (SELECT ip.SVOISTVAPRODUCT_ID, SUM(ip.KOL) AS KOL
                        FROM INVENTORY AS i            
							INNER JOIN INVENTORYPRODUCT AS ip ON ip.INVENTORY_ID = i.INVENTORY_ID
						WHERE i.INVENTORY_ID = @INVENTORY_ID
                        GROUP BY ip.SVOISTVAPRODUCT_ID
				 UNION ALL
				 SELECT pp.SVOISTVAPRODUCT_ID, SUM(pp.KOL) AS KOL
                        FROM PRIHOD AS pr 
							INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE pr.ORG_ID = i.ORG_ID AND pr.DT > i.DT AND pr.DT <= @DT_NOW
                        GROUP BY pp.SVOISTVAPRODUCT_ID
                 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, SUM( - ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE m.ORG_ID = i.ORG_ID AND m.DT > i.DT AND m.DT <= @DT_NOW
                        GROUP BY rp.SVOISTVAPRODUCT_ID) tt
	INNER JOIN SVOISTVAPRODUCT AS sp
        INNER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID 
		INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
	ON sp.SVOISTVAPRODUCT_ID = tt.SVOISTVAPRODUCT_ID
GROUP BY tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE, sp.CEN 
ORDER BY p.TITLE";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SqlServerCe.SqlCeParameter parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@INVENTORY_ID";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 4;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[0].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_NOW";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[0].Parameters.Add(parameter);
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandText = @"
                      SELECT tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE AS EDIZMNM, sp.CEN, ROUND(SUM(KOL), 3) AS SALDO, ROUND(sp.CEN * SUM(KOL), 2) SUMMA, (0) AS KOL_IN, (0) AS SUMMA_IN, (NULL) AS DT, (0) AS KOL_OUT, (0) AS SUMMA_OUT
                      FROM (SELECT pp.SVOISTVAPRODUCT_ID, SUM(pp.KOL) AS KOL
                      FROM PRIHOD AS pr
                      INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                      WHERE pr.ORG_ID = @ORG_ID AND pr.DT <= @DT_NOW
            GROUP BY pp.SVOISTVAPRODUCT_ID
     UNION ALL
     SELECT rp.SVOISTVAPRODUCT_ID, SUM( - ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL
            FROM [ORDER] AS m 
				INNER JOIN RASHOD AS r        
					INNER JOIN RASHODPRODUCT AS rp
						INNER JOIN SVOISTVAPRODUCT AS sp
							INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
						ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
					ON rp.RASHOD_ID = r.RASHOD_ID
				ON r.ORDER_ID = m.ORDER_ID
            WHERE m.ORG_ID = @ORG_ID AND m.DT <= @DT_NOW
            GROUP BY rp.SVOISTVAPRODUCT_ID) tt
INNER JOIN SVOISTVAPRODUCT AS sp
INNER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID 
INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
ON sp.SVOISTVAPRODUCT_ID = tt.SVOISTVAPRODUCT_ID
GROUP BY tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE, sp.CEN 
ORDER BY p.TITLE";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[1])).CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@ORG_ID";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 4;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[1].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_NOW";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[1].Parameters.Add(parameter);
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[2])).CommandText = @"
                      SELECT tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE AS EDIZMNM, sp.CEN, ROUND(SUM(tt.KOL), 3) AS SALDO, ROUND(sp.CEN * SUM(tt.KOL), 2) SUMMA, ROUND(SUM(tt.KOL_IN), 3) AS KOL_IN, ROUND(sp.CEN * SUM(tt.KOL_IN), 2) AS SUMMA_IN, tt.DT, ROUND(SUM(tt.KOL_OUT), 3) AS KOL_OUT, ROUND(sp.CEN * SUM(tt.KOL_OUT), 2) AS SUMMA_OUT
                      FROM (SELECT ip.SVOISTVAPRODUCT_ID, (NULL) AS DT, SUM(ip.KOL) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                      FROM INVENTORY AS i
                      INNER JOIN INVENTORYPRODUCT AS ip ON ip.INVENTORY_ID = i.INVENTORY_ID
                      WHERE i.INVENTORY_ID = @INVENTORY_ID
                      GROUP BY ip.SVOISTVAPRODUCT_ID
                      UNION ALL
                      SELECT pp.SVOISTVAPRODUCT_ID, (NULL) AS DT, SUM(pp.KOL) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                      FROM PRIHOD AS pr
                      INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                      INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                      WHERE pr.ORG_ID = i.ORG_ID AND pr.DT > i.DT AND pr.DT < @DT_BEG
                        GROUP BY pp.SVOISTVAPRODUCT_ID
                 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, (NULL) AS DT, SUM( - ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE m.ORG_ID = i.ORG_ID AND m.DT > i.DT AND m.DT < @DT_BEG
                        GROUP BY rp.SVOISTVAPRODUCT_ID
				 UNION ALL
				 SELECT pp.SVOISTVAPRODUCT_ID, (pr.DT) AS DT, (0) AS KOL, SUM(pp.KOL) AS KOL_IN, (0) AS KOL_OUT
                        FROM PRIHOD AS pr 
							INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE pr.ORG_ID = i.ORG_ID AND pr.DT > i.DT AND pr.DT >= @DT_BEG AND pr.DT <= @DT_END
                        GROUP BY pp.SVOISTVAPRODUCT_ID, pr.DT
				 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, (m.DT) AS DT, (0) AS KOL, (0) AS KOL_IN, SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL_OUT
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE m.ORG_ID = i.ORG_ID AND m.DT > i.DT AND m.DT >= @DT_BEG AND m.DT <= @DT_END
                        GROUP BY rp.SVOISTVAPRODUCT_ID, m.DT) tt
	INNER JOIN SVOISTVAPRODUCT AS sp
		INNER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID 
		INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
	ON sp.SVOISTVAPRODUCT_ID = tt.SVOISTVAPRODUCT_ID 
GROUP BY tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE, tt.DT, sp.CEN
ORDER BY p.KOD, p.TITLE, tt.DT";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[2])).CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@INVENTORY_ID";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 4;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[2].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_BEG";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[2].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_END";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[2].Parameters.Add(parameter);
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[3])).CommandText = @"
                      SELECT tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE AS EDIZMNM, sp.CEN, ROUND(SUM(tt.KOL), 3) AS SALDO, ROUND(sp.CEN * SUM(tt.KOL), 2) SUMMA, ROUND(SUM(tt.KOL_IN), 3) AS KOL_IN, ROUND(sp.CEN * SUM(tt.KOL_IN), 2) AS SUMMA_IN, tt.DT, ROUND(SUM(tt.KOL_OUT), 3) AS KOL_OUT, ROUND(sp.CEN * SUM(tt.KOL_OUT), 2) AS SUMMA_OUT
                      FROM (SELECT pp.SVOISTVAPRODUCT_ID, (NULL) AS DT, SUM(pp.KOL) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                      FROM PRIHOD AS pr
                      INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                      WHERE pr.ORG_ID = @ORG_ID AND pr.DT < @DT_BEG
				GROUP BY pp.SVOISTVAPRODUCT_ID
		 UNION ALL
		 SELECT rp.SVOISTVAPRODUCT_ID, (NULL) AS DT, SUM( - ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
				FROM [ORDER] AS m 
					INNER JOIN RASHOD AS r        
						INNER JOIN RASHODPRODUCT AS rp
							INNER JOIN SVOISTVAPRODUCT AS sp
								INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
							ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
						ON rp.RASHOD_ID = r.RASHOD_ID
					ON r.ORDER_ID = m.ORDER_ID
				WHERE m.ORG_ID = @ORG_ID AND m.DT < @DT_BEG
				GROUP BY rp.SVOISTVAPRODUCT_ID
		 UNION ALL
		 SELECT pp.SVOISTVAPRODUCT_ID, (pr.DT) AS DT, (0) AS KOL, SUM(pp.KOL) AS KOL_IN, (0) AS KOL_OUT
				FROM PRIHOD AS pr 
					INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
				WHERE pr.ORG_ID = @ORG_ID AND pr.DT >= @DT_BEG AND pr.DT <= @DT_END
				GROUP BY pp.SVOISTVAPRODUCT_ID, pr.DT
		 UNION ALL
		 SELECT rp.SVOISTVAPRODUCT_ID, (m.DT) AS DT, (0) AS KOL, (0) AS KOL_IN, SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL_OUT
				FROM [ORDER] AS m 
					INNER JOIN RASHOD AS r        
						INNER JOIN RASHODPRODUCT AS rp
							INNER JOIN SVOISTVAPRODUCT AS sp
								INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
							ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
						ON rp.RASHOD_ID = r.RASHOD_ID
					ON r.ORDER_ID = m.ORDER_ID
				WHERE m.ORG_ID = @ORG_ID AND m.DT >= @DT_BEG AND m.DT <= @DT_END
				GROUP BY rp.SVOISTVAPRODUCT_ID, m.DT) tt
	INNER JOIN SVOISTVAPRODUCT AS sp
		INNER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID 
		INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
	ON sp.SVOISTVAPRODUCT_ID = tt.SVOISTVAPRODUCT_ID 
GROUP BY tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE, sp.CEN, tt.DT
ORDER BY p.KOD, p.TITLE, tt.DT";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[3])).CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@ORG_ID";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 4;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[3].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_BEG";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[3].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_END";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[3].Parameters.Add(parameter);
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[4])).CommandText = @"
                      SELECT tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE AS EDIZMNM, sp.CEN, ROUND(SUM(tt.KOL), 3) AS SALDO, ROUND(sp.CEN * SUM(tt.KOL), 2) SUMMA, ROUND(SUM(tt.KOL_IN), 3) AS KOL_IN, ROUND(sp.CEN * SUM(tt.KOL_IN), 2) AS SUMMA_IN, (NULL) AS DT, ROUND(SUM(tt.KOL_OUT), 3) AS KOL_OUT, ROUND(sp.CEN * SUM(tt.KOL_OUT), 2) AS SUMMA_OUT
                      FROM (SELECT ip.SVOISTVAPRODUCT_ID, SUM(ip.KOL) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                      FROM INVENTORY AS i
                      INNER JOIN INVENTORYPRODUCT AS ip ON ip.INVENTORY_ID = i.INVENTORY_ID
                      WHERE i.INVENTORY_ID = @INVENTORY_ID
                      GROUP BY ip.SVOISTVAPRODUCT_ID
                      UNION ALL
                      SELECT pp.SVOISTVAPRODUCT_ID, SUM(pp.KOL) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                      FROM PRIHOD AS pr
                      INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                      INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                      WHERE pr.ORG_ID = i.ORG_ID AND pr.DT > i.DT AND pr.DT < @DT_BEG
                        GROUP BY pp.SVOISTVAPRODUCT_ID
                 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, SUM( - ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE m.ORG_ID = i.ORG_ID AND m.DT > i.DT AND m.DT < @DT_BEG
                        GROUP BY rp.SVOISTVAPRODUCT_ID
				 UNION ALL
				 SELECT pp.SVOISTVAPRODUCT_ID, (0) AS KOL, SUM(pp.KOL) AS KOL_IN, (0) AS KOL_OUT
                        FROM PRIHOD AS pr 
							INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE pr.ORG_ID = i.ORG_ID AND pr.DT > i.DT AND pr.DT >= @DT_BEG AND pr.DT <= @DT_END
                        GROUP BY pp.SVOISTVAPRODUCT_ID
				 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, (0) AS KOL, (0) AS KOL_IN, SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL_OUT
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE m.ORG_ID = i.ORG_ID AND m.DT > i.DT AND m.DT >= @DT_BEG AND m.DT <= @DT_END
                        GROUP BY rp.SVOISTVAPRODUCT_ID) tt
	INNER JOIN SVOISTVAPRODUCT AS sp
		INNER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID 
		INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
	ON sp.SVOISTVAPRODUCT_ID = tt.SVOISTVAPRODUCT_ID 
GROUP BY tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE, sp.CEN
ORDER BY p.KOD, p.TITLE";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[4])).CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@INVENTORY_ID";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 4;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[4].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_BEG";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[4].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_END";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[4].Parameters.Add(parameter);
            this._commandCollection[5] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[5].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[5])).CommandText = @"
                      SELECT tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE AS EDIZMNM, sp.CEN, ROUND(SUM(tt.KOL), 3) AS SALDO, ROUND(sp.CEN * SUM(tt.KOL), 2) SUMMA, ROUND(SUM(tt.KOL_IN), 3) AS KOL_IN, ROUND(sp.CEN * SUM(tt.KOL_IN), 2) AS SUMMA_IN, (NULL) AS DT, ROUND(SUM(tt.KOL_OUT), 3) AS KOL_OUT, ROUND(sp.CEN * SUM(tt.KOL_OUT), 2) AS SUMMA_OUT
                      FROM (SELECT pp.SVOISTVAPRODUCT_ID, SUM(pp.KOL) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                      FROM PRIHOD AS pr
                      INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                      WHERE pr.ORG_ID = @ORG_ID AND pr.DT < @DT_BEG
                        GROUP BY pp.SVOISTVAPRODUCT_ID
                 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, SUM( - ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL, (0) AS KOL_IN, (0) AS KOL_OUT
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
                        WHERE m.ORG_ID = @ORG_ID AND m.DT < @DT_BEG
                        GROUP BY rp.SVOISTVAPRODUCT_ID
				 UNION ALL
				 SELECT pp.SVOISTVAPRODUCT_ID, (0) AS KOL, SUM(pp.KOL) AS KOL_IN, (0) AS KOL_OUT
                        FROM PRIHOD AS pr 
							INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                        WHERE pr.ORG_ID = @ORG_ID AND pr.DT >= @DT_BEG AND pr.DT <= @DT_END
                        GROUP BY pp.SVOISTVAPRODUCT_ID
				 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, (0) AS KOL, (0) AS KOL_IN, SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL_OUT
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
                        WHERE m.ORG_ID = @ORG_ID AND m.DT >= @DT_BEG AND m.DT <= @DT_END
                        GROUP BY rp.SVOISTVAPRODUCT_ID) tt
	INNER JOIN SVOISTVAPRODUCT AS sp
		INNER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID 
		INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
	ON sp.SVOISTVAPRODUCT_ID = tt.SVOISTVAPRODUCT_ID 
GROUP BY tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE, sp.CEN
ORDER BY p.KOD, p.TITLE";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[5])).CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@ORG_ID";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 4;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[5].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_BEG";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[5].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_END";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[5].Parameters.Add(parameter);
            this._commandCollection[6] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[6].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[6])).CommandText = @"
                      SELECT tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE AS EDIZMNM, sp.CEN, ROUND(SUM(KOL), 3) AS SALDO, ROUND(sp.CEN * SUM(KOL), 2) SUMMA, (0) AS KOL_IN, (0) AS SUMMA_IN, (NULL) AS DT, (0) AS KOL_OUT, (0) AS SUMMA_OUT
                      FROM (SELECT ip.SVOISTVAPRODUCT_ID, SUM(ip.KOL) AS KOL
                      FROM INVENTORY AS i
                      INNER JOIN INVENTORYPRODUCT AS ip ON ip.INVENTORY_ID = i.INVENTORY_ID
                      WHERE i.INVENTORY_ID = @INVENTORY_ID
                      GROUP BY ip.SVOISTVAPRODUCT_ID
                      UNION ALL
                      SELECT pp.SVOISTVAPRODUCT_ID, SUM(pp.KOL) AS KOL
                      FROM PRIHOD AS pr
                      INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                      INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                      WHERE pr.ORG_ID = i.ORG_ID AND pr.DT > i.DT AND pr.DT <= @DT_NOW
                        GROUP BY pp.SVOISTVAPRODUCT_ID
                 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, SUM( - ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
							INNER JOIN INVENTORY AS i ON i.INVENTORY_ID = @INVENTORY_ID
                        WHERE m.ORG_ID = i.ORG_ID AND m.DT > i.DT AND m.DT <= @DT_NOW
                        GROUP BY rp.SVOISTVAPRODUCT_ID) tt
	INNER JOIN SVOISTVAPRODUCT AS sp
        INNER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID 
		INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
	ON sp.SVOISTVAPRODUCT_ID = tt.SVOISTVAPRODUCT_ID
GROUP BY tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE, sp.CEN 
ORDER BY p.KOD, p.TITLE";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[6])).CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@INVENTORY_ID";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 4;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[6].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_NOW";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[6].Parameters.Add(parameter);
            this._commandCollection[7] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[7].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[7])).CommandText = @"
                      SELECT tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE AS EDIZMNM, sp.CEN, ROUND(SUM(KOL), 3) AS SALDO, ROUND(sp.CEN * SUM(KOL), 2) SUMMA, (0) AS KOL_IN, (0) AS SUMMA_IN, (NULL) AS DT, (0) AS KOL_OUT, (0) AS SUMMA_OUT
                      FROM (SELECT pp.SVOISTVAPRODUCT_ID, SUM(pp.KOL) AS KOL
                      FROM PRIHOD AS pr
                      INNER JOIN PRIHODPRODUCT AS pp ON pp.PRIHOD_ID = pr.PRIHOD_ID
                      WHERE pr.ORG_ID = @ORG_ID AND pr.DT <= @DT_NOW
                        GROUP BY pp.SVOISTVAPRODUCT_ID
                 UNION ALL
                 SELECT rp.SVOISTVAPRODUCT_ID, SUM( - ROUND(rp.KOLF * r.COUNT, e.OKR)) AS KOL
                        FROM [ORDER] AS m 
							INNER JOIN RASHOD AS r        
								INNER JOIN RASHODPRODUCT AS rp
									INNER JOIN SVOISTVAPRODUCT AS sp
										INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
									ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID
								ON rp.RASHOD_ID = r.RASHOD_ID
							ON r.ORDER_ID = m.ORDER_ID
                        WHERE m.ORG_ID = @ORG_ID AND m.DT <= @DT_NOW
                        GROUP BY rp.SVOISTVAPRODUCT_ID) tt
	INNER JOIN SVOISTVAPRODUCT AS sp
        INNER JOIN PRODUCT AS p ON p.PRODUCT_ID = sp.PRODUCT_ID 
		INNER JOIN EDIZM AS e ON e.EDIZM_ID = sp.EDIZM_ID
	ON sp.SVOISTVAPRODUCT_ID = tt.SVOISTVAPRODUCT_ID
GROUP BY tt.SVOISTVAPRODUCT_ID, p.KOD, p.TITLE, e.TITLE, sp.CEN 
ORDER BY p.KOD, p.TITLE";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[7])).CommandType = global::System.Data.CommandType.Text;
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@ORG_ID";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.Int32;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 4;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[7].Parameters.Add(parameter);
            parameter = new global::System.Data.SqlServerCe.SqlCeParameter();
            ((global::System.Data.Common.DbParameter)(parameter)).ParameterName = "@DT_NOW";
            ((global::System.Data.Common.DbParameter)(parameter)).DbType = global::System.Data.DbType.DateTime;
            ((global::System.Data.Common.DbParameter)(parameter)).Size = 8;
            ((global::System.Data.Common.DbParameter)(parameter)).IsNullable = true;
            this._commandCollection[7].Parameters.Add(parameter);
            this._commandCollection[8] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[8].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[8])).CommandText = "SELECT INVENTORY_ID FROM INVENTORY WHERE (ORG_ID = @ORG_ID) AND (DT < @DT_NOW) O" +
                "RDER BY DT DESC";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[8])).CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ORG_ID", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "ORG_ID", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DT_NOW", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "DT", global::System.Data.DataRowVersion.Current, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillInventory(global::AccountingService.ServiceDataSet.SALDODataTable dataTable, int INVENTORY_ID, System.Nullable<System.DateTime> DT_NOW) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(INVENTORY_ID));
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual global::AccountingService.ServiceDataSet.SALDODataTable GetDataInventory(int INVENTORY_ID, System.Nullable<System.DateTime> DT_NOW) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(INVENTORY_ID));
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            global::AccountingService.ServiceDataSet.SALDODataTable dataTable = new global::AccountingService.ServiceDataSet.SALDODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillInventoryAll(global::AccountingService.ServiceDataSet.SALDODataTable dataTable, System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_NOW) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual global::AccountingService.ServiceDataSet.SALDODataTable GetDataInventoryAll(System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_NOW) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            global::AccountingService.ServiceDataSet.SALDODataTable dataTable = new global::AccountingService.ServiceDataSet.SALDODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillJurnal(global::AccountingService.ServiceDataSet.SALDODataTable dataTable, int INVENTORY_ID, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(INVENTORY_ID));
            if ((DT_BEG.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_BEG.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((DT_END.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((System.DateTime)(DT_END.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual global::AccountingService.ServiceDataSet.SALDODataTable GetDataJurnal(int INVENTORY_ID, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(INVENTORY_ID));
            if ((DT_BEG.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_BEG.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((DT_END.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((System.DateTime)(DT_END.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            global::AccountingService.ServiceDataSet.SALDODataTable dataTable = new global::AccountingService.ServiceDataSet.SALDODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillJurnalAll(global::AccountingService.ServiceDataSet.SALDODataTable dataTable, System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_BEG.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_BEG.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((DT_END.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((System.DateTime)(DT_END.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual global::AccountingService.ServiceDataSet.SALDODataTable GetDataJurnalAll(System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_BEG.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_BEG.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((DT_END.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((System.DateTime)(DT_END.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            global::AccountingService.ServiceDataSet.SALDODataTable dataTable = new global::AccountingService.ServiceDataSet.SALDODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillOborot(global::AccountingService.ServiceDataSet.SALDODataTable dataTable, int INVENTORY_ID, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(INVENTORY_ID));
            if ((DT_BEG.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_BEG.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((DT_END.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((System.DateTime)(DT_END.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual global::AccountingService.ServiceDataSet.SALDODataTable GetDataOborot(int INVENTORY_ID, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(INVENTORY_ID));
            if ((DT_BEG.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_BEG.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((DT_END.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((System.DateTime)(DT_END.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            global::AccountingService.ServiceDataSet.SALDODataTable dataTable = new global::AccountingService.ServiceDataSet.SALDODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillOborotAll(global::AccountingService.ServiceDataSet.SALDODataTable dataTable, System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_BEG.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_BEG.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((DT_END.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((System.DateTime)(DT_END.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual global::AccountingService.ServiceDataSet.SALDODataTable GetDataOborotAll(System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_BEG, System.Nullable<System.DateTime> DT_END) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_BEG.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_BEG.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((DT_END.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((System.DateTime)(DT_END.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            global::AccountingService.ServiceDataSet.SALDODataTable dataTable = new global::AccountingService.ServiceDataSet.SALDODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillSaldo(global::AccountingService.ServiceDataSet.SALDODataTable dataTable, int INVENTORY_ID, System.Nullable<System.DateTime> DT_NOW) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(INVENTORY_ID));
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual global::AccountingService.ServiceDataSet.SALDODataTable GetDataSaldo(int INVENTORY_ID, System.Nullable<System.DateTime> DT_NOW) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(INVENTORY_ID));
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            global::AccountingService.ServiceDataSet.SALDODataTable dataTable = new global::AccountingService.ServiceDataSet.SALDODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillSaldoAll(global::AccountingService.ServiceDataSet.SALDODataTable dataTable, System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_NOW) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual global::AccountingService.ServiceDataSet.SALDODataTable GetDataSaldoAll(System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_NOW) {
            this.Adapter.SelectCommand = this.CommandCollection[7];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            global::AccountingService.ServiceDataSet.SALDODataTable dataTable = new global::AccountingService.ServiceDataSet.SALDODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object GetLastInventory(System.Nullable<int> ORG_ID, System.Nullable<System.DateTime> DT_NOW) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[8];
            if ((ORG_ID.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = ((int)(ORG_ID.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((DT_NOW.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = ((System.DateTime)(DT_NOW.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(command.Parameters[1])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }
    }
}
