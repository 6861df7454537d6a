using System;
using System.Data;
using System.Windows.Forms;

namespace AccountingService
{
    /// <summary>
    /// Picks templates (services) of one department, each with a count, and adds them to the
    /// caller's dataset: for an order (isOrder) as RASHOD rows of ORDER id, with the templates'
    /// materials and works copied into RASHODPRODUCT and RASHODWORK, as WorkOrder does for a
    /// ready-made order; otherwise as TEMPLATEPER rows of ORDERPER id. Nothing is saved here: the
    /// caller (WorkOrder, EditOrderper) saves its dataset. The caller's TEMPLATE, TEMPLATEPRODUCT,
    /// TEMPLATEWORK and TYPE tables must be filled.
    /// </summary>
    public partial class AddTemplates : Form
    {
        private ServiceDataSet serviceDataSet;
        private object id;
        private bool isOrder;
        private DataTable pick = new DataTable("PICK");
        private System.Collections.Generic.List<DataRow> added = new System.Collections.Generic.List<DataRow>();
        private Template temp = new Template();

        public AddTemplates(ServiceDataSet ds, object id, object podrazd, bool isOrder)
        {
            InitializeComponent();
            this.serviceDataSet = ds;
            this.id = id;
            this.isOrder = isOrder;
            tYPEBindingSource.DataSource = ds;
            Text = isOrder ? "Добавление услуг в заказ" : "Добавление услуг в готовый заказ";
            // The pick list is a copy, so the caller's TEMPLATE rows are not touched.
            pick.Columns.Add("TEMPLATE_ID", typeof(int));
            pick.Columns.Add("SEL", typeof(bool)).DefaultValue = false;
            pick.Columns.Add("TITLE", typeof(string));
            pick.Columns.Add("NUM", typeof(string));
            pick.Columns.Add("COUNT", typeof(int)).DefaultValue = 1;
            string filter = (podrazd == null || podrazd is DBNull) ? "" : "PODRAZD_ID = " + podrazd;
            foreach (DataRow t in ds.TEMPLATE.Select(filter, "TITLE"))
                pick.Rows.Add(t["TEMPLATE_ID"], false, t["TITLE"], t["NUM"], 1);
            pick.AcceptChanges();
            pICKBindingSource.DataSource = pick;
        }

        private void AddTemplates_Load(object sender, EventArgs e)
        {
            cbxType.SelectedIndex = (tYPEBindingSource.Count == 1) ? 0 : -1;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            pICKBindingSource.Filter = "TITLE LIKE '%" + txtSearch.Text.Replace("'", "''") + "%'";
        }

        private void dgTemplate_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changing the count of a service marks it as chosen.
            if (e.RowIndex >= 0 && dgTemplate.Columns[e.ColumnIndex].DataPropertyName == "COUNT")
                dgTemplate.Rows[e.RowIndex].Cells[sELDataGridViewCheckBoxColumn.Index].Value = true;
        }

        private void dgTemplate_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box change is committed at once, not when the cell is left.
            if (dgTemplate.CurrentCell is DataGridViewCheckBoxCell)
                dgTemplate.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgTemplate_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Количество должно быть целым числом от 1!", "Внимание!");
        }

        private bool CheckAdd(DataRow[] chosen)
        {
            string msg = "";
            cbxType.BackColor = (cbxType.SelectedIndex == -1) ? System.Drawing.Color.Yellow : System.Drawing.Color.White;
            if (cbxType.SelectedIndex == -1)
                msg += "Выберите вид услуг!\r\n";
            if (chosen.Length == 0)
                msg += "Отметьте хотя бы одну услугу!\r\n";
            if (msg != "")
                MessageBox.Show(msg, "Возникли следующие ошибки!");
            return msg == "";
        }

        /// <summary>
        /// Adds the chosen services on OK; called from FormClosing, because Mono closes a modal form
        /// as soon as the button sets DialogResult, before the button's Click handler.
        /// </summary>
        private bool AddChosen()
        {
            dgTemplate.EndEdit();
            pICKBindingSource.EndEdit();
            // Mono's grid leaves a ticked row in edit when it was not the current one.
            foreach (DataRow p in pick.Rows)
                p.EndEdit();
            DataRow[] chosen = pick.Select("SEL = true", "TITLE");
            if (!CheckAdd(chosen))
                return false;
            object type = cbxType.SelectedValue;
            DataTable lines = isOrder ? (DataTable)serviceDataSet.RASHOD : serviceDataSet.TEMPLATEPER;
            string parent = isOrder ? "ORDER_ID" : "ORDERPER_ID";
            added.Clear();
            try
            {
                // New services go after those of the same type (the lists are sorted by TYPE_ID, NOMER).
                object max = lines.Compute("MAX(NOMER)", parent + " = " + id + " AND TYPE_ID = " + type);
                int nomer = (max is DBNull) ? 1 : Convert.ToInt32(max) + 1;
                foreach (DataRow p in chosen)
                {
                    DataRow row = lines.NewRow();
                    row[parent] = id;
                    row["TYPE_ID"] = type;
                    row["TEMPLATE_ID"] = p["TEMPLATE_ID"];
                    row["COUNT"] = p["COUNT"];
                    row["NUM"] = txtNum.Text;
                    row["NOMER"] = nomer++;
                    Add(row);
                    if (isOrder)
                        AddLines(row["RASHOD_ID"], p["TEMPLATE_ID"]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The caller's data is left as it was: the rows added so far are taken back.
                for (int i = added.Count - 1; i >= 0; i--)
                    added[i].RejectChanges();
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
                return false;
            }
        }

        private void Add(DataRow row)
        {
            row.Table.Rows.Add(row);
            added.Add(row);
        }

        /// <summary>
        /// Copies a template's materials and works to a new service of the order. The quantities are
        /// per one item; reports multiply them by RASHOD.COUNT.
        /// </summary>
        private void AddLines(object rashod, object template)
        {
            foreach (DataRow tp in serviceDataSet.TEMPLATEPRODUCT.Select("TEMPLATE_ID = " + template + " AND SVOISTVAPRODUCT_ID IS NOT NULL"))
            {
                ServiceDataSet.RASHODPRODUCTRow rp = serviceDataSet.RASHODPRODUCT.NewRASHODPRODUCTRow();
                rp["RASHOD_ID"] = rashod;
                rp["SVOISTVAPRODUCT_ID"] = tp["SVOISTVAPRODUCT_ID"];
                rp["KOL"] = tp["KOL"];
                rp["KOLF"] = tp["KOLF"];
                Add(rp);
            }
            foreach (DataRow tw in serviceDataSet.TEMPLATEWORK.Select("TEMPLATE_ID = " + template + " AND WORK_ID IS NOT NULL"))
            {
                ServiceDataSet.RASHODWORKRow rw = serviceDataSet.RASHODWORK.NewRASHODWORKRow();
                rw["RASHOD_ID"] = rashod;
                rw["WORK_ID"] = tw["WORK_ID"];
                rw["KOL"] = tw["KOL"];
                rw["CEN"] = tw["CEN"];
                rw["SUMMA"] = tw["SUMMA"];
                Add(rw);
            }
        }

        private void AddTemplates_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && !AddChosen())
                e.Cancel = true;
        }
    }
}
