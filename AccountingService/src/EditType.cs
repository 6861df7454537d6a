/*
 * Edits one row of the TYPE table in a modal dialog. A null id makes Load append a blank row;
 * otherwise it selects the row whose TYPE_ID matches. Saving checks that the title is not blank,
 * then writes the data set back through the adapter manager. FormClosing repeats the check without
 * a message, so an OK close with a blank title is cancelled.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditType : Form
    {
        Template temp = new Template();
        /// <summary>
        /// Null means a new type is being created, which selects the add branch in Load.
        /// </summary>
        object type_id = null;
        public EditType(object id)
        {
            InitializeComponent();
            this.type_id = id;
        }

        private void EditType_Load(object sender, EventArgs e)
        {
            this.tYPETableAdapter.Fill(this.serviceDataSet.TYPE);
            if (type_id != null)
            {
                tYPEBindingSource.Position = tYPEBindingSource.Find("TYPE_ID", type_id);
            }
            else
            {
                // The new row is appended at the end, so MoveLast places the bound text box on it.
                serviceDataSet.TYPE.AddTYPERow(serviceDataSet.TYPE.NewTYPERow());
                tYPEBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckType(true))
                {
                    // The text box binding updates its source on validation, so the text has to
                    // reach the row before EndEdit commits it.
                    ValidateChildren();
                    this.tYPEBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckType(bool show)
        {
            Boolean valid = true;
            String msg = "";
            // Trimming makes a title of only spaces, such as "   ", count as empty.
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

        private void EditType_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The OK button closes the form through its DialogResult, so this closing check keeps
            // the dialog open while the title is invalid.
            if (this.DialogResult == DialogResult.OK)
                if (!CheckType(false))
                    e.Cancel = true;
        }
    }
}
