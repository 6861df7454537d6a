/*
 * Edits one work order in a ServiceDataSet shared with its dialogs: the order header, its services
 * (RASHOD rows), and each service's material lines (RASHODPRODUCT) and work lines (RASHODWORK).
 * WorkOrder_Load fills the lookup tables and the orders of the dtBeg–dtEnd range, then makes the
 * requested order current or appends a blank one. SelectChange locks organisation, subdivision and
 * client once all three are chosen, and enables loading a ready-made set only while the order has
 * no services. butAddTemplateper_Click copies such a set into service, material and work rows.
 * butOk_Click drops material lines without a property, stamps the user and time on touched orders,
 * hooks RowUpdated handlers and writes everything through tableAdapterManager.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Drawing;


namespace AccountingService
{
    public partial class WorkOrder : Form
    {
        /// <summary>
        /// Used here only to send error reports through SendSupport.
        /// </summary>
        Template temp = new Template();
        /// <summary>
        /// Builds every printed form from the print menu, using the connection string from the
        /// application settings.
        /// </summary>
        private ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.ServiceConnectionString);
        /// <summary>
        /// Date range passed to all four FillByDate calls, so only orders in this range and their
        /// lines are loaded.
        /// </summary>
        private DateTime dtBeg, dtEnd;
        /// <summary>
        /// date is the default DT and DT_CLOSE of a new order; order is the ORDER_ID to open, and
        /// null means create one; user is written to USER_ID whenever an order is created or
        /// stamped.
        /// </summary>
        private Object date, order, user;

        /// <summary>
        /// Only stores the arguments; nothing is read from the database until the Load event runs
        /// WorkOrder_Load.
        /// </summary>
        public WorkOrder(DateTime dtBeg, DateTime dtEnd, Object date, Object order, Object user)
        {
            InitializeComponent();

            this.date = date;
            this.order = order;
            this.user = user;
            this.dtBeg = dtBeg;
            this.dtEnd = dtEnd;
        }

        #region Edit DocForm

        private void WorkOrder_Load(object sender, EventArgs e)
        {
            try
            {
                // Lookup tables are filled first so the grid's combo columns, the header combos
                // and the print lookups can resolve their IDs. The ORG, PODRAZD and CLIENT
                // adapters do not clear before a fill, so the later refills from the add buttons
                // merge into the rows already loaded.
                wORKTableAdapter.Fill(serviceDataSet.WORK);
                cLIENTTableAdapter.Fill(serviceDataSet.CLIENT);
                oRGTableAdapter.Fill(serviceDataSet.ORG);
                pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                pODRAZDTableAdapter.Fill(serviceDataSet.PODRAZD);
                uSERSTableAdapter.Fill(serviceDataSet.USERS);

                tYPETableAdapter.Fill(serviceDataSet.TYPE);
                oRDERPERTableAdapter.Fill(serviceDataSet.ORDERPER);
                tEMPLATEPERTableAdapter.Fill(serviceDataSet.TEMPLATEPER);
                tEMPLATETableAdapter.Fill(serviceDataSet.TEMPLATE);
                tEMPLATEPRODUCTTableAdapter.Fill(serviceDataSet.TEMPLATEPRODUCT);
                tEMPLATEWORKTableAdapter.Fill(serviceDataSet.TEMPLATEWORK);

                // Parents are filled before children (orders, then services, then their material
                // and work lines), matching the relations the binding sources follow.
                oRDERTableAdapter.FillByDate(serviceDataSet.ORDER, dtBeg, dtEnd);
                rASHODTableAdapter.FillByDate(serviceDataSet.RASHOD, dtBeg, dtEnd);
                rASHODPRODUCTTableAdapter.FillByDate(serviceDataSet.RASHODPRODUCT, dtBeg, dtEnd);
                rASHODWORKTableAdapter.FillByDate(serviceDataSet.RASHODWORK, dtBeg, dtEnd);

                // Mono's grid does not follow a relation whose parent list was empty when it was
                // bound: it lets go of the services while the order is chosen.
                dgBlud.DataSource = null;
                if (order != null)
                {
                    oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order);
                }
                else
                {
                    // A blank order is appended and MoveLast makes it current; its DT is still
                    // DBNull, which is what oRDERBindingSource_CurrentChanged tests for.
                    serviceDataSet.ORDER.AddORDERRow(serviceDataSet.ORDER.NewORDERRow());
                    oRDERBindingSource.MoveLast();
                    // Mono does not announce the first row of an empty list as current: give the new row
                    // its defaults and rebind its lines here (on a second announcement both change nothing).
                    oRDERBindingSource_CurrentChanged(this, EventArgs.Empty);
                    oRDERBindingSource.ResetBindings(false);
                }
                dgBlud.DataSource = rASHODBindingSource;
                ComboColumnText.Attach(dgBlud);
                // Set here, not in the designer: Mono sorts a relation's list only once its parent row is current.
                rASHODBindingSource.Sort = "TYPE_ID, NOMER";
                // No ready-made set is selected at start, so butAddTemplateper_Click does nothing
                // until the user picks one.
                cbxOrderper.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // Every caught error follows this pattern: the user is asked, and on OK the
                // message and stack trace go to SendSupport; the form stays open and nothing is
                // rethrown.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// butOk has DialogResult OK, so a modal form closes after this handler returns.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs first so incomplete material lines are gone before the changes are
                // collected: an added line is dropped outright, while a loaded one is marked
                // deleted and removed from the database by UpdateAll.
                CheckChanges();
                // Validate pushes the focused control's value into its binding, and EndEdit ends
                // the pending row edits; until then an edited row keeps its old state and
                // GetChanges in SetChanges would not report it.
                Validate();
                oRDERBindingSource.EndEdit();
                rASHODBindingSource.EndEdit();
                rASHODPRODUCTBindingSource.EndEdit();

                SetChanges();

                // Commits the USER_ID and DT_CHANGE values that SetChanges wrote through
                // DataRowView indexers, which open an edit on the row.
                oRDERBindingSource.EndEdit();
                rASHODBindingSource.EndEdit();
                rASHODPRODUCTBindingSource.EndEdit();

                // Removing before adding keeps one handler per adapter however often Save is
                // clicked; removing a handler that is not attached does nothing.
                oRDERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdatedOrder);
                oRDERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdatedOrder);
                rASHODTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdatedRashod);
                rASHODTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdatedRashod);
                rASHODPRODUCTTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowUpdatedRashodproduct);
                rASHODPRODUCTTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdatedRashodproduct);

                tableAdapterManager.UpdateAll(serviceDataSet);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
        private void CheckChanges()
        {
            // Select with only a filter returns the current rows (unchanged, added and modified),
            // so new and loaded lines without a property are both caught.
            DataRow[] dr = serviceDataSet.RASHODPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL");
            if (dr.Length > 0)
            {
                // dr is a snapshot array, so deleting its rows inside the loop does not shift the
                // indexes.
                for (int i = 0; i < dr.Length; i++)
                    dr[i].Delete();
            }
        }
        /// <summary>
        /// Stamps the current user and time on every order touched: a modified order itself, the
        /// order of a modified or added RASHOD row, and the order above a modified or added
        /// RASHODPRODUCT row. GetChanges returns null when nothing matches; deleted rows are left
        /// out. Each lookup moves oRDERBindingSource, so the last stamped order ends up current.
        /// </summary>
        private void SetChanges()
        {
            //ORDER
            ServiceDataSet.ORDERDataTable changesOrder =
                (ServiceDataSet.ORDERDataTable)serviceDataSet.ORDER.GetChanges(DataRowState.Modified);
            // GetChanges returns a copy, so each changed row is found again by ORDER_ID through
            // oRDERBindingSource and stamped in serviceDataSet itself. Only modified orders are
            // taken here; a new order already got its stamp in oRDERBindingSource_CurrentChanged.
            if (changesOrder != null)
                for (int i = 0; i < changesOrder.Rows.Count; i++)
                {
                    oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", changesOrder.Rows[i]["ORDER_ID"]);
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                }

            //RASHOD
            ServiceDataSet.RASHODDataTable changesRashod = 
                (ServiceDataSet.RASHODDataTable)serviceDataSet.RASHOD.GetChanges(DataRowState.Modified | DataRowState.Added);
            // Services that were added or modified stamp their order; deleted services are not
            // included.
            if (changesRashod != null)
                for (int i = 0; i < changesRashod.Rows.Count; i++)
                {
                    oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", changesRashod.Rows[i]["ORDER_ID"]);
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                }

            //RASHODPRODUCT
            ServiceDataSet.RASHODPRODUCTDataTable changesRashodproduct = 
                (ServiceDataSet.RASHODPRODUCTDataTable)serviceDataSet.RASHODPRODUCT.GetChanges(DataRowState.Modified | DataRowState.Added);
            if (changesRashodproduct != null)
                for (int i = 0; i < changesRashodproduct.Rows.Count; i++)
                {
                    // A material line reaches its order in two steps: first its service by
                    // RASHOD_ID, then that service's ORDER_ID.
                    rASHODBindingSource.Position = rASHODBindingSource.Find("RASHOD_ID", changesRashodproduct.Rows[i]["RASHOD_ID"]);
                    DataRowView rash = (DataRowView)rASHODBindingSource.Current;

                    oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", rash["ORDER_ID"]);
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                }
        }
        /// <summary>
        /// Only inserts are handled: the value from GetIDOrder replaces the row's ORDER_ID, so the
        /// row carries the key the database assigned. Updates and deletes leave the row as it is.
        /// </summary>
        private void OnRowUpdatedOrder(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["ORDER_ID"] = oRDERTableAdapter.GetIDOrder();
        }
        /// <summary>
        /// Same as OnRowUpdatedOrder, for services and RASHOD_ID.
        /// </summary>
        private void OnRowUpdatedRashod(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["RASHOD_ID"] = rASHODTableAdapter.GetIDRashod();
        }
        /// <summary>
        /// Same as OnRowUpdatedOrder, for material lines and RASHODPRODUCT_ID.
        /// </summary>
        private void OnRowUpdatedRashodproduct(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["RASHODPRODUCT_ID"] = rASHODPRODUCTTableAdapter.GetIDRashodproduct();
        }

        private void butAddWork_Click(object sender, EventArgs e)
        {
            // Services may be added only once organisation, subdivision and client are all chosen,
            // because the dialog needs the order and the subdivision.
            if ((cbxOrg.SelectedIndex != -1) && (cbxPodrazd.SelectedIndex != -1) && (cbxClient.SelectedIndex != -1))
            {
                DataRowView row = (DataRowView)oRDERBindingSource.Current;
                AddTemplates dlg = new AddTemplates(serviceDataSet, row["ORDER_ID"], cbxPodrazd.SelectedValue, true);

                // On OK, SelectChange re-checks the lock and the ready-made set controls now that
                // the order may have services. On cancel, RejectChanges undoes every pending
                // change in the shared TEMPLATE table.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    SelectChange(sender, e);
                }
                else
                    serviceDataSet.TEMPLATE.RejectChanges();
            }
            else
                MessageBox.Show("Заполните поля перед добавлением: организация, подразделение, заказчик!", "Внимание!");
          
        }
        private void SelectChange(object sender, EventArgs e)
        {
            // Called from the three header combos, the creation date picker, Shown and
            // butAddWork_Click. Changes raised while the form has no focus, such as those from
            // binding during load, are ignored.
            if (this.ContainsFocus)
                if ((cbxOrg.SelectedIndex != -1) && (cbxPodrazd.SelectedIndex != -1) && (cbxClient.SelectedIndex != -1))
                {
                    // All three chosen: the grid becomes active and the three header choices and
                    // their add buttons are locked.
                    dgBlud.Enabled = true;
                    dgBlud.BackgroundColor = Color.AliceBlue;
                    cbxOrg.Enabled = false;
                    butAddOrg.Enabled = false;
                    cbxPodrazd.Enabled = false;
                    butAddPodrazd.Enabled = false;
                    cbxClient.Enabled = false;
                    butAddClient.Enabled = false;

                    // Commits the chosen values into the order row before the service list is
                    // checked. (ValidateChildren writes them: Mono's EndEdit does not read the
                    // controls, and ResetBindings would put the row's empty values back.)
                    ValidateChildren(ValidationConstraints.None);
                    oRDERBindingSource.EndEdit();
                    oRDERBindingSource.ResetBindings(true);

                    // No current service means the order has no services yet, so a ready-made set
                    // may still be loaded.
                    if (rASHODBindingSource.Current == null)
                    {
                        //новый заказ - загружаем типовые услуги
                        cbxOrderper.Enabled = true;
                        butAddTemplateper.Enabled = true;

                        // Limits the ready-made sets to the chosen organisation and subdivision;
                        // with ORG_ID 3 and PODRAZD_ID 7 the filter reads "ORG_ID = 3 AND
                        // PODRAZD_ID = 7".
                        oRDERPERBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue + " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;

                        // Clears any earlier pick so the user chooses again from the filtered
                        // list.
                        cbxOrderper.SelectedIndex = -1;
                    }
                    else
                    {
                        //существующий - нельзя повторно загружать типовые услуги
                        cbxOrderper.Enabled = false;
                        butAddTemplateper.Enabled = false;
                    }
                }
                else
                {
                    // At least one of the three is empty: the grid is greyed out and the header
                    // choices are unlocked.
                    dgBlud.Enabled = false;
                    dgBlud.BackgroundColor = Color.LightGray;
                    cbxOrg.Enabled = true;
                    butAddOrg.Enabled = true;
                    cbxPodrazd.Enabled = true;
                    butAddPodrazd.Enabled = true;
                    cbxClient.Enabled = true;
                    butAddClient.Enabled = true;

                    cbxOrderper.Enabled = false;
                    butAddTemplateper.Enabled = false;
                }
        }
        private void butDown_Click(object sender, EventArgs e)
        {
            // Needs a current service with a row below it; Position equal to Count - 1 means the
            // last row.
            if ((rASHODBindingSource.Current != null) && (rASHODBindingSource.Position != rASHODBindingSource.Count - 1))
            {
                Object tmp = null;

                // Steps down to read the neighbour and back again, so the same row is current
                // afterwards.
                rASHODBindingSource.MoveNext();
                DataRowView neighbour = (DataRowView)rASHODBindingSource.Current;
                rASHODBindingSource.MovePrevious();
                DataRowView rashod = (DataRowView)rASHODBindingSource.Current;

                // The list is sorted by TYPE_ID then NOMER, so swapping NOMER moves a row only
                // within its own service type. With NOMER 2 and 3 under the same type, the current
                // row takes 3 and sorts below its neighbour. Rows of different types are left as
                // they are.
                if (rashod["TYPE_ID"].ToString() == neighbour["TYPE_ID"].ToString())
                {
                    tmp = rashod["NOMER"];
                    rashod["NOMER"] = neighbour["NOMER"];
                    neighbour["NOMER"] = tmp;
                    rASHODBindingSource.EndEdit();
                }
            }
        }
        private void butUp_Click(object sender, EventArgs e)
        {
            // Mirror of butDown_Click: needs a row above the current one, and swaps NOMER with it
            // only when both have the same TYPE_ID.
            if ((rASHODBindingSource.Current != null) && (rASHODBindingSource.Position != 0))
            {
                Object tmp = null;

                rASHODBindingSource.MovePrevious();
                DataRowView neighbour = (DataRowView)rASHODBindingSource.Current;
                rASHODBindingSource.MoveNext();
                DataRowView rashod = (DataRowView)rASHODBindingSource.Current;

                if (rashod["TYPE_ID"].ToString() == neighbour["TYPE_ID"].ToString())
                {
                    tmp = rashod["NOMER"];
                    rashod["NOMER"] = neighbour["NOMER"];
                    neighbour["NOMER"] = tmp;
                    rASHODBindingSource.EndEdit();
                }
            }
        }
        private void butDelWork_Click(object sender, EventArgs e)
        {
            if (rASHODBindingSource.Current != null)
            {
                // Removes the service row from the data set; a row added since loading disappears
                // entirely, while a loaded one is deleted in the database at the next save.
                rASHODBindingSource.RemoveCurrent();
            }
        }
        private void oRDERBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (oRDERBindingSource.Current != null)
            {
                DataRowView row = (DataRowView)oRDERBindingSource.Current;
                // DBNull in DT marks a row that has not been initialised yet; loaded orders with a
                // date are left as they are. The form's date fills both the creation and
                // completion dates.
                if (row["DT"] is DBNull)
                {
                    row["DT"] = date;
                    row["DT_CLOSE"] = date;
                    row["USER_ID"] = user;
                    row["DT_CHANGE"] = DateTime.Now;
                    // Commits the defaults so they are the row's values and not a pending edit.
                    oRDERBindingSource.EndEdit();
                }
            }
        }
        private void butEditWork_Click(object sender, EventArgs e)
        {
            try
            {
                if (rASHODBindingSource.Current != null)
                {
                    DataRowView drvRashod = (DataRowView)rASHODBindingSource.Current;
                    // The dialog gets the shared data set with the service's order and service
                    // keys.
                    WorkEditTemplate wt = new WorkEditTemplate(serviceDataSet, drvRashod["ORDER_ID"], drvRashod["RASHOD_ID"]);

                    if (wt.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the pending edits in the three lists are committed so they count
                        // as changes at the next save; on cancel nothing is done here.
                        rASHODBindingSource.EndEdit();
                        rASHODPRODUCTBindingSource.EndEdit();
                        rASHODWORKBindingSource.EndEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Mono forgets the relation of the material and work lines when no service was current
        /// as the form was built; they are bound again once a service row is current.
        /// </summary>
        private void RebindLines()
        {
            // A DataView list means the relation binding is already in place, so there is nothing
            // to redo.
            if (rASHODPRODUCTBindingSource.List is DataView)
                return;
            // The source is cleared before the member is set, then restored, so each list is
            // resolved again from the current service.
            rASHODPRODUCTBindingSource.DataSource = null;
            rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
            rASHODPRODUCTBindingSource.DataSource = rASHODBindingSource;
            rASHODWORKBindingSource.DataSource = null;
            rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
            rASHODWORKBindingSource.DataSource = rASHODBindingSource;
        }

        private void butAddTemplateper_Click(object sender, EventArgs e)
        {
            // Needs a chosen set that has at least one line; tEMPLATEPERBindingSource lists the
            // lines of the set selected in cbxOrderper.
            if ((cbxOrderper.SelectedIndex != -1) && (tEMPLATEPERBindingSource.Current != null))
            {
                // Each set line becomes one service, and each of its template's material and work
                // lines becomes one line of that service. A set of 2 lines whose templates have 3
                // materials and 2 works each gives 2 services, 6 material lines and 4 work lines.
                for (int i = 0; i < tEMPLATEPERBindingSource.Count; i++)
                {
                    tEMPLATEPERBindingSource.Position = i;
                    DataRowView rowTempPer = (DataRowView)tEMPLATEPERBindingSource.Current;

                    // The service is added through the current order's relation list, so it
                    // belongs to the order now open.
                    DataRowView rowRashod = (DataRowView)rASHODBindingSource.AddNew();
                    rowRashod["TYPE_ID"] = rowTempPer["TYPE_ID"];
                    rowRashod["TEMPLATE_ID"] = rowTempPer["TEMPLATE_ID"];
                    rowRashod["COUNT"] = rowTempPer["COUNT"];
                    rowRashod["NUM"] = rowTempPer["NUM"];
                    rowRashod["NOMER"] = rowTempPer["NOMER"];
                    // Each new row is committed through its own view: under Mono, AddNew does not make
                    // it current once the list has rows, so the binding source's EndEdit misses it.
                    rowRashod.EndEdit();
                    // Runs after the first service exists, so the material and work lists can
                    // follow it.
                    RebindLines();

                    // Making the template current drives the child lists
                    // tEMPLATEPRODUCTBindingSource and tEMPLATEWORKBindingSource, which the loops
                    // below read.
                    tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", rowTempPer["TEMPLATE_ID"]);

                    // No current entry means the template has no material lines.
                    if (tEMPLATEPRODUCTBindingSource.Current != null)
                    {
                        for (int j = 0; j < tEMPLATEPRODUCTBindingSource.Count; j++)
                        {
                            tEMPLATEPRODUCTBindingSource.Position = j;
                            DataRowView rowTempPr = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;

                            sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", rowTempPr["SVOISTVAPRODUCT_ID"]);
                            DataRowView sv = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;

                            eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", sv["EDIZM_ID"]);

                            DataRowView rowRashodPr = (DataRowView)rASHODPRODUCTBindingSource.AddNew();
                            // Uses the service's local RASHOD_ID; after the service is inserted,
                            // OnRowUpdatedRashod replaces it with the database key.
                            rowRashodPr["RASHOD_ID"] = rowRashod["RASHOD_ID"];
                            rowRashodPr["SVOISTVAPRODUCT_ID"] = rowTempPr["SVOISTVAPRODUCT_ID"];
                            rowRashodPr["KOL"] = rowTempPr["KOL"];
                            rowRashodPr["KOLF"] = rowTempPr["KOLF"];
                            rowRashodPr.EndEdit();
                        }
                    }

                    // A template without work lines has Count 0, so this loop is skipped.
                    for (int j = 0; j < tEMPLATEWORKBindingSource.Count; j++)
                    {
                        tEMPLATEWORKBindingSource.Position = j;
                        DataRowView rowTempWork = (DataRowView)tEMPLATEWORKBindingSource.Current;

                        DataRowView rowRashodWork = (DataRowView)rASHODWORKBindingSource.AddNew();
                        rowRashodWork["RASHOD_ID"] = rowRashod["RASHOD_ID"];
                        rowRashodWork["WORK_ID"] = rowTempWork["WORK_ID"];
                        rowRashodWork["KOL"] = rowTempWork["KOL"];
                        rowRashodWork["CEN"] = rowTempWork["CEN"];
                        rowRashodWork["SUMMA"] = rowTempWork["SUMMA"];
                        rowRashodWork.EndEdit();
                    }
                }
            }  
        }
        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg dlg = new EditOrg(null))
            {
                // On OK the ORG table is refilled to pick up the new entry. Setting SelectedIndex
                // to -1 raises SelectChange, which unlocks the header because no organisation is
                // chosen.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    oRGTableAdapter.Fill(serviceDataSet.ORG);
                    cbxOrg.SelectedIndex = -1;
                }
            }
        }
        private void butAddClient_Click(object sender, EventArgs e)
        {
            using (EditClient dlg = new EditClient(null))
            {
                // Same as butAddOrg_Click, for clients.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    cLIENTTableAdapter.Fill(serviceDataSet.CLIENT);
                    cbxClient.SelectedIndex = -1;
                }
            }
        }
        private void butAddPodrazd_Click(object sender, EventArgs e)
        {
            using (EditPodrazd dlg = new EditPodrazd(null))
            {
                // Same as butAddOrg_Click, for subdivisions.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    pODRAZDTableAdapter.Fill(serviceDataSet.PODRAZD);
                    cbxPodrazd.SelectedIndex = -1;
                }
            }
        }
        /// <summary>
        /// Keeps the ready-made set controls enabled only while the order has no services: adding
        /// the first service disables them, and removing the last one enables them again.
        /// </summary>
        private void rASHODBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
                if ((cbxOrg.SelectedIndex != -1) && (cbxPodrazd.SelectedIndex != -1) && (cbxClient.SelectedIndex != -1))
                    if (rASHODBindingSource.Current != null)
                    {
                        cbxOrderper.Enabled = false;
                        butAddTemplateper.Enabled = false;
                    }
                    else
                    {
                        cbxOrderper.Enabled = true;
                        butAddTemplateper.Enabled = true;
                    }
        }
        private void WorkOrder_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control. KeyData
            // includes modifiers, so Shift+F3 or Ctrl+F4 match nothing.
            switch (e.KeyData)
            {
                case Keys.F3: butAddWork_Click(sender, e); break;
                case Keys.F4: butEditWork_Click(sender, e); break;
                // Delete removes a service only from the service list, not while text is typed elsewhere.
                case Keys.Delete: if (ActiveControl == dgBlud) butDelWork_Click(sender, e); break;
            }
        }

        #endregion

        #region Печать документов

        private void butPrint_Click(object sender, EventArgs e)
        {
            butPrint.BackColor = Color.LightGreen;
            // Opens the print menu right under the button; cmPrint_Closed restores the colour.
            butPrint.ContextMenuStrip.Show(butPrint, new Point(0, butPrint.Height));
        }
        private void cmPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            butPrint.BackColor = Color.AliceBlue;
        }
        private void составЗаказаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;
                    // Passes the order's date and key with the displayed organisation and
                    // subdivision names.
                    call.SostavOrders(Convert.ToDateTime(row["DT"]), row["ORDER_ID"], null, null, cbxOrg.Text, cbxPodrazd.Text);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
        private void технологическаяКартаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rASHODBindingSource.Current != null)
            {
                DataRowView row = (DataRowView)rASHODBindingSource.Current;

                // Looks up the service's template to pass its TITLE, TEHKARTA and NUM with the
                // template key.
                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", row["TEMPLATE_ID"]);
                DataRowView tm = (DataRowView)tEMPLATEBindingSource.Current;

                call.TehKartaTemplate(row["TEMPLATE_ID"], cbxPodrazd.Text, tm["TITLE"], tm["TEHKARTA"], tm["NUM"]);
            }
        }
        private void технологическаяКартаЗаказToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rASHODBindingSource.Current != null)
            {
                DataRowView row = (DataRowView)rASHODBindingSource.Current;

                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", row["TEMPLATE_ID"]);
                DataRowView tm = (DataRowView)tEMPLATEBindingSource.Current;

                // Same lookup as the previous item, but the report is keyed by the service's
                // RASHOD_ID rather than its template.
                call.TehKartaOrder(row["RASHOD_ID"], cbxPodrazd.Text, tm["TITLE"], tm["TEHKARTA"], tm["NUM"]);
            }
        }
        private void накладнаяНаВыдачуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Requires a current service, but the report itself is built from the current order
            // and the header combos.
            if (rASHODBindingSource.Current != null)
            {
                DataRowView row = (DataRowView)oRDERBindingSource.Current;
                call.NaklGif(Convert.ToDateTime(row["DT"]), row["ORDER_ID"], cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue, null, cbxOrg.Text, cbxClient.Text, cbxPodrazd.Text);
            }
        }
        private void накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;

                    // Positions the lookup lists on the order's organisation, client and
                    // subdivision so their titles can be passed to the report.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", row["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", row["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", row["PODRAZD_ID"]);
                    DataRowView rowOrg = (DataRowView)oRGBindingSource.Current;
                    DataRowView rowClient = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView rowPodrazd = (DataRowView)pODRAZDBindingSource.Current;

                    call.NaklGifOrder(row["ORDER_ID"], null, row["DT"], rowOrg["TITLE"], rowClient["TITLE"], rowPodrazd["TITLE"],
                                      row["SUMMA"], row["DT_CLOSE"], row["COMMENT"]);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
        #endregion

        private void dgBlud_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on a grid row does the same as the edit button.
            butEditWork_Click(sender, e);
        }
        private void WorkOrder_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible and focused, so an opened order with all three header
            // fields already set is locked at once.
            SelectChange(sender, e);
        }
    }
}
