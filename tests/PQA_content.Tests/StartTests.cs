/*
 * Saves paths and one connection into the settings, starts the form and checks the state that Load
 * leaves: dialogs hidden, the voltage statistics selector filled, the export path taken over and
 * the connection rebuilt.
 */
using System.Windows.Forms;
using Xunit;

namespace PQA_content.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadFillsSelectorsHidesDialogsAndRestoresSettings()
        {
            Properties.Settings.Default.path_save_data = "/tmp/pqa-start-data";
            Properties.Settings.Default.path_export_data = "/tmp/pqa-start-export";
            Properties.Settings.Default.panel_connections = "Ресурс-PQA/7/127.0.0.1/1";
            // Save stores the values, so the start reads them as saved settings and not only from
            // memory.
            Properties.Settings.Default.Save();

            using (Form_main form = FormHost.Start())
            {
                Assert.False(FormHost.Get<GroupBox>(form, "groupBox_dialog_connection").Visible);
                Assert.False(FormHost.Get<GroupBox>(form, "groupBox_dialog_read_archive").Visible);
                // Load fills the voltage statistics selector with four entries.
                Assert.Equal(4, FormHost.Get<ComboBox>(form, "comboBox_select_parametrs_statistics_U").Items.Count);
                Assert.Equal("/tmp/pqa-start-export", Paths.path_for_export_data);
                // Cell 2 holds the IP, which is the third part of the saved connection string.
                Assert.Equal("127.0.0.1", FormHost.Get<DataGridView>(form, "dataGridView_connections").Rows[0].Cells[2].Value);
            }
        }
    }
}
