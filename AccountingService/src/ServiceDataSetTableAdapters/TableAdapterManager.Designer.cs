#pragma warning disable 1591

namespace AccountingService.ServiceDataSetTableAdapters {
    
    
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        public UpdateOrderOption UpdateOrder { get; set; }
        
        public bool BackupDataSetBeforeUpdate { get; set; }
        
        public USERSTableAdapter USERSTableAdapter { get; set; }
        
        public SETTINGSTableAdapter SETTINGSTableAdapter { get; set; }
        
        public ORGTableAdapter ORGTableAdapter { get; set; }
        
        public POSTAVSHIKTableAdapter POSTAVSHIKTableAdapter { get; set; }
        
        public CLIENTTableAdapter CLIENTTableAdapter { get; set; }
        
        public PODRAZDTableAdapter PODRAZDTableAdapter { get; set; }
        
        public TYPETableAdapter TYPETableAdapter { get; set; }
        
        public EDIZMTableAdapter EDIZMTableAdapter { get; set; }
        
        public PRODUCTTableAdapter PRODUCTTableAdapter { get; set; }
        
        public WORKTableAdapter WORKTableAdapter { get; set; }
        
        public SVOISTVAPRODUCTTableAdapter SVOISTVAPRODUCTTableAdapter { get; set; }
        
        public KONTRACTTableAdapter KONTRACTTableAdapter { get; set; }
        
        public PRIHODTableAdapter PRIHODTableAdapter { get; set; }
        
        public INVENTORYTableAdapter INVENTORYTableAdapter { get; set; }
        
        public TEMPLATETableAdapter TEMPLATETableAdapter { get; set; }
        
        public ORDERPERTableAdapter ORDERPERTableAdapter { get; set; }
        
        public ORDERTableAdapter ORDERTableAdapter { get; set; }
        
        public TASKSTableAdapter TASKSTableAdapter { get; set; }
        
        public KONTRACTPRODUCTTableAdapter KONTRACTPRODUCTTableAdapter { get; set; }
        
        public PRIHODPRODUCTTableAdapter PRIHODPRODUCTTableAdapter { get; set; }
        
        public INVENTORYPRODUCTTableAdapter INVENTORYPRODUCTTableAdapter { get; set; }
        
        public TEMPLATEPRODUCTTableAdapter TEMPLATEPRODUCTTableAdapter { get; set; }
        
        public TEMPLATEWORKTableAdapter TEMPLATEWORKTableAdapter { get; set; }
        
        public TEMPLATEPERTableAdapter TEMPLATEPERTableAdapter { get; set; }
        
        public RASHODTableAdapter RASHODTableAdapter { get; set; }
        
        public RASHODPRODUCTTableAdapter RASHODPRODUCTTableAdapter { get; set; }
        
        public RASHODWORKTableAdapter RASHODWORKTableAdapter { get; set; }
        
        // The filter lists are only read (no insert, update or delete commands): UpdateAll leaves them out.
        public ORG_FLTTableAdapter ORG_FLTTableAdapter { get; set; }
        
        public POSTAVSHIK_FLTTableAdapter POSTAVSHIK_FLTTableAdapter { get; set; }
        
        public CLIENT_FLTTableAdapter CLIENT_FLTTableAdapter { get; set; }
        
        public PODRAZD_FLTTableAdapter PODRAZD_FLTTableAdapter { get; set; }
        
        public TYPE_FLTTableAdapter TYPE_FLTTableAdapter { get; set; }
        
        public KONTRACT_FLTTableAdapter KONTRACT_FLTTableAdapter { get; set; }
        
