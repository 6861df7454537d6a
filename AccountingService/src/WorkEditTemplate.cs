/*
 * Dialog that edits one RASHOD row of an order, together with its materials and works grids,
 * working directly on a ServiceDataSet supplied by the caller. The binding sources form a chain.
 * ORDER leads to RASHOD through FK_RASHOD_ORDER, and RASHOD leads to its RASHODPRODUCT and
 * RASHODWORK rows, so each grid shows only the children of the current record. On load the order
 * is positioned first and then the record. While the user types, the grid handlers keep derived
 * values in step: the actual material quantity, and the work price and sum. Save ends pending
 * edits into the dataset rows and Cancel rolls pending edits back on closing; the shown methods
 * call no table adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace AccountingService {
    public class WorkEditTemplate : System.Windows.Forms.Form {

        /// <summary>
        /// Owns the binding sources and the navigator created with it, and is disposed together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        /// <summary>
        /// Set to the dataset passed to the constructor, so edits act on the caller's own rows
        /// rather than on a separate dataset.
        /// </summary>
        private ServiceDataSet serviceDataSet;
        private System.Windows.Forms.BindingSource rASHODBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.RASHODTableAdapter rASHODTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingNavigator rASHODBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private AccountingService.ServiceDataSetTableAdapters.ORDERTableAdapter oRDERTableAdapter;
        private AccountingService.ServiceDataSetTableAdapters.RASHODPRODUCTTableAdapter rASHODPRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource rASHODPRODUCTBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private System.Windows.Forms.BindingSource sVOISTVAPRODUCTBindingSource;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.NumericUpDown cOUNTNumericUpDown;
        private System.Windows.Forms.ComboBox tEMPLATE_IDComboBox;
        private AccountingService.ServiceDataSetTableAdapters.TEMPLATETableAdapter tEMPLATETableAdapter;
        private System.Windows.Forms.BindingSource tEMPLATEBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.TYPETableAdapter tYPETableAdapter;
        private System.Windows.Forms.BindingSource tYPEBindingSource;
        private System.Windows.Forms.BindingSource oRDERBindingSource;
        private System.Windows.Forms.NumericUpDown nOMERNumericUpDown;
        private System.Windows.Forms.TextBox nUMTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbProduct;
        public System.Windows.Forms.DataGridView dgRashodproduct;
        private System.Windows.Forms.BindingSource rASHODWORKBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.RASHODWORKTableAdapter rASHODWORKTableAdapter;
        private System.Windows.Forms.BindingSource wORKBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.WORKTableAdapter wORKTableAdapter;
        public System.Windows.Forms.DataGridView dgWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn rASHODPRODUCTIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rASHODIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sVOISTVAPRODUCTIDDataGridViewComboBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kOLFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rASHODWORKIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rASHODIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn wORKIDDataGridViewComboBoxColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn kOLDataGridViewNumericUpDownColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn cENDataGridViewNumericUpDownColumn;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn sUMMADataGridViewNumericUpDownColumn;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Layout used by the constructor; it assigns the given dataset instead of creating one, so
		/// every binding source reads the caller's tables.
		/// </summary>
		private void InitializeComponent(ServiceDataSet serviceDataSet) {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label tYPE_IDLabel;
			System.Windows.Forms.Label tEMPLATE_IDLabel;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkEditTemplate));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlDown = new System.Windows.Forms.Panel();
			this.Cancel = new System.Windows.Forms.Button();
			this.butOk = new System.Windows.Forms.Button();
			this.serviceDataSet = serviceDataSet;
			this.rASHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.oRDERBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.rASHODTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODTableAdapter();
			this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
			this.oRDERTableAdapter = new AccountingService.ServiceDataSetTableAdapters.ORDERTableAdapter();
			this.rASHODPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODPRODUCTTableAdapter();
			this.rASHODWORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODWORKTableAdapter();
			this.sVOISTVAPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
			this.tEMPLATETableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATETableAdapter();
			this.tYPETableAdapter = new AccountingService.ServiceDataSetTableAdapters.TYPETableAdapter();
			this.rASHODBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.rASHODPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cbxType = new System.Windows.Forms.ComboBox();
			this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgWork = new System.Windows.Forms.DataGridView();
			this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.rASHODWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gbProduct = new System.Windows.Forms.GroupBox();
			this.dgRashodproduct = new System.Windows.Forms.DataGridView();
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rASHODIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.kOLDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.kOLFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlUp = new System.Windows.Forms.Panel();
			label1 = new System.Windows.Forms.Label();
			this.nUMTextBox = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			this.nOMERNumericUpDown = new System.Windows.Forms.NumericUpDown();
			label3 = new System.Windows.Forms.Label();
			this.cOUNTNumericUpDown = new System.Windows.Forms.NumericUpDown();
            tYPE_IDLabel = new System.Windows.Forms.Label();
            tEMPLATE_IDLabel = new System.Windows.Forms.Label();
			tEMPLATE_IDComboBox = new System.Windows.Forms.ComboBox();
			this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.wORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.WORKTableAdapter();
			this.rASHODWORKIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rASHODIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wORKIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.kOLDataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.cENDataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.sUMMADataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			pnlDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODBindingNavigator)).BeginInit();
			this.rASHODBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
			this.pnlTitle.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgWork)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).BeginInit();
			this.gbProduct.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgRashodproduct)).BeginInit();
			this.pnlUp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nOMERNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cOUNTNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// tYPE_IDLabel
			// 
			tYPE_IDLabel.AutoSize = true;
			tYPE_IDLabel.Location = new System.Drawing.Point(89, 41);
			tYPE_IDLabel.Name = "tYPE_IDLabel";
			tYPE_IDLabel.Size = new System.Drawing.Size(66, 14);
			tYPE_IDLabel.TabIndex = 4;
			tYPE_IDLabel.Text = "Вид услуг:";
			// 
			// tEMPLATE_IDLabel
			// 
			tEMPLATE_IDLabel.AutoSize = true;
			tEMPLATE_IDLabel.Location = new System.Drawing.Point(10, 12);
			tEMPLATE_IDLabel.Name = "tEMPLATE_IDLabel";
			tEMPLATE_IDLabel.Size = new System.Drawing.Size(145, 14);
			tEMPLATE_IDLabel.TabIndex = 0;
			tEMPLATE_IDLabel.Text = "Наименование услуги:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(553, 12);
			label3.Name = "cOUNTLabel";
			label3.Size = new System.Drawing.Size(78, 14);
			label3.TabIndex = 2;
			label3.Text = "Количество:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(583, 41);
			label2.Name = "nOMERLabel";
			label2.Size = new System.Drawing.Size(48, 14);
			label2.TabIndex = 6;
			label2.Text = "Номер:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Tahoma", 9F);
			label1.Location = new System.Drawing.Point(400, 41);
			label1.Name = "nUMLabel";
			label1.Size = new System.Drawing.Size(53, 14);
			label1.TabIndex = 10;
			label1.Text = "Маркер:";
			// 
			// pnlDown
			// 
			pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlDown.Controls.Add(this.Cancel);
			pnlDown.Controls.Add(this.butOk);
			pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
			pnlDown.Location = new System.Drawing.Point(0, 458);
			pnlDown.Name = "pnlDown";
			pnlDown.Size = new System.Drawing.Size(732, 34);
			pnlDown.TabIndex = 4;
			// 
			// Cancel
			// 
			this.Cancel.BackColor = System.Drawing.Color.White;
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Cancel.Image = global::AccountingService.Properties.Resources.cancel;
			this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Cancel.Location = new System.Drawing.Point(590, 0);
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
			// rASHODBindingSource
			// 
			this.rASHODBindingSource.DataSource = this.oRDERBindingSource;
			this.rASHODBindingSource.DataMember = "FK_RASHOD_ORDER";
			// 
			// oRDERBindingSource
			// 
			this.oRDERBindingSource.DataMember = "ORDER";
			this.oRDERBindingSource.DataSource = this.serviceDataSet;
			// 
			// rASHODTableAdapter
			// 
			this.rASHODTableAdapter.ClearBeforeFill = true;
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
			this.tableAdapterManager.KONTRACTTableAdapter = null;
			this.tableAdapterManager.ORDERPERTableAdapter = null;
			this.tableAdapterManager.ORDERTableAdapter = this.oRDERTableAdapter;
			this.tableAdapterManager.ORG_FLTTableAdapter = null;
			this.tableAdapterManager.ORGTableAdapter = null;
			this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
			this.tableAdapterManager.PODRAZDTableAdapter = null;
			this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
			this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
			this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
			this.tableAdapterManager.PRIHODTableAdapter = null;
			this.tableAdapterManager.PRODUCTTableAdapter = null;
			this.tableAdapterManager.RASHODPRODUCTTableAdapter = this.rASHODPRODUCTTableAdapter;
			this.tableAdapterManager.RASHODTableAdapter = this.rASHODTableAdapter;
			this.tableAdapterManager.RASHODWORKTableAdapter = this.rASHODWORKTableAdapter;
			this.tableAdapterManager.SETTINGSTableAdapter = null;
			this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = this.sVOISTVAPRODUCTTableAdapter;
			this.tableAdapterManager.TASKSTableAdapter = null;
			this.tableAdapterManager.TEMPLATEPERTableAdapter = null;
			this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
			this.tableAdapterManager.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
			this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
			this.tableAdapterManager.TYPETableAdapter = this.tYPETableAdapter;
			this.tableAdapterManager.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
			this.tableAdapterManager.USERSTableAdapter = null;
			this.tableAdapterManager.WORKTableAdapter = null;
			// 
			// oRDERTableAdapter
			// 
			this.oRDERTableAdapter.ClearBeforeFill = true;
			// 
			// rASHODPRODUCTTableAdapter
			// 
			this.rASHODPRODUCTTableAdapter.ClearBeforeFill = true;
			// 
			// rASHODWORKTableAdapter
			// 
			this.rASHODWORKTableAdapter.ClearBeforeFill = true;
			// 
			// sVOISTVAPRODUCTTableAdapter
			// 
			this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
			// 
			// tEMPLATETableAdapter
			// 
			this.tEMPLATETableAdapter.ClearBeforeFill = true;
			// 
			// tYPETableAdapter
			// 
			this.tYPETableAdapter.ClearBeforeFill = false;
			// 
			// rASHODBindingNavigator
			// 
			this.rASHODBindingNavigator.AddNewItem = null;
			this.rASHODBindingNavigator.BindingSource = this.rASHODBindingSource;
			this.rASHODBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.rASHODBindingNavigator.DeleteItem = null;
			this.rASHODBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
			this.rASHODBindingNavigator.Location = new System.Drawing.Point(0, 0);
			this.rASHODBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.rASHODBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.rASHODBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.rASHODBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.rASHODBindingNavigator.Name = "rASHODBindingNavigator";
			this.rASHODBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.rASHODBindingNavigator.Size = new System.Drawing.Size(732, 25);
			this.rASHODBindingNavigator.TabIndex = 3;
			this.rASHODBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
			this.bindingNavigatorCountItem.Text = "для {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Общее число элементов";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveFirstItem.Text = "Переместить в начало";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMovePreviousItem.Text = "Переместить назад";
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Положение";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Текущее положение";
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
			this.bindingNavigatorMoveNextItem.Text = "Переместить вперед";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Переместить в конец";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// rASHODPRODUCTBindingSource
			// 
			this.rASHODPRODUCTBindingSource.DataSource = this.rASHODBindingSource;
			this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
			// 
			// sVOISTVAPRODUCTBindingSource
			// 
			this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
			this.sVOISTVAPRODUCTBindingSource.DataSource = this.serviceDataSet;
			// 
			// cbxType
			// 
			this.cbxType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.rASHODBindingSource, "TYPE_ID", true));
			this.cbxType.DataSource = this.tYPEBindingSource;
			this.cbxType.DisplayMember = "TITLE";
			this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxType.Font = new System.Drawing.Font("Tahoma", 10F);
			this.cbxType.FormattingEnabled = true;
			this.cbxType.Location = new System.Drawing.Point(161, 36);
			this.cbxType.Name = "cbxType";
			this.cbxType.Size = new System.Drawing.Size(224, 24);
			this.cbxType.TabIndex = 5;
			this.cbxType.ValueMember = "TYPE_ID";
			// 
			// tYPEBindingSource
			// 
			this.tYPEBindingSource.DataMember = "TYPE";
			this.tYPEBindingSource.DataSource = this.serviceDataSet;
			// 
			// pnlTitle
			// 
			this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTitle.Controls.Add(this.groupBox1);
			this.pnlTitle.Controls.Add(this.gbProduct);
			this.pnlTitle.Controls.Add(this.pnlUp);
			this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTitle.Location = new System.Drawing.Point(0, 25);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(732, 433);
			this.pnlTitle.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgWork);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox1.ForeColor = System.Drawing.Color.DarkBlue;
			this.groupBox1.Location = new System.Drawing.Point(0, 281);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(730, 150);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Список работ";
			// 
			// dgWork
			// 
			this.dgWork.AllowUserToResizeColumns = false;
			this.dgWork.AllowUserToResizeRows = false;
			this.dgWork.AutoGenerateColumns = false;
			this.dgWork.BackgroundColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgWork.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgWork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgWork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rASHODWORKIDDataGridViewTextBoxColumn,
            this.rASHODIDDataGridViewTextBoxColumn1,
            this.wORKIDDataGridViewComboBoxColumn,
            this.kOLDataGridViewNumericUpDownColumn,
            this.cENDataGridViewNumericUpDownColumn,
            this.sUMMADataGridViewNumericUpDownColumn});
			this.dgWork.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgWork.DataSource = this.rASHODWORKBindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgWork.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgWork.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgWork.Location = new System.Drawing.Point(3, 18);
			this.dgWork.MultiSelect = false;
			this.dgWork.Name = "dgWork";
			this.dgWork.RowHeadersVisible = false;
			this.dgWork.RowTemplate.ErrorText = "Ошибка ввода значения!";
			this.dgWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgWork.Size = new System.Drawing.Size(724, 129);
			this.dgWork.TabIndex = 2;
			this.dgWork.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWork_CellValidated);
			this.dgWork.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgWork_DataError);
			// 
			// wORKBindingSource
			// 
			this.wORKBindingSource.DataMember = "WORK";
			this.wORKBindingSource.DataSource = this.serviceDataSet;
			// 
			// rASHODWORKBindingSource
			// 
			this.rASHODWORKBindingSource.DataSource = this.rASHODBindingSource;
			this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
			// 
			// gbProduct
			// 
			this.gbProduct.Controls.Add(this.dgRashodproduct);
			this.gbProduct.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.gbProduct.ForeColor = System.Drawing.Color.DarkBlue;
			this.gbProduct.Location = new System.Drawing.Point(0, 71);
			this.gbProduct.Name = "gbProduct";
			this.gbProduct.Size = new System.Drawing.Size(730, 210);
			this.gbProduct.TabIndex = 1;
			this.gbProduct.TabStop = false;
			this.gbProduct.Text = "Список материалов";
			// 
			// dgRashodproduct
			// 
			this.dgRashodproduct.AllowUserToResizeColumns = false;
			this.dgRashodproduct.AllowUserToResizeRows = false;
			this.dgRashodproduct.AutoGenerateColumns = false;
			this.dgRashodproduct.BackgroundColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgRashodproduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgRashodproduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgRashodproduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rASHODPRODUCTIDDataGridViewTextBoxColumn,
            this.rASHODIDDataGridViewTextBoxColumn,
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn,
            this.kOLDataGridViewTextBoxColumn,
            this.kOLFDataGridViewTextBoxColumn});
			this.dgRashodproduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgRashodproduct.DataSource = this.rASHODPRODUCTBindingSource;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkBlue;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgRashodproduct.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgRashodproduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgRashodproduct.Location = new System.Drawing.Point(3, 18);
			this.dgRashodproduct.MultiSelect = false;
			this.dgRashodproduct.Name = "dgRashodproduct";
			this.dgRashodproduct.RowHeadersVisible = false;
			this.dgRashodproduct.RowTemplate.ErrorText = "Ошибка ввода значения!";
			this.dgRashodproduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgRashodproduct.Size = new System.Drawing.Size(724, 189);
			this.dgRashodproduct.TabIndex = 2;
			this.dgRashodproduct.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRashodproduct_CellValidated);
			this.dgRashodproduct.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgRashodproduct_CellValidating);
			this.dgRashodproduct.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgRashodproduct_DataError);
			// 
			// rASHODPRODUCTIDDataGridViewTextBoxColumn
			// 
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.DataPropertyName = "RASHODPRODUCT_ID";
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.HeaderText = "RASHODPRODUCT_ID";
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.Name = "rASHODPRODUCTIDDataGridViewTextBoxColumn";
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = true;
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.Visible = false;
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.Width = 165;
			// 
			// rASHODIDDataGridViewTextBoxColumn
			// 
			this.rASHODIDDataGridViewTextBoxColumn.DataPropertyName = "RASHOD_ID";
			this.rASHODIDDataGridViewTextBoxColumn.HeaderText = "RASHOD_ID";
			this.rASHODIDDataGridViewTextBoxColumn.Name = "rASHODIDDataGridViewTextBoxColumn";
			this.rASHODIDDataGridViewTextBoxColumn.Visible = false;
			this.rASHODIDDataGridViewTextBoxColumn.Width = 107;
			// 
			// sVOISTVAPRODUCTIDDataGridViewComboBoxColumn
			// 
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataPropertyName = "SVOISTVAPRODUCT_ID";
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataSource = this.sVOISTVAPRODUCTBindingSource;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.HeaderText = "Материал";
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.Name = "sVOISTVAPRODUCTIDDataGridViewComboBoxColumn";
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.ValueMember = "SVOISTVAPRODUCT_ID";
			// 
			// kOLDataGridViewTextBoxColumn
			// 
			this.kOLDataGridViewTextBoxColumn.DataPropertyName = "KOL";
			this.kOLDataGridViewTextBoxColumn.DecimalPlaces = 3;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle6.Format = "N3";
			this.kOLDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.kOLDataGridViewTextBoxColumn.HeaderText = "Количество";
			this.kOLDataGridViewTextBoxColumn.MinimumWidth = 120;
			this.kOLDataGridViewTextBoxColumn.Name = "kOLDataGridViewTextBoxColumn";
			this.kOLDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.kOLDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.kOLDataGridViewTextBoxColumn.Width = 120;
			// 
			// kOLFDataGridViewTextBoxColumn
			// 
			this.kOLFDataGridViewTextBoxColumn.DataPropertyName = "KOLF";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N3";
			this.kOLFDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.kOLFDataGridViewTextBoxColumn.HeaderText = "Фактически";
			this.kOLFDataGridViewTextBoxColumn.MinimumWidth = 120;
			this.kOLFDataGridViewTextBoxColumn.Name = "kOLFDataGridViewTextBoxColumn";
			this.kOLFDataGridViewTextBoxColumn.ReadOnly = true;
			this.kOLFDataGridViewTextBoxColumn.Width = 120;
			// 
			// pnlUp
			// 
			this.pnlUp.AutoScroll = true;
			this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlUp.Controls.Add(this.nUMTextBox);
			this.pnlUp.Controls.Add(label1);
			this.pnlUp.Controls.Add(this.nOMERNumericUpDown);
			this.pnlUp.Controls.Add(label2);
			this.pnlUp.Controls.Add(this.cOUNTNumericUpDown);
			this.pnlUp.Controls.Add(tYPE_IDLabel);
			this.pnlUp.Controls.Add(this.cbxType);
			this.pnlUp.Controls.Add(tEMPLATE_IDLabel);
			this.pnlUp.Controls.Add(tEMPLATE_IDComboBox);
			this.pnlUp.Controls.Add(label3);
			this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUp.Location = new System.Drawing.Point(0, 0);
			this.pnlUp.Name = "pnlUp";
			this.pnlUp.Size = new System.Drawing.Size(730, 71);
			this.pnlUp.TabIndex = 0;
			// 
			// nUMTextBox
			// 
			this.nUMTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rASHODBindingSource, "NUM", true));
			this.nUMTextBox.Font = new System.Drawing.Font("Tahoma", 10F);
			this.nUMTextBox.Location = new System.Drawing.Point(459, 36);
			this.nUMTextBox.MaxLength = 10;
			this.nUMTextBox.Name = "nUMTextBox";
			this.nUMTextBox.Size = new System.Drawing.Size(88, 24);
			this.nUMTextBox.TabIndex = 11;
			// 
			// nOMERNumericUpDown
			// 
			this.nOMERNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rASHODBindingSource, "NOMER", true));
			this.nOMERNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.nOMERNumericUpDown.Location = new System.Drawing.Point(637, 37);
			this.nOMERNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.nOMERNumericUpDown.Name = "nOMERNumericUpDown";
			this.nOMERNumericUpDown.Size = new System.Drawing.Size(88, 23);
			this.nOMERNumericUpDown.TabIndex = 7;
			this.nOMERNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cOUNTNumericUpDown
			// 
			this.cOUNTNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rASHODBindingSource, "COUNT", true));
			this.cOUNTNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cOUNTNumericUpDown.Location = new System.Drawing.Point(637, 8);
			this.cOUNTNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.cOUNTNumericUpDown.Name = "cOUNTNumericUpDown";
			this.cOUNTNumericUpDown.Size = new System.Drawing.Size(88, 23);
			this.cOUNTNumericUpDown.TabIndex = 3;
			this.cOUNTNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tEMPLATE_IDComboBox
			// 
			this.tEMPLATE_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.rASHODBindingSource, "TEMPLATE_ID", true));
			this.tEMPLATE_IDComboBox.DataSource = this.tEMPLATEBindingSource;
			this.tEMPLATE_IDComboBox.DisplayMember = "TITLE";
			this.tEMPLATE_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.tEMPLATE_IDComboBox.Enabled = false;
			this.tEMPLATE_IDComboBox.Font = new System.Drawing.Font("Tahoma", 10F);
			this.tEMPLATE_IDComboBox.FormattingEnabled = true;
			this.tEMPLATE_IDComboBox.Location = new System.Drawing.Point(161, 7);
			this.tEMPLATE_IDComboBox.Name = "tEMPLATE_IDComboBox";
			this.tEMPLATE_IDComboBox.Size = new System.Drawing.Size(386, 24);
			this.tEMPLATE_IDComboBox.TabIndex = 1;
			this.tEMPLATE_IDComboBox.ValueMember = "TEMPLATE_ID";
			// 
			// tEMPLATEBindingSource
			// 
			this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
			this.tEMPLATEBindingSource.DataSource = this.serviceDataSet;
			// 
			// wORKTableAdapter
			// 
			this.wORKTableAdapter.ClearBeforeFill = true;
			// 
			// rASHODWORKIDDataGridViewTextBoxColumn
			// 
			this.rASHODWORKIDDataGridViewTextBoxColumn.DataPropertyName = "RASHODWORK_ID";
			this.rASHODWORKIDDataGridViewTextBoxColumn.HeaderText = "RASHODWORK_ID";
			this.rASHODWORKIDDataGridViewTextBoxColumn.Name = "rASHODWORKIDDataGridViewTextBoxColumn";
			this.rASHODWORKIDDataGridViewTextBoxColumn.ReadOnly = true;
			this.rASHODWORKIDDataGridViewTextBoxColumn.Visible = false;
			this.rASHODWORKIDDataGridViewTextBoxColumn.Width = 145;
			// 
			// rASHODIDDataGridViewTextBoxColumn1
			// 
			this.rASHODIDDataGridViewTextBoxColumn1.DataPropertyName = "RASHOD_ID";
			this.rASHODIDDataGridViewTextBoxColumn1.HeaderText = "RASHOD_ID";
			this.rASHODIDDataGridViewTextBoxColumn1.Name = "rASHODIDDataGridViewTextBoxColumn1";
			this.rASHODIDDataGridViewTextBoxColumn1.Visible = false;
			this.rASHODIDDataGridViewTextBoxColumn1.Width = 107;
			// 
			// wORKIDDataGridViewComboBoxColumn
			// 
			this.wORKIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.wORKIDDataGridViewComboBoxColumn.DataPropertyName = "WORK_ID";
			this.wORKIDDataGridViewComboBoxColumn.DataSource = this.wORKBindingSource;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.wORKIDDataGridViewComboBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
			this.wORKIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
			this.wORKIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.wORKIDDataGridViewComboBoxColumn.HeaderText = "Работа";
			this.wORKIDDataGridViewComboBoxColumn.Name = "wORKIDDataGridViewComboBoxColumn";
			this.wORKIDDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.wORKIDDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.wORKIDDataGridViewComboBoxColumn.ValueMember = "WORK_ID";
			// 
			// kOLDataGridViewNumericUpDownColumn
			// 
			this.kOLDataGridViewNumericUpDownColumn.DataPropertyName = "KOL";
            this.kOLDataGridViewNumericUpDownColumn.DecimalPlaces = 3;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle9.Format = "N3";
			this.kOLDataGridViewNumericUpDownColumn.DefaultCellStyle = dataGridViewCellStyle9;
			this.kOLDataGridViewNumericUpDownColumn.HeaderText = "Количество";
			this.kOLDataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.kOLDataGridViewNumericUpDownColumn.MinimumWidth = 120;
			this.kOLDataGridViewNumericUpDownColumn.Name = "kOLDataGridViewNumericUpDownColumn";
			this.kOLDataGridViewNumericUpDownColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.kOLDataGridViewNumericUpDownColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.kOLDataGridViewNumericUpDownColumn.Width = 120;
			// 
			// cENDataGridViewNumericUpDownColumn
			// 
			this.cENDataGridViewNumericUpDownColumn.DataPropertyName = "CEN";
			this.cENDataGridViewNumericUpDownColumn.DecimalPlaces = 2;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle10.Format = "N2";
			this.cENDataGridViewNumericUpDownColumn.DefaultCellStyle = dataGridViewCellStyle10;
			this.cENDataGridViewNumericUpDownColumn.HeaderText = "Цена";
			this.cENDataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.cENDataGridViewNumericUpDownColumn.MinimumWidth = 120;
			this.cENDataGridViewNumericUpDownColumn.Name = "cENDataGridViewNumericUpDownColumn";
			this.cENDataGridViewNumericUpDownColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cENDataGridViewNumericUpDownColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.cENDataGridViewNumericUpDownColumn.Width = 120;
			// 
			// sUMMADataGridViewNumericUpDownColumn
			// 
			this.sUMMADataGridViewNumericUpDownColumn.DataPropertyName = "SUMMA";
			this.sUMMADataGridViewNumericUpDownColumn.DecimalPlaces = 2;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle11.Format = "N2";
			this.sUMMADataGridViewNumericUpDownColumn.DefaultCellStyle = dataGridViewCellStyle11;
			this.sUMMADataGridViewNumericUpDownColumn.HeaderText = "Сумма";
			this.sUMMADataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.sUMMADataGridViewNumericUpDownColumn.MinimumWidth = 120;
			this.sUMMADataGridViewNumericUpDownColumn.Name = "sUMMADataGridViewNumericUpDownColumn";
			this.sUMMADataGridViewNumericUpDownColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.sUMMADataGridViewNumericUpDownColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.sUMMADataGridViewNumericUpDownColumn.Width = 120;
			// 
			// WorkEditTemplate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(732, 492);
			this.Controls.Add(this.pnlTitle);
			this.Controls.Add(this.rASHODBindingNavigator);
			this.Controls.Add(pnlDown);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "WorkEditTemplate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Редактор услуг";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkEditTemplate_FormClosing);
			this.Load += new System.EventHandler(this.WorkEditTemplate_Load);
			pnlDown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODBindingNavigator)).EndInit();
			this.rASHODBindingNavigator.ResumeLayout(false);
			this.rASHODBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
			this.pnlTitle.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgWork)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).EndInit();
			this.gbProduct.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgRashodproduct)).EndInit();
			this.pnlUp.ResumeLayout(false);
			this.pnlUp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nOMERNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cOUNTNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		/// <summary>
		/// Same layout, but it creates a ServiceDataSet of its own and routes the materials grid's
		/// DataError to dgWork_DataError.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label tYPE_IDLabel;
			System.Windows.Forms.Label tEMPLATE_IDLabel;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkEditTemplate));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlDown = new System.Windows.Forms.Panel();
			this.Cancel = new System.Windows.Forms.Button();
			this.butOk = new System.Windows.Forms.Button();
			this.serviceDataSet = new AccountingService.ServiceDataSet();
			this.rASHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.oRDERBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.rASHODTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODTableAdapter();
			this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
			this.oRDERTableAdapter = new AccountingService.ServiceDataSetTableAdapters.ORDERTableAdapter();
			this.rASHODPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODPRODUCTTableAdapter();
			this.rASHODWORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODWORKTableAdapter();
			this.sVOISTVAPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
			this.tEMPLATETableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATETableAdapter();
			this.tYPETableAdapter = new AccountingService.ServiceDataSetTableAdapters.TYPETableAdapter();
			this.rASHODBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.rASHODPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cbxType = new System.Windows.Forms.ComboBox();
			this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgWork = new System.Windows.Forms.DataGridView();
			this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.rASHODWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gbProduct = new System.Windows.Forms.GroupBox();
			this.dgRashodproduct = new System.Windows.Forms.DataGridView();
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rASHODIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.kOLDataGridViewTextBoxColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.kOLFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlUp = new System.Windows.Forms.Panel();
			this.nUMTextBox = new System.Windows.Forms.TextBox();
			this.nOMERNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.cOUNTNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.tEMPLATE_IDComboBox = new System.Windows.Forms.ComboBox();
			this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.wORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.WORKTableAdapter();
			this.rASHODWORKIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rASHODIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.wORKIDDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.kOLDataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.cENDataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			this.sUMMADataGridViewNumericUpDownColumn = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
			tYPE_IDLabel = new System.Windows.Forms.Label();
			tEMPLATE_IDLabel = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			this.pnlDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODBindingNavigator)).BeginInit();
			this.rASHODBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).BeginInit();
			this.pnlTitle.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgWork)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).BeginInit();
			this.gbProduct.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgRashodproduct)).BeginInit();
			this.pnlUp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nOMERNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cOUNTNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// tYPE_IDLabel
			// 
			tYPE_IDLabel.AutoSize = true;
			tYPE_IDLabel.Location = new System.Drawing.Point(89, 41);
			tYPE_IDLabel.Name = "tYPE_IDLabel";
			tYPE_IDLabel.Size = new System.Drawing.Size(66, 14);
			tYPE_IDLabel.TabIndex = 4;
			tYPE_IDLabel.Text = "Вид услуг:";
			// 
			// tEMPLATE_IDLabel
			// 
			tEMPLATE_IDLabel.AutoSize = true;
			tEMPLATE_IDLabel.Location = new System.Drawing.Point(10, 12);
			tEMPLATE_IDLabel.Name = "tEMPLATE_IDLabel";
			tEMPLATE_IDLabel.Size = new System.Drawing.Size(145, 14);
			tEMPLATE_IDLabel.TabIndex = 0;
			tEMPLATE_IDLabel.Text = "Наименование услуги:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(553, 12);
			label3.Name = "cOUNTLabel";
			label3.Size = new System.Drawing.Size(78, 14);
			label3.TabIndex = 2;
			label3.Text = "Количество:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(583, 41);
			label2.Name = "nOMERLabel";
			label2.Size = new System.Drawing.Size(48, 14);
			label2.TabIndex = 6;
			label2.Text = "Номер:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Tahoma", 9F);
			label1.Location = new System.Drawing.Point(400, 41);
			label1.Name = "nUMLabel";
			label1.Size = new System.Drawing.Size(53, 14);
			label1.TabIndex = 10;
			label1.Text = "Маркер:";
			// 
			// pnlDown
			// 
			pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlDown.Controls.Add(this.Cancel);
			pnlDown.Controls.Add(this.butOk);
			pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
			pnlDown.Location = new System.Drawing.Point(0, 458);
			pnlDown.Name = "pnlDown";
			pnlDown.Size = new System.Drawing.Size(732, 34);
			pnlDown.TabIndex = 4;
			// 
			// Cancel
			// 
			this.Cancel.BackColor = System.Drawing.Color.White;
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Cancel.Image = global::AccountingService.Properties.Resources.cancel;
			this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Cancel.Location = new System.Drawing.Point(590, 0);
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
			// rASHODBindingSource
			// 
			this.rASHODBindingSource.DataMember = "FK_RASHOD_ORDER";
			this.rASHODBindingSource.DataSource = this.oRDERBindingSource;
			// 
			// oRDERBindingSource
			// 
			this.oRDERBindingSource.DataMember = "ORDER";
			this.oRDERBindingSource.DataSource = this.serviceDataSet;
			// 
			// rASHODTableAdapter
			// 
			this.rASHODTableAdapter.ClearBeforeFill = true;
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
			this.tableAdapterManager.KONTRACTTableAdapter = null;
			this.tableAdapterManager.ORDERPERTableAdapter = null;
			this.tableAdapterManager.ORDERTableAdapter = this.oRDERTableAdapter;
			this.tableAdapterManager.ORG_FLTTableAdapter = null;
			this.tableAdapterManager.ORGTableAdapter = null;
			this.tableAdapterManager.PODRAZD_FLTTableAdapter = null;
			this.tableAdapterManager.PODRAZDTableAdapter = null;
			this.tableAdapterManager.POSTAVSHIK_FLTTableAdapter = null;
			this.tableAdapterManager.POSTAVSHIKTableAdapter = null;
			this.tableAdapterManager.PRIHODPRODUCTTableAdapter = null;
			this.tableAdapterManager.PRIHODTableAdapter = null;
			this.tableAdapterManager.PRODUCTTableAdapter = null;
			this.tableAdapterManager.RASHODPRODUCTTableAdapter = this.rASHODPRODUCTTableAdapter;
			this.tableAdapterManager.RASHODTableAdapter = this.rASHODTableAdapter;
			this.tableAdapterManager.RASHODWORKTableAdapter = this.rASHODWORKTableAdapter;
			this.tableAdapterManager.SETTINGSTableAdapter = null;
			this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = this.sVOISTVAPRODUCTTableAdapter;
			this.tableAdapterManager.TASKSTableAdapter = null;
			this.tableAdapterManager.TEMPLATEPERTableAdapter = null;
			this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = null;
			this.tableAdapterManager.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
			this.tableAdapterManager.TEMPLATEWORKTableAdapter = null;
			this.tableAdapterManager.TYPETableAdapter = this.tYPETableAdapter;
			this.tableAdapterManager.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
			this.tableAdapterManager.USERSTableAdapter = null;
			this.tableAdapterManager.WORKTableAdapter = null;
			// 
			// oRDERTableAdapter
			// 
			this.oRDERTableAdapter.ClearBeforeFill = true;
			// 
			// rASHODPRODUCTTableAdapter
			// 
			this.rASHODPRODUCTTableAdapter.ClearBeforeFill = true;
			// 
			// rASHODWORKTableAdapter
			// 
			this.rASHODWORKTableAdapter.ClearBeforeFill = true;
			// 
			// sVOISTVAPRODUCTTableAdapter
			// 
			this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
			// 
			// tEMPLATETableAdapter
			// 
			this.tEMPLATETableAdapter.ClearBeforeFill = true;
			// 
			// tYPETableAdapter
			// 
			this.tYPETableAdapter.ClearBeforeFill = false;
			// 
			// rASHODBindingNavigator
			// 
			this.rASHODBindingNavigator.AddNewItem = null;
			this.rASHODBindingNavigator.BindingSource = this.rASHODBindingSource;
			this.rASHODBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.rASHODBindingNavigator.DeleteItem = null;
			this.rASHODBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
			this.rASHODBindingNavigator.Location = new System.Drawing.Point(0, 0);
			this.rASHODBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.rASHODBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.rASHODBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.rASHODBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.rASHODBindingNavigator.Name = "rASHODBindingNavigator";
			this.rASHODBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.rASHODBindingNavigator.Size = new System.Drawing.Size(732, 25);
			this.rASHODBindingNavigator.TabIndex = 3;
			this.rASHODBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(43, 22);
			this.bindingNavigatorCountItem.Text = "для {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Общее число элементов";
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveFirstItem.Text = "Переместить в начало";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMovePreviousItem.Text = "Переместить назад";
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Положение";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Текущее положение";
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
			this.bindingNavigatorMoveNextItem.Text = "Переместить вперед";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Переместить в конец";
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// rASHODPRODUCTBindingSource
			// 
			this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
			this.rASHODPRODUCTBindingSource.DataSource = this.rASHODBindingSource;
			// 
			// sVOISTVAPRODUCTBindingSource
			// 
			this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
			this.sVOISTVAPRODUCTBindingSource.DataSource = this.serviceDataSet;
			// 
			// cbxType
			// 
			this.cbxType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.rASHODBindingSource, "TYPE_ID", true));
			this.cbxType.DataSource = this.tYPEBindingSource;
			this.cbxType.DisplayMember = "TITLE";
			this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxType.Font = new System.Drawing.Font("Tahoma", 10F);
			this.cbxType.FormattingEnabled = true;
			this.cbxType.Location = new System.Drawing.Point(161, 36);
			this.cbxType.Name = "cbxType";
			this.cbxType.Size = new System.Drawing.Size(224, 24);
			this.cbxType.TabIndex = 5;
			this.cbxType.ValueMember = "TYPE_ID";
			// 
			// tYPEBindingSource
			// 
			this.tYPEBindingSource.DataMember = "TYPE";
			this.tYPEBindingSource.DataSource = this.serviceDataSet;
			// 
			// pnlTitle
			// 
			this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTitle.Controls.Add(this.groupBox1);
			this.pnlTitle.Controls.Add(this.gbProduct);
			this.pnlTitle.Controls.Add(this.pnlUp);
			this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTitle.Location = new System.Drawing.Point(0, 25);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(732, 433);
			this.pnlTitle.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgWork);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox1.ForeColor = System.Drawing.Color.DarkBlue;
			this.groupBox1.Location = new System.Drawing.Point(0, 281);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(730, 150);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Список работ";
			// 
			// dgWork
			// 
			this.dgWork.AllowUserToResizeColumns = false;
			this.dgWork.AllowUserToResizeRows = false;
			this.dgWork.AutoGenerateColumns = false;
			this.dgWork.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgWork.BackgroundColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgWork.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgWork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgWork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rASHODWORKIDDataGridViewTextBoxColumn,
            this.rASHODIDDataGridViewTextBoxColumn1,
            this.wORKIDDataGridViewComboBoxColumn,
            this.kOLDataGridViewNumericUpDownColumn,
            this.cENDataGridViewNumericUpDownColumn,
            this.sUMMADataGridViewNumericUpDownColumn});
			this.dgWork.DataSource = this.rASHODWORKBindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgWork.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgWork.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgWork.Location = new System.Drawing.Point(3, 18);
			this.dgWork.MultiSelect = false;
			this.dgWork.Name = "dgWork";
			this.dgWork.RowHeadersVisible = false;
			this.dgWork.RowTemplate.ErrorText = "Ошибка ввода значения!";
			this.dgWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgWork.Size = new System.Drawing.Size(724, 129);
			this.dgWork.TabIndex = 2;
			this.dgWork.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWork_CellValidated);
			this.dgWork.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgWork_DataError);
			// 
			// wORKBindingSource
			// 
			this.wORKBindingSource.DataMember = "WORK";
			this.wORKBindingSource.DataSource = this.serviceDataSet;
			// 
			// rASHODWORKBindingSource
			// 
			this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
			this.rASHODWORKBindingSource.DataSource = this.rASHODBindingSource;
			// 
			// gbProduct
			// 
			this.gbProduct.Controls.Add(this.dgRashodproduct);
			this.gbProduct.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.gbProduct.ForeColor = System.Drawing.Color.DarkBlue;
			this.gbProduct.Location = new System.Drawing.Point(0, 71);
			this.gbProduct.Name = "gbProduct";
			this.gbProduct.Size = new System.Drawing.Size(730, 210);
			this.gbProduct.TabIndex = 1;
			this.gbProduct.TabStop = false;
			this.gbProduct.Text = "Список материалов";
			// 
			// dgRashodproduct
			// 
			this.dgRashodproduct.AllowUserToResizeColumns = false;
			this.dgRashodproduct.AllowUserToResizeRows = false;
			this.dgRashodproduct.AutoGenerateColumns = false;
			this.dgRashodproduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgRashodproduct.BackgroundColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgRashodproduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgRashodproduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgRashodproduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rASHODPRODUCTIDDataGridViewTextBoxColumn,
            this.rASHODIDDataGridViewTextBoxColumn,
            this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn,
            this.kOLDataGridViewTextBoxColumn,
            this.kOLFDataGridViewTextBoxColumn});
			this.dgRashodproduct.DataSource = this.rASHODPRODUCTBindingSource;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkBlue;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgRashodproduct.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgRashodproduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgRashodproduct.Location = new System.Drawing.Point(3, 18);
			this.dgRashodproduct.MultiSelect = false;
			this.dgRashodproduct.Name = "dgRashodproduct";
			this.dgRashodproduct.RowHeadersVisible = false;
			this.dgRashodproduct.RowTemplate.ErrorText = "Ошибка ввода значения!";
			this.dgRashodproduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgRashodproduct.Size = new System.Drawing.Size(724, 189);
			this.dgRashodproduct.TabIndex = 2;
			this.dgRashodproduct.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRashodproduct_CellValidated);
			this.dgRashodproduct.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgRashodproduct_CellValidating);
			this.dgRashodproduct.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgWork_DataError);
			// 
			// rASHODPRODUCTIDDataGridViewTextBoxColumn
			// 
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.DataPropertyName = "RASHODPRODUCT_ID";
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.HeaderText = "RASHODPRODUCT_ID";
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.Name = "rASHODPRODUCTIDDataGridViewTextBoxColumn";
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.ReadOnly = true;
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.Visible = false;
			this.rASHODPRODUCTIDDataGridViewTextBoxColumn.Width = 165;
			// 
			// rASHODIDDataGridViewTextBoxColumn
			// 
			this.rASHODIDDataGridViewTextBoxColumn.DataPropertyName = "RASHOD_ID";
			this.rASHODIDDataGridViewTextBoxColumn.HeaderText = "RASHOD_ID";
			this.rASHODIDDataGridViewTextBoxColumn.Name = "rASHODIDDataGridViewTextBoxColumn";
			this.rASHODIDDataGridViewTextBoxColumn.Visible = false;
			this.rASHODIDDataGridViewTextBoxColumn.Width = 107;
			// 
			// sVOISTVAPRODUCTIDDataGridViewComboBoxColumn
			// 
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataPropertyName = "SVOISTVAPRODUCT_ID";
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DataSource = this.sVOISTVAPRODUCTBindingSource;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.HeaderText = "Материал";
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.Name = "sVOISTVAPRODUCTIDDataGridViewComboBoxColumn";
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.sVOISTVAPRODUCTIDDataGridViewComboBoxColumn.ValueMember = "SVOISTVAPRODUCT_ID";
			// 
			// kOLDataGridViewTextBoxColumn
			// 
			this.kOLDataGridViewTextBoxColumn.DataPropertyName = "KOL";
			this.kOLDataGridViewTextBoxColumn.DecimalPlaces = 3;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle6.Format = "N3";
			this.kOLDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.kOLDataGridViewTextBoxColumn.HeaderText = "Количество";
			this.kOLDataGridViewTextBoxColumn.MinimumWidth = 120;
			this.kOLDataGridViewTextBoxColumn.Name = "kOLDataGridViewTextBoxColumn";
			this.kOLDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.kOLDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.kOLDataGridViewTextBoxColumn.Width = 120;
			// 
			// kOLFDataGridViewTextBoxColumn
			// 
			this.kOLFDataGridViewTextBoxColumn.DataPropertyName = "KOLF";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N3";
			this.kOLFDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.kOLFDataGridViewTextBoxColumn.HeaderText = "Фактически";
			this.kOLFDataGridViewTextBoxColumn.MinimumWidth = 120;
			this.kOLFDataGridViewTextBoxColumn.Name = "kOLFDataGridViewTextBoxColumn";
			this.kOLFDataGridViewTextBoxColumn.ReadOnly = true;
			this.kOLFDataGridViewTextBoxColumn.Width = 120;
			// 
			// pnlUp
			// 
			this.pnlUp.AutoScroll = true;
			this.pnlUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlUp.Controls.Add(this.nUMTextBox);
			this.pnlUp.Controls.Add(label1);
			this.pnlUp.Controls.Add(this.nOMERNumericUpDown);
			this.pnlUp.Controls.Add(label2);
			this.pnlUp.Controls.Add(this.cOUNTNumericUpDown);
			this.pnlUp.Controls.Add(tYPE_IDLabel);
			this.pnlUp.Controls.Add(this.cbxType);
			this.pnlUp.Controls.Add(tEMPLATE_IDLabel);
			this.pnlUp.Controls.Add(this.tEMPLATE_IDComboBox);
			this.pnlUp.Controls.Add(label3);
			this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUp.Location = new System.Drawing.Point(0, 0);
			this.pnlUp.Name = "pnlUp";
			this.pnlUp.Size = new System.Drawing.Size(730, 71);
			this.pnlUp.TabIndex = 0;
			// 
			// nUMTextBox
			// 
			this.nUMTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rASHODBindingSource, "NUM", true));
			this.nUMTextBox.Font = new System.Drawing.Font("Tahoma", 10F);
			this.nUMTextBox.Location = new System.Drawing.Point(459, 36);
			this.nUMTextBox.MaxLength = 10;
			this.nUMTextBox.Name = "nUMTextBox";
			this.nUMTextBox.Size = new System.Drawing.Size(88, 24);
			this.nUMTextBox.TabIndex = 11;
			// 
			// nOMERNumericUpDown
			// 
			this.nOMERNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rASHODBindingSource, "NOMER", true));
			this.nOMERNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.nOMERNumericUpDown.Location = new System.Drawing.Point(637, 37);
			this.nOMERNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.nOMERNumericUpDown.Name = "nOMERNumericUpDown";
			this.nOMERNumericUpDown.Size = new System.Drawing.Size(88, 23);
			this.nOMERNumericUpDown.TabIndex = 7;
			this.nOMERNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cOUNTNumericUpDown
			// 
			this.cOUNTNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.rASHODBindingSource, "COUNT", true));
			this.cOUNTNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cOUNTNumericUpDown.Location = new System.Drawing.Point(637, 8);
			this.cOUNTNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.cOUNTNumericUpDown.Name = "cOUNTNumericUpDown";
			this.cOUNTNumericUpDown.Size = new System.Drawing.Size(88, 23);
			this.cOUNTNumericUpDown.TabIndex = 3;
			this.cOUNTNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tEMPLATE_IDComboBox
			// 
			this.tEMPLATE_IDComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.rASHODBindingSource, "TEMPLATE_ID", true));
			this.tEMPLATE_IDComboBox.DataSource = this.tEMPLATEBindingSource;
			this.tEMPLATE_IDComboBox.DisplayMember = "TITLE";
			this.tEMPLATE_IDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			this.tEMPLATE_IDComboBox.Enabled = false;
			this.tEMPLATE_IDComboBox.Font = new System.Drawing.Font("Tahoma", 10F);
			this.tEMPLATE_IDComboBox.FormattingEnabled = true;
			this.tEMPLATE_IDComboBox.Location = new System.Drawing.Point(161, 7);
			this.tEMPLATE_IDComboBox.Name = "tEMPLATE_IDComboBox";
			this.tEMPLATE_IDComboBox.Size = new System.Drawing.Size(386, 24);
			this.tEMPLATE_IDComboBox.TabIndex = 1;
			this.tEMPLATE_IDComboBox.ValueMember = "TEMPLATE_ID";
			// 
			// tEMPLATEBindingSource
			// 
			this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
			this.tEMPLATEBindingSource.DataSource = this.serviceDataSet;
			// 
			// wORKTableAdapter
			// 
			this.wORKTableAdapter.ClearBeforeFill = true;
			// 
			// rASHODWORKIDDataGridViewTextBoxColumn
			// 
			this.rASHODWORKIDDataGridViewTextBoxColumn.DataPropertyName = "RASHODWORK_ID";
			this.rASHODWORKIDDataGridViewTextBoxColumn.HeaderText = "RASHODWORK_ID";
			this.rASHODWORKIDDataGridViewTextBoxColumn.Name = "rASHODWORKIDDataGridViewTextBoxColumn";
			this.rASHODWORKIDDataGridViewTextBoxColumn.ReadOnly = true;
			this.rASHODWORKIDDataGridViewTextBoxColumn.Visible = false;
			this.rASHODWORKIDDataGridViewTextBoxColumn.Width = 145;
			// 
			// rASHODIDDataGridViewTextBoxColumn1
			// 
			this.rASHODIDDataGridViewTextBoxColumn1.DataPropertyName = "RASHOD_ID";
			this.rASHODIDDataGridViewTextBoxColumn1.HeaderText = "RASHOD_ID";
			this.rASHODIDDataGridViewTextBoxColumn1.Name = "rASHODIDDataGridViewTextBoxColumn1";
			this.rASHODIDDataGridViewTextBoxColumn1.Visible = false;
			this.rASHODIDDataGridViewTextBoxColumn1.Width = 107;
			// 
			// wORKIDDataGridViewComboBoxColumn
			// 
			this.wORKIDDataGridViewComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.wORKIDDataGridViewComboBoxColumn.DataPropertyName = "WORK_ID";
			this.wORKIDDataGridViewComboBoxColumn.DataSource = this.wORKBindingSource;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.wORKIDDataGridViewComboBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
			this.wORKIDDataGridViewComboBoxColumn.DisplayMember = "TITLE";
			this.wORKIDDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.wORKIDDataGridViewComboBoxColumn.HeaderText = "Работа";
			this.wORKIDDataGridViewComboBoxColumn.Name = "wORKIDDataGridViewComboBoxColumn";
			this.wORKIDDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.wORKIDDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.wORKIDDataGridViewComboBoxColumn.ValueMember = "WORK_ID";
			// 
			// kOLDataGridViewNumericUpDownColumn
			// 
			this.kOLDataGridViewNumericUpDownColumn.DataPropertyName = "KOL";
			this.kOLDataGridViewNumericUpDownColumn.DecimalPlaces = 3;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle9.Format = "N3";
			this.kOLDataGridViewNumericUpDownColumn.DefaultCellStyle = dataGridViewCellStyle9;
			this.kOLDataGridViewNumericUpDownColumn.HeaderText = "Количество";
			this.kOLDataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.kOLDataGridViewNumericUpDownColumn.MinimumWidth = 120;
			this.kOLDataGridViewNumericUpDownColumn.Name = "kOLDataGridViewNumericUpDownColumn";
			this.kOLDataGridViewNumericUpDownColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.kOLDataGridViewNumericUpDownColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.kOLDataGridViewNumericUpDownColumn.Width = 120;
			// 
			// cENDataGridViewNumericUpDownColumn
			// 
			this.cENDataGridViewNumericUpDownColumn.DataPropertyName = "CEN";
			this.cENDataGridViewNumericUpDownColumn.DecimalPlaces = 2;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle10.Format = "N2";
			this.cENDataGridViewNumericUpDownColumn.DefaultCellStyle = dataGridViewCellStyle10;
			this.cENDataGridViewNumericUpDownColumn.HeaderText = "Цена";
			this.cENDataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.cENDataGridViewNumericUpDownColumn.MinimumWidth = 120;
			this.cENDataGridViewNumericUpDownColumn.Name = "cENDataGridViewNumericUpDownColumn";
			this.cENDataGridViewNumericUpDownColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cENDataGridViewNumericUpDownColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.cENDataGridViewNumericUpDownColumn.Width = 120;
			// 
			// sUMMADataGridViewNumericUpDownColumn
			// 
			this.sUMMADataGridViewNumericUpDownColumn.DataPropertyName = "SUMMA";
			this.sUMMADataGridViewNumericUpDownColumn.DecimalPlaces = 2;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
			dataGridViewCellStyle11.Format = "N2";
			this.sUMMADataGridViewNumericUpDownColumn.DefaultCellStyle = dataGridViewCellStyle11;
			this.sUMMADataGridViewNumericUpDownColumn.HeaderText = "Сумма";
			this.sUMMADataGridViewNumericUpDownColumn.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
			this.sUMMADataGridViewNumericUpDownColumn.MinimumWidth = 120;
			this.sUMMADataGridViewNumericUpDownColumn.Name = "sUMMADataGridViewNumericUpDownColumn";
			this.sUMMADataGridViewNumericUpDownColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.sUMMADataGridViewNumericUpDownColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.sUMMADataGridViewNumericUpDownColumn.Width = 120;
			// 
			// WorkEditTemplate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(732, 492);
			this.Controls.Add(this.pnlTitle);
			this.Controls.Add(this.rASHODBindingNavigator);
			this.Controls.Add(pnlDown);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "WorkEditTemplate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Редактор услуг";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkEditTemplate_FormClosing);
			this.Load += new System.EventHandler(this.WorkEditTemplate_Load);
			pnlDown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oRDERBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODBindingNavigator)).EndInit();
			this.rASHODBindingNavigator.ResumeLayout(false);
			this.rASHODBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rASHODPRODUCTBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sVOISTVAPRODUCTBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tYPEBindingSource)).EndInit();
			this.pnlTitle.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgWork)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wORKBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rASHODWORKBindingSource)).EndInit();
			this.gbProduct.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgRashodproduct)).EndInit();
			this.pnlUp.ResumeLayout(false);
			this.pnlUp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nOMERNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cOUNTNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tEMPLATEBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        Template temp = new Template();

        public WorkEditTemplate(ServiceDataSet serviceDataSet, object order, object rashod) {
            InitializeComponent(serviceDataSet);
            this.order = order;
            this.rashod = rashod;
        }

        /// <summary>
        /// Key values searched for in Load; null leaves the matching binding source at its default
        /// position.
        /// </summary>
        object order;
        object rashod;

        private void WorkEditTemplate_Load(object sender, EventArgs e) {
            if (order != null) {
                // The order must be placed first: rASHODBindingSource lists only the current
                // order's RASHOD rows through FK_RASHOD_ORDER, so searching for the record earlier
                // would search the wrong list.
                oRDERBindingSource.Position = oRDERBindingSource.Find("ORDER_ID", order);
            }
            if (rashod != null) {
                rASHODBindingSource.Position = rASHODBindingSource.Find("RASHOD_ID", rashod);
            }
            ComboColumnText.Attach(dgRashodproduct, dgWork);
        }

        private void butOk_Click(object sender, EventArgs e) {
            // Validate pushes the focused control's pending value into its binding before the
            // EndEdit calls. The button's DialogResult is OK, so the form closes after this
            // handler.
            Validate();
            // The parent record is ended first, then its materials and works; this only commits
            // the rows inside the dataset.
            rASHODBindingSource.EndEdit();
            rASHODPRODUCTBindingSource.EndEdit();
            rASHODWORKBindingSource.EndEdit();
        }

        /// <summary>
        /// Recomputes KOLF as KOL plus the OTHOD percent of the chosen material, e.g. KOL 10 with
        /// OTHOD 5 gives 10 + 10*5/100 = 10.5. A row missing a quantity or a material is left
        /// unchanged.
        /// </summary>
        private void dgRashodproduct_CellValidated(object sender, DataGridViewCellEventArgs e) {
            DataRowView dr = (DataRowView)rASHODPRODUCTBindingSource.Current;
            if (!Convert.IsDBNull(dr["KOL"]) && !Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"])) {
                // Find moves the SVOISTVAPRODUCT list onto the material's row so that Current can
                // be read, which also changes that binding source's position.
                sVOISTVAPRODUCTBindingSource.Position = sVOISTVAPRODUCTBindingSource.Find("SVOISTVAPRODUCT_ID", dr["SVOISTVAPRODUCT_ID"]);
                DataRowView d = (DataRowView)sVOISTVAPRODUCTBindingSource.Current;
                dr["KOLF"] = Convert.ToDecimal(dr["KOL"]) + (Convert.ToDecimal(dr["KOL"]) * Convert.ToDecimal(d["OTHOD"]) / 100);
                rASHODPRODUCTBindingSource.EndEdit();
            }
        }

        private void WorkEditTemplate_FormClosing(object sender, FormClosingEventArgs e) {
            // CancelEdit discards only edits not yet ended, so values already ended by the grid
            // handlers stay in the rows.
            if (this.DialogResult == System.Windows.Forms.DialogResult.Cancel) {
                rASHODBindingSource.CancelEdit();
                rASHODPRODUCTBindingSource.CancelEdit();
                rASHODWORKBindingSource.CancelEdit();
            }
        }

        private void dgRashodproduct_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // Replaces the grid's default error dialog with a warning that rows without a chosen
            // material will be cleared.
            MessageBox.Show("Не во всех добавленных строках выбран материал, некорректные записи будут очищены!", "Внимание!");
        }

        private void dgRashodproduct_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            // Runs before the typed value is committed, so e.FormattedValue holds the new KOL
            // while dr["KOL"] still holds the old one. The grid column index is compared with the
            // position of KOL in the TEMPLATEPRODUCT table.
            if (e.ColumnIndex == serviceDataSet.TEMPLATEPRODUCT.Columns.IndexOf("KOL")) {
                if (e.FormattedValue != null) {
                    DataRowView dr = (DataRowView)rASHODPRODUCTBindingSource.Current;
                    if (!Convert.IsDBNull(dr["KOL"]) && !Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"])) {
                        // The rescale is offered only when the value changes and the old value is
                        // nonzero, which keeps the ratio below from dividing by zero.
                        if (Convert.ToDecimal(e.FormattedValue) != Convert.ToDecimal(dr["KOL"]))
                            if (Convert.ToDecimal(dr["KOL"]) != 0)
                                if (MessageBox.Show("Пересчитывать все материалы в макете?", "Внимание!", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                                    // Ratio of new to old, e.g. KOL 4 changed to 6 gives 1.5, so
                                    // another row with KOL 2 and KOLF 2.1 becomes 3 and 3.15. The
                                    // edited row itself scales from 4 to its new value 6.
                                    decimal kol = Convert.ToDecimal(e.FormattedValue) / Convert.ToDecimal(dr["KOL"]);
                                    for (int i = 0; i < rASHODPRODUCTBindingSource.Count; i++) {
                                        // The rows are read by index, so the edited row stays
                                        // current for the recalculation that follows.
                                        dr = (DataRowView)rASHODPRODUCTBindingSource[i];
                                        if (!Convert.IsDBNull(dr["KOL"]) && !Convert.IsDBNull(dr["SVOISTVAPRODUCT_ID"])) {
                                            // Scaled values keep the column's 3 places.
                                            dr["KOL"] = decimal.Round(Convert.ToDecimal(dr["KOL"]) * kol, 3);
                                            dr["KOLF"] = decimal.Round(Convert.ToDecimal(dr["KOLF"]) * kol, 3);
                                            dr.EndEdit();
                                        }
                                    }
                                }
                    }
                }
            }
        }

        private void dgWork_CellValidated(object sender, DataGridViewCellEventArgs e) {
            // ContainsFocus skips the recalculation while the form does not hold focus, and
            // Current is null when the works list is empty.
            if (ContainsFocus && rASHODWORKBindingSource.Current != null) {
                DataRowView dr = (DataRowView)rASHODWORKBindingSource.Current;
                if (!Convert.IsDBNull(dr["WORK_ID"])) {
                    // Both values at zero means the user has entered neither. In that case the
                    // catalog price from WORK is copied in and SUMMA = KOL*CEN, e.g. KOL 3 at 150
                    // gives 450.
                    if (Convert.ToDecimal(dr["CEN"]) == 0 && Convert.ToDecimal(dr["SUMMA"]) == 0) {
                        // Find moves the WORK list onto the chosen work so that its price can be
                        // read from Current.
                        wORKBindingSource.Position = wORKBindingSource.Find("WORK_ID", dr["WORK_ID"]);
                        DataRowView d = (DataRowView)wORKBindingSource.Current;
                        dr["CEN"] = d["CEN"];
                        dr["SUMMA"] = Convert.ToDecimal(dr["KOL"]) * Convert.ToDecimal(d["CEN"]);
                        rASHODWORKBindingSource.EndEdit();
                    } else {
                        if (!Convert.IsDBNull(dr["KOL"])) {
                            // A nonzero price takes priority and the sum is recomputed from it.
                            // Only when the price is zero is the price derived back from the sum,
                            // e.g. SUMMA 450 with KOL 3 gives CEN 150. A zero KOL leaves both
                            // values as they are.
                            if (Convert.ToDecimal(dr["CEN"]) != 0) {
                                dr["SUMMA"] = Convert.ToDecimal(dr["KOL"]) * Convert.ToDecimal(dr["CEN"]);
                            } else if (Convert.ToDecimal(dr["SUMMA"]) != 0 && Convert.ToDecimal(dr["KOL"]) != 0) {
                                dr["CEN"] = Convert.ToDecimal(dr["SUMMA"]) / Convert.ToDecimal(dr["KOL"]);
                            }
                            rASHODWORKBindingSource.EndEdit();
                        }                        
                    }
                }
            }            
        }

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog with this message (the
        /// materials grid has its own, dgRashodproduct_DataError).
        /// </summary>
        private void dgWork_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            MessageBox.Show("Не во всех добавленных строках выбрана работа, некорректные записи будут очищены!", "Внимание!");
        }

    }
}
