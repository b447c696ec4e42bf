/*
 * A find-and-replace dialog that keeps its search and replace history and three option checkboxes
 * between runs in a binary hashtable file beside the executable. Passing true to the constructor
 * enables the replace controls. On Load, the file fills both combo boxes and the checkboxes, keyed
 * by each control's Name. The search and replace-all buttons copy the typed text into properties,
 * add new text to the history, set ObjType and close with OK. FormClosed writes everything back on
 * every close, Cancel included, and callers read the properties after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace MemoEditor {
	public class openSearchDialog : System.Windows.Forms.Form {

		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox searchHistoryBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox replaceHistlyBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button SearchBt;
		private System.Windows.Forms.Button ReplAllBt;
		private System.Windows.Forms.Button CancelBt;
		private System.Windows.Forms.CheckBox HighLowUnCheck;
		private System.Windows.Forms.CheckBox CanReplaceExec;
		private System.Windows.Forms.CheckBox SearchReverse;
		private System.Windows.Forms.ToolTip toolTip1;
		private Button btReplaceHistoryEdit;
		private Button btSearchHistoryEdit;
		private bool canReplace;
		private bool checkReplace;
		private bool canReplaceMore;
		private bool checkHighLow;
		private bool checkSearchReverse;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッド
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btReplaceHistoryEdit = new System.Windows.Forms.Button();
			this.btSearchHistoryEdit = new System.Windows.Forms.Button();
			this.SearchReverse = new System.Windows.Forms.CheckBox();
			this.HighLowUnCheck = new System.Windows.Forms.CheckBox();
			this.CanReplaceExec = new System.Windows.Forms.CheckBox();
			this.CancelBt = new System.Windows.Forms.Button();
			this.SearchBt = new System.Windows.Forms.Button();
			this.ReplAllBt = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.replaceHistlyBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.searchHistoryBox = new System.Windows.Forms.ComboBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btReplaceHistoryEdit);
			this.groupBox1.Controls.Add(this.btSearchHistoryEdit);
			this.groupBox1.Controls.Add(this.SearchReverse);
			this.groupBox1.Controls.Add(this.HighLowUnCheck);
			this.groupBox1.Controls.Add(this.CanReplaceExec);
			this.groupBox1.Controls.Add(this.CancelBt);
			this.groupBox1.Controls.Add(this.SearchBt);
			this.groupBox1.Controls.Add(this.ReplAllBt);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.replaceHistlyBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.searchHistoryBox);
			this.groupBox1.Location = new System.Drawing.Point(12, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(366, 127);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// btReplaceHistoryEdit
			// 
			this.btReplaceHistoryEdit.Enabled = false;
			this.btReplaceHistoryEdit.Location = new System.Drawing.Point(257, 42);
			this.btReplaceHistoryEdit.Name = "btReplaceHistoryEdit";
			this.btReplaceHistoryEdit.Size = new System.Drawing.Size(16, 20);
			this.btReplaceHistoryEdit.TabIndex = 13;
			this.btReplaceHistoryEdit.Text = "|";
			this.toolTip1.SetToolTip(this.btReplaceHistoryEdit, "置換の履歴を編集します。");
			this.btReplaceHistoryEdit.UseVisualStyleBackColor = true;
			this.btReplaceHistoryEdit.Click += new System.EventHandler(this.btReplaceHistoryEdit_Click);
			// 
			// btSearchHistoryEdit
			// 
			this.btSearchHistoryEdit.Location = new System.Drawing.Point(257, 18);
			this.btSearchHistoryEdit.Name = "btSearchHistoryEdit";
			this.btSearchHistoryEdit.Size = new System.Drawing.Size(16, 20);
			this.btSearchHistoryEdit.TabIndex = 12;
			this.btSearchHistoryEdit.Text = "|";
			this.toolTip1.SetToolTip(this.btSearchHistoryEdit, "検索の履歴を編集します。");
			this.btSearchHistoryEdit.UseVisualStyleBackColor = true;
			this.btSearchHistoryEdit.Click += new System.EventHandler(this.btSearchHistoryEdit_Click);
			// 
			// SearchReverse
			// 
			this.SearchReverse.AutoSize = true;
			this.SearchReverse.Location = new System.Drawing.Point(140, 76);
			this.SearchReverse.Name = "SearchReverse";
			this.SearchReverse.Size = new System.Drawing.Size(113, 16);
			this.SearchReverse.TabIndex = 11;
			this.SearchReverse.Text = "上方向へ検索する";
			this.SearchReverse.UseVisualStyleBackColor = true;
			this.SearchReverse.CheckedChanged += new System.EventHandler(this.checkStatus_Change);
			// 
			// HighLowUnCheck
			// 
			this.HighLowUnCheck.AutoSize = true;
			this.HighLowUnCheck.Location = new System.Drawing.Point(9, 100);
			this.HighLowUnCheck.Name = "HighLowUnCheck";
			this.HighLowUnCheck.Size = new System.Drawing.Size(164, 16);
			this.HighLowUnCheck.TabIndex = 10;
			this.HighLowUnCheck.Text = "大文字/小文字を判断しない";
			this.HighLowUnCheck.UseVisualStyleBackColor = true;
			this.HighLowUnCheck.CheckedChanged += new System.EventHandler(this.checkStatus_Change);
			// 
			// CanReplaceExec
			// 
			this.CanReplaceExec.AutoSize = true;
			this.CanReplaceExec.Enabled = false;
			this.CanReplaceExec.Location = new System.Drawing.Point(9, 76);
			this.CanReplaceExec.Name = "CanReplaceExec";
			this.CanReplaceExec.Size = new System.Drawing.Size(110, 16);
			this.CanReplaceExec.TabIndex = 9;
			this.CanReplaceExec.Text = "置換の確認をする";
			this.CanReplaceExec.UseVisualStyleBackColor = true;
			this.CanReplaceExec.CheckedChanged += new System.EventHandler(this.checkStatus_Change);
			// 
			// CancelBt
			// 
			this.CancelBt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.CancelBt.Location = new System.Drawing.Point(285, 100);
			this.CancelBt.Name = "CancelBt";
			this.CancelBt.Size = new System.Drawing.Size(75, 23);
			this.CancelBt.TabIndex = 8;
			this.CancelBt.Text = "キャンセル";
			this.CancelBt.UseVisualStyleBackColor = true;
			// 
			// SearchBt
			// 
			this.SearchBt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.SearchBt.Location = new System.Drawing.Point(285, 16);
			this.SearchBt.Name = "SearchBt";
			this.SearchBt.Size = new System.Drawing.Size(75, 23);
			this.SearchBt.TabIndex = 6;
			this.SearchBt.Text = "検索";
			this.SearchBt.UseVisualStyleBackColor = true;
			this.SearchBt.Click += new System.EventHandler(this.SearchBt_Click);
			// 
			// ReplAllBt
			// 
			this.ReplAllBt.Enabled = false;
			this.ReplAllBt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ReplAllBt.Location = new System.Drawing.Point(285, 45);
			this.ReplAllBt.Name = "ReplAllBt";
			this.ReplAllBt.Size = new System.Drawing.Size(75, 23);
			this.ReplAllBt.TabIndex = 5;
			this.ReplAllBt.Text = "一括置換";
			this.ReplAllBt.UseVisualStyleBackColor = true;
			this.ReplAllBt.Click += new System.EventHandler(this.ReplAllBt_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "置換：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// replaceHistlyBox
			// 
			this.replaceHistlyBox.Enabled = false;
			this.replaceHistlyBox.FormattingEnabled = true;
			this.replaceHistlyBox.Location = new System.Drawing.Point(48, 42);
			this.replaceHistlyBox.Name = "replaceHistlyBox";
			this.replaceHistlyBox.Size = new System.Drawing.Size(205, 20);
			this.replaceHistlyBox.TabIndex = 2;
			this.toolTip1.SetToolTip(this.replaceHistlyBox, "履歴を削除するときは、リストを表示状態にしてDeleteKeyを入力するか、右にある「|」ボタンから編集を実行します。");
			this.replaceHistlyBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.replaceHistlyBox_KeyDown);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "検索：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// searchHistoryBox
			// 
			this.searchHistoryBox.FormattingEnabled = true;
			this.searchHistoryBox.Location = new System.Drawing.Point(48, 18);
			this.searchHistoryBox.Name = "searchHistoryBox";
			this.searchHistoryBox.Size = new System.Drawing.Size(205, 20);
			this.searchHistoryBox.TabIndex = 0;
			this.toolTip1.SetToolTip(this.searchHistoryBox, "履歴を削除するときは、リストを表示状態にしてDeleteKeyを入力するか、右にある「|」ボタンから編集を実行します。");
			this.searchHistoryBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchHistoryBox_KeyDown);
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "めもえでぃヒント";
			// 
			// openSearchDialog
			// 
			this.AcceptButton = this.SearchBt;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelBt;
			this.ClientSize = new System.Drawing.Size(390, 146);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "openSearchDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "検索・置換";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.openSearchDialog_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.openSearchDialog_FormClosed);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private string searchText = "";
		private string replaceText = "";
		private string objType = "normal";
		/// <summary>
		/// Settings file in the application's startup folder; its keys are control Name strings, so
		/// renaming a control in the designer orphans its saved value.
		/// </summary>
		private string FN_MEDAT = Application.StartupPath + @"\mmed.dat";
		/// <summary>
		/// Loaded table (or an empty one if no file exists); FormClosed writes back into this same
		/// table, so any other keys read from the file are kept and saved again.
		/// </summary>
		private Hashtable hs = new Hashtable();

		/// <summary>
		/// InitializeComponent must run first because InitializeReplaceSettings touches the
		/// controls; with false, the replace controls stay disabled as the designer left them.
		/// </summary>
		public openSearchDialog( bool DoReplace ) {
			InitializeComponent();

			this.canReplace = DoReplace;
			if( canReplace ) {
				InitializeReplaceSettings();
			}
		}

		/// <summary>
		/// テキストボックスの値
		/// </summary>
		public string SearchText {
			get { return this.searchText; }
			set { this.searchText = value; }
		}

		/// <summary>
		/// テキストボックスの値
		/// </summary>
		public string ReplaceText {
			get { return this.replaceText; }
			set { this.replaceText = value; }
		}

		public string ObjType {
			get { return this.objType; }
			set { this.objType = value; }
		}

		public bool CanReplace {
			get { return canReplace; }
			set { canReplace = value; }
		}

		public bool CanReplaceMore {
			get { return canReplaceMore; }
			set { canReplaceMore = value; }
		}

		public bool CheckReplace {
			get { return checkReplace; }
			set { checkReplace = value; }
		}

		public bool CheckHighLow {
			get { return checkHighLow; }
			set { checkHighLow = value; }
		}

		public bool CheckReverse {
			get { return checkSearchReverse; }
			set { checkSearchReverse = value; }
		}

		private void InitializeReplaceSettings() {
			SearchBt.Text = "置換";
			CanReplaceExec.Enabled = CanReplace;
			replaceHistlyBox.Enabled = CanReplace;
			ReplAllBt.Enabled = CanReplace;
			btReplaceHistoryEdit.Enabled = CanReplace;
		}

		private void checkBox1_CheckedChanged( object sender, EventArgs e ) {
			InitializeReplaceSettings();
			checkStatus_Change( sender, e );
		}

		private void checkStatus_Change( object sender, EventArgs e ) {
			// All three checkboxes are read whichever one fired, so the properties always match
			// the UI, including when Load restores a checked state.
			CheckReplace = CanReplaceExec.Checked;
			CheckHighLow = HighLowUnCheck.Checked;
			CheckReverse = SearchReverse.Checked;
		}

		private void openSearchDialog_Load( object sender, EventArgs e ) {
			if( System.IO.File.Exists( FN_MEDAT ) ) {
				// The cast and the later string and bool casts expect the value types FormClosed
				// stores.
				hs = (Hashtable)Support.LoadFromBinary( FN_MEDAT );

				if( hs.Contains( searchHistoryBox.Name ) ) {
					SetHistoryStrings( (string)hs[ searchHistoryBox.Name ], searchHistoryBox );
				}
				if( hs.Contains( replaceHistlyBox.Name ) ) {
					SetHistoryStrings( (string)hs[ replaceHistlyBox.Name ], replaceHistlyBox );
				}

				if( hs.Contains( CanReplaceExec.Name ) ) {
					CanReplaceExec.Checked = (bool)hs[ CanReplaceExec.Name ];
				}

				if( hs.Contains( HighLowUnCheck.Name ) ) {
					HighLowUnCheck.Checked = (bool)hs[ HighLowUnCheck.Name ];
				}

				if( hs.Contains( SearchReverse.Name ) ) {
					SearchReverse.Checked = (bool)hs[ SearchReverse.Name ];
				}

			}


		}

		private void SetHistoryStrings( string s, ComboBox cb ) {
			// History is stored as one tab-separated string, so "a\tb" gives two items, while an
			// empty string gives one empty item.
			string[] arr = s.Split( "\t".ToCharArray() );

			cb.Items.AddRange( arr );

		}


		private void historyItemsSave() {
			// 置換する項目があれば取得。
			if( CanReplace ) {
				this.CheckReplace = CanReplaceExec.Checked;
				// The current text is added only when it is not in the list yet.
				if( !replaceHistlyBox.Items.Contains( replaceHistlyBox.Text ) ) {
					replaceHistlyBox.Items.Add( replaceHistlyBox.Text );
				}
				this.ReplaceText = replaceHistlyBox.Text;
			}
			// The search text is taken in both modes; the replace text only when replacing is
			// enabled.
			this.CheckReverse = SearchReverse.Checked;
			this.SearchText = searchHistoryBox.Text;
			// Items.Contains compares strings exactly, so "Foo" and "foo" become separate entries.
			if( !searchHistoryBox.Items.Contains( searchHistoryBox.Text ) ) {
				searchHistoryBox.Items.Add( searchHistoryBox.Text );
			}
		}

		/// <summary>
		/// Runs on any close, so deletions made in the list are saved even when the user cancels.
		/// </summary>
		private void openSearchDialog_FormClosed( object sender, FormClosedEventArgs e ) {
			// コンボボックス内項目の保存
			hs[ searchHistoryBox.Name ] = Support.GetComboBoxStrings( searchHistoryBox );
			hs[ replaceHistlyBox.Name ] = Support.GetComboBoxStrings( replaceHistlyBox );

			// UI設定の保存
			hs[ CanReplaceExec.Name ] = CanReplaceExec.Checked;
			hs[ HighLowUnCheck.Name ] = HighLowUnCheck.Checked;
			hs[ SearchReverse.Name ] = SearchReverse.Checked;

			//保存
			Support.SaveToBinary( hs, FN_MEDAT );
		}

		private void SearchBt_Click( object sender, EventArgs e ) {
			historyItemsSave();
			this.ObjType = "normal";                    // 登録ロジックのため
			// Closing here, after the history is taken, lets FormClosed save it.
			this.DialogResult = DialogResult.OK;
		}

		private void ReplAllBt_Click( object sender, EventArgs e ) {
			historyItemsSave();
			// Tells the caller to replace every match instead of one at a time.
			this.ObjType = "all";
			this.DialogResult = DialogResult.OK;
		}

		private void searchHistoryBox_KeyDown( object sender, KeyEventArgs e ) {
			// Removes the highlighted entry only while the list is open and more than one item
			// remains; with three items and index 1 selected, the second item goes and two remain,
			// and a single item can never be deleted this way.
			if( searchHistoryBox.DroppedDown & e.KeyCode == Keys.Delete && searchHistoryBox.Items.Count > 1 && searchHistoryBox.SelectedIndex >= 0 ) {
				searchHistoryBox.Items.RemoveAt( searchHistoryBox.SelectedIndex );
			}
		}

		private void replaceHistlyBox_KeyDown( object sender, KeyEventArgs e ) {
			if( replaceHistlyBox.DroppedDown & e.KeyCode == Keys.Delete && replaceHistlyBox.Items.Count > 1 && replaceHistlyBox.SelectedIndex >= 0 ) {
				replaceHistlyBox.Items.RemoveAt( replaceHistlyBox.SelectedIndex );
			}
		}

		private void btSearchHistoryEdit_Click( object sender, EventArgs e ) {
			// The field is passed by reference to the shared history editor.
			MemoEditor.Support.HistoryUpdate( ref searchHistoryBox );
		}

		private void btReplaceHistoryEdit_Click( object sender, EventArgs e ) {
			MemoEditor.Support.HistoryUpdate( ref replaceHistlyBox );
		}
	}

}
