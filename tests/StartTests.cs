/*
 * Shows a main window on default settings and checks that no project is open and that the Save
 * project menu item starts disabled.
 */
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace ShowControlEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithNoProject()
        {
            MainForm form = TestUtil.NewMainForm();
            Assert.Null(TestUtil.Project(form));
            Assert.False(TestUtil.Item<ToolStripMenuItem>(form, "saveProjectToolStripMenuItem").Enabled);
            TestUtil.Close(form);
        }
    }
}
