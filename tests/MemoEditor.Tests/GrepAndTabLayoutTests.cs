/*
 * Drives the main window's grep and tab-layout commands. OnForm prepares each modal dialog before
 * the menu item opens it. The grep tests check the match list, selecting a match from a result
 * row, and the messages for a bad pattern or no match. The layout tests check that committing
 * reorders the real tabs, that Up and Top act by list position while the tree is scrolled, and
 * that the context menu moves entries while Cancel leaves the tabs alone.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MemoEditor.Tests
{
    public class GrepAndTabLayoutTests : UiTest
    {
        public GrepAndTabLayoutTests()
        {
            StartMainForm();
        }

        /// <summary>
        /// The InputBox handler is set up before Menu opens the dialog, since the modal call
        /// returns only after the dialog closes; answer picks the closing button.
        /// </summary>
        private void Grep(string pattern, DialogResult answer = DialogResult.OK)
        {
            OnForm<InputBox>(ib =>
            {
                ib.Input_String = pattern;
                Click(ib, answer == DialogResult.OK ? "btOK" : "btCancel");
            });
            Menu("tsGrep");
        }

        private string[] TabTitles()
        {
            return Tabs.TabPages.Cast<TabPage>().Select(tp => tp.Text).ToArray();
        }

        [Fact]
        public void GrepListsTheMatchesAndARowSelectsItsMatchInTheMemo()
        {
            RichTextBox memo = Memo(0);
            memo.Text = "a1 b22 c333";
            Grep("[0-9]+");
            // A second memo takes the selection away, so the row click below has to bring tab 0
            // back.
            Menu("tsNewMemo");

            GrepResultWnd wnd = Application.OpenForms.OfType<GrepResultWnd>().Single();
            ListView rows = Find<ListView>(wnd, "listView1");
            // Each row reads index, length and text: in "a1 b22 c333", "22" starts at 4 and is 2
            // long.
            Assert.Equal(new[] { "1 1 1", "4 2 22", "8 3 333" },
                rows.Items.Cast<ListViewItem>().Select(r => string.Join(" ", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))));
            rows.Items[1].Selected = true;

            Assert.Same(Tabs.TabPages[0], Tabs.SelectedTab);
            Assert.Equal(new[] { 4, 2 }, new[] { memo.SelectionStart, memo.SelectionLength });
            // While the result window is open the memo shows its selection without focus; closing
            // the window restores HideSelection.
            Assert.False(memo.HideSelection);
            wnd.Close();
            Assert.True(memo.HideSelection);
        }

        [Fact]
        public void AnInvalidPatternOrNoMatchSaysSoAndACancelDoesNothing()
        {
            Memo(0).Text = "a1 b22 c333";
            // Each expected message box is answered in advance; the cancelled grep shows none, so
            // exactly two grep messages are expected.
            AnswerMessage(DialogResult.OK);
            Grep("[0-9");
            AnswerMessage(DialogResult.OK);
            Grep("z");
            Grep("[0-9]+", DialogResult.Cancel);

            Assert.Equal(new[] { "grep", "grep" }, Messages);
            Assert.Empty(Application.OpenForms.OfType<GrepResultWnd>());
        }

        [Fact]
        public void ReorderPutsTheTabsInTheDialogsOrderAndKeepsTheirMemos()
        {
            // Three tabs. The third memo gets text so the test can tell that the pages themselves
            // moved, not just their titles.
            Menu("tsNewMemo");
            Menu("tsNewMemo");
            Memo(2).Text = "third";
            Memo(2).Focus();
            OnForm<TabLayoutEdit>(tle =>
            {
                TreeView list = Find<TreeView>(tle, "treeView1");
                // Top on メモ3 gives 3,1,2, and Bottom on the entry now second (メモ1) gives 3,2,1.
                list.SelectedNode = list.Nodes[2];
                Click(tle, "btTabTop");
                list.SelectedNode = list.Nodes[1];
                Click(tle, "btTabBottom");
                Click(tle, "btLayoutCommit");
            });

            Menu("tsTabLayout");

            Assert.Equal(new[] { "メモ3", "メモ2", "メモ1" }, TabTitles());
            Assert.Equal("third", Memo(0).Text);
        }

        [Fact]
        public void UpAndTopGoByTheFirstEntryEvenWhenTheListIsScrolled()
        {
            // 29 new memos make 30 entries, so TopNode can point below the first node.
            for (int i = 0; i < 29; i++)
            {
                Menu("tsNewMemo");
            }
            string[] moved = null;
            OnForm<TabLayoutEdit>(tle =>
            {
                TreeView list = Find<TreeView>(tle, "treeView1");
                // Up on the first entry changes nothing. Top on entry 5 gives ID5, ID0, ID1. Up on
                // ID0, now at 1, gives ID0, ID5, ID1.
                list.SelectedNode = list.Nodes[0];
                list.TopNode = list.Nodes[5];
                Click(tle, "btTabUp");
                list.SelectedNode = list.Nodes[5];
                list.TopNode = list.Nodes[5];
                Click(tle, "btTabTop");
                list.SelectedNode = list.Nodes[1];
                list.TopNode = list.Nodes[1];
                Click(tle, "btTabUp");
                moved = list.Nodes.Cast<TreeNode>().Take(3).Select(n => n.Text).ToArray();
                Click(tle, "btCancel");
            });

            Menu("tsTabLayout");

            Assert.Equal(new[] { "ID0: メモ1", "ID5: メモ6", "ID1: メモ2" }, moved);
        }

        [Fact]
        public void TheContextMenuMovesEntriesAndCancelLeavesTheTabs()
        {
            Menu("tsNewMemo");
            Menu("tsNewMemo");
            string[] moved = null;
            OnForm<TabLayoutEdit>(tle =>
            {
                TreeView list = Find<TreeView>(tle, "treeView1");
                // Down twice moves ID0 from first to last (1,0,2, then 1,2,0), and Up brings it
                // back to the middle (1,0,2).
                list.SelectedNode = list.Nodes[0];
                list.ContextMenuStrip.Items["tsTblMenuDown"].PerformClick();
                list.ContextMenuStrip.Items["tsTblMenuDown"].PerformClick();
                list.ContextMenuStrip.Items["tsTblMenuUp"].PerformClick();
                moved = list.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                Click(tle, "btCancel");
            });

            Menu("tsTabLayout");

            Assert.Equal(new[] { "ID1: メモ2", "ID0: メモ1", "ID2: メモ3" }, moved);
            // Cancel leaves the tabs in their original order.
            Assert.Equal(new[] { "メモ1", "メモ2", "メモ3" }, TabTitles());
        }
    }
}
