namespace AccountingService
{
    partial class EditUser
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label tITLELabel;
            System.Windows.Forms.Label lOGINLabel;
            System.Windows.Forms.Label pASSWORDLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditUser));
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.tool = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.lbEMail = new System.Windows.Forms.Label();
            this.eMAILTextBox = new System.Windows.Forms.TextBox();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.lbConfirmPassword = new System.Windows.Forms.Label();
            this.butCheck = new System.Windows.Forms.Button();
            this.imgIcon = new System.Windows.Forms.ImageList(this.components);
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.lOGINTextBox = new System.Windows.Forms.TextBox();
            this.pASSWORDTextBox = new System.Windows.Forms.TextBox();
            this.uSERSTableAdapter = new AccountingService.ServiceDataSetTableAdapters.USERSTableAdapter();
            this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            tITLELabel = new System.Windows.Forms.Label();
            lOGINLabel = new System.Windows.Forms.Label();
            pASSWORDLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tITLELabel
            // 
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(25, 29);
            tITLELabel.Name = "tITLELabel";
            tITLELabel.Size = new System.Drawing.Size(89, 14);
            tITLELabel.TabIndex = 6;
            tITLELabel.Text = "Пользователь:";
            // 
            // lOGINLabel
            // 
            lOGINLabel.AutoSize = true;
            lOGINLabel.Location = new System.Drawing.Point(69, 58);
            lOGINLabel.Name = "lOGINLabel";
            lOGINLabel.Size = new System.Drawing.Size(45, 14);
            lOGINLabel.TabIndex = 8;
            lOGINLabel.Text = "Логин:";
            // 
            // pASSWORDLabel
            // 
            pASSWORDLabel.AutoSize = true;
            pASSWORDLabel.Location = new System.Drawing.Point(62, 86);
            pASSWORDLabel.Name = "pASSWORDLabel";
            pASSWORDLabel.Size = new System.Drawing.Size(52, 14);
            pASSWORDLabel.TabIndex = 10;
            pASSWORDLabel.Text = "Пароль:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 171);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(352, 34);
            this.pnlDown.TabIndex = 3;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::AccountingService.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(210, 0);
            this.Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.butOk.Image = global::AccountingService.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Location = new System.Drawing.Point(0, 0);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.tool.SetToolTip(this.butOk, "Сохранение настройки доступа к базе данных");
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // tool
            // 
            this.tool.ToolTipTitle = "Подсказка:";
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.gbSettings);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(352, 205);
            this.pnlTitle.TabIndex = 2;
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(this.lbEMail);
            this.gbSettings.Controls.Add(this.eMAILTextBox);
            this.gbSettings.Controls.Add(this.lbConfirmPassword);
            this.gbSettings.Controls.Add(this.butCheck);
            this.gbSettings.Controls.Add(tITLELabel);
            this.gbSettings.Controls.Add(this.tITLETextBox);
            this.gbSettings.Controls.Add(this.txtConfirmPassword);
            this.gbSettings.Controls.Add(lOGINLabel);
            this.gbSettings.Controls.Add(this.lOGINTextBox);
            this.gbSettings.Controls.Add(pASSWORDLabel);
            this.gbSettings.Controls.Add(this.pASSWORDTextBox);
            this.gbSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettings.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbSettings.Location = new System.Drawing.Point(0, 0);
            this.gbSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbSettings.Size = new System.Drawing.Size(350, 203);
            this.gbSettings.TabIndex = 0;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Карточка пользователя";
            // 
            // lbEMail
            // 
            this.lbEMail.AutoSize = true;
            this.lbEMail.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbEMail.Location = new System.Drawing.Point(73, 145);
            this.lbEMail.Name = "lbEMail";
            this.lbEMail.Size = new System.Drawing.Size(41, 14);
            this.lbEMail.TabIndex = 12;
            this.lbEMail.Text = "E-Mail:";
            // 
            // eMAILTextBox
            // 
            this.eMAILTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uSERSBindingSource, "EMAIL", true));
            this.eMAILTextBox.Location = new System.Drawing.Point(120, 141);
            this.eMAILTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.eMAILTextBox.MaxLength = 100;
            this.eMAILTextBox.Name = "eMAILTextBox";
            this.eMAILTextBox.Size = new System.Drawing.Size(219, 22);
            this.eMAILTextBox.TabIndex = 4;
            this.eMAILTextBox.TextChanged += new System.EventHandler(this.eMAILTextBox_TextChanged);
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.serviceDataSet;
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "serviceDataSet";
            this.serviceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbConfirmPassword
            // 
            this.lbConfirmPassword.AutoSize = true;
            this.lbConfirmPassword.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbConfirmPassword.Location = new System.Drawing.Point(17, 115);
            this.lbConfirmPassword.Name = "lbConfirmPassword";
            this.lbConfirmPassword.Size = new System.Drawing.Size(97, 14);
            this.lbConfirmPassword.TabIndex = 9;
            this.lbConfirmPassword.Text = "Повтор пароля:";
            // 
            // butCheck
            // 
            this.butCheck.BackColor = System.Drawing.Color.White;
            this.butCheck.ImageIndex = 0;
            this.butCheck.ImageList = this.imgIcon;
            this.butCheck.Location = new System.Drawing.Point(287, 81);
            this.butCheck.Name = "butCheck";
            this.butCheck.Size = new System.Drawing.Size(52, 52);
            this.butCheck.TabIndex = 6;
            this.butCheck.TabStop = false;
            this.butCheck.UseVisualStyleBackColor = false;
            // 
            // imgIcon
            // 
            this.imgIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgIcon.ImageStream")));
            this.imgIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imgIcon.Images.SetKeyName(0, "Ok.png");
            this.imgIcon.Images.SetKeyName(1, "yesError.png");
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uSERSBindingSource, "TITLE", true));
            this.tITLETextBox.Location = new System.Drawing.Point(120, 26);
            this.tITLETextBox.MaxLength = 50;
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(219, 22);
            this.tITLETextBox.TabIndex = 0;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Location = new System.Drawing.Point(120, 111);
            this.txtConfirmPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtConfirmPassword.MaxLength = 20;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(161, 22);
            this.txtConfirmPassword.TabIndex = 3;
            this.txtConfirmPassword.UseSystemPasswordChar = true;
            this.txtConfirmPassword.TextChanged += new System.EventHandler(this.Password_TextChanged);
            // 
            // lOGINTextBox
            // 
            this.lOGINTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uSERSBindingSource, "LOGIN", true));
            this.lOGINTextBox.Location = new System.Drawing.Point(120, 54);
            this.lOGINTextBox.MaxLength = 20;
            this.lOGINTextBox.Name = "lOGINTextBox";
            this.lOGINTextBox.Size = new System.Drawing.Size(219, 22);
            this.lOGINTextBox.TabIndex = 1;
            // 
            // pASSWORDTextBox
            // 
            this.pASSWORDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.uSERSBindingSource, "PASSWORD", true));
            this.pASSWORDTextBox.Location = new System.Drawing.Point(120, 82);
            this.pASSWORDTextBox.MaxLength = 20;
            this.pASSWORDTextBox.Name = "pASSWORDTextBox";
            this.pASSWORDTextBox.PasswordChar = '*';
            this.pASSWORDTextBox.Size = new System.Drawing.Size(161, 22);
            this.pASSWORDTextBox.TabIndex = 2;
            this.pASSWORDTextBox.UseSystemPasswordChar = true;
            this.pASSWORDTextBox.TextChanged += new System.EventHandler(this.Password_TextChanged);
            // 
            // uSERSTableAdapter
            // 
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CLIENTTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.INVENTORYPRODUCTTableAdapter = null;
            this.tableAdapterManager.INVENTORYTableAdapter = null;
            this.tableAdapterManager.KONTRACT_FLTTableAdapter = null;
            this.tableAdapterManager.KONTRACTPRODUCTTableAdapter = null;
            this.tableAdapterManager.KONTRACTTableAdapter = null;
            this.tableAdapterManager.ORDERPERTableAdapter = null;
            this.tableAdapterManager.ORDERTableAdapter = null;
            this.tableAdapterManager.ORG_FLTTableAdapter = null;
            this.tableAdapterManager.ORGTableAdapter = null;
            this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
            this.tableAdapterManager.PODRAZDTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
            this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.PRIHODTableAdapter = null;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODTableAdapter = null;
            this.tableAdapterManager.SETTINGSTableAdapter = null;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = null;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
            this.tableAdapterManager.TEMPLATETableAdapter = null;
            this.tableAdapterManager.TYPETableAdapter = null;
            this.tableAdapterManager.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = this.uSERSTableAdapter;
            // 
            // EditUser
            // 
            this.AcceptButton = this.butOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(352, 205);
            this.Controls.Add(this.pnlDown);
            this.Controls.Add(this.pnlTitle);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditUser_FormClosing);
            this.Load += new System.EventHandler(this.EditUser_Load);
            this.pnlDown.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.ToolTip tool;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.Label lbConfirmPassword;
        private System.Windows.Forms.TextBox txtConfirmPassword;
        private System.Windows.Forms.Button butCheck;
        private System.Windows.Forms.ImageList imgIcon;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.TextBox lOGINTextBox;
        private System.Windows.Forms.TextBox pASSWORDTextBox;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private ServiceDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private ServiceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.Label lbEMail;
        private System.Windows.Forms.TextBox eMAILTextBox;
        private ServiceDataSet serviceDataSet;

    }
}