        /// <summary>
        ///The managed adapters that are set, parents before children as the dataset's relations order them:
        ///dictionaries, then the product properties and the headers, then their lines, then the lines' own lines.
        ///Inserts and updates go down this list, deletes up it.
        ///</summary>
        private global::System.Collections.Generic.List<Item> Items() {
            global::System.Collections.Generic.List<Item> items = new global::System.Collections.Generic.List<Item>();
            if ((this.USERSTableAdapter != null)) {
                USERSTableAdapter a = this.USERSTableAdapter;
                items.Add(new Item("USERS", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.SETTINGSTableAdapter != null)) {
                SETTINGSTableAdapter a = this.SETTINGSTableAdapter;
                items.Add(new Item("SETTINGS", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.ORGTableAdapter != null)) {
                ORGTableAdapter a = this.ORGTableAdapter;
                items.Add(new Item("ORG", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.POSTAVSHIKTableAdapter != null)) {
                POSTAVSHIKTableAdapter a = this.POSTAVSHIKTableAdapter;
                items.Add(new Item("POSTAVSHIK", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.CLIENTTableAdapter != null)) {
                CLIENTTableAdapter a = this.CLIENTTableAdapter;
                items.Add(new Item("CLIENT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.PODRAZDTableAdapter != null)) {
                PODRAZDTableAdapter a = this.PODRAZDTableAdapter;
                items.Add(new Item("PODRAZD", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.TYPETableAdapter != null)) {
                TYPETableAdapter a = this.TYPETableAdapter;
                items.Add(new Item("TYPE", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.EDIZMTableAdapter != null)) {
                EDIZMTableAdapter a = this.EDIZMTableAdapter;
                items.Add(new Item("EDIZM", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.PRODUCTTableAdapter != null)) {
                PRODUCTTableAdapter a = this.PRODUCTTableAdapter;
                items.Add(new Item("PRODUCT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.WORKTableAdapter != null)) {
                WORKTableAdapter a = this.WORKTableAdapter;
                items.Add(new Item("WORK", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.SVOISTVAPRODUCTTableAdapter != null)) {
                SVOISTVAPRODUCTTableAdapter a = this.SVOISTVAPRODUCTTableAdapter;
                items.Add(new Item("SVOISTVAPRODUCT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.KONTRACTTableAdapter != null)) {
                KONTRACTTableAdapter a = this.KONTRACTTableAdapter;
                items.Add(new Item("KONTRACT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.PRIHODTableAdapter != null)) {
                PRIHODTableAdapter a = this.PRIHODTableAdapter;
                items.Add(new Item("PRIHOD", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.INVENTORYTableAdapter != null)) {
                INVENTORYTableAdapter a = this.INVENTORYTableAdapter;
                items.Add(new Item("INVENTORY", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.TEMPLATETableAdapter != null)) {
                TEMPLATETableAdapter a = this.TEMPLATETableAdapter;
                items.Add(new Item("TEMPLATE", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.ORDERPERTableAdapter != null)) {
                ORDERPERTableAdapter a = this.ORDERPERTableAdapter;
                items.Add(new Item("ORDERPER", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.ORDERTableAdapter != null)) {
                ORDERTableAdapter a = this.ORDERTableAdapter;
                items.Add(new Item("ORDER", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.TASKSTableAdapter != null)) {
                TASKSTableAdapter a = this.TASKSTableAdapter;
                items.Add(new Item("TASKS", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.KONTRACTPRODUCTTableAdapter != null)) {
                KONTRACTPRODUCTTableAdapter a = this.KONTRACTPRODUCTTableAdapter;
                items.Add(new Item("KONTRACTPRODUCT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.PRIHODPRODUCTTableAdapter != null)) {
                PRIHODPRODUCTTableAdapter a = this.PRIHODPRODUCTTableAdapter;
                items.Add(new Item("PRIHODPRODUCT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.INVENTORYPRODUCTTableAdapter != null)) {
                INVENTORYPRODUCTTableAdapter a = this.INVENTORYPRODUCTTableAdapter;
                items.Add(new Item("INVENTORYPRODUCT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.TEMPLATEPRODUCTTableAdapter != null)) {
                TEMPLATEPRODUCTTableAdapter a = this.TEMPLATEPRODUCTTableAdapter;
                items.Add(new Item("TEMPLATEPRODUCT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.TEMPLATEWORKTableAdapter != null)) {
                TEMPLATEWORKTableAdapter a = this.TEMPLATEWORKTableAdapter;
                items.Add(new Item("TEMPLATEWORK", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.TEMPLATEPERTableAdapter != null)) {
                TEMPLATEPERTableAdapter a = this.TEMPLATEPERTableAdapter;
                items.Add(new Item("TEMPLATEPER", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.RASHODTableAdapter != null)) {
                RASHODTableAdapter a = this.RASHODTableAdapter;
                items.Add(new Item("RASHOD", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.RASHODPRODUCTTableAdapter != null)) {
                RASHODPRODUCTTableAdapter a = this.RASHODPRODUCTTableAdapter;
                items.Add(new Item("RASHODPRODUCT", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            if ((this.RASHODWORKTableAdapter != null)) {
                RASHODWORKTableAdapter a = this.RASHODWORKTableAdapter;
                items.Add(new Item("RASHODWORK", a.Adapter, () => a.Connection, (c, t) => { a.Connection = c; a.Transaction = t; }, a.Update));
            }
            return items;
        }
        
        /// <summary>
        ///Saves every change of dataSet through the managed adapters in one transaction on the first adapter's connection:
        ///parents are inserted and updated before their children, children deleted before their parents; on an error
        ///everything is rolled back and the error thrown again. Rows are accepted only once the transaction is committed.
        ///</summary>
        public virtual int UpdateAll(global::AccountingService.ServiceDataSet dataSet) {
            if ((dataSet == null)) {
                throw new global::System.ArgumentNullException("dataSet");
            }
            if ((dataSet.HasChanges() == false)) {
                return 0;
            }
            global::System.Collections.Generic.List<Item> items = this.Items();
            if ((items.Count == 0)) {
                throw new global::System.ApplicationException("TableAdapterManager contains no connection information. Set each TableAdapterManager TableAdapter property to a valid TableAdapter instance.");
            }
            global::System.Data.SqlServerCe.SqlCeConnection workConnection = items[0].GetConnection();
            foreach (Item item in items) {
                if ((string.Equals(item.GetConnection().ConnectionString, workConnection.ConnectionString, global::System.StringComparison.Ordinal) == false)) {
                    throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection string.");
                }
            }
            bool workConnOpened = false;
            if (((workConnection.State & global::System.Data.ConnectionState.Broken) == global::System.Data.ConnectionState.Broken)) {
                workConnection.Close();
            }
            if ((workConnection.State == global::System.Data.ConnectionState.Closed)) {
                workConnection.Open();
                workConnOpened = true;
            }
            global::System.Data.SqlServerCe.SqlCeTransaction workTransaction = workConnection.BeginTransaction();
            global::System.Collections.Generic.List<global::System.Data.DataRow> allChangedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            global::System.Collections.Generic.List<global::System.Data.Common.DataAdapter> adaptersWithAcceptChangesDuringUpdate = new global::System.Collections.Generic.List<global::System.Data.Common.DataAdapter>();
            global::System.Collections.Generic.List<global::System.Data.SqlServerCe.SqlCeConnection> revertConnections = new global::System.Collections.Generic.List<global::System.Data.SqlServerCe.SqlCeConnection>();
            int result = 0;
            global::System.Data.DataSet backupDataSet = null;
            if (this.BackupDataSetBeforeUpdate) {
                backupDataSet = new global::System.Data.DataSet();
                backupDataSet.Merge(dataSet);
            }
            try {
                // ---- Prepare for update: every adapter on the one connection and transaction -----------
                foreach (Item item in items) {
                    revertConnections.Add(item.GetConnection());
                    item.SetConnection(workConnection, workTransaction);
                    if (item.Adapter.AcceptChangesDuringUpdate) {
                        item.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(item.Adapter);
                    }
                }
                // ---- Perform updates -----------
                if ((this.UpdateOrder == UpdateOrderOption.UpdateInsertDelete)) {
                    result = (result + this.UpdateRows(dataSet, items, global::System.Data.DataViewRowState.ModifiedCurrent, allChangedRows, allAddedRows));
                    result = (result + this.UpdateRows(dataSet, items, global::System.Data.DataViewRowState.Added, allAddedRows, null));
                }
                else {
                    result = (result + this.UpdateRows(dataSet, items, global::System.Data.DataViewRowState.Added, allAddedRows, null));
                    result = (result + this.UpdateRows(dataSet, items, global::System.Data.DataViewRowState.ModifiedCurrent, allChangedRows, allAddedRows));
                }
                global::System.Collections.Generic.List<Item> childrenFirst = new global::System.Collections.Generic.List<Item>(items);
                childrenFirst.Reverse();
                result = (result + this.UpdateRows(dataSet, childrenFirst, global::System.Data.DataViewRowState.Deleted, allChangedRows, null));
                // ---- Commit updates -----------
                workTransaction.Commit();
                foreach (global::System.Data.DataRow row in allAddedRows) {
                    row.AcceptChanges();
                }
                foreach (global::System.Data.DataRow row in allChangedRows) {
                    row.AcceptChanges();
                }
            }
            catch (global::System.Exception) {
                workTransaction.Rollback();
                // ---- Restore the dataset -----------
                if (this.BackupDataSetBeforeUpdate) {
                    dataSet.Clear();
                    dataSet.Merge(backupDataSet);
                }
                else {
                    foreach (global::System.Data.DataRow row in allAddedRows) {
                        row.AcceptChanges();
                        row.SetAdded();
                    }
                }
                throw;
            }
            finally {
                if (workConnOpened) {
                    workConnection.Close();
                }
                for (int i = 0; (i < revertConnections.Count); i = (i + 1)) {
                    items[i].SetConnection(revertConnections[i], null);
                }
                foreach (global::System.Data.Common.DataAdapter adapter in adaptersWithAcceptChangesDuringUpdate) {
                    adapter.AcceptChangesDuringUpdate = true;
                }
            }
            return result;
        }
        
        /// <summary>
        ///Sends the rows of one state, table by table in the order of items, and adds them to done; rows that are in skip
        ///(inserted a moment ago) are not sent again as updates.
        ///</summary>
        private int UpdateRows(global::AccountingService.ServiceDataSet dataSet, global::System.Collections.Generic.List<Item> items, global::System.Data.DataViewRowState state, global::System.Collections.Generic.List<global::System.Data.DataRow> done, global::System.Collections.Generic.List<global::System.Data.DataRow> skip) {
            int result = 0;
            foreach (Item item in items) {
                global::System.Collections.Generic.List<global::System.Data.DataRow> rows = new global::System.Collections.Generic.List<global::System.Data.DataRow>(dataSet.Tables[item.Table].Select(null, null, state));
                if ((skip != null)) {
                    rows.RemoveAll(skip.Contains);
                }
                if ((rows.Count > 0)) {
                    result = (result + item.Update(rows.ToArray()));
                    done.AddRange(rows);
                }
            }
            return result;
        }
        
        /// <summary>
        ///Update Order Option
        ///</summary>
        public enum UpdateOrderOption {
            
            InsertUpdateDelete = 0,
            
            UpdateInsertDelete = 1,
        }
        
        /// <summary>
        ///One managed adapter: its table, its data adapter, and access to its connection and transaction.
        ///</summary>
        private sealed class Item {
            
            internal readonly string Table;
            
            internal readonly global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter;
            
            internal readonly global::System.Func<global::System.Data.SqlServerCe.SqlCeConnection> GetConnection;
            
            internal readonly global::System.Action<global::System.Data.SqlServerCe.SqlCeConnection, global::System.Data.SqlServerCe.SqlCeTransaction> SetConnection;
            
            internal readonly global::System.Func<global::System.Data.DataRow[], int> Update;
            
            internal Item(string table, global::System.Data.SqlServerCe.SqlCeDataAdapter adapter, global::System.Func<global::System.Data.SqlServerCe.SqlCeConnection> getConnection, global::System.Action<global::System.Data.SqlServerCe.SqlCeConnection, global::System.Data.SqlServerCe.SqlCeTransaction> setConnection, global::System.Func<global::System.Data.DataRow[], int> update) {
                this.Table = table;
                this.Adapter = adapter;
                this.GetConnection = getConnection;
                this.SetConnection = setConnection;
                this.Update = update;
            }
        }
    }
}

#pragma warning restore 1591
