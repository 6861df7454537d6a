/*
 * Edits one client row. Load fills the whole CLIENT table, then either moves to the row with the
 * given id or appends a blank row. The Save click checks the title and writes the dataset.
 * FormClosing repeats the check without a message, so an empty title keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditClient : Form
    {
        Template temp = new Template();
        object client_id = null;
        public EditClient(object id)
        {
            InitializeComponent();
            this.client_id = id;
        }

        private void EditClient_Load(object sender, EventArgs e)
        {
            this.cLIENTTableAdapter.Fill(this.serviceDataSet.CLIENT);
            if (client_id != null)
            {
                cLIENTBindingSource.Position = cLIENTBindingSource.Find("CLIENT_ID", client_id);
            }
            else
            {
                // The new row goes at the end of the table, so MoveLast points the bound text
                // boxes at it.
                serviceDataSet.CLIENT.AddCLIENTRow(serviceDataSet.CLIENT.NewCLIENTRow());
                cLIENTBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckClient(true))
                {
                    // This pushes the text box values into the row before EndEdit commits it and
                    // UpdateAll writes it.
                    ValidateChildren();
                    this.cLIENTBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// show is true from the Save click and false from FormClosing, so the message appears
        /// once.
        /// </summary>
        private bool CheckClient(bool show)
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

        private void EditClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // butOk returns OK, so the form closes right after its Click handler unless this
            // cancels.
            if (this.DialogResult == DialogResult.OK)
                if (!CheckClient(false))
                    e.Cancel = true;
        }
    }
}
