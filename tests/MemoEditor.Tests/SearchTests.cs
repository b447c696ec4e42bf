/*
 * Drives the search and replace dialog through the main menu against a memo holding "Abc abc ABC",
 * checking the selection, the text, the message captions and the saved history. Run queues the
 * dialog answers with OnForm before it clicks the menu, because the click opens the dialog modally
 * and returns only after it closes. It fills the text, case and direction fields, fills the
 * replace fields when they are given, and presses one button.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MemoEditor.Tests
{
    public class SearchTests : UiTest
    {
        private RichTextBox memo;

        public SearchTests()
        {
            StartMainForm();
            memo = Memo(0);
            // Positions used below: A0 b1 c2, a4 b5 c6, A8 B9 C10, length 11. Only the middle word
            // is all lower case.
            memo.Text = "Abc abc ABC";
            // Caret at the start with nothing selected, so forward searches begin at index 0.
            memo.Select(0, 0);
        }

        /// <summary>Opens the dialog from the menu, fills it as a person would and presses button.</summary>
        private void Run(string menu, string search, bool ignoreCase, bool reverse, string button, string replace = null, bool confirm = false)
        {
            OnForm<openSearchDialog>(sd =>
            {
                Find<ComboBox>(sd, "searchHistoryBox").Text = search;
                Find<CheckBox>(sd, "HighLowUnCheck").Checked = ignoreCase;
                Find<CheckBox>(sd, "SearchReverse").Checked = reverse;
                if (replace != null)
                {
                    Find<ComboBox>(sd, "replaceHistlyBox").Text = replace;
                    Find<CheckBox>(sd, "CanReplaceExec").Checked = confirm;
                }
                Click(sd, button);
            });
            Menu(menu);
        }

        private int[] Selection()
        {
            return new[] { memo.SelectionStart, memo.SelectionLength };
        }

        [Fact]
        public void SearchSelectsTheNextHitWithTheCaseBoxDecidingCase()
        {
            Run("tsSearch", "abc", true, false, "SearchBt");
            Assert.Equal(new[] { 0, 3 }, Selection());
            Run("tsSearch", "abc", true, false, "SearchBt");
            // The second search starts after the current selection, so it skips index 0 and takes
            // "abc" at 4.
            Assert.Equal(new[] { 4, 3 }, Selection());
            memo.Select(0, 0);
            Run("tsSearch", "AB", false, false, "SearchBt");
            // Case-sensitive "AB" fails at "Ab" (0) and at "ab" (4), and first matches "AB" at 8.
            Assert.Equal(new[] { 8, 2 }, Selection());
        }

        [Fact]
        public void ReverseSearchLooksBackFromTheSelectionStart()
        {
            memo.Select(11, 0);
            Run("tsSearch", "abc", false, true, "SearchBt");
            // Searching back case-sensitively from the caret at 11, only "abc" at 4 matches.
            Assert.Equal(new[] { 4, 3 }, Selection());
            Run("tsSearch", "abc", true, true, "SearchBt");
            // Now case is ignored and the search looks back from start 4, so the hit at 4 is
            // passed over and "Abc" at 0 is taken.
            Assert.Equal(new[] { 0, 3 }, Selection());
        }

        [Fact]
        public void AMissOrAnEmptySearchSaysSoAndChangesNothing()
        {
            memo.Select(4, 3);
            AnswerMessage(DialogResult.OK);
            // The only lower-case hit is the selected one at 4, and a forward search starts past
            // it, so this run misses.
            Run("tsSearch", "abc", false, false, "SearchBt");
            AnswerMessage(DialogResult.OK);
            Run("tsSearch", "", true, false, "SearchBt");

            // One message box for each run, the empty search included.
            Assert.Equal(new[] { "検索・置換", "検索・置換" }, Messages);
            Assert.Equal(new[] { 4, 3 }, Selection());
        }

        [Fact]
        public void ReplaceChangesTheNextHitOnlyWhenTheConfirmationSaysYes()
        {
            AnswerMessage(DialogResult.No);
            Run("tsReplace", "abc", false, false, "SearchBt", "x", true);
            Assert.Equal("Abc abc ABC", memo.Text);

            // Resets the caret so the second run searches from 0, whatever the declined run left
            // selected.
            memo.Select(0, 0);
            AnswerMessage(DialogResult.Yes);
            Run("tsReplace", "abc", false, false, "SearchBt", "x", true);
            // With confirmation on, only the case-sensitive hit at 4 is replaced, and only after
            // the Yes answer.
            Assert.Equal("Abc x ABC", memo.Text);
            Assert.Equal(new[] { "置換確認", "置換確認" }, Messages);
        }

        [Fact]
        public void ReplaceAllChangesEveryHitByTheCaseRule()
        {
            Run("tsReplace", "abc", false, false, "ReplAllBt", "x");
            Assert.Equal("Abc x ABC", memo.Text);
            Run("tsReplace", "abc", true, false, "ReplAllBt", "yy");
            // With case ignored, "Abc" and "ABC" both become "yy", while "x" no longer matches.
            Assert.Equal("yy x yy", memo.Text);
        }

        [Fact]
        public void TheHistoryIsKeptAndEditedThroughTheHistoryEditor()
        {
            Run("tsSearch", "abc", false, false, "SearchBt");
            Run("tsSearch", "BC", false, false, "SearchBt");
            string[] shown = null;
            object[] items = null;
            OnForm<openSearchDialog>(sd =>
            {
                // Queued inside the search dialog handler and before the edit button is clicked,
                // since that button opens the editor while this handler is still running.
                OnForm<HistoryEditor>(he =>
                {
                    TextBox lines = Find<TextBox>(he, "tbHistory");
                    shown = lines.Lines;
                    // The blank middle line is expected to be dropped, which leaves two entries.
                    lines.Text = "one\r\n\r\ntwo";
                    AnswerMessage(DialogResult.OK);
                    Click(he, "btOK");
                });
                Click(sd, "btSearchHistoryEdit");
                ComboBox box = Find<ComboBox>(sd, "searchHistoryBox");
                items = box.Items.Cast<object>().ToArray();
                Click(sd, "CancelBt");
            });
            Menu("tsSearch");

            // The editor lists the entries in search order, oldest first.
            Assert.Equal(new[] { "abc", "BC" }, shown);
            Assert.Equal(new object[] { "one", "two" }, items);
            // The saved value ends each entry with a tab.
            Assert.Equal("one\ttwo\t", LoadDat()["searchHistoryBox"]);
        }

        [Fact]
        public void DeleteOnTheOpenListRemovesTheSelectedEntryButNeverTheLast()
        {
            Run("tsSearch", "abc", false, false, "SearchBt");
            object[] left = null;
            OnForm<openSearchDialog>(sd =>
            {
                ComboBox box = Find<ComboBox>(sd, "searchHistoryBox");
                box.DroppedDown = true;
                for (int i = 0; i < 3; i++)
                {
                    box.SelectedIndex = 0;
                    // OnKeyDown is protected, so reflection raises the key event the way a
                    // keypress would reach the box.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(box, new object[] { new KeyEventArgs(Keys.Delete) });
                }
                left = box.Items.Cast<object>().ToArray();
                Click(sd, "CancelBt");
            });
            Menu("tsSearch");

            // Three deletes against the one searched entry still leave a single item, an empty
            // one.
            Assert.Equal(new object[] { "" }, left);
        }
    }
}
