/*
 * Edits one row of the WORK table, with a title and a price, in a modal dialog. A null id makes
 * Load append a blank row; otherwise it selects the row whose WORK_ID matches. Saving requires a
 * non-blank title, commits the bound values and writes the data set back through the adapter
 * manager. FormClosing repeats the title check without a message and cancels an OK close that
 * fails it.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditWork : Form
    {
        Template temp = new Template();
        object work_id = null;
        public EditWork(object id)
        {
            InitializeComponent();
            this.work_id = id;
        }

        private void EditWork_Load(object sender, EventArgs e)
        {
            this.wORKTableAdapter.Fill(this.serviceDataSet.WORK);
            if (work_id != null)
            {
                wORKBindingSource.Position = wORKBindingSource.Find("WORK_ID", work_id);
            }
            else
            {
                // Appending puts the blank row last, so MoveLast binds both controls to it.
                serviceDataSet.WORK.AddWORKRow(serviceDataSet.WORK.NewWORKRow());
                wORKBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckWork(true))
                {
                    // The title and price bindings both update on validation, and a null price
                    // shows as 0, so this pushes both values into the row before EndEdit.
                    ValidateChildren();
                    this.wORKBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckWork(bool show)
        {
            Boolean valid = true;
            String msg = "";
            // Only the title is checked; the price control's own range is 0 to 999999999.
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

        private void EditWork_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed check here cancels the close that the OK button's DialogResult would start.
            if (this.DialogResult == DialogResult.OK)
                if (!CheckWork(false))
                    e.Cancel = true;
        }
    }
}
