namespace AccountingService
{
    partial class AddTemplates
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
            System.Windows.Forms.Label tYPELabel;
            System.Windows.Forms.Label nUMLabel;
            System.Windows.Forms.Label searchLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTemplates));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle countCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgTemplate = new System.Windows.Forms.DataGridView();
            this.sELDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOUNTDataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pICKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            tYPELabel = new System.Windows.Forms.Label();
            nUMLabel = new System.Windows.Forms.Label();
            searchLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pICKBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            tYPELabel.AutoSize = true;
            tYPELabel.Location = new System.Drawing.Point(12, 12);
            tYPELabel.Name = "tYPELabel";
            tYPELabel.Text = "Вид услуг:";
            nUMLabel.AutoSize = true;
            nUMLabel.Location = new System.Drawing.Point(380, 12);
            nUMLabel.Name = "nUMLabel";
            nUMLabel.Text = "Маркер:";
            searchLabel.AutoSize = true;
            searchLabel.Location = new System.Drawing.Point(12, 44);
            searchLabel.Name = "searchLabel";
            searchLabel.Text = "Поиск:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 438);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(600, 34);
            this.pnlDown.TabIndex = 2;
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
            this.butOk.Text = "Добавить";
            this.butOk.UseVisualStyleBackColor = false;
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(tYPELabel);
            this.pnlUp.Controls.Add(this.cbxType);
            this.pnlUp.Controls.Add(nUMLabel);
            this.pnlUp.Controls.Add(this.txtNum);
            this.pnlUp.Controls.Add(searchLabel);
            this.pnlUp.Controls.Add(this.txtSearch);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(600, 72);
            this.pnlUp.TabIndex = 0;
            // 
            // cbxType
            // 
            this.cbxType.DataSource = this.tYPEBindingSource;
            this.cbxType.DisplayMember = "TITLE";
            this.cbxType.ValueMember = "TYPE_ID";
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Location = new System.Drawing.Point(84, 8);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(270, 22);
            this.cbxType.TabIndex = 0;
            // 
            // txtNum
            // 
            this.txtNum.Location = new System.Drawing.Point(440, 8);
            this.txtNum.MaxLength = 10;
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(140, 22);
            this.txtNum.TabIndex = 1;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(84, 40);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(496, 22);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgTemplate
            // 
            this.dgTemplate.AllowUserToAddRows = false;
            this.dgTemplate.AllowUserToDeleteRows = false;
            this.dgTemplate.AllowUserToResizeRows = false;
            this.dgTemplate.AutoGenerateColumns = false;
            this.dgTemplate.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgTemplate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerCellStyle.BackColor = System.Drawing.Color.Azure;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerCellStyle.SelectionBackColor = System.Drawing.Color.Gold;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTemplate.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgTemplate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sELDataGridViewCheckBoxColumn,
            this.tITLEDataGridViewTextBoxColumn,
            this.nUMDataGridViewTextBoxColumn,
            this.cOUNTDataGridViewNumericUpDownColumn});
            this.dgTemplate.DataSource = this.pICKBindingSource;
            defaultCellStyle.BackColor = System.Drawing.Color.Azure;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.Gold;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTemplate.DefaultCellStyle = defaultCellStyle;
            this.dgTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTemplate.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgTemplate.MultiSelect = false;
            this.dgTemplate.Name = "dgTemplate";
            this.dgTemplate.RowHeadersVisible = false;
            this.dgTemplate.TabIndex = 1;
            this.dgTemplate.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTemplate_CellValueChanged);
            this.dgTemplate.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgTemplate_CurrentCellDirtyStateChanged);
            this.dgTemplate.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgTemplate_DataError);
            // 
            // sELDataGridViewCheckBoxColumn
            // 
            this.sELDataGridViewCheckBoxColumn.DataPropertyName = "SEL";
            this.sELDataGridViewCheckBoxColumn.HeaderText = "Выбрать";
            this.sELDataGridViewCheckBoxColumn.Name = "sELDataGridViewCheckBoxColumn";
            this.sELDataGridViewCheckBoxColumn.Width = 70;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Наименование услуги";
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "Номер";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Width = 90;
            // 
            // cOUNTDataGridViewNumericUpDownColumn
            // 
            this.cOUNTDataGridViewNumericUpDownColumn.DataPropertyName = "COUNT";
            countCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cOUNTDataGridViewNumericUpDownColumn.DefaultCellStyle = countCellStyle;
            this.cOUNTDataGridViewNumericUpDownColumn.HeaderText = "Количество";
            this.cOUNTDataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.cOUNTDataGridViewNumericUpDownColumn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.cOUNTDataGridViewNumericUpDownColumn.Name = "cOUNTDataGridViewNumericUpDownColumn";
            this.cOUNTDataGridViewNumericUpDownColumn.Width = 100;
            // 
            // tYPEBindingSource: the caller's TYPE, in the order of its adapter (DataSource is set by the constructor)
            // 
            this.tYPEBindingSource.DataMember = "TYPE";
            // 
            // AddTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(600, 472);
            this.Controls.Add(this.dgTemplate);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Добавление услуг";
            this.Load += new System.EventHandler(this.AddTemplates_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddTemplates_FormClosing);
            this.pnlDown.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pICKBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgTemplate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sELDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cOUNTDataGridViewNumericUpDownColumn;
        private System.Windows.Forms.BindingSource tYPEBindingSource;
        private System.Windows.Forms.BindingSource pICKBindingSource;
    }
}
