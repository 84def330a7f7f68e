/*
 * Reads system data from the analyser over a stored connection and provides helpers for
 * ExportTests. StartWithAnalyser sets the save folder and a single connection before the form
 * starts, because Load reads them then. ReadSystemData walks the dialog in order: request, choose
 * a point, close the drop-down, enter a comment, OK. One test checks the files and fields filled
 * for a point; the other checks the message when the analyser does not answer.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PQA_content.Tests
{
    /// <summary>
    /// Read > System data from the analyser database stand-in (stubs/analyser-db, started before the tests).
    /// </summary>
    public class SystemDataTests
    {
        internal static Form_main StartWithAnalyser(string ip, string number = "21010001")
        {
            Properties.Settings.Default.path_save_data = Path.Combine(Path.GetTempPath(), "pqa-tests-data");
            // The string uses the panel's type/number/IP/attempts form with one attempt, so the
            // form starts with exactly this connection.
            Properties.Settings.Default.panel_connections = "Ресурс-PQA/" + number + "/" + ip + "/1";
            return FormHost.Start();
        }

        internal static void ReadSystemData(Form_main form, int point)
        {
            FormHost.Click(form, "toolStripMenuItem_request_readsystem_Click");
            // The index is zero-based: point 1 is the second point, which is why the test expects
            // the file 0002.ds and the name Point 2.
            FormHost.Get<ComboBox>(form, "comboBox_monitoring_points").SelectedIndex = point;
            // Setting SelectedIndex does not raise DropDownClosed, so that handler is called
            // directly.
            FormHost.Click(form, "comboBox_monitoring_points_DropDownClosed");
            FormHost.Get<TextBox>(form, "textBox_input_infoTK_comment").Text = "фидер 3";
            FormHost.Click(form, "button_dialog_info_TK_OK_Click");
        }

        [Fact]
        public void SettingsOfTheChosenPointAreReadIntoFilesAndShown()
        {
            using (Form_main form = StartWithAnalyser("127.0.0.1"))
            {
                FormHost.Click(form, "ToolStripMenuItem_fileswork_Click");
                Assert.Empty(FormHost.Answering(() => ReadSystemData(form, 1)));

                // The folder for the read files lies under the save folder set in
                // StartWithAnalyser.
                Assert.StartsWith(Properties.Settings.Default.path_save_data, Paths.path_for_open_data);
                Assert.True(File.Exists(Path.Combine(Paths.path_for_open_data, "001", "0002.ds")));
                Assert.Equal("Point 2", FormHost.Get<TextBox>(form, "textBox_infoTK_name").Text);
                Assert.Equal("фидер 3", FormHost.Get<TextBox>(form, "textBox_infoTK_comment").Text);
                Assert.Equal("230", FormHost.Get<TextBox>(form, "textBox_U_phase").Text);
                // A successful read switches the main menu to tab 1 and writes entries to the log.
                Assert.Equal(1, FormHost.Get<TabControl>(form, "tabControl_mainmenu").SelectedIndex);
                Assert.NotEqual(0, FormHost.Get<DataGridView>(form, "dataGridView_log").Rows.Count);
            }
        }

        [Fact]
        public void AnAnalyserThatDoesNotAnswerEndsInTheProgramsMessage()
        {
            // This IP is one at which the analyser gives no answer.
            using (Form_main form = StartWithAnalyser("127.0.0.2"))
            {
                var messages = FormHost.Answering(() => FormHost.Click(form, "toolStripMenuItem_request_readsystem_Click"));
                Assert.Equal(new[] { "Не прочитано, WEB-сервер PQA не отвечает" }, messages);
                // A failed read never opens the info dialog.
                Assert.False(FormHost.Get<GroupBox>(form, "groupBox_dialog_info_TK").Visible);
            }
        }
    }
}
