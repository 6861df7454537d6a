using System;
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
        private bool saved;
        private Template temp = new Template();
        private ReportsTemplate call = new ReportsTemplate(Properties.Settings.Default.ServiceConnectionString);

        public EditTemplate(object template)
        {
            InitializeComponent();
            this.template = template;
            // A new template gets its database key back, which the cascade passes on to its lines.
            tEMPLATETableAdapter.Adapter.RowUpdated += new SqlCeRowUpdatedEventHandler(OnRowUpdated);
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
                    // material and work lists would not follow the new template: announce it again.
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

        private bool CheckTemplate(bool show)
        {
            bool empty = tITLETextBox.Text.Trim() == "" || cbxPodrazd.SelectedIndex == -1;
            tITLETextBox.BackColor = cbxPodrazd.BackColor = empty ? System.Drawing.Color.Yellow : System.Drawing.Color.White;
            if (empty && show)
                MessageBox.Show("Поля 'Наименование' и 'Подразделение' не могут быть пустыми!", "Возникли следующие ошибки!");
            return !empty;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            saved = false;
            try
            {
                if (!CheckTemplate(true))
                    return;
                Validate();
                tEMPLATEBindingSource.EndEdit();
                tEMPLATEPRODUCTBindingSource.EndEdit();
                tEMPLATEWORKBindingSource.EndEdit();
                // Lines without a material or a work are dropped, as the grids' messages announce.
                foreach (DataRow dr in serviceDataSet.TEMPLATEPRODUCT.Select("SVOISTVAPRODUCT_ID IS NULL"))
                    dr.Delete();
                foreach (DataRow dr in serviceDataSet.TEMPLATEWORK.Select("WORK_ID IS NULL"))
                    dr.Delete();
                tableAdapterManager.UpdateAll(serviceDataSet);
                saved = true;
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        //Получить id стартовой таблицы при создании нового документа
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert) e.Row["TEMPLATE_ID"] = template = tEMPLATETableAdapter.GetIDTemplate();
        }

        private void EditTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A wrong entry or a failed save keeps the window open.
            if (DialogResult == DialogResult.OK && !saved)
                e.Cancel = true;
        }

        private static void SetIfChanged(DataRowView dr, string column, decimal value)
        {
            if (Convert.IsDBNull(dr[column]) || Convert.ToDecimal(dr[column]) != value)
                dr[column] = value;
        }

        private void dgProduct_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Actual usage adds the material's waste percentage: KOL 10 with OTHOD 5 gives KOLF 10.5.
            DataRowView dr = tEMPLATEPRODUCTBindingSource.Current as DataRowView;
            if (dr == null || Convert.IsDBNull(dr["KOL"]) || Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"]))
                return;
            DataRow[] sv = serviceDataSet.SVOISTVAPRODUCT.Select("SVOISTVAPRODUCT_ID = " + dr["SVOISTVAPRODUCT_ID"]);
            decimal othod = (sv.Length == 0 || Convert.IsDBNull(sv[0]["OTHOD"])) ? 0 : Convert.ToDecimal(sv[0]["OTHOD"]);
            decimal kol = Convert.ToDecimal(dr["KOL"]);
            SetIfChanged(dr, "KOLF", kol + kol * othod / 100);
        }

        private void dgWork_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A work without a price takes the price of the WORK dictionary; the sum is KOL × CEN.
            DataRowView dr = tEMPLATEWORKBindingSource.Current as DataRowView;
            if (dr == null || Convert.IsDBNull(dr["WORK_ID"]))
                return;
            if (Convert.IsDBNull(dr["KOL"]))
                dr["KOL"] = 1m;
            if (Convert.IsDBNull(dr["CEN"]) || Convert.ToDecimal(dr["CEN"]) == 0)
            {
                DataRow[] w = serviceDataSet.WORK.Select("WORK_ID = " + dr["WORK_ID"]);
                SetIfChanged(dr, "CEN", (w.Length == 0 || Convert.IsDBNull(w[0]["CEN"])) ? 0 : Convert.ToDecimal(w[0]["CEN"]));
            }
            SetIfChanged(dr, "SUMMA", decimal.Round(Convert.ToDecimal(dr["KOL"]) * Convert.ToDecimal(dr["CEN"]), 2));
        }

        private void dgProduct_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        private void dgWork_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Не во всех добавленных строках выбрана работа, некорректные записи будут очищены!", "Внимание!");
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
                Validate();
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
