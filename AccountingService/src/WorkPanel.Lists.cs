/*
 * Builds and filters the data grids of the main form. On load, the form groups its navigation
 * buttons, turns off automatic columns and fills the dataset tables through their table adapters.
 * After that, a tab change or a navigation button click goes through
 * tabGeneral_SelectedIndexChanged, which picks a loadbut method from the selected tab and the
 * shared indexbut value. Each loadbut method detaches its grid, rebuilds its columns with
 * AddColumnTextBox and AddColumnComboBox, binds the grid again and writes a filter string from the
 * form's search and filter controls. RefreshIcon then shows or hides the copy and print controls,
 * depending on which button has a Gold back color.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace AccountingService {
    public partial class WorkPanel : Form {
        /// <summary>
        /// Shared helper object: it regroups the buttons, loads the task list, reads the first task
        /// and sends error reports to support.
        /// </summary>
        Template temp = new Template();
        ReportsTemplate call = new ReportsTemplate(AccountingService.Properties.Settings.Default.ServiceConnectionString);
        /// <summary>
        /// Read once when the form is constructed, so later changes to the setting do not reach
        /// this instance. It is converted to Int32 for FillUser and appended as text in every
        /// "USER_ID = " filter condition.
        /// </summary>
        object user = AccountingService.Properties.Settings.Default.user;
        bool show = true;
        public WorkPanel() {
            InitializeComponent();
            // A SqlCe data adapter raises RowUpdated once for each row it writes back during
            // Update, so OnRowUpdated sees every TASKS row the adapter saves.
            tASKSTableAdapter.Adapter.RowUpdated +=
                new SqlCeRowUpdatedEventHandler(OnRowUpdated);
        }

        /// <summary>
        /// Groups the buttons of tab 0, tab 2 and tab 3 so that temp.RefreshButt can treat each
        /// group as a unit. Load calls this first, because the tab handler passes these arrays.
        /// </summary>
        private void InitButt() {
            butMain = new Button[] { butOrder, butPrihod, butKontract, butInv };
            butSvt = new Button[] { butSvtProd, butTemplate, butOrderper };
            butSpr = new Button[] { butOrg, butPostavshik, butClient, butPodrazd, butType, butEdizm, butProduct, butWork };
        }
        private void WorkPanel_Load(object sender, EventArgs e) {
            try {
                InitButt();
                // With automatic columns off, binding a source shows only the columns the loadbut
                // methods add; otherwise every table column would also be appended to the grid.
                dgWork.AutoGenerateColumns = false;
                dgSvt.AutoGenerateColumns = false;
                dgSpr.AutoGenerateColumns = false;

                // The lookup tables (USERS, ORG, CLIENT, PODRAZD and the rest) are filled before
                // any grid is built, because the combo columns use their binding sources to turn
                // stored ids into TITLE text.
                this.uSERSTableAdapter.Fill(this.serviceDataSet.USERS);
                // Convert.ToInt32 throws if the user setting cannot be converted. The catch block
                // then stops Load there, and none of the tables below are filled.
                this.tASKSTableAdapter.FillUser(this.serviceDataSet.TASKS,
                    System.Convert.ToInt32(user));
                this.sETTINGSTableAdapter.Fill(this.serviceDataSet.SETTINGS);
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
                // Runs before the three FillByDate calls, which read dtBeg and dtEnd at the moment
                // they run.
                this.dtThis_ValueChanged(sender, e);
                // KONTRACT is filled without a date range, so the contract combo column in the
                // loadbutPrihod grid can resolve contracts from any date.
                this.kONTRACTTableAdapter.Fill(serviceDataSet.KONTRACT);
                // Only PRIHOD, INVENTORY and ORDER rows in the dtBeg to dtEnd range are loaded
                // here. The loadbut filters then narrow these rows further in memory.
                this.pRIHODTableAdapter.FillByDate(this.serviceDataSet.PRIHOD,
                    dtBeg.Value, dtEnd.Value);
                this.iNVENTORYTableAdapter.FillByDate(this.serviceDataSet.INVENTORY,
                    dtBeg.Value, dtEnd.Value);
                this.oRDERTableAdapter.FillByDate(this.serviceDataSet.ORDER,
                    dtBeg.Value, dtEnd.Value);
                this.butRefresh_Click(sender, e);
                temp.GetFirstTask(tASKSBindingSource, txtInfo, dtInfoBeg);
            }
            catch (Exception ex) {
                // Any exception ends loading at the point where it happened. Only an OK answer
                // sends the exception message and stack trace through temp.SendSupport; Cancel
                // drops them.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                    "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Serves both the tab control and every navigation button. Tabs 0, 2 and 3 rebuild the
        /// list chosen by indexbut: values 0 to 3 belong to tab 0, 4 to 6 to tab 2 and 7 to 14 to
        /// tab 3. If indexbut does not belong to the current tab, for example 5 while tab 0 is
        /// selected, the grid is left as it is, although RefreshSources and RefreshIcon still run.
        /// </summary>
        private void tabGeneral_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                switch (tabGeneral.SelectedIndex) {
                    case 0:
                        RefreshSources();
                        switch (indexbut) {
                            case 0:
                                temp.RefreshButt(butMain, butOrder.Tag);
                                loadbutOrder();
                                break;
                            case 1:
                                temp.RefreshButt(butMain, butPrihod.Tag);
                                loadbutPrihod();
                                break;
                            case 2:
                                temp.RefreshButt(butMain, butKontract.Tag);
                                loadbutKontract();
                                break;
                            case 3:
                                temp.RefreshButt(butMain, butInv.Tag);
                                loadbutInv();
                                break;
                        }
                        break;
                    case 1:
                        RefreshSources();
                        // The chart tables are filled again from the current date range on every
                        // visit to tab 1, and both charts are rebound afterwards, so they reflect
                        // date changes made on other tabs.
                        cHARTTableAdapter.FillPodrazd(serviceDataSet.CHART,
                            dtBeg.Value, dtEnd.Value);
                        cHARTDATETableAdapter.Fill(serviceDataSet.CHARTDATE,
                            dtBeg.Value, dtEnd.Value);
                        chart.DataBind();
                        chartCount.DataBind();
                        break;
                    case 2:
                        RefreshSources();
                        switch (indexbut) {
                            case 4:
                                temp.RefreshButt(butSvt, butSvtProd.Tag);
                                loadbutSvtProd();
                                break;
                            case 5:
                                temp.RefreshButt(butSvt, butTemplate.Tag);
                                loadbutTemplate();
                                break;
                            case 6:
                                temp.RefreshButt(butSvt, butOrderper.Tag);
                                loadbutOrderper();
                                break;
                        }
                        break;
                    // Unlike tabs 0 to 2, this one does not call RefreshSources before it
                    // rebuilds its list.
                    case 3:
                        switch (indexbut) {
                            case 7:
                                temp.RefreshButt(butSpr, butOrg.Tag);
                                loadbutOrg();
                                break;
                            case 8:
                                temp.RefreshButt(butSpr, butPostavshik.Tag);
                                loadbutPostavshik();
                                break;
                            case 9:
                                temp.RefreshButt(butSpr, butClient.Tag);
                                loadbutClient();
                                break;
                            case 10:
                                temp.RefreshButt(butSpr, butPodrazd.Tag);
                                loadbutPodrazd();
                                break;
                            case 11:
                                temp.RefreshButt(butSpr, butType.Tag);
                                loadbutType();
                                break;
                            case 12:
                                temp.RefreshButt(butSpr, butEdizm.Tag);
                                loadbutEdizm();
                                break;
                            case 13:
                                temp.RefreshButt(butSpr, butProduct.Tag);
                                loadbutProduct();
                                break;
                            case 14:
                                temp.RefreshButt(butSpr, butWork.Tag);
                                loadbutWork();
                                break;
                        }
                        break;
                    case 4:
                        // Tab 4 only loads the task grid from tASKSBindingSource and does not use
                        // indexbut.
                        temp.LoadItems(dgTasks, tASKSBindingSource);
                        break;
                }
                // Runs after every branch, including a tab or an indexbut value that matched no
                // case, so the button visibility follows the tab that is now shown.
                RefreshIcon();
            }
            catch (Exception ex) {
                // Same handling as in Load: the error is reported only if the user answers OK.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                    "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Every navigation button sets indexbut and calls the tab handler directly. The list is
        /// rebuilt for the tab that is already selected, and the handler ignores the sender. The
        /// order list has no number search, so its search box and label are hidden.
        /// </summary>
        private void butOrder_Click(object sender, EventArgs e) {
            txtNumSearch.Visible = false;
            lbNumSearch.Visible = false;
            indexbut = 0;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// PRIHOD, KONTRACT and INVENTORY each filter on txtNumSearch in a LIKE clause, so their
        /// buttons show the search box.
        /// </summary>
        private void butPrihod_Click(object sender, EventArgs e) {
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 1;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butKontract_Click(object sender, EventArgs e) {
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 2;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butInv_Click(object sender, EventArgs e) {
            txtNumSearch.Visible = true;
            lbNumSearch.Visible = true;
            indexbut = 3;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// loadbutSvtProd filters on txtSvtSearch, so that box is shown for this list.
        /// </summary>
        private void butSvtProd_Click(object sender, EventArgs e) {
            txtSvtSearch.Visible = true;
            lbSvtSearch.Visible = true;
            indexbut = 4;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butTemplate_Click(object sender, EventArgs e) {
            txtSvtSearch.Visible = true;
            lbSvtSearch.Visible = true;
            indexbut = 5;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The ORDERPER list does not use the Svt search box, so it is hidden.
        /// </summary>
        private void butOrderper_Click(object sender, EventArgs e) {
            txtSvtSearch.Visible = false;
            lbSvtSearch.Visible = false;
            indexbut = 6;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The buttons of tab 3 leave the search controls as they are and only choose the list.
        /// </summary>
        private void butOrg_Click(object sender, EventArgs e) {
            indexbut = 7;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butPostavshik_Click(object sender, EventArgs e) {
            indexbut = 8;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butClient_Click(object sender, EventArgs e) {
            indexbut = 9;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butPodrazd_Click(object sender, EventArgs e) {
            indexbut = 10;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butType_Click(object sender, EventArgs e) {
            indexbut = 11;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butEdizm_Click(object sender, EventArgs e) {
            indexbut = 12;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butProduct_Click(object sender, EventArgs e) {
            indexbut = 13;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        private void butWork_Click(object sender, EventArgs e) {
            indexbut = 14;
            tabGeneral_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// A Gold back color marks the chosen button. The checks run in a fixed order, and the
        /// first match wins. Only tabs 0 and 2 change anything; the other tabs keep their controls
        /// as they were. The cmCopy menu needs at least four items and cmPrint at least five, or
        /// the index accesses throw.
        /// </summary>
        private void RefreshIcon() {
            switch (tabGeneral.SelectedIndex) {
                case 0:
                    // For orders, only the fourth copy item and the first four print items are
                    // shown. The calendar sending is enabled only in this branch.
                    if (butOrder.BackColor == Color.Gold) {
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = true;
                        butPrint.Visible = true;
                        sendCalendar.Enabled = true;
                        cmCopy.Items[0].Visible = false;
                        cmCopy.Items[1].Visible = false;
                        cmCopy.Items[2].Visible = false;
                        cmCopy.Items[3].Visible = true;
                        cmPrint.Items[0].Visible = true;
                        cmPrint.Items[1].Visible = true;
                        cmPrint.Items[2].Visible = true;
                        cmPrint.Items[3].Visible = true;
                        cmPrint.Items[4].Visible = false;
                    }
                    else if (butPrihod.BackColor == Color.Gold) {
                        cbxKontract.Enabled = true;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = false;
                        sendCalendar.Enabled = false;
                    }
                    else if (butKontract.BackColor == Color.Gold) {
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = true;
                        sendCalendar.Enabled = false;
                        cmPrint.Items[0].Visible = false;
                        cmPrint.Items[1].Visible = false;
                        cmPrint.Items[2].Visible = false;
                        cmPrint.Items[3].Visible = false;
                        cmPrint.Items[4].Visible = true;
                    }
                    else {
                        cbxKontract.Enabled = false;
                        butCopyOrder.Visible = false;
                        butPrint.Visible = false;
                        sendCalendar.Enabled = false;
                    }
                    break;
                case 2:
                    // Template shows the first two copy items and ORDERPER shows only the third.
                    // Any other button of tab 2 hides the copy button.
                    if (butTemplate.BackColor == Color.Gold) {
                        butCopy.Visible = true;
                        cmCopy.Items[0].Visible = true;
                        cmCopy.Items[1].Visible = true;
                        cmCopy.Items[2].Visible = false;
                        cmCopy.Items[3].Visible = false;
                    }
                    else if (butOrderper.BackColor == Color.Gold) {
                        butCopy.Visible = true;
                        cmCopy.Items[0].Visible = false;
                        cmCopy.Items[1].Visible = false;
                        cmCopy.Items[2].Visible = true;
                        cmCopy.Items[3].Visible = false;
                    }
                    else {
                        butCopy.Visible = false;
                    }
                    break;
            }
        }

        #region Panel 0 - Main
        /// <summary>
        /// The id is used as the column name, the bound property and the ValueMember, so the lookup
        /// source must have a column with the same name as the key in the grid's table. For
        /// example, "ORG_ID", "TITLE" and oRGBindingSource store ORG_ID from the bound row and show
        /// the TITLE of the ORG row with that ORG_ID. DisplayStyle Nothing draws the value as plain
        /// text, without a dropdown button.
        /// </summary>
        private void AddColumnComboBox(DataGridView data, string id, string value, string head, object source,
            DataGridViewContentAlignment align, bool fill) {
            using (var column = new DataGridViewComboBoxColumn()) {
                column.Name = id;
                column.HeaderText = head;
                column.DefaultCellStyle.Alignment = align;
                column.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                if (fill) {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                column.DataPropertyName = id;
                column.DataSource = source;
                column.DisplayMember = value;
                column.ValueMember = id;
                data.Columns.Add(column);
            }
        }

        /// <summary>
        /// The value is both the column name and the bound property. A null format keeps the
        /// default text. "N2" shows numbers with two decimals and culture group separators, so
        /// 1234.5 shows as 1,234.50 under an English culture.
        /// </summary>
        private void AddColumnTextBox(DataGridView data, string value, string head,
            DataGridViewContentAlignment align, object format, bool fill) {
            using (var column = new DataGridViewTextBoxColumn()) {
                column.Name = value;
                column.HeaderText = head;
                column.DefaultCellStyle.Alignment = align;
                if (format != null) {
                    column.DefaultCellStyle.Format = format.ToString();
                }
                if (fill) {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                column.DataPropertyName = value;
                data.Columns.Add(column);
            }
        }

        /// <summary>
        /// Detaches the grid before clearing and adding columns, so it binds once when the
        /// DataSource is set near the end. RemoveFilter drops the previous filter, and rows are
        /// sorted newest first by DT.
        /// </summary>
        private void loadbutOrder() {
            dgWork.DataSource = null;
            oRDERBindingSource.RemoveFilter();
            oRDERBindingSource.Sort = "DT Desc";
            dgWork.Columns.Clear();
            AddColumnTextBox(dgWork, "ORDER_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата заказа", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnComboBox(dgWork, "CLIENT_ID", "TITLE", "Заказчик", cLIENTBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnComboBox(dgWork, "PODRAZD_ID", "TITLE", "Подразделение", pODRAZDBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "DT_CLOSE", "Дата выполнения", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Стоимость", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "COMMENT", "Комментарий", DataGridViewContentAlignment.MiddleLeft, null, false);
            // The DT_IMPORT column is added only when a current SETTINGS row exists and its
            // IS_ORDER is non-null and true. A missing row, DBNull or false adds nothing.
            if (sETTINGSBindingSource.Current != null) {
                DataRowView dread = (DataRowView)sETTINGSBindingSource.Current;
                if (!Convert.IsDBNull(dread["IS_ORDER"])) {
                    if (Convert.ToBoolean(dread["IS_ORDER"])) {
                        AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                    }
                }
            }
            dgWork.DataSource = oRDERBindingSource;
            // The id column is bound but hidden. This needs the column name given by its
            // AddColumnTextBox call above.
            dgWork.Columns["ORDER_ID"].Visible = false;
            dgWork.ReadOnly = true;
            // Both date bounds are inclusive, and the values are written as text inside quotes.
            // Each selected combo adds one AND condition, and SelectedIndex -1 adds nothing. For
            // example, with organization 3 selected and chkUsers checked for user 7, the filter
            // becomes " DT >= '…' AND DT <= '…' AND ORG_ID = 3 AND USER_ID = 7".
            oRDERBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";
            if (cbxOrg.SelectedIndex != -1) {
                oRDERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (cbxClient.SelectedIndex != -1) {
                oRDERBindingSource.Filter += " AND CLIENT_ID = " + cbxClient.SelectedValue;
            }
            if (cbxPodrazd.SelectedIndex != -1) {
                oRDERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
            }
            if (chkUsers.Checked) {
                oRDERBindingSource.Filter += " AND USER_ID = " + user;
            }
        }
        /// <summary>
        /// kONTRACTBindingSource is also the source of the contract combo column here. Clearing the
        /// date filter that loadbutKontract sets lets every contract number resolve, not only the
        /// contracts in the current date range.
        /// </summary>
        private void loadbutPrihod() {
            dgWork.DataSource = null;
            kONTRACTBindingSource.RemoveFilter();
            pRIHODBindingSource.RemoveFilter();
            pRIHODBindingSource.Sort = "DT Desc";
            dgWork.Columns.Clear();
            AddColumnTextBox(dgWork, "PRIHOD_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgWork, "POSTAVSHIK_ID", "TITLE", "Поставщик", pOSTAVSHIKBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "NUMNAKL", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Сумма", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnComboBox(dgWork, "KONTRACT_ID", "NUMKONTR", "Контракт", kONTRACTBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            if (sETTINGSBindingSource.Current != null) {
                DataRowView dread = (DataRowView)sETTINGSBindingSource.Current;
                if (!Convert.IsDBNull(dread["IS_PRIHOD"])) {
                    if (Convert.ToBoolean(dread["IS_PRIHOD"])) {
                        AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                    }
                }
            }
            dgWork.DataSource = pRIHODBindingSource;
            dgWork.Columns["PRIHOD_ID"].Visible = false;
            dgWork.ReadOnly = true;
            pRIHODBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";
            // Single quotes are doubled, so input like O'K stays inside the string literal as
            // O''K. The % signs on both sides match the text anywhere in NUMNAKL. An empty box
            // adds no condition.
            if (txtNumSearch.Text != "") {
                pRIHODBindingSource.Filter += " AND NUMNAKL LIKE '%" + txtNumSearch.Text.Replace("'", "''") + "%'";
            }
            if (cbxOrg.SelectedIndex != -1) {
                pRIHODBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (cbxPostavshik.SelectedIndex != -1) {
                pRIHODBindingSource.Filter += " AND POSTAVSHIK_ID = " + cbxPostavshik.SelectedValue;
            }
            // The contract condition applies only to this list. RefreshIcon enables cbxKontract
            // only while the PRIHOD button is chosen.
            if (cbxKontract.SelectedIndex != -1) {
                pRIHODBindingSource.Filter += " AND KONTRACT_ID = " + cbxKontract.SelectedValue;
            }
            if (chkUsers.Checked) {
                pRIHODBindingSource.Filter += " AND USER_ID = " + user;
            }
        }
        /// <summary>
        /// Sorts and filters kONTRACTBindingSource itself. That source also feeds the contract
        /// combo column in loadbutPrihod, which is why that method removes this filter first.
        /// </summary>
        private void loadbutKontract() {
            dgWork.DataSource = null;
            kONTRACTBindingSource.RemoveFilter();
            kONTRACTBindingSource.Sort = "DT Desc";
            dgWork.Columns.Clear();
            AddColumnTextBox(dgWork, "KONTRACT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgWork, "POSTAVSHIK_ID", "TITLE", "Поставщик", pOSTAVSHIKBindingSource, DataGridViewContentAlignment.MiddleLeft, false);
            AddColumnTextBox(dgWork, "NUMKONTR", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "SUMMA", "Сумма", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnTextBox(dgWork, "PROCENT", "%", DataGridViewContentAlignment.MiddleCenter, "N2", false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            if (sETTINGSBindingSource.Current != null) {
                DataRowView dread = (DataRowView)sETTINGSBindingSource.Current;
                if (!Convert.IsDBNull(dread["IS_PRIHOD"])) {
                    if (Convert.ToBoolean(dread["IS_PRIHOD"])) {
                        AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                    }
                }
            }
            dgWork.DataSource = kONTRACTBindingSource;
            dgWork.Columns["KONTRACT_ID"].Visible = false;
            dgWork.ReadOnly = true;
            // Same filter pattern as the order list, plus a LIKE search on NUMKONTR and a supplier
            // condition. There are no client, PODRAZD or contract conditions here.
            kONTRACTBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";
            if (txtNumSearch.Text != "") {
                kONTRACTBindingSource.Filter += " AND NUMKONTR LIKE '%" + txtNumSearch.Text.Replace("'", "''") + "%'";
            }
            if (cbxOrg.SelectedIndex != -1) {
                kONTRACTBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (cbxPostavshik.SelectedIndex != -1) {
                kONTRACTBindingSource.Filter += " AND POSTAVSHIK_ID = " + cbxPostavshik.SelectedValue;
            }
            if (chkUsers.Checked) {
                kONTRACTBindingSource.Filter += " AND USER_ID = " + user;
            }
        }
        /// <summary>
        /// INVENTORY rows have no supplier, so this filter uses only the date range, the NUMINV
        /// search, the organization and the user.
        /// </summary>
        private void loadbutInv() {
            dgWork.DataSource = null;
            iNVENTORYBindingSource.RemoveFilter();
            iNVENTORYBindingSource.Sort = "DT Desc";
            dgWork.Columns.Clear();
            AddColumnTextBox(dgWork, "INVENTORY_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnTextBox(dgWork, "DT", "Дата", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "ORG_ID", "TITLE", "Организация", oRGBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnTextBox(dgWork, "NUMINV", "Номер", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgWork, "USER_ID", "TITLE", "Редактор", uSERSBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgWork, "DT_CHANGE", "Дата изменения", DataGridViewContentAlignment.MiddleCenter, null, false);
            if (sETTINGSBindingSource.Current != null) {
                DataRowView dread = (DataRowView)sETTINGSBindingSource.Current;
                if (!Convert.IsDBNull(dread["IS_PRIHOD"])) {
                    if (Convert.ToBoolean(dread["IS_PRIHOD"])) {
                        AddColumnTextBox(dgWork, "DT_IMPORT", "Дата импорта", DataGridViewContentAlignment.MiddleCenter, null, false);
                    }
                }
            }
            dgWork.DataSource = iNVENTORYBindingSource;
            dgWork.Columns["INVENTORY_ID"].Visible = false;
            dgWork.ReadOnly = true;
            // Same inclusive date range as the other lists. The number search matches NUMINV
            // anywhere, with quotes doubled as in the PRIHOD list.
            iNVENTORYBindingSource.Filter = " DT >= '" + dtBeg.Value + "' AND DT <= '" + dtEnd.Value + "'";
            if (txtNumSearch.Text != "") {
                iNVENTORYBindingSource.Filter += " AND NUMINV LIKE '%" + txtNumSearch.Text.Replace("'", "''") + "%'";
            }
            if (cbxOrg.SelectedIndex != -1) {
                iNVENTORYBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
            }
            if (chkUsers.Checked) {
                iNVENTORYBindingSource.Filter += " AND USER_ID = " + user;
            }
        }
        /// <summary>
        /// Removes both the filter and the sort, so rows appear in the source's own order. This
        /// list has no date range, and it is filtered only when txtSvtSearch has text.
        /// </summary>
        private void loadbutSvtProd() {
            dgSvt.DataSource = null;
            sVOISTVAPRODUCTBindingSource.RemoveFilter();
            sVOISTVAPRODUCTBindingSource.RemoveSort();
            dgSvt.Columns.Clear();
            AddColumnTextBox(dgSvt, "SVOISTVAPRODUCT_ID", "Идентификатор", DataGridViewContentAlignment.MiddleCenter, null, false);
            AddColumnComboBox(dgSvt, "PRODUCT_ID", "TITLE", "Наименование", pRODUCTBindingSource, DataGridViewContentAlignment.MiddleLeft, true);
            AddColumnComboBox(dgSvt, "EDIZM_ID", "TITLE", "Ед. изм.", eDIZMBindingSource, DataGridViewContentAlignment.MiddleCenter, false);
            AddColumnTextBox(dgSvt, "CEN", "Цена", DataGridViewContentAlignment.MiddleRight, "N2", false);
            AddColumnTextBox(dgSvt, "OTHOD", "Отход", DataGridViewContentAlignment.MiddleRight, "N2", false);
            dgSvt.DataSource = sVOISTVAPRODUCTBindingSource;
            // Hidden after binding, as in the Main lists. The id column stays in the grid for the
            // bound rows.
            dgSvt.Columns["SVOISTVAPRODUCT_ID"].Visible = false;
            // With an empty box, the RemoveFilter above stays in effect and every row is shown.
            // Otherwise the quotes are doubled and TITLE is matched anywhere, as in the number
            // searches.
            if (txtSvtSearch.Text != "") {
                sVOISTVAPRODUCTBindingSource.Filter = "TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";
            }
        }
        #endregion
    }
}
