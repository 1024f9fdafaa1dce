namespace DrugMonitor
{
    partial class FormOption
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
            this.lbDbType = new System.Windows.Forms.Label();
            this.cbDbType = new System.Windows.Forms.ComboBox();
            this.lbDbFile = new System.Windows.Forms.Label();
            this.tbDbFile = new System.Windows.Forms.TextBox();
            this.lbConnectionString = new System.Windows.Forms.Label();
            this.tbConnectionString = new System.Windows.Forms.TextBox();
            this.lbUserCode = new System.Windows.Forms.Label();
            this.tbUserCode = new System.Windows.Forms.TextBox();
            this.lbUserPassword = new System.Windows.Forms.Label();
            this.tbUserPassword = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbDbType
            // 
            this.lbDbType.Location = new System.Drawing.Point(12, 15);
            this.lbDbType.Name = "lbDbType";
            this.lbDbType.Size = new System.Drawing.Size(90, 16);
            this.lbDbType.TabIndex = 0;
            this.lbDbType.Text = "数据库类型：";
            // 
            // cbDbType
            // 
            this.cbDbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDbType.Items.AddRange(new object[] {
            "0 Access数据库文件",
            "1 服务器数据库"});
            this.cbDbType.Location = new System.Drawing.Point(108, 12);
            this.cbDbType.Name = "cbDbType";
            this.cbDbType.Size = new System.Drawing.Size(360, 20);
            this.cbDbType.TabIndex = 1;
            // 
            // lbDbFile
            // 
            this.lbDbFile.Location = new System.Drawing.Point(12, 45);
            this.lbDbFile.Name = "lbDbFile";
            this.lbDbFile.Size = new System.Drawing.Size(90, 16);
            this.lbDbFile.TabIndex = 2;
            this.lbDbFile.Text = "数据库文件：";
            // 
            // tbDbFile
            // 
            this.tbDbFile.Location = new System.Drawing.Point(108, 42);
            this.tbDbFile.Name = "tbDbFile";
            this.tbDbFile.Size = new System.Drawing.Size(360, 21);
            this.tbDbFile.TabIndex = 3;
            // 
            // lbConnectionString
            // 
            this.lbConnectionString.Location = new System.Drawing.Point(12, 75);
            this.lbConnectionString.Name = "lbConnectionString";
            this.lbConnectionString.Size = new System.Drawing.Size(90, 16);
            this.lbConnectionString.TabIndex = 4;
            this.lbConnectionString.Text = "连接字符串：";
            // 
            // tbConnectionString
            // 
            this.tbConnectionString.Location = new System.Drawing.Point(108, 72);
            this.tbConnectionString.Name = "tbConnectionString";
            this.tbConnectionString.Size = new System.Drawing.Size(360, 21);
            this.tbConnectionString.TabIndex = 5;
            // 
            // lbUserCode
            // 
            this.lbUserCode.Location = new System.Drawing.Point(12, 105);
            this.lbUserCode.Name = "lbUserCode";
            this.lbUserCode.Size = new System.Drawing.Size(90, 16);
            this.lbUserCode.TabIndex = 6;
            this.lbUserCode.Text = "登录用户：";
            // 
            // tbUserCode
            // 
            this.tbUserCode.Location = new System.Drawing.Point(108, 102);
            this.tbUserCode.Name = "tbUserCode";
            this.tbUserCode.Size = new System.Drawing.Size(360, 21);
            this.tbUserCode.TabIndex = 7;
            // 
            // lbUserPassword
            // 
            this.lbUserPassword.Location = new System.Drawing.Point(12, 135);
            this.lbUserPassword.Name = "lbUserPassword";
            this.lbUserPassword.Size = new System.Drawing.Size(90, 16);
            this.lbUserPassword.TabIndex = 8;
            this.lbUserPassword.Text = "登录密码：";
            // 
            // tbUserPassword
            // 
            this.tbUserPassword.Location = new System.Drawing.Point(108, 132);
            this.tbUserPassword.Name = "tbUserPassword";
            this.tbUserPassword.PasswordChar = '*';
            this.tbUserPassword.Size = new System.Drawing.Size(360, 21);
            this.tbUserPassword.TabIndex = 9;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(308, 168);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 28);
            this.btOK.TabIndex = 10;
            this.btOK.Text = "确定";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(393, 168);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 28);
            this.btCancel.TabIndex = 11;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // FormOption
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(480, 208);
            this.Controls.Add(this.lbDbType);
            this.Controls.Add(this.cbDbType);
            this.Controls.Add(this.lbDbFile);
            this.Controls.Add(this.tbDbFile);
            this.Controls.Add(this.lbConnectionString);
            this.Controls.Add(this.tbConnectionString);
            this.Controls.Add(this.lbUserCode);
            this.Controls.Add(this.tbUserCode);
            this.Controls.Add(this.lbUserPassword);
            this.Controls.Add(this.tbUserPassword);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "配置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbDbType;
        private System.Windows.Forms.ComboBox cbDbType;
        private System.Windows.Forms.Label lbDbFile;
        private System.Windows.Forms.TextBox tbDbFile;
        private System.Windows.Forms.Label lbConnectionString;
        private System.Windows.Forms.TextBox tbConnectionString;
        private System.Windows.Forms.Label lbUserCode;
        private System.Windows.Forms.TextBox tbUserCode;
        private System.Windows.Forms.Label lbUserPassword;
        private System.Windows.Forms.TextBox tbUserPassword;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
