/*
 * Lets the user view, preview and save the memo editor's options. On load it reads a Hashtable
 * from a binary file next to the executable, or keeps the designer and field defaults when that
 * file is absent, and copies the values into the DEF_ fields and the controls. After that,
 * AllColorApply, DoHighLight and DoHtmlStrong restyle the sample rich text boxes in tabControl2.
 * Each colour or font button updates a DEF_ field and then reruns the same three steps. The
 * gesture tab keeps GestureList aligned by index with the nodes of treeView1. btOK_Click rebuilds
 * the table under the same keys that load reads, but only when the shortcut key text has been
 * committed.
 */
namespace MemoEditor {
	using System;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.IO;
	using System.Windows.Forms;
	using System.Collections;
	using System.Drawing;
	using System.Text.RegularExpressions;


	/// <summary>
	/// MemoEditorオプション画面
	/// </summary>
	public class OptionForm : System.Windows.Forms.Form
	{
		#region -------------- フィールド群

		// メモ書き用のデフォルト
		// デフォルト値
		private Font DEF_INPFONT;
		/// <summary>
		/// Colour choices start from these initializers, are overwritten from the saved table on
		/// load, changed by the colour buttons, and saved under keys named after each field;
		/// DEF_INPFONT has no initializer and stays null until OptionForm_Load assigns it.
		/// </summary>
		private Color DEF_IMPFORC = Color.Black;
		private Color DEF_INPBCCR = System.Drawing.SystemColors.Window;
		private Color DEF_HLFNTCR = Color.Blue;
		private Color DEF_HLBGCR = Color.Orange;
		private Color DEF_HTMLSTCR = Color.Blue;
		// ファイル名
		private string FN_MEDAT = Application.StartupPath + "\\mmed.dat";
		/// <summary>
		/// Both paths sit in the start directory; whether FN_MEDAT exists decides first run in
		/// OptionForm_Load, and FN_INSTXT holds the tbInsertText contents, read on load when
		/// present and rewritten on OK.
		/// </summary>
		private string FN_INSTXT = Application.StartupPath + "\\insert.txt";


		// メインフォームのオブジェクト
		private MainForm MF;

		// マウスジェスチャ
		private MouseGesture mg = new MouseGesture();
		/// <summary>
		/// Holds one gesture string per command, indexed like treeView1's nodes, so GestureList[i]
		/// belongs to treeView1.Nodes[i]; mg above records the live preview gesture.
		/// </summary>
		private ArrayList GestureList = new ArrayList();
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbTabAppearance;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.RichTextBox richTextBox2;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chkTabMultiLine;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btInputFont;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.RichTextBox richTextBox3;
		private System.Windows.Forms.Button btTagHighLightColor;
		private System.Windows.Forms.Button btHighLightBackColor;
		private System.Windows.Forms.Button btHighLightFontColor;
		private System.Windows.Forms.Button btInputBackColor;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.RichTextBox richTextBox4;
		private System.Windows.Forms.CheckBox chkTabHotTrack;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox chkIsUseWarning;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkIsShowTskbar;
		private System.Windows.Forms.CheckBox chkIsErrLogDelete;
		private System.Windows.Forms.NumericUpDown numAutoSavePoll;
		private System.Windows.Forms.TextBox tbHVconvDelimit;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkCheckNewVersion;
		private System.Windows.Forms.CheckBox chkBootMinimum;
		private System.Windows.Forms.TextBox tbInsertText;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox chkUsrCloseHide;
		private System.Windows.Forms.CheckBox chkResetHighlight;
		private System.Windows.Forms.CheckBox chkTopMost;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Button btGestureClear;
		private System.Windows.Forms.Button btGestureUpdate;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label lbGesturePreview;
		private System.Windows.Forms.TextBox tbGesture;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.GroupBox grpSetting;
		private System.Windows.Forms.Label lblStrict;
		private System.Windows.Forms.NumericUpDown numStrict;
		private System.Windows.Forms.NumericUpDown numInterval;
		private System.Windows.Forms.Label lblInterval;
		private System.Windows.Forms.ComboBox cbTabAlignmentChange;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btKeyClear;
		private System.Windows.Forms.Button btKeyCommit;
		private System.Windows.Forms.TextBox tbGlobalKey;
		private System.Windows.Forms.Button btForwardGesture;
		private System.Windows.Forms.TextBox tbHitGesture;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkUseClipBoard;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem opcm_TagNameChange;



		#endregion


		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="mf">親フォームオブジェクト</param>
		public OptionForm(MainForm mf) {
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();

			// 親フォームオブジェクト格納
			this.MF = mf;
		}


