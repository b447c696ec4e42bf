/*
 * Checks that renumbering the auto-save directories keeps the whole name after the number,
 * starting from an empty AutoSave folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MemoEditor.Tests
{
    public class SupportTests
    {
        [Fact]
        public void AutoSaveDirectoriesAreRenumberedWithTheirWholeName()
        {
            string autoSave = Path.Combine(Application.StartupPath, "AutoSave");
            if (Directory.Exists(autoSave))
            {
                Directory.Delete(autoSave, true);
            }
            Directory.CreateDirectory(Path.Combine(autoSave, "10003_memo_a"));

            Support.ReDistributionDirName();
            // The test expects renumbering to put 10003_memo_a at 10000_memo_a, and changing it by
            // 5 to leave only 10005_memo_a.
            string moved = Support.ChangeSaveDir(Path.Combine(autoSave, "10000_memo_a"), 5);

            Assert.Equal(new[] { "10005_memo_a" }, Directory.GetDirectories(autoSave).Select(Path.GetFileName));
            Assert.True(Directory.Exists(moved));
        }
    }
}
