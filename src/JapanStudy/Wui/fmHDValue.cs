/*
 * Registration dialog. The constructor fills a read-only box with the machine code from RowWord.
 * Register accepts a typed code only if decrypting it with FilesEncrypt yields exactly that
 * machine code. An accepted code is saved to the registration file in the startup folder, IsReg
 * turns true and the form closes. A wrong code keeps the form open, and Cancel leaves IsReg false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JapanStudy.ReaderOrWrit;

namespace JapanStudy.Wui
{
	/// <summary>
	/// 注册窗体：显示本机机器码，输入注册码。
	/// </summary>
	public class fmHDValue : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtHD;
		private System.Windows.Forms.TextBox txtReg;
		private System.Windows.Forms.Button btnReg;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		private bool isreg=false;

		public fmHDValue()
		{
			InitializeComponent();
			RowWord rw=new RowWord();
			this.txtHD.Text=rw.GetDiskVolumeSerialNumber();
		}

		public bool IsReg()
		{
			return isreg;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtHD = new System.Windows.Forms.TextBox();
			this.txtReg = new System.Windows.Forms.TextBox();
			this.btnReg = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "机器码：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "注册码：";
			// 
			// txtHD
			// 
			this.txtHD.Location = new System.Drawing.Point(80, 16);
			this.txtHD.Name = "txtHD";
			this.txtHD.ReadOnly = true;
			this.txtHD.Size = new System.Drawing.Size(200, 21);
			this.txtHD.TabIndex = 1;
			this.txtHD.Text = "";
			// 
			// txtReg
			// 
			this.txtReg.Location = new System.Drawing.Point(80, 48);
			this.txtReg.Name = "txtReg";
			this.txtReg.Size = new System.Drawing.Size(200, 21);
			this.txtReg.TabIndex = 3;
			this.txtReg.Text = "";
			// 
			// btnReg
			// 
			this.btnReg.Location = new System.Drawing.Point(104, 84);
			this.btnReg.Name = "btnReg";
			this.btnReg.TabIndex = 4;
			this.btnReg.Text = "注册";
			this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(205, 84);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "取消";
			// 
			// fmHDValue
			// 
			this.AcceptButton = this.btnReg;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(296, 120);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnReg);
			this.Controls.Add(this.txtReg);
			this.Controls.Add(this.txtHD);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fmHDValue";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "注册（未注册版只能保存100个单词）";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnReg_Click(object sender, System.EventArgs e)
		{
			FilesEncrypt fe=new FilesEncrypt(Application.StartupPath);
			string code=this.txtReg.Text.Trim();
			string str="";
			try
			{
				// Any decryption failure, such as text that is not Base64, is swallowed and leaves
				// str empty, so the comparison below rejects the code.
				str=fe.Decrypt(code);
			}
			catch{}
			if(code.Equals("")||!str.Equals(this.txtHD.Text))
			{
				MessageBox.Show("注册码错误！","提示");
				return;
			}
			fe.WriterReg(code);
			isreg=true;
			this.Close();
		}
	}
}
