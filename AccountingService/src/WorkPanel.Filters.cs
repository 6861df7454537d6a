/*
 * Builds the grids and filters for each table tab and handles the period pickers, the refresh
 * button and the add button of the work panel. Each loadbut method unbinds either dgSvt or dgSpr,
 * clears its binding source's filter and sort, and rebuilds the columns. It then rebinds the grid,
 * hides the key column and sets a TITLE filter from a search box, plus optional combo-box
 * conditions. Date, filter, search and checkbox changes all go through
 * tabGeneral_SelectedIndexChanged to redraw the current tab. They share the serviceDataSet tables,
 * their table adapters and the binding sources. butAdd_Click chooses a dialog from the selected
 * tab and from whichever kind buttons are coloured Gold, then reloads the tables that dialog
 * touches.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Shows templates in dgSvt. The TITLE column is the only one added with true as its last
        /// argument, and department is a combo column that looks up TITLE in pODRAZDBindingSource
        /// by PODRAZD_ID. Rebinding comes after all columns are added. This means the TEMPLATE_ID
        /// lookup by name and the filter act on the finished column set.
        /// </summary>
        private void loadbutTemplate()
        {
            dgSvt.DataSource = null;// сначала нужно обнулить
            tEMPLATEBindingSource.RemoveFilter();// удалить фильтр
            tEMPLATEBindingSource.RemoveSort();// сбросить сортировку
            dgSvt.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSvt, "TEMPLATE_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "TITLE", "Наименование макета", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnComboBox(dgSvt, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgSvt, "NUM", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            dgSvt.DataSource = tEMPLATEBindingSource;
            dgSvt.Columns["TEMPLATE_ID"].Visible = false;
            // Single quotes are doubled, as string literals in DataColumn filter expressions
            // require, so a quote in the search text cannot end the literal. For example, O'Neil
            // becomes TITLE LIKE '%O''Neil%'. An empty box gives LIKE '%%', so only the department
            // condition can narrow the rows.
            tEMPLATEBindingSource.Filter = "TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";
            // A SelectedIndex of -1 means no department is chosen, so no department condition is added.
            // Otherwise the selected value is appended unquoted and compared as a number.
            if (cbxPodrazd.SelectedIndex != -1)
                tEMPLATEBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
        }

        /// <summary>
        /// Shows ready-made orders in dgSvt with two lookup combo columns: organisation from
        /// oRGBindingSource and department from pODRAZDBindingSource. Both are added with true, as
        /// TITLE is. The same detach, reset, rebuild and rebind order is kept as in
        /// loadbutTemplate.
        /// </summary>
        private void loadbutOrderper()
        {
            dgSvt.DataSource = null;// сначала нужно обнулить
            oRDERPERBindingSource.RemoveFilter();// удалить фильтр
            oRDERPERBindingSource.RemoveSort();// сбросить сортировку
            dgSvt.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSvt, "ORDERPER_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSvt, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnComboBox(dgSvt, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgSvt, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            dgSvt.DataSource = oRDERPERBindingSource;
            dgSvt.Columns["ORDERPER_ID"].Visible = false;
            // Unlike the reference books, ready-made orders always get a TITLE filter, even when
            // the search box is empty. The organisation and department conditions below are joined with
            // AND.
            oRDERPERBindingSource.Filter = "TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";
            // With the search box empty, organisation 3 and department 7 selected, the filter
            // becomes TITLE LIKE '%%' AND ORG_ID = 3 AND PODRAZD_ID = 7. With neither combo box
            // selected, it stays at the TITLE condition alone.
            if (cbxOrg.SelectedIndex != -1)
                oRDERPERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            if (cbxPodrazd.SelectedIndex != -1)
                oRDERPERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
        }

        /// <summary>
        /// Shows organisations in the reference book grid dgSpr with name, address and phone. This
        /// and the other reference book loaders below share dgSpr and txtSearchSpr, so calling one
        /// replaces whatever columns the previous one built.
        /// </summary>
        private void loadbutOrg()
        {
            dgSpr.DataSource = null;// сначала нужно обнулить
            oRGBindingSource.RemoveFilter();// удалить фильтр
            oRGBindingSource.RemoveSort();// сбросить сортировку
            dgSpr.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSpr, "ORG_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = oRGBindingSource;
            dgSpr.Columns["ORG_ID"].Visible = false;
            // The filter is set only for a non-empty search box. Otherwise, the RemoveFilter call
            // above has already left every organisation row visible. Typing ab gives TITLE LIKE
            // '%ab%'.
            if (txtSearchSpr.Text != "")
                oRGBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Shows suppliers with the same four columns as organisations, bound to
        /// pOSTAVSHIKBindingSource with POSTAVSHIK_ID hidden.
        /// </summary>
        private void loadbutPostavshik()
        {
            dgSpr.DataSource = null;// сначала нужно обнулить
            pOSTAVSHIKBindingSource.RemoveFilter();// удалить фильтр
            pOSTAVSHIKBindingSource.RemoveSort();// сбросить сортировку
            dgSpr.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSpr, "POSTAVSHIK_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = pOSTAVSHIKBindingSource;
            dgSpr.Columns["POSTAVSHIK_ID"].Visible = false;
            // Same rule as for organisations: no filter is applied while the search box is empty.
            if (txtSearchSpr.Text != "")
                pOSTAVSHIKBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Shows clients with the same name, address and phone columns, keyed by the hidden
        /// CLIENT_ID.
        /// </summary>
        private void loadbutClient()
        {
            dgSpr.DataSource = null;// сначала нужно обнулить
            cLIENTBindingSource.RemoveFilter();// удалить фильтр
            cLIENTBindingSource.RemoveSort();// сбросить сортировку
            dgSpr.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSpr, "CLIENT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "ADRES", "Адрес", DataGridViewContentAlignment.MiddleLeft, null, false);
            AddColumnTextBox(dgSpr, "PHONE", "Телефон", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = cLIENTBindingSource;
            dgSpr.Columns["CLIENT_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
                cLIENTBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Shows departments with only the hidden key and the name. This is the same
        /// pODRAZDBindingSource that feeds the department combo columns in loadbutTemplate and
        /// loadbutOrderper. A filter set here therefore stays on that source until one of them
        /// calls RemoveFilter on it again.
        /// </summary>
        private void loadbutPodrazd()
        {
            dgSpr.DataSource = null;// сначала нужно обнулить
            pODRAZDBindingSource.RemoveFilter();// удалить фильтр
            pODRAZDBindingSource.RemoveSort();// сбросить сортировку
            dgSpr.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSpr, "PODRAZD_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            dgSpr.DataSource = pODRAZDBindingSource;
            dgSpr.Columns["PODRAZD_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
                pODRAZDBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Shows types with only the hidden TYPE_ID and the name.
        /// </summary>
        private void loadbutType()
        {
            dgSpr.DataSource = null;// сначала нужно обнулить
            tYPEBindingSource.RemoveFilter();// удалить фильтр
            tYPEBindingSource.RemoveSort();// сбросить сортировку
            dgSpr.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSpr, "TYPE_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            dgSpr.DataSource = tYPEBindingSource;
            dgSpr.Columns["TYPE_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
                tYPEBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Shows units of measure, adding an OKR column after the name.
        /// </summary>
        private void loadbutEdizm()
        {
            dgSpr.DataSource = null;// сначала нужно обнулить
            eDIZMBindingSource.RemoveFilter();// удалить фильтр
            eDIZMBindingSource.RemoveSort();// сбросить сортировку
            dgSpr.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSpr, "EDIZM_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "OKR", "Округление", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = eDIZMBindingSource;
            dgSpr.Columns["EDIZM_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
                eDIZMBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Shows products, adding a KOD column after the name.
        /// </summary>
        private void loadbutProduct()
        {
            dgSpr.DataSource = null;// сначала нужно обнулить
            pRODUCTBindingSource.RemoveFilter();// удалить фильтр
            pRODUCTBindingSource.RemoveSort();// сбросить сортировку
            dgSpr.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSpr, "PRODUCT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "KOD", "Код", DataGridViewContentAlignment.MiddleLeft, null, false);
            dgSpr.DataSource = pRODUCTBindingSource;
            dgSpr.Columns["PRODUCT_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
                pRODUCTBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Shows works. The CEN column is the only one in this file added with a non-null format
        /// argument, N2, and right alignment.
        /// </summary>
        private void loadbutWork()
        {
            dgSpr.DataSource = null;// сначала нужно обнулить
            wORKBindingSource.RemoveFilter();// удалить фильтр
            wORKBindingSource.RemoveSort();// сбросить сортировку
            dgSpr.Columns.Clear();// сначала все колонки удалить
            AddColumnTextBox(dgSpr, "WORK_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgSpr, "TITLE", "Наименование", DataGridViewContentAlignment.MiddleLeft, null, true);
            AddColumnTextBox(dgSpr, "CEN", "Цена", DataGridViewContentAlignment.MiddleRight, "N2", false);
            dgSpr.DataSource = wORKBindingSource;
            dgSpr.Columns["WORK_ID"].Visible = false;
            if (txtSearchSpr.Text != "")
                wORKBindingSource.Filter = "TITLE LIKE '%" + txtSearchSpr.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Sets the period to the whole month containing the picked value. dtBeg gets day 1 and
        /// dtEnd gets the last day from DateTime.DaysInMonth, both at 00:00:00. A day in a 30-day
        /// month gives 1 to 30, and February of a leap year gives 1 to 29.
        /// </summary>
        private void dtThis_ValueChanged(object sender, EventArgs e)
        {
            dtBeg.Value = new DateTime(dtThis.Value.Year, dtThis.Value.Month, 1, 0, 0, 0);
            dtEnd.Value = new DateTime(dtThis.Value.Year, dtThis.Value.Month, DateTime.DaysInMonth(dtThis.Value.Year, dtThis.Value.Month), 0, 0, 0);
        }

        /// <summary>
        /// Reloads the date-ranged tables for the dtBeg to dtEnd period. The ContainsFocus check
        /// means value changes made while focus is outside the form do not trigger any reload.
        /// </summary>
        private void Date_ValueChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                // PRIHOD is emptied explicitly before FillByDate, so rows from the previous period
                // do not remain alongside the new ones. The same Clear, KONTRACT fill and PRIHOD
                // fill sequence is repeated after the incoming document and contract dialogs in
                // butAdd_Click.
                serviceDataSet.PRIHOD.Clear();
                kONTRACTTableAdapter.Fill(this.serviceDataSet.KONTRACT);// не привязан по условию
                pRIHODTableAdapter.FillByDate(serviceDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                iNVENTORYTableAdapter.FillByDate(serviceDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                oRDERTableAdapter.FillByDate(serviceDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                // After the reload, the current tab is redrawn through Filter_IndexChanged. Since
                // focus is already inside the form here, that check passes.
                Filter_IndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Shared by the filter combo boxes. A selection change redraws the current tab only while
        /// focus is inside the form.
        /// </summary>
        private void Filter_IndexChanged(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
            {
                tabGeneral_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Reloads the lookup tables behind the filter combo boxes. It then clears every combo-box
        /// selection and all three search boxes, so the tabs fall back to their unfiltered views.
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // cbxKontract is cleared here and again after the reloads. Refilling a bound list
                // can reselect an item, so the second reset keeps it empty.
                cbxKontract.SelectedIndex = -1;
                oRG_FLTTableAdapter.Fill(serviceDataSet.ORG_FLT);
                cLIENT_FLTTableAdapter.Fill(serviceDataSet.CLIENT_FLT);
                pODRAZD_FLTTableAdapter.Fill(serviceDataSet.PODRAZD_FLT);
                tYPE_FLTTableAdapter.Fill(serviceDataSet.TYPE_FLT);
                pOSTAVSHIK_FLTTableAdapter.Fill(serviceDataSet.POSTAVSHIK_FLT);
                kONTRACT_FLTTableAdapter.Fill(serviceDataSet.KONTRACT_FLT);
                // The selections are reset only after all Fill calls. Otherwise the refreshed
                // lists could leave items selected in the combo boxes.
                cbxOrg.SelectedIndex = -1;
                cbxClient.SelectedIndex = -1;
                cbxPodrazd.SelectedIndex = -1;
                cbxType.SelectedIndex = -1;
                cbxPostavshik.SelectedIndex = -1;
                cbxKontract.SelectedIndex = -1;
                txtSearchSpr.Text = "";
                txtSvtSearch.Text = "";
                txtNumSearch.Text = "";
            }
            catch (Exception ex)
            {
                // Any failure during the reload asks the user whether to send the message and
                // stack trace through temp.SendSupport. Cancel just returns, leaving the controls
                // as far as the reload got.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Unlike the combo boxes, search boxes use Visible instead of ContainsFocus. Typing, or
        /// clearing the text from code, refreshes the tab whenever the form is shown.
        /// </summary>
        private void Search_TextChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Follows the same Visible rule as Search_TextChanged, so the checkbox redraws the current
        /// tab whenever the form is shown.
        /// </summary>
        private void chkUsers_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The tab index chooses a group: 0 for documents, 2 for the dgSvt catalogs, 3 for
        /// reference books. Any other index does nothing. Within a group, each kind button coloured
        /// Gold opens its dialog in turn, because the checks are separate if statements, not
        /// else-if.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            try
            {
                switch (tabGeneral.SelectedIndex)
                {
                    case 0:
                        // The add button is tinted YellowGreen while the dialogs run and set back
                        // to White when the group finishes. The catch block resets it if a dialog
                        // or reload throws.
                        butAddWork.BackColor = Color.YellowGreen;
                        if (butOrder.BackColor == Color.Gold)
                        {
                            // The Work dialogs receive the period bounds, the date part of dtThis,
                            // null and the current user. Only the OK result triggers
                            // RefreshDictionary and a reload of ORDER for the same period.
                            WorkOrder fa = new WorkOrder(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (fa.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                oRDERTableAdapter.FillByDate(serviceDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                            }
                            // Dispose is called explicitly because a form shown with ShowDialog is
                            // not disposed when it closes.
                            fa.Dispose();
                        }
                        if (butPrihod.BackColor == Color.Gold)
                        {
                            WorkPrihod fb = new WorkPrihod(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (fb.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // After an incoming document, PRIHOD is cleared and reloaded by
                                // date. KONTRACT and SVOISTVAPRODUCT are both filled in full.
                                serviceDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(this.serviceDataSet.KONTRACT);// не привязан по условию
                                pRIHODTableAdapter.FillByDate(serviceDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                                sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                            }
                            fb.Dispose();
                        }
                        if (butKontract.BackColor == Color.Gold)
                        {
                            WorkKontract fba = new WorkKontract(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (fba.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // A contract change reloads the same KONTRACT and PRIHOD pair as
                                // the incoming document dialog, but not SVOISTVAPRODUCT.
                                serviceDataSet.PRIHOD.Clear();
                                kONTRACTTableAdapter.Fill(this.serviceDataSet.KONTRACT);// не привязан по условию
                                pRIHODTableAdapter.FillByDate(serviceDataSet.PRIHOD, dtBeg.Value, dtEnd.Value);
                            }
                            fba.Dispose();
                        }
                        if (butInv.BackColor == Color.Gold)
                        {
                            WorkInventory fc = new WorkInventory(dtBeg.Value, dtEnd.Value, dtThis.Value.Date, null, user);
                            if (fc.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                // Only INVENTORY for the current period is refilled after an
                                // inventory dialog returns OK.
                                iNVENTORYTableAdapter.FillByDate(serviceDataSet.INVENTORY, dtBeg.Value, dtEnd.Value);
                            }
                            fc.Dispose();
                        }
                        butAddWork.BackColor = Color.White;
                        break;
                    case 2:
                        butAddSvt.BackColor = Color.YellowGreen;
                        if (butSvtProd.BackColor == Color.Gold)
                        {
                            // The product catalog dialog reloads PRODUCT, EDIZM and
                            // SVOISTVAPRODUCT without calling RefreshDictionary, unlike the
                            // template and ready-order dialogs.
                            EditSvtProd fd = new EditSvtProd(null);
                            if (fd.ShowDialog() == DialogResult.OK)
                            {
                                pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                                eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                                sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                            }
                            fd.Dispose();
                        }
                        if (butTemplate.BackColor == Color.Gold)
                        {
                            EditTemplate fe = new EditTemplate(null);
                            if (fe.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                tEMPLATETableAdapter.Fill(serviceDataSet.TEMPLATE);
                            }
                            fe.Dispose();
                        }
                        if (butOrderper.BackColor == Color.Gold)
                        {
                            EditOrderper ff = new EditOrderper(null);
                            if (ff.ShowDialog() == DialogResult.OK)
                            {
                                RefreshDictionary();
                                oRDERPERTableAdapter.Fill(serviceDataSet.ORDERPER);
                            }
                            ff.Dispose();
                        }
                        butAddSvt.BackColor = Color.White;
                        break;
                    case 3:
                        butAddSpr.BackColor = Color.YellowGreen;
                        if (butOrg.BackColor == Color.Gold)
                        {
                            // In the reference book group, each dialog is wrapped in using, which
                            // disposes it even when an exception is thrown. On OK, each reloads
                            // only its own table.
                            using (EditOrg fg = new EditOrg(null))
                                if (fg.ShowDialog() == DialogResult.OK)
                                    oRGTableAdapter.Fill(serviceDataSet.ORG);
                        }
                        if (butPostavshik.BackColor == Color.Gold)
                        {
                            using (EditPostavshik fh = new EditPostavshik(null))
                                if (fh.ShowDialog() == DialogResult.OK)
                                    pOSTAVSHIKTableAdapter.Fill(serviceDataSet.POSTAVSHIK);
                        }
                        if (butClient.BackColor == Color.Gold)
                        {
                            using (EditClient fh = new EditClient(null))
                                if (fh.ShowDialog() == DialogResult.OK)
                                    cLIENTTableAdapter.Fill(serviceDataSet.CLIENT);
                        }
                        if (butPodrazd.BackColor == Color.Gold)
                        {
                            using (EditPodrazd fi = new EditPodrazd(null))
                                if (fi.ShowDialog() == DialogResult.OK)
                                    pODRAZDTableAdapter.Fill(serviceDataSet.PODRAZD);
                        }
                        if (butType.BackColor == Color.Gold)
                        {
                            using (EditType fj = new EditType(null))
                                if (fj.ShowDialog() == DialogResult.OK)
                                    tYPETableAdapter.Fill(serviceDataSet.TYPE);
                        }
                        if (butEdizm.BackColor == Color.Gold)
                        {
                            using (EditEdizm fk = new EditEdizm(null))
                                if (fk.ShowDialog() == DialogResult.OK)
                                    eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                        }
                        if (butProduct.BackColor == Color.Gold)
                        {
                            using (EditProduct fl = new EditProduct(null))
                                if (fl.ShowDialog() == DialogResult.OK)
                                    pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                        }
                        if (butWork.BackColor == Color.Gold)
                        {
                            using (EditWork fm = new EditWork(null))
                                if (fm.ShowDialog() == DialogResult.OK)
                                    wORKTableAdapter.Fill(serviceDataSet.WORK);
                        }
                        butAddSpr.BackColor = Color.White;
                        break;
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
                // All three add buttons are reset here, since the catch cannot tell which group
                // was running when the exception occurred.
                butAddSpr.BackColor = Color.White;
                butAddSvt.BackColor = Color.White;
                butAddWork.BackColor = Color.White;
            }
        }
    }
}
