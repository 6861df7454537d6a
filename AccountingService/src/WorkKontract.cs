/*
 * An editing form for supply contracts and their line items, all held in one ServiceDataSet. Load
 * fills the lookup tables, all contracts and the lines returned by FillByDate for dtBeg and dtEnd,
 * then either moves to the requested contract or appends a new one. Editing a grid cell fills in
 * price or amount for that line and refreshes the header total; choosing both organization and
 * supplier locks those pickers, and the grid is enabled only when CheckKontract returns 0. Save
 * drops lines without a material, recomputes the total, stamps editor and change time on touched
 * contracts, and writes both tables through tableAdapterManager. The ContainsFocus guards mean the
 * total and lock logic run only while the form holds focus.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;



namespace AccountingService
{
    public partial class WorkKontract : Form
    {
        /// <summary>
        /// Start and end values passed to FillByDate, which chooses the line items loaded for every
        /// contract.
        /// </summary>
        private DateTime dtBeg;
        private DateTime dtEnd;
        /// <summary>
        /// Written into DT of any contract row whose DT is still null, which is how a new contract
        /// is recognised.
        /// </summary>
        private object date;
        /// <summary>
        /// KONTRACT_ID of the contract to open; null makes Load append a new contract instead.
        /// </summary>
        private object kontract;
        /// <summary>
        /// Stored in USER_ID on new contracts and on every contract stamped during save.
        /// </summary>
        private object user;

        /// <summary>
        /// Used here only to send an error's message and stack trace when the user agrees.
        /// </summary>
        private Template temp = new Template();

        public WorkKontract(DateTime dtBeg, DateTime dtEnd, object date, object kontract, object user)
        {
            InitializeComponent();

            this.date = date;
            this.kontract = kontract;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        private void WorkKontract_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookup tables are filled before the contracts so the bound combo boxes and the
                // material column have rows to resolve titles from when contract rows arrive.
                pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                uSERSTableAdapter.Fill(serviceDataSet.USERS);
                // This adapter and the ORG one have ClearBeforeFill false, so the table is not
                // emptied before filling; the add buttons rely on the same refill.
                pOSTAVSHIKTableAdapter.Fill(serviceDataSet.POSTAVSHIK);
                oRGTableAdapter.Fill(serviceDataSet.ORG);
                sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                
                kONTRACTTableAdapter.Fill(serviceDataSet.KONTRACT);
                kONTRACTPRODUCTTableAdapter.FillByDate(serviceDataSet.KONTRACTPRODUCT, dtBeg, dtEnd);


                // Mono's grid fails ("list position") when the lines under its new-row line are
                // swapped for another contract's: it lets go of them while the contract is chosen.
                dgKontract.DataSource = null;
                if (kontract != null)
                {
                    // Moving the position raises CurrentChanged, which runs defaults and the lock
                    // check for the chosen contract.
                    kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", kontract);
                }
                else
                {
                    // The new row has a null DT, so kONTRACTBindingSource_CurrentChanged treats it
                    // as new and fills its defaults.
                    serviceDataSet.KONTRACT.AddKONTRACTRow(serviceDataSet.KONTRACT.NewKONTRACTRow());
                    kONTRACTBindingSource.MoveLast();
                    // Mono does not announce the first row of an empty list as current: give the new row
                    // its defaults and rebind its lines here (on a second announcement both change nothing).
                    kONTRACTBindingSource_CurrentChanged(this, EventArgs.Empty);
                    // Refreshes the header controls so they show the defaults just written into
                    // the row.
                    kONTRACTBindingSource.ResetBindings(false);
                }
                // Rebound only now, so the grid sees the lines of the contract already chosen
                // through the FK_KONTRACTPRODUCT_KONTRACT relation.
                dgKontract.DataSource = kONTRACTPRODUCTBindingSource;
                ComboColumnText.Attach(dgKontract);
            }
            catch (Exception ex)
            {
                // Any failure while loading leaves the form open; the user may choose to report
                // it.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters. Lines without a material are dropped first, so they are not part
                // of the total. Pending edits are then committed, so that GetChanges in SetChanges
                // sees them as Modified.
                // A line still being typed into the grid is only a pending new row until it is ended:
                // end it first, or a line without a material would escape CheckChanges and be saved.
                kONTRACTPRODUCTBindingSource.EndEdit();
                CheckChanges();
                GetAllSumma();

                // ValidateChildren, not Validate: Mono leaves Validate undone and its EndEdit does not read
                // the controls, so the total set above in sUMMANumericUpDown would never reach the row.
                ValidateChildren(ValidationConstraints.None);
                kONTRACTBindingSource.EndEdit();
                kONTRACTPRODUCTBindingSource.EndEdit();

                // The stamps written here are edits through kONTRACTBindingSource, so the EndEdit
                // calls after it commit them before UpdateAll reads the rows.
                SetChanges();
                kONTRACTBindingSource.EndEdit();
                kONTRACTPRODUCTBindingSource.EndEdit();


                // The handler must be attached before UpdateAll so it sees the inserts. It runs
                // for each inserted contract and writes the value returned by GetIDKontract into
                // that row's KONTRACT_ID. An earlier click's subscription is removed first.
                kONTRACTTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                kONTRACTTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
                // Only the KONTRACT and KONTRACTPRODUCT adapters are set on the manager, so only
                // those two tables are written, inserts first, then updates, then deletes.
                tableAdapterManager.UpdateAll(serviceDataSet);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        private void CheckChanges()
        {
            // Scans lines of every loaded contract, not only the current one; Delete removes an
            // added row outright and marks a stored row Deleted so UpdateAll removes it.
            DataRow[] dr = serviceDataSet.KONTRACTPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL");
            if (dr.Length > 0)
            {
                int i;
                for (i = 0; i < dr.Length; i++)
                {
                    dr[i].Delete();
                }
            }
        }

        private void SetChanges()
        {
            // GetChanges returns a copy and null when nothing is Modified, so each changed
            // contract is found again by KONTRACT_ID in the live list and stamped there; with
            // contracts 4 and 7 modified, both get stamped and the position is left on 7.
            ServiceDataSet.KONTRACTDataTable dtKONTRACT = (ServiceDataSet.KONTRACTDataTable)serviceDataSet.KONTRACT.GetChanges(DataRowState.Modified);
            if (dtKONTRACT != null)
            {
                int i;
                DataRowView dvKONTRACT;
                for (i = 0; i < dtKONTRACT.Rows.Count; i++)
                {
                    kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", dtKONTRACT.Rows[i]["KONTRACT_ID"]);
                    dvKONTRACT = (DataRowView)kONTRACTBindingSource.Current;

                    dvKONTRACT["USER_ID"] = user;
                    dvKONTRACT["DT_CHANGE"] = DateTime.Now;
                }
            }

            // Deleted lines are not in this set, so removing a line alone does not stamp its
            // contract.
            ServiceDataSet.KONTRACTPRODUCTDataTable dtKONTRACTPRODUCT = (ServiceDataSet.KONTRACTPRODUCTDataTable)serviceDataSet.KONTRACTPRODUCT.GetChanges(DataRowState.Modified | DataRowState.Added);
            if (dtKONTRACTPRODUCT != null)
            {
                int i;
                DataRowView dvKONTRACT;
                for (i = 0; i < dtKONTRACTPRODUCT.Rows.Count; i++)
                {
                    // For a modified or added line item, the stamp goes on its parent contract, not
                    // on the line itself.
                    kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", dtKONTRACTPRODUCT.Rows[i]["KONTRACT_ID"]);
                    dvKONTRACT = (DataRowView)kONTRACTBindingSource.Current;

                    dvKONTRACT["USER_ID"] = user;
                    dvKONTRACT["DT_CHANGE"] = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Attached to the contract adapter only; e.Row is the live row, so the key written here
        /// stays in the dataset.
        /// </summary>
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // Updates and deletes keep their key; only an inserted contract receives the value
                // from GetIDKontract.
                e.Row["KONTRACT_ID"] = kONTRACTTableAdapter.GetIDKontract();
            }
        }

        /// <summary>
        /// Runs only for a line with both KOL and a material. If CEN and SUMMA are both 0, the
        /// material's catalogue price is copied (KOL 2.5, price 40 gives SUMMA 100); else a
        /// non-zero CEN sets SUMMA = KOL × CEN, replacing any typed SUMMA (3 × 12.50 = 37.50); else
        /// SUMMA with non-zero KOL gives CEN = SUMMA / KOL (90 / 4 = 22.5).
        /// </summary>
        private void dgKontract_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Validation raised while the form does not hold focus changes nothing.
            if (this.ContainsFocus && kONTRACTPRODUCTBindingSource.Current != null)
            {
                DataRowView dvKONTRACTPRODUCT = (DataRowView)kONTRACTPRODUCTBindingSource.Current;

                if (!Convert.IsDBNull(dvKONTRACTPRODUCT["KOL"]) && !Convert.IsDBNull(dvKONTRACTPRODUCT["SVOISTVAPRODUCT_ID"]))
                {
                    if (Convert.ToDecimal(dvKONTRACTPRODUCT["CEN"]) == 0 && Convert.ToDecimal(dvKONTRACTPRODUCT["SUMMA"]) == 0)
                    {
                        // Moves the position of the material list so Current is the line's
                        // material.
                        sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", dvKONTRACTPRODUCT["SVOISTVAPRODUCT_ID"]);
                        DataRowView dvSVOISTVAPRODUCT = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;

                        if (!Convert.IsDBNull(dvSVOISTVAPRODUCT["CEN"]))
                        {
                            dvKONTRACTPRODUCT["CEN"] = dvSVOISTVAPRODUCT["CEN"];
                            dvKONTRACTPRODUCT["SUMMA"] = Convert.ToDecimal(dvKONTRACTPRODUCT["KOL"]) * Convert.ToDecimal(dvSVOISTVAPRODUCT["CEN"]);
                        }
                    }
                    else if (Convert.ToDecimal(dvKONTRACTPRODUCT["CEN"]) != 0)
                    {
                        dvKONTRACTPRODUCT["SUMMA"] = Convert.ToDecimal(dvKONTRACTPRODUCT["KOL"]) * Convert.ToDecimal(dvKONTRACTPRODUCT["CEN"]);
                    }
                    else if (Convert.ToDecimal(dvKONTRACTPRODUCT["SUMMA"]) != 0 && Convert.ToDecimal(dvKONTRACTPRODUCT["KOL"]) != 0)
                    {
                        dvKONTRACTPRODUCT["CEN"] = Convert.ToDecimal(dvKONTRACTPRODUCT["SUMMA"]) / Convert.ToDecimal(dvKONTRACTPRODUCT["KOL"]);
                    }

                    // The new line amount is folded into the header total before both edits are
                    // committed.
                    GetAllSumma();

                    kONTRACTPRODUCTBindingSource.EndEdit();
                    kONTRACTBindingSource.EndEdit();
                }
            }
        }

        private void GetAllSumma()
        {
            // Without focus the shown total is left as it was.
            if (this.ContainsFocus)
            {
                // Sums SUMMA by stepping the line binding source, which holds only the current
                // contract's lines; lines of 100, 37.50 and null give 137.50. A line whose read or
                // addition throws is skipped.
                sUMMANumericUpDown.Value = 0;
                int oldline = 0;
                oldline = kONTRACTPRODUCTBindingSource.Position;
                for (int i = 0; i < kONTRACTPRODUCTBindingSource.Count; i++)
                {
                    try
                    {
                        kONTRACTPRODUCTBindingSource.Position = i;
                        DataRowView dvKONTRACTPRODUCT = (DataRowView)kONTRACTPRODUCTBindingSource.Current;

                        if (!Convert.IsDBNull(dvKONTRACTPRODUCT["SUMMA"]))
                        {
                            sUMMANumericUpDown.Value += Convert.ToDecimal(dvKONTRACTPRODUCT["SUMMA"]);
                        }
                    }
                    catch
                    { }
                }
                // Restores the line the user had selected, which the loop moved away from.
                kONTRACTPRODUCTBindingSource.Position = oldline;
            }
        }

        /// <summary>
        /// A null DT marks a row not yet given defaults; such a row receives date, SUMMA 0, the
        /// user and the current time, and the edit is committed at once.
        /// </summary>
        private void kONTRACTBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (kONTRACTBindingSource.Current != null)
            {
                DataRowView dvKONTRACT = (DataRowView)kONTRACTBindingSource.Current;
                if (Convert.IsDBNull(dvKONTRACT["DT"]))
                {
                    dvKONTRACT["DT"] = date;
                    dvKONTRACT["SUMMA"] = 0;
                    dvKONTRACT["USER_ID"] = user;
                    dvKONTRACT["DT_CHANGE"] = DateTime.Now;

                    kONTRACTBindingSource.EndEdit();
                }

                // Every change of contract also re-evaluates which pickers are locked and whether
                // the grid is editable.
                SelectChange(sender, e);
            }
        }

        /// <summary>
        /// Wired to both combo boxes, the creation date picker, Shown and CurrentChanged. With
        /// organization and supplier both chosen the pickers lock and the grid is enabled only if
        /// CheckKontract for this KONTRACT_ID returns 0; otherwise the pickers unlock and the grid
        /// is disabled and greyed.
        /// </summary>
        private void SelectChange(Object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {

                if (cbxOrg.SelectedIndex != -1 && cbxPostavshik.SelectedIndex != -1)
                {
                    cbxOrg.Enabled = false;
                    butAddOrg.Enabled = false;
                    cbxPostavshik.Enabled = false;
                    butAddPost.Enabled = false;

                    //Проверка использования записи
                    DataRowView dvKONTRACT = (DataRowView)kONTRACTBindingSource.Current;
                    if (kONTRACTTableAdapter.CheckKontract(Convert.ToInt32(dvKONTRACT["KONTRACT_ID"])) == 0)
                    {
                        dgKontract.Enabled = true;
                        dgKontract.BackgroundColor = Color.AliceBlue;
                    }
                    else
                    {
                        dgKontract.Enabled = false;
                        dgKontract.BackgroundColor = Color.LightGray;
                    }
                }
                else
                {
                    cbxOrg.Enabled = true;
                    butAddOrg.Enabled = true;
                    cbxPostavshik.Enabled = true;
                    butAddPost.Enabled = true;
                    dgKontract.Enabled = false;
                    dgKontract.BackgroundColor = Color.LightGray;
                }
            }
        }

        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg frmEditOrg = new EditOrg(null))
            {
                if (frmEditOrg.ShowDialog() == DialogResult.OK)
                {
                    // Reloads organizations so the one just added appears; clearing the selection
                    // raises SelectChange, which then finds no organization chosen.
                    oRGTableAdapter.Fill(serviceDataSet.ORG);
                    cbxOrg.SelectedIndex = -1;
                }
            }
        }

        private void butAddPost_Click(object sender, EventArgs e)
        {
            using (EditPostavshik frmEditPostavshik = new EditPostavshik(null))
            {
                if (frmEditPostavshik.ShowDialog() == DialogResult.OK)
                {
                    // Same as for organizations: reload suppliers, then clear the choice.
                    pOSTAVSHIKTableAdapter.Fill(serviceDataSet.POSTAVSHIK);
                    cbxPostavshik.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Handling DataError replaces the grid's own error dialog; every data error, whatever its
        /// cause, shows this one warning.
        /// </summary>
        private void dgKontract_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        /// <summary>
        /// Shown comes after Load, once the form can hold focus, so the ContainsFocus guard in
        /// SelectChange can pass and the initial lock state is applied.
        /// </summary>
        private void WorkKontract_Shown(object sender, EventArgs e)
        {
            SelectChange(sender, e);
        }
    }
}
