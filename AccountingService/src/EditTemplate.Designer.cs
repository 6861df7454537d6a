namespace AccountingService
{
    partial class EditTemplate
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
            System.Windows.Forms.Label lbPodrazd;
            System.Windows.Forms.Label tITLELabel;
            System.Windows.Forms.Label nUMLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTemplate));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle kolCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle sumCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.toolTp = new System.Windows.Forms.ToolTip(this.components);
            this.pnlUp = new System.Windows.Forms.Panel();
            this.cbxPodrazd = new System.Windows.Forms.ComboBox();
            this.tITLETextBox = new System.Windows.Forms.TextBox();
            this.nUMTextBox = new System.Windows.Forms.TextBox();
            this.pnlUpWork = new System.Windows.Forms.Panel();
            this.butAddProduct = new System.Windows.Forms.Button();
            this.butAddWork = new System.Windows.Forms.Button();
            this.butDel = new System.Windows.Forms.Button();
            this.butPrint = new System.Windows.Forms.Button();
            this.gbProduct = new System.Windows.Forms.GroupBox();
            this.dgProduct = new System.Windows.Forms.DataGridView();
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.kOLDataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.kOLFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbWork = new System.Windows.Forms.GroupBox();
            this.dgWork = new System.Windows.Forms.DataGridView();
            this.wORKIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.kOLWorkDataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cENDataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.sUMMADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbTehkarta = new System.Windows.Forms.GroupBox();
            this.tEHKARTATextBox = new System.Windows.Forms.TextBox();
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATETableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATETableAdapter();
            this.tEMPLATEPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.tEMPLATEWORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATEWORKTableAdapter();
            this.pODRAZDTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PODRAZDTableAdapter();
            this.sVOISTVAPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.wORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.WORKTableAdapter();
            this.pRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PRODUCTTableAdapter();
            this.eDIZMTableAdapter = new AccountingService.ServiceDataSetTableAdapters.EDIZMTableAdapter();
            this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            lbPodrazd = new System.Windows.Forms.Label();
            tITLELabel = new System.Windows.Forms.Label();
            nUMLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            this.pnlUp.SuspendLayout();
            this.pnlUpWork.SuspendLayout();
            this.gbProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
            this.gbWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).BeginInit();
            this.gbTehkarta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labels
            // 
            lbPodrazd.AutoSize = true;
            lbPodrazd.Location = new System.Drawing.Point(12, 13);
            lbPodrazd.Name = "lbPodrazd";
            lbPodrazd.Text = "Подразделение:";
            tITLELabel.AutoSize = true;
            tITLELabel.Location = new System.Drawing.Point(18, 45);
            tITLELabel.Name = "tITLELabel";
            tITLELabel.Text = "Наименование:";
            nUMLabel.AutoSize = true;
            nUMLabel.Location = new System.Drawing.Point(574, 45);
            nUMLabel.Name = "nUMLabel";
            nUMLabel.Text = "Номер:";
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "serviceDataSet";
            this.serviceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding sources: the template, its lines (only its own are loaded), the lists; set up
            // before the controls bound to them (Mono binds a grid's columns when its DataSource is set)
            // 
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.serviceDataSet;
            this.tEMPLATEPRODUCTBindingSource.DataMember = "TEMPLATEPRODUCT";
            this.tEMPLATEPRODUCTBindingSource.DataSource = this.serviceDataSet;
            this.tEMPLATEWORKBindingSource.DataMember = "TEMPLATEWORK";
            this.tEMPLATEWORKBindingSource.DataSource = this.serviceDataSet;
            this.pODRAZDBindingSource.DataMember = "PODRAZD";
            this.pODRAZDBindingSource.DataSource = this.serviceDataSet;
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.serviceDataSet;
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.serviceDataSet;
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 586);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(800, 34);
            this.pnlDown.TabIndex = 5;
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
            // toolTp
            // 
            this.toolTp.ToolTipTitle = "Подсказка:";
            // 
            // pnlUp
            // 
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(lbPodrazd);
            this.pnlUp.Controls.Add(this.cbxPodrazd);
            this.pnlUp.Controls.Add(tITLELabel);
            this.pnlUp.Controls.Add(this.tITLETextBox);
            this.pnlUp.Controls.Add(nUMLabel);
            this.pnlUp.Controls.Add(this.nUMTextBox);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Location = new System.Drawing.Point(0, 50);
            this.pnlUp.Size = new System.Drawing.Size(800, 74);
            this.pnlUp.TabIndex = 0;
            // 
            // cbxPodrazd
            // 
            this.cbxPodrazd.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tEMPLATEBindingSource, "PODRAZD_ID", true));
            this.cbxPodrazd.DataSource = this.pODRAZDBindingSource;
            this.cbxPodrazd.DisplayMember = "TITLE";
            this.cbxPodrazd.ValueMember = "PODRAZD_ID";
            this.cbxPodrazd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazd.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbxPodrazd.FormattingEnabled = true;
            this.cbxPodrazd.Location = new System.Drawing.Point(118, 8);
            this.cbxPodrazd.Name = "cbxPodrazd";
            this.cbxPodrazd.Size = new System.Drawing.Size(330, 24);
            this.cbxPodrazd.TabIndex = 0;
            // 
            // tITLETextBox
            // 
            this.tITLETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "TITLE", true));
            this.tITLETextBox.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tITLETextBox.Location = new System.Drawing.Point(118, 40);
            this.tITLETextBox.MaxLength = 100;
            this.tITLETextBox.Name = "tITLETextBox";
            this.tITLETextBox.Size = new System.Drawing.Size(440, 24);
            this.tITLETextBox.TabIndex = 1;
            // 
            // nUMTextBox
            // 
            this.nUMTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "NUM", true));
            this.nUMTextBox.Font = new System.Drawing.Font("Tahoma", 10F);
            this.nUMTextBox.Location = new System.Drawing.Point(626, 40);
            this.nUMTextBox.MaxLength = 50;
            this.nUMTextBox.Name = "nUMTextBox";
            this.nUMTextBox.Size = new System.Drawing.Size(160, 24);
            this.nUMTextBox.TabIndex = 2;
            // 
            // pnlUpWork
            // 
            this.pnlUpWork.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlUpWork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUpWork.Controls.Add(this.butPrint);
            this.pnlUpWork.Controls.Add(this.butDel);
            this.pnlUpWork.Controls.Add(this.butAddWork);
            this.pnlUpWork.Controls.Add(this.butAddProduct);
            this.pnlUpWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpWork.Name = "pnlUpWork";
            this.pnlUpWork.Size = new System.Drawing.Size(800, 50);
            this.pnlUpWork.TabIndex = 4;
            // 
            // butAddProduct
            // 
            this.butAddProduct.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddProduct.Dock = System.Windows.Forms.DockStyle.Left;
            this.butAddProduct.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddProduct.Image = global::AccountingService.Properties.Resources.add;
            this.butAddProduct.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddProduct.Location = new System.Drawing.Point(0, 0);
            this.butAddProduct.Name = "butAddProduct";
            this.butAddProduct.Size = new System.Drawing.Size(88, 48);
            this.butAddProduct.TabIndex = 0;
            this.butAddProduct.TabStop = false;
            this.butAddProduct.Text = "Материал (F3)";
            this.butAddProduct.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddProduct, "Добавить материал");
            this.butAddProduct.UseVisualStyleBackColor = false;
            this.butAddProduct.Click += new System.EventHandler(this.butAddProduct_Click);
            // 
            // butAddWork
            // 
            this.butAddWork.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.butAddWork.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butAddWork.Image = global::AccountingService.Properties.Resources.add;
            this.butAddWork.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butAddWork.Location = new System.Drawing.Point(88, 0);
            this.butAddWork.Name = "butAddWork";
            this.butAddWork.Size = new System.Drawing.Size(88, 48);
            this.butAddWork.TabIndex = 1;
            this.butAddWork.TabStop = false;
            this.butAddWork.Text = "Работа (F4)";
            this.butAddWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butAddWork, "Добавить работу");
            this.butAddWork.UseVisualStyleBackColor = false;
            this.butAddWork.Click += new System.EventHandler(this.butAddWork_Click);
            // 
            // butDel
            // 
            this.butDel.BackColor = System.Drawing.Color.AliceBlue;
            this.butDel.Dock = System.Windows.Forms.DockStyle.Left;
            this.butDel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butDel.Image = global::AccountingService.Properties.Resources.delete;
            this.butDel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butDel.Location = new System.Drawing.Point(176, 0);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(88, 48);
            this.butDel.TabIndex = 2;
            this.butDel.TabStop = false;
            this.butDel.Text = "Удалить (Del)";
            this.butDel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butDel, "Удалить выбранную строку материалов или работ");
            this.butDel.UseVisualStyleBackColor = false;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butPrint
            // 
            this.butPrint.BackColor = System.Drawing.Color.AliceBlue;
            this.butPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.butPrint.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.butPrint.Image = global::AccountingService.Properties.Resources.print;
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butPrint.Location = new System.Drawing.Point(264, 0);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(88, 48);
            this.butPrint.TabIndex = 3;
            this.butPrint.TabStop = false;
            this.butPrint.Text = "Тех. карта";
            this.butPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTp.SetToolTip(this.butPrint, "Печать технологической карты шаблона");
            this.butPrint.UseVisualStyleBackColor = false;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // common grid styles
            // 
            headerCellStyle.BackColor = System.Drawing.Color.Azure;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.Gold;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.Gold;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            kolCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            kolCellStyle.Format = "N3";
            sumCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sumCellStyle.Format = "N2";
            // 
            // gbProduct
            // 
            this.gbProduct.Controls.Add(this.dgProduct);
            this.gbProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbProduct.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbProduct.Name = "gbProduct";
            this.gbProduct.Size = new System.Drawing.Size(800, 200);
            this.gbProduct.TabIndex = 1;
            this.gbProduct.TabStop = false;
            this.gbProduct.Text = "Список материалов";
            // 
            // dgProduct
            // 
            this.dgProduct.AllowUserToAddRows = false;
            this.dgProduct.AutoGenerateColumns = false;
            this.dgProduct.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgProduct.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn,
            this.kOLDataGridViewNumericUpDownColumn,
            this.kOLFDataGridViewTextBoxColumn});
            this.dgProduct.DataSource = this.tEMPLATEPRODUCTBindingSource;
            this.dgProduct.DefaultCellStyle = defaultCellStyle;
            this.dgProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProduct.MultiSelect = false;
            this.dgProduct.Name = "dgProduct";
            this.dgProduct.RowHeadersWidth = 24;
            this.dgProduct.TabIndex = 0;
            this.dgProduct.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgProduct_DataError);
            this.dgProduct.Enter += new System.EventHandler(this.Grid_Enter);
            // 
            // sVOISTVAPRODUCTIDDataGridViewComboBoxColumn
            // 
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataPropertyName = "SVOISTVAPRODUCT_ID";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataSource = this.sVOISTVAPRODUCTBindingSource;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.HeaderText = "Материал";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.Name = "sVOISTVAPRODUCTIDDataGridViewComboBoxColumn";
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.ValueMember = "SVOISTVAPRODUCT_ID";
            // 
            // kOLDataGridViewNumericUpDownColumn
            // 
            this.kOLDataGridViewNumericUpDownColumn.DataPropertyName = "KOL";
            this.kOLDataGridViewNumericUpDownColumn.DecimalPlaces = 3;
            this.kOLDataGridViewNumericUpDownColumn.DefaultCellStyle = kolCellStyle;
            this.kOLDataGridViewNumericUpDownColumn.HeaderText = "Количество";
            this.kOLDataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.kOLDataGridViewNumericUpDownColumn.Name = "kOLDataGridViewNumericUpDownColumn";
            this.kOLDataGridViewNumericUpDownColumn.Width = 120;
            // 
            // kOLFDataGridViewTextBoxColumn
            // 
            this.kOLFDataGridViewTextBoxColumn.DataPropertyName = "KOLF";
            this.kOLFDataGridViewTextBoxColumn.DefaultCellStyle = kolCellStyle;
            this.kOLFDataGridViewTextBoxColumn.HeaderText = "Фактически";
            this.kOLFDataGridViewTextBoxColumn.Name = "kOLFDataGridViewTextBoxColumn";
            this.kOLFDataGridViewTextBoxColumn.ReadOnly = true;
            this.kOLFDataGridViewTextBoxColumn.Width = 120;
            // 
            // gbWork
            // 
            this.gbWork.Controls.Add(this.dgWork);
            this.gbWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbWork.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbWork.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbWork.Name = "gbWork";
            this.gbWork.Size = new System.Drawing.Size(800, 160);
            this.gbWork.TabIndex = 2;
            this.gbWork.TabStop = false;
            this.gbWork.Text = "Список работ";
            // 
            // dgWork
            // 
            this.dgWork.AllowUserToAddRows = false;
            this.dgWork.AutoGenerateColumns = false;
            this.dgWork.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgWork.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgWork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wORKIDDataGridViewComboBoxColumn,
            this.kOLWorkDataGridViewNumericUpDownColumn,
            this.cENDataGridViewNumericUpDownColumn,
            this.sUMMADataGridViewTextBoxColumn});
            this.dgWork.DataSource = this.tEMPLATEWORKBindingSource;
            this.dgWork.DefaultCellStyle = defaultCellStyle;
            this.dgWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWork.MultiSelect = false;
            this.dgWork.Name = "dgWork";
            this.dgWork.RowHeadersWidth = 24;
            this.dgWork.TabIndex = 0;
            this.dgWork.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgWork_DataError);
            this.dgWork.Enter += new System.EventHandler(this.Grid_Enter);
            // 
            // wORKIDDataGridViewComboBoxColumn
            // 
            this.wORKIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.wORKIDDataGridViewComboBoxColumn.DataPropertyName = "WORK_ID";
            this.wORKIDDataGridViewComboBoxColumn.DataSource = this.wORKBindingSource;
            this.wORKIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
            this.wORKIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.wORKIDDataGridViewComboBoxColumn.HeaderText = "Работа";
            this.wORKIDDataGridViewComboBoxColumn.Name = "wORKIDDataGridViewComboBoxColumn";
            this.wORKIDDataGridViewComboBoxColumn.ValueMember = "WORK_ID";
            // 
            // kOLWorkDataGridViewNumericUpDownColumn
            // 
            this.kOLWorkDataGridViewNumericUpDownColumn.DataPropertyName = "KOL";
            this.kOLWorkDataGridViewNumericUpDownColumn.DecimalPlaces = 3;
            this.kOLWorkDataGridViewNumericUpDownColumn.DefaultCellStyle = kolCellStyle;
            this.kOLWorkDataGridViewNumericUpDownColumn.HeaderText = "Количество";
            this.kOLWorkDataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.kOLWorkDataGridViewNumericUpDownColumn.Name = "kOLWorkDataGridViewNumericUpDownColumn";
            this.kOLWorkDataGridViewNumericUpDownColumn.Width = 110;
            // 
            // cENDataGridViewNumericUpDownColumn
            // 
            this.cENDataGridViewNumericUpDownColumn.DataPropertyName = "CEN";
            this.cENDataGridViewNumericUpDownColumn.DecimalPlaces = 2;
            this.cENDataGridViewNumericUpDownColumn.DefaultCellStyle = sumCellStyle;
            this.cENDataGridViewNumericUpDownColumn.HeaderText = "Цена";
            this.cENDataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.cENDataGridViewNumericUpDownColumn.Name = "cENDataGridViewNumericUpDownColumn";
            this.cENDataGridViewNumericUpDownColumn.Width = 110;
            // 
            // sUMMADataGridViewTextBoxColumn
            // 
            this.sUMMADataGridViewTextBoxColumn.DataPropertyName = "SUMMA";
            this.sUMMADataGridViewTextBoxColumn.DefaultCellStyle = sumCellStyle;
            this.sUMMADataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.sUMMADataGridViewTextBoxColumn.Name = "sUMMADataGridViewTextBoxColumn";
            this.sUMMADataGridViewTextBoxColumn.ReadOnly = true;
            this.sUMMADataGridViewTextBoxColumn.Width = 110;
            // 
            // gbTehkarta
            // 
            this.gbTehkarta.Controls.Add(this.tEHKARTATextBox);
            this.gbTehkarta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTehkarta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gbTehkarta.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbTehkarta.Name = "gbTehkarta";
            this.gbTehkarta.TabIndex = 3;
            this.gbTehkarta.TabStop = false;
            this.gbTehkarta.Text = "Технологическая карта";
            // 
            // tEHKARTATextBox
            // 
            this.tEHKARTATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tEMPLATEBindingSource, "TEHKARTA", true));
            this.tEHKARTATextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tEHKARTATextBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tEHKARTATextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tEHKARTATextBox.Multiline = true;
            this.tEHKARTATextBox.Name = "tEHKARTATextBox";
            this.tEHKARTATextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tEHKARTATextBox.TabIndex = 0;
            // 
            // table adapters
            // 
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            this.tEMPLATEWORKTableAdapter.ClearBeforeFill = true;
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            this.wORKTableAdapter.ClearBeforeFill = true;
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = this.tEMPLATEPRODUCTTableAdapter;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = this.tEMPLATEWORKTableAdapter;
            this.tableAdapterManager.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // EditTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(800, 660);
            this.Controls.Add(this.gbTehkarta);
            this.Controls.Add(this.gbWork);
            this.Controls.Add(this.gbProduct);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.pnlUpWork);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "EditTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактор шаблонов услуг";
            this.Load += new System.EventHandler(this.EditTemplate_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditTemplate_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditTemplate_KeyDown);
            this.pnlDown.ResumeLayout(false);
            this.pnlUpWork.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            this.gbProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
            this.gbWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).EndInit();
            this.gbTehkarta.ResumeLayout(false);
            this.gbTehkarta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tEMPLATEWORKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.ToolTip toolTp;
        private System.Windows.Forms.Panel pnlUp;
        public System.Windows.Forms.ComboBox cbxPodrazd;
        private System.Windows.Forms.TextBox tITLETextBox;
        private System.Windows.Forms.TextBox nUMTextBox;
        private System.Windows.Forms.Panel pnlUpWork;
        private System.Windows.Forms.Button butAddProduct;
        private System.Windows.Forms.Button butAddWork;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.GroupBox gbProduct;
        public System.Windows.Forms.DataGridView dgProduct;
        private System.Windows.Forms.DataGridViewComboBoxColumn sVOISTVAPRODUCTIDDataGridViewComboBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLDataGridViewNumericUpDownColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kOLFDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox gbWork;
        public System.Windows.Forms.DataGridView dgWork;
        private System.Windows.Forms.DataGridViewComboBoxColumn wORKIDDataGridViewComboBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLWorkDataGridViewNumericUpDownColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cENDataGridViewNumericUpDownColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUMMADataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox gbTehkarta;
        private System.Windows.Forms.TextBox tEHKARTATextBox;
        private ServiceDataSet serviceDataSet;
        private System.Windows.Forms.BindingSource tEMPLATEBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATEPRODUCTBindingSource;
        private System.Windows.Forms.BindingSource tEMPLATEWORKBindingSource;
        private System.Windows.Forms.BindingSource pODRAZDBindingSource;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private System.Windows.Forms.BindingSource wORKBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
    }
}
