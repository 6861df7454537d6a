/*
 * Copies accounting records within serviceDataSet and saves each batch in one call. It can copy
 * one service template with its product and work lines, all templates of one department into
 * another, all ORDERPER orders of a department with their template links, or one order with its
 * RASHOD lines onto a new date. Each copy builds new rows whose parent reference is the new parent
 * row's ID, then calls Validate, EndEdit and a manager's UpdateAll. A RowUpdated handler on the
 * parent adapter writes the ID returned by a GetID method into each inserted row. The progress bar
 * pb also serves as the row index in the multi-row copies.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace AccountingService
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// выделяем строку при правом нажатии мыши
        /// </summary>
        private void dgWork_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the header row, so this check keeps a header click from indexing
            // Rows. Only the right button marks the clicked row as selected. Left clicks are left
            // to the grid's own handling.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                dgWork.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Same right-click selection as for dgWork, for the properties grid.
        /// </summary>
        private void dgSvt_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                dgSvt.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Right-click row selection for dgSpr, with the same header check as for dgWork.
        /// </summary>
        private void dgSpr_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                dgSpr.Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// клавиши, добавление, правка и удаление
        /// </summary>
        private void WorkPanel_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyData holds the key together with its modifiers, so only plain F3, F4 and Delete
            // match. Shift+F3 or Ctrl+Delete fall through and do nothing.
            switch (e.KeyData)
            {
                case Keys.F3:
                    // The key event's sender and arguments are passed on to the button handlers as
                    // their own event arguments.
                    this.butAdd_Click(sender, e);
                    break;
                case Keys.F4:
                    this.butEdit_Click(sender, e);
                    break;
                case Keys.Delete:
                    // Not while text is typed in a search box.
                    if (!(ActiveControl is TextBoxBase)) this.butDel_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// операции с шаблонами услуг
        /// всевзможные добавления, перенос
        /// </summary>
        private void копироватьШаблонtoolStripMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // template is set only by OnRowCopyTemplate on an insert. Clearing it first lets
                // the check after saving tell whether this run reached that insert.
                template = null;
                // With no current template, nothing is copied and no message is shown.
                if (tEMPLATEBindingSource.Current != null)
                {
                    // Removing the handler before adding it keeps one subscription however many
                    // times the menu is used. Removing a handler that is not attached has no
                    // effect.
                    tEMPLATETableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyTemplate);
                    tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyTemplate);
                    DataRowView drv = (DataRowView)tEMPLATEBindingSource.Current;
                    // The new row copies TITLE, PODRAZD_ID, NUM and TEHKARTA from the current
                    // template. TEMPLATE_ID is not set here, so it keeps what the table gives a
                    // new row.
                    ServiceDataSet.TEMPLATERow TEMPLATErow = serviceDataSet.TEMPLATE.NewTEMPLATERow();

                    TEMPLATErow.TITLE = Convert.ToString(drv["TITLE"]);
                    if (!Convert.IsDBNull(drv["PODRAZD_ID"])) TEMPLATErow.PODRAZD_ID = Convert.ToInt32(drv["PODRAZD_ID"]);
                    TEMPLATErow.NUM = Convert.ToString(drv["NUM"]);
                    TEMPLATErow.TEHKARTA = Convert.ToString(drv["TEHKARTA"]);
                    // Once the row is added, its TEMPLATE_ID is the value the copied lines below
                    // store as their parent reference.
                    serviceDataSet.TEMPLATE.AddTEMPLATERow(TEMPLATErow);

                    // FillCopy loads the lines of the source template, selected by its
                    // TEMPLATE_ID, into TEMPLATEPRODUCT. The loop then reads them through the
                    // binding source.
                    tEMPLATEPRODUCTTableAdapter.FillCopy(serviceDataSet.TEMPLATEPRODUCT,Convert.ToInt32(drv["TEMPLATE_ID"]));
                    // Rows are read by moving Position and taking Current. The loop bound is the
                    // count before the loop, so rows added by the loop are not copied again.
                    for (int i = 0, count = tEMPLATEPRODUCTBindingSource.Count; i < count; i++)
                    {
                        tEMPLATEPRODUCTBindingSource.Position = i;
                        DataRowView drv1 = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
                        ServiceDataSet.TEMPLATEPRODUCTRow TEMPLATEPRODUCTrow = serviceDataSet.TEMPLATEPRODUCT.NewTEMPLATEPRODUCTRow();
                        // Each copied line points to the new template row, not to the source
                        // template.
                        TEMPLATEPRODUCTrow.TEMPLATE_ID = TEMPLATErow.TEMPLATE_ID;
                        // A DBNull source value leaves the field unset in the copy.
                        // Convert.ToInt32 and Convert.ToDecimal would throw on DBNull.
                        if (!Convert.IsDBNull(drv1["SVOISTVAPRODUCT_ID"])) TEMPLATEPRODUCTrow.SVOISTVAPRODUCT_ID = Convert.ToInt32(drv1["SVOISTVAPRODUCT_ID"]);
                        if (!Convert.IsDBNull(drv1["KOL"])) TEMPLATEPRODUCTrow.KOL = Convert.ToDecimal(drv1["KOL"]);
                        if (!Convert.IsDBNull(drv1["KOLF"])) TEMPLATEPRODUCTrow.KOLF = Convert.ToDecimal(drv1["KOLF"]);
                        serviceDataSet.TEMPLATEPRODUCT.AddTEMPLATEPRODUCTRow(TEMPLATEPRODUCTrow);
                    }

                    // Work lines are loaded and copied like the product lines. SUMMA is taken as
                    // stored and is not recomputed from KOL and CEN.
                    tEMPLATEWORKTableAdapter.FillCopy(serviceDataSet.TEMPLATEWORK, Convert.ToInt32(drv["TEMPLATE_ID"]));
                    for (int i = 0, count = tEMPLATEWORKBindingSource.Count; i < count; i++)
                    {
                        tEMPLATEWORKBindingSource.Position = i;
                        DataRowView drv1 = (DataRowView)tEMPLATEWORKBindingSource.Current;
                        ServiceDataSet.TEMPLATEWORKRow TEMPLATEWORKrow = serviceDataSet.TEMPLATEWORK.NewTEMPLATEWORKRow();
                        TEMPLATEWORKrow.TEMPLATE_ID = TEMPLATErow.TEMPLATE_ID;
                        if (!Convert.IsDBNull(drv1["WORK_ID"])) TEMPLATEWORKrow.WORK_ID = Convert.ToInt32(drv1["WORK_ID"]);
                        if (!Convert.IsDBNull(drv1["KOL"])) TEMPLATEWORKrow.KOL = Convert.ToDecimal(drv1["KOL"]);
                        if (!Convert.IsDBNull(drv1["CEN"])) TEMPLATEWORKrow.CEN = Convert.ToDecimal(drv1["CEN"]);
                        if (!Convert.IsDBNull(drv1["SUMMA"])) TEMPLATEWORKrow.SUMMA = Convert.ToDecimal(drv1["SUMMA"]);
                        serviceDataSet.TEMPLATEWORK.AddTEMPLATEWORKRow(TEMPLATEWORKrow);
                    }

                    //сохраняем в бд
                    Validate();
                    // EndEdit commits any pending edit on each binding source, so UpdateAll sees
                    // every added row.
                    tEMPLATEBindingSource.EndEdit();
                    tEMPLATEPRODUCTBindingSource.EndEdit();
                    tEMPLATEWORKBindingSource.EndEdit();
                    // UpdateAll writes the dataset's changes through tableCopyTemplate. When the
                    // template row is inserted, OnRowCopyTemplate replaces its TEMPLATE_ID and
                    // records it in template.
                    tableCopyTemplate.UpdateAll(this.serviceDataSet);

                    // The loaded lines were needed only for the copy, so the product and work
                    // tables are emptied once the save has returned.
                    serviceDataSet.TEMPLATEPRODUCT.Clear();
                    serviceDataSet.TEMPLATEWORK.Clear();

                    //обновляем данные с сервера
                    tEMPLATETableAdapter.Fill(serviceDataSet.TEMPLATE);
                    // template is still null when no insert reached the handler, and the editor is
                    // then skipped.
                    if (template != null)
                    {
                        //открываем форму для редактирования шаблонов услуг
                        EditTemplate ETForm = new EditTemplate(template);
                        // Only an OK result refreshes the dictionaries and reloads the templates.
                        // After the reload, Find looks up the copy by its TEMPLATE_ID and moves
                        // the list to it.
                        if (ETForm.ShowDialog() == DialogResult.OK)
                        {
                            //обновляем данные с сервера
                            this.RefreshDictionary();
                            tEMPLATETableAdapter.Fill(this.serviceDataSet.TEMPLATE);
                            tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", template);
                        }
                        // The editor is disposed whichever result it returned.
                        ETForm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the copy ends here, including one from the save. The user
                // chooses whether the message and stack trace go to temp.SendSupport. Otherwise
                // nothing more is done.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Runs for each row the TEMPLATE adapter updates while this handler is attached. Only
        /// inserts are handled: the value from GetIDTemplate goes into the row's TEMPLATE_ID and is
        /// kept in template for the editor opened after the save.
        /// </summary>
        private void OnRowCopyTemplate(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
                template = e.Row["TEMPLATE_ID"];
            }
        }

        /// <summary>
        /// Copies every template of the department chosen in cbxPodrazdS into the department chosen
        /// in cbxPodrazdNa, together with their product and work lines. All the copies are saved in
        /// one UpdateAll call.
        /// </summary>
        private void копироватьШаблоныToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //открываем окно для выбора подразделений
                using (CopyForm CopySt = new CopyForm(2))
                {
                    // Nothing is loaded or copied unless the dialog returns OK.
                    if (CopySt.ShowDialog() == DialogResult.OK)
                    {
                        // All product and work lines are loaded, so filtering by a source
                        // TEMPLATE_ID below can reach the lines of any template.
                        tEMPLATEPRODUCTTableAdapter.Fill(this.serviceDataSet.TEMPLATEPRODUCT);
                        tEMPLATEWORKTableAdapter.Fill(this.serviceDataSet.TEMPLATEWORK);
                        // OnRowCopyTemplates only writes the inserted template's ID. Unlike
                        // OnRowCopyTemplate, it leaves template untouched.
                        tEMPLATETableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyTemplates);
                        tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyTemplates);
                        // The template list is narrowed to the source department. SelectedValue is
                        // placed into the filter text as it stands.
                        tEMPLATEBindingSource.Filter = "PODRAZD_ID = " + CopySt.cbxPodrazdS.SelectedValue;
                        // pb.Value is both the progress shown and the position of the template
                        // being copied. The loop ends when it reaches the filtered count; for
                        // example, three source templates are read at positions 0, 1 and 2, and
                        // the bar ends at 3.
                        pb.Maximum = tEMPLATEBindingSource.Count;
                        pb.Value = 0;
                        while (pb.Value < tEMPLATEBindingSource.Count)
                        {
                            tEMPLATEBindingSource.Position = pb.Value;
                            DataRowView drv = (DataRowView)tEMPLATEBindingSource.Current;
                            ServiceDataSet.TEMPLATERow TEMPLATErow = serviceDataSet.TEMPLATE.NewTEMPLATERow();

                            TEMPLATErow.TITLE = Convert.ToString(drv["TITLE"]);
                            // The copy takes the target department instead of the source one,
                            // which puts it outside the source-department filter.
                            TEMPLATErow.PODRAZD_ID = Convert.ToInt32(CopySt.cbxPodrazdNa.SelectedValue);
                            TEMPLATErow.NUM = Convert.ToString(drv["NUM"]);
                            TEMPLATErow.TEHKARTA = Convert.ToString(drv["TEHKARTA"]);
                            serviceDataSet.TEMPLATE.AddTEMPLATERow(TEMPLATErow);

                            // Filtering by the source template's ID exposes that template's
                            // product lines to the loop. The new lines carry the new template's ID
                            // instead.
                            tEMPLATEPRODUCTBindingSource.Filter = "TEMPLATE_ID = " + drv["TEMPLATE_ID"];
                            // Count is read again on each pass of this loop.
                            for (int i = 0; i < tEMPLATEPRODUCTBindingSource.Count; i++)
                            {
                                tEMPLATEPRODUCTBindingSource.Position = i;
                                DataRowView drv1 = (DataRowView)tEMPLATEPRODUCTBindingSource.Current;
                                ServiceDataSet.TEMPLATEPRODUCTRow TEMPLATEPRODUCTrow = serviceDataSet.TEMPLATEPRODUCT.NewTEMPLATEPRODUCTRow();
                                TEMPLATEPRODUCTrow.TEMPLATE_ID = TEMPLATErow.TEMPLATE_ID;
                                if (!Convert.IsDBNull(drv1["SVOISTVAPRODUCT_ID"])) TEMPLATEPRODUCTrow.SVOISTVAPRODUCT_ID = Convert.ToInt32(drv1["SVOISTVAPRODUCT_ID"]);
                                if (!Convert.IsDBNull(drv1["KOL"])) TEMPLATEPRODUCTrow.KOL = Convert.ToDecimal(drv1["KOL"]);
                                if (!Convert.IsDBNull(drv1["KOLF"])) TEMPLATEPRODUCTrow.KOLF = Convert.ToDecimal(drv1["KOLF"]);
                                serviceDataSet.TEMPLATEPRODUCT.AddTEMPLATEPRODUCTRow(TEMPLATEPRODUCTrow);
                            }
                            tEMPLATEWORKBindingSource.Filter = "TEMPLATE_ID = " + drv["TEMPLATE_ID"];
                            for (int i = 0; i < tEMPLATEWORKBindingSource.Count; i++)
                            {
                                tEMPLATEWORKBindingSource.Position = i;
                                DataRowView drv1 = (DataRowView)tEMPLATEWORKBindingSource.Current;
                                ServiceDataSet.TEMPLATEWORKRow TEMPLATEWORKrow = serviceDataSet.TEMPLATEWORK.NewTEMPLATEWORKRow();
                                TEMPLATEWORKrow.TEMPLATE_ID = TEMPLATErow.TEMPLATE_ID;
                                if (!Convert.IsDBNull(drv1["WORK_ID"])) TEMPLATEWORKrow.WORK_ID = Convert.ToInt32(drv1["WORK_ID"]);
                                if (!Convert.IsDBNull(drv1["KOL"])) TEMPLATEWORKrow.KOL = Convert.ToDecimal(drv1["KOL"]);
                                if (!Convert.IsDBNull(drv1["CEN"])) TEMPLATEWORKrow.CEN = Convert.ToDecimal(drv1["CEN"]);
                                if (!Convert.IsDBNull(drv1["SUMMA"])) TEMPLATEWORKrow.SUMMA = Convert.ToDecimal(drv1["SUMMA"]);
                                serviceDataSet.TEMPLATEWORK.AddTEMPLATEWORKRow(TEMPLATEWORKrow);
                            }
                            // Advancing pb moves the outer loop to the next source template.
                            pb.Value += 1;
                        }
                        //сохраняем на сервере
                        Validate();
                        tEMPLATEBindingSource.EndEdit();
                        tEMPLATEPRODUCTBindingSource.EndEdit();
                        tEMPLATEWORKBindingSource.EndEdit();
                        // One UpdateAll call saves all new templates and their lines.
                        // OnRowCopyTemplates writes each inserted template's TEMPLATE_ID.
                        tableCopyTemplate.UpdateAll(this.serviceDataSet);

                        // Emptying the line tables drops the full set that was loaded at the
                        // start.
                        serviceDataSet.TEMPLATEPRODUCT.Clear();
                        serviceDataSet.TEMPLATEWORK.Clear();
                        // The line filters of the last copied template go, so the lines follow the
                        // chosen template again.
                        tEMPLATEPRODUCTBindingSource.RemoveFilter();
                        tEMPLATEWORKBindingSource.RemoveFilter();

                        //обновляем данные с сервера
                        tEMPLATETableAdapter.Fill(serviceDataSet.TEMPLATE);

                        // This rebuilds the template filter from the search box, replacing the
                        // source-department filter. Single quotes are doubled for the filter
                        // syntax; for example, the text ab'c gives TITLE LIKE '%ab''c%'.
                        tEMPLATEBindingSource.Filter = " TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";
                        // A department condition is added only while a department is selected in
                        // cbxPodrazd.
                        if (cbxPodrazd.SelectedIndex != -1) tEMPLATEBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Uses the same error report path as the single-template copy.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Handles inserts the same way as OnRowCopyTemplate, but does not record the ID in
        /// template.
        /// </summary>
        private void OnRowCopyTemplates(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
        }

        /// <summary>
        /// Copies every ORDERPER row of the source department into the target department. Each of
        /// its TEMPLATEPER lines is relinked to a target-department template with the same TITLE
        /// and NUM.
        /// </summary>
        private void копироватьЗаказToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // log collects one text line for each TEMPLATEPER entry that found no matching
                // template in the target department.
                string log = "";
                //открываем окно для выбора подразделений
                using (CopyForm CopySt = new CopyForm(2))
                {
                    if (CopySt.ShowDialog() == DialogResult.OK)
                    {
                        // TEMPLATEPER is loaded in full. The lines read below are the ones
                        // tEMPLATEPERBindingSource exposes at each step.
                        tEMPLATEPERTableAdapter.Fill(serviceDataSet.TEMPLATEPER);
                        oRDERPERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyOrderper);
                        // Keeps one subscription of OnRowCopyOrderper, so each inserted order gets
                        // its ORDERPER_ID written once per save.
                        oRDERPERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyOrderper);
                        // The order list is narrowed to the source department, using SelectedValue
                        // as it stands.
                        oRDERPERBindingSource.Filter = "PODRAZD_ID = " + CopySt.cbxPodrazdS.SelectedValue;
                        // As in the template copy, pb.Value indexes the filtered orders and shows
                        // progress.
                        pb.Maximum = oRDERPERBindingSource.Count;
                        pb.Value = 0;
                        while (pb.Value < oRDERPERBindingSource.Count)
                        {
                            oRDERPERBindingSource.Position = pb.Value;
                            DataRowView drv = (DataRowView)oRDERPERBindingSource.Current;
                            ServiceDataSet.ORDERPERRow ORDERPERrow = serviceDataSet.ORDERPER.NewORDERPERRow();
                            // ORG_ID and TITLE are carried over from the source order. The
                            // department becomes the target one.
                            if (!Convert.IsDBNull(drv["ORG_ID"])) ORDERPERrow.ORG_ID = Convert.ToInt32(drv["ORG_ID"]);
                            ORDERPERrow.PODRAZD_ID = Convert.ToInt32(CopySt.cbxPodrazdNa.SelectedValue);
                            ORDERPERrow.TITLE = Convert.ToString(drv["TITLE"]);
                            serviceDataSet.ORDERPER.AddORDERPERRow(ORDERPERrow);

                            // Count is read again on each pass of this loop.
                            for (int i = 0; i < tEMPLATEPERBindingSource.Count; i++)
                            {
                                tEMPLATEPERBindingSource.Position = i;
                                DataRowView drv1 = (DataRowView)tEMPLATEPERBindingSource.Current;
                                // The linked source template is read from the table, where the
                                // template list's search or department filter cannot hide it.
                                DataRow source = serviceDataSet.TEMPLATE.Rows.Find(drv1["TEMPLATE_ID"]);
                                // Templates are matched by target department, TITLE and NUM, with
                                // quotes doubled so a title like ab'c stays a valid literal. This
                                // needs the target department's templates to be present in the
                                // TEMPLATE table. If several templates match, the first one
                                // returned is used.
                                DataRow[] drv2 = serviceDataSet.TEMPLATE.Select("PODRAZD_ID = " + CopySt.cbxPodrazdNa.SelectedValue + " AND TITLE = '" + Convert.ToString(source["TITLE"]).Replace("'", "''") + "' AND NUM = '" + Convert.ToString(source["NUM"]).Replace("'", "''") + "'");
                                // With no match, the line is not copied and a log entry names the
                                // order and the source template.
                                if (drv2.Length != 0)
                                {
                                    ServiceDataSet.TEMPLATEPERRow TEMPLATEPERrow = serviceDataSet.TEMPLATEPER.NewTEMPLATEPERRow();
                                    // The new line points to the new order and the matched
                                    // template. TYPE_ID, COUNT, NUM and NOMER come from the source
                                    // line.
                                    TEMPLATEPERrow.ORDERPER_ID = ORDERPERrow.ORDERPER_ID;
                                    if (!Convert.IsDBNull(drv1["TYPE_ID"])) TEMPLATEPERrow.TYPE_ID = Convert.ToInt32(drv1["TYPE_ID"]);
                                    if (!Convert.IsDBNull(drv2[0]["TEMPLATE_ID"])) TEMPLATEPERrow.TEMPLATE_ID = Convert.ToInt32(drv2[0]["TEMPLATE_ID"]);
                                    if (!Convert.IsDBNull(drv1["COUNT"])) TEMPLATEPERrow.COUNT = Convert.ToInt32(drv1["COUNT"]);
                                    TEMPLATEPERrow.NUM = Convert.ToString(drv1["NUM"]);
                                    if (!Convert.IsDBNull(drv1["NOMER"])) TEMPLATEPERrow.NOMER = Convert.ToInt32(drv1["NOMER"]);
                                    serviceDataSet.TEMPLATEPER.AddTEMPLATEPERRow(TEMPLATEPERrow);
                                }
                                else log = log + " - Наименование готового заказа:" + drv["TITLE"] + " Изделие:" + source["TITLE"] + "\r\n";
                            }
                            // Advancing pb moves the outer loop to the next source order.
                            pb.Value += 1;
                        }
                        //сохраняем на сервере
                        Validate();
                        oRDERPERBindingSource.EndEdit();
                        tEMPLATEPERBindingSource.EndEdit();
                        // UpdateAll saves the new orders and their lines. OnRowCopyOrderper writes
                        // each inserted order's ORDERPER_ID.
                        tableCopyOrderper.UpdateAll(this.serviceDataSet);

                        // Only TEMPLATEPER is emptied; ORDERPER is reloaded on the next line.
                        serviceDataSet.TEMPLATEPER.Clear();

                        //обновляем данные с сервера
                        oRDERPERTableAdapter.Fill(serviceDataSet.ORDERPER);

                        // This rebuilds the order filter from the search box, organisation and
                        // department, replacing the source-department filter. Quotes in the search
                        // text are doubled.
                        oRDERPERBindingSource.Filter = "TITLE LIKE '%" + txtSvtSearch.Text.Replace("'", "''") + "%'";
                        if (cbxOrg.SelectedIndex != -1) oRDERPERBindingSource.Filter += " AND ORG_ID = " + cbxOrg.SelectedValue;
                        if (cbxPodrazd.SelectedIndex != -1) oRDERPERBindingSource.Filter += " AND PODRAZD_ID = " + cbxPodrazd.SelectedValue;

                        // The report lists every unmatched line and asks the user to copy the
                        // templates and add those lines by hand. It appears after the save, so
                        // orders with skipped lines are already stored.
                        if (log != "")
                        {
                            MessageBox.Show("Для выбранного подразделения не найдены услуги:\r\n"
                                + log + "Скопируйте услуги (Свойство - Шаблоны услуг) и добавьте их вручную!", "Список ошибок при копировании услуг!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Uses the same error report path as the other copy actions.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Insert-only handler for the ORDERPER adapter. It writes the value from GetIDOrderper
        /// into the inserted row's ORDERPER_ID.
        /// </summary>
        private void OnRowCopyOrderper(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["ORDERPER_ID"] = oRDERPERTableAdapter.GetIDOrderper();
        }

        /// <summary>
        /// Copies the current order, with its RASHOD lines and their product and work lines, as a
        /// new order on the date chosen in the dialog.
        /// </summary>
        private void копироватьНаДатуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current order, nothing happens.
                if (oRDERBindingSource.Current != null)
                {
                    //открываем форму выбора даты
                    using (CopyForm CopyOf = new CopyForm(1))
                    {
                        if (CopyOf.ShowDialog() == DialogResult.OK)
                        {
                            // The three RASHOD tables are loaded for the period set by dtBeg and
                            // dtEnd on this form. The lines copied below come from what these
                            // loads put in the tables.
                            rASHODTableAdapter.FillByDate(serviceDataSet.RASHOD, dtBeg.Value, dtEnd.Value);
                            rASHODPRODUCTTableAdapter.FillByDate(serviceDataSet.RASHODPRODUCT, dtBeg.Value, dtEnd.Value);
                            rASHODWORKTableAdapter.FillByDate(serviceDataSet.RASHODWORK, dtBeg.Value, dtEnd.Value);
                            // Both ORDER and RASHOD inserts need their new IDs written back, so
                            // both handlers are attached, each once.
                            oRDERTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyOrder);
                            oRDERTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyOrder);
                            rASHODTableAdapter.Adapter.RowUpdated -= new SqlCeRowUpdatedEventHandler(OnRowCopyRashod);
                            rASHODTableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowCopyRashod);

                            // The maximum is taken from the RASHOD binding source before any row
                            // is added.
                            pb.Maximum = rASHODBindingSource.Count;
                            DataRowView drv = (DataRowView)oRDERBindingSource.Current;
                            ServiceDataSet.ORDERRow ORDERrow = serviceDataSet.ORDER.NewORDERRow();
                            // Only the date part of the chosen value is kept, so the time of the
                            // new order becomes midnight.
                            ORDERrow.DT = CopyOf.dtCopy.Value.Date;
                            if (!Convert.IsDBNull(drv["ORG_ID"])) ORDERrow.ORG_ID = Convert.ToInt32(drv["ORG_ID"]);
                            if (!Convert.IsDBNull(drv["CLIENT_ID"])) ORDERrow.CLIENT_ID = Convert.ToInt32(drv["CLIENT_ID"]);
                            if (!Convert.IsDBNull(drv["PODRAZD_ID"])) ORDERrow.PODRAZD_ID = Convert.ToInt32(drv["PODRAZD_ID"]);
                            if (!Convert.IsDBNull(drv["SUMMA"])) ORDERrow.SUMMA = Convert.ToDecimal(drv["SUMMA"]);
                            ORDERrow.COMMENT = Convert.ToString(drv["COMMENT"]);
                            // The user and change time are the current user and the current
                            // moment, not those of the source order. DT_CLOSE is copied when
                            // present.
                            ORDERrow.USER_ID = Convert.ToInt32(user);
                            ORDERrow.DT_CHANGE = DateTime.Now;
                            if (!Convert.IsDBNull(drv["DT_CLOSE"])) ORDERrow.DT_CLOSE = Convert.ToDateTime(drv["DT_CLOSE"]);
                            serviceDataSet.ORDER.AddORDERRow(ORDERrow);

                            pb.Value = 0;
                            // pb.Value is the position of the RASHOD line being copied and
                            // advances once per line.
                            while (pb.Value < rASHODBindingSource.Count)
                            {
                                rASHODBindingSource.Position = pb.Value;
                                DataRowView drv1 = (DataRowView)rASHODBindingSource.Current;
                                ServiceDataSet.RASHODRow RASHODrow = serviceDataSet.RASHOD.NewRASHODRow();
                                // Each copied RASHOD line points to the new order.
                                RASHODrow.ORDER_ID = ORDERrow.ORDER_ID;
                                if (!Convert.IsDBNull(drv1["TYPE_ID"])) RASHODrow.TYPE_ID = Convert.ToInt32(drv1["TYPE_ID"]);
                                if (!Convert.IsDBNull(drv1["TEMPLATE_ID"])) RASHODrow.TEMPLATE_ID = Convert.ToInt32(drv1["TEMPLATE_ID"]);
                                if (!Convert.IsDBNull(drv1["COUNT"])) RASHODrow.COUNT = Convert.ToInt32(drv1["COUNT"]);
                                if (!Convert.IsDBNull(drv1["NOMER"])) RASHODrow.NOMER = Convert.ToInt32(drv1["NOMER"]);
                                RASHODrow.NUM = Convert.ToString(drv1["NUM"]);
                                serviceDataSet.RASHOD.AddRASHODRow(RASHODrow);

                                for (int i = 0; i < rASHODPRODUCTBindingSource.Count; i++)
                                {
                                    rASHODPRODUCTBindingSource.Position = i;
                                    DataRowView drv2 = (DataRowView)rASHODPRODUCTBindingSource.Current;
                                    ServiceDataSet.RASHODPRODUCTRow RASHODPRODUCTrow = serviceDataSet.RASHODPRODUCT.NewRASHODPRODUCTRow();
                                    RASHODPRODUCTrow.RASHOD_ID = RASHODrow.RASHOD_ID;
                                    // The properties list is moved to the row whose
                                    // SVOISTVAPRODUCT_ID matches this product line. drv3 then
                                    // reads that row's OTHOD for the quantity below.
                                    sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", drv2["SVOISTVAPRODUCT_ID"]);
                                    DataRowView drv3 = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;

                                    if (!Convert.IsDBNull(drv2["SVOISTVAPRODUCT_ID"])) RASHODPRODUCTrow.SVOISTVAPRODUCT_ID = Convert.ToInt32(drv2["SVOISTVAPRODUCT_ID"]);
                                    // When KOL is DBNull, both KOL and KOLF stay unset. Otherwise
                                    // KOLF is derived from KOL and OTHOD rather than copied from
                                    // the source line.
                                    if (!Convert.IsDBNull(drv2["KOL"]))
                                    {
                                        RASHODPRODUCTrow.KOL = Convert.ToDecimal(drv2["KOL"]);
                                        // The second quantity is the first one plus OTHOD percent
                                        // of it. Example: KOL 10 with OTHOD 5 gives 10 + 10*5/100
                                        // = 10.5.
                                        RASHODPRODUCTrow.KOLF = Convert.ToDecimal(drv2["KOL"]) + Convert.ToDecimal(drv2["KOL"]) * Convert.ToDecimal(drv3["OTHOD"]) / 100;
                                    }
                                    serviceDataSet.RASHODPRODUCT.AddRASHODPRODUCTRow(RASHODPRODUCTrow);
                                }

                                for (int i = 0; i < rASHODWORKBindingSource.Count; i++)
                                {
                                    rASHODWORKBindingSource.Position = i;
                                    DataRowView drv4 = (DataRowView)rASHODWORKBindingSource.Current;
                                    ServiceDataSet.RASHODWORKRow RASHODWORKrow = serviceDataSet.RASHODWORK.NewRASHODWORKRow();
                                    RASHODWORKrow.RASHOD_ID = RASHODrow.RASHOD_ID;
                                    // Work lines are copied as stored, with SUMMA taken over
                                    // rather than recomputed.
                                    if (!Convert.IsDBNull(drv4["WORK_ID"])) RASHODWORKrow.WORK_ID = Convert.ToInt32(drv4["WORK_ID"]);
                                    if (!Convert.IsDBNull(drv4["KOL"])) RASHODWORKrow.KOL = Convert.ToDecimal(drv4["KOL"]);
                                    if (!Convert.IsDBNull(drv4["CEN"])) RASHODWORKrow.CEN = Convert.ToDecimal(drv4["CEN"]);
                                    if (!Convert.IsDBNull(drv4["SUMMA"])) RASHODWORKrow.SUMMA = Convert.ToDecimal(drv4["SUMMA"]);
                                    serviceDataSet.RASHODWORK.AddRASHODWORKRow(RASHODWORKrow);
                                }
                                // Advancing pb moves to the next RASHOD line.
                                pb.Value += 1;
                            }
                            //сохраняем на сервере
                            Validate();
                            oRDERBindingSource.EndEdit();
                            rASHODBindingSource.EndEdit();
                            rASHODPRODUCTBindingSource.EndEdit();
                            rASHODWORKBindingSource.EndEdit();
                            // UpdateAll saves the order and all its lines. OnRowCopyOrder and
                            // OnRowCopyRashod write back ORDER_ID and RASHOD_ID as each row is
                            // inserted.
                            tableCopyOrder.UpdateAll(this.serviceDataSet);

                            // The tables are cleared children first. Where foreign-key constraints
                            // join them, clearing a parent table then finds no child rows left.
                            serviceDataSet.RASHODWORK.Clear();
                            serviceDataSet.RASHODPRODUCT.Clear();
                            serviceDataSet.RASHOD.Clear();

                            //обновляем данные с сервера
                            oRDERTableAdapter.FillByDate(serviceDataSet.ORDER, dtBeg.Value, dtEnd.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Uses the same error report path as the other copy actions.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?",
                "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    temp.SendSupport(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Insert-only handler for the ORDER adapter. It writes the value from GetIDOrder into the
        /// inserted row's ORDER_ID.
        /// </summary>
        private void OnRowCopyOrder(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["ORDER_ID"] = oRDERTableAdapter.GetIDOrder();
        }

        /// <summary>
        /// Insert-only handler for the RASHOD adapter. It writes the value from GetIDRashod into
        /// RASHOD_ID, calling it once for each RASHOD row inserted during the save.
        /// </summary>
        private void OnRowCopyRashod(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["RASHOD_ID"] = rASHODTableAdapter.GetIDRashod();
        }
    }
}
