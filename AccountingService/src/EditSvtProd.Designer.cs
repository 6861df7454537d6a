namespace AccountingService
{
    partial class EditSvtProd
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
            System.Windows.Forms.Label pRODUCT_IDLabel;
            System.Windows.Forms.Label eDIZM_IDLabel;
            System.Windows.Forms.Label cENLabel;
            System.Windows.Forms.Label oTHODLabel;
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.pRODUCT_IDComboBox = new System.Windows.Forms.ComboBox();
            this.eDIZM_IDComboBox = new System.Windows.Forms.ComboBox();
            this.cENNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.oTHODNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.pRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PRODUCTTableAdapter();
            this.eDIZMTableAdapter = new AccountingService.ServiceDataSetTableAdapters.EDIZMTableAdapter();
            this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            pRODUCT_IDLabel = new System.Windows.Forms.Label();
            eDIZM_IDLabel = new System.Windows.Forms.Label();
            cENLabel = new System.Windows.Forms.Label();
            oTHODLabel = new System.Windows.Forms.Label();
            this.gbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTHODNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pRODUCT_IDLabel
            // 
            pRODUCT_IDLabel.AutoSize = true;
            pRODUCT_IDLabel.Location = new System.Drawing.Point(12, 30);
            pRODUCT_IDLabel.Text = "Материал:";
            // 
            // eDIZM_IDLabel
            // 
            eDIZM_IDLabel.AutoSize = true;
            eDIZM_IDLabel.Location = new System.Drawing.Point(12, 60);
            eDIZM_IDLabel.Text = "Ед. изм.:";
            // 
            // cENLabel
            // 
            cENLabel.AutoSize = true;
            cENLabel.Location = new System.Drawing.Point(12, 90);
            cENLabel.Text = "Цена:";
            // 
            // oTHODLabel
            // 
            oTHODLabel.AutoSize = true;
            oTHODLabel.Location = new System.Drawing.Point(12, 120);
            oTHODLabel.Text = "Отход, %:";
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Image = global::AccountingService.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(274, 160);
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
            this.butOk.Location = new System.Drawing.Point(6, 160);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(140, 30);
            this.butOk.TabIndex = 1;
            this.butOk.Text = "Сохранить";
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(pRODUCT_IDLabel);
            this.gbSettings.Controls.Add(this.pRODUCT_IDComboBox);
            this.gbSettings.Controls.Add(eDIZM_IDLabel);
            this.gbSettings.Controls.Add(this.eDIZM_IDComboBox);
            this.gbSettings.Controls.Add(cENLabel);
            this.gbSettings.Controls.Add(this.cENNumericUpDown);
            this.gbSettings.Controls.Add(oTHODLabel);
            this.gbSettings.Controls.Add(this.oTHODNumericUpDown);
            this.gbSettings.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(420, 156);
            this.gbSettings.TabIndex = 0;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Карточка свойств материала";
            // 
            // pRODUCT_IDComboBox
            // 
            this.pRODUCT_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.sVOISTVAPRODUCTBindingSource, "PRODUCT_ID", true));
            this.pRODUCT_IDComboBox.DataSource = this.pRODUCTBindingSource;
            this.pRODUCT_IDComboBox.DisplayMember = "TITLE";
            this.pRODUCT_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pRODUCT_IDComboBox.FormattingEnabled = true;
            this.pRODUCT_IDComboBox.Location = new System.Drawing.Point(120, 26);
            this.pRODUCT_IDComboBox.Name = "pRODUCT_IDComboBox";
            this.pRODUCT_IDComboBox.Size = new System.Drawing.Size(280, 22);
            this.pRODUCT_IDComboBox.TabIndex = 0;
            this.pRODUCT_IDComboBox.ValueMember = "PRODUCT_ID";
            // 
            // eDIZM_IDComboBox
            // 
            this.eDIZM_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.sVOISTVAPRODUCTBindingSource, "EDIZM_ID", true));
            this.eDIZM_IDComboBox.DataSource = this.eDIZMBindingSource;
            this.eDIZM_IDComboBox.DisplayMember = "TITLE";
            this.eDIZM_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eDIZM_IDComboBox.FormattingEnabled = true;
            this.eDIZM_IDComboBox.Location = new System.Drawing.Point(120, 56);
            this.eDIZM_IDComboBox.Name = "eDIZM_IDComboBox";
            this.eDIZM_IDComboBox.Size = new System.Drawing.Size(280, 22);
            this.eDIZM_IDComboBox.TabIndex = 1;
            this.eDIZM_IDComboBox.ValueMember = "EDIZM_ID";
            // 
            // cENNumericUpDown
            // 
            this.cENNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sVOISTVAPRODUCTBindingSource, "CEN", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.cENNumericUpDown.DecimalPlaces = 2;
            this.cENNumericUpDown.Location = new System.Drawing.Point(120, 86);
            this.cENNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.cENNumericUpDown.Name = "cENNumericUpDown";
            this.cENNumericUpDown.Size = new System.Drawing.Size(140, 22);
            this.cENNumericUpDown.TabIndex = 2;
            this.cENNumericUpDown.ThousandsSeparator = true;
            // 
            // oTHODNumericUpDown
            // 
            this.oTHODNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sVOISTVAPRODUCTBindingSource, "OTHOD", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.oTHODNumericUpDown.DecimalPlaces = 2;
            this.oTHODNumericUpDown.Location = new System.Drawing.Point(120, 116);
            this.oTHODNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.oTHODNumericUpDown.Name = "oTHODNumericUpDown";
            this.oTHODNumericUpDown.Size = new System.Drawing.Size(80, 22);
            this.oTHODNumericUpDown.TabIndex = 3;
            this.oTHODNumericUpDown.ThousandsSeparator = true;
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.serviceDataSet;
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "serviceDataSet";
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.serviceDataSet;
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.serviceDataSet;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = this.sVOISTVAPRODUCTTableAdapter;
            // 
            // EditSvtProd
            // 
            this.AcceptButton = this.butOk;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(420, 194);
            this.Controls.Add(this.gbSettings);
            this.Controls.Add(this.butOk);
            this.Controls.Add(this.Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "EditSvtProd";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Свойства материала";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditSvtProd_FormClosing);
            this.Load += new System.EventHandler(this.EditSvtProd_Load);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cENNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTHODNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.ComboBox pRODUCT_IDComboBox;
        private System.Windows.Forms.ComboBox eDIZM_IDComboBox;
        private System.Windows.Forms.NumericUpDown cENNumericUpDown;
        private System.Windows.Forms.NumericUpDown oTHODNumericUpDown;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private System.Windows.Forms.BindingSource eDIZMBindingSource;
        private ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private ServiceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private ServiceDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private ServiceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private ServiceDataSet serviceDataSet;

    }
}
