/*
 * Shows a modal picker that loads SVOISTVAPRODUCT ids and their joined product titles from a SQL
 * Server CE database into an in-memory table bound to a drop-down list. The constructor only
 * stores the connection string and the choose flag. The query runs on Load, and FormClosing uses
 * choose to refuse an OK press with nothing selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace AccountingService
{
    public class ChooseProduct : Form
    {
        private IContainer components;
        private Panel pnlProduct;
        private Label lbProduct;
        /// <summary>
        /// Public so the caller can read SelectedValue, the integer SVOISTVAPRODUCT_ID, after the
        /// dialog returns OK; it can be null when choose is false and nothing was picked.
        /// </summary>
        public ComboBox cbxProduct;
        private Panel pnlDown;
        private Button Cancel;
        private Button butOk;
        private DataSet ds;
        private DataTable SVOISTVAPRODUCT;
        private DataColumn SVOISTVAPRODUCT_SVOISTVAPRODUCT_ID;
        private DataColumn SVOISTVAPRODUCT_TITLE;
        private bool choose;
        private string DBConString;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ChooseProduct));
            this.pnlProduct = new Panel();
            this.lbProduct = new Label();
            this.cbxProduct = new ComboBox();
            this.ds = new DataSet();
            this.SVOISTVAPRODUCT = new DataTable();
            this.SVOISTVAPRODUCT_SVOISTVAPRODUCT_ID = new DataColumn();
            this.SVOISTVAPRODUCT_TITLE = new DataColumn();
            this.pnlDown = new Panel();
            this.Cancel = new Button();
            this.butOk = new Button();
            this.pnlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.SVOISTVAPRODUCT).BeginInit();
            this.pnlDown.SuspendLayout();
            this.SuspendLayout();
            this.pnlProduct.BorderStyle = BorderStyle.FixedSingle;
            this.pnlProduct.Controls.Add(this.lbProduct);
            this.pnlProduct.Controls.Add(this.cbxProduct);
            this.pnlProduct.Dock = DockStyle.Fill;
            this.pnlProduct.Location = new Point(0, 0);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new Size(398, 47);
            this.pnlProduct.TabIndex = 0;
            this.lbProduct.AutoSize = true;
            this.lbProduct.Location = new Point(11, 15);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Size = new Size(66, 14);
            this.lbProduct.TabIndex = 3;
            this.lbProduct.Text = "Материал:";
            this.cbxProduct.DataSource = this.SVOISTVAPRODUCT;
            this.cbxProduct.DisplayMember = "TITLE";
            this.cbxProduct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxProduct.Font = new Font("Tahoma", 10f);
            this.cbxProduct.FormattingEnabled = true;
            this.cbxProduct.Location = new Point(83, 11);
            this.cbxProduct.Name = "cbxProduct";
            this.cbxProduct.Size = new Size(302, 24);
            this.cbxProduct.TabIndex = 0;
            this.cbxProduct.ValueMember = "SVOISTVAPRODUCT_ID";
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new DataTable[1]
            {
        this.SVOISTVAPRODUCT
            });
            this.SVOISTVAPRODUCT.Columns.AddRange(new DataColumn[2]
            {
        this.SVOISTVAPRODUCT_SVOISTVAPRODUCT_ID,
        this.SVOISTVAPRODUCT_TITLE
            });
            this.SVOISTVAPRODUCT.TableName = "SVOISTVAPRODUCT";
            this.SVOISTVAPRODUCT_SVOISTVAPRODUCT_ID.ColumnName = "SVOISTVAPRODUCT_ID";
            this.SVOISTVAPRODUCT_SVOISTVAPRODUCT_ID.DataType = typeof(int);
            this.SVOISTVAPRODUCT_TITLE.ColumnName = "TITLE";
            this.pnlDown.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDown.Controls.Add(this.Cancel);
            this.pnlDown.Controls.Add(this.butOk);
            this.pnlDown.Dock = DockStyle.Bottom;
            this.pnlDown.Location = new Point(0, 47);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new Size(398, 34);
            this.pnlDown.TabIndex = 1;
            this.Cancel.BackColor = Color.White;
            this.Cancel.DialogResult = DialogResult.Cancel;
            this.Cancel.Dock = DockStyle.Right;
            this.Cancel.Image = AccountingService.Properties.Resources.cancel;
            this.Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.Cancel.Location = new Point(256, 0);
            this.Cancel.Margin = new Padding(3, 4, 3, 4);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(140, 32);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Отмена";
            this.Cancel.UseVisualStyleBackColor = false;
            this.butOk.BackColor = Color.White;
            this.butOk.DialogResult = DialogResult.OK;
            this.butOk.Dock = DockStyle.Left;
            this.butOk.Image = AccountingService.Properties.Resources.ok;
            this.butOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.butOk.Location = new Point(0, 0);
            this.butOk.Margin = new Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new Size(140, 32);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "Выбрать";
            this.butOk.UseVisualStyleBackColor = false;
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(398, 81);
            this.Controls.Add(this.pnlProduct);
            this.Controls.Add(this.pnlDown);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Name = "ChooseProduct";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Выбор материала";
            this.FormClosing += new FormClosingEventHandler(this.ChooseProduct_FormClosing);
            this.Load += new EventHandler(this.ChooseProduct_Load);
            this.pnlProduct.ResumeLayout(false);
            this.pnlProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ds).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SVOISTVAPRODUCT).EndInit();
            this.pnlDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public ChooseProduct(string DBConString, bool choose)
        {
            this.InitializeComponent();
            // Only stored here; the adapter is built on Load, so a bad connection string surfaces
            // when the form is shown.
            this.DBConString = DBConString;
            this.choose = choose;
        }

        private void ChooseProduct_Load(object sender, EventArgs e)
        {
            // Clearing first keeps a reload from appending duplicate rows.
            this.SVOISTVAPRODUCT.Clear();
            // Left join keeps rows whose product is missing, so TITLE can be null for some
            // entries.
            new SqlCeDataAdapter("SELECT sp.SVOISTVAPRODUCT_ID, p.TITLE FROM SVOISTVAPRODUCT sp\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tleft join PRODUCT p on p.PRODUCT_ID = sp.PRODUCT_ID\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tORDER BY p.TITLE", this.DBConString).Fill(this.SVOISTVAPRODUCT);
            // Clears the selection so the list opens empty; without this the first sorted row
            // would be preselected and OK would pass the check.
            this.cbxProduct.SelectedIndex = -1;
        }

        private void ChooseProduct_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only blocks closing when a choice is required and OK was pressed with nothing
            // selected; Cancel, the window close button, or choose=false always close without a
            // check.
            if (!this.choose || this.DialogResult != DialogResult.OK || this.cbxProduct.SelectedIndex != -1)
                return;
            MessageBox.Show("Не выбран матерал!", "Внимание!");
            // Cancelling the close keeps the dialog open so the user can pick an item or press
            // Cancel.
            e.Cancel = true;
        }
    }
}
