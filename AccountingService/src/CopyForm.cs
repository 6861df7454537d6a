using System;
using System.Windows.Forms;

namespace AccountingService
{
    /// <summary>
    /// Copy parameters for WorkPanel. Mode 1 (copy an order to a date): the caller reads
    /// dtCopy.Value. Mode 2 (copy a department's templates or ready-made orders to another
    /// department): the caller reads cbxPodrazdS.SelectedValue (from) and
    /// cbxPodrazdNa.SelectedValue (to).
    /// </summary>
    public partial class CopyForm : Form
    {
        private Template temp = new Template();
        private int mode;

        public CopyForm(int mode)
        {
            InitializeComponent();
            this.mode = mode;
            // Only the controls of the chosen mode are shown; the form keeps the height of one group.
            pnlDate.Visible = (mode == 1);
            pnlPodrazd.Visible = (mode != 1);
            Text = (mode == 1) ? "Копирование заказа на дату" : "Копирование между подразделениями";
            dtCopy.Value = DateTime.Today;
        }

        private void CopyForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (mode != 1)
                {
                    pODRAZDTableAdapter.Fill(serviceDataSet.PODRAZD);
                    cbxPodrazdS.SelectedIndex = -1;
                    cbxPodrazdNa.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private bool CheckCopy()
        {
            string msg = "";
            if (mode != 1)
            {
                if (cbxPodrazdS.SelectedIndex == -1 || cbxPodrazdNa.SelectedIndex == -1)
                    msg = "Выберите подразделение, из которого копировать, и подразделение, в которое копировать!";
                else if (Convert.ToString(cbxPodrazdS.SelectedValue) == Convert.ToString(cbxPodrazdNa.SelectedValue))
                    msg = "Подразделения, из которого и в которое копировать, должны различаться!";
                cbxPodrazdS.BackColor = cbxPodrazdNa.BackColor = (msg == "") ? System.Drawing.Color.White : System.Drawing.Color.Yellow;
            }
            if (msg != "")
                MessageBox.Show(msg, "Внимание!");
            return msg == "";
        }

        private void CopyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && !CheckCopy())
                e.Cancel = true;
        }
    }
}
