namespace AccountingService
{
    partial class EditProduct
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
            System.Windows.Forms.Label kODLabel;
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.kODTextBox = new System.Windows.Forms.TextBox();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.pRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PRODUCTTableAdapter();
            this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            tITLELabel = new System.Windows.Forms.Label();
            kODLabel = new System.Windows.Forms.Label();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tITLELabel
            // 
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(12, 30);
            tITLELabel.Text = "Наименование:";
            // 
            // kODLabel
            // 
            kODLabel.AutoSize = true;
            kODLabel.Location = new System.Drawing.Point(12, 60);
            kODLabel.Text = "Код:";
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Image = global::AccountingService.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(274, 100);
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
            this.butOk.Location = new System.Drawing.Point(6, 100);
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
            this.gbSettings.Controls.Add(kODLabel);
            this.gbSettings.Controls.Add(this.kODTextBox);
            this.gbSettings.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(420, 96);
            this.gbSettings.TabIndex = 0;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Карточка материала";
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pRODUCTBindingSource, "TITLE", true));
            this.tITLETextBox.Location = new System.Drawing.Point(120, 26);
            this.tITLETextBox.MaxLength = 100;
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(280, 22);
            this.tITLETextBox.TabIndex = 0;
            // 
            // kODTextBox
            // 
            this.kODTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pRODUCTBindingSource, "KOD", true));
            this.kODTextBox.Location = new System.Drawing.Point(120, 56);
            this.kODTextBox.MaxLength = 50;
            this.kODTextBox.Name = "kODTextBox";
            this.kODTextBox.Size = new System.Drawing.Size(280, 22);
            this.kODTextBox.TabIndex = 1;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.serviceDataSet;
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "serviceDataSet";
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.PRODUCTTableAdapter = this.pRODUCTTableAdapter;
            // 
            // EditProduct
            // 
            this.AcceptButton = this.butOk;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(420, 134);
            this.Controls.Add(this.gbSettings);
            this.Controls.Add(this.butOk);
            this.Controls.Add(this.Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "EditProduct";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Материал";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditProduct_FormClosing);
            this.Load += new System.EventHandler(this.EditProduct_Load);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.TextBox kODTextBox;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private ServiceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private ServiceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private ServiceDataSet serviceDataSet;

    }
}
