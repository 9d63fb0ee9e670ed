/*
 * Checks two clsComTelerik helpers on grids built by Grid, whose apply box, name and target
 * columns sit at indexes 0, 1 and 2. IsDuplicateExist compares one column with a value, ignoring
 * case, in both a ListView and a RadGridView. The target-directory checks report whether a given
 * folder contains a row's target and, when their flag is true, name that row in a message.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class ComTelerikTests
    {
        private static RadGridView Grid(params object[][] rows)
        {
            RadGridView grid = new RadGridView();
            grid.Columns.Add(new GridViewCheckBoxColumn { Name = "apply" });
            grid.Columns.Add(new GridViewTextBoxColumn { Name = "name" });
            grid.Columns.Add(new GridViewTextBoxColumn { Name = "target" });
            foreach (object[] row in rows)
                grid.Rows.Add(row);
            return grid;
        }

        [Fact]
        public void DuplicateCheckIgnoresCaseInListAndGrid()
        {
            clsComTelerik.clsComTelerik com = new clsComTelerik.clsComTelerik();
            ListView list = new ListView();
            list.Items.Add(new ListViewItem(new[] { "Mail", "Alice@Example.com" }));
            Assert.True(com.IsDuplicateExist(list, 1, "alice@example.com"));
            Assert.False(com.IsDuplicateExist(list, 1, "bob@example.com"));

            RadGridView grid = Grid(new object[] { true, "Docs", @"C:\Docs\Work" });
            // DOCS matches the Docs row, but Doc, only a prefix, does not.
            Assert.True(com.IsDuplicateExist(grid, 1, "DOCS"));
            Assert.False(com.IsDuplicateExist(grid, 1, "Doc"));
        }

        [Fact]
        public void TargetDirectoryMatchesContainedPathAndNamesTheRow()
        {
            UI.Run(() =>
            {
                UI.Messages.Clear();
                clsComTelerik.clsComTelerik com = new clsComTelerik.clsComTelerik();
                RadGridView grid = Grid(new object[] { false, "Work", @"C:\Docs\Work" }, new object[] { true, "Music", @"D:\Music" });

                // No target lies under e:\other; c:\docs contains C:\Docs\Work whatever the case,
                // and with the flag true one message names the Work row.
                Assert.False(com.IsIncludeTargetDirectory(null, grid, 2, 1, true, @"e:\other"));
                Assert.True(com.IsIncludeTargetDirectory(null, grid, 2, 1, true, @"c:\docs"));
                Assert.Equal(new[] { clsLang.clsLang.msg_backup_need_not_include + "\n\nWork" }, UI.Messages);

                // Only rows whose apply box is ticked take part.
                Assert.False(com.IsIncludeTargetDirectoryWithApplyCheckBox(null, grid, 0, 2, 1, false, @"c:\docs"));
                // The ticked Music row matches d:\MUSIC, but the flag is false, so no message is
                // added and exactly one remains.
                Assert.True(com.IsIncludeTargetDirectoryWithApplyCheckBox(null, grid, 0, 2, 1, false, @"d:\MUSIC"));
                Assert.Single(UI.Messages);
            });
        }
    }
}
