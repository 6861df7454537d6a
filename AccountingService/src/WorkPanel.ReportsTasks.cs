/*
 * Turns the report tree, the print menu and the task calendar of the work panel into calls on
 * other objects. A double click on a report node passes the chosen dates and combo-box values to
 * call. Three balance reports first get a DataTable built here by summing per-organisation rows
 * into the shared serviceDataSet.SALDO table. Order and contract print items find organisation,
 * client, supplier and subdivision titles by moving binding-source positions to the ids in the
 * current record. Calendar edits go through temp into tASKSBindingSource and are saved with
 * tASKSTableAdapter.Update, while OnRowUpdated, a row-updated handler, puts a new task id into the
 * task field that dgTasks_ItemCreated then copies into the calendar item.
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
        /// Обработчик события двойного щелчка по пункту меню печатных форм
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void tvGeneral_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The try wraps the whole dispatch, so a failing report method lands in the catch
            // below, which also restores show.
            try
            {
                // Level-0 nodes and unselected nodes are skipped. The show flag must be true, so a
                // double click that arrives while a report is still being produced does not start
                // another one.
                if ((e.Node.Level != 0) && (e.Node.IsSelected) && (show))
                {
                    // show is cleared before the switch and set again only after it or in the
                    // catch, so it stays false for the whole report call.
                    show = false;
                    // The node's Name, not its Text, picks the report. A name with no case here
                    // opens nothing but still reaches the line that resets show.
                    switch (e.Node.Name)
                    {
                        // в ведомости 
                        case "nVedNakl":
                            // Period reports take the range from dtBeg to dtEnd and the
                            // organisation and supplier SelectedValue. SelectedValue is passed as
                            // an object and is null when a combo box has no selection, so null
                            // handling is left to call.
                            call.VedNakl(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue);
                            break;
                        // в ведомости 
                        case "nVedDay":
                            call.VedDay(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue);
                            break;
                        // в ведомости 
                        case "nVedDate":
                            call.VedDate(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue);
                            break;
                        // в ведомости 
                        case "nVedDetail":
                            // Detail reports use the single date in dtThis instead of the range,
                            // and also pass cbxOrg.Text.
                            call.VedDetail(dtThis.Value, cbxOrg.SelectedValue, cbxPostavshik.SelectedValue, cbxOrg.Text);
                            break;
                        // в накладные 
                        case "nNaklDay":
                            // These reports filter by client and subdivision instead of by
                            // supplier.
                            call.NaklDay(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue);
                            break;
                        // в накладные
                        case "nNaklDate":
                            call.NaklDate(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue);
                            break;
                        // в накладные
                        case "nNaklDateSum":
                            call.NaklDateSum(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue);
                            break;
                        // в накладные 
                        case "nNaklDetail":
                            call.NaklDetail(dtThis.Value, cbxOrg.SelectedValue, cbxOrg.Text);
                            break;
                        // в остатки
                        case "nOborotVed":
                            // Arguments are evaluated first, so GetOborotVed has finished before
                            // call.OborotVed starts. It may already have shown its own error
                            // prompt and returned an empty table.
                            call.OborotVed(dtBeg.Value, dtEnd.Value, cbxOrg.Text, this.GetOborotVed());
                            break;
                        // в остатки 
                        case "nSaldoVed":
                            // The date is passed with its time part removed by .Date, while
                            // GetSaldoVed itself queries with the full dtThis.Value.
                            call.SaldoVed(dtThis.Value.Date, cbxOrg.Text, this.GetSaldoVed());
                            break;
                        // в остатки 
                        case "nJurnalVed":
                            call.JurnalVed(dtBeg.Value, dtEnd.Value, cbxOrg.Text, this.GetJurnalVed());
                            break;
                        // в отчеты 
                        case "nKolIzd":
                            // This report and the three volume reports below use the same
                            // arguments as the invoice reports: the range, the organisation, the
                            // client and the subdivision.
                            call.KolIzd(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue);
                            break;

                        case "nVolumeClient":
                            call.VolumeClient(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue);
                            break;

                        case "nVolumeMaket":
                            call.VolumeMaket(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue);
                            break;

                        case "nVolumePodrazd":
                            call.VolumePodrazd(dtBeg.Value, dtEnd.Value, cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue);
                            break;

                    }
                    // This is reset only on the normal path. The catch repeats it, so an exception
                    // cannot leave the tree locked.
                    show = true;
                }
            }
            catch (Exception ex)
            {
                // On any error the user chooses whether to send the exception text and stack trace
                // through temp.SendSupport. Cancel drops the error.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
                // Without this reset show would stay false after a failed report, and every later
                // double click would be ignored.
                show = true;
            }
        }

        /// <summary>
        /// Процедура подготовки остатков за период (обороты)
        /// </summary>
        /// <returns></returns>
        private DataTable GetOborotVed()
        {
            try
            {
                // SALDO is shared form state. Clearing it first means the result holds only the
                // organisations of this run and no rows from an earlier report.
                serviceDataSet.SALDO.Clear();
                // saldo is a scratch table of the same typed shape. It receives the rows of later
                // organisations so they can be merged, and using disposes it at the end.
                using (ServiceDataSet.SALDODataTable saldo = new ServiceDataSet.SALDODataTable())
                {
                    // With an organisation selected, the loop covers only that one. With
                    // SelectedIndex -1 no filter is set, and every row of oRGBindingSource is
                    // summed.
                    if (cbxOrg.SelectedIndex != -1) oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue;
                    #region Заполнение сводного остатка по предприятию
                    // Position is moved row by row so that Current reads each organisation in
                    // turn. The position stays on the last one afterwards.
                    for (int i = 0; i < oRGBindingSource.Count; i++)
                    {
                        oRGBindingSource.Position = i;
                        DataRowView row = (DataRowView)oRGBindingSource.Current;
                        // A non-null inventory id found up to dtEnd makes the turnover read start
                        // from that inventory. A null id switches to the All variant, which is
                        // keyed by ORG_ID instead.
                        object tID = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(row["ORG_ID"]), dtEnd.Value);
                        if (tID != null)
                        {
                            // While SALDO is still empty, rows go straight into it. Once SALDO has
                            // rows, the next organisation's rows go into saldo and are added onto
                            // the existing rows instead of being appended. Example: organisation A
                            // fills SALDO, then B fills saldo and is merged. If A returned no
                            // rows, SALDO is still empty and B fills it directly.
                            if (serviceDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillOborot(serviceDataSet.SALDO, Convert.ToInt32(tID), 
                                    dtBeg.Value, dtEnd.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillOborot(saldo, Convert.ToInt32(tID), 
                                    dtBeg.Value, dtEnd.Value);
                            }
                        }
                        else
                        {
                            if (serviceDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillOborotAll(serviceDataSet.SALDO, Convert.ToInt32(row["ORG_ID"]),
                                    dtBeg.Value, dtEnd.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillOborotAll(saldo, Convert.ToInt32(row["ORG_ID"]),
                                    dtBeg.Value, dtEnd.Value);
                            }
                        }
                        // This step is skipped when the organisation went straight into SALDO,
                        // because saldo is then still empty.
                        if (saldo.Rows.Count != 0)
                        {
                            for (int s = 0; s < saldo.Rows.Count; s++)
                            {
                                // The filter narrows the view to the row with the same
                                // SVOISTVAPRODUCT_ID, if the merged rows have one. Current is null
                                // when no row matches. The filter stays set after the method
                                // returns.
                                sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + saldo.Rows[s]["SVOISTVAPRODUCT_ID"];
                                if (sALDOBindingSource.Current != null)
                                {
                                    DataRowView tbl = (DataRowView)sALDOBindingSource.Current;
                                    // Quantities and sums are added, while CEN, TITLE and KOD keep
                                    // the values of the row that came first. Example: product 5
                                    // with SALDO 10 from A and 3 from B ends as 13, and KOL_IN 4
                                    // plus 2 becomes 6. A DBNull here makes Convert.ToDecimal
                                    // throw InvalidCastException, which ends the whole method in
                                    // the catch.
                                    tbl["SALDO"] = Convert.ToDecimal(tbl["SALDO"]) + Convert.ToDecimal(saldo.Rows[s]["SALDO"]);
                                    tbl["KOL_IN"] = Convert.ToDecimal(tbl["KOL_IN"]) + Convert.ToDecimal(saldo.Rows[s]["KOL_IN"]);
                                    tbl["KOL_OUT"] = Convert.ToDecimal(tbl["KOL_OUT"]) + Convert.ToDecimal(saldo.Rows[s]["KOL_OUT"]);
                                    tbl["SUMMA"] = Convert.ToDecimal(tbl["SUMMA"]) + Convert.ToDecimal(saldo.Rows[s]["SUMMA"]);
                                    sALDOBindingSource.EndEdit();
                                }
                                else
                                {
                                    // A product that is not yet among the merged rows is added as
                                    // a new row, with every column copied, CEN included.
                                    DataRowView tbl = (DataRowView)sALDOBindingSource.AddNew();
                                    tbl["SVOISTVAPRODUCT_ID"] = saldo.Rows[s]["SVOISTVAPRODUCT_ID"];
                                    tbl["SALDO"] = saldo.Rows[s]["SALDO"];
                                    tbl["KOL_IN"] = saldo.Rows[s]["KOL_IN"];
                                    tbl["KOL_OUT"] = saldo.Rows[s]["KOL_OUT"];
                                    tbl["CEN"] = saldo.Rows[s]["CEN"];
                                    tbl["SUMMA"] = saldo.Rows[s]["SUMMA"];
                                    tbl["TITLE"] = saldo.Rows[s]["TITLE"];
                                    tbl["KOD"] = saldo.Rows[s]["KOD"];
                                    // EndEdit commits the row before the next product's filter is
                                    // set.
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // A half-filled balance is not printed as if it were complete.
                serviceDataSet.SALDO.Clear();
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
            // This runs after both the normal path and the catch, so the organisation filter set
            // above does not outlive the call.
            oRGBindingSource.RemoveFilter();
            oRGBindingSource.Filter = null;
            // The caller gets a copy, so the next balance report can clear SALDO without changing
            // the table already handed to call. After an error the copy is empty, because the
            // catch cleared SALDO.
            return serviceDataSet.SALDO.Copy();
        }

        /// <summary>
        /// Процедура подготовки остатков за период (остаток на конец периода)
        /// </summary>
        /// <returns></returns>
        private DataTable GetSaldoVed()
        {
            try
            {
                // This is the same flow as GetOborotVed, but for a balance at one moment: every
                // query uses dtThis and there is no start date.
                serviceDataSet.SALDO.Clear();
                using (ServiceDataSet.SALDODataTable saldo = new ServiceDataSet.SALDODataTable())
                {
                    if (cbxOrg.SelectedIndex != -1) oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue;
                    #region Заполнение сводного остатка по предприятию
                    for (int i = 0; i < oRGBindingSource.Count; i++)
                    {
                        oRGBindingSource.Position = i;
                        DataRowView row = (DataRowView)oRGBindingSource.Current;
                        // The inventory is looked up against the same single date in dtThis at
                        // which the balance itself is taken.
                        object tID = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(row["ORG_ID"]), dtThis.Value);
                        if (tID != null)
                        {
                            if (serviceDataSet.SALDO.Rows.Count == 0)
                            {
                                // FillSaldo reads from the found inventory up to dtThis.
                                // FillSaldoAll is keyed by the organisation id when no inventory
                                // exists by that date.
                                sALDOTableAdapter.FillSaldo(serviceDataSet.SALDO, Convert.ToInt32(tID), dtThis.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillSaldo(saldo, Convert.ToInt32(tID), dtThis.Value);
                            }
                        }
                        else
                        {
                            if (serviceDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillSaldoAll(serviceDataSet.SALDO, Convert.ToInt32(row["ORG_ID"]), dtThis.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillSaldoAll(saldo, Convert.ToInt32(row["ORG_ID"]), dtThis.Value);
                            }
                        }
                        // The merge rule is the same as in GetOborotVed: a matching product row is
                        // summed, and a new product is appended with all its columns copied.
                        if (saldo.Rows.Count != 0)
                        {
                            for (int s = 0; s < saldo.Rows.Count; s++)
                            {
                                sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + saldo.Rows[s]["SVOISTVAPRODUCT_ID"];
                                if (sALDOBindingSource.Current != null)
                                {
                                    DataRowView tbl = (DataRowView)sALDOBindingSource.Current;
                                    tbl["SALDO"] = Convert.ToDecimal(tbl["SALDO"]) + Convert.ToDecimal(saldo.Rows[s]["SALDO"]);
                                    tbl["KOL_IN"] = Convert.ToDecimal(tbl["KOL_IN"]) + Convert.ToDecimal(saldo.Rows[s]["KOL_IN"]);
                                    tbl["KOL_OUT"] = Convert.ToDecimal(tbl["KOL_OUT"]) + Convert.ToDecimal(saldo.Rows[s]["KOL_OUT"]);
                                    tbl["SUMMA"] = Convert.ToDecimal(tbl["SUMMA"]) + Convert.ToDecimal(saldo.Rows[s]["SUMMA"]);
                                    sALDOBindingSource.EndEdit();
                                }
                                else
                                {
                                    DataRowView tbl = (DataRowView)sALDOBindingSource.AddNew();
                                    tbl["SVOISTVAPRODUCT_ID"] = saldo.Rows[s]["SVOISTVAPRODUCT_ID"];
                                    tbl["SALDO"] = saldo.Rows[s]["SALDO"];
                                    tbl["KOL_IN"] = saldo.Rows[s]["KOL_IN"];
                                    tbl["KOL_OUT"] = saldo.Rows[s]["KOL_OUT"];
                                    tbl["CEN"] = saldo.Rows[s]["CEN"];
                                    tbl["SUMMA"] = saldo.Rows[s]["SUMMA"];
                                    tbl["TITLE"] = saldo.Rows[s]["TITLE"];
                                    tbl["KOD"] = saldo.Rows[s]["KOD"];
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // A half-filled balance is not printed as if it were complete.
                serviceDataSet.SALDO.Clear();
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
            // Removing the organisation filter matters because the print handlers call
            // oRGBindingSource.Find. That lookup would not see organisations left outside a
            // filter.
            oRGBindingSource.RemoveFilter();
            oRGBindingSource.Filter = null;
            // As in GetOborotVed, the returned copy is empty after an error.
            return serviceDataSet.SALDO.Copy();
        }

        /// <summary>
        /// Процедура подготовки остатков за период (журнальный отчет)
        /// </summary>
        /// <returns></returns>
        private DataTable GetJurnalVed()
        {
            try
            {
                // This is the journal variant. It uses the same period and inventory logic as
                // GetOborotVed, but each row also carries a DT, and rows are merged per product
                // and per date.
                serviceDataSet.SALDO.Clear();
                using (ServiceDataSet.SALDODataTable saldo = new ServiceDataSet.SALDODataTable())
                {
                    if (cbxOrg.SelectedIndex != -1) oRGBindingSource.Filter = "ORG_ID = " + cbxOrg.SelectedValue;
                    for (int i = 0; i < oRGBindingSource.Count; i++)
                    {
                        oRGBindingSource.Position = i;
                        DataRowView row = (DataRowView)oRGBindingSource.Current;
                        // The inventory is looked up against dtEnd, while FillJurnal and
                        // FillJurnalAll get the whole range from dtBeg to dtEnd.
                        object tID = sALDOTableAdapter.GetLastInventory(Convert.ToInt32(row["ORG_ID"]), dtEnd.Value);
                        if (tID != null)
                        {
                            if (serviceDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillJurnal(serviceDataSet.SALDO, Convert.ToInt32(tID), 
                                    dtBeg.Value, dtEnd.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillJurnal(saldo, Convert.ToInt32(tID), 
                                    dtBeg.Value, dtEnd.Value);
                            }
                        }
                        else
                        {
                            if (serviceDataSet.SALDO.Rows.Count == 0)
                            {
                                sALDOTableAdapter.FillJurnalAll(serviceDataSet.SALDO, Convert.ToInt32(row["ORG_ID"]),
                                    dtBeg.Value, dtEnd.Value);
                            }
                            else
                            {
                                sALDOTableAdapter.FillJurnalAll(saldo, Convert.ToInt32(row["ORG_ID"]),
                                    dtBeg.Value, dtEnd.Value);
                            }
                        }
                        if (saldo.Rows.Count != 0)
                        {
                            for (int s = 0; s < saldo.Rows.Count; s++)
                            {
                                // A DBNull turns into an empty string when concatenated, which
                                // would give DT = '' and not a test for null. IS NULL instead
                                // matches the dateless row, so rows without a date merge only with
                                // other dateless rows of the same product.
                                if (Convert.IsDBNull(saldo.Rows[s]["DT"]))
                                    sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + saldo.Rows[s]["SVOISTVAPRODUCT_ID"] + " AND DT IS NULL";
                                else
                                    sALDOBindingSource.Filter = "SVOISTVAPRODUCT_ID = " + saldo.Rows[s]["SVOISTVAPRODUCT_ID"] + " AND DT = '" + saldo.Rows[s]["DT"]+"'";
                                // Current is non-null when the same product already has a row for
                                // the same date. Example: product 5 on one date with KOL_IN 2 from
                                // A and 1 from B becomes one row with KOL_IN 3, while the same
                                // product on another date stays a separate row.
                                if (sALDOBindingSource.Current != null)
                                {
                                    DataRowView tbl = (DataRowView)sALDOBindingSource.Current;
                                    tbl["SALDO"] = Convert.ToDecimal(tbl["SALDO"]) + Convert.ToDecimal(saldo.Rows[s]["SALDO"]);
                                    tbl["KOL_IN"] = Convert.ToDecimal(tbl["KOL_IN"]) + Convert.ToDecimal(saldo.Rows[s]["KOL_IN"]);
                                    tbl["KOL_OUT"] = Convert.ToDecimal(tbl["KOL_OUT"]) + Convert.ToDecimal(saldo.Rows[s]["KOL_OUT"]);
                                    tbl["SUMMA"] = Convert.ToDecimal(tbl["SUMMA"]) + Convert.ToDecimal(saldo.Rows[s]["SUMMA"]);
                                    sALDOBindingSource.EndEdit();
                                }
                                else
                                {
                                    DataRowView tbl = (DataRowView)sALDOBindingSource.AddNew();
                                    tbl["SVOISTVAPRODUCT_ID"] = saldo.Rows[s]["SVOISTVAPRODUCT_ID"];
                                    tbl["SALDO"] = saldo.Rows[s]["SALDO"];
                                    // DT is also copied onto new rows, since it is part of the key
                                    // the filter above matches on.
                                    tbl["DT"] = saldo.Rows[s]["DT"];
                                    tbl["KOL_IN"] = saldo.Rows[s]["KOL_IN"];
                                    tbl["KOL_OUT"] = saldo.Rows[s]["KOL_OUT"];
                                    tbl["CEN"] = saldo.Rows[s]["CEN"];
                                    tbl["SUMMA"] = saldo.Rows[s]["SUMMA"];
                                    tbl["TITLE"] = saldo.Rows[s]["TITLE"];
                                    tbl["KOD"] = saldo.Rows[s]["KOD"];
                                    sALDOBindingSource.EndEdit();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A half-filled balance is not printed as if it were complete.
                serviceDataSet.SALDO.Clear();
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
            // Filter removal and the returned copy behave as in the other two balance methods.
            oRGBindingSource.RemoveFilter();
            oRGBindingSource.Filter = null;
            return serviceDataSet.SALDO.Copy();
        }

        /// <summary>
        /// Обработчик события вывода меню печатей
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void butPrint_Click(object sender, EventArgs e)
        {
            // The button stays light green while its menu is open, and cmPrint_Closed turns it
            // back to white.
            butPrint.BackColor = Color.LightGreen;
            // The menu is opened at (0, Height) in button coordinates, directly under the button's
            // lower-left corner, in answer to an ordinary click.
            butPrint.ContextMenuStrip.Show(butPrint, new Point(0, butPrint.Height));
        }

        /// <summary>
        /// Обработчик события закрытия меню печатей
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void cmPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // This runs however the menu closes, whether or not an item was picked.
            butPrint.BackColor = Color.White;
        }

        /// <summary>
        /// Обработчик события вывода печатной формы "Состав заказа"
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void составЗаказаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current order nothing is printed and no message is shown.
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;
                    // The date comes from the current order row, while the organisation and
                    // subdivision come from the combo boxes and not from the order. A DBNull DT
                    // makes Convert.ToDateTime throw, which ends in the catch.
                    call.SostavOrders(Convert.ToDateTime(row["DT"]), null, 
                        cbxOrg.SelectedValue, cbxPodrazd.SelectedValue, 
                        cbxOrg.Text, cbxPodrazd.Text);
                }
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
        /// Обработчик события вывода печатной формы "Накладная на выдачу материалов"
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void накладнаяНаВыдачуМатериаловToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;
                    // This follows the same pattern with client and cbxType added. Both the
                    // selected values and the display texts are passed.
                    call.NaklGif(Convert.ToDateTime(row["DT"]), null, 
                        cbxOrg.SelectedValue, cbxClient.SelectedValue, cbxPodrazd.SelectedValue, 
                        cbxType.SelectedValue, 
                        cbxOrg.Text, cbxClient.Text, cbxPodrazd.Text);
                }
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
        /// Обработчик события вывода печатной формы "Накладная по заказу (выдача материалов)"
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;
                    // The shared organisation, client and subdivision sources are moved to the ids
                    // stored in the order, so that Current gives their rows. They stay on those
                    // rows afterwards.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", row["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", row["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", row["PODRAZD_ID"]);
                    // The titles come from these rows and not from the combo boxes, so the names
                    // belonging to the order are used even when the combos show something else.
                    DataRowView org = (DataRowView)oRGBindingSource.Current;
                    DataRowView client = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView podrazd = (DataRowView)pODRAZDBindingSource.Current;
                    // The order's id, date, sum, close date and comment are passed as raw column
                    // values, so DBNull fields reach call unchanged. Only the type is taken from
                    // the form's cbxType.
                    call.NaklGifOrder(row["ORDER_ID"], cbxType.SelectedValue, row["DT"], 
                        org["TITLE"], client["TITLE"], podrazd["TITLE"], 
                        row["SUMMA"], row["DT_CLOSE"], row["COMMENT"]);
                }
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
        /// Обработчик события вывода печатной формы "Накладная по заказу (выполненные работы)"
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void выполненныхРаботПоЗаказуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oRDERBindingSource.Current != null)
                {
                    DataRowView row = (DataRowView)oRDERBindingSource.Current;
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", row["ORG_ID"]);
                    cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", row["CLIENT_ID"]);
                    pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", row["PODRAZD_ID"]);
                    DataRowView org = (DataRowView)oRGBindingSource.Current;
                    DataRowView client = (DataRowView)cLIENTBindingSource.Current;
                    DataRowView podrazd = (DataRowView)pODRAZDBindingSource.Current;
                    // This uses the same title lookup as the materials-by-order print, but passes
                    // no SUMMA.
                    call.NaklGifWork(row["ORDER_ID"], cbxType.SelectedValue, row["DT"],
                        org["TITLE"], client["TITLE"], podrazd["TITLE"],
                        row["DT_CLOSE"], row["COMMENT"]);
                }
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
        /// Обработчик события вывода печатной формы "Анализ выполнения контракта"
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void анализВыполненияКонтрактаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (kONTRACTBindingSource.Current != null)
                {
                    DataRowView row = (DataRowView)kONTRACTBindingSource.Current;
                    // The organisation and supplier titles are found by the ids in the current
                    // contract row, and the two sources keep those positions afterwards.
                    oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", row["ORG_ID"]);
                    pOSTAVSHIKBindingSource.Position = pOSTAVSHIKBindingSource.Find("POSTAVSHIK_ID", row["POSTAVSHIK_ID"]);
                    DataRowView org = (DataRowView)oRGBindingSource.Current;
                    DataRowView postavshik = (DataRowView)pOSTAVSHIKBindingSource.Current;
                    // The contract id, its date and NUMKONTR come from the contract row. The date
                    // is converted, so a DBNull DT ends in the catch.
                    call.Kontract(row["KONTRACT_ID"], Convert.ToDateTime(row["DT"]),
                        org["TITLE"], postavshik["TITLE"], row["NUMKONTR"]);
                }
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
        /// Обработчик события вывода печатной формы "О программе"
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and the using block disposes it once it closes.
            using (StartView star = new StartView())
            {
                star.ShowDialog();
            }
        }

        /// <summary>
        /// Процедура очистки всех фильтров у источников
        /// </summary>
        private void RefreshSources()
        {
            // Each of these seven binding sources loses its filter. tASKSBindingSource,
            // sALDOBindingSource and the order and contract sources are not touched here.
            oRGBindingSource.RemoveFilter();
            cLIENTBindingSource.RemoveFilter();
            pOSTAVSHIKBindingSource.RemoveFilter();
            pODRAZDBindingSource.RemoveFilter();
            tYPEBindingSource.RemoveFilter();
            eDIZMBindingSource.RemoveFilter();
            pRODUCTBindingSource.RemoveFilter();
        }

        /// <summary>
        /// Обработчик события выбора даты в календаре событий
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void monthView_SelectionChanged(object sender, EventArgs e)
        {
            // The view range runs from SelectionStart to two days later. Only the start of the
            // selection is used, so a longer selection does not widen the view.
            dgTasks.SetViewRange(monthView.SelectionStart, monthView.SelectionStart.AddDays(2));
            // Items are reloaded from tASKSBindingSource after the range change, so the new days
            // show their tasks.
            temp.LoadItems(dgTasks, tASKSBindingSource);
        }

        /// <summary>
        /// Процедура создает новое событие и устанавливает ему значения
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void dgTasks_ItemCreated(object sender, System.Windows.Forms.Calendar.CalendarItemCancelEventArgs e)
        {
            
            try
            {
                // The new calendar item is written into tASKSBindingSource for the current user
                // and saved straight away with Update.
                temp.InsertItem(e.Item, tASKSBindingSource, user);
                tASKSTableAdapter.Update(serviceDataSet.TASKS);
                // OnRowUpdated sets the task field from GetIDTask when an insert is saved, so task
                // must be read after Update. If the insert or the save throws, Tag stays unset.
                e.Item.Tag = task;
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
        /// Процедура изменяет время события
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void dgTasks_ItemDatesChanged(object sender, System.Windows.Forms.Calendar.CalendarItemEventArgs e)
        {
            
            try
            {
                // The changed dates are written back into the binding source and saved at once.
                temp.UpdateItem(e.Item, tASKSBindingSource);
                tASKSTableAdapter.Update(serviceDataSet.TASKS);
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
        /// Процедура запрашивает подтверждение удаления события
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void dgTasks_ItemDeleting(object sender, System.Windows.Forms.Calendar.CalendarItemCancelEventArgs e)
        {
            // Any result other than OK cancels the deletion.
            if (MessageBox.Show("Вы уверены что хотите удалить выделенную запись?", "Внимание!", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                // Setting Cancel keeps the item, so ItemDeleted below is not reached for it.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Процедура удаляет выделенное событие
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void dgTasks_ItemDeleted(object sender, System.Windows.Forms.Calendar.CalendarItemEventArgs e)
        {
            
            try
            {
                // The deletion reaches the database only through this Update, after temp has
                // removed the task from the binding source.
                temp.DeleteItem(e.Item, tASKSBindingSource);
                tASKSTableAdapter.Update(serviceDataSet.TASKS);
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
        /// Процедура вызывает обновление грида событий и ТОР 5
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void OnRowUpdated(object sender, System.Data.SqlServerCe.SqlCeRowUpdatedEventArgs e)
        {
            // Если тип события Вставка
            if (e.StatementType == StatementType.Insert)
            {
                // After an insert, the new id is read back with GetIDTask and written both into
                // the saved row and into the task field that dgTasks_ItemCreated copies into Tag.
                // This runs outside the try below, so an error here is not swallowed.
                e.Row["TASK_ID"] = task = tASKSTableAdapter.GetIDTask();
            }
            // Формирование письма
            try
            {
                // The mail step runs only for rows with IS_MAIL true. A DBNull IS_MAIL makes
                // Convert.ToBoolean throw, and that error, like any other in this step, falls into
                // the empty catch and is ignored.
                if (Convert.ToBoolean(e.Row["IS_MAIL"]))
                {
                    // Moving uSERSBindingSource to the row's USER_ID makes Current the user row
                    // passed to ImportTask.
                    uSERSBindingSource.Position = uSERSBindingSource.Find("USER_ID", e.Row["USER_ID"]);
                    if (temp.ImportTask(e.Row, (DataRowView)uSERSBindingSource.Current))
                    {
                        // When ImportTask returns true, IMPORT_ID is stored against TASK_ID. For a
                        // new row, TASK_ID is the id set just above.
                        tASKSTableAdapter.UpdateImport(Convert.ToString(e.Row["IMPORT_ID"]), 
                            Convert.ToInt32(e.Row["TASK_ID"]));
                    }
                }
            }
            catch { }
            // This runs for every updated row, whatever the mail step did, and refreshes txtInfo
            // and dtInfoBeg from tASKSBindingSource.
            temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
        }
        /// <summary>
        /// Процедура открывает форму редактирования события
        /// </summary>
        /// <param name="sender">Источник</param>
        /// <param name="e">Аргументы</param>
        private void dgTasks_ItemDoubleClick(object sender, System.Windows.Forms.Calendar.CalendarItemEventArgs e)
        {
            
            try
            {
                // An item without a Tag has no task id, for example when the save in
                // dgTasks_ItemCreated failed, so it opens no editor.
                if (e.Item.Tag != null)
                {
                    // The editor gets the task id from Tag and the current user, and using
                    // disposes it after the dialog closes.
                    using (EditTask edittask = new EditTask(e.Item.Tag, user))
                    {
                        if (edittask.ShowDialog() == DialogResult.OK)
                        {
                            // Only an OK result reloads the user's tasks from the database and
                            // redraws the calendar and the first-task info. Any other result
                            // changes nothing here.
                            tASKSTableAdapter.FillUser(serviceDataSet.TASKS, Convert.ToInt32(user));
                            temp.LoadItems(dgTasks, tASKSBindingSource);
                            temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
                        }
                    }
                }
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
        /// This is a periodic refresh: it reloads the user's tasks and the chart data, then rebinds
        /// both charts.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            tASKSTableAdapter.FillUser(serviceDataSet.TASKS, Convert.ToInt32(user));
            // CHART and CHARTDATE are refilled for the range from dtBeg to dtEnd, so a change to
            // the date pickers shows in the charts at the next tick.
            cHARTTableAdapter.FillPodrazd(serviceDataSet.CHART, dtBeg.Value, dtEnd.Value);
            cHARTDATETableAdapter.Fill(serviceDataSet.CHARTDATE, dtBeg.Value, dtEnd.Value);
            temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
            // DataBind runs after both fills, so the charts read the new rows.
            chart.DataBind();
            chartCount.DataBind();
        }

        }
}
