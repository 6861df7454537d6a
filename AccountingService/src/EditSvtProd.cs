/*
 * Edits one SVOISTVAPRODUCT row, which ties a product and a unit of measure to a price and a waste
 * percentage. Load fills PRODUCT and EDIZM as sorted lookup lists for the two combo boxes. It then
 * fills the property table and either positions on the given id or appends a blank row. Save
 * requires both combo selections before it commits and writes through the table adapter manager.
 * FormClosing repeats that check silently, so the dialog stays open while either selection is
 * missing.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditSvtProd : Form
    {
        Template temp = new Template();
        object svoistvaproduct_id = null;
        public EditSvtProd(object id)
        {
            InitializeComponent();
            this.svoistvaproduct_id = id;
        }

        private void EditSvtProd_Load(object sender, EventArgs e)
        {
            // Справочники для выбора заполняются раньше свойств: на них ссылаются связи набора данных.
            this.pRODUCTTableAdapter.Fill(this.serviceDataSet.PRODUCT);
            // Sorting by TITLE only reorders the drop-down list; the combo box still stores
            // PRODUCT_ID as its value.
            this.pRODUCTBindingSource.Sort = "TITLE";
            this.eDIZMTableAdapter.Fill(this.serviceDataSet.EDIZM);
            this.eDIZMBindingSource.Sort = "TITLE";
            this.sVOISTVAPRODUCTTableAdapter.Fill(this.serviceDataSet.SVOISTVAPRODUCT);
            if (svoistvaproduct_id != null)
            {
                sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", svoistvaproduct_id);
            }
            else
            {
                serviceDataSet.SVOISTVAPRODUCT.AddSVOISTVAPRODUCTRow(serviceDataSet.SVOISTVAPRODUCT.NewSVOISTVAPRODUCTRow());
                sVOISTVAPRODUCTBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckSvtProd(true))
                {
                    // Price and waste are bound with OnValidation, so ValidateChildren is needed
                    // to copy their typed values into the row before EndEdit.
                    ValidateChildren();
                    this.sVOISTVAPRODUCTBindingSource.EndEdit();
                    this.tableAdapterManager.UpdateAll(this.serviceDataSet);
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckSvtProd(bool show)
        {
            Boolean valid = true;
            String msg = "";
            // Each failed check adds its own line to msg, so with both combos empty the single
            // message box lists two errors.
            if (this.pRODUCT_IDComboBox.SelectedValue == null)
            {
                this.pRODUCT_IDComboBox.BackColor = System.Drawing.Color.Yellow;
                valid = false;
                msg += "Поле 'Материал' должно быть заполнено!\r\n";
            }
            else
            {
                this.pRODUCT_IDComboBox.BackColor = System.Drawing.Color.White;
            }
            if (this.eDIZM_IDComboBox.SelectedValue == null)
            {
                this.eDIZM_IDComboBox.BackColor = System.Drawing.Color.Yellow;
                valid = false;
                msg += "Поле 'Ед. изм.' должно быть заполнено!\r\n";
            }
            else
            {
                this.eDIZM_IDComboBox.BackColor = System.Drawing.Color.White;
            }
            if (!valid)
                if (show)
                    MessageBox.Show(msg, "Возникли следующие ошибки!");
            return valid;
        }

        private void EditSvtProd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is a silent recheck; cancelling the close keeps the user's unsaved input in the
            // dialog.
            if (this.DialogResult == DialogResult.OK)
                if (!CheckSvtProd(false))
                    e.Cancel = true;
        }
    }
}
