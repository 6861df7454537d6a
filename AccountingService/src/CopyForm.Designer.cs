namespace AccountingService
{
    partial class CopyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyForm));
            this.pnlDown = new System.Windows.Forms.Panel();
            this.Cancel = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.lbDate = new System.Windows.Forms.Label();
            this.dtCopy = new System.Windows.Forms.DateTimePicker();
            this.pnlPodrazd = new System.Windows.Forms.Panel();
            this.lbPodrazdS = new System.Windows.Forms.Label();
            this.cbxPodrazdS = new System.Windows.Forms.ComboBox();
            this.lbPodrazdNa = new System.Windows.Forms.Label();
            this.cbxPodrazdNa = new System.Windows.Forms.ComboBox();
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.pODRAZDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDNaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PODRAZDTableAdapter();
            this.pnlDown.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlPodrazd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDNaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDown
            // 
            this.pnlDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Location = new System.Drawing.Point(0, 84);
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
            this.butOk.Text = "Копировать";
            this.butOk.UseVisualStyleBackColor = false;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTitle.Controls.Add(this.pnlPodrazd);
            this.pnlTitle.Controls.Add(this.pnlDate);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.TabIndex = 0;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.lbDate);
            this.pnlDate.Controls.Add(this.dtCopy);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.TabIndex = 0;
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(40, 30);
            this.lbDate.Name = "lbDate";
            this.lbDate.TabIndex = 0;
            this.lbDate.Text = "Копировать на дату:";
            // 
            // dtCopy
            // 
            this.dtCopy.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dtCopy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtCopy.Location = new System.Drawing.Point(180, 26);
            this.dtCopy.Name = "dtCopy";
            this.dtCopy.Size = new System.Drawing.Size(140, 24);
            this.dtCopy.TabIndex = 1;
            // 
            // pnlPodrazd
            // 
            this.pnlPodrazd.Controls.Add(this.lbPodrazdS);
            this.pnlPodrazd.Controls.Add(this.cbxPodrazdS);
            this.pnlPodrazd.Controls.Add(this.lbPodrazdNa);
            this.pnlPodrazd.Controls.Add(this.cbxPodrazdNa);
            this.pnlPodrazd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPodrazd.Name = "pnlPodrazd";
            this.pnlPodrazd.TabIndex = 1;
            // 
            // lbPodrazdS
            // 
            this.lbPodrazdS.AutoSize = true;
            this.lbPodrazdS.Location = new System.Drawing.Point(12, 14);
            this.lbPodrazdS.Name = "lbPodrazdS";
            this.lbPodrazdS.TabIndex = 0;
            this.lbPodrazdS.Text = "Из подразделения:";
            // 
            // cbxPodrazdS
            // 
            this.cbxPodrazdS.DataSource = this.pODRAZDSBindingSource;
            this.cbxPodrazdS.DisplayMember = "TITLE";
            this.cbxPodrazdS.ValueMember = "PODRAZD_ID";
            this.cbxPodrazdS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazdS.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbxPodrazdS.FormattingEnabled = true;
            this.cbxPodrazdS.Location = new System.Drawing.Point(140, 9);
            this.cbxPodrazdS.Name = "cbxPodrazdS";
            this.cbxPodrazdS.Size = new System.Drawing.Size(262, 24);
            this.cbxPodrazdS.TabIndex = 1;
            // 
            // lbPodrazdNa
            // 
            this.lbPodrazdNa.AutoSize = true;
            this.lbPodrazdNa.Location = new System.Drawing.Point(23, 48);
            this.lbPodrazdNa.Name = "lbPodrazdNa";
            this.lbPodrazdNa.TabIndex = 2;
            this.lbPodrazdNa.Text = "В подразделение:";
            // 
            // cbxPodrazdNa
            // 
            this.cbxPodrazdNa.DataSource = this.pODRAZDNaBindingSource;
            this.cbxPodrazdNa.DisplayMember = "TITLE";
            this.cbxPodrazdNa.ValueMember = "PODRAZD_ID";
            this.cbxPodrazdNa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazdNa.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cbxPodrazdNa.FormattingEnabled = true;
            this.cbxPodrazdNa.Location = new System.Drawing.Point(140, 43);
            this.cbxPodrazdNa.Name = "cbxPodrazdNa";
            this.cbxPodrazdNa.Size = new System.Drawing.Size(262, 24);
            this.cbxPodrazdNa.TabIndex = 3;
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "serviceDataSet";
            this.serviceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pODRAZDSBindingSource, pODRAZDNaBindingSource: two lists, so that the combos choose apart
            // 
            this.pODRAZDSBindingSource.DataMember = "PODRAZD";
            this.pODRAZDSBindingSource.DataSource = this.serviceDataSet;
            this.pODRAZDNaBindingSource.DataMember = "PODRAZD";
            this.pODRAZDNaBindingSource.DataSource = this.serviceDataSet;
            // 
            // pODRAZDTableAdapter
            // 
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            // 
            // CopyForm
            // 
            this.AcceptButton = this.butOk;
            this.CancelButton = this.Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(420, 118);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.pnlDown);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Копирование";
            this.Load += new System.EventHandler(this.CopyForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CopyForm_FormClosing);
            this.pnlDown.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlPodrazd.ResumeLayout(false);
            this.pnlPodrazd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pODRAZDNaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.Label lbDate;
        public System.Windows.Forms.DateTimePicker dtCopy;
        private System.Windows.Forms.Panel pnlPodrazd;
        private System.Windows.Forms.Label lbPodrazdS;
        public System.Windows.Forms.ComboBox cbxPodrazdS;
        private System.Windows.Forms.Label lbPodrazdNa;
        public System.Windows.Forms.ComboBox cbxPodrazdNa;
        private ServiceDataSet serviceDataSet;
        private System.Windows.Forms.BindingSource pODRAZDSBindingSource;
        private System.Windows.Forms.BindingSource pODRAZDNaBindingSource;
        private AccountingService.ServiceDataSetTableAdapters.PODRAZDTableAdapter pODRAZDTableAdapter;
    }
}
