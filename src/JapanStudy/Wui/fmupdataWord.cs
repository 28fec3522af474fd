/*
 * Dialog for editing one word that already sits in a DataTable owned by the caller. GetRang loads
 * the type and lesson names, fills the fields from a ModleWord and keeps its id. On Update the
 * trimmed fields go into a new ModleWord, whose constructor may throw to reject them; its message
 * is shown and the form stays open. Otherwise every row whose 编号 equals that id has columns 1 to 7
 * overwritten in place. This form writes nothing to disk.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JapanStudy.Modle;

namespace JapanStudy.Wui
{
	/// <summary>
	/// 双击查询表时修改单词的窗体。
	/// </summary>
	public class fmupdataWord : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtJiaMing;
		private System.Windows.Forms.TextBox txtJapanZi;
		private System.Windows.Forms.TextBox txtChinese;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.ComboBox cmbLesson;
		private System.Windows.Forms.ComboBox cmbAudio;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.Button btnUpdata;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		private DataTable dtable;
		private int id;

		public fmupdataWord(DataTable dtable)
		{
			InitializeComponent();
			this.dtable=dtable;
		}

		public void GetRang(string[] types,string[] lessons,ModleWord mw)
		{
			id=mw.Id;
			cmbType.Items.AddRange(types);
			cmbLesson.Items.AddRange(lessons);
			txtJiaMing.Text=mw.JapanName;
			txtJapanZi.Text=mw.ChineseChar;
			txtChinese.Text=mw.ChineseName;
			// The type and lesson boxes are editable drop-downs, so a name missing from the list
			// is still shown as text.
			cmbType.Text=mw.Type;
			cmbLesson.Text=mw.Lesson;
			// The audio list holds 0 to 9, so the index equals the value; for example audio 2
			// selects the item 2. A value outside 0 to 9 makes the setter throw.
			cmbAudio.SelectedIndex=mw.Audio;
			txtRemark.Text=mw.Remark;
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
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtJiaMing = new System.Windows.Forms.TextBox();
			this.txtJapanZi = new System.Windows.Forms.TextBox();
			this.txtChinese = new System.Windows.Forms.TextBox();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.cmbLesson = new System.Windows.Forms.ComboBox();
			this.cmbAudio = new System.Windows.Forms.ComboBox();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.btnUpdata = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 17);
			this.label1.Text = "假名：";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 17);
			this.label2.Text = "日语汉字：";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 79);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 17);
			this.label3.Text = "汉语意思：";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 109);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 17);
			this.label4.Text = "单词类型：";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 139);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 17);
			this.label5.Text = "课程：";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 169);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 17);
			this.label6.Text = "音形：";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 199);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(72, 17);
			this.label7.Text = "备注：";
			// 
			// txtJiaMing
			// 
			this.txtJiaMing.Location = new System.Drawing.Point(96, 16);
			this.txtJiaMing.Name = "txtJiaMing";
			this.txtJiaMing.Size = new System.Drawing.Size(176, 21);
			this.txtJiaMing.TabIndex = 0;
			this.txtJiaMing.Text = "";
			// 
			// txtJapanZi
			// 
			this.txtJapanZi.Location = new System.Drawing.Point(96, 46);
			this.txtJapanZi.Name = "txtJapanZi";
			this.txtJapanZi.Size = new System.Drawing.Size(176, 21);
			this.txtJapanZi.TabIndex = 1;
			this.txtJapanZi.Text = "";
			// 
			// txtChinese
			// 
			this.txtChinese.Location = new System.Drawing.Point(96, 76);
			this.txtChinese.Name = "txtChinese";
			this.txtChinese.Size = new System.Drawing.Size(176, 21);
			this.txtChinese.TabIndex = 2;
			this.txtChinese.Text = "";
			// 
			// cmbType
			// 
			this.cmbType.Location = new System.Drawing.Point(96, 106);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(176, 20);
			this.cmbType.TabIndex = 3;
			// 
			// cmbLesson
			// 
			this.cmbLesson.Location = new System.Drawing.Point(96, 136);
			this.cmbLesson.Name = "cmbLesson";
			this.cmbLesson.Size = new System.Drawing.Size(176, 20);
			this.cmbLesson.TabIndex = 4;
			// 
			// cmbAudio
			// 
			this.cmbAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAudio.Items.AddRange(new object[] {0, 1, 2, 3, 4, 5, 6, 7, 8, 9});
			this.cmbAudio.Location = new System.Drawing.Point(96, 166);
			this.cmbAudio.Name = "cmbAudio";
			this.cmbAudio.Size = new System.Drawing.Size(56, 20);
			this.cmbAudio.TabIndex = 5;
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(96, 196);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(176, 21);
			this.txtRemark.TabIndex = 6;
			this.txtRemark.Text = "";
			// 
			// btnUpdata
			// 
			this.btnUpdata.Location = new System.Drawing.Point(96, 232);
			this.btnUpdata.Name = "btnUpdata";
			this.btnUpdata.TabIndex = 7;
			this.btnUpdata.Text = "修改";
			this.btnUpdata.Click += new System.EventHandler(this.btnUpdata_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(197, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "取消";
			// 
			// fmupdataWord
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(292, 270);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnCancel, this.btnUpdata, this.txtRemark, this.cmbAudio,
																		  this.cmbLesson, this.cmbType, this.txtChinese, this.txtJapanZi,
																		  this.txtJiaMing, this.label7, this.label6, this.label5,
																		  this.label4, this.label3, this.label2, this.label1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fmupdataWord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改单词";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnUpdata_Click(object sender, System.EventArgs e)
		{
			ModleWord mw;
			try
			{
				mw=new ModleWord(id,txtJiaMing.Text.Trim(),txtJapanZi.Text.Trim(),txtChinese.Text.Trim(),
					cmbType.Text.Trim(),cmbLesson.Text.Trim(),cmbAudio.SelectedIndex,txtRemark.Text.Trim());
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);
				return;
			}
			// For id 7 the filter is "编号=7". Columns 1 to 7 are, in order: kana, kanji, meaning,
			// type, lesson, audio and remark.
			foreach(DataRow row in dtable.Select("编号="+mw.Id))
			{
				row[1]=mw.JapanName;
				row[2]=mw.ChineseChar;
				row[3]=mw.ChineseName;
				row[4]=mw.Type;
				row[5]=mw.Lesson;
				row[6]=mw.Audio;
				row[7]=mw.Remark;
			}
			this.Close();
		}
	}
}
