namespace AccountingService
{
    partial class EditPostavshik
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
            System.Windows.Forms.Label aDRESLabel;
            System.Windows.Forms.Label pHONELabel;
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.aDRESTextBox = new System.Windows.Forms.TextBox();
            this.pHONETextBox = new System.Windows.Forms.TextBox();
            this.pOSTAVSHIKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.pOSTAVSHIKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.POSTAVSHIKTableAdapter();
            this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            tITLELabel = new System.Windows.Forms.Label();
            aDRESLabel = new System.Windows.Forms.Label();
            pHONELabel = new System.Windows.Forms.Label();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tITLELabel
            // 
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(12, 30);
            tITLELabel.Text = "Наименование:";
            // 
            // aDRESLabel
            // 
            aDRESLabel.AutoSize = true;
            aDRESLabel.Location = new System.Drawing.Point(12, 60);
            aDRESLabel.Text = "Адрес:";
            // 
            // pHONELabel
            // 
            pHONELabel.AutoSize = true;
            pHONELabel.Location = new System.Drawing.Point(12, 90);
            pHONELabel.Text = "Телефон:";
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Image = global::AccountingService.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(274, 130);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(140, 30);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            // 
            // butOk
            // 
            this.butOk.BackColor = System.Drawing.Color.White;
            this.butOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOk.Image = global::AccountingService.Properties.Resources.ok;
            this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOk.Location = new System.Drawing.Point(6, 130);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 30);
            this.butOk.TabIndex = 1;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(tITLELabel);
            this.gbSettings.Controls.Add(this.tITLETextBox);
            this.gbSettings.Controls.Add(aDRESLabel);
            this.gbSettings.Controls.Add(this.aDRESTextBox);
            this.gbSettings.Controls.Add(pHONELabel);
            this.gbSettings.Controls.Add(this.pHONETextBox);
            this.gbSettings.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(420, 126);
            this.gbSettings.TabIndex = 0;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Карточка поставщика";
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pOSTAVSHIKBindingSource, "TITLE", true));
            this.tITLETextBox.Location = new System.Drawing.Point(120, 26);
            this.tITLETextBox.MaxLength = 100;
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(280, 22);
            this.tITLETextBox.TabIndex = 0;
            // 
            // aDRESTextBox
            // 
            this.aDRESTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pOSTAVSHIKBindingSource, "ADRES", true));
            this.aDRESTextBox.Location = new System.Drawing.Point(120, 56);
            this.aDRESTextBox.MaxLength = 200;
            this.aDRESTextBox.Name = "aDRESTextBox";
            this.aDRESTextBox.Size = new System.Drawing.Size(280, 22);
            this.aDRESTextBox.TabIndex = 1;
            // 
            // pHONETextBox
            // 
            this.pHONETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pOSTAVSHIKBindingSource, "PHONE", true));
            this.pHONETextBox.Location = new System.Drawing.Point(120, 86);
            this.pHONETextBox.MaxLength = 50;
            this.pHONETextBox.Name = "pHONETextBox";
            this.pHONETextBox.Size = new System.Drawing.Size(280, 22);
            this.pHONETextBox.TabIndex = 2;
            // 
            // pOSTAVSHIKBindingSource
            // 
            this.pOSTAVSHIKBindingSource.DataMember = "POSTAVSHIK";
            this.pOSTAVSHIKBindingSource.DataSource = this.serviceDataSet;
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "serviceDataSet";
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = this.pOSTAVSHIKTableAdapter;
            // 
            // EditPostavshik
            // 
            this.AcceptButton = this.butOk;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(420, 164);
            this.Controls.Add(this.gbSettings);
            this.Controls.Add(this.butOk);
            this.Controls.Add(this.Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "EditPostavshik";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Поставщик";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditPostavshik_FormClosing);
            this.Load += new System.EventHandler(this.EditPostavshik_Load);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.TextBox aDRESTextBox;
        private System.Windows.Forms.TextBox pHONETextBox;
        private System.Windows.Forms.BindingSource pOSTAVSHIKBindingSource;
        private ServiceDataSetTableAdapters.POSTAVSHIKTableAdapter pOSTAVSHIKTableAdapter;
        private ServiceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private ServiceDataSet serviceDataSet;

    }
}
