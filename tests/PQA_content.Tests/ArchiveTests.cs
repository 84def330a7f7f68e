using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PQA_content.Tests
{
    /// <summary>
    /// Read > Archive data from the analyser database stand-in, and the views that show it.
    /// </summary>
    public class ArchiveTests
    {
        internal static void WaitUntil(Func<bool> done, int seconds = 120)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        internal static void ReadArchive(Form_main form, bool all)
        {
            FormHost.Click(form, "toolStripMenuItem_request_readarchive_Click");
            FormHost.Get<DateTimePicker>(form, "dateTimePicker_date_begin").Value = new DateTime(2026, 12, 1);
            FormHost.Get<DateTimePicker>(form, "dateTimePicker_time_begin").Value = new DateTime(2026, 12, 1, 0, 0, 0);
            FormHost.Get<DateTimePicker>(form, "dateTimePicker_date_end").Value = new DateTime(2026, 12, 2);
            FormHost.Get<DateTimePicker>(form, "dateTimePicker_time_end").Value = new DateTime(2026, 12, 2, 23, 59, 59);
            foreach (string name in new[] { "PKE", "average1", "min1", "max1", "average2", "f", "Pslt", "energy", "events" })
            {
                FormHost.Get<CheckBox>(form, "checkBox_dialog_read_archive_" + name).Checked = all || name == "PKE";
            }
            FormHost.Click(form, "button_dialog_read_archive_ok_Click");
            WaitUntil(() => !Flags.flag_read_and_save_archive_data);
        }

        internal static DataGridView Show(Form_main form, int tab)
        {
            FormHost.Get<TabControl>(form, "tabControl_mainmenu").SelectedIndex = 2;
            FormHost.Get<TabControl>(form, "tabControl_archive_data").SelectedIndex = tab;
            FormHost.Call(form, "OutputDataToForm");
            WaitUntil(() => Flags.flug_run_thread_read_with_file);
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            return FormHost.Get<DataGridView>(form, "dataGridView_data_archives");
        }

        [Fact]
        public void ExploreOnline()
        {
            using (Form_main form = SystemDataTests.StartWithAnalyser("127.0.0.1", "7"))
            {
                FormHost.Click(form, "ToolStripMenuItem_online_Click");
                SystemDataTests.ReadSystemData(form, 0);
                var msgs = FormHost.Answering(() => ReadArchive(form, false));
                Console.WriteLine("MSGS " + string.Join("|", msgs));
                Console.WriteLine("FOLDER " + Paths.path_for_open_data);
                foreach (int tab in new[] { 1, 9 })
                {
                    DataGridView grid = null;
                    msgs = FormHost.Answering(() => { grid = Show(form, tab); System.Threading.Thread.Sleep(3000); grid = Show(form, tab); });
                    Console.WriteLine("ON " + tab + " rows " + grid.Rows.Count + " msgs " + string.Join("|", msgs));
                    if (grid.Rows.Count > 0) Console.WriteLine("  " + string.Join(" | ", grid.Columns.Cast<DataGridViewColumn>().Take(6).Select(c => c.HeaderText + "=" + grid.Rows[0].Cells[c.Index].FormattedValue)));
                }
                foreach (string f in Directory.GetFiles(Paths.path_for_open_data.Replace('\\', '/'), "*", SearchOption.AllDirectories).Take(400)) Console.WriteLine("F " + f + " " + new FileInfo(f).Length);
            }
        }

        [Fact]
        public void Explore()
        {
            using (Form_main form = SystemDataTests.StartWithAnalyser("127.0.0.1"))
            {
                FormHost.Click(form, "ToolStripMenuItem_fileswork_Click");
                SystemDataTests.ReadSystemData(form, 0);
                var msgs = FormHost.Answering(() => ReadArchive(form, true));
                Console.WriteLine("MSGS " + string.Join("|", msgs));
                Console.WriteLine("FOLDER " + Paths.path_for_open_data);
                foreach (string f in Directory.GetFiles(Paths.path_for_open_data.Replace('\\', '/'), "*", SearchOption.AllDirectories).Take(400)) Console.WriteLine("F " + f + " " + new FileInfo(f).Length);
                Action<string> dump = (label) =>
                {
                    DataGridView grid = FormHost.Get<DataGridView>(form, "dataGridView_data_archives");
                    var chart = FormHost.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(form, "chart1"); chart.Refresh(); Application.DoEvents();
                    Console.WriteLine(label + " rows " + grid.Rows.Count + " cols " + grid.Columns.Count + " series " + chart.Series.Count + " pts " + chart.Series.Sum(x => x.Points.Count) + " chartvis " + chart.Visible + " status " + FormHost.Get<TextBox>(form, "textBox_status_operation").Text);
                    if (grid.Rows.Count > 0) Console.WriteLine("  " + string.Join(" | ", grid.Columns.Cast<DataGridViewColumn>().Take(8).Select(c => c.HeaderText + "=" + grid.Rows[Math.Min(6, grid.Rows.Count - 1)].Cells[c.Index].FormattedValue)));
                    for (int r = 0; r < Math.Min(4, grid.Rows.Count); r++) Console.WriteLine("   r" + r + ": " + string.Join(" | ", grid.Columns.Cast<DataGridViewColumn>().Take(6).Select(c => grid.Rows[r].Cells[c.Index].FormattedValue)));
                };
                FormHost.Get<CheckBox>(form, "checkBox_chart_0").Checked = true; FormHost.Get<CheckBox>(form, "checkBox_chart_1").Checked = true;
                var sub = FormHost.Get<TabControl>(form, "tabControl_archive_data_statistics");
                for (int st = 0; st < 6; st++) { sub.SelectedIndex = st; Show(form, 0); dump("STAT " + st); }
                var subf = FormHost.Get<TabControl>(form, "tabControl_archive_data_f");
                for (int st = 0; st < 3; st++) { subf.SelectedIndex = st; Show(form, 1); dump("F " + st); }
                var suba = FormHost.Get<TabControl>(form, "tabControl_archive_data_archive1");
                for (int st = 0; st < 3; st++) { suba.SelectedIndex = st; Show(form, 2); dump("A1 " + st); }
                suba.SelectedIndex = 0; FormHost.Get<ComboBox>(form, "comboBox_select_groups_archive1_average").SelectedIndex = 1; Show(form, 2); dump("A1 harm");
                var subfl = FormHost.Get<TabControl>(form, "tabControl_archive_data_flickers");
                for (int st = 0; st < subfl.TabCount; st++) { subfl.SelectedIndex = st; Show(form, 7); dump("FL " + st); }
                var sube = FormHost.Get<TabControl>(form, "tabControl_archive_data_events");
                for (int st = 0; st < 5; st++) { sube.SelectedIndex = st; Show(form, 8); dump("EV " + st); }
                var subw = FormHost.Get<TabControl>(form, "tabControl_archive_data_energy");
                for (int st = 0; st < subw.TabCount; st++) { subw.SelectedIndex = st; Show(form, 9); dump("W " + st); }
            }
        }
    }
}
