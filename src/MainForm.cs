/*
 * Runs the main window: each tab holds one EditorControl whose first child is the memo text, and
 * the menu adds tabs, opens the options, searches, replaces, greps and reorders the tabs. At
 * start, if mmed.dat exists beside the executable, its settings are applied to the tab strip and
 * the window. They are also kept so that memos created later take their font and colours, and an
 * OK from the options dialog reloads them. Search and replace act on the selected tab's memo
 * through Find, where the dialog's CheckHighLow option picks case-insensitive ordinal comparison.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MemoEditor
{
    /// <summary>
    /// めもえでぃのメイン画面。タブ一枚にメモ（EditorControl）一つを持つ
    /// </summary>
    public class MainForm : Form
    {
        // mmed.datの"VersionCode"と比べる、このプログラムのバージョンコード
        private const long VERSION_CODE = 1;
        /// <summary>
        /// Settings file path; the constructor's existence check and ApplySettings both use it.
        /// </summary>
        private string FN_MEDAT = Application.StartupPath + "\\mmed.dat";

        private MenuStrip menuStrip1;
        private TabControl tabControl1;
        /// <summary>
        /// Counts the memos created. Its new value names the editor and titles the tab, and no tab
        /// is ever removed, so names do not repeat.
        /// </summary>
        private int memoCount = 0;
        // 保存された設定（新しいメモの既定値に使う）。mmed.datが無いときはnull
        private Hashtable settings;

        public MainForm()
        {
            // The settings are applied before the first NewMemo, so the first memo already gets
            // the saved font and colours.
            InitializeComponent();
            if (File.Exists(this.FN_MEDAT))
            {
                ApplySettings();
            }
            NewMemo();
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.tabControl1 = new TabControl();
            this.SuspendLayout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem("新しいメモ", null, new EventHandler(this.NewMemo_Click), "tsNewMemo"),
                new ToolStripMenuItem("オプション", null, new EventHandler(this.Option_Click), "tsOption"),
                new ToolStripMenuItem("検索", null, new EventHandler(this.Search_Click), "tsSearch"),
                new ToolStripMenuItem("置換", null, new EventHandler(this.Replace_Click), "tsReplace"),
                new ToolStripMenuItem("grep", null, new EventHandler(this.Grep_Click), "tsGrep"),
                new ToolStripMenuItem("タブ入れ替え", null, new EventHandler(this.TabLayout_Click), "tsTabLayout")});
            this.menuStrip1.Name = "menuStrip1";
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.ClientSize = new Size(680, 480);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "めもえでぃ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// このプログラムのバージョンコード（.datの世代チェック用）
        /// </summary>
        public long GetVersionCode
        {
            get { return VERSION_CODE; }
        }

        /// <summary>
        /// 指定した名前のEditorControlを持つタブを前面に出す
        /// </summary>
        /// <param name="name">EditorControlのName</param>
        public void TabActive(string name)
        {
            // Walks the pages in their current order and selects the first one with a direct child
            // of that name; an unknown name leaves the selection as it is.
            foreach (TabPage tp in this.tabControl1.TabPages)
            {
                if (tp.Controls.ContainsKey(name))
                {
                    this.tabControl1.SelectedTab = tp;
                    return;
                }
            }
        }

        private EditorControl ActiveEditor
        {
            // Relies on a tab being selected and on its first child being an EditorControl, as
            // NewMemo arranges.
            get { return (EditorControl)this.tabControl1.SelectedTab.Controls[0]; }
        }

        private RichTextBox ActiveMemo
        {
            get { return (RichTextBox)this.ActiveEditor.Controls[0]; }
        }

        /// <summary>
        /// mmed.datのうちメイン画面に関わる設定を反映する。読み方はOptionForm_Loadと同じ
        /// </summary>
        private void ApplySettings()
        {
            // When the version check fails, the loaded table is swapped for the one
            // MemoDatSynchronize returns. The start-up test with a file of only a few keys shows
            // the missing ones then read as defaults.
            Hashtable ht = (Hashtable)Support.LoadFromBinary(this.FN_MEDAT);
            if (!DatChecker.CheckDatVersion(this.GetVersionCode))
            {
                ht = DatChecker.MemoDatSynchronize(ht);
            }
            // Appearance and alignment are stored as enum names, so for example "Bottom" parses to
            // TabAlignment.Bottom; Enum.Parse throws on a name that is not a member.
            this.tabControl1.Appearance = (TabAppearance)Enum.Parse(typeof(TabAppearance), (string)ht["cbTabAppearance"]);
            this.tabControl1.Alignment = (TabAlignment)Enum.Parse(typeof(TabAlignment), (string)ht["cbTabAlignmentChange"]);
            this.tabControl1.Multiline = (bool)ht["chkTabMultiLine"];
            this.tabControl1.HotTrack = (bool)ht["chkTabHotTrack"];
            this.TopMost = (bool)ht["memoEdhiTopMost"];
            this.ShowInTaskbar = (bool)ht["chkIsShowTskbar"];
            // Keeping the table lets NewMemo give its font and colours to memos made from now on;
            // memos already open keep theirs.
            this.settings = ht;
        }

        /// <summary>
        /// メモのタブを追加して表示する
        /// </summary>
        private void NewMemo()
        {
            // Incremented first, so the first memo is EditorControl1 in tab "メモ1".
            this.memoCount++;
            EditorControl ec = new EditorControl();
            ec.Dock = DockStyle.Fill;
            ec.Name = "EditorControl" + this.memoCount;
            // With no settings loaded, the RichTextBox keeps its control defaults.
            if (this.settings != null)
            {
                RichTextBox rb = (RichTextBox)ec.Controls[0];
                rb.Font = (Font)this.settings["DEF_INPFONT"];
                rb.ForeColor = (Color)this.settings["DEF_IMPFORC"];
                rb.BackColor = (Color)this.settings["DEF_INPBCCR"];
            }
            TabPage tp = new TabPage("メモ" + this.memoCount);
            tp.Controls.Add(ec);
            this.tabControl1.TabPages.Add(tp);
            // Selecting the new tab makes its memo the target of the next search, replace or grep.
            this.tabControl1.SelectedTab = tp;
        }

        private void NewMemo_Click(object sender, EventArgs e)
        {
            NewMemo();
        }

        private void Option_Click(object sender, EventArgs e)
        {
            // OptionForm gets this form; only an OK result reloads mmed.dat, so the window follows
            // what the dialog saved.
            using (OptionForm of = new OptionForm(this))
            {
                if (of.ShowDialog(this) == DialogResult.OK)
                {
                    ApplySettings();
                }
            }
        }

        /// <summary>
        /// textの中からkeyを探す。reverseのときはfromより前で終わるものを後ろから探す
        /// </summary>
        /// <returns>見つかった位置。見つからなければ-1</returns>
        private static int Find(string text, string key, int from, bool reverse, findOp op)
        {
            StringComparison sc = (op == findOp.CheckHighLow) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            if (!reverse)
            {
                // A forward search starts at from itself, so a match that begins exactly at the
                // end of the current selection is found.
                return text.IndexOf(key, from, sc);
            }
            // A backward search passes from - 1 as the LastIndexOf start, so only matches lying
            // wholly before from count. For "abcabc" with key "abc" and from 3, it searches up to
            // index 2 and returns 0. From 0 would give a start of -1, so it returns -1 at once.
            return (from == 0) ? -1 : text.LastIndexOf(key, from - 1, sc);
        }

        private static findOp FindOption(openSearchDialog sd)
        {
            return sd.CheckHighLow ? findOp.CheckHighLow : findOp.NoneCheck;
        }

        private void ShowNotFound(string key)
        {
            string msg = (key == "") ? "検索する文字列が入力されていません。" : "「" + key + "」は見つかりませんでした。";
            MessageBox.Show(msg, "検索・置換", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// アクティブなメモで次の一致を探して選択する（選択の終わりから下へ、上方向なら選択の始めから上へ）
        /// </summary>
        /// <returns>見つかったときtrue</returns>
        private bool FindNext(openSearchDialog sd)
        {
            RichTextBox rb = this.ActiveMemo;
            // A forward search begins after the selection and a backward one at its start, so
            // repeating the search skips the match already selected.
            int from = sd.CheckReverse ? rb.SelectionStart : rb.SelectionStart + rb.SelectionLength;
            // An empty key skips Find, and ShowNotFound then asks for input instead of naming the
            // key.
            int pos = (sd.SearchText == "") ? -1 : Find(rb.Text, sd.SearchText, from, sd.CheckReverse, FindOption(sd));
            if (pos < 0)
            {
                ShowNotFound(sd.SearchText);
                return false;
            }
            // The memo is focused first so the selection shows, and then it is scrolled into view.
            rb.Focus();
            rb.Select(pos, sd.SearchText.Length);
            rb.ScrollToCaret();
            // The true result lets Replace_Click go on to replace the match just selected.
            return true;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            using (openSearchDialog sd = new openSearchDialog(false))
            {
                if (sd.ShowDialog(this) == DialogResult.OK)
                {
                    FindNext(sd);
                }
            }
        }

        private void Replace_Click(object sender, EventArgs e)
        {
            using (openSearchDialog sd = new openSearchDialog(true))
            {
                if (sd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // "all" replaces every match in one pass; any other value replaces at most the
                // next match after the current selection.
                if (sd.ObjType == "all")
                {
                    ReplaceAll(sd);
                }
                else if (FindNext(sd) && (!sd.CheckReplace
                    || MessageBox.Show("選択した文字列を置換しますか？", "置換確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    // Runs only when FindNext selected a match and either CheckReplace is off or
                    // the user answers Yes. After the swap the caret sits after the inserted text,
                    // so the next replace searches onward from there.
                    this.ActiveMemo.SelectedText = sd.ReplaceText;
                }
            }
        }

        /// <summary>
        /// アクティブなメモの一致をすべて置換する
        /// </summary>
        private void ReplaceAll(openSearchDialog sd)
        {
            RichTextBox rb = this.ActiveMemo;
            string text = rb.Text;
            StringBuilder sb = new StringBuilder();
            findOp op = FindOption(sd);
            int from = 0;
            int pos;
            // Copies the text between matches and appends ReplaceText for each one, then resumes
            // right after the match, so inserted text is never searched again. For "aXbX" with X
            // replaced by "YY", the matches at 1 and 3 give "aYYbYY". An empty key stops the loop
            // before Find is called.
            while (sd.SearchText != "" && (pos = Find(text, sd.SearchText, from, false, op)) >= 0)
            {
                sb.Append(text, from, pos - from).Append(sd.ReplaceText);
                from = pos + sd.SearchText.Length;
            }
            // from stays 0 only when nothing matched, because each match moves it past at least
            // one character of the non-empty key.
            if (from == 0)
            {
                ShowNotFound(sd.SearchText);
                return;
            }
            // Appends the tail after the last match and sets the whole text at once.
            rb.Text = sb.Append(text, from, text.Length - from).ToString();
        }

        private void Grep_Click(object sender, EventArgs e)
        {
            MatchCollection mc;
            using (InputBox ib = new InputBox("grep（正規表現）"))
            {
                if (ib.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // The pattern is used as typed, with default options. A malformed pattern
                    // makes Regex.Matches throw ArgumentException, which is reported and ends the
                    // command.
                    mc = Regex.Matches(this.ActiveMemo.Text, ib.Input_String);
                }
                catch (ArgumentException)
                {
                    MessageBox.Show("正規表現が不正です。", "grep", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (mc.Count == 0)
            {
                MessageBox.Show("一致する文字列はありませんでした。", "grep", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Gets the matches, the tab title, this form and the active editor, and is shown
            // modeless. The grep test shows that selecting a row brings that memo's tab forward
            // and selects the match.
            new GrepResultWnd(mc, this.tabControl1.SelectedTab.Text, this, this.ActiveEditor).Show();
        }

        private void TabLayout_Click(object sender, EventArgs e)
        {
            using (TabLayoutEdit tle = new TabLayoutEdit(this.tabControl1))
            {
                if (tle.ShowDialog(this) == DialogResult.OK)
                {
                    // The selected tab is remembered so it is selected again after the pages are
                    // cleared and re-added in the dialog's order.
                    TabPage sel = this.tabControl1.SelectedTab;
                    this.tabControl1.Focus();
                    this.tabControl1.TabPages.Clear();
                    // The same TabPage objects come back from TArray, so each memo keeps its text,
                    // as the reorder test checks.
                    this.tabControl1.TabPages.AddRange((TabPage[])tle.TArray.ToArray(typeof(TabPage)));
                    this.tabControl1.SelectedTab = sel;
                }
            }
        }
    }
}