		/// <summary>
		/// リソースを破棄します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// components owns the ToolTip, ImageList and ContextMenuStrip created with it in
				// InitializeComponent, so disposing it releases them too.
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("重要!");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("仕事");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("後回し");
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("プライベート");
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("ToDo!");
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
				"フリーズ",
				""}, -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("次のタブを表示");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("前のタブを表示");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("新しいメモを作成");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("ファイルからメモを開く");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("タブタイトル変更");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("めもえでぃを隠す");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("アクティブなメモを保存");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("アクティブなメモを削除");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("一括grep");
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("入力ヘルパー");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("オプション");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("検索");
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("置換");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("grep");
			System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("HTMLタグの識別");
			System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("ハイライト表示");
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.opcm_TagNameChange = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.chkTopMost = new System.Windows.Forms.CheckBox();
			this.chkResetHighlight = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btTagHighLightColor = new System.Windows.Forms.Button();
			this.btHighLightBackColor = new System.Windows.Forms.Button();
			this.btHighLightFontColor = new System.Windows.Forms.Button();
			this.btInputBackColor = new System.Windows.Forms.Button();
			this.btInputFont = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbTabAlignmentChange = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.chkTabHotTrack = new System.Windows.Forms.CheckBox();
			this.chkTabMultiLine = new System.Windows.Forms.CheckBox();
			this.cbTabAppearance = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.richTextBox2 = new System.Windows.Forms.RichTextBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.richTextBox3 = new System.Windows.Forms.RichTextBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.richTextBox4 = new System.Windows.Forms.RichTextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.btKeyClear = new System.Windows.Forms.Button();
			this.tbGlobalKey = new System.Windows.Forms.TextBox();
			this.btKeyCommit = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.tbInsertText = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tbHVconvDelimit = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numAutoSavePoll = new System.Windows.Forms.NumericUpDown();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.chkUseClipBoard = new System.Windows.Forms.CheckBox();
			this.chkUsrCloseHide = new System.Windows.Forms.CheckBox();
			this.chkBootMinimum = new System.Windows.Forms.CheckBox();
			this.chkCheckNewVersion = new System.Windows.Forms.CheckBox();
			this.chkIsErrLogDelete = new System.Windows.Forms.CheckBox();
			this.chkIsShowTskbar = new System.Windows.Forms.CheckBox();
			this.chkIsUseWarning = new System.Windows.Forms.CheckBox();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.btGestureClear = new System.Windows.Forms.Button();
			this.btGestureUpdate = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tbHitGesture = new System.Windows.Forms.TextBox();
			this.btForwardGesture = new System.Windows.Forms.Button();
			this.lbGesturePreview = new System.Windows.Forms.Label();
			this.tbGesture = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.grpSetting = new System.Windows.Forms.GroupBox();
			this.lblStrict = new System.Windows.Forms.Label();
			this.numStrict = new System.Windows.Forms.NumericUpDown();
			this.numInterval = new System.Windows.Forms.NumericUpDown();
			this.lblInterval = new System.Windows.Forms.Label();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAutoSavePoll)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.grpSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numStrict)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl1.HotTrack = true;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(542, 312);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox11);
			this.tabPage1.Controls.Add(this.chkTopMost);
			this.tabPage1.Controls.Add(this.chkResetHighlight);
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(534, 284);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "表示系";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.listView1);
			this.groupBox11.Location = new System.Drawing.Point(8, 167);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(259, 111);
			this.groupBox11.TabIndex = 8;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "タグ";
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1});
			this.listView1.ContextMenuStrip = this.contextMenuStrip1;
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.GridLines = true;
			listViewItem1.StateImageIndex = 0;
			listViewItem2.Checked = true;
			listViewItem2.StateImageIndex = 1;
			listViewItem3.Checked = true;
			listViewItem3.StateImageIndex = 2;
			listViewItem4.Checked = true;
			listViewItem4.StateImageIndex = 3;
			listViewItem5.Checked = true;
			listViewItem5.StateImageIndex = 4;
			listViewItem6.Checked = true;
			listViewItem6.StateImageIndex = 5;
			this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
				listViewItem1,
				listViewItem2,
				listViewItem3,
				listViewItem4,
				listViewItem5,
				listViewItem6});
			this.listView1.LabelEdit = true;
			this.listView1.Location = new System.Drawing.Point(3, 15);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(253, 93);
			this.listView1.StateImageList = this.imageList1;
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
			this.listView1.MouseEnter += new System.EventHandler(this.listView1_MouseEnter);
			this.listView1.MouseLeave += new System.EventHandler(this.listView1_MouseLeave);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "タグアイコン：説明";
			this.columnHeader1.Width = 220;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.opcm_TagNameChange});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(175, 26);
			// 
			// opcm_TagNameChange
			// 
			this.opcm_TagNameChange.Name = "opcm_TagNameChange";
			this.opcm_TagNameChange.Size = new System.Drawing.Size(174, 22);
			this.opcm_TagNameChange.Text = "タグの説明を変更 (&C)";
			this.opcm_TagNameChange.Click += new System.EventHandler(this.listView1_DoubleClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "square_r.ico");
			this.imageList1.Images.SetKeyName(1, "square_y.ico");
			this.imageList1.Images.SetKeyName(2, "square_p.ico");
			this.imageList1.Images.SetKeyName(3, "square_g.ico");
			this.imageList1.Images.SetKeyName(4, "square_b.ico");
			this.imageList1.Images.SetKeyName(5, "square_w.ico");
			// 
			// chkTopMost
			// 
			this.chkTopMost.AutoSize = true;
			this.chkTopMost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkTopMost.Location = new System.Drawing.Point(279, 242);
			this.chkTopMost.Name = "chkTopMost";
			this.chkTopMost.Size = new System.Drawing.Size(154, 16);
			this.chkTopMost.TabIndex = 7;
			this.chkTopMost.Text = "めもえでぃを常に手前に表示";
			this.toolTip1.SetToolTip(this.chkTopMost, "めもえでぃを常に手前に表示します");
			this.chkTopMost.UseVisualStyleBackColor = true;
			// 
			// chkResetHighlight
			// 
			this.chkResetHighlight.AutoSize = true;
			this.chkResetHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkResetHighlight.Location = new System.Drawing.Point(279, 220);
			this.chkResetHighlight.Name = "chkResetHighlight";
			this.chkResetHighlight.Size = new System.Drawing.Size(169, 16);
			this.chkResetHighlight.TabIndex = 6;
			this.chkResetHighlight.Text = "ハイライト状態はすぐに解除する";
			this.toolTip1.SetToolTip(this.chkResetHighlight, "ハイライト実施後、状態を解除する");
			this.chkResetHighlight.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btTagHighLightColor);
			this.groupBox3.Controls.Add(this.btHighLightBackColor);
			this.groupBox3.Controls.Add(this.btHighLightFontColor);
			this.groupBox3.Controls.Add(this.btInputBackColor);
			this.groupBox3.Controls.Add(this.btInputFont);
			this.groupBox3.Location = new System.Drawing.Point(273, 106);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(253, 108);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "エディット部分";
			// 
			// btTagHighLightColor
			// 
			this.btTagHighLightColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btTagHighLightColor.Location = new System.Drawing.Point(8, 76);
			this.btTagHighLightColor.Name = "btTagHighLightColor";
			this.btTagHighLightColor.Size = new System.Drawing.Size(96, 23);
			this.btTagHighLightColor.TabIndex = 4;
			this.btTagHighLightColor.Text = "タグ強調色";
			this.toolTip1.SetToolTip(this.btTagHighLightColor, "タグの強調表示させる色");
			this.btTagHighLightColor.UseVisualStyleBackColor = true;
			this.btTagHighLightColor.Click += new System.EventHandler(this.btTagHighLightColor_Click);
			this.btTagHighLightColor.MouseEnter += new System.EventHandler(this.btTagHighLightColor_MouseEnter);
			// 
			// btHighLightBackColor
			// 
			this.btHighLightBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btHighLightBackColor.Location = new System.Drawing.Point(119, 47);
			this.btHighLightBackColor.Name = "btHighLightBackColor";
			this.btHighLightBackColor.Size = new System.Drawing.Size(98, 23);
			this.btHighLightBackColor.TabIndex = 3;
			this.btHighLightBackColor.Text = "ハイライト背景色";
			this.toolTip1.SetToolTip(this.btHighLightBackColor, "ハイライト使用時の背景色");
			this.btHighLightBackColor.UseVisualStyleBackColor = true;
			this.btHighLightBackColor.Click += new System.EventHandler(this.btHighLightBackColor_Click);
			this.btHighLightBackColor.MouseEnter += new System.EventHandler(this.bts_MouseEnter);
			// 
			// btHighLightFontColor
			// 
			this.btHighLightFontColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btHighLightFontColor.Location = new System.Drawing.Point(8, 47);
			this.btHighLightFontColor.Name = "btHighLightFontColor";
			this.btHighLightFontColor.Size = new System.Drawing.Size(96, 23);
			this.btHighLightFontColor.TabIndex = 2;
			this.btHighLightFontColor.Text = "ハイライト文字色";
			this.toolTip1.SetToolTip(this.btHighLightFontColor, "ハイライト使用時の文字色");
			this.btHighLightFontColor.UseVisualStyleBackColor = true;
			this.btHighLightFontColor.Click += new System.EventHandler(this.btHighLightFontColor_Click);
			this.btHighLightFontColor.MouseEnter += new System.EventHandler(this.bts_MouseEnter);
			// 
			// btInputBackColor
			// 
			this.btInputBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btInputBackColor.Location = new System.Drawing.Point(119, 18);
			this.btInputBackColor.Name = "btInputBackColor";
			this.btInputBackColor.Size = new System.Drawing.Size(98, 23);
			this.btInputBackColor.TabIndex = 1;
			this.btInputBackColor.Text = "背景色";
			this.toolTip1.SetToolTip(this.btInputBackColor, "メモ新規作成時のデフォルト背景色");
			this.btInputBackColor.UseVisualStyleBackColor = true;
			this.btInputBackColor.Click += new System.EventHandler(this.btInputBackColor_Click);
			this.btInputBackColor.MouseEnter += new System.EventHandler(this.bts_MouseEnter);
			// 
			// btInputFont
			// 
			this.btInputFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btInputFont.Location = new System.Drawing.Point(8, 18);
			this.btInputFont.Name = "btInputFont";
			this.btInputFont.Size = new System.Drawing.Size(96, 23);
			this.btInputFont.TabIndex = 0;
			this.btInputFont.Text = "入力フォント";
			this.toolTip1.SetToolTip(this.btInputFont, "メモ新規作成時のデフォルトフォント");
			this.btInputFont.UseVisualStyleBackColor = true;
			this.btInputFont.Click += new System.EventHandler(this.btInputFont_Click);
			this.btInputFont.MouseEnter += new System.EventHandler(this.bts_MouseEnter);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cbTabAlignmentChange);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.chkTabHotTrack);
			this.groupBox2.Controls.Add(this.chkTabMultiLine);
			this.groupBox2.Controls.Add(this.cbTabAppearance);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(273, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(253, 94);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "タブ表示";
			// 
			// cbTabAlignmentChange
			// 
			this.cbTabAlignmentChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTabAlignmentChange.FormattingEnabled = true;
			this.cbTabAlignmentChange.Items.AddRange(new object[] {
				"Top",
				"Bottom",
				"Left",
				"Right"});
			this.cbTabAlignmentChange.Location = new System.Drawing.Point(64, 42);
			this.cbTabAlignmentChange.Name = "cbTabAlignmentChange";
			this.cbTabAlignmentChange.Size = new System.Drawing.Size(135, 20);
			this.cbTabAlignmentChange.TabIndex = 8;
			this.cbTabAlignmentChange.Text = "Top";
			this.toolTip1.SetToolTip(this.cbTabAlignmentChange, "タブの表示位置を変更します。\r\nNormalの場合のみ変更が可能です。なお、OSの設定に影響を受けます。\r\n詳細はヘルプファイルを参照願います。");
			this.cbTabAlignmentChange.SelectedValueChanged += new System.EventHandler(this.cbTabAlignmentChange_SelectedValueChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 45);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 12);
			this.label4.TabIndex = 9;
			this.label4.Text = "タブ位置：";
			// 
			// chkTabHotTrack
			// 
			this.chkTabHotTrack.AutoSize = true;
			this.chkTabHotTrack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkTabHotTrack.Location = new System.Drawing.Point(119, 72);
			this.chkTabHotTrack.Name = "chkTabHotTrack";
			this.chkTabHotTrack.Size = new System.Drawing.Size(86, 16);
			this.chkTabHotTrack.TabIndex = 5;
			this.chkTabHotTrack.Text = "タブ強調表示";
			this.toolTip1.SetToolTip(this.chkTabHotTrack, "タブを強調するかどうか。表示がNormal以外で有効");
			this.chkTabHotTrack.UseVisualStyleBackColor = true;
			this.chkTabHotTrack.CheckedChanged += new System.EventHandler(this.chkTabHotTrack_CheckedChanged);
			// 
			// chkTabMultiLine
			// 
			this.chkTabMultiLine.AutoSize = true;
			this.chkTabMultiLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkTabMultiLine.Location = new System.Drawing.Point(6, 72);
			this.chkTabMultiLine.Name = "chkTabMultiLine";
			this.chkTabMultiLine.Size = new System.Drawing.Size(98, 16);
			this.chkTabMultiLine.TabIndex = 4;
			this.chkTabMultiLine.Text = "タブ複数行表示";
			this.toolTip1.SetToolTip(this.chkTabMultiLine, "タブを複数行表示するかどうか");
			this.chkTabMultiLine.UseVisualStyleBackColor = true;
			this.chkTabMultiLine.CheckedChanged += new System.EventHandler(this.chkTabMultiLine_CheckedChanged);
			// 
			// cbTabAppearance
			// 
			this.cbTabAppearance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTabAppearance.FormattingEnabled = true;
			this.cbTabAppearance.Items.AddRange(new object[] {
				"Normal",
				"Buttons",
				"FlatButtons"});
			this.cbTabAppearance.Location = new System.Drawing.Point(64, 18);
			this.cbTabAppearance.Name = "cbTabAppearance";
			this.cbTabAppearance.Size = new System.Drawing.Size(135, 20);
			this.cbTabAppearance.TabIndex = 1;
			this.cbTabAppearance.Text = "Normal";
			this.toolTip1.SetToolTip(this.cbTabAppearance, "タブの外観を変更します");
			this.cbTabAppearance.MouseEnter += new System.EventHandler(this.cbTabAppearance_MouseEnter);
			this.cbTabAppearance.MouseLeave += new System.EventHandler(this.cbTabAppearance_MouseLeave);
			this.cbTabAppearance.SelectedValueChanged += new System.EventHandler(this.cbTabAppearance_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "タブ外観：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tabControl2);
			this.groupBox1.Location = new System.Drawing.Point(8, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(259, 155);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "プレビュー";
			// 
			// tabControl2
			// 
			this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.HotTrack = true;
			this.tabControl2.ImageList = this.imageList1;
			this.tabControl2.Location = new System.Drawing.Point(6, 18);
			this.tabControl2.Multiline = true;
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(247, 131);
			this.tabControl2.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.richTextBox1);
			this.tabPage3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabPage3.Location = new System.Drawing.Point(4, 42);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(239, 85);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "アドレス関係";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.Location = new System.Drawing.Point(3, 3);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(233, 79);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "あのひと\tanohito@sample.example\nこのひと\toknohito@sample.example\nそのページ\thttp://www.sample-page.example";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.richTextBox2);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(239, 104);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "HTML 関連";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// richTextBox2
			// 
			this.richTextBox2.BackColor = System.Drawing.SystemColors.Window;
			this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox2.Location = new System.Drawing.Point(3, 3);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.ReadOnly = true;
			this.richTextBox2.Size = new System.Drawing.Size(233, 98);
			this.richTextBox2.TabIndex = 0;
			this.richTextBox2.Text = "<HTML>\n<BODY>\n\n<H1>TEST</H1>\n\n</BODY>\n</HTML>";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.richTextBox3);
			this.tabPage5.Location = new System.Drawing.Point(4, 23);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(239, 104);
			this.tabPage5.TabIndex = 2;
			this.tabPage5.Text = "めもえでぃって？";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// richTextBox3
			// 
			this.richTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox3.Location = new System.Drawing.Point(3, 3);
			this.richTextBox3.Name = "richTextBox3";
			this.richTextBox3.Size = new System.Drawing.Size(233, 98);
			this.richTextBox3.TabIndex = 1;
			this.richTextBox3.Text = "フォントや色のサイズってこんなもん？でよいでしょうかね。";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.richTextBox4);
			this.tabPage6.Location = new System.Drawing.Point(4, 42);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(239, 85);
			this.tabPage6.TabIndex = 3;
			this.tabPage6.Text = "要望";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// richTextBox4
			// 
			this.richTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox4.Location = new System.Drawing.Point(3, 3);
			this.richTextBox4.Name = "richTextBox4";
			this.richTextBox4.Size = new System.Drawing.Size(233, 79);
			this.richTextBox4.TabIndex = 1;
			this.richTextBox4.Text = "めもえでぃへの要望などありましたら、サポートサイトの掲示板またはヘルプファイルに記載のあるメールアドレスまでお願いします。";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox10);
			this.tabPage2.Controls.Add(this.groupBox6);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(534, 284);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "セッティング";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.btKeyClear);
			this.groupBox10.Controls.Add(this.tbGlobalKey);
			this.groupBox10.Controls.Add(this.btKeyCommit);
			this.groupBox10.Location = new System.Drawing.Point(7, 200);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(228, 78);
			this.groupBox10.TabIndex = 7;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "めもえでぃ表示/非表示ショートカットキー";
			// 
			// btKeyClear
			// 
			this.btKeyClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btKeyClear.Location = new System.Drawing.Point(94, 46);
			this.btKeyClear.Name = "btKeyClear";
			this.btKeyClear.Size = new System.Drawing.Size(74, 23);
			this.btKeyClear.TabIndex = 16;
			this.btKeyClear.Text = "キークリア";
			this.btKeyClear.UseVisualStyleBackColor = true;
			this.btKeyClear.Click += new System.EventHandler(this.btKeyClear_Click);
			// 
			// tbGlobalKey
			// 
			this.tbGlobalKey.BackColor = System.Drawing.SystemColors.Window;
			this.tbGlobalKey.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tbGlobalKey.Location = new System.Drawing.Point(14, 22);
			this.tbGlobalKey.Name = "tbGlobalKey";
			this.tbGlobalKey.ReadOnly = true;
			this.tbGlobalKey.Size = new System.Drawing.Size(200, 18);
			this.tbGlobalKey.TabIndex = 14;
			this.tbGlobalKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbGlobalKey_KeyUp);
			// 
			// btKeyCommit
			// 
			this.btKeyCommit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btKeyCommit.Location = new System.Drawing.Point(14, 46);
			this.btKeyCommit.Name = "btKeyCommit";
			this.btKeyCommit.Size = new System.Drawing.Size(74, 23);
			this.btKeyCommit.TabIndex = 15;
			this.btKeyCommit.TabStop = false;
			this.btKeyCommit.Text = "キー確定";
			this.btKeyCommit.UseVisualStyleBackColor = true;
			this.btKeyCommit.Click += new System.EventHandler(this.btKeyCommit_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.tbInsertText);
			this.groupBox6.Location = new System.Drawing.Point(242, 129);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(284, 149);
			this.groupBox6.TabIndex = 2;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "挿入文字列";
			// 
			// tbInsertText
			// 
			this.tbInsertText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbInsertText.Location = new System.Drawing.Point(3, 15);
			this.tbInsertText.Multiline = true;
			this.tbInsertText.Name = "tbInsertText";
			this.tbInsertText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbInsertText.Size = new System.Drawing.Size(278, 131);
			this.tbInsertText.TabIndex = 10;
			this.tbInsertText.Text = "いつもお世話になっております。○○です。\r\nhttp://www.\r\n*.co.jp\r\n*.ne.jp\r\n*.ad.jp\r\n*.com";
			this.toolTip1.SetToolTip(this.tbInsertText, "挿入される文字列は行単位となります");
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.tbHVconvDelimit);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.numAutoSavePoll);
			this.groupBox5.Location = new System.Drawing.Point(8, 129);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(227, 65);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "各設定値";
			// 
			// tbHVconvDelimit
			// 
			this.tbHVconvDelimit.Location = new System.Drawing.Point(137, 38);
			this.tbHVconvDelimit.Name = "tbHVconvDelimit";
			this.tbHVconvDelimit.Size = new System.Drawing.Size(69, 19);
			this.tbHVconvDelimit.TabIndex = 8;
			this.tbHVconvDelimit.Text = "-";
			this.tbHVconvDelimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(4, 41);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(115, 12);
			this.label5.TabIndex = 7;
			this.label5.Text = "縦横変換区切り文字：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(4, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(107, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "自動保存周期（分）：";
			// 
			// numAutoSavePoll
			// 
			this.numAutoSavePoll.Location = new System.Drawing.Point(137, 16);
			this.numAutoSavePoll.Maximum = new decimal(new int[] {
				4800,
				0,
				0,
				0});
			this.numAutoSavePoll.Minimum = new decimal(new int[] {
				3,
				0,
				0,
				0});
			this.numAutoSavePoll.Name = "numAutoSavePoll";
			this.numAutoSavePoll.Size = new System.Drawing.Size(69, 19);
			this.numAutoSavePoll.TabIndex = 2;
			this.numAutoSavePoll.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numAutoSavePoll.Value = new decimal(new int[] {
				3,
				0,
				0,
				0});
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.chkUseClipBoard);
			this.groupBox4.Controls.Add(this.chkUsrCloseHide);
			this.groupBox4.Controls.Add(this.chkBootMinimum);
			this.groupBox4.Controls.Add(this.chkCheckNewVersion);
			this.groupBox4.Controls.Add(this.chkIsErrLogDelete);
			this.groupBox4.Controls.Add(this.chkIsShowTskbar);
			this.groupBox4.Controls.Add(this.chkIsUseWarning);
			this.groupBox4.Location = new System.Drawing.Point(8, 6);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(518, 117);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "全般";
			// 
			// chkUseClipBoard
			// 
			this.chkUseClipBoard.AutoSize = true;
			this.chkUseClipBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUseClipBoard.Location = new System.Drawing.Point(237, 62);
			this.chkUseClipBoard.Name = "chkUseClipBoard";
			this.chkUseClipBoard.Size = new System.Drawing.Size(157, 16);
			this.chkUseClipBoard.TabIndex = 8;
			this.chkUseClipBoard.Text = "クリップボード監視を実施する";
			this.chkUseClipBoard.UseVisualStyleBackColor = true;
			// 
			// chkUsrCloseHide
			// 
			this.chkUsrCloseHide.AutoSize = true;
			this.chkUsrCloseHide.Checked = true;
			this.chkUsrCloseHide.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkUsrCloseHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkUsrCloseHide.Location = new System.Drawing.Point(237, 40);
			this.chkUsrCloseHide.Name = "chkUsrCloseHide";
			this.chkUsrCloseHide.Size = new System.Drawing.Size(238, 16);
			this.chkUsrCloseHide.TabIndex = 7;
			this.chkUsrCloseHide.Text = "めもえでぃの終了はメニューからのみ受け付ける";
			this.toolTip1.SetToolTip(this.chkUsrCloseHide, "右上の「×」ボタンでは終了しない");
			this.chkUsrCloseHide.UseVisualStyleBackColor = true;
			// 
			// chkBootMinimum
			// 
			this.chkBootMinimum.AutoSize = true;
			this.chkBootMinimum.Checked = true;
			this.chkBootMinimum.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBootMinimum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkBootMinimum.Location = new System.Drawing.Point(237, 18);
			this.chkBootMinimum.Name = "chkBootMinimum";
			this.chkBootMinimum.Size = new System.Drawing.Size(200, 16);
			this.chkBootMinimum.TabIndex = 6;
			this.chkBootMinimum.Text = "めもえでぃ起動時は非表示状態とする";
			this.chkBootMinimum.UseVisualStyleBackColor = true;
			// 
			// chkCheckNewVersion
			// 
			this.chkCheckNewVersion.AutoSize = true;
			this.chkCheckNewVersion.Checked = true;
			this.chkCheckNewVersion.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCheckNewVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkCheckNewVersion.Location = new System.Drawing.Point(6, 84);
			this.chkCheckNewVersion.Name = "chkCheckNewVersion";
			this.chkCheckNewVersion.Size = new System.Drawing.Size(221, 16);
			this.chkCheckNewVersion.TabIndex = 5;
			this.chkCheckNewVersion.Text = "めもえでぃ新バージョンリリース時に通知する";
			this.chkCheckNewVersion.UseVisualStyleBackColor = true;
			// 
			// chkIsErrLogDelete
			// 
			this.chkIsErrLogDelete.AutoSize = true;
			this.chkIsErrLogDelete.Checked = true;
			this.chkIsErrLogDelete.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIsErrLogDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkIsErrLogDelete.Location = new System.Drawing.Point(6, 62);
			this.chkIsErrLogDelete.Name = "chkIsErrLogDelete";
			this.chkIsErrLogDelete.Size = new System.Drawing.Size(181, 16);
			this.chkIsErrLogDelete.TabIndex = 4;
			this.chkIsErrLogDelete.Text = "めもえでぃ終了時エラーログを消去";
			this.toolTip1.SetToolTip(this.chkIsErrLogDelete, "オフの場合エラーログが増え続けますのでご注意ください");
			this.chkIsErrLogDelete.UseVisualStyleBackColor = true;
			// 
			// chkIsShowTskbar
			// 
			this.chkIsShowTskbar.AutoSize = true;
			this.chkIsShowTskbar.Checked = true;
			this.chkIsShowTskbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIsShowTskbar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkIsShowTskbar.Location = new System.Drawing.Point(6, 40);
			this.chkIsShowTskbar.Name = "chkIsShowTskbar";
			this.chkIsShowTskbar.Size = new System.Drawing.Size(173, 16);
			this.chkIsShowTskbar.TabIndex = 3;
			this.chkIsShowTskbar.Text = "めもえでぃをタスクバーに表示する";
			this.chkIsShowTskbar.UseVisualStyleBackColor = true;
			// 
			// chkIsUseWarning
			// 
			this.chkIsUseWarning.AutoSize = true;
			this.chkIsUseWarning.Checked = true;
			this.chkIsUseWarning.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIsUseWarning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkIsUseWarning.Location = new System.Drawing.Point(6, 18);
			this.chkIsUseWarning.Name = "chkIsUseWarning";
			this.chkIsUseWarning.Size = new System.Drawing.Size(161, 16);
			this.chkIsUseWarning.TabIndex = 2;
			this.chkIsUseWarning.Text = "操作に対する警告を表示する";
			this.chkIsUseWarning.UseVisualStyleBackColor = true;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.groupBox9);
			this.tabPage7.Controls.Add(this.groupBox8);
			this.tabPage7.Controls.Add(this.grpSetting);
			this.tabPage7.Location = new System.Drawing.Point(4, 24);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(534, 284);
			this.tabPage7.TabIndex = 2;
			this.tabPage7.Text = "マウスジェスチャ";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.btGestureClear);
			this.groupBox9.Controls.Add(this.btGestureUpdate);
			this.groupBox9.Controls.Add(this.label6);
			this.groupBox9.Controls.Add(this.groupBox7);
			this.groupBox9.Controls.Add(this.tbGesture);
			this.groupBox9.Location = new System.Drawing.Point(229, 6);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(297, 258);
			this.groupBox9.TabIndex = 11;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "ジェスチャ確認";
			// 
			// btGestureClear
			// 
			this.btGestureClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btGestureClear.Location = new System.Drawing.Point(185, 228);
			this.btGestureClear.Name = "btGestureClear";
			this.btGestureClear.Size = new System.Drawing.Size(96, 23);
			this.btGestureClear.TabIndex = 7;
			this.btGestureClear.Text = "プレビュークリア";
			this.toolTip1.SetToolTip(this.btGestureClear, "プレビューの内容をクリアします。登録ジェスチャには「None」が記載されます。");
			this.btGestureClear.UseVisualStyleBackColor = true;
			this.btGestureClear.Click += new System.EventHandler(this.btGestureClear_Click);
			// 
			// btGestureUpdate
			// 
			this.btGestureUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btGestureUpdate.Location = new System.Drawing.Point(83, 228);
			this.btGestureUpdate.Name = "btGestureUpdate";
			this.btGestureUpdate.Size = new System.Drawing.Size(96, 23);
			this.btGestureUpdate.TabIndex = 6;
			this.btGestureUpdate.Text = "ジェスチャ適用";
			this.toolTip1.SetToolTip(this.btGestureUpdate, "コマンドにジェスチャを適用します。");
			this.btGestureUpdate.UseVisualStyleBackColor = true;
			this.btGestureUpdate.Click += new System.EventHandler(this.btGestureUpdate_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 17);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 17);
			this.label6.TabIndex = 2;
			this.label6.Text = "登録ジェスチャ：";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.tbHitGesture);
			this.groupBox7.Controls.Add(this.btForwardGesture);
			this.groupBox7.Controls.Add(this.lbGesturePreview);
			this.groupBox7.Location = new System.Drawing.Point(16, 62);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(265, 160);
			this.groupBox7.TabIndex = 3;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "ジェスチャプレビュー：";
			// 
			// tbHitGesture
			// 
			this.tbHitGesture.BackColor = System.Drawing.Color.RoyalBlue;
			this.tbHitGesture.Location = new System.Drawing.Point(6, 17);
			this.tbHitGesture.Name = "tbHitGesture";
			this.tbHitGesture.ReadOnly = true;
			this.tbHitGesture.Size = new System.Drawing.Size(253, 19);
			this.tbHitGesture.TabIndex = 8;
			this.tbHitGesture.Text = "ジェスチャで駆動するコマンド名";
			this.toolTip1.SetToolTip(this.tbHitGesture, "プレビューで検出したジェスチャに対応するコマンド名が記載されます。");
			// 
			// btForwardGesture
			// 
			this.btForwardGesture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btForwardGesture.Location = new System.Drawing.Point(6, 129);
			this.btForwardGesture.Name = "btForwardGesture";
			this.btForwardGesture.Size = new System.Drawing.Size(253, 23);
			this.btForwardGesture.TabIndex = 7;
			this.btForwardGesture.Text = "プレビューのジェスチャを登録ジェスチャへ転送";
			this.btForwardGesture.UseVisualStyleBackColor = true;
			this.btForwardGesture.Click += new System.EventHandler(this.btForwardGesture_Click);
			// 
			// lbGesturePreview
			// 
			this.lbGesturePreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbGesturePreview.Location = new System.Drawing.Point(6, 39);
			this.lbGesturePreview.Name = "lbGesturePreview";
			this.lbGesturePreview.Size = new System.Drawing.Size(253, 87);
			this.lbGesturePreview.TabIndex = 3;
			this.lbGesturePreview.Text = "ここでマウスを動かして、ジェスチャを確認します。";
			this.toolTip1.SetToolTip(this.lbGesturePreview, "ここでマウスを動かしてください。ジェスチャの確認ができます。\r\nまた、確認したジェスチャを下のボタンより転送が可能です。");
			this.lbGesturePreview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbGesturePreview_MouseMove);
			this.lbGesturePreview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbGesturePreview_MouseDown);
			this.lbGesturePreview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbGesturePreview_MouseUp);
			// 
			// tbGesture
			// 
			this.tbGesture.Location = new System.Drawing.Point(16, 37);
			this.tbGesture.Name = "tbGesture";
			this.tbGesture.Size = new System.Drawing.Size(265, 19);
			this.tbGesture.TabIndex = 1;
			this.toolTip1.SetToolTip(this.tbGesture, "コマンドに登録するジェスチャ。矢印キー（↑↓←→）を直接入力可能です。\r\nプレビューで確認した内容を、下の「プレビューのジェスチャを登録ジェスチャ転送」ボタンを\r\n押すとここに結果が転送されます。");
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.treeView1);
			this.groupBox8.Location = new System.Drawing.Point(9, 7);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(214, 166);
			this.groupBox8.TabIndex = 10;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "コマンド";
			// 
			// treeView1
			// 
			this.treeView1.FullRowSelect = true;
			this.treeView1.HideSelection = false;
			this.treeView1.Location = new System.Drawing.Point(3, 15);
			this.treeView1.Name = "treeView1";
			treeNode1.Name = "tnNextTab";
			treeNode1.Text = "次のタブを表示";
			treeNode2.Name = "tnPrevTab";
			treeNode2.Text = "前のタブを表示";
			treeNode3.Name = "tnNewCreate";
			treeNode3.Text = "新しいメモを作成";
			treeNode4.Name = "tnOpenMemoFile";
			treeNode4.Text = "ファイルからメモを開く";
			treeNode5.Name = "tnChangeTabTitle";
			treeNode5.Text = "タブタイトル変更";
			treeNode6.Name = "tnViewHideMemo";
			treeNode6.Text = "めもえでぃを隠す";
			treeNode7.Name = "tnActiveMemoSave";
			treeNode7.Text = "アクティブなメモを保存";
			treeNode8.Name = "tnActiveMemoDelete";
			treeNode8.Text = "アクティブなメモを削除";
			treeNode9.Name = "tnAllGrep";
			treeNode9.Text = "一括grep";
			treeNode10.Name = "tnInputHelper";
			treeNode10.Text = "入力ヘルパー";
			treeNode11.Name = "tnOption";
			treeNode11.Text = "オプション";
			treeNode12.Name = "tnMemoSearch";
			treeNode12.Text = "検索";
			treeNode13.Name = "tnReplace";
			treeNode13.Text = "置換";
			treeNode14.Name = "tnGrep";
			treeNode14.Text = "grep";
			treeNode15.Name = "tnHtmlTag";
			treeNode15.Text = "HTMLタグの識別";
			treeNode16.Name = "tnHighLight";
			treeNode16.Text = "ハイライト表示";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
				treeNode1,
				treeNode2,
				treeNode3,
				treeNode4,
				treeNode5,
				treeNode6,
				treeNode7,
				treeNode8,
				treeNode9,
				treeNode10,
				treeNode11,
				treeNode12,
				treeNode13,
				treeNode14,
				treeNode15,
				treeNode16});
			this.treeView1.ShowNodeToolTips = true;
			this.treeView1.Size = new System.Drawing.Size(202, 145);
			this.treeView1.TabIndex = 0;
			this.toolTip1.SetToolTip(this.treeView1, "マウスジェスチャに割り当てるコマンド");
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// grpSetting
			// 
			this.grpSetting.Controls.Add(this.lblStrict);
			this.grpSetting.Controls.Add(this.numStrict);
			this.grpSetting.Controls.Add(this.numInterval);
			this.grpSetting.Controls.Add(this.lblInterval);
			this.grpSetting.Location = new System.Drawing.Point(7, 179);
			this.grpSetting.Name = "grpSetting";
			this.grpSetting.Size = new System.Drawing.Size(208, 85);
			this.grpSetting.TabIndex = 9;
			this.grpSetting.TabStop = false;
			this.grpSetting.Text = "設定";
			// 
			// lblStrict
			// 
			this.lblStrict.AutoSize = true;
			this.lblStrict.Location = new System.Drawing.Point(50, 57);
			this.lblStrict.Name = "lblStrict";
			this.lblStrict.Size = new System.Drawing.Size(43, 12);
			this.lblStrict.TabIndex = 5;
			this.lblStrict.Text = "厳密さ：";
			// 
			// numStrict
			// 
			this.numStrict.Location = new System.Drawing.Point(99, 55);
			this.numStrict.Maximum = new decimal(new int[] {
				10,
				0,
				0,
				0});
			this.numStrict.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numStrict.Name = "numStrict";
			this.numStrict.Size = new System.Drawing.Size(49, 19);
			this.numStrict.TabIndex = 4;
			this.numStrict.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.numStrict, "値が大きいほど判定が厳しくなる");
			this.numStrict.Value = new decimal(new int[] {
				3,
				0,
				0,
				0});
			this.numStrict.ValueChanged += new System.EventHandler(this.numStrict_ValueChanged);
			// 
			// numInterval
			// 
			this.numInterval.Increment = new decimal(new int[] {
				10,
				0,
				0,
				0});
			this.numInterval.Location = new System.Drawing.Point(99, 27);
			this.numInterval.Maximum = new decimal(new int[] {
				10000,
				0,
				0,
				0});
			this.numInterval.Minimum = new decimal(new int[] {
				3,
				0,
				0,
				0});
			this.numInterval.Name = "numInterval";
			this.numInterval.Size = new System.Drawing.Size(49, 19);
			this.numInterval.TabIndex = 1;
			this.numInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.numInterval, "値の大きさ＝マウスの移動幅（大きい：たくさん動かす、小さい：少し動かす）\r\n読み取り間隔は、厳密さの値以下にできないようになっています。");
			this.numInterval.Value = new decimal(new int[] {
				30,
				0,
				0,
				0});
			this.numInterval.ValueChanged += new System.EventHandler(this.numInterval_ValueChanged);
			// 
			// lblInterval
			// 
			this.lblInterval.AutoSize = true;
			this.lblInterval.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInterval.Location = new System.Drawing.Point(15, 29);
			this.lblInterval.Name = "lblInterval";
			this.lblInterval.Size = new System.Drawing.Size(78, 12);
			this.lblInterval.TabIndex = 2;
			this.lblInterval.Text = "読み取り間隔：";
			// 
			// fontDialog1
			// 
			this.fontDialog1.ShowColor = true;
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "めもえでぃオプション";
			// 
			// btOK
			// 
			this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btOK.Location = new System.Drawing.Point(319, 318);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(96, 23);
			this.btOK.TabIndex = 5;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btCancel.Location = new System.Drawing.Point(434, 318);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(96, 23);
			this.btCancel.TabIndex = 6;
			this.btCancel.Text = "キャンセル";
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// OptionForm
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(542, 353);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "オプション";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.OptionForm_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAutoSavePoll)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.grpSetting.ResumeLayout(false);
			this.grpSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numStrict)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion


		/// <summary>
		/// オプションフォームロード時の処理
		/// </summary>
		private void OptionForm_Load(object sender, System.EventArgs e) {
			// 初回起動の場合、DEF_INPFONTセット
			if (!File.Exists(this.FN_MEDAT)) {
				// With no saved file, the input font is taken from richTextBox1's designer font,
				// and the colours keep their field initializers.
				this.DEF_INPFONT = richTextBox1.Font;
				// ジェスチャ初期化
				InitializeGesture();
			}
			// 2回目以降起動の場合、クラス復元
			else { 
				// Every key read below with a value-type cast (Color, bool, decimal) must be
				// present, because unboxing a missing, null entry throws.
				Hashtable ht = (Hashtable)Support.LoadFromBinary(this.FN_MEDAT);

				// データファイルの世代チェック＆同期
				if (!DatChecker.CheckDatVersion(MF.GetVersionCode)) {
					// When the stored data's version does not pass the check, the table is
					// replaced by the synchronized result before any key is read.
					ht = DatChecker.MemoDatSynchronize(ht);
				}

				// フィールドに値を移し変える
				this.DEF_INPFONT = (Font)ht["DEF_INPFONT"];
				this.DEF_IMPFORC = (Color)ht["DEF_IMPFORC"];
				this.DEF_INPBCCR = (Color)ht["DEF_INPBCCR"];
				this.DEF_HLFNTCR = (Color)ht["DEF_HLFNTCR"];
				this.DEF_HLBGCR = (Color)ht["DEF_HLBGCR"];
				this.DEF_HTMLSTCR = (Color)ht["DEF_HTMLSTCR"];
				// The stored text must be a TabAppearance name, because it is both shown in the
				// combo and parsed with Enum.Parse for the preview.
				string str = (string)ht[cbTabAppearance.Name];
				cbTabAppearance.Text = str;
				tabControl2.Appearance = (System.Windows.Forms.TabAppearance)Enum.Parse(tabControl2.Appearance.GetType(), str);
				// The literal key equals cbTabAlignmentChange.Name, which is the key btOK_Click
				// writes it under.
				str = (string)ht["cbTabAlignmentChange"];
				cbTabAlignmentChange.Text = str;
				tabControl2.Alignment = (System.Windows.Forms.TabAlignment)Enum.Parse(tabControl2.Alignment.GetType(), str);

				// 保存オプションのデータ格納
				this.chkBootMinimum.Checked				= (bool)ht[chkBootMinimum.Name];
				this.chkCheckNewVersion.Checked		= (bool)ht[chkCheckNewVersion.Name];
				this.chkIsErrLogDelete.Checked		= (bool)ht[chkIsErrLogDelete.Name];
				this.chkIsShowTskbar.Checked			= (bool)ht[chkIsShowTskbar.Name];
				this.chkIsUseWarning.Checked			= (bool)ht[chkIsUseWarning.Name];
				this.chkTabHotTrack.Checked			= (bool)ht[chkTabHotTrack.Name];
				this.chkTabMultiLine.Checked			= (bool)ht[chkTabMultiLine.Name];
				this.chkUsrCloseHide.Checked			= (bool)ht[chkUsrCloseHide.Name];
				// These two literal keys, spelling included, must match the ones written in
				// btOK_Click.
				this.chkResetHighlight.Checked		= (bool)ht["resetHighligt"];
				this.chkTopMost.Checked				= (bool)ht["memoEdhiTopMost"];
				this.chkUseClipBoard.Checked        = (bool)ht[chkUseClipBoard.Name];

				// NumericUpDown.Value throws if the stored number lies outside the control's 3 to
				// 4800 range.
				this.numAutoSavePoll.Value				= (decimal)ht[numAutoSavePoll.Name];
				this.tbHVconvDelimit.Text				= (string)ht[tbHVconvDelimit.Name];
				this.tbGlobalKey.Text					= (string)ht["globalKey"];

				// マウスジェスチャ用の格納
				if (ht.ContainsKey("GestureList")) {
					// The interval and strictness are restored only together with the list; each
					// assignment raises its ValueChanged handler, which passes the value to mg and
					// raises numInterval.Minimum to numStrict's value.
					GestureList             = (ArrayList)ht["GestureList"];
					this.numInterval.Value	= (decimal)ht["GestureInterval"];
					this.numStrict.Value	= (decimal)ht["GestureStrict"];
				}
				// 何らかの原因でマウスジェスチャが格納されていなかった場合
				else {
					// ジェスチャ初期化
					InitializeGesture();
				}

				// タグの説明書き
				if (ht.ContainsKey("TagDescript")) {
					// Items are matched by position, so strs needs at least listView1.Items.Count
					// (6) entries; btOK_Click saves an 8-slot array, so slots 6 and 7 are null and
					// never read here.
					string[] strs = (string[])ht["TagDescript"];
					for (int i = 0; i < listView1.Items.Count; i++) {
						listView1.Items[i].Text = strs[i];
					}
				}
			}

			//------------ インサートテキスト
			if(Support.GetFileExist(this.FN_INSTXT)) {
				// The designer sample text is replaced only when the insert file exists.
				tbInsertText.Text = "";
				tbInsertText.Text = Support.ReadMsgFile(this.FN_INSTXT);
			}

			// AllColorApply sets each box's whole font and colours, so the two highlight passes
			// must run after it to reapply the per-match formatting.
			AllColorApply();
			DoHighLight();
			DoHtmlStrong();
		}


		/// <summary>
		/// ジェスチャに関する初期処理
		/// </summary>
		private void InitializeGesture() {
			// 16 is the number of command nodes in treeView1, so each command gets one placeholder
			// entry.
			for (int i = 0; i < 16; i++) {
				GestureList.Add("No Gesture");
			}
		}


		#region --------------   操作系

		/// <summary>
		/// Shows preview page 1, the HTML sample, which is the text the tag colour affects.
		/// </summary>
		private void btTagHighLightColor_MouseEnter(object sender, System.EventArgs e) {
			tabControl2.SelectedIndex = 1;
		}


		/// <summary>
		/// Shared by three buttons and routed by caption: captions starting with the highlight
		/// prefix show page 0, where DoHighLight colours text, and the others show page 2; changing
		/// a button's caption changes which page it shows.
		/// </summary>
		private void bts_MouseEnter(object sender, System.EventArgs e) {
			Button bt = (Button)sender;
			if (bt.Text.StartsWith("ハイライト")) {
				tabControl2.SelectedIndex = 0;
			}
			else {
				tabControl2.SelectedIndex = 2;
			}
		}


		private void cbTabAppearance_SelectedValueChanged(object sender, System.EventArgs e) {
			// The combo items are exactly the TabAppearance names, so the parse succeeds; the
			// alignment combo is enabled only for Normal.
			TabAppearance ta = (TabAppearance)Enum.Parse(tabControl2.Appearance.GetType(), cbTabAppearance.Text);
			tabControl2.Appearance = ta;
			if (cbTabAppearance.Text.Equals("Normal")) {
				cbTabAlignmentChange.Enabled = true;
			}
			else {
				cbTabAlignmentChange.Enabled = false;
			}
		}


		private void chkTabMultiLine_CheckedChanged(object sender, System.EventArgs e) {
			tabControl2.Multiline = chkTabMultiLine.Checked;
		}


		/// <summary>
		/// ハイライト文字を強調する
		/// </summary>
		private void DoHighLight() {
			Regex rex;
			// The pattern is not escaped, so '.' matches any character; in richTextBox1's sample
			// text it matches the two "@sample.example" tails of the mail addresses and not the
			// URL, which has no '@'.
			rex = new Regex(@"@sample.example");

			MatchCollection mat = rex.Matches(richTextBox1.Text);

			for (int i = 0; i < mat.Count; i++) {
				richTextBox1.Select(mat[i].Index, mat[i].Length);
				richTextBox1.SelectionBackColor = DEF_HLBGCR;
				richTextBox1.SelectionColor		= DEF_HLFNTCR;
			}
			// Collapsing the selection to the start leaves no match looking selected and stops
			// later formatting from landing on the last match.
			richTextBox1.Select(0, 0);
		}


		private void chkTabHotTrack_CheckedChanged(object sender, System.EventArgs e) {
			tabControl2.HotTrack = chkTabHotTrack.Checked;
		}


		/// <summary>
		/// インプット用フォント設定
		/// </summary>
		private void btInputFont_Click(object sender, System.EventArgs e) {
			// The dialog is seeded with the current values; on Cancel the fields keep their old
			// values, but the preview is still refreshed below.
			fontDialog1.Font = this.DEF_INPFONT;
			fontDialog1.Color = this.DEF_IMPFORC;

			if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				this.DEF_INPFONT = fontDialog1.Font;
				this.DEF_IMPFORC = fontDialog1.Color;
			}
			
			// 色の反映
			AllColorApply();
			DoHighLight();
			DoHtmlStrong();
		}


		/// <summary>
		/// インプット用背景カラー設定
		/// </summary>
		private void btInputBackColor_Click(object sender, System.EventArgs e) {
			colorDialog1.Color = this.DEF_INPBCCR;

			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				this.DEF_INPBCCR = colorDialog1.Color;
			}

			// 色の反映
			AllColorApply();
			DoHighLight();
			DoHtmlStrong();
		}


		/// <summary>
		/// ハイライト用文字色設定
		/// </summary>
		private void btHighLightFontColor_Click(object sender, System.EventArgs e) {
			// Same pattern as the other colour buttons: seed the dialog, store the result only on
			// OK, then restyle the preview.
			colorDialog1.Color = this.DEF_HLFNTCR;

			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				this.DEF_HLFNTCR = colorDialog1.Color;
			}

			// 色の反映
			AllColorApply();

			// ハイライト判定
			DoHighLight();
			DoHtmlStrong();
		}


		/// <summary>
		/// ハイライト用背景色設定
		/// </summary>
		private void btHighLightBackColor_Click(object sender, System.EventArgs e) {
			colorDialog1.Color = this.DEF_HLBGCR;

			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				this.DEF_HLBGCR = colorDialog1.Color;
			}

			// 色の反映
			AllColorApply();

			// ハイライト判定
			DoHighLight();
			DoHtmlStrong();
		}


		/// <summary>
		/// タグ強調用の文字色設定
		/// </summary>
		private void btTagHighLightColor_Click(object sender, System.EventArgs e) {
			colorDialog1.Color = this.DEF_HTMLSTCR;

			if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				this.DEF_HTMLSTCR = colorDialog1.Color;
			}

			// 色の反映
			AllColorApply();

			// HTMLタグ強調
			DoHtmlStrong();
			// The order differs from the other handlers but does not matter, since the two passes
			// format different boxes.
			DoHighLight();
		}


		/// <summary>
		/// HTMLタグを強調
		/// </summary>
		private void DoHtmlStrong() {
			Regex rex;
			// The matching is case-sensitive; the HTML sample gives six matches, each of HTML,
			// BODY and H1 once in its opening tag and once in its closing tag.
			rex = new Regex(@"HTML|BODY|H1");

			MatchCollection mat = rex.Matches(richTextBox2.Text);

			for (int i = 0; i < mat.Count; i++) {
				richTextBox2.Select(mat[i].Index, mat[i].Length);
				richTextBox2.SelectionColor		= DEF_HTMLSTCR;
				// The bold font is built from richTextBox1's font, which AllColorApply sets to
				// DEF_INPFONT, so it follows the chosen input font.
				richTextBox2.SelectionFont		= new Font(richTextBox1.Font.FontFamily, richTextBox1.Font.Size, FontStyle.Bold);
			}
			richTextBox2.Select(0, 0);
		}


		/// <summary>
		/// タブ状態のコンボがマウスオーバーしたときには、ご丁寧にもタブ１に説明を乗せる・・
		/// </summary>
		private void cbTabAppearance_MouseEnter(object sender, System.EventArgs e) {
			tabControl2.SelectedIndex = 0;
			// MouseLeave restores the caption to the designer text, so a change to that caption
			// must also be made on the restoring line.
			tabControl2.TabPages[0].Text = "■■ この表示タイプを変更 ■■";
		}


		/// <summary>
		/// タブ状態のコンボのマウスオーバー後に位置を外れた時の処理
		/// </summary>
		private void cbTabAppearance_MouseLeave(object sender, System.EventArgs e) {
			tabControl2.TabPages[0].Text = "アドレス関係";
		}


		#endregion


		#region --------------   カラー系

		/// <summary>
		/// 各コントロールに対して色を適用する
		/// </summary>
		private void AllColorApply() {
			// The buttons themselves act as swatches: the font button shows the text colour, the
			// background button the input background, and so on.
			btInputFont.ForeColor	= this.DEF_IMPFORC;
			
			//入力（ようはフォーカスが当たってない状態の全テキストボックス）
			this.richTextBox1.Font		= this.DEF_INPFONT;
			this.richTextBox1.ForeColor	= this.DEF_IMPFORC;
			this.richTextBox2.Font		= this.DEF_INPFONT;
			this.richTextBox2.ForeColor	= this.DEF_IMPFORC;
			this.richTextBox3.Font		= this.DEF_INPFONT;
			this.richTextBox3.ForeColor	= this.DEF_IMPFORC;
			this.richTextBox4.Font		= this.DEF_INPFONT;
			this.richTextBox4.ForeColor	= this.DEF_IMPFORC;

			btInputBackColor.BackColor	= this.DEF_INPBCCR;
			this.richTextBox1.BackColor	= this.DEF_INPBCCR;
			this.richTextBox2.BackColor	= this.DEF_INPBCCR;
			this.richTextBox3.BackColor	= this.DEF_INPBCCR;
			this.richTextBox4.BackColor	= this.DEF_INPBCCR;

			btHighLightFontColor.ForeColor	= this.DEF_HLFNTCR;
			btHighLightBackColor.BackColor	= this.DEF_HLBGCR;

			btTagHighLightColor.ForeColor	= this.DEF_HTMLSTCR;
		}



		#endregion


		#region --------------   オプションアクション


		/// <summary>
		/// オプションの結果を保存
		/// </summary>
		private void btOK_Click(object sender, System.EventArgs e) {
			// The table is built new on each save, so any key load expects must be written here or
			// load will fail on it.
			Hashtable ht = new Hashtable();

			// グローバルキーの設定が空欄でなく、かつ「＋」で終わっていない場合のみ反映する
			if (tbGlobalKey.Text != "" && !tbGlobalKey.Text.EndsWith("+")) {
				// 色・表示系
				ht["DEF_INPFONT"]           = this.DEF_INPFONT;
				ht["DEF_IMPFORC"]           = this.DEF_IMPFORC;
				ht["DEF_INPBCCR"]           = this.DEF_INPBCCR;
				ht["DEF_HLFNTCR"]           = this.DEF_HLFNTCR;
				ht["DEF_HLBGCR"]            = this.DEF_HLBGCR;
				ht["DEF_HTMLSTCR"]          = this.DEF_HTMLSTCR;

				// Combos are saved as text and parsed back with Enum.Parse on load.
				ht[cbTabAppearance.Name]     = cbTabAppearance.Text;
				ht[cbTabAlignmentChange.Name] = cbTabAlignmentChange.Text;

				ht[chkBootMinimum.Name]     = chkBootMinimum.Checked;
				ht[chkCheckNewVersion.Name]	= chkCheckNewVersion.Checked;
				ht[chkIsErrLogDelete.Name]	= chkIsErrLogDelete.Checked;
				ht[chkIsShowTskbar.Name]    = chkIsShowTskbar.Checked;
				ht[chkIsUseWarning.Name]    = chkIsUseWarning.Checked;
				ht[chkTabHotTrack.Name]     = chkTabHotTrack.Checked;
				ht[chkTabMultiLine.Name]    = chkTabMultiLine.Checked;
				ht[chkUsrCloseHide.Name]    = chkUsrCloseHide.Checked;
				ht[chkUseClipBoard.Name]    = chkUseClipBoard.Checked;
				ht["resetHighligt"]         = chkResetHighlight.Checked;

				ht[numAutoSavePoll.Name]    = numAutoSavePoll.Value;
				ht[tbHVconvDelimit.Name]    = tbHVconvDelimit.Text;

				// swhotkey
				ht["globalKey"]             = tbGlobalKey.Text;

				// 常に手前に表示
				ht["memoEdhiTopMost"]		= chkTopMost.Checked;

				// マウスジェスチャ
				ht["GestureList"]			= GestureList;
				// Stored as decimal to match the (decimal) casts on load.
				ht["GestureInterval"]		= numInterval.Value;
				ht["GestureStrict"]			= numStrict.Value;

				// タグに関する説明文の格納
				string[] strs = new string[8];
				// The array has 8 slots and this loop fills Items.Count of them, so the list must
				// not grow beyond 8 items.
				for (int i = 0; i < listView1.Items.Count; i++) {
					strs[i] = listView1.Items[i].Text;
				}
				ht["TagDescript"]	= strs;

				//------- 保存
				Support.SaveToBinary(ht, this.FN_MEDAT);

				// インサートテキストの保存
				Support.WriteRecLog(this.FN_INSTXT, tbInsertText.Text, false);

				// ダイアログＯＫを返して終了する
				this.DialogResult = DialogResult.OK;
			}
			else {
				// Reached when the key text is empty or still ends in "+", for example "A+B+"
				// before btKeyCommit trims it.
				MessageBox.Show("ショートカットキーの設定が不正です。", "ショートカットキー不正", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion


		/// <summary>
		/// グローバルキー用テキストボックスのキー操作取得
		/// </summary>
		private void tbGlobalKey_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			// Each key release appends its KeyData name plus "+", so the text keeps a trailing "+"
			// until btKeyCommit trims it; releasing A then B gives "A+B+".
			tbGlobalKey.Text += e.KeyData.ToString() + "+";
		}


		/// <summary>
		/// ショートカットキー確定ボタン
		/// </summary>
		private void btKeyCommit_Click(object sender, System.EventArgs e) {
			// The trailing "+" adds an empty last element, so n keys give n+1 parts: "A+B+" gives
			// 3 parts and passes, one key gives 2 and fails, and six keys give 7 and fail, so 2 to
			// 5 keys are accepted.
			string[] strs = tbGlobalKey.Text.Split("+".ToCharArray());

			// キー数が 6つ以上の場合エラー。
			if (strs.Length > 6) {
				MessageBox.Show("キーの数が多すぎます。\n割り当て可能なキーは「5」です。", "割り当てキー超過", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// キー数が　2以下の場合エラー。
			if (strs.Length < 3) {
				MessageBox.Show("キーの割り当ては2以上でお願いします。\nまた、割り当て可能なキーは「5」までです。", "割り当てキー過小", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Removing the trailing "+" is what lets btOK_Click accept the key.
			tbGlobalKey.Text = tbGlobalKey.Text.TrimEnd("+".ToCharArray());
		}


		/// <summary>
		/// ショートカットキー削除ボタン
		/// </summary>
		private void btKeyClear_Click(object sender, System.EventArgs e) {
			tbGlobalKey.Text = "";
		}


		/// <summary>
		/// コマンド名選択時にジェスチャ表示
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			// The node's index selects its gesture, so GestureList must hold at least as many
			// entries as there are nodes, including a list loaded from file.
			tbGesture.Text = (string)GestureList[e.Node.Index];
		}


		#region --------------   マウスジェスチャ


		private void lbGesturePreview_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button == MouseButtons.Right) {
				// Recording starts only on a right-button press, and MouseMove likewise reads
				// moves only while the right button is held.
				mg.Start();
			}
		}


		private void lbGesturePreview_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Every stored gesture equal to the preview overwrites the result box, so when two
			// commands share a gesture, the later node's name is shown.
			if (GestureList.Contains(lbGesturePreview.Text)) {
				for (int i = 0; i < GestureList.Count; i++) {
					if (GestureList[i].Equals(lbGesturePreview.Text)) {
						tbHitGesture.Text = "コマンド：" + treeView1.Nodes[i].Text;
						tbHitGesture.BackColor = Color.RosyBrown;
					}
				}
			}
			else {
				tbHitGesture.Text = "ジェスチャで駆動するコマンド名";
				tbHitGesture.BackColor = Color.RoyalBlue;
			}
		}


		private void lbGesturePreview_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button == MouseButtons.Right) {
				mg.Moving(e.Location);
				// The label holds mg's string form, which MouseUp compares with GestureList and
				// btForwardGesture copies into tbGesture.
				lbGesturePreview.Text = mg.ToString();
			}
		}


		private void btGestureClear_Click(object sender, System.EventArgs e) {
			lbGesturePreview.Text = "";
			// "None" satisfies btGestureUpdate's pattern, so applying after a clear stores "None"
			// for the selected command.
			tbGesture.Text = "None";
		}


		private void cbTabAlignmentChange_SelectedValueChanged(object sender, System.EventArgs e) {
			// The items are exactly the TabAlignment names.
			tabControl2.Alignment = (System.Windows.Forms.TabAlignment)Enum.Parse(tabControl2.Alignment.GetType(), cbTabAlignmentChange.Text);
		}


		/// <summary>
		/// ジェスチャ転送
		/// </summary>
		private void btForwardGesture_Click(object sender, System.EventArgs e) {
			tbGesture.Text = lbGesturePreview.Text;
		}


		/// <summary>
		/// ジェスチャ反映
		/// </summary>
		private void btGestureUpdate_Click(object sender, System.EventArgs e) {
			// The pattern needs only one arrow or "None" somewhere in the text, not the whole
			// text, so "↑→" passes; with no node selected nothing is stored.
			if (Regex.IsMatch(tbGesture.Text, @"↑|↓|←|→|None")) {
				if (treeView1.SelectedNode == null) {
					return;
				}
				GestureList[treeView1.SelectedNode.Index] = tbGesture.Text;
			}
			else {
				MessageBox.Show("ジェスチャの文字列が不正です。\n「↑、↓、←、→、None」で登録する必要がります。", "ジェスチャ文字列不正", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		private void numInterval_ValueChanged(object sender, System.EventArgs e) {
			// Keeps the interval at or above the strictness, as the tooltip states: with
			// strictness 5, intervals 3 and 4 can no longer be chosen.
			numInterval.Minimum = numStrict.Value;
			mg.Interval = (int)numInterval.Value;
		}


		private void numStrict_ValueChanged(object sender, System.EventArgs e) {
			mg.Strict = (int)numStrict.Value;
			numInterval.Minimum = numStrict.Value;
		}


		#endregion


		private void listView1_MouseEnter(object sender, System.EventArgs e) {
			// While the pointer is over the tag list, the first three preview tabs show icons 0 to
			// 2 from imageList1; MouseLeave removes them again through ImageKey.
			tabControl2.TabPages[0].ImageIndex = 0;
			tabControl2.TabPages[1].ImageIndex = 1;
			tabControl2.TabPages[2].ImageIndex = 2;
		}


		private void listView1_MouseLeave(object sender, System.EventArgs e) {
			tabControl2.TabPages[0].ImageKey = null;
			tabControl2.TabPages[1].ImageKey = null;
			tabControl2.TabPages[2].ImageKey = null;
		}


		private void listView1_DoubleClick(object sender, System.EventArgs e) {
			// Shared by double-click and the context menu item; with no focused item nothing
			// happens, and edits stay in the list until btOK_Click saves them as TagDescript.
			if (listView1.FocusedItem == null) {
				return;
			}
			InputBox ib = new InputBox("タグの説明を設定・変更");
			ib.Input_String = listView1.FocusedItem.Text;
			if (ib.ShowDialog() == DialogResult.OK) {
				listView1.FocusedItem.Text = ib.Input_String;
			}
		}
	}
}
