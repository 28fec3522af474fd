/*
 * Runs a Windows Forms vocabulary trainer in one window with five tabs: word lookup, word entry,
 * timed study, a paged self-test and help. Form1_Load binds the word table dts from db, rebuilds
 * the type and lesson trees from strings read through fe, and sorts the 78 test controls of panel8
 * into three parallel slot lists. Form1_Closing writes the trees and dts back. Category values are
 * a node's text joined to its ancestors' texts below the category root, so values typed into the
 * entry grid and values queried from the tree match. The tabs share dts.DefaultView, and
 * separatorIndex must be -1 before each call to GetNodes or SetWriterTree.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using JapanStudy.Modle;
using JapanStudy.Data;
using JapanStudy.ReaderOrWrit;

namespace JapanStudy.Wui
{
	/// <summary>
	/// Form1 的摘要说明。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageInsert;
		private System.Windows.Forms.TabPage tabPageReview;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DataGrid dataGridTab;

		/// <summary>
		/// True while the test uses a two-answer mode. Each word then takes two slots, so a page
		/// holds 13 words instead of 26.
		/// </summary>
		private bool doubleShow=false;
		/// <summary>
		/// Number of controls in panel8, set in Form1_Load. Dividing by 3 gives the 26 slots,
		/// because each slot has one name label, one input box and one mark label.
		/// </summary>
		private int examControlCount;
		/// <summary>
		/// Depth cursor into chars shared by GetNodes and SetWriterTree. Each nesting level uses
		/// two entries, one after the parent text and one between siblings. Callers reset it to -1
		/// because GetNodes finishes at -2.
		/// </summary>
		private int separatorIndex=-1;
		/// <summary>
		/// Row of dts.DefaultView shown in the first test slot. It is always a multiple of the page
		/// size, 26 or 13.
		/// </summary>
		private int pageStart=0;
		private System.Windows.Forms.TabPage tabPageSelect;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TextBox txtJiaMing;
		private System.Windows.Forms.TextBox txtJapanZi;
		private System.Windows.Forms.TextBox txtChinese;
		private System.Windows.Forms.Button btnJiaMing;
		private System.Windows.Forms.Button btnJapanZi;
		private System.Windows.Forms.Button btnChinese;
		private System.Windows.Forms.TextBox txtType;
		private System.Windows.Forms.Button btnType;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Column of dts.DefaultView whose value is shown as the question. Modes use 1, 2 or 3,
		/// matching the three "given X" groups of the mode tree.
		/// </summary>
		private int questionColumn=1;
		/// <summary>
		/// Column compared with a single typed answer. Two-answer modes ignore it and derive both
		/// columns from questionColumn.
		/// </summary>
		private int answerColumn=3;
		/// <summary>
		/// Index in dts.DefaultView of the word shown on the study tab. The buttons and the timer
		/// keep it between 0 and Count-1.
		/// </summary>
		private int wordfor=0;
		/// <summary>
		/// Application.StartupPath. It is the folder that fe, db.Insert and the help page work
		/// from.
		/// </summary>
		private string path;
		/// <summary>
		/// Serialized tree entries read by Form1_Load. Each entry is one top-level node in the
		/// separator format of SetWriterTree.
		/// </summary>
		private string[] names;
		/// <summary>
		/// Zero-based page currently selected in cmbPag. btnUpdata increments it to move to the
		/// next page.
		/// </summary>
		private int pag=0;
		private System.Windows.Forms.TreeView treeViewSelected;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label lblRorE2;
		private System.Windows.Forms.Label lblRorE1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel7;
		/// <summary>
		/// The word table shared by the lookup grid, the study tab and the test. Filters set on its
		/// DefaultView carry across tabs.
		/// </summary>
		private DataTable dts;
		private System.Windows.Forms.DataGrid dgShow;
		/// <summary>
		/// Grid row being edited when the type combo box opened, so the choice is written back to
		/// that row.
		/// </summary>
		private int rowType=0;
		/// <summary>
		/// Grid row being edited when the lesson combo box opened.
		/// </summary>
		private int rowlesson=0;
		/// <summary>
		/// Column that receives focus after the type combo closes. The key pressed selects it, and
		/// cbb_LostFocus sets it back to 4.
		/// </summary>
		private int cbbCol=4;
		/// <summary>
		/// Column that receives focus after the lesson combo closes. Tablesson_LostFocus sets it
		/// back to 5.
		/// </summary>
		private int TablessonCol=5;
		private string cbbText="";
		private string TablessonText="";
		private System.Windows.Forms.TextBox txtlesson;
		private System.Windows.Forms.Button btnlesson;
		private System.Windows.Forms.ComboBox cbb;
        /// <summary>
        /// Question labels for the 26 test slots, in slot order. Index q here matches index q in
        /// arrUctxt and arrRorE.
        /// </summary>
        private ArrayList arrName = new ArrayList();
        /// <summary>
        /// Answer input boxes for the 26 test slots, filled in the same order as arrName.
        /// </summary>
        private ArrayList arrUctxt = new ArrayList();
        /// <summary>
        /// Right/wrong mark labels for the slots. ImageIndex 1 marks a correct answer and 0 a wrong
        /// one.
        /// </summary>
        private ArrayList arrRorE = new ArrayList();

		/// <summary>
		/// Scratch list filled by GetTypes and GetTree. It is cleared at the start of each GetTypes
		/// call.
		/// </summary>
		private ArrayList arr=new ArrayList();

		/// <summary>
		/// Separator characters, one per use per nesting level. Two entries per level gives the 18
		/// characters room for nine levels.
		/// </summary>
		private char[] chars={'|','-','?','<','>','!','@','#','$','%','^','&','*','(',')','_','=','+'};
		private System.Windows.Forms.ComboBox Tablesson;
		private UserControltxt uctxt1;
        private Label lblname1;
        private Label lblname2;
        private UserControltxt uctxt2;
		private System.Windows.Forms.TabPage tabPageHelp;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label lblIntroduce;
		private System.Windows.Forms.Panel panel10;
		private AxSHDocVw.AxWebBrowser awbhellp;
        private Label lblRorE3;
        private Label lblname4;
        private UserControltxt uctxt4;
        private Label lblRorE4;
        private UserControltxt uctxt3;
        private Label lblname3;
        private UserControltxt uctxt5;
        private Label lblRorE6;
        private UserControltxt uctxt6;
        private Label lblname6;
        private Label lblRorE5;
        private Label lblname5;
        private Label lblRorE7;
        private Label lblRorE8;
        private UserControltxt uctxt8;
        private Label lblname8;
        private UserControltxt uctxt7;
        private Label lblname7;
        private Label lblname10;
        private Label lblRorE10;
        private UserControltxt uctxt10;
        private Label lblRorE9;
        private UserControltxt uctxt9;
        private Label lblname9;
        private UserControltxt uctxt11;
        private Label lblname12;
        private Label lblRorE12;
        private UserControltxt uctxt12;
        private Label lblRorE11;
        private Label lblname11;
        private UserControltxt uctxt14;
        private Label lblname13;
        private Label lblRorE13;
        private Label lblRorE14;
        private UserControltxt uctxt13;
        private Label lblname14;
        private Label lblname15;
        private UserControltxt uctxt16;
        private Label lblname16;
        private UserControltxt uctxt15;
        private Label lblRorE16;
        private Label lblRorE15;
        private Label lblRorE17;
        private Label lblname17;
        private UserControltxt uctxt17;
        private Label lblRorE18;
        private UserControltxt uctxt18;
        private Label lblname18;
        private Label lblname19;
        private UserControltxt uctxt19;
        private Label lblRorE20;
        private Label lblRorE19;
        private Label lblname20;
        private UserControltxt uctxt20;
        private Label lblRorE21;
        private Label lblRorE22;
        private UserControltxt uctxt21;
        private Label lblname22;
        private Label lblname21;
        private UserControltxt uctxt22;
        private UserControltxt uctxt26;
        private Label lblRorE26;
        private Label lblname26;
        private Label lblRorE25;
        private Label lblname25;
        private UserControltxt uctxt25;
        private Label lblname24;
        private Label lblname23;
        private UserControltxt uctxt23;
        private Label lblRorE23;
        private UserControltxt uctxt24;
        private Label lblRorE24;
        private Button btnPingFen;
        private Label lblresult;
        private Button btnright;
        private Button btnUpdata;
        private Button btnAll;
        private Button btnCanel;
		private System.Windows.Forms.ContextMenu ctmTreeAdd;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		/// <summary>
		/// Data access object used for every query, filter and save of dts.
		/// </summary>
		private Data.DataBase db=new JapanStudy.Data.DataBase();
		private System.Windows.Forms.MenuItem menuItem3;
        private System.ComponentModel.IContainer components;
		private ComboBox cmbPag;
		private Label label1;
		/// <summary>
		/// File helper created in Form1_Load with the startup path. It reads and writes the tree
		/// files and the registration string.
		/// </summary>
		private FilesEncrypt fe=null;
		private TabPage tabPageStudy;
		private Panel panel11;
		private Panel panel12;
		private TreeView trvStudy;
		private Panel panel13;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Button btnBegin;
		private Button btnPause;
		private Button btnOver;
		private Button btnUp;
		private Button btnDown;
		private System.Windows.Forms.Timer timerBegin;
		/// <summary>
		/// False while the study slideshow runs, so trvStudy_AfterSelect ignores tree clicks until
		/// the slideshow stops.
		/// </summary>
		private bool view=true;
		private Label label6;
		private TextBox txtTime;

		public Form1()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing explicitly are the designer components released. The ImageList
			// and timer are among them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageSelect = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.dgShow = new System.Windows.Forms.DataGrid();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnlesson = new System.Windows.Forms.Button();
			this.txtlesson = new System.Windows.Forms.TextBox();
			this.btnCanel = new System.Windows.Forms.Button();
			this.btnAll = new System.Windows.Forms.Button();
			this.btnType = new System.Windows.Forms.Button();
			this.btnJiaMing = new System.Windows.Forms.Button();
			this.txtJiaMing = new System.Windows.Forms.TextBox();
			this.txtJapanZi = new System.Windows.Forms.TextBox();
			this.btnJapanZi = new System.Windows.Forms.Button();
			this.txtChinese = new System.Windows.Forms.TextBox();
			this.btnChinese = new System.Windows.Forms.Button();
			this.txtType = new System.Windows.Forms.TextBox();
			this.tabPageInsert = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Tablesson = new System.Windows.Forms.ComboBox();
			this.cbb = new System.Windows.Forms.ComboBox();
			this.dataGridTab = new System.Windows.Forms.DataGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabPageStudy = new System.Windows.Forms.TabPage();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel13 = new System.Windows.Forms.Panel();
			this.txtTime = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnOver = new System.Windows.Forms.Button();
			this.btnPause = new System.Windows.Forms.Button();
			this.btnBegin = new System.Windows.Forms.Button();
			this.panel11 = new System.Windows.Forms.Panel();
			this.trvStudy = new System.Windows.Forms.TreeView();
			this.tabPageReview = new System.Windows.Forms.TabPage();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblname1 = new System.Windows.Forms.Label();
			this.uctxt1 = new UserControltxt();
			this.lblRorE1 = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblname2 = new System.Windows.Forms.Label();
			this.uctxt2 = new UserControltxt();
			this.lblRorE2 = new System.Windows.Forms.Label();
			this.lblname3 = new System.Windows.Forms.Label();
			this.uctxt3 = new UserControltxt();
			this.lblRorE3 = new System.Windows.Forms.Label();
			this.lblname4 = new System.Windows.Forms.Label();
			this.uctxt4 = new UserControltxt();
			this.lblRorE4 = new System.Windows.Forms.Label();
			this.lblname5 = new System.Windows.Forms.Label();
			this.uctxt5 = new UserControltxt();
			this.lblRorE5 = new System.Windows.Forms.Label();
			this.lblname6 = new System.Windows.Forms.Label();
			this.uctxt6 = new UserControltxt();
			this.lblRorE6 = new System.Windows.Forms.Label();
			this.lblname7 = new System.Windows.Forms.Label();
			this.uctxt7 = new UserControltxt();
			this.lblRorE7 = new System.Windows.Forms.Label();
			this.lblname8 = new System.Windows.Forms.Label();
			this.uctxt8 = new UserControltxt();
			this.lblRorE8 = new System.Windows.Forms.Label();
			this.lblname9 = new System.Windows.Forms.Label();
			this.uctxt9 = new UserControltxt();
			this.lblRorE9 = new System.Windows.Forms.Label();
			this.lblname10 = new System.Windows.Forms.Label();
			this.uctxt10 = new UserControltxt();
			this.lblRorE10 = new System.Windows.Forms.Label();
			this.lblname11 = new System.Windows.Forms.Label();
			this.uctxt11 = new UserControltxt();
			this.lblRorE11 = new System.Windows.Forms.Label();
			this.lblname12 = new System.Windows.Forms.Label();
			this.uctxt12 = new UserControltxt();
			this.lblRorE12 = new System.Windows.Forms.Label();
			this.lblname13 = new System.Windows.Forms.Label();
			this.uctxt13 = new UserControltxt();
			this.lblRorE13 = new System.Windows.Forms.Label();
			this.lblname14 = new System.Windows.Forms.Label();
			this.uctxt14 = new UserControltxt();
			this.lblRorE14 = new System.Windows.Forms.Label();
			this.lblname15 = new System.Windows.Forms.Label();
			this.uctxt15 = new UserControltxt();
			this.lblRorE15 = new System.Windows.Forms.Label();
			this.lblname16 = new System.Windows.Forms.Label();
			this.uctxt16 = new UserControltxt();
			this.lblRorE16 = new System.Windows.Forms.Label();
			this.lblname17 = new System.Windows.Forms.Label();
			this.uctxt17 = new UserControltxt();
			this.lblRorE17 = new System.Windows.Forms.Label();
			this.lblname18 = new System.Windows.Forms.Label();
			this.uctxt18 = new UserControltxt();
			this.lblRorE18 = new System.Windows.Forms.Label();
			this.lblname19 = new System.Windows.Forms.Label();
			this.uctxt19 = new UserControltxt();
			this.lblRorE19 = new System.Windows.Forms.Label();
			this.lblname20 = new System.Windows.Forms.Label();
			this.uctxt20 = new UserControltxt();
			this.lblRorE20 = new System.Windows.Forms.Label();
			this.lblname21 = new System.Windows.Forms.Label();
			this.uctxt21 = new UserControltxt();
			this.lblRorE21 = new System.Windows.Forms.Label();
			this.lblname22 = new System.Windows.Forms.Label();
			this.uctxt22 = new UserControltxt();
			this.lblRorE22 = new System.Windows.Forms.Label();
			this.lblname23 = new System.Windows.Forms.Label();
			this.uctxt23 = new UserControltxt();
			this.lblRorE23 = new System.Windows.Forms.Label();
			this.lblname24 = new System.Windows.Forms.Label();
			this.uctxt24 = new UserControltxt();
			this.lblRorE24 = new System.Windows.Forms.Label();
			this.lblname25 = new System.Windows.Forms.Label();
			this.uctxt25 = new UserControltxt();
			this.lblRorE25 = new System.Windows.Forms.Label();
			this.lblname26 = new System.Windows.Forms.Label();
			this.uctxt26 = new UserControltxt();
			this.lblRorE26 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.cmbPag = new System.Windows.Forms.ComboBox();
			this.btnUpdata = new System.Windows.Forms.Button();
			this.btnright = new System.Windows.Forms.Button();
			this.lblresult = new System.Windows.Forms.Label();
			this.btnPingFen = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel5 = new System.Windows.Forms.Panel();
			this.treeViewSelected = new System.Windows.Forms.TreeView();
			this.tabPageHelp = new System.Windows.Forms.TabPage();
			this.panel10 = new System.Windows.Forms.Panel();
			this.awbhellp = new AxSHDocVw.AxWebBrowser();
			this.panel9 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.lblIntroduce = new System.Windows.Forms.Label();
			this.ctmTreeAdd = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.timerBegin = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPageSelect.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgShow)).BeginInit();
			this.panel4.SuspendLayout();
			this.tabPageInsert.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridTab)).BeginInit();
			this.panel1.SuspendLayout();
			this.tabPageStudy.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel11.SuspendLayout();
			this.tabPageReview.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel5.SuspendLayout();
			this.tabPageHelp.SuspendLayout();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.awbhellp)).BeginInit();
			this.panel9.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageSelect);
			this.tabControl1.Controls.Add(this.tabPageInsert);
			this.tabControl1.Controls.Add(this.tabPageStudy);
			this.tabControl1.Controls.Add(this.tabPageReview);
			this.tabControl1.Controls.Add(this.tabPageHelp);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(712, 389);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPageSelect
			// 
			this.tabPageSelect.Controls.Add(this.panel3);
			this.tabPageSelect.Location = new System.Drawing.Point(4, 21);
			this.tabPageSelect.Name = "tabPageSelect";
			this.tabPageSelect.Size = new System.Drawing.Size(704, 364);
			this.tabPageSelect.TabIndex = 2;
			this.tabPageSelect.Text = "单词查询";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.dgShow);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(704, 364);
			this.panel3.TabIndex = 0;
			// 
			// dgShow
			// 
			this.dgShow.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dgShow.CaptionText = "日语单词表";
			this.dgShow.DataMember = "";
			this.dgShow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgShow.Font = new System.Drawing.Font("宋体", 10F);
			this.dgShow.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgShow.Location = new System.Drawing.Point(0, 0);
			this.dgShow.Name = "dgShow";
			this.dgShow.ReadOnly = true;
			this.dgShow.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.dgShow.Size = new System.Drawing.Size(704, 276);
			this.dgShow.TabIndex = 2;
			this.dgShow.DoubleClick += new System.EventHandler(this.dgShow_DoubleClick);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnlesson);
			this.panel4.Controls.Add(this.txtlesson);
			this.panel4.Controls.Add(this.btnCanel);
			this.panel4.Controls.Add(this.btnAll);
			this.panel4.Controls.Add(this.btnType);
			this.panel4.Controls.Add(this.btnJiaMing);
			this.panel4.Controls.Add(this.txtJiaMing);
			this.panel4.Controls.Add(this.txtJapanZi);
			this.panel4.Controls.Add(this.btnJapanZi);
			this.panel4.Controls.Add(this.txtChinese);
			this.panel4.Controls.Add(this.btnChinese);
			this.panel4.Controls.Add(this.txtType);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 276);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(704, 88);
			this.panel4.TabIndex = 1;
			// 
			// btnlesson
			// 
			this.btnlesson.Location = new System.Drawing.Point(578, 16);
			this.btnlesson.Name = "btnlesson";
			this.btnlesson.TabIndex = 12;
			this.btnlesson.Text = "按课程查询";
			this.btnlesson.Click += new System.EventHandler(this.btnlesson_Click);
			// 
			// txtlesson
			// 
			this.txtlesson.Location = new System.Drawing.Point(498, 16);
			this.txtlesson.Name = "txtlesson";
			this.txtlesson.Size = new System.Drawing.Size(72, 21);
			this.txtlesson.TabIndex = 11;
			this.txtlesson.Text = "";
			// 
			// btnCanel
			// 
			this.btnCanel.Location = new System.Drawing.Point(578, 54);
			this.btnCanel.Name = "btnCanel";
			this.btnCanel.TabIndex = 10;
			this.btnCanel.Text = "取消";
			this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
			// 
			// btnAll
			// 
			this.btnAll.Location = new System.Drawing.Point(498, 54);
			this.btnAll.Name = "btnAll";
			this.btnAll.TabIndex = 9;
			this.btnAll.Text = "所有单词";
			this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
			// 
			// btnType
			// 
			this.btnType.Location = new System.Drawing.Point(386, 54);
			this.btnType.Name = "btnType";
			this.btnType.Size = new System.Drawing.Size(104, 23);
			this.btnType.TabIndex = 8;
			this.btnType.Text = "按单词类型查询";
			this.btnType.Click += new System.EventHandler(this.btnType_Click);
			// 
			// btnJiaMing
			// 
			this.btnJiaMing.Location = new System.Drawing.Point(162, 14);
			this.btnJiaMing.Name = "btnJiaMing";
			this.btnJiaMing.Size = new System.Drawing.Size(104, 23);
			this.btnJiaMing.TabIndex = 2;
			this.btnJiaMing.Text = "按假名查询";
			this.btnJiaMing.Click += new System.EventHandler(this.btnJiaMing_Click);
			// 
			// txtJiaMing
			// 
			this.txtJiaMing.Location = new System.Drawing.Point(50, 14);
			this.txtJiaMing.Name = "txtJiaMing";
			this.txtJiaMing.TabIndex = 1;
			this.txtJiaMing.Text = "";
			// 
			// txtJapanZi
			// 
			this.txtJapanZi.Location = new System.Drawing.Point(50, 54);
			this.txtJapanZi.Name = "txtJapanZi";
			this.txtJapanZi.TabIndex = 5;
			this.txtJapanZi.Text = "";
			// 
			// btnJapanZi
			// 
			this.btnJapanZi.Location = new System.Drawing.Point(162, 54);
			this.btnJapanZi.Name = "btnJapanZi";
			this.btnJapanZi.Size = new System.Drawing.Size(104, 23);
			this.btnJapanZi.TabIndex = 6;
			this.btnJapanZi.Text = "按日语汉字查询";
			this.btnJapanZi.Click += new System.EventHandler(this.btnJapanZi_Click);
			// 
			// txtChinese
			// 
			this.txtChinese.Location = new System.Drawing.Point(274, 14);
			this.txtChinese.Name = "txtChinese";
			this.txtChinese.TabIndex = 3;
			this.txtChinese.Text = "";
			// 
			// btnChinese
			// 
			this.btnChinese.Location = new System.Drawing.Point(386, 14);
			this.btnChinese.Name = "btnChinese";
			this.btnChinese.Size = new System.Drawing.Size(104, 23);
			this.btnChinese.TabIndex = 4;
			this.btnChinese.Text = "按汉语意思查询";
			this.btnChinese.Click += new System.EventHandler(this.btnChinese_Click);
			// 
			// txtType
			// 
			this.txtType.Location = new System.Drawing.Point(274, 54);
			this.txtType.Name = "txtType";
			this.txtType.TabIndex = 7;
			this.txtType.Text = "";
			// 
			// tabPageInsert
			// 
			this.tabPageInsert.Controls.Add(this.panel2);
			this.tabPageInsert.Controls.Add(this.panel1);
			this.tabPageInsert.Location = new System.Drawing.Point(4, 21);
			this.tabPageInsert.Name = "tabPageInsert";
			this.tabPageInsert.Size = new System.Drawing.Size(704, 364);
			this.tabPageInsert.TabIndex = 0;
			this.tabPageInsert.Text = "单词录入";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.Tablesson);
			this.panel2.Controls.Add(this.cbb);
			this.panel2.Controls.Add(this.dataGridTab);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(704, 316);
			this.panel2.TabIndex = 1;
			// 
			// Tablesson
			// 
			this.Tablesson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Tablesson.Location = new System.Drawing.Point(464, 80);
			this.Tablesson.Name = "Tablesson";
			this.Tablesson.Size = new System.Drawing.Size(121, 20);
			this.Tablesson.TabIndex = 3;
			this.Tablesson.Visible = false;
			this.Tablesson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tablesson_KeyDown);
			this.Tablesson.SelectedIndexChanged += new System.EventHandler(this.Tablesson_SelectedIndexChanged);
			this.Tablesson.LostFocus += new System.EventHandler(this.Tablesson_LostFocus);
			this.Tablesson.SelectionChangeCommitted += new System.EventHandler(this.Tablesson_SelectionChangeCommitted);
			this.Tablesson.SelectionChangeCommitted += new System.EventHandler(this.Tab_SelectionChangeCommitted);
			// 
			// cbb
			// 
			this.cbb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbb.Location = new System.Drawing.Point(296, 80);
			this.cbb.Name = "cbb";
			this.cbb.Size = new System.Drawing.Size(121, 20);
			this.cbb.TabIndex = 2;
			this.cbb.Visible = false;
			this.cbb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbb_KeyDown);
			this.cbb.SelectedIndexChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
			this.cbb.LostFocus += new System.EventHandler(this.cbb_LostFocus);
			this.cbb.SelectionChangeCommitted += new System.EventHandler(this.cbb_SelectionChangeCommitted);
			this.cbb.SelectionChangeCommitted += new System.EventHandler(this.Tab_SelectionChangeCommitted);
			// 
			// dataGridTab
			// 
			this.dataGridTab.CaptionText = "单词录入";
			this.dataGridTab.DataMember = "";
			this.dataGridTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridTab.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTab.Location = new System.Drawing.Point(0, 0);
			this.dataGridTab.Name = "dataGridTab";
			this.dataGridTab.Size = new System.Drawing.Size(704, 316);
			this.dataGridTab.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnSave);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 316);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(704, 48);
			this.panel1.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(496, 13);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 24);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "保存";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(592, 13);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// tabPageStudy
			// 
			this.tabPageStudy.Controls.Add(this.panel12);
			this.tabPageStudy.Controls.Add(this.panel11);
			this.tabPageStudy.Location = new System.Drawing.Point(4, 21);
			this.tabPageStudy.Name = "tabPageStudy";
			this.tabPageStudy.Size = new System.Drawing.Size(704, 364);
			this.tabPageStudy.TabIndex = 4;
			this.tabPageStudy.Text = "单词学习";
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.label5);
			this.panel12.Controls.Add(this.label4);
			this.panel12.Controls.Add(this.label3);
			this.panel12.Controls.Add(this.label2);
			this.panel12.Controls.Add(this.panel13);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel12.Location = new System.Drawing.Point(168, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(536, 364);
			this.panel12.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label5.ForeColor = System.Drawing.Color.IndianRed;
			this.label5.Location = new System.Drawing.Point(8, 216);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(522, 61);
			this.label5.TabIndex = 5;
			this.label5.Text = "4";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label4.ForeColor = System.Drawing.Color.IndianRed;
			this.label4.Location = new System.Drawing.Point(8, 144);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(522, 61);
			this.label4.TabIndex = 4;
			this.label4.Text = "3";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.IndianRed;
			this.label3.Location = new System.Drawing.Point(8, 75);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(522, 61);
			this.label3.TabIndex = 3;
			this.label3.Text = "2";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label2.ForeColor = System.Drawing.Color.IndianRed;
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(522, 61);
			this.label2.TabIndex = 2;
			this.label2.Text = "1";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.txtTime);
			this.panel13.Controls.Add(this.label6);
			this.panel13.Controls.Add(this.btnDown);
			this.panel13.Controls.Add(this.btnUp);
			this.panel13.Controls.Add(this.btnOver);
			this.panel13.Controls.Add(this.btnPause);
			this.panel13.Controls.Add(this.btnBegin);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel13.Location = new System.Drawing.Point(0, 304);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(536, 60);
			this.panel13.TabIndex = 1;
			// 
			// txtTime
			// 
			this.txtTime.Location = new System.Drawing.Point(104, 16);
			this.txtTime.MaxLength = 2;
			this.txtTime.Name = "txtTime";
			this.txtTime.Size = new System.Drawing.Size(40, 21);
			this.txtTime.TabIndex = 6;
			this.txtTime.Text = "";
			this.txtTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 18);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(91, 17);
			this.label6.TabIndex = 5;
			this.label6.Text = "间隔时间(秒)：";
			// 
			// btnDown
			// 
			this.btnDown.Location = new System.Drawing.Point(464, 16);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(60, 23);
			this.btnDown.TabIndex = 4;
			this.btnDown.Text = "下一个";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(400, 16);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(60, 23);
			this.btnUp.TabIndex = 3;
			this.btnUp.Text = "上一个";
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnOver
			// 
			this.btnOver.Enabled = false;
			this.btnOver.Location = new System.Drawing.Point(288, 16);
			this.btnOver.Name = "btnOver";
			this.btnOver.Size = new System.Drawing.Size(55, 23);
			this.btnOver.TabIndex = 2;
			this.btnOver.Text = "结束";
			this.btnOver.Click += new System.EventHandler(this.btnOver_Click);
			// 
			// btnPause
			// 
			this.btnPause.Enabled = false;
			this.btnPause.Location = new System.Drawing.Point(225, 16);
			this.btnPause.Name = "btnPause";
			this.btnPause.Size = new System.Drawing.Size(55, 23);
			this.btnPause.TabIndex = 1;
			this.btnPause.Text = "暂停";
			this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
			// 
			// btnBegin
			// 
			this.btnBegin.Location = new System.Drawing.Point(160, 16);
			this.btnBegin.Name = "btnBegin";
			this.btnBegin.Size = new System.Drawing.Size(55, 23);
			this.btnBegin.TabIndex = 0;
			this.btnBegin.Text = "开始";
			this.btnBegin.Click += new System.EventHandler(this.btnBegin_Click);
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.trvStudy);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(168, 364);
			this.panel11.TabIndex = 0;
			// 
			// trvStudy
			// 
			this.trvStudy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trvStudy.ImageIndex = -1;
			this.trvStudy.Location = new System.Drawing.Point(0, 0);
			this.trvStudy.Name = "trvStudy";
			this.trvStudy.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				 new System.Windows.Forms.TreeNode("请选择单词类型"),
																				 new System.Windows.Forms.TreeNode("请选择课程")});
			this.trvStudy.SelectedImageIndex = -1;
			this.trvStudy.Size = new System.Drawing.Size(168, 364);
			this.trvStudy.TabIndex = 0;
			this.trvStudy.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvStudy_AfterSelect);
			// 
			// tabPageReview
			// 
			this.tabPageReview.Controls.Add(this.panel6);
			this.tabPageReview.Controls.Add(this.panel5);
			this.tabPageReview.Location = new System.Drawing.Point(4, 21);
			this.tabPageReview.Name = "tabPageReview";
			this.tabPageReview.Size = new System.Drawing.Size(704, 364);
			this.tabPageReview.TabIndex = 1;
			this.tabPageReview.Text = "单词模拟考试";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.panel8);
			this.panel6.Controls.Add(this.panel7);
			this.panel6.Controls.Add(this.splitter1);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(168, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(536, 364);
			this.panel6.TabIndex = 1;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.panel8.Controls.Add(this.lblname1);
			this.panel8.Controls.Add(this.uctxt1);
			this.panel8.Controls.Add(this.lblRorE1);
			this.panel8.Controls.Add(this.lblname2);
			this.panel8.Controls.Add(this.uctxt2);
			this.panel8.Controls.Add(this.lblRorE2);
			this.panel8.Controls.Add(this.lblname3);
			this.panel8.Controls.Add(this.uctxt3);
			this.panel8.Controls.Add(this.lblRorE3);
			this.panel8.Controls.Add(this.lblname4);
			this.panel8.Controls.Add(this.uctxt4);
			this.panel8.Controls.Add(this.lblRorE4);
			this.panel8.Controls.Add(this.lblname5);
			this.panel8.Controls.Add(this.uctxt5);
			this.panel8.Controls.Add(this.lblRorE5);
			this.panel8.Controls.Add(this.lblname6);
			this.panel8.Controls.Add(this.uctxt6);
			this.panel8.Controls.Add(this.lblRorE6);
			this.panel8.Controls.Add(this.lblname7);
			this.panel8.Controls.Add(this.uctxt7);
			this.panel8.Controls.Add(this.lblRorE7);
			this.panel8.Controls.Add(this.lblname8);
			this.panel8.Controls.Add(this.uctxt8);
			this.panel8.Controls.Add(this.lblRorE8);
			this.panel8.Controls.Add(this.lblname9);
			this.panel8.Controls.Add(this.uctxt9);
			this.panel8.Controls.Add(this.lblRorE9);
			this.panel8.Controls.Add(this.lblname10);
			this.panel8.Controls.Add(this.uctxt10);
			this.panel8.Controls.Add(this.lblRorE10);
			this.panel8.Controls.Add(this.lblname11);
			this.panel8.Controls.Add(this.uctxt11);
			this.panel8.Controls.Add(this.lblRorE11);
			this.panel8.Controls.Add(this.lblname12);
			this.panel8.Controls.Add(this.uctxt12);
			this.panel8.Controls.Add(this.lblRorE12);
			this.panel8.Controls.Add(this.lblname13);
			this.panel8.Controls.Add(this.uctxt13);
			this.panel8.Controls.Add(this.lblRorE13);
			this.panel8.Controls.Add(this.lblname14);
			this.panel8.Controls.Add(this.uctxt14);
			this.panel8.Controls.Add(this.lblRorE14);
			this.panel8.Controls.Add(this.lblname15);
			this.panel8.Controls.Add(this.uctxt15);
			this.panel8.Controls.Add(this.lblRorE15);
			this.panel8.Controls.Add(this.lblname16);
			this.panel8.Controls.Add(this.uctxt16);
			this.panel8.Controls.Add(this.lblRorE16);
			this.panel8.Controls.Add(this.lblname17);
			this.panel8.Controls.Add(this.uctxt17);
			this.panel8.Controls.Add(this.lblRorE17);
			this.panel8.Controls.Add(this.lblname18);
			this.panel8.Controls.Add(this.uctxt18);
			this.panel8.Controls.Add(this.lblRorE18);
			this.panel8.Controls.Add(this.lblname19);
			this.panel8.Controls.Add(this.uctxt19);
			this.panel8.Controls.Add(this.lblRorE19);
			this.panel8.Controls.Add(this.lblname20);
			this.panel8.Controls.Add(this.uctxt20);
			this.panel8.Controls.Add(this.lblRorE20);
			this.panel8.Controls.Add(this.lblname21);
			this.panel8.Controls.Add(this.uctxt21);
			this.panel8.Controls.Add(this.lblRorE21);
			this.panel8.Controls.Add(this.lblname22);
			this.panel8.Controls.Add(this.uctxt22);
			this.panel8.Controls.Add(this.lblRorE22);
			this.panel8.Controls.Add(this.lblname23);
			this.panel8.Controls.Add(this.uctxt23);
			this.panel8.Controls.Add(this.lblRorE23);
			this.panel8.Controls.Add(this.lblname24);
			this.panel8.Controls.Add(this.uctxt24);
			this.panel8.Controls.Add(this.lblRorE24);
			this.panel8.Controls.Add(this.lblname25);
			this.panel8.Controls.Add(this.uctxt25);
			this.panel8.Controls.Add(this.lblRorE25);
			this.panel8.Controls.Add(this.lblname26);
			this.panel8.Controls.Add(this.uctxt26);
			this.panel8.Controls.Add(this.lblRorE26);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(8, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(528, 324);
			this.panel8.TabIndex = 2;
			// 
			// lblname1
			// 
			this.lblname1.AutoSize = true;
			this.lblname1.Location = new System.Drawing.Point(8, 7);
			this.lblname1.Name = "lblname1";
			this.lblname1.Size = new System.Drawing.Size(29, 17);
			this.lblname1.TabIndex = 1;
			this.lblname1.Text = "单词";
			this.lblname1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname1.Visible = false;
			// 
			// uctxt1
			// 
			this.uctxt1.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt1.Location = new System.Drawing.Point(144, 7);
			this.uctxt1.Name = "uctxt1";
			this.uctxt1.Size = new System.Drawing.Size(100, 17);
			this.uctxt1.TabIndex = 2;
			this.uctxt1.Texts = "";
			this.uctxt1.Visible = false;
			// 
			// lblRorE1
			// 
			this.lblRorE1.ImageIndex = 0;
			this.lblRorE1.ImageList = this.imageList1;
			this.lblRorE1.Location = new System.Drawing.Point(248, 7);
			this.lblRorE1.Name = "lblRorE1";
			this.lblRorE1.Size = new System.Drawing.Size(16, 16);
			this.lblRorE1.TabIndex = 3;
			this.lblRorE1.Visible = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lblname2
			// 
			this.lblname2.AutoSize = true;
			this.lblname2.Location = new System.Drawing.Point(272, 7);
			this.lblname2.Name = "lblname2";
			this.lblname2.Size = new System.Drawing.Size(29, 17);
			this.lblname2.TabIndex = 4;
			this.lblname2.Text = "单词";
			this.lblname2.Visible = false;
			// 
			// uctxt2
			// 
			this.uctxt2.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt2.Location = new System.Drawing.Point(400, 7);
			this.uctxt2.Name = "uctxt2";
			this.uctxt2.Size = new System.Drawing.Size(100, 17);
			this.uctxt2.TabIndex = 5;
			this.uctxt2.Texts = "";
			this.uctxt2.Visible = false;
			// 
			// lblRorE2
			// 
			this.lblRorE2.ImageIndex = 1;
			this.lblRorE2.ImageList = this.imageList1;
			this.lblRorE2.Location = new System.Drawing.Point(504, 7);
			this.lblRorE2.Name = "lblRorE2";
			this.lblRorE2.Size = new System.Drawing.Size(16, 16);
			this.lblRorE2.TabIndex = 6;
			this.lblRorE2.Visible = false;
			// 
			// lblname3
			// 
			this.lblname3.AutoSize = true;
			this.lblname3.Location = new System.Drawing.Point(8, 31);
			this.lblname3.Name = "lblname3";
			this.lblname3.Size = new System.Drawing.Size(29, 17);
			this.lblname3.TabIndex = 7;
			this.lblname3.Text = "单词";
			this.lblname3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname3.Visible = false;
			// 
			// uctxt3
			// 
			this.uctxt3.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt3.Location = new System.Drawing.Point(144, 31);
			this.uctxt3.Name = "uctxt3";
			this.uctxt3.Size = new System.Drawing.Size(100, 17);
			this.uctxt3.TabIndex = 8;
			this.uctxt3.Texts = "";
			this.uctxt3.Visible = false;
			// 
			// lblRorE3
			// 
			this.lblRorE3.ImageIndex = 0;
			this.lblRorE3.ImageList = this.imageList1;
			this.lblRorE3.Location = new System.Drawing.Point(248, 31);
			this.lblRorE3.Name = "lblRorE3";
			this.lblRorE3.Size = new System.Drawing.Size(16, 16);
			this.lblRorE3.TabIndex = 9;
			this.lblRorE3.Visible = false;
			// 
			// lblname4
			// 
			this.lblname4.AutoSize = true;
			this.lblname4.Location = new System.Drawing.Point(272, 31);
			this.lblname4.Name = "lblname4";
			this.lblname4.Size = new System.Drawing.Size(29, 17);
			this.lblname4.TabIndex = 10;
			this.lblname4.Text = "单词";
			this.lblname4.Visible = false;
			// 
			// uctxt4
			// 
			this.uctxt4.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt4.Location = new System.Drawing.Point(400, 31);
			this.uctxt4.Name = "uctxt4";
			this.uctxt4.Size = new System.Drawing.Size(100, 17);
			this.uctxt4.TabIndex = 11;
			this.uctxt4.Texts = "";
			this.uctxt4.Visible = false;
			// 
			// lblRorE4
			// 
			this.lblRorE4.ImageIndex = 1;
			this.lblRorE4.ImageList = this.imageList1;
			this.lblRorE4.Location = new System.Drawing.Point(504, 31);
			this.lblRorE4.Name = "lblRorE4";
			this.lblRorE4.Size = new System.Drawing.Size(16, 16);
			this.lblRorE4.TabIndex = 12;
			this.lblRorE4.Visible = false;
			// 
			// lblname5
			// 
			this.lblname5.AutoSize = true;
			this.lblname5.Location = new System.Drawing.Point(8, 55);
			this.lblname5.Name = "lblname5";
			this.lblname5.Size = new System.Drawing.Size(29, 17);
			this.lblname5.TabIndex = 13;
			this.lblname5.Text = "单词";
			this.lblname5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname5.Visible = false;
			// 
			// uctxt5
			// 
			this.uctxt5.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt5.Location = new System.Drawing.Point(144, 55);
			this.uctxt5.Name = "uctxt5";
			this.uctxt5.Size = new System.Drawing.Size(100, 17);
			this.uctxt5.TabIndex = 14;
			this.uctxt5.Texts = "";
			this.uctxt5.Visible = false;
			// 
			// lblRorE5
			// 
			this.lblRorE5.ImageIndex = 0;
			this.lblRorE5.ImageList = this.imageList1;
			this.lblRorE5.Location = new System.Drawing.Point(248, 55);
			this.lblRorE5.Name = "lblRorE5";
			this.lblRorE5.Size = new System.Drawing.Size(16, 16);
			this.lblRorE5.TabIndex = 15;
			this.lblRorE5.Visible = false;
			// 
			// lblname6
			// 
			this.lblname6.AutoSize = true;
			this.lblname6.Location = new System.Drawing.Point(272, 55);
			this.lblname6.Name = "lblname6";
			this.lblname6.Size = new System.Drawing.Size(29, 17);
			this.lblname6.TabIndex = 16;
			this.lblname6.Text = "单词";
			this.lblname6.Visible = false;
			// 
			// uctxt6
			// 
			this.uctxt6.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt6.Location = new System.Drawing.Point(400, 55);
			this.uctxt6.Name = "uctxt6";
			this.uctxt6.Size = new System.Drawing.Size(100, 17);
			this.uctxt6.TabIndex = 17;
			this.uctxt6.Texts = "";
			this.uctxt6.Visible = false;
			// 
			// lblRorE6
			// 
			this.lblRorE6.ImageIndex = 1;
			this.lblRorE6.ImageList = this.imageList1;
			this.lblRorE6.Location = new System.Drawing.Point(504, 55);
			this.lblRorE6.Name = "lblRorE6";
			this.lblRorE6.Size = new System.Drawing.Size(16, 16);
			this.lblRorE6.TabIndex = 18;
			this.lblRorE6.Visible = false;
			// 
			// lblname7
			// 
			this.lblname7.AutoSize = true;
			this.lblname7.Location = new System.Drawing.Point(8, 79);
			this.lblname7.Name = "lblname7";
			this.lblname7.Size = new System.Drawing.Size(29, 17);
			this.lblname7.TabIndex = 19;
			this.lblname7.Text = "单词";
			this.lblname7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname7.Visible = false;
			// 
			// uctxt7
			// 
			this.uctxt7.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt7.Location = new System.Drawing.Point(144, 79);
			this.uctxt7.Name = "uctxt7";
			this.uctxt7.Size = new System.Drawing.Size(100, 17);
			this.uctxt7.TabIndex = 20;
			this.uctxt7.Texts = "";
			this.uctxt7.Visible = false;
			// 
			// lblRorE7
			// 
			this.lblRorE7.ImageIndex = 0;
			this.lblRorE7.ImageList = this.imageList1;
			this.lblRorE7.Location = new System.Drawing.Point(248, 79);
			this.lblRorE7.Name = "lblRorE7";
			this.lblRorE7.Size = new System.Drawing.Size(16, 16);
			this.lblRorE7.TabIndex = 21;
			this.lblRorE7.Visible = false;
			// 
			// lblname8
			// 
			this.lblname8.AutoSize = true;
			this.lblname8.Location = new System.Drawing.Point(272, 79);
			this.lblname8.Name = "lblname8";
			this.lblname8.Size = new System.Drawing.Size(29, 17);
			this.lblname8.TabIndex = 22;
			this.lblname8.Text = "单词";
			this.lblname8.Visible = false;
			// 
			// uctxt8
			// 
			this.uctxt8.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt8.Location = new System.Drawing.Point(400, 79);
			this.uctxt8.Name = "uctxt8";
			this.uctxt8.Size = new System.Drawing.Size(100, 17);
			this.uctxt8.TabIndex = 23;
			this.uctxt8.Texts = "";
			this.uctxt8.Visible = false;
			// 
			// lblRorE8
			// 
			this.lblRorE8.ImageIndex = 1;
			this.lblRorE8.ImageList = this.imageList1;
			this.lblRorE8.Location = new System.Drawing.Point(504, 79);
			this.lblRorE8.Name = "lblRorE8";
			this.lblRorE8.Size = new System.Drawing.Size(16, 16);
			this.lblRorE8.TabIndex = 24;
			this.lblRorE8.Visible = false;
			// 
			// lblname9
			// 
			this.lblname9.AutoSize = true;
			this.lblname9.Location = new System.Drawing.Point(8, 103);
			this.lblname9.Name = "lblname9";
			this.lblname9.Size = new System.Drawing.Size(29, 17);
			this.lblname9.TabIndex = 25;
			this.lblname9.Text = "单词";
			this.lblname9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname9.Visible = false;
			// 
			// uctxt9
			// 
			this.uctxt9.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt9.Location = new System.Drawing.Point(144, 103);
			this.uctxt9.Name = "uctxt9";
			this.uctxt9.Size = new System.Drawing.Size(100, 17);
			this.uctxt9.TabIndex = 26;
			this.uctxt9.Texts = "";
			this.uctxt9.Visible = false;
			// 
			// lblRorE9
			// 
			this.lblRorE9.ImageIndex = 0;
			this.lblRorE9.ImageList = this.imageList1;
			this.lblRorE9.Location = new System.Drawing.Point(248, 103);
			this.lblRorE9.Name = "lblRorE9";
			this.lblRorE9.Size = new System.Drawing.Size(16, 16);
			this.lblRorE9.TabIndex = 27;
			this.lblRorE9.Visible = false;
			// 
			// lblname10
			// 
			this.lblname10.AutoSize = true;
			this.lblname10.Location = new System.Drawing.Point(272, 103);
			this.lblname10.Name = "lblname10";
			this.lblname10.Size = new System.Drawing.Size(29, 17);
			this.lblname10.TabIndex = 28;
			this.lblname10.Text = "单词";
			this.lblname10.Visible = false;
			// 
			// uctxt10
			// 
			this.uctxt10.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt10.Location = new System.Drawing.Point(400, 103);
			this.uctxt10.Name = "uctxt10";
			this.uctxt10.Size = new System.Drawing.Size(100, 17);
			this.uctxt10.TabIndex = 29;
			this.uctxt10.Texts = "";
			this.uctxt10.Visible = false;
			// 
			// lblRorE10
			// 
			this.lblRorE10.ImageIndex = 1;
			this.lblRorE10.ImageList = this.imageList1;
			this.lblRorE10.Location = new System.Drawing.Point(504, 103);
			this.lblRorE10.Name = "lblRorE10";
			this.lblRorE10.Size = new System.Drawing.Size(16, 16);
			this.lblRorE10.TabIndex = 30;
			this.lblRorE10.Visible = false;
			// 
			// lblname11
			// 
			this.lblname11.AutoSize = true;
			this.lblname11.Location = new System.Drawing.Point(8, 127);
			this.lblname11.Name = "lblname11";
			this.lblname11.Size = new System.Drawing.Size(29, 17);
			this.lblname11.TabIndex = 31;
			this.lblname11.Text = "单词";
			this.lblname11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname11.Visible = false;
			// 
			// uctxt11
			// 
			this.uctxt11.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt11.Location = new System.Drawing.Point(144, 127);
			this.uctxt11.Name = "uctxt11";
			this.uctxt11.Size = new System.Drawing.Size(100, 17);
			this.uctxt11.TabIndex = 32;
			this.uctxt11.Texts = "";
			this.uctxt11.Visible = false;
			// 
			// lblRorE11
			// 
			this.lblRorE11.ImageIndex = 0;
			this.lblRorE11.ImageList = this.imageList1;
			this.lblRorE11.Location = new System.Drawing.Point(248, 127);
			this.lblRorE11.Name = "lblRorE11";
			this.lblRorE11.Size = new System.Drawing.Size(16, 16);
			this.lblRorE11.TabIndex = 33;
			this.lblRorE11.Visible = false;
			// 
			// lblname12
			// 
			this.lblname12.AutoSize = true;
			this.lblname12.Location = new System.Drawing.Point(272, 127);
			this.lblname12.Name = "lblname12";
			this.lblname12.Size = new System.Drawing.Size(29, 17);
			this.lblname12.TabIndex = 34;
			this.lblname12.Text = "单词";
			this.lblname12.Visible = false;
			// 
			// uctxt12
			// 
			this.uctxt12.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt12.Location = new System.Drawing.Point(400, 127);
			this.uctxt12.Name = "uctxt12";
			this.uctxt12.Size = new System.Drawing.Size(100, 17);
			this.uctxt12.TabIndex = 35;
			this.uctxt12.Texts = "";
			this.uctxt12.Visible = false;
			// 
			// lblRorE12
			// 
			this.lblRorE12.ImageIndex = 1;
			this.lblRorE12.ImageList = this.imageList1;
			this.lblRorE12.Location = new System.Drawing.Point(504, 127);
			this.lblRorE12.Name = "lblRorE12";
			this.lblRorE12.Size = new System.Drawing.Size(16, 16);
			this.lblRorE12.TabIndex = 36;
			this.lblRorE12.Visible = false;
			// 
			// lblname13
			// 
			this.lblname13.AutoSize = true;
			this.lblname13.Location = new System.Drawing.Point(8, 151);
			this.lblname13.Name = "lblname13";
			this.lblname13.Size = new System.Drawing.Size(29, 17);
			this.lblname13.TabIndex = 37;
			this.lblname13.Text = "单词";
			this.lblname13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname13.Visible = false;
			// 
			// uctxt13
			// 
			this.uctxt13.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt13.Location = new System.Drawing.Point(144, 151);
			this.uctxt13.Name = "uctxt13";
			this.uctxt13.Size = new System.Drawing.Size(100, 17);
			this.uctxt13.TabIndex = 38;
			this.uctxt13.Texts = "";
			this.uctxt13.Visible = false;
			// 
			// lblRorE13
			// 
			this.lblRorE13.ImageIndex = 0;
			this.lblRorE13.ImageList = this.imageList1;
			this.lblRorE13.Location = new System.Drawing.Point(248, 151);
			this.lblRorE13.Name = "lblRorE13";
			this.lblRorE13.Size = new System.Drawing.Size(16, 16);
			this.lblRorE13.TabIndex = 39;
			this.lblRorE13.Visible = false;
			// 
			// lblname14
			// 
			this.lblname14.AutoSize = true;
			this.lblname14.Location = new System.Drawing.Point(272, 151);
			this.lblname14.Name = "lblname14";
			this.lblname14.Size = new System.Drawing.Size(29, 17);
			this.lblname14.TabIndex = 40;
			this.lblname14.Text = "单词";
			this.lblname14.Visible = false;
			// 
			// uctxt14
			// 
			this.uctxt14.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt14.Location = new System.Drawing.Point(400, 151);
			this.uctxt14.Name = "uctxt14";
			this.uctxt14.Size = new System.Drawing.Size(100, 17);
			this.uctxt14.TabIndex = 41;
			this.uctxt14.Texts = "";
			this.uctxt14.Visible = false;
			// 
			// lblRorE14
			// 
			this.lblRorE14.ImageIndex = 1;
			this.lblRorE14.ImageList = this.imageList1;
			this.lblRorE14.Location = new System.Drawing.Point(504, 151);
			this.lblRorE14.Name = "lblRorE14";
			this.lblRorE14.Size = new System.Drawing.Size(16, 16);
			this.lblRorE14.TabIndex = 42;
			this.lblRorE14.Visible = false;
			// 
			// lblname15
			// 
			this.lblname15.AutoSize = true;
			this.lblname15.Location = new System.Drawing.Point(8, 175);
			this.lblname15.Name = "lblname15";
			this.lblname15.Size = new System.Drawing.Size(29, 17);
			this.lblname15.TabIndex = 43;
			this.lblname15.Text = "单词";
			this.lblname15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname15.Visible = false;
			// 
			// uctxt15
			// 
			this.uctxt15.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt15.Location = new System.Drawing.Point(144, 175);
			this.uctxt15.Name = "uctxt15";
			this.uctxt15.Size = new System.Drawing.Size(100, 17);
			this.uctxt15.TabIndex = 44;
			this.uctxt15.Texts = "";
			this.uctxt15.Visible = false;
			// 
			// lblRorE15
			// 
			this.lblRorE15.ImageIndex = 0;
			this.lblRorE15.ImageList = this.imageList1;
			this.lblRorE15.Location = new System.Drawing.Point(248, 175);
			this.lblRorE15.Name = "lblRorE15";
			this.lblRorE15.Size = new System.Drawing.Size(16, 16);
			this.lblRorE15.TabIndex = 45;
			this.lblRorE15.Visible = false;
			// 
			// lblname16
			// 
			this.lblname16.AutoSize = true;
			this.lblname16.Location = new System.Drawing.Point(272, 175);
			this.lblname16.Name = "lblname16";
			this.lblname16.Size = new System.Drawing.Size(29, 17);
			this.lblname16.TabIndex = 46;
			this.lblname16.Text = "单词";
			this.lblname16.Visible = false;
			// 
			// uctxt16
			// 
			this.uctxt16.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt16.Location = new System.Drawing.Point(400, 175);
			this.uctxt16.Name = "uctxt16";
			this.uctxt16.Size = new System.Drawing.Size(100, 17);
			this.uctxt16.TabIndex = 47;
			this.uctxt16.Texts = "";
			this.uctxt16.Visible = false;
			// 
			// lblRorE16
			// 
			this.lblRorE16.ImageIndex = 1;
			this.lblRorE16.ImageList = this.imageList1;
			this.lblRorE16.Location = new System.Drawing.Point(504, 175);
			this.lblRorE16.Name = "lblRorE16";
			this.lblRorE16.Size = new System.Drawing.Size(16, 16);
			this.lblRorE16.TabIndex = 48;
			this.lblRorE16.Visible = false;
			// 
			// lblname17
			// 
			this.lblname17.AutoSize = true;
			this.lblname17.Location = new System.Drawing.Point(8, 199);
			this.lblname17.Name = "lblname17";
			this.lblname17.Size = new System.Drawing.Size(29, 17);
			this.lblname17.TabIndex = 49;
			this.lblname17.Text = "单词";
			this.lblname17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname17.Visible = false;
			// 
			// uctxt17
			// 
			this.uctxt17.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt17.Location = new System.Drawing.Point(144, 199);
			this.uctxt17.Name = "uctxt17";
			this.uctxt17.Size = new System.Drawing.Size(100, 17);
			this.uctxt17.TabIndex = 50;
			this.uctxt17.Texts = "";
			this.uctxt17.Visible = false;
			// 
			// lblRorE17
			// 
			this.lblRorE17.ImageIndex = 0;
			this.lblRorE17.ImageList = this.imageList1;
			this.lblRorE17.Location = new System.Drawing.Point(248, 199);
			this.lblRorE17.Name = "lblRorE17";
			this.lblRorE17.Size = new System.Drawing.Size(16, 16);
			this.lblRorE17.TabIndex = 51;
			this.lblRorE17.Visible = false;
			// 
			// lblname18
			// 
			this.lblname18.AutoSize = true;
			this.lblname18.Location = new System.Drawing.Point(272, 199);
			this.lblname18.Name = "lblname18";
			this.lblname18.Size = new System.Drawing.Size(29, 17);
			this.lblname18.TabIndex = 52;
			this.lblname18.Text = "单词";
			this.lblname18.Visible = false;
			// 
			// uctxt18
			// 
			this.uctxt18.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt18.Location = new System.Drawing.Point(400, 199);
			this.uctxt18.Name = "uctxt18";
			this.uctxt18.Size = new System.Drawing.Size(100, 17);
			this.uctxt18.TabIndex = 53;
			this.uctxt18.Texts = "";
			this.uctxt18.Visible = false;
			// 
			// lblRorE18
			// 
			this.lblRorE18.ImageIndex = 1;
			this.lblRorE18.ImageList = this.imageList1;
			this.lblRorE18.Location = new System.Drawing.Point(504, 199);
			this.lblRorE18.Name = "lblRorE18";
			this.lblRorE18.Size = new System.Drawing.Size(16, 16);
			this.lblRorE18.TabIndex = 54;
			this.lblRorE18.Visible = false;
			// 
			// lblname19
			// 
			this.lblname19.AutoSize = true;
			this.lblname19.Location = new System.Drawing.Point(8, 223);
			this.lblname19.Name = "lblname19";
			this.lblname19.Size = new System.Drawing.Size(29, 17);
			this.lblname19.TabIndex = 55;
			this.lblname19.Text = "单词";
			this.lblname19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname19.Visible = false;
			// 
			// uctxt19
			// 
			this.uctxt19.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt19.Location = new System.Drawing.Point(144, 223);
			this.uctxt19.Name = "uctxt19";
			this.uctxt19.Size = new System.Drawing.Size(100, 17);
			this.uctxt19.TabIndex = 56;
			this.uctxt19.Texts = "";
			this.uctxt19.Visible = false;
			// 
			// lblRorE19
			// 
			this.lblRorE19.ImageIndex = 0;
			this.lblRorE19.ImageList = this.imageList1;
			this.lblRorE19.Location = new System.Drawing.Point(248, 223);
			this.lblRorE19.Name = "lblRorE19";
			this.lblRorE19.Size = new System.Drawing.Size(16, 16);
			this.lblRorE19.TabIndex = 57;
			this.lblRorE19.Visible = false;
			// 
			// lblname20
			// 
			this.lblname20.AutoSize = true;
			this.lblname20.Location = new System.Drawing.Point(272, 223);
			this.lblname20.Name = "lblname20";
			this.lblname20.Size = new System.Drawing.Size(29, 17);
			this.lblname20.TabIndex = 58;
			this.lblname20.Text = "单词";
			this.lblname20.Visible = false;
			// 
			// uctxt20
			// 
			this.uctxt20.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt20.Location = new System.Drawing.Point(400, 223);
			this.uctxt20.Name = "uctxt20";
			this.uctxt20.Size = new System.Drawing.Size(100, 17);
			this.uctxt20.TabIndex = 59;
			this.uctxt20.Texts = "";
			this.uctxt20.Visible = false;
			// 
			// lblRorE20
			// 
			this.lblRorE20.ImageIndex = 1;
			this.lblRorE20.ImageList = this.imageList1;
			this.lblRorE20.Location = new System.Drawing.Point(504, 223);
			this.lblRorE20.Name = "lblRorE20";
			this.lblRorE20.Size = new System.Drawing.Size(16, 16);
			this.lblRorE20.TabIndex = 60;
			this.lblRorE20.Visible = false;
			// 
			// lblname21
			// 
			this.lblname21.AutoSize = true;
			this.lblname21.Location = new System.Drawing.Point(8, 247);
			this.lblname21.Name = "lblname21";
			this.lblname21.Size = new System.Drawing.Size(29, 17);
			this.lblname21.TabIndex = 61;
			this.lblname21.Text = "单词";
			this.lblname21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname21.Visible = false;
			// 
			// uctxt21
			// 
			this.uctxt21.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt21.Location = new System.Drawing.Point(144, 247);
			this.uctxt21.Name = "uctxt21";
			this.uctxt21.Size = new System.Drawing.Size(100, 17);
			this.uctxt21.TabIndex = 62;
			this.uctxt21.Texts = "";
			this.uctxt21.Visible = false;
			// 
			// lblRorE21
			// 
			this.lblRorE21.ImageIndex = 0;
			this.lblRorE21.ImageList = this.imageList1;
			this.lblRorE21.Location = new System.Drawing.Point(248, 247);
			this.lblRorE21.Name = "lblRorE21";
			this.lblRorE21.Size = new System.Drawing.Size(16, 16);
			this.lblRorE21.TabIndex = 63;
			this.lblRorE21.Visible = false;
			// 
			// lblname22
			// 
			this.lblname22.AutoSize = true;
			this.lblname22.Location = new System.Drawing.Point(272, 247);
			this.lblname22.Name = "lblname22";
			this.lblname22.Size = new System.Drawing.Size(29, 17);
			this.lblname22.TabIndex = 64;
			this.lblname22.Text = "单词";
			this.lblname22.Visible = false;
			// 
			// uctxt22
			// 
			this.uctxt22.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt22.Location = new System.Drawing.Point(400, 247);
			this.uctxt22.Name = "uctxt22";
			this.uctxt22.Size = new System.Drawing.Size(100, 17);
			this.uctxt22.TabIndex = 65;
			this.uctxt22.Texts = "";
			this.uctxt22.Visible = false;
			// 
			// lblRorE22
			// 
			this.lblRorE22.ImageIndex = 1;
			this.lblRorE22.ImageList = this.imageList1;
			this.lblRorE22.Location = new System.Drawing.Point(504, 247);
			this.lblRorE22.Name = "lblRorE22";
			this.lblRorE22.Size = new System.Drawing.Size(16, 16);
			this.lblRorE22.TabIndex = 66;
			this.lblRorE22.Visible = false;
			// 
			// lblname23
			// 
			this.lblname23.AutoSize = true;
			this.lblname23.Location = new System.Drawing.Point(8, 271);
			this.lblname23.Name = "lblname23";
			this.lblname23.Size = new System.Drawing.Size(29, 17);
			this.lblname23.TabIndex = 67;
			this.lblname23.Text = "单词";
			this.lblname23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname23.Visible = false;
			// 
			// uctxt23
			// 
			this.uctxt23.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt23.Location = new System.Drawing.Point(144, 271);
			this.uctxt23.Name = "uctxt23";
			this.uctxt23.Size = new System.Drawing.Size(100, 17);
			this.uctxt23.TabIndex = 68;
			this.uctxt23.Texts = "";
			this.uctxt23.Visible = false;
			// 
			// lblRorE23
			// 
			this.lblRorE23.ImageIndex = 0;
			this.lblRorE23.ImageList = this.imageList1;
			this.lblRorE23.Location = new System.Drawing.Point(248, 271);
			this.lblRorE23.Name = "lblRorE23";
			this.lblRorE23.Size = new System.Drawing.Size(16, 16);
			this.lblRorE23.TabIndex = 69;
			this.lblRorE23.Visible = false;
			// 
			// lblname24
			// 
			this.lblname24.AutoSize = true;
			this.lblname24.Location = new System.Drawing.Point(272, 271);
			this.lblname24.Name = "lblname24";
			this.lblname24.Size = new System.Drawing.Size(29, 17);
			this.lblname24.TabIndex = 70;
			this.lblname24.Text = "单词";
			this.lblname24.Visible = false;
			// 
			// uctxt24
			// 
			this.uctxt24.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt24.Location = new System.Drawing.Point(400, 271);
			this.uctxt24.Name = "uctxt24";
			this.uctxt24.Size = new System.Drawing.Size(100, 17);
			this.uctxt24.TabIndex = 71;
			this.uctxt24.Texts = "";
			this.uctxt24.Visible = false;
			// 
			// lblRorE24
			// 
			this.lblRorE24.ImageIndex = 1;
			this.lblRorE24.ImageList = this.imageList1;
			this.lblRorE24.Location = new System.Drawing.Point(504, 271);
			this.lblRorE24.Name = "lblRorE24";
			this.lblRorE24.Size = new System.Drawing.Size(16, 16);
			this.lblRorE24.TabIndex = 72;
			this.lblRorE24.Visible = false;
			// 
			// lblname25
			// 
			this.lblname25.AutoSize = true;
			this.lblname25.Location = new System.Drawing.Point(8, 295);
			this.lblname25.Name = "lblname25";
			this.lblname25.Size = new System.Drawing.Size(29, 17);
			this.lblname25.TabIndex = 73;
			this.lblname25.Text = "单词";
			this.lblname25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblname25.Visible = false;
			// 
			// uctxt25
			// 
			this.uctxt25.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt25.Location = new System.Drawing.Point(144, 295);
			this.uctxt25.Name = "uctxt25";
			this.uctxt25.Size = new System.Drawing.Size(100, 17);
			this.uctxt25.TabIndex = 74;
			this.uctxt25.Texts = "";
			this.uctxt25.Visible = false;
			// 
			// lblRorE25
			// 
			this.lblRorE25.ImageIndex = 0;
			this.lblRorE25.ImageList = this.imageList1;
			this.lblRorE25.Location = new System.Drawing.Point(248, 295);
			this.lblRorE25.Name = "lblRorE25";
			this.lblRorE25.Size = new System.Drawing.Size(16, 16);
			this.lblRorE25.TabIndex = 75;
			this.lblRorE25.Visible = false;
			// 
			// lblname26
			// 
			this.lblname26.AutoSize = true;
			this.lblname26.Location = new System.Drawing.Point(272, 295);
			this.lblname26.Name = "lblname26";
			this.lblname26.Size = new System.Drawing.Size(29, 17);
			this.lblname26.TabIndex = 76;
			this.lblname26.Text = "单词";
			this.lblname26.Visible = false;
			// 
			// uctxt26
			// 
			this.uctxt26.BackColor = System.Drawing.SystemColors.ControlText;
			this.uctxt26.ForeColor = System.Drawing.SystemColors.ControlText;
			this.uctxt26.Location = new System.Drawing.Point(400, 295);
			this.uctxt26.Name = "uctxt26";
			this.uctxt26.Size = new System.Drawing.Size(100, 17);
			this.uctxt26.TabIndex = 77;
			this.uctxt26.Texts = "";
			this.uctxt26.Visible = false;
			// 
			// lblRorE26
			// 
			this.lblRorE26.ImageIndex = 1;
			this.lblRorE26.ImageList = this.imageList1;
			this.lblRorE26.Location = new System.Drawing.Point(504, 295);
			this.lblRorE26.Name = "lblRorE26";
			this.lblRorE26.Size = new System.Drawing.Size(16, 16);
			this.lblRorE26.TabIndex = 78;
			this.lblRorE26.Visible = false;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.cmbPag);
			this.panel7.Controls.Add(this.btnUpdata);
			this.panel7.Controls.Add(this.btnright);
			this.panel7.Controls.Add(this.lblresult);
			this.panel7.Controls.Add(this.btnPingFen);
			this.panel7.Controls.Add(this.label1);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel7.Location = new System.Drawing.Point(8, 324);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(528, 40);
			this.panel7.TabIndex = 1;
			// 
			// cmbPag
			// 
			this.cmbPag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPag.Location = new System.Drawing.Point(464, 10);
			this.cmbPag.Name = "cmbPag";
			this.cmbPag.Size = new System.Drawing.Size(40, 20);
			this.cmbPag.TabIndex = 3;
			this.cmbPag.SelectedIndexChanged += new System.EventHandler(this.cmbPag_SelectedIndexChanged);
			// 
			// btnUpdata
			// 
			this.btnUpdata.Enabled = false;
			this.btnUpdata.Location = new System.Drawing.Point(384, 9);
			this.btnUpdata.Name = "btnUpdata";
			this.btnUpdata.TabIndex = 2;
			this.btnUpdata.Text = "下一页";
			this.btnUpdata.Click += new System.EventHandler(this.btnUpdata_Click);
			// 
			// btnright
			// 
			this.btnright.Enabled = false;
			this.btnright.Location = new System.Drawing.Point(304, 9);
			this.btnright.Name = "btnright";
			this.btnright.TabIndex = 1;
			this.btnright.Text = "正确答案";
			this.btnright.Click += new System.EventHandler(this.btnright_Click);
			// 
			// lblresult
			// 
			this.lblresult.Location = new System.Drawing.Point(6, 12);
			this.lblresult.Name = "lblresult";
			this.lblresult.Size = new System.Drawing.Size(197, 23);
			this.lblresult.TabIndex = 3;
			// 
			// btnPingFen
			// 
			this.btnPingFen.Enabled = false;
			this.btnPingFen.Location = new System.Drawing.Point(224, 9);
			this.btnPingFen.Name = "btnPingFen";
			this.btnPingFen.TabIndex = 0;
			this.btnPingFen.Text = "评分";
			this.btnPingFen.Click += new System.EventHandler(this.btnPingFen_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(504, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 17);
			this.label1.TabIndex = 79;
			this.label1.Text = "页";
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(8, 364);
			this.splitter1.TabIndex = 0;
			this.splitter1.TabStop = false;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.treeViewSelected);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(168, 364);
			this.panel5.TabIndex = 0;
			// 
			// treeViewSelected
			// 
			this.treeViewSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewSelected.ImageIndex = -1;
			this.treeViewSelected.Location = new System.Drawing.Point(0, 0);
			this.treeViewSelected.Name = "treeViewSelected";
			this.treeViewSelected.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																						 new System.Windows.Forms.TreeNode("请选择单词学习方式", new System.Windows.Forms.TreeNode[] {
																																												 new System.Windows.Forms.TreeNode("给定假名写出汉语意思"),
																																												 new System.Windows.Forms.TreeNode("给定假名写出日语汉字"),
																																												 new System.Windows.Forms.TreeNode("给定假名写出日本汉字及汉语意思"),
																																												 new System.Windows.Forms.TreeNode("给定日语汉字写出假名"),
																																												 new System.Windows.Forms.TreeNode("给定日语汉字写出汉语意思"),
																																												 new System.Windows.Forms.TreeNode("给定日语汉字写出假名及汉语意思"),
																																												 new System.Windows.Forms.TreeNode("给定汉字写出假名"),
																																												 new System.Windows.Forms.TreeNode("给定汉字写出日本汉字"),
																																												 new System.Windows.Forms.TreeNode("给定汉字写出假名及汉语意思")}),
																						 new System.Windows.Forms.TreeNode("请选择单词类型"),
																						 new System.Windows.Forms.TreeNode("请选择课程")});
			this.treeViewSelected.SelectedImageIndex = -1;
			this.treeViewSelected.Size = new System.Drawing.Size(168, 364);
			this.treeViewSelected.TabIndex = 1;
			this.treeViewSelected.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeViewSelected_MouseUp);
			this.treeViewSelected.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSelected_AfterSelect);
			// 
			// tabPageHelp
			// 
			this.tabPageHelp.Controls.Add(this.panel10);
			this.tabPageHelp.Controls.Add(this.panel9);
			this.tabPageHelp.Location = new System.Drawing.Point(4, 21);
			this.tabPageHelp.Name = "tabPageHelp";
			this.tabPageHelp.Size = new System.Drawing.Size(704, 364);
			this.tabPageHelp.TabIndex = 3;
			this.tabPageHelp.Text = "说明帮助";
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.awbhellp);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel10.Location = new System.Drawing.Point(320, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(384, 364);
			this.panel10.TabIndex = 1;
			// 
			// awbhellp
			// 
			this.awbhellp.ContainingControl = this;
			this.awbhellp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.awbhellp.Enabled = true;
			this.awbhellp.Location = new System.Drawing.Point(0, 0);
			this.awbhellp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("awbhellp.OcxState")));
			this.awbhellp.Size = new System.Drawing.Size(384, 364);
			this.awbhellp.TabIndex = 0;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.groupBox1);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel9.Location = new System.Drawing.Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(320, 364);
			this.panel9.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.linkLabel1);
			this.groupBox1.Controls.Add(this.lblIntroduce);
			this.groupBox1.ForeColor = System.Drawing.Color.Firebrick;
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(304, 344);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "软件介绍：";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(5, 35);
			this.linkLabel1.Location = new System.Drawing.Point(3, 323);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(298, 18);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "     http://wordstudyauthor.blog.example";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// lblIntroduce
			// 
			this.lblIntroduce.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblIntroduce.Font = new System.Drawing.Font("宋体", 10F);
			this.lblIntroduce.ForeColor = System.Drawing.Color.Firebrick;
			this.lblIntroduce.Location = new System.Drawing.Point(3, 17);
			this.lblIntroduce.Name = "lblIntroduce";
			this.lblIntroduce.Size = new System.Drawing.Size(298, 303);
			this.lblIntroduce.TabIndex = 1;
			// 
			// ctmTreeAdd
			// 
			this.ctmTreeAdd.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem1,
																					   this.menuItem2,
																					   this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "添加类型课程";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "删除类型课程";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "修   改  名   称";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// timerBegin
			// 
			this.timerBegin.Interval = 1500;
			this.timerBegin.Tick += new System.EventHandler(this.timerBegin_Tick);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.ClientSize = new System.Drawing.Size(712, 389);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(720, 424);
			this.MinimumSize = new System.Drawing.Size(720, 424);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "鑫东日语单词学习V1.2.2";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPageSelect.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgShow)).EndInit();
			this.panel4.ResumeLayout(false);
			this.tabPageInsert.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridTab)).EndInit();
			this.panel1.ResumeLayout(false);
			this.tabPageStudy.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.tabPageReview.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.tabPageHelp.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.awbhellp)).EndInit();
			this.panel9.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Starts the message loop on this thread. Main is marked STAThread because the form
			// hosts an ActiveX web browser.
			Application.Run(new Form1());
		}

		#region 方法
		/// <summary>
		/// Fills the 26 single-answer slots with questions from column j, starting at view row i.
		/// For 30 rows and i=26, slots 0–3 show rows 26–29 and slots 4–25 are hidden.
		/// </summary>
		private void setShow(int i, int j)
		{
			DataView dv=this.dts.DefaultView;
            // q walks the slots while i walks the view rows in step, so slot q shows row i+q.
            for (int q = 0; q < examControlCount / 3; q++, i++)
            {
                // Slots past the end of the view are hidden, which lets the last page hold fewer
                // than 26 words.
                if (i<dts.DefaultView.Count)
                {
                    ((Label)arrName[q]).Text = dv[i][j].ToString() + "：";
                ((UserControltxt)arrUctxt[q]).Texts = "";
                ((Label)arrName[q]).Visible = true;
                ((UserControltxt)arrUctxt[q]).Visible = true;
                ((Label)arrRorE[q]).Visible = false;
                }
                else
                {
                    ((Label)arrName[q]).Visible = false;
                    ((UserControltxt)arrUctxt[q]).Visible = false;
                    ((Label)arrRorE[q]).Visible = false;
                }
                
            }

		}
		/// <summary>
		/// Fills 13 word rows for two-answer modes. Slot q shows the question and the first input
		/// box, and slot q+1, on the same panel line, shows only a second input box. Only a true
		/// doubles draws anything.
		/// </summary>
		private void setShow(int i,int j,bool doubles)
		{
			DataView dv=this.dts.DefaultView;

            // q steps by 2, so each pass covers one word over two slots and i advances one row.
            // That makes 13 words per page.
            for (int q = 0; q < examControlCount / 3; q += 2, i++)
            {
                if (doubles)
                {
                    // Slots whose row is past the end of the view are hidden in pairs.
                    if (i < dts.DefaultView.Count && q % 2 == 0)
                    {
                        ((Label)arrName[q]).Text = dv[i][j].ToString() + "：";
                        ((UserControltxt)arrUctxt[q]).Texts = "";
                        ((Label)arrName[q]).Visible = true;
                        ((UserControltxt)arrUctxt[q]).Visible = true;
                        ((Label)arrRorE[q]).Visible = false;

                        ((UserControltxt)arrUctxt[q+1]).Texts = "";
                        ((Label)arrName[q+1]).Visible = false;
                        ((UserControltxt)arrUctxt[q+1]).Visible = true;
                        ((Label)arrRorE[q+1]).Visible = false;
                    }
                    else
                    {
                        ((Label)arrName[q]).Visible = false;
                        ((UserControltxt)arrUctxt[q]).Visible = false;
                        ((Label)arrRorE[q]).Visible = false;
                        
                        ((Label)arrName[q+1]).Visible = false;
                        ((UserControltxt)arrUctxt[q + 1]).Visible = false;
                        ((Label)arrRorE[q + 1]).Visible = false;
                    }
                }
            }
         }
		
		/// <summary>
		/// Returns the text of the node's top-level ancestor, or the node's own text for a root.
		/// Callers use it to tell which of the three root groups a node belongs to.
		/// </summary>
		private string getNodeName(TreeNode tnode)
		{
			string str=tnode.Text;
			if(tnode.Parent!=null)
				str=this.getNodeName(tnode.Parent);
			return str;
		}
		/// <summary>
		/// Builds a category value by prefixing the texts of the ancestors below the type or lesson
		/// root. A node B under A under the type root gives "AB". GetTree produces the same
		/// strings, so queries match the stored values.
		/// </summary>
		private string getNodeName(TreeNode tnode,string nodeText)
		{
			string str="";
			// Stops at a parent that is one of the two category roots, so the root text is never
			// part of the value.
			if(tnode.Parent!=null
				&&tnode.Parent.Text!="请选择单词类型"
				&&tnode.Parent.Text!="请选择课程")
			{
				str+=tnode.Parent.Text+nodeText;
				str=this.getNodeName(tnode.Parent,str);
			}
			else
				str=nodeText;
			return str;
		}
		/// <summary>
		/// Parses serialized entries into tree nodes, the reverse of SetWriterTree. At depth d an
		/// entry "A|B-C" splits on chars[2d] into the parent text and a child list, and the child
		/// list splits on chars[2d+1]. Each recursive call restores separatorIndex for its caller.
		/// </summary>
		private TreeNode[] GetNodes(string[] names)
		{
			separatorIndex++;
			TreeNode[] nodes=new TreeNode[names.Length];
			for(int i=0;i<nodes.Length;i++)
			{
				// A separator of this level marks the entry as a parent. An entry without one
				// becomes a leaf.
				if(names[i].IndexOf(this.chars[separatorIndex])>-1)
				{
					// Only str[0] (the parent text) and str[1] (its children) are used. Deeper
					// separators are different characters and stay inside str[1].
					string[] str=names[i].Split(this.chars[separatorIndex]);
					nodes[i]=new TreeNode(str[0]);
					// Moves to the sibling separator of this level before splitting the child
					// list. The recursive call then increments again to the next level's parent
					// separator.
					separatorIndex++;
					str=str[1].Split(this.chars[separatorIndex]);
					nodes[i].Nodes.AddRange(GetNodes(str));

				}
				else
				{
					nodes[i]=new TreeNode(names[i]);
				}
			}
			// Undoes the level increment and the sibling increment. For the top-level call that
			// leaves -2, so callers set separatorIndex back to -1.
			separatorIndex-=2;
			return nodes;
		}

		/// <summary>
		/// Serializes a node and its subtree into one string. Starting from -1, A with leaf
		/// children B and C becomes "A|B-C". If B had children C and D, A would give "A|B?C&lt;D",
		/// because each deeper level moves two entries along chars.
		/// </summary>
		private string SetWriterTree(TreeNode tn)
		{
			string str="";
			if(tn.Nodes.Count>0)
			{
				separatorIndex++;
				str+=tn.Text+chars[separatorIndex];
				separatorIndex++;

				for(int i=0;i<tn.Nodes.Count;i++)
				{
					str+=SetWriterTree(tn.Nodes[i]);
					// The sibling separator goes only between children, never after the last one,
					// so GetNodes sees no empty trailing element.
					if(i+1!=tn.Nodes.Count)
						str+=chars[separatorIndex];
				}
				// Restores the caller's level, so sibling subtrees are written with the same
				// separators.
				separatorIndex-=2;
				
			}
			else
			{
				str+=tn.Text;
				
			}
			return str;
		}
		/// <summary>
		/// Lists every leaf under a category root as its path value, using the same joining rule as
		/// getNodeName. The list supplies the type and lesson combo boxes and the edit dialog. A
		/// root with no children gives an empty array.
		/// </summary>
		private string[] GetTypes(TreeNode tn)
		{
			arr.Clear();
			int i;
			for(i=0;i<tn.Nodes.Count;i++)
			{
                if (tn.Nodes[i].Nodes.Count > 0)
                {
                    GetTree(tn.Nodes[i], tn.Nodes[i].Text);
                }
                else
                {
                    arr.Add(tn.Nodes[i].Text);

                }
			}
			string[] str=new string[arr.Count];
			arr.CopyTo(str);
			return str;
		}
        /// <summary>
        /// Walks down from tn and adds the joined text of each leaf to arr. For A with children B
        /// and C, the walk adds "AB" and "AC". The return value is only the prefix that was passed
        /// in.
        /// </summary>
        private string GetTree(TreeNode tn,string nodeText)
        {
            if (tn.Nodes.Count > 0)
            {
                for (int i = 0; i < tn.Nodes.Count; i++)
                {
                    string str = nodeText;
                    str += tn.Nodes[i].Text;
                    GetTree(tn.Nodes[i], str);

                }
            }
            else
                
            {
                if (tn.Text != null)
                    arr.Add(nodeText);
            }
            return nodeText;
        }
		/// <summary>
		/// Joins the node's text with all of its ancestors' texts, child first and the root last.
		/// </summary>
		private string GetAllName(TreeNode tnode)
		{
			string str="";
			if(tnode.Parent!=null)
			{
				str+=tnode.Text;
				str+=GetAllName(tnode.Parent);
				
			}
			else
				str+=tnode.Text;
			return str;
		}
		/// <summary>
		/// Rebuilds the page list for count rows at pagcount per page. 52 rows at 26 per page gives
		/// pages 1–2, and 30 rows gives 1–2 as well, because the remainder adds a page. With 0 rows
		/// there are no items and the selection is left alone.
		/// </summary>
		private void SetcmbPagItems(int count,int pagcount)
		{
			cmbPag.Items.Clear();
			if(count%pagcount==0)
			{
				for(int i=0;i<count/pagcount;i++)
					cmbPag.Items.Add(i+1);
				if(cmbPag.Items.Count>0)
				{
					// Selecting the first page lets cmbPag_SelectedIndexChanged set pageStart to 0
					// and redraw the slots.
					cmbPag.SelectedIndex=0;
					pag=0;
				}
			}
			else
			{
				for(int i=0;i<=count/pagcount;i++)
					cmbPag.Items.Add(i+1);
				if(cmbPag.Items.Count>0)
				{
					cmbPag.SelectedIndex=0;
					pag=0;
				}
			}

		}
		/// <summary>
		/// Shows word wordfor of the current view on the four study labels. Column 2 and column 1
		/// go on the top two lines when column 2 is non-empty; otherwise column 1 takes the top
		/// line. Nothing changes for an empty view.
		/// </summary>
		private void lblShow()
		{
			DataView dv=this.dts.DefaultView;
			if(dv.Count!=0)
			{
				if(!dv[wordfor][2].ToString().Equals(""))
				{
					label2.Text=dv[wordfor][2].ToString();
					label3.Text=dv[wordfor][1].ToString();
				}
				else
				{
					label2.Text=dv[wordfor][1].ToString();
					label3.Text="";
				}
				// Column 6 holds the accent number. int.Parse throws FormatException if the cell
				// is empty or not a number.
				int i=int.Parse(dv[wordfor][6].ToString());
				string accentMark="";
				// 0 maps to ◎ and 1–9 to circled digits, so 3 shows "③". Any other value shows no
				// mark.
				switch(i)
				{
					case 0:
						accentMark="◎";
						break;
					case 1:
						accentMark="①";
						break;
					case 2:
						accentMark="②";
						break;
					case 3:
						accentMark="③";
						break;
					case 4:
						accentMark="④";
						break;
					case 5:
						accentMark="⑤";
						break;
					case 6:
						accentMark="⑥";
						break;
					case 7:
						accentMark="⑦";
						break;
					case 8:
						accentMark="⑧";
						break;
					case 9:
						accentMark="⑨";
						break;
					default:
						accentMark="";
						break;
				}
				// The third line reads "[column 4]column 3" followed by the accent mark, and the
				// fourth line shows column 7.
				label4.Text="["+dv[wordfor][4].ToString()+"]"+dv[wordfor][3].ToString()+accentMark;
				label5.Text=dv[wordfor][7].ToString();
			}
		}
		/// <summary>
		/// Compares the string from fe.GetReg with the disk volume serial number. When they differ
		/// or the stored string is empty, it opens fmHDValue and returns that dialog's answer.
		/// Form1_Load and btnSave_Click use the result to cap the word count at 100.
		/// </summary>
		private bool IsReg()
		{
			string str="";
			string str1="";
			bool isreg=false;
			try
			{
				str=fe.GetReg();
				RowWord rw=new RowWord();
				str1=rw.GetDiskVolumeSerialNumber();
			}
			catch
			{
				MessageBox.Show("没有找到RegFile文件或文件读取失败");
				Application.Exit();
			}
			// An empty stored string counts as unregistered, as does any mismatch with the serial.
			if(str.Equals("")||str.Equals(string.Empty)||!str.Equals(str1))
			{
				fmHDValue fmhd=new fmHDValue();
				fmhd.ShowDialog();
				isreg=fmhd.IsReg();
				fmhd.Dispose();
			}
			else
				isreg=true;
			return isreg;

		}
		#endregion

		#region 评价练习方式

        /// <summary>
        /// 练习方式树状选择评价，分为9种方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void treeViewSelected_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{

			// Any node other than the three roots enables scoring, answers and paging. Selecting a
			// root leaves these buttons as they were.
			if(!e.Node.Text.Equals("请选择单词学习方式")
				&&!e.Node.Text.Equals("请选择单词类型")&&!e.Node.Text.Equals("请选择课程"))
			{
				this.btnPingFen.Enabled=true;
				this.btnright.Enabled=true;
				this.btnUpdata.Enabled=true;
			}

			// The nine mode nodes are read by Index. Modes 0–2 question column 1, modes 3–5 column
			// 2 and modes 6–8 column 3. Modes 2, 5 and 8 ask for both other columns and use 13
			// words per page.
			if(e.Node.Parent!=null&&e.Node.Parent.Text=="请选择单词学习方式")
			{
				int i=e.Node.Index;
				// Each new mode starts at the first page.
				pageStart=0;
				switch(i)
				{
					case 0:
						// The modes that question column 1 or 3 call db.GetReplace on dts before
						// the slots are drawn.
						db.GetReplace(this.dts);
						answerColumn=3;
						questionColumn=1;
						setShow(0,1);
						doubleShow=false;
						SetcmbPagItems(dts.DefaultView.Count,26);
						break;
					case 1:
						db.GetReplace(this.dts);
						answerColumn=2;
						questionColumn=1;
						setShow(0,1);
						doubleShow=false;
						SetcmbPagItems(dts.DefaultView.Count,26);
						break;
					case 2:
						db.GetReplace(this.dts);
						questionColumn=1;
						doubleShow=true;
						// Two-answer modes leave answerColumn unchanged. btnright_Click and
						// btnPingFen_Click derive both answers from questionColumn instead.
						setShow(0,1,doubleShow);
						SetcmbPagItems(dts.DefaultView.Count,13);
						break;
					case 3:
						// Modes that show column 2 as the question pass the condition that column
						// 2 is not empty, so no slot shows a blank question.
						db.GetSelectTable(this.dts," and 日语汉字<>''");
						answerColumn=1;
						questionColumn=2;
						setShow(0,2);
						doubleShow=false;
						SetcmbPagItems(dts.DefaultView.Count,26);
						break;
					case 4:
						db.GetSelectTable(this.dts," and 日语汉字<>''");
						answerColumn=3;
						questionColumn=2;
						setShow(0,2);
						doubleShow=false;
						SetcmbPagItems(dts.DefaultView.Count,26);
						break;
					case 5:
						db.GetSelectTable(this.dts," and 日语汉字<>''");
						questionColumn=2;
						doubleShow=true;
						setShow(0,2,doubleShow);
						SetcmbPagItems(dts.DefaultView.Count,13);
						break;
					case 6:
						db.GetReplace(this.dts);
						answerColumn=1;
						questionColumn=3;
						setShow(0,3);
						doubleShow=false;
						SetcmbPagItems(dts.DefaultView.Count,26);
						break;
					case 7:
						db.GetReplace(this.dts);
						answerColumn=2;
						questionColumn=3;
						setShow(0,3);
						doubleShow=false;
						SetcmbPagItems(dts.DefaultView.Count,26);
						break;
					case 8:
						db.GetReplace(this.dts);
						questionColumn=3;
						doubleShow=true;
						setShow(0,3,doubleShow);
						SetcmbPagItems(dts.DefaultView.Count,13);
						break;


				}
			}
			else if(e.Node.Parent!=null&&this.getNodeName(e.Node).Equals("请选择单词类型"))
			{
				// The "all words" node clears the filter. When column 2 is the question, the
				// non-empty condition is kept.
				if(e.Node.Text.Equals("所有单词"))
				{
					if(questionColumn!=2)
						dts.DefaultView.RowFilter="1=1";
					else
						dts.DefaultView.RowFilter="日语汉字 <> ''";

					if(doubleShow)
					{
						setShow(0,questionColumn,doubleShow);
						SetcmbPagItems(dts.DefaultView.Count,13);
					}
					else
					{
						setShow(0,questionColumn);
						SetcmbPagItems(dts.DefaultView.Count,26);
					}
				}
				else
				{
					try
					{
						// The condition keeps the non-empty rule for column 2 questions. The value
						// is the joined path from getNodeName, so nested categories are found by
						// their full string.
						if(questionColumn!=2)
							db.GetByAll(dts,"单词类型",this.getNodeName(e.Node,e.Node.Text));
						else
							db.GetByAll(dts,"日语汉字<>'' and 单词类型",this.getNodeName(e.Node,e.Node.Text));

					}
					catch(Exception exp)
					{
						// A failed query shows the message and leaves the slots and pages as they
						// were.
						MessageBox.Show(exp.Message);
						return;
					}
					if(doubleShow)
					{
						setShow(0,questionColumn,doubleShow);
						SetcmbPagItems(dts.DefaultView.Count,13);
					}
					else
					{
						setShow(0,questionColumn);
						SetcmbPagItems(dts.DefaultView.Count,26);
					}
				}
			}
			else if(e.Node.Parent!=null&&this.getNodeName(e.Node).Equals("请选择课程"))
			{
				//查询课程
				try
				{
					// Lesson nodes follow the same rules as type nodes, but on the 课程 column.
					if(questionColumn!=2)
						db.GetByAll(dts,"课程",this.getNodeName(e.Node,e.Node.Text));
					else
						db.GetByAll(dts,"日语汉字<>'' and 课程",this.getNodeName(e.Node,e.Node.Text));
				}
				catch(Exception exp)
				{
					MessageBox.Show(exp.Message);
					return;
				}
				if(doubleShow)
				{
					setShow(0,questionColumn,doubleShow);
					SetcmbPagItems(dts.DefaultView.Count,13);
				}
				else
				{
					setShow(0,questionColumn);
					SetcmbPagItems(dts.DefaultView.Count,26);
				}
			}

		}
		

		/// <summary>
		/// Writes the correct answers into the visible slots of the current page, starting at
		/// pageStart. In two-answer modes the boxes get the two columns other than questionColumn
		/// in ascending order. For question column 2 that is column 1, then column 3.
		/// </summary>
		private void btnright_Click(object sender, System.EventArgs e)
		{
			DataView dv=this.dts.DefaultView;
			int j;
			if(!this.doubleShow)
			{
				j=pageStart;
				// Stops at the last view row or the last slot, whichever comes first, so the boxes
				// of hidden slots are left alone.
				for(int i=0;i<arrUctxt.Count&&j<dv.Count;i++,j++)
                    ((UserControltxt)arrUctxt[i]).Texts = dv[j][answerColumn].ToString();

			}
			else
			{
				j=pageStart;
                for (int i = 0; j < dv.Count && i < arrUctxt.Count; j++, i += 2)
                {
                    // Only pairs that setShow made visible are filled.
                    if (((UserControltxt)arrUctxt[i]).Visible)
                    {
                        if (questionColumn == 1)
                        {
                            ((UserControltxt)arrUctxt[i]).Texts = dv[j][questionColumn + 1].ToString();
                            ((UserControltxt)arrUctxt[i + 1]).Texts = dv[j][questionColumn + 2].ToString();
                        }
                        else if (questionColumn == 2)
                        {
                            ((UserControltxt)arrUctxt[i]).Texts = dv[j][questionColumn - 1].ToString();
                            ((UserControltxt)arrUctxt[i + 1]).Texts = dv[j][questionColumn + 1].ToString();
                        }
                        else if (questionColumn == 3)
                        {
                            ((UserControltxt)arrUctxt[i]).Texts = dv[j][questionColumn - 2].ToString();
                            ((UserControltxt)arrUctxt[i + 1]).Texts = dv[j][questionColumn - 1].ToString();
                        }
                    }
                }
            }
			
		}

		/// <summary>
		/// Moves to the next page only when rows remain past it. With 30 rows and pageStart 0,
		/// 0+26&lt;30, so pag becomes 1 and setting cmbPag.SelectedIndex redraws from row 26.
		/// </summary>
		private void btnUpdata_Click(object sender, System.EventArgs e)
		{
			if(doubleShow)
			{
				if(pageStart+13<this.dts.DefaultView.Count)
				{
					pag+=1;
					cmbPag.SelectedIndex=pag;
				}
			}
			else
			{
				if(pageStart+26<this.dts.DefaultView.Count)
				{
					pag+=1;
					cmbPag.SelectedIndex=pag;
				}
			}
			

		}

		/// <summary>
		/// Scores the current page by exact string comparison between each box and the expected
		/// column, then sets a mark and counts right and wrong. In two-answer modes both boxes must
		/// match, and the mark goes on the second slot of the pair.
		/// </summary>
		private void btnPingFen_Click(object sender, System.EventArgs e)
		{
			int right=0;
			int error=0;
			int j=pageStart;
			int q=0;
			DataView dv=this.dts.DefaultView;
			if(!doubleShow)
			{
				// q is capped at 26 and j at the view count, so the last page scores only the rows
				// it shows.
				for(;q<26&&j<dv.Count;q++,j++)
				{
                    if (((UserControltxt)arrUctxt[q]).Texts.Equals(dv[j][answerColumn].ToString()))
                    {
                        ((Label)arrRorE[q]).Visible = true;
                        ((Label)arrRorE[q]).ImageIndex = 1;
                        right++;
                    }
                    else
                    {
                        ((Label)arrRorE[q]).Visible = true;
                        ((Label)arrRorE[q]).ImageIndex = 0;
                        error++;
                    }
                }
			}
			else
			{
				// j and q advance together, one row per pair of slots, in the same column order
				// that btnright_Click fills in.
				for(j=pageStart;j<dv.Count&&q<this.arrUctxt.Count;j++,q+=2)
				{
					if(questionColumn==1)
					{
                        if (((UserControltxt)arrUctxt[q]).Texts.Equals(dv[j][questionColumn + 1].ToString()) && ((UserControltxt)arrUctxt[q + 1]).Texts.Equals(dv[j][questionColumn + 2].ToString()))
                        {
                            ((Label)arrRorE[q + 1]).Visible = true;
                            ((Label)arrRorE[q + 1]).ImageIndex = 1;
                            right++;
                        }
                        else
                        {
                            ((Label)arrRorE[q + 1]).Visible = true;
                            ((Label)arrRorE[q + 1]).ImageIndex = 0;
                            error++;
                        }
					}
					else if(questionColumn==2)
					{
                        if (((UserControltxt)arrUctxt[q]).Texts.Equals(dv[j][questionColumn - 1].ToString()) && ((UserControltxt)arrUctxt[q + 1]).Texts.Equals(dv[j][questionColumn + 1].ToString()))
                        {
                            ((Label)arrRorE[q + 1]).Visible = true;
                            ((Label)arrRorE[q + 1]).ImageIndex = 1;
                            right++;

                        }
                        else
                        {
                            ((Label)arrRorE[q + 1]).Visible = true;
                            ((Label)arrRorE[q + 1]).ImageIndex = 0;
                            error++;

                        }
					}
					else if(questionColumn==3)
					{
                        if (((UserControltxt)arrUctxt[q]).Texts.Equals(dv[j][questionColumn - 2].ToString()) && ((UserControltxt)arrUctxt[q + 1]).Texts.Equals(dv[j][questionColumn - 1].ToString()))
                        {
                            ((Label)arrRorE[q + 1]).Visible = true;
                            ((Label)arrRorE[q + 1]).ImageIndex = 1;
                            right++;

                        }
                        else
                        {
                            ((Label)arrRorE[q + 1]).Visible = true;
                            ((Label)arrRorE[q + 1]).ImageIndex = 0;
                            error++;

                        }
					}

				}
			}
			// The total is right plus error, which is the number of rows scored on this page.
			this.lblresult.Text="一共"+(right+error)+"单词 正确"+right+"个 错误"+error+"个";
		}

		#endregion

		#region 模拟考试弹出菜单
		/// <summary>
		/// The lookup tab's cancel button exits the application.
		/// </summary>
		private void btnCanel_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Clears any DefaultView filter so the lookup grid shows every row of dts again.
		/// </summary>
		private void btnAll_Click(object sender, System.EventArgs e)
		{
			try
			{
				dts.DefaultView.RowFilter="1=1";
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);
			}
		}
		#endregion
		
		/// <summary>
		/// Selects the node under the pointer for every click, so the context menu acts on the
		/// clicked node. The menu opens on right-click only for nodes in the type or lesson group.
		/// </summary>
		private void treeViewSelected_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.treeViewSelected.GetNodeAt(e.X,e.Y)!=null)
			{
				this.treeViewSelected.SelectedNode=this.treeViewSelected.GetNodeAt(e.X,e.Y);
				if(e.Button.Equals(MouseButtons.Right))
				{
					if(this.getNodeName(treeViewSelected.SelectedNode).Equals("请选择单词类型")
						||this.getNodeName(treeViewSelected.SelectedNode).Equals("请选择课程"))
					ctmTreeAdd.Show(this.treeViewSelected,new Point(e.X,e.Y));
				}
			}

		}

		/// <summary>
		/// Adds a child under the selected node with the name returned by Form2. An empty name
		/// means nothing is added.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			Form2 fm=new Form2();
			fm.ShowDialog();
			string str=fm.GetTreeName();
			fm.Dispose();
			if(!str.Equals(""))
			{
				this.treeViewSelected.SelectedNode.Nodes.Add(str);
			}
		}

		/// <summary>
		/// Removes the selected node and its subtree. The two category roots are protected.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			if(!this.treeViewSelected.SelectedNode.Text.Equals("请选择单词类型")
				&&!this.treeViewSelected.SelectedNode.Text.Equals("请选择课程"))
			{
				this.treeViewSelected.SelectedNode.Remove();
			}
			else
				MessageBox.Show("该节点不能删除");
		}

		/// <summary>
		/// Renames the selected node through Form2, prefilled with its current text. An empty
		/// result keeps the old name, and the two roots cannot be renamed.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			if(!this.treeViewSelected.SelectedNode.Text.Equals("请选择单词类型")
				&&!this.treeViewSelected.SelectedNode.Text.Equals("请选择课程"))
			{
				Form2 fm=new Form2();
				fm.SetTreeName(this.treeViewSelected.SelectedNode.Text);
				fm.ShowDialog();
				string str=fm.GetTreeName();
				fm.Dispose();
				if(!str.Equals(""))
				{
					this.treeViewSelected.SelectedNode.Text=str;
				}
			}
			
		}

		/// <summary>
		/// Saves the type tree (Nodes[1]) and the lesson tree (Nodes[2]) through fe, and saves dts
		/// through db when the lookup grid is bound. Any exception is shown, and the form still
		/// closes.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				string[] names=new string[treeViewSelected.Nodes[1].Nodes.Count];
				for(int i=0;i<treeViewSelected.Nodes[1].Nodes.Count;i++)
					if(i+1!=treeViewSelected.Nodes[1].Nodes.Count)
						names[i]=SetWriterTree(treeViewSelected.Nodes[1].Nodes[i])+'\u001E';
					else
						names[i]=SetWriterTree(treeViewSelected.Nodes[1].Nodes[i]);

				// An empty group writes nothing, so an existing file is left as it was.
				if(names.Length!=0)
				{
					fe.WriterTree(names);
				}
				// Restores the start value before the second group is serialized.
				separatorIndex=-1;
				names=new string[treeViewSelected.Nodes[2].Nodes.Count];
				for(int i=0;i<treeViewSelected.Nodes[2].Nodes.Count;i++)
					if(i+1!=treeViewSelected.Nodes[2].Nodes.Count)
						names[i]=SetWriterTree(treeViewSelected.Nodes[2].Nodes[i])+'\u001E';
					else
						names[i]=SetWriterTree(treeViewSelected.Nodes[2].Nodes[i]);

				if(names.Length!=0)
				{
					fe.WriterTreeLesson(names);
				}
				// dts is written back only when it is bound to the lookup grid.
				if(this.dgShow.DataSource!=null)
				{
					db.Insert(path,this.dts);
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);
			}
			
			

		}

		/// <summary>
		/// Sets up all tabs at startup. It builds the empty entry table, loads dts, rebuilds both
		/// category trees, styles both grids, sorts the test slots and navigates the help browser.
		/// A failure in loading dts closes the form before anything else runs.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			path=Application.StartupPath;
			fe=new FilesEncrypt(path);

			// The entry table has seven columns, in the order that btnSave_Click reads by index:
			// kana, kanji, meaning, type, lesson, accent (int) and note.
			DataTable dt=new DataTable("JapanWord");
			dt.Columns.Add("假名",typeof(string));
			dt.Columns.Add("常用汉字",typeof(string));
			dt.Columns.Add("汉语意思",typeof(string));
			dt.Columns.Add("单词类型",typeof(string));
			dt.Columns.Add("课程",typeof(string));
			dt.Columns.Add("音形",typeof(int));
			dt.Columns.Add("备注",typeof(string));

			this.dataGridTab.DataSource=dt;
			

			//获得全部单词表
			try
			{
				// Every later step depends on dts, so a load failure ends startup here.
				dts=db.GetAll(path);
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message+"\n应用程序可能会丢失数据或无法启动！","警告");
				this.Close();
				Application.Exit();
				return;
			}

			try
			{
				// A missing or unreadable type tree file is ignored, and the group starts empty.
				names=fe.GetTreeNodes();//获得单词类型树结构文件
			}
			catch{}
			if(names!=null)
			{
				treeViewSelected.Nodes[1].Nodes.AddRange(this.GetNodes(names));//动态添加树结构，
				// GetNodes ends at -2, so the index is reset before the next parse.
				this.separatorIndex=-1;//获得数组时动态添加数组元素，最后恢复数组元素的默认值
				
			}
			names=fe.GetTreeNodesLosson();
			if(names!=null)
			{
				treeViewSelected.Nodes[2].Nodes.AddRange(this.GetNodes(names));
				this.separatorIndex=-1;
			}
			treeViewSelected.Nodes[0].ExpandAll();
			
			DataGridTableStyle dgstyle=new DataGridTableStyle();
			dgstyle.MappingName=dt.TableName;
			dgstyle.AlternatingBackColor=Color.WhiteSmoke;
			// Adding the style to a grid bound to a table of the same name creates one column
			// style per column. The width indexing below relies on that.
			this.dataGridTab.TableStyles.Add(dgstyle);
			dgstyle.PreferredRowHeight=22;

			GridColumnStylesCollection gccs=this.dataGridTab.TableStyles[0].GridColumnStyles;
			gccs[0].Width=120;
			gccs[1].Width=106;
			gccs[2].Width=100;
			gccs[3].Width=125;
			gccs[4].Width=90;
			gccs[5].Width=40;
			gccs[6].Width=83;

			// Each of the seven text columns takes Tab into the grid, where TextBox_KeyDown moves
			// to the next cell. Null cells show as empty text.
			for(int i=0;i<7;i++)
			{
				DataGridTextBoxColumn dgttb=(DataGridTextBoxColumn)this.dataGridTab.TableStyles[0].GridColumnStyles[i];
				dgttb.TextBox.AcceptsTab=true;
				dgttb.TextBox.KeyDown+=new KeyEventHandler(TextBox_KeyDown);
				dgttb.NullText="";
				
			}
			DataGridTextBoxColumn dgt=(DataGridTextBoxColumn)this.dataGridTab.TableStyles[0].GridColumnStyles[3];
			DataGridTextBoxColumn dgt1=(DataGridTextBoxColumn)this.dataGridTab.TableStyles[0].GridColumnStyles[4];
			// Focus on the type column (3) or the lesson column (4) opens the matching drop-down
			// over the cell.
			dgt.TextBox.GotFocus+=new EventHandler(TextBox_GotFocus);
			dgt1.TextBox.GotFocus+=new EventHandler(TextBox_GotFocus_1);

			// panel8 holds 26 triples added as name label, input box, mark label, so Controls
			// indices 0, 3, 6… are name labels and the others follow in the same order.
			this.examControlCount=this.panel8.Controls.Count;
            for (int i = 0; i < examControlCount; i++)
            {
                // A Label at an index divisible by 3 is a name label. The other Labels are mark
                // labels, which keeps all three lists at 26 entries each.
                if (panel8.Controls[i].GetType() == lblresult.GetType() && i % 3 == 0)
                {
                    arrName.Add(panel8.Controls[i]);
                }
                else if (panel8.Controls[i].GetType() == uctxt1.GetType())
                {
                    arrUctxt.Add(panel8.Controls[i]);
                }
                else
                {
                    arrRorE.Add(panel8.Controls[i]);
                }
            }
			
			// An unregistered copy shows only rows whose 编号 is below 100.
			if(!IsReg())
				dts=db.GetSelectTable(this.dts,"编号 < 100");

			dgShow.DataSource=dts;
			DataGridTableStyle dgds1=new DataGridTableStyle();
			dgds1.MappingName=((DataTable)this.dgShow.DataSource).TableName;
			this.dgShow.TableStyles.Add(dgds1);
			dgds1.PreferredRowHeight=22;
			dgds1.AllowSorting=true;
			dgds1.ReadOnly=true;
			dgds1.AlternatingBackColor=Color.WhiteSmoke;
			// dts has eight columns. Column 0 is given the narrow width of an id.
			GridColumnStylesCollection gccs1=this.dgShow.TableStyles[0].GridColumnStyles;
			gccs1[0].Width=37;
			gccs1[1].Width=115;
			gccs1[2].Width=100;
			gccs1[3].Width=100;
			gccs1[4].Width=120;
			gccs1[5].Width=50;
			gccs1[6].Width=36;
			gccs1[7].Width=90;

			this.lblIntroduce.Text+="    1、软件考虑到在学习日语的时候因学习的日语课程不同单词也不相同，及老师在讲课时会给出一些生词，所以软件中的日语单词由用户自定义输入（老标日、新标日、大家日本语等等只要你愿意的都可以输入），加深对录入的日语单词的印象！如果你所录入的单词足够丰富，这也将是一部你自己的日语辞典！\n    2、用户在添入数据时还可以将单词的每种变形当做一个单词添入，（如：はじまる、はじまります、はじまって等动词的12种变化形式当做12个单词添入），这样可以很快的记住单词的各种变形。\n    3、只要你能分得清还可将助词、固定句型等录入！\n    4、本软件操作简单易懂，使用前请先查看使用说用！\n    5、本品一套注册码为5Q币。联系QQ：10000000(不在线请留言注明鑫东日语)。电子邮\n箱：author@wordstudy.example！\n    6、更新及后续版本请关注：";
			object FileName=null;
			
			// Loads the help page from the startup folder. The remaining Navigate arguments are
			// passed as null.
			this.awbhellp.Navigate(this.path+@"\说明帮助.htm",ref FileName,ref FileName,ref FileName,ref FileName);

		}
		/// <summary>
		/// Wired to both drop-downs: it writes the chosen item's text straight into the grid's
		/// current cell.
		/// </summary>
		private void Tab_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
				dataGridTab[dataGridTab.CurrentCell]=((ComboBox)sender).SelectedItem.ToString();
		}

		#region 表dgShow的Cancel事件
		private void dgShow_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // Writes the chosen combo item into the current cell of the lookup grid.
            dgShow[dgShow.CurrentCell] = ((ComboBox)sender).SelectedItem.ToString();
		}
		#endregion


		#region  单词录入处理
		/// <summary>
		/// Checks every entry row before saving anything. An empty accent cell or a failed
		/// ModleWord stops the save and names the row, and no row is stored. An unregistered copy
		/// stops when the total would pass 100: 95 stored plus 6 new gives 101.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			DataTable dtable=(DataTable)this.dataGridTab.DataSource;
			if(dtable.Rows.Count==0)
				MessageBox.Show("没有要存储的单词行！");
			else
			{
				ArrayList arrl=new ArrayList();//保存表的数据行
				int isSave=0;//是否保存的代码，当等于0的时候全部保存，等于-1的时候不保存
				for(int i=0;i<dtable.Rows.Count;i++)
				{
					try
					{
						int j;
						try
						{
							// An empty accent cell is DBNull, so the cast throws and the row is
							// reported.
							j=(int)dtable.Rows[i][5];
						}
						catch
						{
							isSave=-1;
							MessageBox.Show("第"+(i+1)+"行：音型不能为空！");
							return;
						}
						ModleWord mw=new ModleWord(dtable.Rows[i][0].ToString(),
							dtable.Rows[i][1].ToString(),
							dtable.Rows[i][2].ToString(),
							dtable.Rows[i][3].ToString(),
							dtable.Rows[i][4].ToString(),
							(int)dtable.Rows[i][5],dtable.Rows[i][6].ToString());
						arrl.Add(mw);
					}
					catch(Exception exp)
					{
						isSave=-1;
						arrl.Clear();
						MessageBox.Show("第"+(i+1)+"行："+exp.Message);
						return;
						
					}
			    }
				if(!IsReg())
				{
					MessageBox.Show("未注册版只能输入100个单词行","提示");
					if(dts.Rows.Count>100||(dts.Rows.Count+arrl.Count)>100)
						return;

				}
				if(isSave!=-1)
				{
					try
					{
						// db.Insert receives the checked words together with dts. The entry table
						// is cleared only after a successful save, so a failed save keeps the
						// typed rows.
						db.Insert(path,arrl,dts);
						MessageBox.Show("单词行保存成功！");
						dtable.Clear();
					}
					catch(Exception exp)
					{
						MessageBox.Show(exp.Message);
					}
				}
			}
									
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The entry tab's cancel button exits the application.
			Application.Exit();
		}
		#endregion
		#region 按方式查询
		/// <summary>
		/// Each lookup button ignores input that is empty after trimming. It queries dts on its
		/// column and binds the result to the lookup grid; an empty dts is not queried.
		/// </summary>
		private void btnChinese_Click(object sender, System.EventArgs e)
		{
			if(!this.txtChinese.Text.Trim().Equals(""))
			{
				try
				{
					if(this.dts.Rows.Count!=0)
						this.dgShow.DataSource=db.GetByAll(dts,"汉语意思",this.txtChinese.Text.Trim());
				}
				catch(Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}

		private void btnJiaMing_Click(object sender, System.EventArgs e)
		{
			if(!this.txtJiaMing.Text.Trim().Equals(""))
			{
				try
				{
					if(this.dts.Rows.Count!=0)
						this.dgShow.DataSource=db.GetByAll(dts,"假名",this.txtJiaMing.Text.Trim());
				}
				catch(Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}

		private void btnJapanZi_Click(object sender, System.EventArgs e)
		{
			if(!this.txtJapanZi.Text.Trim().Equals(""))
			{
				try
				{
					if(this.dts.Rows.Count!=0)
						this.dgShow.DataSource=db.GetByAll(dts,"日语汉字",this.txtJapanZi.Text.Trim());
				}
				catch(Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}

		private void btnType_Click(object sender, System.EventArgs e)
		{
			if(!this.txtType.Text.Trim().Equals(""))
			{
				try
				{
					if(this.dts.Rows.Count!=0)
						this.dgShow.DataSource=db.GetByAll(dts,"单词类型",this.txtType.Text.Trim());
				}
				catch(Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}

		/// <summary>
		/// Unlike the other lookups, the lesson query runs even when dts has no rows.
		/// </summary>
		private void btnlesson_Click(object sender, System.EventArgs e)
		{
			if(!this.txtlesson.Text.Trim().Equals(""))
			{
				try
				{
					this.dgShow.DataSource=db.GetByAll(dts,"课程",this.txtlesson.Text.Trim());
				}
				catch(Exception exp)
				{
					MessageBox.Show(exp.Message);
				}
			}
		}
		#endregion
		

		/// <summary>
		/// Converts the page index to a start row and redraws the slots. Page 2 (index 2) starts at
		/// row 52 with 26 per page, or at row 26 with 13.
		/// </summary>
		private void cmbPag_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(doubleShow)
			{
				pageStart=13*cmbPag.SelectedIndex;
				setShow(pageStart,questionColumn,doubleShow);
				pag=cmbPag.SelectedIndex;
			}
			else
			{
				pageStart=26*cmbPag.SelectedIndex;
				setShow(pageStart,questionColumn);
				pag=cmbPag.SelectedIndex;
			}
		}

		#region 查询表双击事件
		/// <summary>
		/// Opens the edit dialog for the current row of the bound view, with the type and lesson
		/// lists from the tree. If column 0 does not parse as int or column 6 is not an int, the
		/// error is shown and the dialog does not open.
		/// </summary>
		private void dgShow_DoubleClick(object sender, System.EventArgs e)
		{
			int row=dgShow.CurrentRowIndex;
			DataTable dtable=(DataTable)dgShow.DataSource;
			DataView dv=dtable.DefaultView;
			ModleWord mw;
			try
			{
				mw=new ModleWord(int.Parse(dv[row][0].ToString()),
					dv[row][1].ToString(),
					dv[row][2].ToString(),
					dv[row][3].ToString(),
					dv[row][4].ToString(),
					dv[row][5].ToString(),
					(int)dv[row][6],dv[row][7].ToString());
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);
				return;
			}
			fmupdataWord fm=new fmupdataWord(dtable);
			fm.GetRang(GetTypes(treeViewSelected.Nodes[1]),GetTypes(treeViewSelected.Nodes[2]),mw);
			fm.ShowDialog();
			fm.Dispose();
		}
		#endregion
		#region 录入表filter点击事件
		/// <summary>
		/// Places the type drop-down over the grid cell's textbox, remembers the row and opens the
		/// list. If no types exist (no selected item), the cell stays a plain textbox.
		/// </summary>
		private void TextBox_GotFocus(object sender, System.EventArgs e)
		{
			if(cbb.SelectedItem==null) return;
			rowType=dataGridTab.CurrentRowIndex;
			cbbText=cbb.SelectedItem.ToString();
			this.cbb.Location=((TextBox)sender).Location;
			this.cbb.Size=((TextBox)sender).Size;

			this.cbb.Visible=true;
			cbb.Focus();
			this.cbb.DroppedDown=true;
		}
		/// <summary>
		/// Does the same for the lesson column, using Tablesson and rowlesson.
		/// </summary>
		private void TextBox_GotFocus_1(object sender, System.EventArgs e)
		{
			if(Tablesson.SelectedItem==null) return;
			rowlesson=dataGridTab.CurrentRowIndex;
			TablessonText=Tablesson.SelectedItem.ToString();
			this.Tablesson.Location=((TextBox)sender).Location;
			this.Tablesson.Size=((TextBox)sender).Size;

			this.Tablesson.Visible=true;
			Tablesson.Focus();
			Tablesson.DroppedDown=true;
		}
		#endregion

		#region 单词类型combobox处理
		/// <summary>
		/// While the drop-down is shown, each change is remembered and the list kept open, so
		/// arrow-key browsing does not close it.
		/// </summary>
		private void cbb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.cbb.Visible)
			{
				cbbText=cbb.SelectedItem.ToString();
				cbb.DroppedDown=true;
			}
		}
		/// <summary>
		/// Keys pick the cell that gets focus after the type drop-down closes: Left goes to column
		/// 2, Right to column 4, and PageUp or PageDown go up or down one row in column 3. Up and
		/// Down pass through to move within the list, and any other key closes it.
		/// </summary>
		private void cbb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(cbb.Visible)
			{
				if(e.KeyCode.Equals(Keys.Left))
				{
					cbbCol=2;
					cbbText=cbb.SelectedItem.ToString();
						
					e.Handled=true;
					cbb.Visible=false;
					
				}
				else if(e.KeyCode.Equals(Keys.Right))
				{
					cbbCol=4;
					cbbText=cbb.SelectedItem.ToString();
					e.Handled=true;
					cbb.Visible=false;
				}
				else if(e.KeyCode.Equals(Keys.PageUp))
				{
					cbbCol=3;
					cbbText=cbb.SelectedItem.ToString();
					e.Handled=true;
					cbb.Visible=false;
					// rowType-1 is -1 on the first row. The DataGrid decides how to treat that
					// cell.
					this.dataGridTab.CurrentCell=new DataGridCell(rowType-1,3);
				}
				else if(e.KeyCode.Equals(Keys.PageDown))
				{
					cbbCol=3;
					cbbText=cbb.SelectedItem.ToString();
					e.Handled=true;
					cbb.Visible=false;
					this.dataGridTab.CurrentCell=new DataGridCell(rowType+1,3);
				}
				else if(e.KeyCode.Equals(Keys.Down))
				{
					e.Handled=false;
				}
				else if(e.KeyCode.Equals(Keys.Up))
				{
					e.Handled=false;
				}
				else
				{
					cbbText=cbb.SelectedItem.ToString();
					e.Handled=true;
					cbb.Visible=false;
				}
			}
		}

		/// <summary>
		/// A committed choice is remembered and the drop-down hidden. Tab_SelectionChangeCommitted,
		/// also wired to this event, writes the value into the cell.
		/// </summary>
		private void cbb_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if(this.cbb.Visible)
			{
				cbbText=cbb.SelectedItem.ToString();
				cbb.Visible=false;
			}
		}
		#endregion
		#region 课程combobox的事件
		/// <summary>
		/// Keeps the lesson list open and remembers each change while it is shown.
		/// </summary>
		private void Tablesson_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(Tablesson.Visible)
			{
				TablessonText=Tablesson.SelectedItem.ToString();
				Tablesson.DroppedDown=true;
			}
		}

		private void Tablesson_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if(Tablesson.Visible)
			{
				Tablesson.Visible=false;
				TablessonText=Tablesson.SelectedItem.ToString();
			}
			
		}
		/// <summary>
		/// Lesson drop-down keys: Left goes to column 3 and Right to column 5. Enter and PageDown
		/// move down one row in column 4, and PageUp moves up one. Up and Down stay with the list,
		/// and any other key closes it.
		/// </summary>
		private void Tablesson_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(Tablesson.Visible)
			{
				if(e.KeyCode.Equals(Keys.Left))
				{
					TablessonCol=3;
					TablessonText=Tablesson.SelectedItem.ToString();

					e.Handled=true;
					Tablesson.Visible=false;
				}
				else if(e.KeyCode.Equals(Keys.Right))
				{
					TablessonCol=5;
					TablessonText=Tablesson.SelectedItem.ToString();
					e.Handled=true;
					Tablesson.Visible=false;
				}
				else if(e.KeyCode.Equals(Keys.Enter))
				{
					TablessonCol=4;
					TablessonText=Tablesson.SelectedItem.ToString();
					e.Handled=true;
					this.dataGridTab.CurrentCell=new DataGridCell(rowlesson+1,4);
					Tablesson.Visible=false;
				}
				else if(e.KeyCode.Equals(Keys.PageUp))
				{
					TablessonCol=4;
					TablessonText=Tablesson.SelectedItem.ToString();
					e.Handled=true;
					Tablesson.Visible=false;
					this.dataGridTab.CurrentCell=new DataGridCell(rowlesson-1,4);
				}
				else if(e.KeyCode.Equals(Keys.PageDown))
				{
					TablessonCol=4;
					TablessonText=Tablesson.SelectedItem.ToString();
					e.Handled=true;
					Tablesson.Visible=false;
					this.dataGridTab.CurrentCell=new DataGridCell(rowlesson+1,4);
				}
				else if(e.KeyCode.Equals(Keys.Down))
				{
					e.Handled=false;
				}
				else if(e.KeyCode.Equals(Keys.Up))
				{
					e.Handled=false;
				}
				else
				{
					e.Handled=true;
					TablessonText=Tablesson.SelectedItem.ToString();
					Tablesson.Visible=false;
				}
			}
		}
		/// <summary>
		/// If focus leaves while the lesson list is still shown, the remembered lesson goes into
		/// column 4 of its row and focus moves to the column chosen by the last key. The column
		/// then resets to 5.
		/// </summary>
		private void Tablesson_LostFocus(object sender, System.EventArgs e)
		{
			if(Tablesson.Visible)
			{
				TablessonText=Tablesson.SelectedItem.ToString();
				Tablesson.Visible=false;
				dataGridTab[this.rowlesson,4]=TablessonText;

				this.dataGridTab.CurrentCell=new DataGridCell(rowlesson,this.TablessonCol);
				TablessonCol=5;
			}
		}
		/// <summary>
		/// If focus leaves while the type list is still shown, the remembered type goes into column
		/// 3 of its row, focus moves to cbbCol, and cbbCol resets to 4.
		/// </summary>
		private void cbb_LostFocus(object sender, System.EventArgs e)
		{
			if(this.cbb.Visible)
			{
				cbbText=cbb.SelectedItem.ToString();
				cbb.Visible=false;
				dataGridTab[this.rowType,3]=cbbText;

				this.dataGridTab.CurrentCell=new DataGridCell(rowType,this.cbbCol);
				cbbCol=4;
			}

		}
		#endregion

		/// <summary>
		/// Clears the shared filter on every tab change. It then prepares the tab just selected (1
		/// entry, 2 study, 3 test), and on the other tabs it stops a running slideshow.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			dts.DefaultView.RowFilter="1=1";
			if(this.tabControl1.SelectedIndex==1)
			{
				// The entry combo boxes are refilled from the current trees, so nodes added or
				// renamed since the last visit appear.
				this.cbb.Items.Clear();
				cbb.Items.AddRange(GetTypes(treeViewSelected.Nodes[1]));
				if(cbb.Items.Count>0)
					cbb.SelectedIndex=0;

				this.Tablesson.Items.Clear();
				Tablesson.Items.AddRange(GetTypes(treeViewSelected.Nodes[2]));
				if(Tablesson.Items.Count>0)
					Tablesson.SelectedIndex=0;

				// Leaving the study tab stops the slideshow and resets its buttons and position,
				// as btnOver_Click does.
				if(timerBegin.Enabled)
				{
					view=true;
					timerBegin.Enabled=false;
					btnPause.Enabled=false;
					btnOver.Enabled=false;
					btnBegin.Enabled=true;
					btnUp.Enabled=true;
					btnDown.Enabled=true;
					wordfor=0;
				}
			}
			else if(this.tabControl1.SelectedIndex==2)
			{
				trvStudy.Nodes[0].Nodes.Clear();
				trvStudy.Nodes[1].Nodes.Clear();
				// Copies both category trees into the study tree by serializing each top-level
				// node with SetWriterTree and parsing the strings back with GetNodes.
				string[] names=new string[treeViewSelected.Nodes[1].Nodes.Count];
				separatorIndex=-1;
				for(int i=0;i<treeViewSelected.Nodes[1].Nodes.Count;i++)
					if(i+1!=treeViewSelected.Nodes[1].Nodes.Count)
						names[i]=SetWriterTree(treeViewSelected.Nodes[1].Nodes[i]);
					else
						names[i]=SetWriterTree(treeViewSelected.Nodes[1].Nodes[i]);

				trvStudy.Nodes[0].Nodes.AddRange(GetNodes(names));
				separatorIndex=-1;
				names=new string[treeViewSelected.Nodes[2].Nodes.Count];
				for(int i=0;i<treeViewSelected.Nodes[2].Nodes.Count;i++)
					if(i+1!=treeViewSelected.Nodes[2].Nodes.Count)
						names[i]=SetWriterTree(treeViewSelected.Nodes[2].Nodes[i]);
					else
						names[i]=SetWriterTree(treeViewSelected.Nodes[2].Nodes[i]);

				trvStudy.Nodes[1].Nodes.AddRange(GetNodes(names));
				// Shows the first word of the now unfiltered view.
				lblShow();
				separatorIndex=-1;
			}
			else if(this.tabControl1.SelectedIndex==3)
			{
				// For column 2 questions, the test tab reapplies the non-empty condition, because
				// the filter was cleared above.
				if(questionColumn==2)
					db.GetSelectTable(this.dts," and 日语汉字<>''");
				if(doubleShow)
					setShow(0,questionColumn,doubleShow);
				else
					setShow(0,questionColumn);
				// The page list is rebuilt for the current mode's page size, so the test starts on
				// page 1.
				SetcmbPagItems(dts.DefaultView.Count,doubleShow?13:26);
				if(timerBegin.Enabled)
				{
					view=true;
					timerBegin.Enabled=false;
					btnPause.Enabled=false;
					btnOver.Enabled=false;
					btnBegin.Enabled=true;
					btnUp.Enabled=true;
					btnDown.Enabled=true;
					wordfor=0;
				}

			}
			else
			{
				if(timerBegin.Enabled)
				{
					view=true;
					timerBegin.Enabled=false;
					btnPause.Enabled=false;
					btnOver.Enabled=false;
					btnBegin.Enabled=true;
					btnUp.Enabled=true;
					btnDown.Enabled=true;
					wordfor=0;
				}
			}
			
			
		}

		
		#region 动态显示
		/// <summary>
		/// While no slideshow runs, a type or lesson node filters dts and shows its first word. An
		/// empty result shows a notice naming the node.
		/// </summary>
		private void trvStudy_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(view)
			{
				wordfor=0;
				if(e.Node.Parent!=null&&this.getNodeName(e.Node).Equals("请选择单词类型"))
				{

					// The "all words" node removes the filter instead of querying.
					if(e.Node.Text.Equals("所有单词"))
						dts.DefaultView.RowFilter="1=1";
					else
					{
						try
						{
							db.GetByAll(this.dts,"单词类型",this.getNodeName(e.Node,e.Node.Text));
						}
						catch(Exception exp)
						{
							MessageBox.Show(exp.Message);
							return;
						}
					}
				}
				else if(e.Node.Parent!=null&&this.getNodeName(e.Node).Equals("请选择课程"))
				{
					try
					{
						db.GetByAll(this.dts,"课程",this.getNodeName(e.Node,e.Node.Text));
					}
					catch(Exception exp)
					{
						MessageBox.Show(exp.Message);
						return;
					}
				}
				if(dts.DefaultView.Count!=0)
					lblShow();
				else
				{
					label2.Text="";
					label3.Text="该<"+e.Node.Text+">中没有单词";
					label4.Text="";
					label5.Text="";
				}
			}
		}

		/// <summary>
		/// Starts the slideshow from the first word. The interval is the txtTime value in seconds,
		/// 1–99 because the box accepts two digits only, or 3 when it is empty or 0. "5" gives 5000
		/// ms.
		/// </summary>
		private void btnBegin_Click(object sender, System.EventArgs e)
		{
			view=false;
			
			btnPause.Enabled=true;
			btnPause.Text="暂停";
			btnOver.Enabled=true;
			btnBegin.Enabled=false;
			btnUp.Enabled=false;
			btnDown.Enabled=false;
			this.wordfor=0;
			timerBegin.Enabled=true;
			lblShow();
			int i=3;
			if(this.txtTime.Text==""||this.txtTime.Text=="0")
				i=3;
			else
				i=int.Parse(this.txtTime.Text);
			timerBegin.Interval=1000*i;
			

		}

		/// <summary>
		/// Toggles between paused and running, and uses the button's own text as the state.
		/// </summary>
		private void btnPause_Click(object sender, System.EventArgs e)
		{
			btnPause.Enabled=true;
			btnOver.Enabled=true;
			btnBegin.Enabled=false;
			btnUp.Enabled=false;
			btnDown.Enabled=false;
			if(btnPause.Text.Equals("暂停"))
			{
				timerBegin.Stop();
				btnPause.Text="继续";
			}
			else
			{
				timerBegin.Start();
				btnPause.Text="暂停";
			}
			
		}

		/// <summary>
		/// Stops the slideshow and returns to manual browsing from the first word.
		/// </summary>
		private void btnOver_Click(object sender, System.EventArgs e)
		{
			view=true;
			btnPause.Enabled=false;
			btnOver.Enabled=false;
			btnBegin.Enabled=true;
			timerBegin.Enabled=false;
			btnUp.Enabled=true;
			btnDown.Enabled=true;
			this.wordfor=0;
		}

		/// <summary>
		/// Advances one word per tick. When the last word is showing, for example wordfor 9 of 10
		/// rows, or the view is empty, it stops the timer and finishes through btnOver.
		/// </summary>
		private void timerBegin_Tick(object sender, System.EventArgs e)
		{
			if((wordfor+1)==dts.DefaultView.Count||dts.DefaultView.Count==0)
			{
				timerBegin.Enabled=false;
				this.btnOver.PerformClick();
				return;
			}
			wordfor+=1;
			lblShow();
		}

		/// <summary>
		/// Steps back one word. At the first word it stays at 0 without redrawing.
		/// </summary>
		private void btnUp_Click(object sender, System.EventArgs e)
		{
			wordfor-=1;
			if(wordfor<0)
				wordfor=0;
			else
				lblShow();
		}

		/// <summary>
		/// Steps forward one word. At the last word it stays there.
		/// </summary>
		private void btnDown_Click(object sender, System.EventArgs e)
		{
			if(wordfor+1==dts.DefaultView.Count)
				wordfor=dts.DefaultView.Count-1;
			else
			{
				wordfor+=1;
				lblShow();
			}
		}

		/// <summary>
		/// Accepts only the digits 0–9 and Backspace, so the interval box cannot hold text that
		/// int.Parse rejects.
		/// </summary>
		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled=e.KeyChar<'0'||e.KeyChar>'9';
			if(e.KeyChar==(char)Keys.Back)
				e.Handled=false;
		}
		#endregion

		/// <summary>
		/// Tab moves to the next column of the entry grid. After column 6 it wraps to column 0 of
		/// the next row, so from (2,6) it goes to (3,0).
		/// </summary>
		private void TextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode.Equals(Keys.Tab))
			{
				int j=dataGridTab.CurrentCell.ColumnNumber;
				if(j+1!=7)
					dataGridTab.CurrentCell=new DataGridCell(dataGridTab.CurrentRowIndex,j+1);
				else
					dataGridTab.CurrentCell=new DataGridCell(dataGridTab.CurrentRowIndex+1,0);
			}
		}

        /// <summary>
        /// Marks the link visited and opens the address with the system's default handler. A
        /// failure shows a message.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.linkLabel1.LinkVisited = true;
                System.Diagnostics.Process.Start("http://wordstudyauthor.blog.example");
            }
            catch
            {
                MessageBox.Show("连接错误","提示");
            }
        }
	}
}
