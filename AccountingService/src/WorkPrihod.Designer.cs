namespace AccountingService
{
    partial class WorkPrihod
    {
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkPrihod));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.pRIHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRIHODTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PRIHODTableAdapter();
            this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            this.pRIHODBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.kONTRACTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.KONTRACTTableAdapter();
            this.oRGTableAdapter = new AccountingService.ServiceDataSetTableAdapters.ORGTableAdapter();
            this.pOSTAVSHIKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.POSTAVSHIKTableAdapter();
            this.pRIHODPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRIHODPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PRIHODPRODUCTTableAdapter();
            this.dgPrihod = new System.Windows.Forms.DataGridView();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.gbKontract = new System.Windows.Forms.GroupBox();
            this.KONTRACTComboBox = new System.Windows.Forms.ComboBox();
            this.kONTRACTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkKontract = new System.Windows.Forms.CheckBox();
            this.sUMMANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.butAddPost = new System.Windows.Forms.Button();
            this.cbxPostavshik = new System.Windows.Forms.ComboBox();
            this.pOSTAVSHIKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERS_IDComboBox = new System.Windows.Forms.ComboBox();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSTableAdapter = new AccountingService.ServiceDataSetTableAdapters.USERSTableAdapter();
            this.dT_CHANGEDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.butAddOrg = new System.Windows.Forms.Button();
            this.cbxOrg = new System.Windows.Forms.ComboBox();
            this.oRGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dTDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nUMINVTextBox = new System.Windows.Forms.TextBox();
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PRODUCTTableAdapter();
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMTableAdapter = new AccountingService.ServiceDataSetTableAdapters.EDIZMTableAdapter();
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRIHODIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.kOLDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.cENDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.sUMMADataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            System.Windows.Forms.Label sUMMALabel;
            System.Windows.Forms.Label pOSTAVSHIK_IDLabel;
            System.Windows.Forms.Label uSERS_IDLabel;
            System.Windows.Forms.Label dT_CHANGELabel;
            System.Windows.Forms.Label oRG_IDLabel;
            System.Windows.Forms.Label dTLabel;
            System.Windows.Forms.Label nUMINVLabel;
            sUMMALabel = new System.Windows.Forms.Label();
            pOSTAVSHIK_IDLabel = new System.Windows.Forms.Label();
            uSERS_IDLabel = new System.Windows.Forms.Label();
            dT_CHANGELabel = new System.Windows.Forms.Label();
            oRG_IDLabel = new System.Windows.Forms.Label();
            dTLabel = new System.Windows.Forms.Label();
            nUMINVLabel = new System.Windows.Forms.Label();
            this.pnlDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODBindingNavigator)).BeginInit();
            this.pRIHODBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODPRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrihod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlUp.SuspendLayout();
            this.gbKontract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kONTRACTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUMMANumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sUMMALabel
            // 
            sUMMALabel.AutoSize = true;
            sUMMALabel.Location = new System.Drawing.Point(68, 73);
            sUMMALabel.Name = "sUMMALabel";
            sUMMALabel.Size = new System.Drawing.Size(46, 14);
            sUMMALabel.TabIndex = 10;
            sUMMALabel.Text = "Сумма:";
            // 
            // pOSTAVSHIK_IDLabel
            // 
            pOSTAVSHIK_IDLabel.AutoSize = true;
            pOSTAVSHIK_IDLabel.Location = new System.Drawing.Point(296, 42);
            pOSTAVSHIK_IDLabel.Name = "pOSTAVSHIK_IDLabel";
            pOSTAVSHIK_IDLabel.Size = new System.Drawing.Size(72, 14);
            pOSTAVSHIK_IDLabel.TabIndex = 7;
            pOSTAVSHIK_IDLabel.Text = "Поставщик:";
            // 
            // uSERS_IDLabel
            // 
            uSERS_IDLabel.AutoSize = true;
            uSERS_IDLabel.Location = new System.Drawing.Point(304, 71);
            uSERS_IDLabel.Name = "uSERS_IDLabel";
            uSERS_IDLabel.Size = new System.Drawing.Size(64, 14);
            uSERS_IDLabel.TabIndex = 12;
            uSERS_IDLabel.Text = "Редактор:";
            // 
            // dT_CHANGELabel
            // 
            dT_CHANGELabel.AutoSize = true;
            dT_CHANGELabel.Location = new System.Drawing.Point(417, 99);
            dT_CHANGELabel.Name = "dT_CHANGELabel";
            dT_CHANGELabel.Size = new System.Drawing.Size(60, 14);
            dT_CHANGELabel.TabIndex = 14;
            dT_CHANGELabel.Text = "Изменен:";
            // 
            // oRG_IDLabel
            // 
            oRG_IDLabel.AutoSize = true;
            oRG_IDLabel.Location = new System.Drawing.Point(284, 13);
            oRG_IDLabel.Name = "oRG_IDLabel";
            oRG_IDLabel.Size = new System.Drawing.Size(84, 14);
            oRG_IDLabel.TabIndex = 2;
            oRG_IDLabel.Text = "Организация:";
            // 
            // dTLabel
            // 
            dTLabel.AutoSize = true;
            dTLabel.Location = new System.Drawing.Point(21, 13);
            dTLabel.Name = "dTLabel";
            dTLabel.Size = new System.Drawing.Size(93, 14);
            dTLabel.TabIndex = 0;
            dTLabel.Text = "Дата создания:";
            // 
            // nUMINVLabel
            // 
            nUMINVLabel.AutoSize = true;
            nUMINVLabel.Location = new System.Drawing.Point(66, 42);
            nUMINVLabel.Name = "nUMINVLabel";
            nUMINVLabel.Size = new System.Drawing.Size(48, 14);
            nUMINVLabel.TabIndex = 5;
            nUMINVLabel.Text = "Номер:";
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 526);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(664, 34);
            this.pnlDown.TabIndex = 3;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.White;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Cancel.Image = global::AccountingService.Properties.Resources.cancel;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(522, 0);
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
            this.butOk.UseVisualStyleBackColor = false;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "serviceDataSet";
            this.serviceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pRIHODBindingSource
            // 
            this.pRIHODBindingSource.DataMember = "PRIHOD";
            this.pRIHODBindingSource.DataSource = this.serviceDataSet;
            this.pRIHODBindingSource.CurrentChanged += new System.EventHandler(this.pRIHODBindingSource_CurrentChanged);
            this.pRIHODBindingSource.PositionChanged += new System.EventHandler(this.pRIHODBindingSource_PositionChanged);
            // 
            // pRIHODTableAdapter
            // 
            this.pRIHODTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CLIENT_FLTTableAdapter = null;
            this.tableAdapterManager.CLIENTTableAdapter = null;
            this.tableAdapterManager.EDIZMTableAdapter = null;
            this.tableAdapterManager.INVENTORYPRODUCTTableAdapter = null;
            this.tableAdapterManager.INVENTORYTableAdapter = null;
            this.tableAdapterManager.KONTRACT_FLTTableAdapter = null;
            this.tableAdapterManager.KONTRACTPRODUCTTableAdapter = null;
            this.tableAdapterManager.KONTRACTTableAdapter = this.kONTRACTTableAdapter;
            this.tableAdapterManager.ORDERPERTableAdapter = null;
            this.tableAdapterManager.ORDERTableAdapter = null;
            this.tableAdapterManager.ORG_FLTTableAdapter = null;
            this.tableAdapterManager.ORGTableAdapter = this.oRGTableAdapter;
            this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
            this.tableAdapterManager.PODRAZDTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = this.pOSTAVSHIKTableAdapter;
            this.tableAdapterManager.PRIHODPRODUCTTableAdapter = this.pRIHODPRODUCTTableAdapter;
            this.tableAdapterManager.PRIHODTableAdapter = this.pRIHODTableAdapter;
            this.tableAdapterManager.PRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODPRODUCTTableAdapter = null;
            this.tableAdapterManager.RASHODTableAdapter = null;
            this.tableAdapterManager.RASHODWORKTableAdapter = null;
            this.tableAdapterManager.SETTINGSTableAdapter = null;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = this.sVOISTVAPRODUCTTableAdapter;
            this.tableAdapterManager.TASKSTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = null;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
            this.tableAdapterManager.TEMPLATETableAdapter = null;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
            this.tableAdapterManager.TYPE_FLTTableAdapter = null;
            this.tableAdapterManager.TYPETableAdapter = null;
            this.tableAdapterManager.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = this.uSERSTableAdapter;
            this.tableAdapterManager.WORKTableAdapter = null;
            // 
            // pRIHODBindingNavigator
            // 
            this.pRIHODBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.pRIHODBindingNavigator.BindingSource = this.pRIHODBindingSource;
            this.pRIHODBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.pRIHODBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.pRIHODBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.pRIHODBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.pRIHODBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.pRIHODBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.pRIHODBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.pRIHODBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.pRIHODBindingNavigator.Name = "pRIHODBindingNavigator";
            this.pRIHODBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.pRIHODBindingNavigator.Size = new System.Drawing.Size(664, 25);
            this.pRIHODBindingNavigator.TabIndex = 2;
            this.pRIHODBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
            this.bindingNavigatorCountItem.Text = "для {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // kONTRACTTableAdapter
            // 
            this.kONTRACTTableAdapter.ClearBeforeFill = true;
            // 
            // oRGTableAdapter
            // 
            this.oRGTableAdapter.ClearBeforeFill = false;
            // 
            // pOSTAVSHIKTableAdapter
            // 
            this.pOSTAVSHIKTableAdapter.ClearBeforeFill = false;
            // 
            // pRIHODPRODUCTBindingSource
            // 
            this.pRIHODPRODUCTBindingSource.DataSource = this.pRIHODBindingSource;
            this.pRIHODPRODUCTBindingSource.DataMember = "FK_PRIHODPRODUCT_PRIHOD";
            this.pRIHODPRODUCTBindingSource.CurrentChanged += new System.EventHandler(this.pRIHODPRODUCTBindingSource_CurrentChanged);
            // 
            // pRIHODPRODUCTTableAdapter
            // 
            this.pRIHODPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // dgPrihod
            // 
            this.dgPrihod.AllowUserToResizeColumns = false;
            this.dgPrihod.AllowUserToResizeRows = false;
            this.dgPrihod.AutoGenerateColumns = false;
            this.dgPrihod.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPrihod.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPrihod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPrihod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn,
            this.pRIHODIDDataGridViewTextBoxColumn,
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn,
            this.kOLDataGridViewTextBoxColumn,
            this.cENDataGridViewTextBoxColumn,
            this.sUMMADataGridViewTextBoxColumn});
            this.dgPrihod.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgPrihod.DataSource = this.pRIHODPRODUCTBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPrihod.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPrihod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPrihod.Enabled = false;
            this.dgPrihod.Location = new System.Drawing.Point(0, 0);
            this.dgPrihod.MultiSelect = false;
            this.dgPrihod.Name = "dgPrihod";
            this.dgPrihod.RowHeadersVisible = false;
            this.dgPrihod.RowTemplate.ErrorText = "Ошибка ввода значения!";
            this.dgPrihod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPrihod.Size = new System.Drawing.Size(660, 294);
            this.dgPrihod.TabIndex = 2;
            this.dgPrihod.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPrihod_CellValidated);
            this.dgPrihod.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPrihod_CellValueChanged);
            this.dgPrihod.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgPrihod_DataError);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.pnlGrid);
            this.pnlTitle.Controls.Add(this.pnlUp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Location = new System.Drawing.Point(0, 25);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(664, 501);
            this.pnlTitle.TabIndex = 0;
            // 
            // pnlGrid
            // 
            this.pnlGrid.AutoScroll = true;
            this.pnlGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGrid.Controls.Add(this.dgPrihod);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 203);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(662, 296);
            this.pnlGrid.TabIndex = 1;
            // 
            // pnlUp
            // 
            this.pnlUp.AutoScroll = true;
            this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUp.Controls.Add(this.gbKontract);
            this.pnlUp.Controls.Add(this.sUMMANumericUpDown);
            this.pnlUp.Controls.Add(sUMMALabel);
            this.pnlUp.Controls.Add(this.butAddPost);
            this.pnlUp.Controls.Add(pOSTAVSHIK_IDLabel);
            this.pnlUp.Controls.Add(this.cbxPostavshik);
            this.pnlUp.Controls.Add(uSERS_IDLabel);
            this.pnlUp.Controls.Add(this.uSERS_IDComboBox);
            this.pnlUp.Controls.Add(dT_CHANGELabel);
            this.pnlUp.Controls.Add(this.dT_CHANGEDateTimePicker);
            this.pnlUp.Controls.Add(this.butAddOrg);
            this.pnlUp.Controls.Add(oRG_IDLabel);
            this.pnlUp.Controls.Add(this.cbxOrg);
            this.pnlUp.Controls.Add(dTLabel);
            this.pnlUp.Controls.Add(this.dTDateTimePicker);
            this.pnlUp.Controls.Add(nUMINVLabel);
            this.pnlUp.Controls.Add(this.nUMINVTextBox);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(662, 203);
            this.pnlUp.TabIndex = 0;
            // 
            // gbKontract
            // 
            this.gbKontract.Controls.Add(this.KONTRACTComboBox);
            this.gbKontract.Controls.Add(this.chkKontract);
            this.gbKontract.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbKontract.ForeColor = System.Drawing.Color.DarkBlue;
            this.gbKontract.Location = new System.Drawing.Point(0, 117);
            this.gbKontract.Name = "gbKontract";
            this.gbKontract.Size = new System.Drawing.Size(660, 84);
            this.gbKontract.TabIndex = 16;
            this.gbKontract.TabStop = false;
            this.gbKontract.Text = "Приход по контракту";
            // 
            // KONTRACTComboBox
            // 
            this.KONTRACTComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pRIHODBindingSource, "KONTRACT_ID", true));
            this.KONTRACTComboBox.DataSource = this.kONTRACTBindingSource;
            this.KONTRACTComboBox.DisplayMember = "TITLE";
            this.KONTRACTComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KONTRACTComboBox.DropDownWidth = 300;
            this.KONTRACTComboBox.Enabled = false;
            this.KONTRACTComboBox.Font = new System.Drawing.Font("Tahoma", 10F);
            this.KONTRACTComboBox.FormattingEnabled = true;
            this.KONTRACTComboBox.Location = new System.Drawing.Point(10, 49);
            this.KONTRACTComboBox.Name = "KONTRACTComboBox";
            this.KONTRACTComboBox.Size = new System.Drawing.Size(378, 24);
            this.KONTRACTComboBox.TabIndex = 1;
            this.KONTRACTComboBox.ValueMember = "KONTRACT_ID";
            this.KONTRACTComboBox.SelectedIndexChanged += new System.EventHandler(this.KONTRACTComboBox_SelectedIndexChanged);
            // 
            // kONTRACTBindingSource
            // 
            this.kONTRACTBindingSource.DataMember = "KONTRACT";
            this.kONTRACTBindingSource.DataSource = this.serviceDataSet;
            this.kONTRACTBindingSource.Filter = "PROCENT < 100";
            // 
            // chkKontract
            // 
            this.chkKontract.AutoSize = true;
            this.chkKontract.Location = new System.Drawing.Point(10, 25);
            this.chkKontract.Name = "chkKontract";
            this.chkKontract.Size = new System.Drawing.Size(180, 18);
            this.chkKontract.TabIndex = 0;
            this.chkKontract.Text = "включить выбор контракта";
            this.chkKontract.UseVisualStyleBackColor = true;
            this.chkKontract.CheckedChanged += new System.EventHandler(this.chkKontract_CheckedChanged);
            // 
            // sUMMANumericUpDown
            // 
            this.sUMMANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pRIHODBindingSource, "SUMMA", true));
            this.sUMMANumericUpDown.DecimalPlaces = 2;
            this.sUMMANumericUpDown.Enabled = false;
            this.sUMMANumericUpDown.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sUMMANumericUpDown.Location = new System.Drawing.Point(120, 68);
            this.sUMMANumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            23,
            0,
            0});
            this.sUMMANumericUpDown.Name = "sUMMANumericUpDown";
            this.sUMMANumericUpDown.Size = new System.Drawing.Size(144, 24);
            this.sUMMANumericUpDown.TabIndex = 11;
            this.sUMMANumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // butAddPost
            // 
            this.butAddPost.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddPost.Image = global::AccountingService.Properties.Resources.add_spr;
            this.butAddPost.Location = new System.Drawing.Point(630, 36);
            this.butAddPost.Name = "butAddPost";
            this.butAddPost.Size = new System.Drawing.Size(26, 26);
            this.butAddPost.TabIndex = 9;
            this.butAddPost.TabStop = false;
            this.butAddPost.UseVisualStyleBackColor = false;
            this.butAddPost.Click += new System.EventHandler(this.butAddPost_Click);
            // 
            // cbxPostavshik
            // 
            this.cbxPostavshik.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pRIHODBindingSource, "POSTAVSHIK_ID", true));
            this.cbxPostavshik.DataSource = this.pOSTAVSHIKBindingSource;
            this.cbxPostavshik.DisplayMember = "TITLE";
            this.cbxPostavshik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPostavshik.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbxPostavshik.FormattingEnabled = true;
            this.cbxPostavshik.Location = new System.Drawing.Point(374, 37);
            this.cbxPostavshik.Name = "cbxPostavshik";
            this.cbxPostavshik.Size = new System.Drawing.Size(250, 24);
            this.cbxPostavshik.TabIndex = 8;
            this.cbxPostavshik.ValueMember = "POSTAVSHIK_ID";
            this.cbxPostavshik.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
            // 
            // pOSTAVSHIKBindingSource
            // 
            this.pOSTAVSHIKBindingSource.DataMember = "POSTAVSHIK";
            this.pOSTAVSHIKBindingSource.DataSource = this.serviceDataSet;
            // 
            // uSERS_IDComboBox
            // 
            this.uSERS_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pRIHODBindingSource, "USER_ID", true));
            this.uSERS_IDComboBox.DataSource = this.uSERSBindingSource;
            this.uSERS_IDComboBox.DisplayMember = "TITLE";
            this.uSERS_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.uSERS_IDComboBox.Enabled = false;
            this.uSERS_IDComboBox.FormattingEnabled = true;
            this.uSERS_IDComboBox.Location = new System.Drawing.Point(374, 67);
            this.uSERS_IDComboBox.Name = "uSERS_IDComboBox";
            this.uSERS_IDComboBox.Size = new System.Drawing.Size(250, 22);
            this.uSERS_IDComboBox.TabIndex = 13;
            this.uSERS_IDComboBox.ValueMember = "USER_ID";
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.serviceDataSet;
            // 
            // uSERSTableAdapter
            // 
            this.uSERSTableAdapter.ClearBeforeFill = true;
            // 
            // dT_CHANGEDateTimePicker
            // 
            this.dT_CHANGEDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dT_CHANGEDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pRIHODBindingSource, "DT_CHANGE", true));
            this.dT_CHANGEDateTimePicker.Enabled = false;
            this.dT_CHANGEDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dT_CHANGEDateTimePicker.Location = new System.Drawing.Point(483, 95);
            this.dT_CHANGEDateTimePicker.Name = "dT_CHANGEDateTimePicker";
            this.dT_CHANGEDateTimePicker.Size = new System.Drawing.Size(141, 22);
            this.dT_CHANGEDateTimePicker.TabIndex = 15;
            // 
            // butAddOrg
            // 
            this.butAddOrg.BackColor = System.Drawing.Color.AliceBlue;
            this.butAddOrg.Image = global::AccountingService.Properties.Resources.add_spr;
            this.butAddOrg.Location = new System.Drawing.Point(630, 7);
            this.butAddOrg.Name = "butAddOrg";
            this.butAddOrg.Size = new System.Drawing.Size(26, 26);
            this.butAddOrg.TabIndex = 4;
            this.butAddOrg.TabStop = false;
            this.butAddOrg.UseVisualStyleBackColor = false;
            this.butAddOrg.Click += new System.EventHandler(this.butAddOrg_Click);
            // 
            // cbxOrg
            // 
            this.cbxOrg.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.pRIHODBindingSource, "ORG_ID", true));
            this.cbxOrg.DataSource = this.oRGBindingSource;
            this.cbxOrg.DisplayMember = "TITLE";
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.Location = new System.Drawing.Point(374, 8);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.Size = new System.Drawing.Size(250, 24);
            this.cbxOrg.TabIndex = 3;
            this.cbxOrg.ValueMember = "ORG_ID";
            this.cbxOrg.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
            // 
            // oRGBindingSource
            // 
            this.oRGBindingSource.DataMember = "ORG";
            this.oRGBindingSource.DataSource = this.serviceDataSet;
            // 
            // dTDateTimePicker
            // 
            this.dTDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.pRIHODBindingSource, "DT", true));
            this.dTDateTimePicker.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dTDateTimePicker.Location = new System.Drawing.Point(120, 8);
            this.dTDateTimePicker.Name = "dTDateTimePicker";
            this.dTDateTimePicker.Size = new System.Drawing.Size(144, 24);
            this.dTDateTimePicker.TabIndex = 1;
            this.dTDateTimePicker.ValueChanged += new System.EventHandler(this.SelectChange);
            // 
            // nUMINVTextBox
            // 
            this.nUMINVTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.pRIHODBindingSource, "NUMNAKL", true));
            this.nUMINVTextBox.Font = new System.Drawing.Font("Tahoma", 10F);
            this.nUMINVTextBox.Location = new System.Drawing.Point(120, 37);
            this.nUMINVTextBox.MaxLength = 50;
            this.nUMINVTextBox.Name = "nUMINVTextBox";
            this.nUMINVTextBox.Size = new System.Drawing.Size(144, 24);
            this.nUMINVTextBox.TabIndex = 6;
            this.nUMINVTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sVOISTVAPRODUCTBindingSource
            // 
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.serviceDataSet;
            // 
            // sVOISTVAPRODUCTTableAdapter
            // 
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // pRODUCTBindingSource
            // 
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.serviceDataSet;
            // 
            // pRODUCTTableAdapter
            // 
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            // 
            // eDIZMBindingSource
            // 
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.serviceDataSet;
            // 
            // eDIZMTableAdapter
            // 
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            // 
            // pRIHODPRODUCTIDDataGridViewTextBoxColumn
            // 
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.DataPropertyName = "PRIHODPRODUCT_ID";
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.HeaderText = "PRIHODPRODUCT_ID";
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.Name = "pRIHODPRODUCTIDDataGridViewTextBoxColumn";
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.Visible = false;
            this.pRIHODPRODUCTIDDataGridViewTextBoxColumn.Width = 148;
            // 
            // pRIHODIDDataGridViewTextBoxColumn
            // 
            this.pRIHODIDDataGridViewTextBoxColumn.DataPropertyName = "PRIHOD_ID";
            this.pRIHODIDDataGridViewTextBoxColumn.HeaderText = "PRIHOD_ID";
            this.pRIHODIDDataGridViewTextBoxColumn.Name = "pRIHODIDDataGridViewTextBoxColumn";
            this.pRIHODIDDataGridViewTextBoxColumn.Visible = false;
            this.pRIHODIDDataGridViewTextBoxColumn.Width = 94;
            // 
            // sVOISTVAPRODUCTIDDataGridViewTextBoxColumn
            // 
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DataPropertyName = "SVOISTVAPRODUCT_ID";
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DataSource = this.sVOISTVAPRODUCTBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DisplayMember = "TITLE";
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.HeaderText = "Наименование материала";
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.Name = "sVOISTVAPRODUCTIDDataGridViewTextBoxColumn";
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sVOISTVAPRODUCTIDDataGridViewTextBoxColumn.ValueMember = "SVOISTVAPRODUCT_ID";
            // 
            // kOLDataGridViewTextBoxColumn
            // 
            this.kOLDataGridViewTextBoxColumn.DataPropertyName = "KOL";
            this.kOLDataGridViewTextBoxColumn.DecimalPlaces = 3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "N3";
            this.kOLDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.kOLDataGridViewTextBoxColumn.HeaderText = "Количество";
            this.kOLDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            999999999,
            2328,
            0,
            0});
            this.kOLDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.kOLDataGridViewTextBoxColumn.Name = "kOLDataGridViewTextBoxColumn";
            this.kOLDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kOLDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.kOLDataGridViewTextBoxColumn.Width = 120;
            // 
            // cENDataGridViewTextBoxColumn
            // 
            this.cENDataGridViewTextBoxColumn.DataPropertyName = "CEN";
            this.cENDataGridViewTextBoxColumn.DecimalPlaces = 2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Format = "N2";
            this.cENDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.cENDataGridViewTextBoxColumn.HeaderText = "Цена";
            this.cENDataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.cENDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.cENDataGridViewTextBoxColumn.Name = "cENDataGridViewTextBoxColumn";
            this.cENDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cENDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cENDataGridViewTextBoxColumn.Width = 120;
            // 
            // sUMMADataGridViewTextBoxColumn
            // 
            this.sUMMADataGridViewTextBoxColumn.DataPropertyName = "SUMMA";
            this.sUMMADataGridViewTextBoxColumn.DecimalPlaces = 2;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "N2";
            this.sUMMADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.sUMMADataGridViewTextBoxColumn.HeaderText = "Сумма";
            this.sUMMADataGridViewTextBoxColumn.Maximum = new decimal(new int[] {
            999999999,
            2328,
            0,
            0});
            this.sUMMADataGridViewTextBoxColumn.MinimumWidth = 120;
            this.sUMMADataGridViewTextBoxColumn.Name = "sUMMADataGridViewTextBoxColumn";
            this.sUMMADataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sUMMADataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sUMMADataGridViewTextBoxColumn.Width = 120;
            // 
            // WorkPrihod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(664, 560);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pRIHODBindingNavigator);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WorkPrihod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Поставки материалов";
            this.Load += new System.EventHandler(this.WorkPrihod_Load);
            this.Shown += new System.EventHandler(this.WorkPrihod_Shown);
            this.pnlDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODBindingNavigator)).EndInit();
            this.pRIHODBindingNavigator.ResumeLayout(false);
            this.pRIHODBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pRIHODPRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrihod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.pnlUp.PerformLayout();
            this.gbKontract.ResumeLayout(false);
            this.gbKontract.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kONTRACTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUMMANumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAVSHIKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eDIZMBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private ServiceDataSet serviceDataSet;
        private System.Windows.Forms.BindingSource pRIHODBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.PRIHODTableAdapter pRIHODTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingNavigator pRIHODBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private AccountingService.ServiceDataSetTableAdapters.PRIHODPRODUCTTableAdapter pRIHODPRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource pRIHODPRODUCTBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.ORGTableAdapter oRGTableAdapter;
        public System.Windows.Forms.DataGridView dgPrihod;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlGrid;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.NumericUpDown sUMMANumericUpDown;
        private System.Windows.Forms.Button butAddPost;
        private System.Windows.Forms.ComboBox cbxPostavshik;
        private System.Windows.Forms.ComboBox uSERS_IDComboBox;
        private System.Windows.Forms.DateTimePicker dT_CHANGEDateTimePicker;
        private System.Windows.Forms.Button butAddOrg;
        private System.Windows.Forms.ComboBox cbxOrg;
        private System.Windows.Forms.DateTimePicker dTDateTimePicker;
        private System.Windows.Forms.TextBox nUMINVTextBox;
        private System.Windows.Forms.BindingSource oRGBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.POSTAVSHIKTableAdapter pOSTAVSHIKTableAdapter;
        private System.Windows.Forms.BindingSource pOSTAVSHIKBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.KONTRACTTableAdapter kONTRACTTableAdapter;
        private System.Windows.Forms.BindingSource kONTRACTBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.USERSTableAdapter uSERSTableAdapter;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private System.Windows.Forms.GroupBox gbKontract;
        private System.Windows.Forms.ComboBox KONTRACTComboBox;
        private System.Windows.Forms.CheckBox chkKontract;
        private System.Windows.Forms.BindingSource pRODUCTBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.PRODUCTTableAdapter pRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource eDIZMBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.EDIZMTableAdapter eDIZMTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRIHODPRODUCTIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRIHODIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sVOISTVAPRODUCTIDDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cENDataGridViewTextBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn sUMMADataGridViewTextBoxColumn;
    }
}
