/*
 * Checks the main window's start state and tab handling: one memo at start, and each new memo in
 * its own selected tab with a distinct editor name and the default font when no settings file
 * exists. It also checks that TabActive selects a tab by its editor's name, and that a saved
 * settings file supplies the memo font, colours and tab alignment while the keys it lacks take
 * defaults.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MemoEditor.Tests
{
    public class MainFormTests : UiTest
    {
        [Fact]
        public void StartsWithOneMemoAndNewMemoAddsAndShowsAnotherWithDefaults()
        {
            StartMainForm();
            Assert.Equal(1, Tabs.TabCount);
            EditorControl first = (EditorControl)Tabs.TabPages[0].Controls[0];

            Menu("tsNewMemo");

            Assert.Equal(2, Tabs.TabCount);
            Assert.Same(Tabs.TabPages[1], Tabs.SelectedTab);
            EditorControl second = (EditorControl)Tabs.SelectedTab.Controls[0];
            RichTextBox rb = Assert.IsType<RichTextBox>(second.Controls[0]);
            Assert.NotEqual(first.Name, second.Name);
            // With no settings file, the font equals that of a fresh RichTextBox.
            Assert.Equal(new RichTextBox().Font, rb.Font);
        }

        [Fact]
        public void TabActiveBringsTheTabOfTheNamedEditorForward()
        {
            StartMainForm();
            Menu("tsNewMemo");
            Menu("tsNewMemo");

            // The third tab is selected after the two new memos, so selecting the first by its
            // editor's name is a real change.
            mf.TabActive(Tabs.TabPages[0].Controls[0].Name);

            Assert.Same(Tabs.TabPages[0], Tabs.SelectedTab);
        }

        [Fact]
        public void AtStartASavedFileGivesNewMemosItsInputFontAndColoursAndDefaultsForMissingKeys()
        {
            Hashtable ht = new Hashtable();
            ht["DEF_INPFONT"] = new Font(FontFamily.GenericSerif, 14f);
            ht["DEF_IMPFORC"] = Color.Red;
            ht["DEF_INPBCCR"] = Color.Yellow;
            ht["cbTabAlignmentChange"] = "Bottom";
            // The file holds only these keys; tab appearance, multiline and top-most are expected
            // at their defaults.
            Support.SaveToBinary(ht, Dat);

            StartMainForm();

            RichTextBox rb = Memo(0);
            Assert.Equal(ht["DEF_INPFONT"], rb.Font);
            Assert.Equal(Color.Red, rb.ForeColor);
            Assert.Equal(Color.Yellow, rb.BackColor);
            Assert.Equal(TabAlignment.Bottom, Tabs.Alignment);
            Assert.Equal(TabAppearance.Normal, Tabs.Appearance);
            Assert.True(Tabs.Multiline);
            Assert.False(mf.TopMost);
        }
    }
}
