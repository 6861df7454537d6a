namespace AccountingService
{
    partial class EditTask
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label dATE_BEGLabel;
            System.Windows.Forms.Label dATE_ENDLabel;
            System.Windows.Forms.Label cOMMENTLabel;
            System.Windows.Forms.Label aLARMLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTask));
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.dATE_BEGDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dATE_ENDDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.cOMMENTTextBox = new System.Windows.Forms.TextBox();
            this.cbxAlarm = new System.Windows.Forms.ComboBox();
            this.iS_MAILCheckBox = new System.Windows.Forms.CheckBox();
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.tASKSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tASKSTableAdapter = new AccountingService.ServiceDataSetTableAdapters.TASKSTableAdapter();
            this.uSERSTableAdapter = new AccountingService.ServiceDataSetTableAdapters.USERSTableAdapter();
            this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            dATE_BEGLabel = new System.Windows.Forms.Label();
            dATE_ENDLabel = new System.Windows.Forms.Label();
            cOMMENTLabel = new System.Windows.Forms.Label();
            aLARMLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            dATE_BEGLabel.AutoSize = true;
            dATE_BEGLabel.Location = new System.Drawing.Point(46, 17);
            dATE_BEGLabel.Name = "dATE_BEGLabel";
            dATE_BEGLabel.Text = "Начало:";
            dATE_ENDLabel.AutoSize = true;
            dATE_ENDLabel.Location = new System.Drawing.Point(27, 49);
            dATE_ENDLabel.Name = "dATE_ENDLabel";
            dATE_ENDLabel.Text = "Окончание:";
            cOMMENTLabel.AutoSize = true;
            cOMMENTLabel.Location = new System.Drawing.Point(28, 81);
            cOMMENTLabel.Name = "cOMMENTLabel";
            cOMMENTLabel.Text = "Описание:";
            aLARMLabel.AutoSize = true;
            aLARMLabel.Location = new System.Drawing.Point(12, 201);
            aLARMLabel.Name = "aLARMLabel";
            aLARMLabel.Text = "Напомнить:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 264);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(420, 34);
            this.pnlDown.TabIndex = 1;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::AccountingService.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(dATE_BEGLabel);
            this.pnlTitle.Controls.Add(this.dATE_BEGDateTimePicker);
            this.pnlTitle.Controls.Add(dATE_ENDLabel);
            this.pnlTitle.Controls.Add(this.dATE_ENDDateTimePicker);
            this.pnlTitle.Controls.Add(cOMMENTLabel);
            this.pnlTitle.Controls.Add(this.cOMMENTTextBox);
            this.pnlTitle.Controls.Add(aLARMLabel);
            this.pnlTitle.Controls.Add(this.cbxAlarm);
            this.pnlTitle.Controls.Add(this.iS_MAILCheckBox);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.TabIndex = 0;
            // 
            // dATE_BEGDateTimePicker
            // 
            this.dATE_BEGDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dATE_BEGDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tASKSBindingSource, "DATE_BEG", true));
            this.dATE_BEGDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dATE_BEGDateTimePicker.Location = new System.Drawing.Point(104, 13);
            this.dATE_BEGDateTimePicker.Name = "dATE_BEGDateTimePicker";
            this.dATE_BEGDateTimePicker.Size = new System.Drawing.Size(160, 22);
            this.dATE_BEGDateTimePicker.TabIndex = 0;
            // 
            // dATE_ENDDateTimePicker
            // 
            this.dATE_ENDDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dATE_ENDDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tASKSBindingSource, "DATE_END", true));
            this.dATE_ENDDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dATE_ENDDateTimePicker.Location = new System.Drawing.Point(104, 45);
            this.dATE_ENDDateTimePicker.Name = "dATE_ENDDateTimePicker";
            this.dATE_ENDDateTimePicker.Size = new System.Drawing.Size(160, 22);
            this.dATE_ENDDateTimePicker.TabIndex = 1;
            // 
            // cOMMENTTextBox
            // 
            this.cOMMENTTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tASKSBindingSource, "COMMENT", true));
            this.cOMMENTTextBox.Location = new System.Drawing.Point(104, 78);
            this.cOMMENTTextBox.Multiline = true;
            this.cOMMENTTextBox.Name = "cOMMENTTextBox";
            this.cOMMENTTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cOMMENTTextBox.Size = new System.Drawing.Size(300, 110);
            this.cOMMENTTextBox.TabIndex = 2;
            // 
            // cbxAlarm
            // 
            this.cbxAlarm.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tASKSBindingSource, "ALARM", true));
            this.cbxAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAlarm.FormattingEnabled = true;
            this.cbxAlarm.Location = new System.Drawing.Point(104, 197);
            this.cbxAlarm.Name = "cbxAlarm";
            this.cbxAlarm.Size = new System.Drawing.Size(160, 22);
            this.cbxAlarm.TabIndex = 3;
            // 
            // iS_MAILCheckBox
            // 
            this.iS_MAILCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tASKSBindingSource, "IS_MAIL", true));
            this.iS_MAILCheckBox.Location = new System.Drawing.Point(104, 227);
            this.iS_MAILCheckBox.Name = "iS_MAILCheckBox";
            this.iS_MAILCheckBox.Size = new System.Drawing.Size(300, 24);
            this.iS_MAILCheckBox.TabIndex = 4;
            this.iS_MAILCheckBox.Text = "Напомнить по электронной почте";
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "serviceDataSet";
            this.serviceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tASKSBindingSource
            // 
            this.tASKSBindingSource.DataMember = "TASKS";
            this.tASKSBindingSource.DataSource = this.serviceDataSet;
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.serviceDataSet;
            // 
            // tASKSTableAdapter, uSERSTableAdapter
            // 
            this.tASKSTableAdapter.ClearBeforeFill = true;
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.TASKSTableAdapter = this.tASKSTableAdapter;
            this.tableAdapterManager.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // EditTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(420, 298);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Задача";
            this.Load += new System.EventHandler(this.EditTask_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditTask_FormClosing);
            this.pnlDown.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tASKSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.DateTimePicker dATE_BEGDateTimePicker;
        private System.Windows.Forms.DateTimePicker dATE_ENDDateTimePicker;
        private System.Windows.Forms.TextBox cOMMENTTextBox;
        private System.Windows.Forms.ComboBox cbxAlarm;
        private System.Windows.Forms.CheckBox iS_MAILCheckBox;
        private ServiceDataSet serviceDataSet;
        private System.Windows.Forms.BindingSource tASKSBindingSource;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.TASKSTableAdapter tASKSTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
    }
}
