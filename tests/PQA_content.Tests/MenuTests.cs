/*
 * Checks the About box, the tooltip setting and closing in online mode. The tooltip test saves the
 * choice through Settings and reads it back after Reload with a second form. The closing test
 * places a nested folder and a file under Temp_data and expects the directory to be empty after
 * the form closes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PQA_content.Tests
{
    /// <summary>
    /// Help > About, the tooltip choice and closing the window.
    /// </summary>
    public class MenuTests
    {
        [Fact]
        public void HelpAboutShowsTheAboutBox()
        {
            using (Form_main form = FormHost.Start())
            {
                // The box is recognised only by its title, which Answering returns for forms other
                // than MessageBoxForm.
                Assert.Equal(new[] { "О программе" }, FormHost.Answering(() => FormHost.Click(form, "toolStripMenuItem_info_Click")));
            }
        }

        [Fact]
        public void TooltipsTurnedOffAreClearedAndStayOffAfterARestart()
        {
            // Tooltips are switched on first, so the test starts with them shown whatever earlier
            // tests left.
            Properties.Settings.Default.checked_tooltips = true;
            using (Form_main form = FormHost.Start())
            {
                Assert.Equal(ToolTipTexts.toolStripMenuItem_file, FormHost.Get<ToolStripMenuItem>(form, "toolStripMenuItem_file").ToolTipText);
                FormHost.Click(form, "toolStripMenuItem_service_settings_Click");
                FormHost.Get<CheckBox>(form, "checkBox_tooltips").Checked = false;
                FormHost.Click(form, "button_new_settings_ok_Click");
                // Unticking clears the tooltips at once, not only after a restart.
                Assert.Equal("", FormHost.Get<ToolStripMenuItem>(form, "toolStripMenuItem_file").ToolTipText);
            }
            // Reload rereads the saved settings, so the second form starts from what OK stored.
            Properties.Settings.Default.Reload();
            using (Form_main form = FormHost.Start())
            {
                Assert.False(FormHost.Get<CheckBox>(form, "checkBox_tooltips").Checked);
                Assert.Equal("", FormHost.Get<ToolStripMenuItem>(form, "toolStripMenuItem_file").ToolTipText);
            }
        }

        [Fact]
        public void ClosingInOnlineModeDeletesTheTempFiles()
        {
            string temp_data = Path.Combine(Path.GetTempPath(), "PQA content", "Temp_data");
            // Both a subfolder and a file are created, so the check covers removal of nested
            // content.
            Directory.CreateDirectory(Path.Combine(temp_data, "РЕСУРС-PQA (7) old", "004"));
            File.WriteAllText(Path.Combine(temp_data, "РЕСУРС-PQA (7) old", "004", "6000 (2026.12.01).da"), "x");
            Form_main form = FormHost.Start();
            FormHost.Click(form, "ToolStripMenuItem_online_Click");
            // Closing a shown modeless form also disposes it, so no using block is needed here.
            form.Close();
            Assert.Empty(Directory.GetFileSystemEntries(temp_data));
        }
    }
}
