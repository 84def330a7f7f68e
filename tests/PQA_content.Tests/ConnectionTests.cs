/*
 * Drives the connection panel of Form_main through its private handlers. Every Add or Change click
 * is followed by Enter, which fills the dialog, and then by OK. The first test checks that
 * additions, a change and a deletion are written into the panel_connections setting and rebuilt
 * from it when a new form starts. The second checks that a malformed IP keeps the dialog open and
 * adds no row. Both tests clear the setting first, because Properties.Settings.Default is shared
 * by every test.
 */
using System.Windows.Forms;
using Xunit;

namespace PQA_content.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// The field names must match the form's control names exactly: FormHost.Get gets null from
        /// GetField for an unknown name and then fails.
        /// </summary>
        static void Enter(Form_main form, string number, string ip, string attempts)
        {
            FormHost.Get<TextBox>(form, "textBox_dialog_connection_numbdevice").Text = number;
            FormHost.Get<TextBox>(form, "textBox_dialog_connection_ip").Text = ip;
            FormHost.Get<TextBox>(form, "textBox_dialog_connection_numb_connect").Text = attempts;
        }

        [Fact]
        public void AddChangeDeleteAreKeptInTheSettingsAndRestoredAtTheNextStart()
        {
            Properties.Settings.Default.panel_connections = "";
            using (Form_main form = FormHost.Start())
            {
                FormHost.Click(form, "button_connection_add_Click");
                Enter(form, "21010001", "127.0.0.1", "1");
                FormHost.Click(form, "button_connection_ok_Click");
                FormHost.Click(form, "button_connection_add_Click");
                Enter(form, "21010002", "127.0.0.3", "2");
                FormHost.Click(form, "button_connection_ok_Click");
                // After two additions the active number is still the first one, so adding a
                // connection does not make it the active one.
                Assert.Equal("21010001", FormHost.Get<TextBox>(form, "textBox_activenumber").Text);

                DataGridView grid = FormHost.Get<DataGridView>(form, "dataGridView_connections");
                // The handler is invoked directly rather than through a real click, so the
                // selection a click would make is set by hand first. Row 1 is the second
                // connection and cell 2 holds its IP.
                grid.CurrentCell = grid.Rows[1].Cells[2];
                FormHost.Call(form, "dataGridView_connections_CellClick", grid, new DataGridViewCellEventArgs(2, 1));
                Assert.Equal("127.0.0.3", FormHost.Get<TextBox>(form, "textBox_activeIP").Text);

                FormHost.Click(form, "button_connection_transform_Click");
                Enter(form, "21010003", "127.0.0.4", "3");
                FormHost.Click(form, "button_connection_ok_Click");
                // The setting joins connections with '#', each written as type/number/IP/attempts.
                // The second entry now carries the changed values, which shows that Change
                // replaces the selected row rather than appending a new one.
                Assert.Equal("Ресурс-PQA/21010001/127.0.0.1/1#Ресурс-PQA/21010003/127.0.0.4/3", Properties.Settings.Default.panel_connections);

                grid.CurrentCell = grid.Rows[0].Cells[0];
                // Row 0 is deleted, which leaves only the changed connection for the restart
                // below.
                FormHost.Click(form, "button_connection_delete_Click");
            }
            // Reload drops the in-memory values and rereads the saved settings, so the second form
            // sees only what the first one stored.
            Properties.Settings.Default.Reload();
            using (Form_main form = FormHost.Start())
            {
                DataGridView grid = FormHost.Get<DataGridView>(form, "dataGridView_connections");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("127.0.0.4", FormHost.Get<TextBox>(form, "textBox_activeIP").Text);
                // The restored single row supplies both a number and an IP, which this program
                // flag records.
                Assert.True(Flags.flag_existence_numb_and_ip);
            }
        }

        [Fact]
        public void BadIpIsRefusedWithTheProgramsMessage()
        {
            Properties.Settings.Default.panel_connections = "";
            using (Form_main form = FormHost.Start())
            {
                FormHost.Click(form, "button_connection_add_Click");
                Enter(form, "21010001", "127.0.0", "1");
                // Answering closes the message box, which would otherwise block the test, and
                // returns its text.
                var messages = FormHost.Answering(() => FormHost.Click(form, "button_connection_ok_Click"));
                Assert.Equal(new[] { "Не существующий IP-адрес" }, messages);
                Assert.Equal(0, FormHost.Get<DataGridView>(form, "dataGridView_connections").Rows.Count);
                Assert.True(FormHost.Get<GroupBox>(form, "groupBox_dialog_connection").Visible);
            }
        }
    }
}
