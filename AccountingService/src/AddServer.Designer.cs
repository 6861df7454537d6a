#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace AccountingService
{
	public partial class AddServer
	{
		private System.ComponentModel.IContainer components;
		private Panel pnlTitle;
		private Label lbBase;
		private Label lbServer;
		private Label lbLogin;
		private Label lbPassword;
		private Button butTest;
		private Button Cancel;
		private Button butOk;
		private Panel pnlDown;
		private ToolTip tool;
		public TextBox txtBase;
		public TextBox txtLogin;
		public TextBox txtPassword;
		public TextBox txtServer;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddServer));
			pnlTitle = new Panel();
			butTest = new Button();
			lbPassword = new Label();
			txtPassword = new TextBox();
			lbBase = new Label();
			lbServer = new Label();
			lbLogin = new Label();
			txtBase = new TextBox();
			txtServer = new TextBox();
			txtLogin = new TextBox();
			pnlDown = new Panel();
			Cancel = new Button();
			butOk = new Button();
			tool = new ToolTip(components);
			pnlTitle.SuspendLayout();
			pnlDown.SuspendLayout();
			SuspendLayout();
			// 
			// pnlTitle
			// 
			pnlTitle.BorderStyle = BorderStyle.FixedSingle;
			pnlTitle.Controls.Add(butTest);
			pnlTitle.Controls.Add(lbPassword);
			pnlTitle.Controls.Add(txtPassword);
			pnlTitle.Controls.Add(lbBase);
			pnlTitle.Controls.Add(lbServer);
			pnlTitle.Controls.Add(lbLogin);
			pnlTitle.Controls.Add(txtBase);
			pnlTitle.Controls.Add(txtServer);
			pnlTitle.Controls.Add(txtLogin);
			pnlTitle.Dock = DockStyle.Fill;
			pnlTitle.Location = new Point(0, 0);
			pnlTitle.Name = "pnlTitle";
			pnlTitle.Size = new Size(331, 163);
			pnlTitle.TabIndex = 0;
			// 
			// butTest
			// 
			butTest.BackColor = Color.White;
			butTest.Location = new Point(243, 131);
			butTest.Name = "butTest";
			butTest.Size = new Size(75, 23);
			butTest.TabIndex = 4;
			butTest.Text = "Тест";
			butTest.UseVisualStyleBackColor = false;
			butTest.Click += butTest_Click;
			// 
			// lbPassword
			// 
			lbPassword.AutoSize = true;
			lbPassword.Location = new Point(39, 106);
			lbPassword.Name = "lbPassword";
			lbPassword.Size = new Size(52, 14);
			lbPassword.TabIndex = 22;
			lbPassword.Text = "Пароль:";
			// 
			// txtPassword
			// 
			txtPassword.Location = new Point(93, 102);
			txtPassword.Margin = new Padding(3, 4, 3, 4);
			txtPassword.Name = "txtPassword";
			txtPassword.PasswordChar = '*';
			txtPassword.Size = new Size(225, 22);
			txtPassword.TabIndex = 3;
			tool.SetToolTip(txtPassword, "Наименование подключения");
			txtPassword.UseSystemPasswordChar = true;
			// 
			// lbBase
			// 
			lbBase.AutoSize = true;
			lbBase.Location = new Point(11, 46);
			lbBase.Name = "lbBase";
			lbBase.Size = new Size(80, 14);
			lbBase.TabIndex = 20;
			lbBase.Text = "База данных:";
			// 
			// lbServer
			// 
			lbServer.AutoSize = true;
			lbServer.Location = new Point(39, 16);
			lbServer.Name = "lbServer";
			lbServer.Size = new Size(52, 14);
			lbServer.TabIndex = 19;
			lbServer.Text = "Сервер:";
			// 
			// lbLogin
			// 
			lbLogin.AutoSize = true;
			lbLogin.Location = new Point(46, 76);
			lbLogin.Name = "lbLogin";
			lbLogin.Size = new Size(45, 14);
			lbLogin.TabIndex = 18;
			lbLogin.Text = "Логин:";
			// 
			// txtBase
			// 
			txtBase.Location = new Point(93, 42);
			txtBase.Margin = new Padding(3, 4, 3, 4);
			txtBase.Name = "txtBase";
			txtBase.Size = new Size(225, 22);
			txtBase.TabIndex = 1;
			tool.SetToolTip(txtBase, "Наименование базы данных");
			// 
			// txtServer
			// 
			txtServer.Location = new Point(93, 12);
			txtServer.Margin = new Padding(3, 4, 3, 4);
			txtServer.Name = "txtServer";
			txtServer.Size = new Size(225, 22);
			txtServer.TabIndex = 0;
			tool.SetToolTip(txtServer, "Сервер на котором установлена база данных");
			// 
			// txtLogin
			// 
			txtLogin.Location = new Point(93, 72);
			txtLogin.Margin = new Padding(3, 4, 3, 4);
			txtLogin.Name = "txtLogin";
			txtLogin.Size = new Size(225, 22);
			txtLogin.TabIndex = 2;
			tool.SetToolTip(txtLogin, "Наименование подключения");
			// 
			// pnlDown
			// 
			pnlDown.BorderStyle = BorderStyle.FixedSingle;
			pnlDown.Controls.Add(Cancel);
			pnlDown.Controls.Add(butOk);
			pnlDown.Dock = DockStyle.Bottom;
			pnlDown.Location = new Point(0, 163);
			pnlDown.Name = "pnlDown";
			pnlDown.Size = new Size(331, 34);
			pnlDown.TabIndex = 1;
			// 
			// Cancel
			// 
			Cancel.BackColor = Color.White;
			Cancel.DialogResult = DialogResult.Cancel;
			Cancel.Dock = DockStyle.Right;
			Cancel.Image = global::AccountingService.Properties.Resources.cancel;
			Cancel.ImageAlign = ContentAlignment.MiddleLeft;
			Cancel.Location = new Point(189, 0);
			Cancel.Margin = new Padding(3, 4, 3, 4);
			Cancel.Name = "Cancel";
			Cancel.Size = new Size(140, 32);
			Cancel.TabIndex = 1;
			Cancel.Text = "Отмена";
			Cancel.UseVisualStyleBackColor = false;
			// 
			// butOk
			// 
			butOk.BackColor = Color.White;
			butOk.DialogResult = DialogResult.OK;
			butOk.Dock = DockStyle.Left;
			butOk.Image = global::AccountingService.Properties.Resources.ok;
			butOk.ImageAlign = ContentAlignment.MiddleLeft;
			butOk.Location = new Point(0, 0);
			butOk.Margin = new Padding(3, 4, 3, 4);
			butOk.Name = "butOk";
			butOk.Size = new Size(140, 32);
			butOk.TabIndex = 0;
			butOk.Text = "Сохранить";
			tool.SetToolTip(butOk, "Сохранение настройки доступа к базе данных");
			butOk.UseVisualStyleBackColor = false;
			// 
			// tool
			// 
			tool.ToolTipTitle = "Подсказка:";
			// 
			// AddServer
			// 
			AcceptButton = butOk;
			AutoScaleDimensions = new SizeF(7F, 14F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.AliceBlue;
			CancelButton = Cancel;
			ClientSize = new Size(331, 197);
			Controls.Add(pnlTitle);
			Controls.Add(pnlDown);
			Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			Name = "AddServer";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Настройка подключения";
			pnlTitle.ResumeLayout(false);
			pnlTitle.PerformLayout();
			pnlDown.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion
	}
}
