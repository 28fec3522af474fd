/*
 * Borderless text box inside a user control, used for one exam answer. Texts reads and writes the
 * inner box's text directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JapanStudy.Wui
{
	/// <summary>
	/// 模拟考试的答案输入框。
	/// </summary>
	public class UserControltxt : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox txtText;
		private System.ComponentModel.Container components = null;

		public UserControltxt()
		{
			InitializeComponent();
		}

		public string Texts
		{
			get { return this.txtText.Text; }
			set { this.txtText.Text = value; }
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

		#region 组件设计器生成的代码
		/// <summary>
		/// Places the inner box one pixel inside the 100×17 control and anchors it on all four
		/// sides, so resizing the control resizes the box and keeps the inset.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtText = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtText
			// 
			this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtText.Location = new System.Drawing.Point(1, 1);
			this.txtText.Name = "txtText";
			this.txtText.Size = new System.Drawing.Size(98, 15);
			this.txtText.TabIndex = 0;
			this.txtText.Text = "";
			// 
			// UserControltxt
			// 
			this.Controls.Add(this.txtText);
			this.Name = "UserControltxt";
			this.Size = new System.Drawing.Size(100, 17);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
