namespace Update
{
    partial class UpdateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.lbInfo = new System.Windows.Forms.Label();
            this.prg = new System.Windows.Forms.ProgressBar();
            this.chkObnNal = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tmr
            // 
            this.tmr.Interval = 1000;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbInfo.Location = new System.Drawing.Point(0, 43);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(100, 14);
            this.lbInfo.TabIndex = 7;
            this.lbInfo.Text = "Загружается...";
            // 
            // prg
            // 
            this.prg.Dock = System.Windows.Forms.DockStyle.Top;
            this.prg.ForeColor = System.Drawing.Color.Green;
            this.prg.Location = new System.Drawing.Point(0, 18);
            this.prg.Name = "prg";
            this.prg.Size = new System.Drawing.Size(419, 25);
            this.prg.TabIndex = 6;
            // 
            // chkObnNal
            // 
            this.chkObnNal.AutoSize = true;
            this.chkObnNal.Checked = true;
            this.chkObnNal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkObnNal.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkObnNal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkObnNal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkObnNal.ForeColor = System.Drawing.Color.Green;
            this.chkObnNal.Location = new System.Drawing.Point(0, 0);
            this.chkObnNal.Margin = new System.Windows.Forms.Padding(7, 6, 3, 3);
            this.chkObnNal.Name = "chkObnNal";
            this.chkObnNal.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.chkObnNal.Size = new System.Drawing.Size(419, 18);
            this.chkObnNal.TabIndex = 5;
            this.chkObnNal.Text = "Обновление программы";
            this.chkObnNal.UseVisualStyleBackColor = true;
            this.chkObnNal.CheckedChanged += new System.EventHandler(this.chkObnNal_CheckedChanged);
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(419, 58);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.prg);
            this.Controls.Add(this.chkObnNal);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(425, 86);
            this.MinimumSize = new System.Drawing.Size(425, 86);
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Обновление...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateForm_FormClosing);
            this.Load += new System.EventHandler(this.UpdateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer tmr;
        private System.Windows.Forms.CheckBox chkObnNal;
        public System.Windows.Forms.Label lbInfo;
        public System.Windows.Forms.ProgressBar prg;
    }
}
