/*
 * Edits one EDIZM row in a dialog. On load the whole table is filled, and then either the row
 * whose EDIZM_ID matches the constructor argument becomes current, or a fresh row is appended and
 * selected. Saving runs the title check, pushes control values into the row, ends the binding edit
 * and writes every pending data set change through the table adapter manager. The same title check
 * runs again, without a message box, while the form closes with an OK result, so an empty title
 * keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditEdizm : Form
    {
        Template temp = new Template();
        /// <summary>
        /// Key of the row to edit; null means a new row is created on load.
        /// </summary>
        object edizm_id = null;
        public EditEdizm(object id)
        {
            InitializeComponent();
            this.edizm_id = id;
        }

        private void EditEdizm_Load(object sender, EventArgs e)
        {
            this.eDIZMTableAdapter.Fill(this.serviceDataSet.EDIZM);
            if (edizm_id != null)
            {
                eDIZMBindingSource.Position = eDIZMBindingSource.Find("EDIZM_ID", edizm_id);
            }
            else
            {
                serviceDataSet.EDIZM.AddEDIZMRow(serviceDataSet.EDIZM.NewEDIZMRow());
                eDIZMBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckEdizm(true))
                {
                    ValidateChildren();
                    // Commits the pending edit of the current row so UpdateAll sees it as added or
                    // modified.
                    this.eDIZMBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckEdizm(bool show)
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

        private void EditEdizm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
                if (!CheckEdizm(false))
                    e.Cancel = true;
        }
    }
}
