/*
 * Edits one ORG row (title, address and phone) in a fixed-size dialog. Load fills ORG and either
 * positions the binding source on the row whose ORG_ID equals the passed key, or appends a new row
 * and moves to it. The Save button carries DialogResult.OK, so its click handler validates and
 * saves. FormClosing then re-runs the title check without a message box and cancels the close if
 * the title is empty.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditOrg : Form
    {
        Template temp = new Template();
        object org_id = null;
        public EditOrg(object id)
        {
            InitializeComponent();
            this.org_id = id;
        }

        private void EditOrg_Load(object sender, EventArgs e)
        {
            this.oRGTableAdapter.Fill(this.serviceDataSet.ORG);
            if (org_id != null)
            {
                oRGBindingSource.Position = oRGBindingSource.Find("ORG_ID", org_id);
            }
            else
            {
                // The new row is added at the end of the table, so MoveLast makes it the bound
                // row; UpdateAll later inserts it.
                serviceDataSet.ORG.AddORGRow(serviceDataSet.ORG.NewORGRow());
                oRGBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckOrg(true))
                {
                    ValidateChildren();
                    this.oRGBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                // Any save error is offered to the user for reporting, and on OK the message and
                // stack trace go to Template.SendSupport.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckOrg(bool show)
        {
            Boolean valid = true;
            String msg = "";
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

        private void EditOrg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
                if (!CheckOrg(false))
                    e.Cancel = true;
        }
    }
}
