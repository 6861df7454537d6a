/*
 * Edits one PRODUCT row (title and code) in a dialog. Load fills the table and positions on the
 * PRODUCT_ID passed in, or appends a blank row when that id is null. Save validates and writes
 * through the table adapter manager. Because Save also carries DialogResult OK, the form tries to
 * close after the click, and FormClosing reruns the check without a message so that an empty title
 * keeps it open.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditProduct : Form
    {
        Template temp = new Template();
        object product_id = null;
        public EditProduct(object id)
        {
            InitializeComponent();
            this.product_id = id;
        }

        private void EditProduct_Load(object sender, EventArgs e)
        {
            this.pRODUCTTableAdapter.Fill(this.serviceDataSet.PRODUCT);
            if (product_id != null)
            {
                pRODUCTBindingSource.Position = pRODUCTBindingSource.Find("PRODUCT_ID", product_id);
            }
            else
            {
                serviceDataSet.PRODUCT.AddPRODUCTRow(serviceDataSet.PRODUCT.NewPRODUCTRow());
                pRODUCTBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckProduct(true))
                {
                    ValidateChildren();
                    this.pRODUCTBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                // A failed save is offered to the user for reporting; the exception message and
                // stack trace go to temp.SendSupport.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckProduct(bool show)
        {
            Boolean valid = true;
            String msg = "";
            // Only the title is required; the code may stay empty.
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

        private void EditProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            // show is false here because butOk_Click has already shown the error list.
            if (this.DialogResult == DialogResult.OK)
                if (!CheckProduct(false))
                    e.Cancel = true;
        }
    }
}
