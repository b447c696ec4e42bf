/*
 * Lists the matches of a regex search over one editor tab in a topmost tool window, one row per
 * match with its start index, length and text. Selecting a row brings that tab forward through the
 * main form and selects the match in the tab's first child control, treated as a RichTextBox.
 * Closing the window hides that selection again. Errors in either step are only logged.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MemoEditor
{
    public partial class GrepResultWnd : Form
    {
        private MatchCollection MC;
        private string Title;
        private MainForm MF;
        private EditorControl EC;

        public GrepResultWnd( MatchCollection mc, string t, MainForm mf, EditorControl ec )
        {
            InitializeComponent();
            MC = mc;
            Title = t;
            MF = mf;
            EC = ec;
        }


        private void GrepResultWnd_Load( object sender, EventArgs e )
        {
            ListViewGroup LG = new ListViewGroup( "List1", "タイトル：" + Title );
            listView1.Groups.Add( LG );
            for ( int i = 0; i < MC.Count; i++ ) {
                listView1.Items.Add( new ListViewItem( new string[] { "" + MC[i].Index, "" + MC[i].Length, "" + MC[i].Value }, LG ) );
            }
        }

        private void listView1_ItemSelectionChanged( object sender, ListViewItemSelectionChangedEventArgs e )
        {
            MF.TabActive( EC.Name );
            try {
                RichTextBox RB = ( RichTextBox )EC.Controls[0];
                // Keeps the highlight shown while focus stays in this window.
                RB.HideSelection = false;
                int i = e.ItemIndex;
                // Rows were added in match order in Load, so row index 2 selects MC[2].
                RB.Select( MC[i].Index, MC[i].Length );
            }
            catch ( Exception err ) {
                Support.WriteRecLog( "例外：ListViewより情報を生成できませんでした。このエラーは無視できます。詳細：" + err );
            }
        }

        private void GrepResultWnd_FormClosed( object sender, FormClosedEventArgs e )
        {
            try {
                RichTextBox RB = ( RichTextBox )EC.Controls[0];
                RB.HideSelection = true;
            }
            catch ( Exception err ) {
                Support.WriteRecLog( "例外：TargetのHideSelectionを有効に出来ませんでした。このエラーは無視できます。詳細：" + err );
            }
        }
    }
}
