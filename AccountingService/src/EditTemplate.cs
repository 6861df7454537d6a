using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace AccountingService
{
    /// <summary>
    /// Editor of one service template (TEMPLATE) with its materials (TEMPLATEPRODUCT) and works
    /// (TEMPLATEWORK); template null adds a new one. The quantities are per one item of the service.
    /// OK saves everything through UpdateAll; Cancel saves nothing (the form has its own dataset).
    /// </summary>
    public partial class EditTemplate : Form
    {
        private object template;
        private Template temp = new Template();
        private ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.ServiceConnectionString);

        public EditTemplate(object template)
        {
            InitializeComponent();
            this.template = template;
            // A new template gets its database key back, which the cascade passes on to its lines.
            tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
            serviceDataSet.TEMPLATEPRODUCT.ColumnChanged += new DataColumnChangeEventHandler(TEMPLATEPRODUCT_ColumnChanged);
            serviceDataSet.TEMPLATEWORK.ColumnChanged += new DataColumnChangeEventHandler(TEMPLATEWORK_ColumnChanged);
            ComboColumnText.Attach(dgProduct, dgWork);
            tEMPLATEPRODUCTBindingSource.ListChanged += new ListChangedEventHandler(Lines_ListChanged);
            tEMPLATEWORKBindingSource.ListChanged += new ListChangedEventHandler(Lines_ListChanged);
        }

        private void EditTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                // Products and units first: the dataset's relations check the material list against them.
                pODRAZDTableAdapter.Fill(serviceDataSet.PODRAZD);
                pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                wORKTableAdapter.Fill(serviceDataSet.WORK);
                // TEMPLATE first, so that the lines find their parent; only this template's lines.
                tEMPLATETableAdapter.Fill(serviceDataSet.TEMPLATE);
                if (template != null)
                {
                    tEMPLATEPRODUCTTableAdapter.FillCopy(serviceDataSet.TEMPLATEPRODUCT, Convert.ToInt32(template));
                    tEMPLATEWORKTableAdapter.FillCopy(serviceDataSet.TEMPLATEWORK, Convert.ToInt32(template));
                    tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", Convert.ToInt32(template));
                }
                else
                {
                    ServiceDataSet.TEMPLATERow row = serviceDataSet.TEMPLATE.NewTEMPLATERow();
                    serviceDataSet.TEMPLATE.AddTEMPLATERow(row);
                    tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", row.TEMPLATE_ID);
                    // Mono announces no current row when the first row of a list becomes current, so the
                    // bound header controls would not follow the new template: announce it again.
                    tEMPLATEBindingSource.ResetBindings(false);
                    cbxPodrazd.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckTemplate()
        {
            bool empty = tITLETextBox.Text.Trim() == "" || cbxPodrazd.SelectedIndex == -1;
            tITLETextBox.BackColor = cbxPodrazd.BackColor = empty ? System.Drawing.Color.Yellow : System.Drawing.Color.White;
            if (empty)
                MessageBox.Show("Поля 'Наименование' и 'Подразделение' не могут быть пустыми!", "Возникли следующие ошибки!");
            return !empty;
        }

        /// <summary>
        /// Saves on OK. It runs from FormClosing, because Mono closes a modal form as soon as the
        /// button sets DialogResult, before the button's Click handler; a wrong entry or a failed
        /// save keeps the window open.
        /// </summary>
        private bool Save()
        {
            try
            {
                if (!CheckTemplate())
                    return false;
                // Validate does nothing on Mono, so the bound controls are written explicitly.
                Validate();
                foreach (Control c in new Control[] { cbxPodrazd, tITLETextBox, nUMTextBox, tEHKARTATextBox })
                    c.DataBindings[0].WriteValue();
                dgProduct.EndEdit();
                dgWork.EndEdit();
                tEMPLATEBindingSource.EndEdit();
                tEMPLATEPRODUCTBindingSource.EndEdit();
                tEMPLATEWORKBindingSource.EndEdit();
                // Mono's grid can leave a line it wrote to in edit when that line is not the current one.
                foreach (DataTable t in new DataTable[] { serviceDataSet.TEMPLATEPRODUCT, serviceDataSet.TEMPLATEWORK })
                    foreach (DataRow dr in t.Rows)
                        if (dr.RowState != DataRowState.Deleted)
                            dr.EndEdit();
                // Lines without a material or a work are dropped, as the grids' messages announce.
                foreach (DataRow dr in serviceDataSet.TEMPLATEPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL"))
                    dr.Delete();
                foreach (DataRow dr in serviceDataSet.TEMPLATEWORK.Select("WORK_ID IS NULL"))
                    dr.Delete();
                tableAdapterManager.UpdateAll(serviceDataSet);
                return true;
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
                return false;
            }
        }

        //Получить id стартовой таблицы при создании нового документа
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert) e.Row["TEMPLATE_ID"] = tEMPLATETableAdapter.GetIDTemplate();
        }

        private void EditTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && !Save())
                e.Cancel = true;
        }

        private static void SetIfChanged(DataRow dr, string column, decimal value)
        {
            if (Convert.IsDBNull(dr[column]) || Convert.ToDecimal(dr[column]) != value)
                dr[column] = value;
        }

        // The computed columns follow the rows themselves, not the grids' cell events, so they are
        // right however a value came in (Mono raises CellValidated before it stores the cell's value).
        private void TEMPLATEPRODUCT_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Actual usage adds the material's waste percentage: KOL 10 with OTHOD 5 gives KOLF 10.5.
            DataRow dr = e.Row;
            if ((e.Column.ColumnName != "KOL" && e.Column.ColumnName != "SVOISTVAPRODUCT_ID") || Convert.IsDBNull(dr["KOL"]) || Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"]))
                return;
            DataRow[] sv = serviceDataSet.SVOISTVAPRODUCT.Select("SVOISTVAPRODUCT_ID = " + dr["SVOISTVAPRODUCT_ID"]);
            decimal othod = (sv.Length == 0 || Convert.IsDBNull(sv[0]["OTHOD"])) ? 0 : Convert.ToDecimal(sv[0]["OTHOD"]);
            decimal kol = Convert.ToDecimal(dr["KOL"]);
            SetIfChanged(dr, "KOLF", kol + kol * othod / 100);
        }

        private void TEMPLATEWORK_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // A work without a price takes the price of the WORK dictionary; the sum is KOL × CEN.
            DataRow dr = e.Row;
            if (e.Column.ColumnName == "SUMMA" || Convert.IsDBNull(dr["WORK_ID"]))
                return;
            if (Convert.IsDBNull(dr["KOL"]))
                dr["KOL"] = 1m;
            if (e.Column.ColumnName == "WORK_ID" && (Convert.IsDBNull(dr["CEN"]) || Convert.ToDecimal(dr["CEN"]) == 0))
            {
                DataRow[] w = serviceDataSet.WORK.Select("WORK_ID = " + dr["WORK_ID"]);
                SetIfChanged(dr, "CEN", (w.Length == 0 || Convert.IsDBNull(w[0]["CEN"])) ? 0 : Convert.ToDecimal(w[0]["CEN"]));
            }
            decimal cen = Convert.IsDBNull(dr["CEN"]) ? 0 : Convert.ToDecimal(dr["CEN"]);
            SetIfChanged(dr, "SUMMA", decimal.Round(Convert.ToDecimal(dr["KOL"]) * cen, 2));
        }

        private void dgProduct_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        private void dgWork_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбрана работа, некорректные записи будут очищены!", "Внимание!");
        }

        private void AddLine(BindingSource lines, DataGridView grid)
        {
            // The lines are bound to their tables (only this template's lines are loaded): Mono
            // does not follow a relation list whose parent row is added after binding.
            DataRowView row = (DataRowView)lines.AddNew();
            row["TEMPLATE_ID"] = ((DataRowView)tEMPLATEBindingSource.Current)["TEMPLATE_ID"];
            lines.EndEdit();
            // Mono's grid otherwise keeps a second, empty row for the one added.
            lines.ResetBindings(false);
            grid.Focus();
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
        }

        private void Lines_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Mono's DataView announces an unsaved line as added again when an edit of it ends, and
            // Mono's grid then shows that line twice: the grid is rebuilt once the event is over.
            if (e.ListChangedType == ListChangedType.ItemAdded && IsHandleCreated)
                BeginInvoke((MethodInvoker)delegate
                {
                    BindingSource lines = (BindingSource)sender;
                    DataGridView grid = (lines == tEMPLATEWORKBindingSource) ? dgWork : dgProduct;
                    if (grid.Rows.Count > lines.Count)
                        lines.ResetBindings(false);
                });
        }

        private void butAddProduct_Click(object sender, EventArgs e)
        {
            AddLine(tEMPLATEPRODUCTBindingSource, dgProduct);
        }

        private void butAddWork_Click(object sender, EventArgs e)
        {
            AddLine(tEMPLATEWORKBindingSource, dgWork);
        }

        private void butDel_Click(object sender, EventArgs e)
        {
            // Deletes the current line of the grid that had the focus last.
            BindingSource lines = (lastGrid == dgWork) ? tEMPLATEWORKBindingSource : tEMPLATEPRODUCTBindingSource;
            if (lines.Current != null)
            {
                lines.RemoveCurrent();
                lines.ResetBindings(false);
            }
        }

        private DataGridView lastGrid;

        private void Grid_Enter(object sender, EventArgs e)
        {
            lastGrid = (DataGridView)sender;
        }

        private void EditTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F3: butAddProduct_Click(sender, e); break;
                case Keys.F4: butAddWork_Click(sender, e); break;
            }
        }

        private void butPrint_Click(object sender, EventArgs e)
        {
            // The card lists the materials saved in the database, so a new template is saved first.
            DataRowView row = (DataRowView)tEMPLATEBindingSource.Current;
            if (row == null || row.Row.RowState == DataRowState.Added)
            {
                MessageBox.Show("Сохраните шаблон перед печатью технологической карты!", "Внимание!");
                return;
            }
            try
            {
                call.TehKartaTemplate(row["TEMPLATE_ID"], cbxPodrazd.Text, tITLETextBox.Text, tEHKARTATextBox.Text, nUMTextBox.Text);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }
    }
}
