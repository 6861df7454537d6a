/*
 * Edits material deliveries: a header row (PRIHOD) plus its line items (PRIHODPRODUCT), all held
 * in one ServiceDataSet. Load fills the lookup tables and the headers and lines of the
 * dtBeg..dtEnd range, then either selects the header whose id was passed in or appends a new one.
 * The line binding source follows the header source through FK_PRIHODPRODUCT_PRIHOD, so the grid
 * shows only the current header's lines. Most UI handlers act only while the form has focus, and
 * Shown replays them once to set enabled states. Save drops lines without a material, totals the
 * lines, stamps the editor and change time, and writes everything through tableAdapterManager.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
namespace AccountingService
{

    public partial class WorkPrihod : Form
    {
        /// <summary>
        /// Start and end of the period passed to FillByDate for both headers and lines.
        /// </summary>
        DateTime dtBeg;
        DateTime dtEnd;
        /// <summary>
        /// Written into DT of a fresh header by pRIHODBindingSource_CurrentChanged.
        /// </summary>
        object date;
        /// <summary>
        /// PRIHOD_ID of the header to open; null makes Load create a new header.
        /// </summary>
        object prihod;
        /// <summary>
        /// Written to USER_ID on new headers and on every header whose row or lines change.
        /// </summary>
        object user;
        /// <summary>
        /// Used only to send error reports from the catch blocks.
        /// </summary>
        Template temp = new Template();
        /// <summary>
        /// Only stores its arguments; nothing is read from the database until Load.
        /// </summary>
        public WorkPrihod(DateTime dtBeg, DateTime dtEnd, object date, object prihod, object user)
        {
            InitializeComponent();
            this.date = date;
            this.prihod = prihod;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }
        private void WorkPrihod_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookup tables are filled before the headers so the bound combo boxes and the
                // grid's material column can resolve ids once rows bind. The designer sets the ORG
                // and POSTAVSHIK adapters not to clear their tables before filling.
                eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                uSERSTableAdapter.Fill(serviceDataSet.USERS);
                pOSTAVSHIKTableAdapter.Fill(serviceDataSet.POSTAVSHIK);
                oRGTableAdapter.Fill(serviceDataSet.ORG);
                kONTRACTTableAdapter.Fill(serviceDataSet.KONTRACT);
                // Headers and lines use the same period, so every header in the range has its
                // lines loaded.
                pRIHODTableAdapter.FillByDate(serviceDataSet.PRIHOD, dtBeg, dtEnd);
                pRIHODPRODUCTTableAdapter.FillByDate(serviceDataSet.PRIHODPRODUCT, dtBeg, dtEnd);
                // Mono's grid fails ("list position") when the lines under its new-row line are
                // swapped for another delivery's: it lets go of them while the delivery is chosen.
                dgPrihod.DataSource = null;
                if (prihod != null)
                {
                    // Find searches only the headers loaded for the period, by PRIHOD_ID.
                    pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", prihod);
                }
                else
                {
                    // The new row has a null DT, which is what makes
                    // pRIHODBindingSource_CurrentChanged give it its defaults.
                    serviceDataSet.PRIHOD.AddPRIHODRow(serviceDataSet.PRIHOD.NewPRIHODRow());
                    // The added row is appended at the end of the list, so MoveLast makes it
                    // current.
                    pRIHODBindingSource.MoveLast();
                    // Mono does not announce the first row of an empty list as current: give the new row
                    // its defaults and rebind its lines here (on a second announcement both change nothing).
                    pRIHODBindingSource_CurrentChanged(this, EventArgs.Empty);
                    pRIHODBindingSource.ResetBindings(false);
                }
                // The grid is reattached only after the current header is settled, so it shows
                // that header's lines.
                dgPrihod.DataSource = pRIHODPRODUCTBindingSource;
                ComboColumnText.Attach(dgPrihod);
            }
            catch (Exception er)
            {
                // On any failure the user may send the message and stack trace through
                // SendSupport; the form stays open with whatever was loaded.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(er.Message, er.StackTrace);
                }
            }
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters here. Blank lines are deleted first so they do not count in the
                // total. EndEdit pushes pending edits into the rows so GetChanges sees them as
                // Modified. The second EndEdit commits the editor and time stamps that SetChanges
                // wrote through the binding source.
                // A line still being typed into the grid is only a pending new row until it is ended:
                // end it first, or a line without a material would escape CheckChanges and be saved.
                pRIHODPRODUCTBindingSource.EndEdit();
                // Blank lines are removed across every loaded header, not only the current one.
                CheckChanges();
                // Runs only while the form has focus; it rewrites the total of the current header
                // alone.
                GetAllSumma();
                // ValidateChildren, not Validate: Mono leaves Validate undone and its EndEdit does not read
                // the controls, so the total set above in sUMMANumericUpDown would never reach the row.
                ValidateChildren(ValidationConstraints.None);
                pRIHODBindingSource.EndEdit();
                pRIHODPRODUCTBindingSource.EndEdit();
                SetChanges();
                pRIHODBindingSource.EndEdit();
                pRIHODPRODUCTBindingSource.EndEdit();
                // Removing before adding keeps one handler per adapter even if Save runs more than
                // once on this form.
                pRIHODTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                pRIHODTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                pRIHODPRODUCTTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdatedProduct);
                pRIHODPRODUCTTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdatedProduct);
                // The designer sets the InsertUpdateDelete order, so inserts run first and deletes
                // last; OnRowUpdated writes each new header's id into its row during this call.
                tableAdapterManager.UpdateAll(serviceDataSet);
            }
            catch (Exception er)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(er.Message, er.StackTrace);
                }
            }

        }
        private void CheckChanges()
        {
            DataRow[] drr;
            // Select with a filter returns current rows only, so rows already deleted are not
            // picked again. Deleting an Added row drops it from the table; deleting a loaded row
            // marks it for deletion in the database.
            drr = serviceDataSet.PRIHODPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL");
            if (drr.Length != 0)
            {
                for (int i = 0; i < drr.Length; i++)
                {
                    drr[i].Delete();
                }
            }
        }
        private void SetChanges()
        {
            ServiceDataSet.PRIHODDataTable dtprh;
            // GetChanges returns a copy, so stamps written there would be lost; each changed
            // header is found again through the binding source and stamped through its
            // DataRowView. This moves pRIHODBindingSource.Position, so the current header may
            // differ after saving. A null result means no header changed.
            dtprh = (ServiceDataSet.PRIHODDataTable)serviceDataSet.PRIHOD.GetChanges(DataRowState.Modified);
            if (dtprh != null)
            {
                for (int i = 0; i < dtprh.Rows.Count; i++)
                {
                    pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", dtprh.Rows[i]["PRIHOD_ID"]);
                    DataRowView drvprh = (DataRowView)pRIHODBindingSource.Current;
                    drvprh["USER_ID"] = user;
                    drvprh["DT_CHANGE"] = DateTime.Now;
                }
            }
            ServiceDataSet.PRIHODPRODUCTDataTable dtppc;
            // A modified or added line item stamps its parent header, not itself; new headers
            // already got their stamp in pRIHODBindingSource_CurrentChanged.
            dtppc = (ServiceDataSet.PRIHODPRODUCTDataTable)serviceDataSet.PRIHODPRODUCT.GetChanges(DataRowState.Modified | DataRowState.Added);
            // Deleted lines are outside the Modified or Added filter, so deleting a line by itself
            // stamps nothing.
            if (dtppc != null)
            {
                for (int i = 0; i < dtppc.Rows.Count; i++)
                {
                    pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", dtppc.Rows[i]["PRIHOD_ID"]);
                    DataRowView drvprh = (DataRowView)pRIHODBindingSource.Current;
                    drvprh["USER_ID"] = user;
                    drvprh["DT_CHANGE"] = DateTime.Now;
                }
            }
        }
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // After each header insert, PRIHOD_ID is replaced with the value GetIDPrihod returns;
            // updates and deletes leave the row as it is.
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["PRIHOD_ID"] = pRIHODTableAdapter.GetIDPrihod();
            }
        }
        private void OnRowUpdatedProduct(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // After a line is inserted or updated, the value CalculateCen returns for its material
            // is passed to UpdateCen for that same material; deletes and lines without a material
            // are skipped.
            if (e.StatementType == StatementType.Insert || e.StatementType == StatementType.Update)
            {
                if (!(Convert.IsDBNull(e.Row["SVOISTVAPRODUCT_ID"])))
                {
                    sVOISTVAPRODUCTTableAdapter.UpdateCen(Convert.ToDecimal(sVOISTVAPRODUCTTableAdapter.CalculateCen(Convert.ToInt32(e.Row["SVOISTVAPRODUCT_ID"]))),
                        Convert.ToInt32(e.Row["SVOISTVAPRODUCT_ID"]));
                }
            }
        }
        private void dgPrihod_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Changes made while the form lacks focus, such as binding during load, are ignored.
            if (this.ContainsFocus)
            {
                if (pRIHODPRODUCTBindingSource.Current != null)
                {
                    DataRowView drvppc = (DataRowView)pRIHODPRODUCTBindingSource.Current;
                    if (!Convert.IsDBNull(drvppc["KOL"]) && !Convert.IsDBNull(drvppc["SVOISTVAPRODUCT_ID"]))
                    {
                        // With price and sum both zero, the material's own price is copied and the
                        // sum is computed: KOL 5 and a material CEN of 12.50 give CEN 12.50 and
                        // SUMMA 62.50.
                        if (Convert.ToDecimal(drvppc["CEN"]) == 0 && Convert.ToDecimal(drvppc["SUMMA"]) == 0)
                        {
                            // Moves the material source to this line's material so its CEN can be
                            // read.
                            sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", drvppc["SVOISTVAPRODUCT_ID"]);
                            DataRowView drvsp = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                            if (!Convert.IsDBNull(drvsp["CEN"]))
                            {
                                drvppc["CEN"] = drvsp["CEN"];
                                drvppc["SUMMA"] = Convert.ToDecimal(drvppc["KOL"]) * Convert.ToDecimal(drvsp["CEN"]);
                            }
                        }
                        else if (Convert.ToDecimal(drvppc["CEN"]) != 0)
                        {
                            drvppc["SUMMA"] = Convert.ToDecimal(drvppc["KOL"]) * Convert.ToDecimal(drvppc["CEN"]);
                        }
                        else if (Convert.ToDecimal(drvppc["SUMMA"]) != 0 && Convert.ToDecimal(drvppc["KOL"]) != 0)
                        {
                            drvppc["CEN"] = Convert.ToDecimal(drvppc["SUMMA"]) / Convert.ToDecimal(drvppc["KOL"]);
                        }
                        // The header total is refreshed and both edits committed so the new values
                        // reach the line and the header rows.
                        GetAllSumma();
                        pRIHODPRODUCTBindingSource.EndEdit();
                        pRIHODBindingSource.EndEdit();
                    }
                }
            }
        }
        private void GetAllSumma()
        {
            // Does nothing without focus, so the stored total is left as it is.
            if (this.ContainsFocus)
            {
                sUMMANumericUpDown.Value = 0;
                int position = 0;
                // Walks the lines by moving Position, then returns to the saved one; each move
                // also raises pRIHODPRODUCTBindingSource_CurrentChanged.
                position = pRIHODPRODUCTBindingSource.Position;
                // Counts only the current header's lines through the relation: sums 62.50 and 15
                // give 77.50; no lines leave 0.
                for (int i = 0; i < pRIHODPRODUCTBindingSource.Count; i++)
                {
                    try
                    {
                        pRIHODPRODUCTBindingSource.Position = i;
                        DataRowView drv;
                        drv = (DataRowView)pRIHODPRODUCTBindingSource.Current;
                        if (!(Convert.IsDBNull(drv["SUMMA"])))
                        {
                            sUMMANumericUpDown.Value += Convert.ToDecimal(drv["SUMMA"]);
                        }
                    }
                    catch { }
                }
                pRIHODPRODUCTBindingSource.Position = position;
            }
        }
        private void pRIHODBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (pRIHODBindingSource.Current != null)
            {
                DataRowView drv;
                drv = (DataRowView)pRIHODBindingSource.Current;
                // A null DT marks a header that has never been initialised; loaded headers already
                // carry a DT and are left alone.
                if (Convert.IsDBNull(drv["DT"]))
                {
                    drv["DT"] = date;
                    drv["SUMMA"] = 0;
                    drv["USER_ID"] = user;
                    drv["DT_CHANGE"] = DateTime.Now;
                    // Commits the defaults into the row right away.
                    pRIHODBindingSource.EndEdit();
                }
            }
        }
        private void chkKontract_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // Contract mode locks organisation, supplier, material, price and sum and stops
                // new grid rows, so only the quantity stays editable.
                if (chkKontract.Checked)
                {
                    cbxOrg.Enabled = false;
                    butAddOrg.Enabled = false;
                    cbxPostavshik.Enabled = false;
                    butAddPost.Enabled = false;
                    sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = true;
                    cENDataGridViewTextBoxColumn.ReadOnly = true;
                    sUMMADataGridViewTextBoxColumn.ReadOnly = true;
                    dgPrihod.AllowUserToAddRows = false;
                    // A contract can be picked only while the header has no lines.
                    if (pRIHODPRODUCTBindingSource.Current == null)
                    {
                        KONTRACTComboBox.Enabled = true;
                    }
                }
                else
                {
                    cbxOrg.Enabled = true;
                    butAddOrg.Enabled = true;
                    cbxPostavshik.Enabled = true;
                    butAddPost.Enabled = true;
                    KONTRACTComboBox.Enabled = false;
                    // Clearing a selected contract raises KONTRACTComboBox_SelectedIndexChanged,
                    // whose else branch reloads the full material list.
                    KONTRACTComboBox.SelectedIndex = -1;
                    sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = false;
                    cENDataGridViewTextBoxColumn.ReadOnly = false;
                    sUMMADataGridViewTextBoxColumn.ReadOnly = false;
                    dgPrihod.AllowUserToAddRows = true;
                }
            }
        }
        private void KONTRACTComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                if (KONTRACTComboBox.SelectedIndex != -1)
                {
                    // The combo box lists kONTRACTBindingSource itself, which is filtered to
                    // PROCENT < 100, so the selected index is a position in that source.
                    kONTRACTBindingSource.Position = KONTRACTComboBox.SelectedIndex;
                    DataRowView drvk = (DataRowView)kONTRACTBindingSource.Current;
                    DataRowView drvn = (DataRowView)pRIHODBindingSource.Current;
                    // Organisation and supplier are taken from the contract.
                    cbxOrg.SelectedValue = drvk["ORG_ID"];
                    cbxPostavshik.SelectedValue = drvk["POSTAVSHIK_ID"];
                    // FillByKontract replaces the material table, which clears before filling,
                    // with rows for this header and contract; the grid's material column then
                    // lists only those.
                    sVOISTVAPRODUCTTableAdapter.FillByKontract(serviceDataSet.SVOISTVAPRODUCT, Convert.ToInt32(drvn["PRIHOD_ID"]), Convert.ToInt32(drvk["KONTRACT_ID"]));
                    pRIHODBindingSource.EndEdit();
                    // Lines are generated only for a header with no lines, one per material row,
                    // copying quantity, price and sum.
                    if (pRIHODPRODUCTBindingSource.Current == null)
                    {
                        for (int i = 0; i < sVOISTVAPRODUCTBindingSource.Count; i++)
                        {
                            sVOISTVAPRODUCTBindingSource.Position = i;
                            DataRowView drvsp = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                            DataRowView drvpp = (DataRowView)pRIHODPRODUCTBindingSource.AddNew();
                            drvpp["SVOISTVAPRODUCT_ID"] = drvsp["SVOISTVAPRODUCT_ID"];
                            // A negative remaining quantity becomes a zero line with the price
                            // kept: KOL -2 gives KOL 0 and SUMMA 0.
                            if (Convert.ToDecimal(drvsp["KOL"]) < 0)
                            {
                                drvpp["KOL"] = 0;
                                drvpp["CEN"] = drvsp["CEN"];
                                drvpp["SUMMA"] = 0;
                            }
                            else
                            {
                                drvpp["KOL"] = drvsp["KOL"];
                                drvpp["CEN"] = drvsp["CEN"];
                                drvpp["SUMMA"] = drvsp["SUMMA"];
                            }
                            pRIHODPRODUCTBindingSource.EndEdit();
                            // Header navigation is disabled so the user cannot leave a header in
                            // the middle of a contract delivery.
                            pRIHODBindingNavigator.Enabled = false;
                        }
                        GetAllSumma();
                        pRIHODBindingSource.EndEdit();
                    }
                    KONTRACTComboBox.Enabled = false;
                    chkKontract.Enabled = false;
                    // Setting the check while focused runs chkKontract_CheckedChanged, which locks
                    // the columns.
                    chkKontract.Checked = true;
                }
                else
                {
                    // Without a contract the full material list is loaded again and navigation is
                    // allowed.
                    sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                    chkKontract.Checked = false;
                    pRIHODBindingNavigator.Enabled = true;
                }
            }
        }
        private void pRIHODPRODUCTBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // Once the header has a line, including a new one being typed, the contract choice
                // is locked.
                if (pRIHODPRODUCTBindingSource.Current != null)
                {
                    chkKontract.Enabled = false;
                    KONTRACTComboBox.Enabled = false;
                }
                else
                {
                    chkKontract.Enabled = true;
                    if (chkKontract.Checked)
                    {
                        KONTRACTComboBox.Enabled = true;
                    }
                }
            }
        }
        private void SelectChange(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // The grid is usable only after both organisation and supplier are chosen; those
                // two are then locked so they cannot change under existing lines.
                if (cbxOrg.SelectedIndex != -1 && cbxPostavshik.SelectedIndex != -1)
                {
                    cbxOrg.Enabled = false;
                    butAddOrg.Enabled = false;
                    cbxPostavshik.Enabled = false;
                    butAddPost.Enabled = false;
                    dgPrihod.Enabled = true;
                    dgPrihod.BackgroundColor = System.Drawing.Color.AliceBlue;
                }
                else
                {
                    cbxOrg.Enabled = true;
                    butAddOrg.Enabled = true;
                    cbxPostavshik.Enabled = true;
                    butAddPost.Enabled = true;
                    dgPrihod.Enabled = false;
                    dgPrihod.BackgroundColor = System.Drawing.Color.LightGray;
                }
            }
        }
        private void butAddOrg_Click(object sender, EventArgs e)
        {
            // On OK the organisations are reloaded and the choice is cleared; clearing raises
            // SelectChange, which unlocks the selectors and disables the grid.
            using (EditOrg edit = new EditOrg(null))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    oRGTableAdapter.Fill(serviceDataSet.ORG);
                    cbxOrg.SelectedIndex = -1;
                }
            }
        }
        private void butAddPost_Click(object sender, EventArgs e)
        {
            // Works like butAddOrg_Click, for suppliers.
            using (EditPostavshik edit = new EditPostavshik(null))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    pOSTAVSHIKTableAdapter.Fill(serviceDataSet.POSTAVSHIK);
                    cbxPostavshik.SelectedIndex = -1;
                }
            }
        }
        private void dgPrihod_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Every grid data error shows this one message; its wording refers to the blank lines
            // CheckChanges deletes on save.
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }
        private void WorkPrihod_Shown(object sender, EventArgs e)
        {
            // Replays the state handlers in this order for the loaded header: contract first, then
            // whether lines exist, then the check box, then the organisation and supplier locks.
            KONTRACTComboBox_SelectedIndexChanged(sender, e);
            pRIHODPRODUCTBindingSource_CurrentChanged(sender, e);
            chkKontract_CheckedChanged(sender, e);
            SelectChange(sender, e);
        }
        private void dgPrihod_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ContainsFocus)
            {
                // In contract mode a typed quantity is capped at the material's remaining KOL:
                // with 10 left, 12 becomes 10; with nothing or a negative amount left, it becomes
                // 0.
                if (chkKontract.Checked && pRIHODPRODUCTBindingSource.Current!=null)
                {
                    DataRowView drvppc = (DataRowView)pRIHODPRODUCTBindingSource.Current;
                    sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", drvppc["SVOISTVAPRODUCT_ID"]);
                    DataRowView drvsp = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                    if (Convert.ToDecimal(drvppc["KOL"]) > Convert.ToDecimal(drvsp["KOL"]))
                    {
                        if (Convert.ToDecimal(drvsp["KOL"]) > 0)
                        {
                            drvppc["KOL"] = drvsp["KOL"];
                        }
                        else
                        {
                            drvppc["KOL"] = 0;
                        }
                    }
                    // After an edit in contract mode, navigation stays disabled until the contract
                    // is cleared.
                    pRIHODBindingNavigator.Enabled = false;
                }
            }
        }

        private void pRIHODBindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // On moving to another header, the check box follows whether its bound contract
                // shows a selection, and the locks are then recomputed for that header.
                if (KONTRACTComboBox.SelectedIndex != -1)
                {
                    chkKontract.Checked = true;
                }
                else
                {
                    chkKontract.Checked = false;
                }
                SelectChange(sender, e);
            }
        }
    }
}
