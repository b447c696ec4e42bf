/*
 * Tests the options dialog opened from the main window. OK saves the settings to the data file,
 * writes InsertTxt, and the window applies the settings; an empty global key blocks OK. Key
 * commits check the key count, a tag renamed through InputBox is saved, and a right drag over the
 * gesture preview shows arrows and finds the command registered to them. Mouse events are raised
 * by calling Control's protected handlers through reflection.
 */
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MemoEditor.Tests
{
    public class OptionFormTests : UiTest
    {
        [Fact]
        public void OkSavesTheSettingsTheMainWindowAppliesAndTheNextOpeningShows()
        {
            StartMainForm();
            // A settings file written by the search dialog alone: the option keys take their defaults.
            OnForm<openSearchDialog>(sd => Click(sd, "CancelBt"));
            Menu("tsSearch");
            OnForm<OptionForm>(of =>
            {
                Assert.Equal("ControlKey+ShiftKey+U", Find<TextBox>(of, "tbGlobalKey").Text);
                Find<ComboBox>(of, "cbTabAppearance").SelectedItem = "Buttons";
                // A name that is not in the list is not taken.
                Find<ComboBox>(of, "cbTabAlignmentChange").Text = "Middle";
                Find<CheckBox>(of, "chkTabMultiLine").Checked = false;
                Find<CheckBox>(of, "chkTopMost").Checked = true;
                Find<CheckBox>(of, "chkIsShowTskbar").Checked = false;
                Click(of, "btOK");
            });

            Menu("tsOption");

            Assert.Equal("Buttons", LoadDat()["cbTabAppearance"]);
            // "Middle" was not taken, so the saved alignment stays "Top".
            Assert.Equal("Top", LoadDat()["cbTabAlignmentChange"]);
            Assert.True(File.Exists(InsertTxt));
            Assert.Equal(TabAppearance.Buttons, Tabs.Appearance);
            Assert.False(Tabs.Multiline);
            Assert.True(mf.TopMost);
            Assert.False(mf.ShowInTaskbar);
            // The next opening shows the saved values, which are checked before Cancel closes it.
            OnForm<OptionForm>(of =>
            {
                Assert.Equal("Buttons", Find<ComboBox>(of, "cbTabAppearance").Text);
                Assert.False(Find<CheckBox>(of, "chkTabMultiLine").Checked);
                Assert.True(Find<CheckBox>(of, "chkTopMost").Checked);
                Click(of, "btCancel");
            });
            Menu("tsOption");
        }

        [Fact]
        public void OkWithAnEmptyKeyBoxShowsTheErrorKeepsTheDialogAndWritesNothing()
        {
            StartMainForm();
            bool stayedOpen = false;
            OnForm<OptionForm>(of =>
            {
                // Page 1 holds the key controls. Clearing the key leaves an empty box, which OK
                // rejects with a message while the dialog stays open.
                Find<TabControl>(of, "tabControl1").SelectedIndex = 1;
                Click(of, "btKeyClear");
                AnswerMessage(DialogResult.OK);
                Click(of, "btOK");
                stayedOpen = of.Visible;
                Click(of, "btCancel");
            });

            Menu("tsOption");

            Assert.True(stayedOpen);
            Assert.Equal(new[] { "ショートカットキー不正" }, Messages);
            // Neither file exists afterwards, so the rejected OK wrote nothing.
            Assert.False(File.Exists(Dat));
            Assert.False(File.Exists(InsertTxt));
        }

        [Fact]
        public void KeyCommitTakesTwoToFiveKeysAndDropsTheTrailingPlus()
        {
            StartMainForm();
            string committed = null;
            OnForm<OptionForm>(of =>
            {
                Find<TabControl>(of, "tabControl1").SelectedIndex = 1;
                TextBox key = Find<TextBox>(of, "tbGlobalKey");
                // "A+" gives one key and "A+B+C+D+E+F+" six, both outside two to five, and each is
                // answered by one message; the three-key entry commits with its trailing plus
                // dropped.
                foreach (string tooFewOrMany in new[] { "A+", "A+B+C+D+E+F+" })
                {
                    key.Text = tooFewOrMany;
                    AnswerMessage(DialogResult.OK);
                    Click(of, "btKeyCommit");
                }
                key.Text = "ControlKey+ShiftKey+U+";
                Click(of, "btKeyCommit");
                committed = key.Text;
                Click(of, "btCancel");
            });

            Menu("tsOption");

            Assert.Equal(new[] { "割り当てキー過小", "割り当てキー超過" }, Messages);
            Assert.Equal("ControlKey+ShiftKey+U", committed);
        }

        [Fact]
        public void ATagDescriptionRenamedThroughTheInputBoxIsSaved()
        {
            StartMainForm();
            OnForm<OptionForm>(of =>
            {
                ListView tags = Find<ListView>(of, "listView1");
                // FocusedItem picks the entry the rename item acts on. The InputBox handler checks
                // the current description and enters the new one.
                tags.FocusedItem = tags.Items[1];
                OnForm<InputBox>(ib =>
                {
                    Assert.Equal("仕事", ib.Input_String);
                    ib.Input_String = "会議";
                    Click(ib, "btOK");
                });
                tags.ContextMenuStrip.Items["opcm_TagNameChange"].PerformClick();
                // A non-empty key is set so the empty-key check cannot block OK.
                Find<TextBox>(of, "tbGlobalKey").Text = "ControlKey+U";
                Click(of, "btOK");
            });

            Menu("tsOption");

            Assert.Equal("会議", ((string[])LoadDat()["TagDescript"])[1]);
        }

        [Fact]
        public void ARightDragOverThePreviewShowsArrowsAndTheCommandRegisteredToThem()
        {
            StartMainForm();
            string[] previews = new string[2];
            string hit = null;
            OnForm<OptionForm>(of =>
            {
                // Page 2 holds the gesture controls; a drag 40 down and then 40 right reads ↓→ at
                // the default interval.
                Find<TabControl>(of, "tabControl1").SelectedIndex = 2;
                Label preview = Find<Label>(of, "lbGesturePreview");
                Drag(preview, 0, 0, 0, 40, 40, 40);
                previews[0] = preview.Text;
                TreeView commands = Find<TreeView>(of, "treeView1");
                // Once the third command node is given the previewed gesture through the two
                // buttons, a right button up over the preview reports that command in
                // tbHitGesture.
                commands.SelectedNode = commands.Nodes[2];
                Click(of, "btForwardGesture");
                Click(of, "btGestureUpdate");
                Mouse(preview, "OnMouseUp", MouseButtons.Right, 40, 40);
                hit = Find<TextBox>(of, "tbHitGesture").Text;
                // A longer reading interval makes the same drag too short to read.
                Find<NumericUpDown>(of, "numInterval").Value = 100;
                Drag(preview, 0, 0, 0, 40, 40, 40);
                previews[1] = preview.Text;
                Click(of, "btCancel");
            });

            Menu("tsOption");

            Assert.Equal(new[] { "↓→", "" }, previews);
            Assert.Equal("コマンド：新しいメモを作成", hit);
        }

        /// <summary>
        /// Presses the right button at the first point, then moves to every point in turn, the
        /// first one included.
        /// </summary>
        private static void Drag(Control c, params int[] xy)
        {
            Mouse(c, "OnMouseDown", MouseButtons.Right, xy[0], xy[1]);
            for (int i = 0; i < xy.Length; i += 2)
            {
                Mouse(c, "OnMouseMove", MouseButtons.Right, xy[i], xy[i + 1]);
            }
        }

        private static void Mouse(Control c, string method, MouseButtons button, int x, int y)
        {
            // The mouse handlers are protected, so they are found as non-public instance methods
            // of Control and invoked with a MouseEventArgs that carries the button and position.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(button, 0, x, y, 0) });
        }
    }
}
