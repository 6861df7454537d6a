/*
 * Edits one PODRAZD row, which has only a title field, in a fixed-size dialog. Load fills PODRAZD,
 * then selects the row matching the key passed to the constructor or appends a blank one. Saving
 * ends the binding edit and writes all data set changes through the table adapter manager. The
 * closing handler blocks an OK close while the title is empty.
 */
using System;
using System.Windows.Forms;

namespace AccountingService
{
    public partial class EditPodrazd : Form
    {
        Template temp = new Template();
        object podrazd_id = null;
        public EditPodrazd(object id)
        {
            InitializeComponent();
            this.podrazd_id = id;
        }

        private void EditPodrazd_Load(object sender, EventArgs e)
        {
            this.pODRAZDTableAdapter.Fill(this.serviceDataSet.PODRAZD);
            if (podrazd_id != null)
            {
                pODRAZDBindingSource.Position = pODRAZDBindingSource.Find("PODRAZD_ID", podrazd_id);
            }
            else
            {
                serviceDataSet.PODRAZD.AddPODRAZDRow(serviceDataSet.PODRAZD.NewPODRAZDRow());
                pODRAZDBindingSource.MoveLast();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckPodrazd(true))
                {
                    ValidateChildren();
                    this.pODRAZDBindingSource.EndEdit();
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
        /// Returns false when the title is blank or whitespace only; for example, "  " trims to an
        /// empty string. The box then turns yellow and, when show is true, the collected messages
        /// are displayed. A valid title resets the box to white.
        /// </summary>
        private bool CheckPodrazd(bool show)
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

        private void EditPodrazd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
                if (!CheckPodrazd(false))
                    e.Cancel = true;
        }
    }
}
