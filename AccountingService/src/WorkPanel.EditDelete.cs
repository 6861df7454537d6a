/*
 * Handles the edit, delete, copy, chart and closing actions of the main work form. The selected
 * tab and the selector buttons painted Gold decide what is done. Edit and delete take the current
 * row of the matching BindingSource. They either open a modal editor with the row's id, or remove
 * the row and send the change through the table adapter. They then reload tables from the database
 * into the shared serviceDataSet. Wherever PRIHOD is reloaded it is cleared first and KONTRACT is
 * filled before it, and errors are offered to temp.SendSupport as message and stack trace.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace AccountingService
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Opens the editor for the current row of each table whose selector button is Gold on the
        /// selected tab. The Gold checks are independent, so several Gold buttons would open their
        /// editors one after another. The tab's edit button is YellowGreen while dialogs run and
        /// White again when the case ends. After an OK result the affected tables are reloaded and
        /// the grid is moved back to the edited row by its id.
        /// </summary>
        private void butEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 holds the dated document tables, 2 the tables whose editors take only an
                // id, and 3 the eight tables from ORG to WORK. Index 1 and any other index match
                // no case, so the handler does nothing there.
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        butKorWork.BackColor = Color.YellowGreen;
                        // Current is null when the bound list is empty, so an empty grid skips the
                        // editor instead of failing on the DataRowView cast.
                        if (butOrder.BackColor == Color.Gold && oRDERBindingSource.Current != null)
                        {
                            // The id stays an object and goes unchanged to the dialog and later to
                            // Find, so no conversion to a numeric type is needed here.
                            Object order_id = ((DataRowView)(this.oRDERBindingSource.Current))["ORDER_ID"];
                            // Editors of this tab also get the period bounds, the user, and the
                            // current date with its time part cut off by .Date.
                            WorkOrder wrkResult = new WorkOrder(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, order_id, user);
                            if (wrkResult.ShowDialog() == DialogResult.OK)
                            {
                                // Reloads ORG, POSTAVSHIK, CLIENT, PODRAZD and TYPE before the
                                // order table; EDIZM, PRODUCT and WORK are not reloaded by this
                                // branch.
                                RefreshDictionary();
                                // FillByDate loads only orders of the dtBeg to dtEnd period. If
                                // the edit moved the order's date outside that period, the row is
                                // not loaded and Find below returns -1.
                                oRDERTableAdapter.FillByDate(serviceDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                                // Find searches the refilled list for the saved id: if ORDER_ID 42
                                // is now at index 7, it returns 7 and the grid returns to the
                                // edited row rather than to the first one.
                                oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order_id);
                            }
                            // Disposed explicitly because a form shown with ShowDialog is only
                            // hidden, not disposed, when it closes.
                            wrkResult.Dispose();
                        }
                        if (butPrihod.BackColor == Color.Gold && pRIHODBindingSource.Current != null)
                        {
                            Object prihod_id = ((DataRowView)(this.pRIHODBindingSource.Current))["PRIHOD_ID"];
                            WorkPrihod wrkResult = new WorkPrihod(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, prihod_id, user);
                            if (wrkResult.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // PRIHOD is emptied before KONTRACT is refilled, and KONTRACT is
                                // loaded before PRIHOD. The contract branch, the PRIHOD delete and
                                // RefreshData keep the same order, so keep it when changing any of
                                // them.
                                this.serviceDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(serviceDataSet.KONTRACT);
                                pRIHODTableAdapter.FillByDate(serviceDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                // In this tab only the PRIHOD branch also reloads SVOISTVAPRODUCT.
                                sVOISTVAPRODUCTTableAdapter.Fill(this.serviceDataSet.SVOISTVAPRODUCT);
                                pRIHODBindingSource.Position = pRIHODBindingSource.Find("PRIHOD_ID", prihod_id);
                            }
                            wrkResult.Dispose();
                        }
                        if (butKontract.BackColor == Color.Gold && kONTRACTBindingSource.Current != null)
                        {
                            Object kontract_id = ((DataRowView)(this.kONTRACTBindingSource.Current))["KONTRACT_ID"];
                            WorkKontract wrkResult = new WorkKontract(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, kontract_id, user);
                            if (wrkResult.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // Editing a contract reloads PRIHOD as well, in the same
                                // clear-then-fill order, but does not reload SVOISTVAPRODUCT.
                                this.serviceDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(serviceDataSet.KONTRACT);
                                pRIHODTableAdapter.FillByDate(serviceDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                kONTRACTBindingSource.Position = kONTRACTBindingSource.Find("KONTRACT_ID", kontract_id);
                            }
                            wrkResult.Dispose();
                        }
                        // Only INVENTORY is reloaded by period here; the other dated tables keep
                        // what they held.
                        if (butInv.BackColor == Color.Gold && iNVENTORYBindingSource.Current != null)
                        {
                            Object inventory_id = ((DataRowView)(this.iNVENTORYBindingSource.Current))["INVENTORY_ID"];
                            WorkInventory wrkResult = new WorkInventory(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, inventory_id, user);
                            if (wrkResult.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                iNVENTORYTableAdapter.FillByDate(serviceDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                                iNVENTORYBindingSource.Position = iNVENTORYBindingSource.Find("INVENTORY_ID", inventory_id);
                            }
                            wrkResult.Dispose();
                        }
                        // Runs only when no exception occurred; otherwise the catch below resets
                        // the button.
                        butKorWork.BackColor = Color.White;
                        break;
                    case 2:
                        // Editors of this tab take only the id, with no period or user, and are
                        // disposed explicitly as in tab 0.
                        butKorSvt.BackColor = Color.YellowGreen;
                        if (butSvtProd.BackColor == Color.Gold && sVOISTVAPRODUCTBindingSource.Current != null)
                        {
                            Object svStID = ((DataRowView)(this.sVOISTVAPRODUCTBindingSource.Current))["SVOISTVAPRODUCT_ID"];
                            EditSvtProd edResult = new EditSvtProd(svStID);
                            if (edResult.ShowDialog() == DialogResult.OK)
                            {
                                // After a SVOISTVAPRODUCT edit, PRODUCT and EDIZM are refilled
                                // before it. RefreshDictionary is not called in this branch,
                                // unlike the template and orderper branches below.
                                pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                                eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                                sVOISTVAPRODUCTTableAdapter.Fill(this.serviceDataSet.SVOISTVAPRODUCT);
                                sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", svStID);
                            }
                            edResult.Dispose();
                        }
                        if (butTemplate.BackColor == Color.Gold && tEMPLATEBindingSource.Current != null)
                        {
                            Object template_id = ((DataRowView)(this.tEMPLATEBindingSource.Current))["TEMPLATE_ID"];
                            EditTemplate edResult = new EditTemplate(template_id);
                            if (edResult.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // The template and orderper branches call RefreshDictionary first
                                // and then reload only their own table.
                                tEMPLATETableAdapter.Fill(serviceDataSet.TEMPLATE);
                                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", template_id);
                            }
                            edResult.Dispose();
                        }
                        if (butOrderper.BackColor == Color.Gold && oRDERPERBindingSource.Current != null)
                        {
                            Object orderP_id = ((DataRowView)(this.oRDERPERBindingSource.Current))["ORDERPER_ID"];
                            EditOrderper edResult = new EditOrderper(orderP_id);
                            if (edResult.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                oRDERPERTableAdapter.Fill(serviceDataSet.ORDERPER);
                                oRDERPERBindingSource.Position = oRDERPERBindingSource.Find("ORDERPER_ID", orderP_id);
                            }
                            edResult.Dispose();
                        }
                        butKorSvt.BackColor = Color.White;
                        break;
                    case 3:
                        {
                            butKorSpr.BackColor = Color.YellowGreen;
                            if (butOrg.BackColor == Color.Gold && oRGBindingSource.Current != null)
                            {
                                Object org_id = ((DataRowView)(this.oRGBindingSource.Current))["ORG_ID"];
                                // The using block disposes the dialog whenever the block is left,
                                // including when the reload inside it throws.
                                using (EditOrg edResult = new EditOrg(org_id))
                                {
                                    if (edResult.ShowDialog() == DialogResult.OK)
                                    {
                                        // In this tab only the edited table is reloaded;
                                        // RefreshDictionary is not called, so other tables keep
                                        // their loaded rows.
                                        oRGTableAdapter.Fill(serviceDataSet.ORG);
                                        oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", org_id);
                                    }
                                }
                            }
                            if (butPostavshik.BackColor == Color.Gold && pOSTAVSHIKBindingSource.Current != null)
                            {
                                Object post_id = ((DataRowView)(this.pOSTAVSHIKBindingSource.Current))["POSTAVSHIK_ID"];
                                using (EditPostavshik edResult = new EditPostavshik(post_id))
                                {
                                    if (edResult.ShowDialog() == DialogResult.OK)
                                    {
                                        pOSTAVSHIKTableAdapter.Fill(serviceDataSet.POSTAVSHIK);
                                        pOSTAVSHIKBindingSource.Position = pOSTAVSHIKBindingSource.Find("POSTAVSHIK_ID", post_id);
                                    }
                                }
                            }
                            if (butClient.BackColor == Color.Gold && cLIENTBindingSource.Current != null)
                            {
                                Object client_id = ((DataRowView)(this.cLIENTBindingSource.Current))["CLIENT_ID"];
                                using (EditClient edResult = new EditClient(client_id))
                                {
                                    if (edResult.ShowDialog() == DialogResult.OK)
                                    {
                                        cLIENTTableAdapter.Fill(serviceDataSet.CLIENT);
                                        cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", client_id);
                                    }
                                }
                            }
                            if (butPodrazd.BackColor == Color.Gold && pODRAZDBindingSource.Current != null)
                            {
                                Object pod_id = ((DataRowView)(this.pODRAZDBindingSource.Current))["PODRAZD_ID"];
                                using (EditPodrazd edResult = new EditPodrazd(pod_id))
                                {
                                    if (edResult.ShowDialog() == DialogResult.OK)
                                    {
                                        pODRAZDTableAdapter.Fill(serviceDataSet.PODRAZD);
                                        pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", pod_id);
                                    }
                                }
                            }
                            if (butType.BackColor == Color.Gold && tYPEBindingSource.Current != null)
                            {
                                Object type_id = ((DataRowView)(this.tYPEBindingSource.Current))["TYPE_ID"];
                                using (EditType edResult = new EditType(type_id))
                                {
                                    if (edResult.ShowDialog() == DialogResult.OK)
                                    {
                                        tYPETableAdapter.Fill(serviceDataSet.TYPE);
                                        tYPEBindingSource.Position = tYPEBindingSource.Find("TYPE_ID", type_id);
                                    }
                                }
                            }
                            if (butEdizm.BackColor == Color.Gold && eDIZMBindingSource.Current != null)
                            {
                                Object edizm_id = ((DataRowView)(this.eDIZMBindingSource.Current))["EDIZM_ID"];
                                using (EditEdizm edResult = new EditEdizm(edizm_id))
                                {
                                    if (edResult.ShowDialog() == DialogResult.OK)
                                    {
                                        eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                                        eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", edizm_id);
                                    }
                                }
                            }
                            if (butProduct.BackColor == Color.Gold && pRODUCTBindingSource.Current != null)
                            {
                                Object prod_id = ((DataRowView)(this.pRODUCTBindingSource.Current))["PRODUCT_ID"];
                                using (EditProduct edResult = new EditProduct(prod_id))
                                {
                                    if (edResult.ShowDialog() == DialogResult.OK)
                                    {
                                        pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                                        pRODUCTBindingSource.Position = pRODUCTBindingSource.Find("PRODUCT_ID", prod_id);
                                    }
                                }
                            }
                            if (butWork.BackColor == Color.Gold && wORKBindingSource.Current != null)
                            {
                                Object work_id = ((DataRowView)(this.wORKBindingSource.Current))["WORK_ID"];
                                using (EditWork edResult = new EditWork(work_id))
                                {
                                    if (edResult.ShowDialog() == DialogResult.OK)
                                    {
                                        wORKTableAdapter.Fill(serviceDataSet.WORK);
                                        wORKBindingSource.Position = wORKBindingSource.Find("WORK_ID", work_id);
                                    }
                                }
                            }
                            // As in the other cases, this runs only after every Gold table has
                            // been handled without an exception.
                            butKorSpr.BackColor = Color.White;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception from a dialog or a reload ends the whole case at once, so tables
                // after the failing one are not handled. The user is asked whether to report it,
                // and only its message and stack trace are passed on.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
                // All three edit buttons are reset because the failing tab is not tracked.
                butKorWork.BackColor = Color.White;
                butKorSvt.BackColor = Color.White;
                butKorSpr.BackColor = Color.White;
            }

        }
        /// <summary>
        /// Deletes the current row of each Gold table on the selected tab after a confirmation for
        /// each table, using the same tab cases as butEdit_Click; tab 1 again does nothing. Every
        /// table has its own inner try. A failed delete of one table therefore does not stop the
        /// checks of the tables after it.
        /// </summary>
        private void butDel_Click(object sender, EventArgs e)
        {
            try
            {
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        butDelWork.BackColor = Color.YellowGreen;
                        // The && chain is evaluated left to right, so the confirmation box appears
                        // only when the table is Gold and has a current row. Pressing Cancel skips
                        // this table only.
                        if (butOrder.BackColor == Color.Gold && oRDERBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                // RemoveCurrent deletes the row from the bound DataTable in
                                // memory; Update then sends that deletion to the database. A
                                // failure in either step lands in the catch below.
                                this.oRDERBindingSource.RemoveCurrent();
                                this.oRDERTableAdapter.Update(this.serviceDataSet.ORDER);
                            }
                            catch
                            {
                                // After a failure the grid moves to the first row and RefreshData
                                // reloads the tables from the database.
                                this.oRDERBindingSource.MoveFirst();
                                // Every exception in the try gets this same message about the
                                // record being in use, whatever its real cause.
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butPrihod.BackColor == Color.Gold && pRIHODBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.pRIHODBindingSource.RemoveCurrent();
                                this.pRIHODTableAdapter.Update(this.serviceDataSet.PRIHOD);

                                // After a successful delete, PRIHOD and KONTRACT are reloaded in
                                // the usual clear-then-fill order. An error during this reload
                                // also reaches the catch and shows the in-use message.
                                this.serviceDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(serviceDataSet.KONTRACT);
                                pRIHODTableAdapter.FillByDate(serviceDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                            }
                            catch
                            {
                                this.pRIHODBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butKontract.BackColor == Color.Gold && kONTRACTBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                // Deleting a contract reloads no other table, unlike the PRIHOD
                                // delete above.
                                this.kONTRACTBindingSource.RemoveCurrent();
                                this.kONTRACTTableAdapter.Update(this.serviceDataSet.KONTRACT);
                            }
                            catch
                            {
                                this.kONTRACTBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butInv.BackColor == Color.Gold && iNVENTORYBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.iNVENTORYBindingSource.RemoveCurrent();
                                this.iNVENTORYTableAdapter.Update(this.serviceDataSet.INVENTORY);
                            }
                            catch
                            {
                                this.iNVENTORYBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        // Skipped when an exception reaches the outer catch, which resets this
                        // button together with the other two.
                        butDelWork.BackColor = Color.White;
                        break;
                    case 2:
                        butDelSvt.BackColor = Color.YellowGreen;
                        // Deletes in this tab and the next reload no other table on success; only
                        // a failure triggers RefreshData.
                        if (butSvtProd.BackColor == Color.Gold && sVOISTVAPRODUCTBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.sVOISTVAPRODUCTBindingSource.RemoveCurrent();
                                this.sVOISTVAPRODUCTTableAdapter.Update(this.serviceDataSet.SVOISTVAPRODUCT);
                            }
                            catch
                            {
                                this.sVOISTVAPRODUCTBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butTemplate.BackColor == Color.Gold && tEMPLATEBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.tEMPLATEBindingSource.RemoveCurrent();
                                this.tEMPLATETableAdapter.Update(this.serviceDataSet.TEMPLATE);
                            }
                            catch
                            {
                                this.tEMPLATEBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butOrderper.BackColor == Color.Gold && oRDERPERBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.oRDERPERBindingSource.RemoveCurrent();
                                this.oRDERPERTableAdapter.Update(this.serviceDataSet.ORDERPER);
                            }
                            catch
                            {
                                this.oRDERPERBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        butDelSvt.BackColor = Color.White;
                        break;
                    case 3:
                        // Same pattern for the eight tables of tab 3, each with its own
                        // confirmation, so up to eight boxes can appear in one click.
                        butDelSpr.BackColor = Color.YellowGreen;
                        if (butOrg.BackColor == Color.Gold && oRGBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.oRGBindingSource.RemoveCurrent();
                                this.oRGTableAdapter.Update(this.serviceDataSet.ORG);
                            }
                            catch
                            {
                                this.oRGBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butPostavshik.BackColor == Color.Gold && pOSTAVSHIKBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.pOSTAVSHIKBindingSource.RemoveCurrent();
                                this.pOSTAVSHIKTableAdapter.Update(this.serviceDataSet.POSTAVSHIK);
                            }
                            catch
                            {
                                this.pOSTAVSHIKBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butClient.BackColor == Color.Gold && cLIENTBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.cLIENTBindingSource.RemoveCurrent();
                                this.cLIENTTableAdapter.Update(this.serviceDataSet.CLIENT);
                            }
                            catch
                            {
                                this.cLIENTBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butPodrazd.BackColor == Color.Gold && pODRAZDBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.pODRAZDBindingSource.RemoveCurrent();
                                this.pODRAZDTableAdapter.Update(this.serviceDataSet.PODRAZD);
                            }
                            catch
                            {
                                this.pODRAZDBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butType.BackColor == Color.Gold && tYPEBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.tYPEBindingSource.RemoveCurrent();
                                this.tYPETableAdapter.Update(this.serviceDataSet.TYPE);
                            }
                            catch
                            {
                                this.tYPEBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butEdizm.BackColor == Color.Gold && eDIZMBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.eDIZMBindingSource.RemoveCurrent();
                                this.eDIZMTableAdapter.Update(this.serviceDataSet.EDIZM);
                            }
                            catch
                            {
                                this.eDIZMBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butProduct.BackColor == Color.Gold && pRODUCTBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.pRODUCTBindingSource.RemoveCurrent();
                                this.pRODUCTTableAdapter.Update(this.serviceDataSet.PRODUCT);
                            }
                            catch
                            {
                                this.pRODUCTBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        if (butWork.BackColor == Color.Gold && wORKBindingSource.Current != null &&
                           MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            try
                            {
                                this.wORKBindingSource.RemoveCurrent();
                                this.wORKTableAdapter.Update(this.serviceDataSet.WORK);
                            }
                            catch
                            {
                                this.wORKBindingSource.MoveFirst();
                                MessageBox.Show("Нельзя удалить запись которая используется в программе!", "Внимание!");
                                RefreshData();
                            }
                        }
                        butDelSpr.BackColor = Color.White;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Reached only for errors outside the inner delete blocks, such as a failing
                // confirmation dialog.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
                butDelWork.BackColor = Color.White;
                butDelSvt.BackColor = Color.White;
                butDelSpr.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Asks for confirmation based on the DialogResult set before closing. OK comes from the
        /// change-user item, Retry from the program-update item, and Cancel when a modal form is
        /// closed by the user, for example with its close box. Declining sets e.Cancel and the form
        /// stays open. Confirming disposes the three grids before the form closes.
        /// </summary>
        private void WorkPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (this.DialogResult)
            {
                case DialogResult.OK:
                    if (MessageBox.Show("Сменить пользователя?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK) DisposeDataGrids(); else e.Cancel = true;
                    break;
                case DialogResult.Retry:
                    if (MessageBox.Show("Обновить программу с сервера?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK) DisposeDataGrids(); else e.Cancel = true;
                    break;
                case DialogResult.Cancel:
                    if (MessageBox.Show("Выйти из программы?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK) DisposeDataGrids(); else e.Cancel = true;
                    break;
                // Any other DialogResult closes without a question but still disposes the grids.
                default: DisposeDataGrids();
                    break;
            }

        }
        /// <summary>
        /// Sets Retry, which makes WorkPanel_FormClosing ask whether to update the program from the
        /// server.
        /// </summary>
        private void обновлениеПрограммыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Retry;
            // Mono closes a modal form as soon as its DialogResult is set, and a cancelled close
            // resets it to None: the form then stays open.
            if (this.DialogResult != DialogResult.None)
                this.Close();
        }
        /// <summary>
        /// Sets OK, which makes WorkPanel_FormClosing ask whether to change the user.
        /// </summary>
        private void сменитьПользователяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // As above: a close cancelled under Mono leaves the form open.
            if (this.DialogResult != DialogResult.None)
                this.Close();
        }
        /// <summary>
        /// Disposes the three DataGridViews. WorkPanel_FormClosing calls it on each path where the
        /// close goes ahead.
        /// </summary>
        private void DisposeDataGrids()
        {
            this.dgWork.Dispose();
            this.dgSvt.Dispose();
            this.dgSpr.Dispose();
        }

        /// <summary>
        /// Offers to report the grid's data error. e.ThrowException is left unchanged, so the
        /// exception is not rethrown, and handling the event replaces the grid's default error
        /// dialog.
        /// </summary>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!",
                                MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                temp.SendSupport(e.Exception.Message, e.Exception.StackTrace);
            }
        }

        /// <summary>
        /// Paints the button LightGreen and opens its context menu below it: point (0, Height) in
        /// button coordinates is the button's bottom-left corner.
        /// </summary>
        private void butCopyOrder_Click(object sender, EventArgs e)
        {
            butCopyOrder.BackColor = Color.LightGreen;
            this.butCopyOrder.ContextMenuStrip.Show(this.butCopyOrder, new System.Drawing.Point(0, this.butCopyOrder.Height));
        }
        /// <summary>
        /// Resets both copy buttons without checking which menu was closed, so either menu's
        /// closing clears the highlight.
        /// </summary>
        private void cmCopy_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            butCopy.BackColor = Color.White;
            butCopyOrder.BackColor = Color.White;
        }
        private void butCopy_Click(object sender, EventArgs e)
        {
            butCopy.BackColor = Color.LightGreen;
            this.butCopy.ContextMenuStrip.Show(this.butCopy, new System.Drawing.Point(0, this.butCopy.Height));
        }
        /// <summary>
        /// Reloads five tables in full and is called after editor OK results on tabs 0 and 2. It
        /// has no try of its own, so its errors reach the catch of the calling handler.
        /// </summary>
        private void RefreshDictionary()
        {
            this.oRGTableAdapter.Fill(this.serviceDataSet.ORG);
            this.pOSTAVSHIKTableAdapter.Fill(this.serviceDataSet.POSTAVSHIK);
            this.cLIENTTableAdapter.Fill(this.serviceDataSet.CLIENT);
            this.pODRAZDTableAdapter.Fill(this.serviceDataSet.PODRAZD);
            this.tYPETableAdapter.Fill(this.serviceDataSet.TYPE);
        }
        /// <summary>
        /// Reloads every table this file uses, the dated ones only for the dtBeg to dtEnd period.
        /// An exception stops the remaining fills and is only offered for reporting, so it does not
        /// escape to the delete handlers that call this from their catch blocks.
        /// </summary>
        private void RefreshData()
        {
            try
            {
                this.oRGTableAdapter.Fill(this.serviceDataSet.ORG);
                this.cLIENTTableAdapter.Fill(this.serviceDataSet.CLIENT);
                this.pOSTAVSHIKTableAdapter.Fill(this.serviceDataSet.POSTAVSHIK);
                this.pODRAZDTableAdapter.Fill(this.serviceDataSet.PODRAZD);
                this.tYPETableAdapter.Fill(this.serviceDataSet.TYPE);
                this.eDIZMTableAdapter.Fill(this.serviceDataSet.EDIZM);
                this.pRODUCTTableAdapter.Fill(this.serviceDataSet.PRODUCT);
                this.wORKTableAdapter.Fill(this.serviceDataSet.WORK);
                this.sVOISTVAPRODUCTTableAdapter.Fill(this.serviceDataSet.SVOISTVAPRODUCT);
                this.tEMPLATETableAdapter.Fill(this.serviceDataSet.TEMPLATE);
                this.oRDERPERTableAdapter.Fill(this.serviceDataSet.ORDERPER);

                // Only PRIHOD is cleared before its fill; INVENTORY and ORDER are filled by period
                // afterwards.
                this.serviceDataSet.PRIHOD.Clear();
                this.kONTRACTTableAdapter.Fill(this.serviceDataSet.KONTRACT);
                this.pRIHODTableAdapter.FillByDate(this.serviceDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                this.iNVENTORYTableAdapter.FillByDate(this.serviceDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                this.oRDERTableAdapter.FillByDate(this.serviceDataSet.ORDER, dtBeg.Value, dtEnd.Value);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Double-clicking a node loads CHART with FillOrg, FillClient or FillPodrazd for the
        /// period and rebinds the chart. e.Node.Index is the node's position among its siblings, so
        /// a child node at position 0 to 2 also triggers a fill. Any other position does nothing.
        /// </summary>
        private void tvChartMain_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Node.Index)
            {
                case 0: this.cHARTTableAdapter.FillOrg(this.serviceDataSet.CHART, dtBeg.Value, dtEnd.Value); chart.DataBind(); break;
                case 1: this.cHARTTableAdapter.FillClient(this.serviceDataSet.CHART, dtBeg.Value, dtEnd.Value); chart.DataBind(); break;
                case 2: this.cHARTTableAdapter.FillPodrazd(this.serviceDataSet.CHART, dtBeg.Value, dtEnd.Value); chart.DataBind(); break;
            }
        }

        /// <summary>
        /// Forwards to butEdit_Click, so a double-click edits the current row of whichever table is
        /// Gold on the selected tab. e.RowIndex is not checked, so a double-click on a header cell
        /// also opens the editor for the current row.
        /// </summary>
        private void dg_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            butEdit_Click(sender, e);
        }


    }
}
