/*
 * Edits one stock-taking record: a header with number, organisation, creation and change dates and
 * editor, plus its product lines in the grid. Load fills the lookup tables and the headers and
 * lines dated between dtBeg and dtEnd, then shows the header whose INVENTORY_ID was passed, or
 * adds a new one. Choosing an organisation locks that choice and, for a header with no lines yet,
 * fills the lines from balances in GetAllProducts. Editing a quantity recomputes the line's sum.
 * Saving stamps the editor and time through SetChanges and writes both tables with OnRowUpdated
 * hooked to the header adapter.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class WorkInventory : Form
    {
        /// <summary>
        /// Start of the date range passed to both FillByDate calls, so the lines loaded match the
        /// headers loaded.
        /// </summary>
        private DateTime dtBeg;
        private DateTime dtEnd;
        Template temp = new Template();
        /// <summary>
        /// Default DT of a new header, and the cut-off date for the balance queries in
        /// GetAllProducts.
        /// </summary>
        private Object date;
        /// <summary>
        /// INVENTORY_ID of the header to open; null makes Load create a new header.
        /// </summary>
        private Object inventory;
        /// <summary>
        /// Editor id written into USER_ID when a header is created, changed or saved.
        /// </summary>
        private Object user;

        public WorkInventory(DateTime dtBeg, DateTime dtEnd, Object date, Object inventory, Object user)
        {
            InitializeComponent();
            this.date = date;
            this.inventory = inventory;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        private void WorkInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookup tables are filled before the headers so the bound combo boxes and the
                // material column can resolve TITLE for the ids they show.
                this.oRGTableAdapter.Fill(serviceDataSet.ORG);
                this.uSERSTableAdapter.Fill(serviceDataSet.USERS);
                this.pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                this.eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                this.sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                this.iNVENTORYTableAdapter.FillByDate(serviceDataSet.INVENTORY, dtBeg, dtEnd);
                this.iNVENTORYPRODUCTTableAdapter.FillByDate(serviceDataSet.INVENTORYPRODUCT, dtBeg, dtEnd);
                // Mono's grid does not follow a relation whose parent list was empty when it was
                // bound: it lets go of the lines while the stock-taking is chosen.
                dgInventory.DataSource = null;
                if (inventory != null)
                {
                    iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", inventory);
                }
                else
                {
                    // The new row's DT is DBNull, which is the mark
                    // iNVENTORYBindingSource_CurrentChanged uses to give it its date, editor and
                    // change time.
                    serviceDataSet.INVENTORY.AddINVENTORYRow(serviceDataSet.INVENTORY.NewINVENTORYRow());
                    iNVENTORYBindingSource.MoveLast();
                    // Mono does not announce the first row of an empty list as current: give the new row
                    // its defaults and rebind its lines here (on a second announcement both change nothing).
                    iNVENTORYBindingSource_CurrentChanged(this, EventArgs.Empty);
                    iNVENTORYBindingSource.ResetBindings(false);
                }
                // Rebinding after the header position is settled makes the grid show that header's
                // lines through the FK_INVENTORYPRODUCT_INVENTORY relation.
                dgInventory.DataSource = iNVENTORYPRODUCTBindingSource;
                ComboColumnText.Attach(dgInventory);
                // Mono may move the box to the first organisation and back while the form loads,
                // announcing only the first move: the lock follows the box's actual choice.
                cbxOrg_SelectedIndexChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // On failure the form stays open with whatever was filled; the error is sent only
                // if the user presses OK.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// Builds the lines of a new stock-taking from balances: SALDO is filled from the
        /// organisation's last stock-taking before DT, or from all its balances when it has none.
        /// Each SALDO row becomes one line whose quantity starts at the balance, with its price and
        /// sum copied. Adding through the relation-bound source ties every line to the current
        /// header.
        /// </summary>
        private void GetAllProducts()
        {
            object lastInventoryId=sALDOTableAdapter.GetLastInventory(Convert.ToInt32(cbxOrg.SelectedValue),dTDateTimePicker.Value);
            // A null result means no earlier stock-taking exists for this organisation and date,
            // so FillInventoryAll reads every balance instead.
            if (lastInventoryId != null)
            {
                sALDOTableAdapter.FillInventory(serviceDataSet.SALDO,Convert.ToInt32(lastInventoryId),Convert.ToDateTime(date));
            }
            else
            {
                sALDOTableAdapter.FillInventoryAll(serviceDataSet.SALDO, Convert.ToInt32(cbxOrg.SelectedValue), Convert.ToDateTime(date));
            }
            for (int i = 0; i < serviceDataSet.SALDO.Rows.Count; i++)
            {
                DataRowView newRow = (DataRowView)iNVENTORYPRODUCTBindingSource.AddNew();
                newRow["SVOISTVAPRODUCT_ID"] = serviceDataSet.SALDO.Rows[i]["SVOISTVAPRODUCT_ID"];
                newRow["KOL"] = serviceDataSet.SALDO.Rows[i]["SALDO"];
                newRow["CEN"] = serviceDataSet.SALDO.Rows[i]["CEN"];
                newRow["SUMMA"] = serviceDataSet.SALDO.Rows[i]["SUMMA"];
            }
            // Commits the last added line; the earlier ones are committed when the next AddNew
            // starts.
            iNVENTORYPRODUCTBindingSource.EndEdit();
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The first pair of EndEdit calls commits the user's edits so SetChanges can find
                // them; the second commits the stamps SetChanges writes.
                this.Validate();
                iNVENTORYBindingSource.EndEdit();
                iNVENTORYPRODUCTBindingSource.EndEdit();
                SetChanges();
                iNVENTORYBindingSource.EndEdit();
                iNVENTORYPRODUCTBindingSource.EndEdit();
                // Removing before adding keeps exactly one handler attached, however many times
                // Save is pressed; removing an absent handler does nothing.
                iNVENTORYTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                iNVENTORYTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                // Only the INVENTORY and INVENTORYPRODUCT adapters are set on the manager, so only
                // these two tables are written, inserts first.
                this.tableAdapterManager.UpdateAll(this.serviceDataSet);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
        private void SetChanges()
        {
            // GetChanges returns a copy, or null when no row is in that state, so each live row is
            // found again by INVENTORY_ID and edited through Current. This leaves the navigator on
            // the last stamped header.
            ServiceDataSet.INVENTORYDataTable pd = (ServiceDataSet.INVENTORYDataTable)serviceDataSet.INVENTORY.GetChanges(DataRowState.Modified);
            if (pd != null)
            {
                for (int i = 0; i < pd.Rows.Count; i++)
                {
                    iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", pd.Rows[i]["INVENTORY_ID"]);
                    DataRowView pr = (DataRowView)iNVENTORYBindingSource.Current;
                    pr["USER_ID"] = user;
                    pr["DT_CHANGE"] = DateTime.Now;
                }
            }
            // Added headers are not picked up here; they already got their stamp in
            // iNVENTORYBindingSource_CurrentChanged when created.
            ServiceDataSet.INVENTORYPRODUCTDataTable spc = (ServiceDataSet.INVENTORYPRODUCTDataTable)serviceDataSet.INVENTORYPRODUCT.GetChanges(DataRowState.Modified | DataRowState.Added);
            if (spc != null)
            {
                for (int i = 0; i < spc.Rows.Count; i++)
                {
                    // A changed or added product line stamps its parent inventory row, so the
                    // header shows the editor even when only the lines were edited.
                    iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", spc.Rows[i]["INVENTORY_ID"]);
                    DataRowView pr = (DataRowView)iNVENTORYBindingSource.Current;
                    pr["USER_ID"] = user;
                    pr["DT_CHANGE"] = DateTime.Now;
                }
            }
        }
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // Replaces the row's local key with the id read back from the database after the
                // insert.
                e.Row["INVENTORY_ID"] = iNVENTORYTableAdapter.GetIDInventory();
            }
            if(e.StatementType == StatementType.Update)
            {
                // After an update, the in-memory row gets the editor and current time again.
                e.Row["USER_ID"] = user;
                e.Row["DT_CHANGE"] = DateTime.Now;
                iNVENTORYBindingSource.EndEdit();
            }
        }
        private void cbxOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means no organisation is chosen: the box and add button stay usable
            // and the grid stays grey and disabled until one is picked.
            if (cbxOrg.SelectedIndex != -1)
            {
                cbxOrg.Enabled = false;
                butAddOrg.Enabled = false;
                dgInventory.BackgroundColor = Color.AliceBlue;
                dgInventory.Enabled = true;
                // The data binding's own changes while the form loads end here: only the user's
                // choice writes the organisation and fills the balances.
                if (!this.ContainsFocus)
                    return;
                // Writes the chosen organisation into the row first: Mono does not, and the reset
                // would put the row's empty value back into the box before the balances are read.
                cbxOrg.DataBindings["SelectedValue"].WriteValue();
                iNVENTORYBindingSource.ResetBindings(true);
                // Lines are filled only while the header has none, so an existing stock-taking
                // keeps its lines.
                if (iNVENTORYPRODUCTBindingSource.Current == null)
                    GetAllProducts();
            }
            else
            {
                cbxOrg.Enabled = true;
                butAddOrg.Enabled = true;
                dgInventory.BackgroundColor = Color.LightGray;
                dgInventory.Enabled = false;
            }
        }
        private void dgInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Relies on KOL having the same index in the grid as in the table, the fourth column
            // after the two ids and the material. Example: KOL 2.5 and CEN 100 give SUMMA 250.
            if (e.ColumnIndex == serviceDataSet.INVENTORYPRODUCT.Columns.IndexOf("KOL"))
            {
                if (iNVENTORYPRODUCTBindingSource.Current != null)
                {
                    DataRowView pr = (DataRowView)iNVENTORYPRODUCTBindingSource.Current;
                    if (!Convert.IsDBNull(pr["KOL"]) && !Convert.IsDBNull(pr["CEN"]) && !Convert.IsDBNull(pr["SVOISTVAPRODUCT_ID"]))
                    {
                        pr["SUMMA"] = Convert.ToDecimal(pr["KOL"]) * Convert.ToDecimal(pr["CEN"]);
                    }
                    iNVENTORYPRODUCTBindingSource.EndEdit();
                }
            }
        }
        private void iNVENTORYBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (iNVENTORYBindingSource.Current != null)
            {
                DataRowView pr = (DataRowView)iNVENTORYBindingSource.Current;
                // Only a header with no DT is treated as new; loaded headers keep their values.
                if (Convert.IsDBNull(pr["DT"]))
                {
                    pr["DT"] = date;
                    pr["USER_ID"] = user;
                    pr["DT_CHANGE"] = DateTime.Now;
                    iNVENTORYBindingSource.EndEdit();
                }
            }
        }
        /// <summary>
        /// Opens the organisation editor for a new entry and, on OK, reloads ORG so the new
        /// organisation appears in the box.
        /// </summary>
        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg orgAdd = new EditOrg(null))
            {
                if (orgAdd.ShowDialog() == DialogResult.OK)
                {
                    this.oRGTableAdapter.Fill(this.serviceDataSet.ORG);
                    // Clearing the choice runs cbxOrg_SelectedIndexChanged down its unlocked
                    // branch, so the user must pick the organisation explicitly.
                    cbxOrg.SelectedIndex = -1;
                }
            }
        }
        private void dgInventory_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event replaces the grid's own error dialog with this warning for every
            // data error, whatever its cause.
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }
    }
}
