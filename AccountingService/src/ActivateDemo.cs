/*
 * A fixed, centred dialog that asks for an e-mail address to activate the demo version. It has no
 * logic of its own: the two buttons close it with OK or Cancel, and the typed address stays in the
 * public text box for whoever opened the dialog.
 */
using System.Windows.Forms;

namespace AccountingService
{
    /// <summary>
    /// Запрос E-Mail для активации демо-версии (Template.CheckProgram).
    /// </summary>
    public class ActivateDemo : Form
    {
        private Label lbInfo;
        /// <summary>
        /// Public so the address can be read after the dialog returns; nothing here checks its
        /// format or whether it is empty.
        /// </summary>
        public TextBox txtEMail;
        private Button butOk;
        private Button butCancel;

        public ActivateDemo()
        {
            this.lbInfo = new Label();
            this.txtEMail = new TextBox();
            this.butOk = new Button();
            this.butCancel = new Button();
            this.SuspendLayout();
            this.lbInfo.Location = new System.Drawing.Point(12, 9);
            this.lbInfo.Size = new System.Drawing.Size(300, 30);
            this.lbInfo.Text = "Для активации демо-версии на 30 дней введите ваш E-Mail:";
            this.txtEMail.Location = new System.Drawing.Point(12, 42);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(300, 20);
            // Setting DialogResult closes the modal form with OK without any Click handler.
            this.butOk.DialogResult = DialogResult.OK;
            this.butOk.Location = new System.Drawing.Point(141, 74);
            this.butOk.Size = new System.Drawing.Size(90, 23);
            this.butOk.Text = "Активировать";
            this.butCancel.DialogResult = DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(237, 74);
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.Text = "Отмена";
            // Enter presses OK and Escape presses Cancel.
            this.AcceptButton = this.butOk;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(324, 109);
            this.Controls.AddRange(new Control[] { this.lbInfo, this.txtEMail, this.butOk, this.butCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivateDemo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Активация демо-версии";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
