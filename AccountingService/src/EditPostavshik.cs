/*
 * Edits one POSTAVSHIK row in a dialog. Load fills the table, then either moves the binding source
 * to the row whose POSTAVSHIK_ID matches the id passed to the constructor or appends a blank row.
 * butOk_Click validates and saves through the table adapter manager. When the form closes with
 * DialogResult OK, FormClosing repeats the check without a message and cancels the close on bad
 * input.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditPostavshik : Form
    {
        Template temp = new Template();
        /// <summary>
        /// Key of the row to edit; null selects the new-record path in Load.
        /// </summary>
        object postavshik_id = null;
        public EditPostavshik(object id)
        {
            InitializeComponent();
            this.postavshik_id = id;
        }

        private void EditPostavshik_Load(object sender, EventArgs e)
        {
            this.pOSTAVSHIKTableAdapter.Fill(this.serviceDataSet.POSTAVSHIK);
            if (postavshik_id != null)
            {
                pOSTAVSHIKBindingSource.Position = pOSTAVSHIKBindingSource.Find("POSTAVSHIK_ID", postavshik_id);
            }
            else
            {
                serviceDataSet.POSTAVSHIK.AddPOSTAVSHIKRow(serviceDataSet.POSTAVSHIK.NewPOSTAVSHIKRow());
                // The new row is appended at the end, so MoveLast puts the bound controls on it.
                pOSTAVSHIKBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckPostavshik(true))
                {
                    // Pushes pending control values into the row, then EndEdit commits the edit
                    // and UpdateAll writes it to the database.
                    ValidateChildren();
                    this.pOSTAVSHIKBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckPostavshik(bool show)
        {
            Boolean valid = true;
            String msg = "";
            // Whitespace-only input counts as empty; the yellow highlight is cleared again once
            // the title is filled.
            if (this.tITLETextBox.Text.Trim() == "")
            {
                this.tITLETextBox.BackColor = System.Drawing.Color.Yellow;
                valid = false;
                msg += "Поле 'Наименование' не может быть пустым!\r\n";
            }
            else
            {
                this.tITLETextBox.BackColor = System.Drawing.Color.White;
            }
            if (!valid)
                if (show)
                    MessageBox.Show(msg, "Возникли следующие ошибки!");
            return valid;
        }

        private void EditPostavshik_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
                if (!CheckPostavshik(false))
                    e.Cancel = true;
        }
    }
}
