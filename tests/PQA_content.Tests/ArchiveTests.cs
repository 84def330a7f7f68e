using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PQA_content.Tests
{
    /// <summary>
    /// Reads system data and two days of archives from the analyser database stand-in once, in
    /// the work-with-files mode; the tests open that folder with File > Open and look at the views.
    /// </summary>
    public class ArchiveFolder
    {
        /// <summary>
        /// Copied from Paths.path_for_open_data once the read has finished. Open later hands it to
        /// Paths.path_for_save_data before File &gt; Open.
        /// </summary>
        public string Folder;
        public string[] StatusAfterRead;

        /// <summary>
        /// xUnit builds this once for all ArchiveTests through IClassFixture. The folder is
        /// therefore written once and only read by the tests.
        /// </summary>
        public ArchiveFolder()
        {
            // The form is disposed when the block ends; only the folder path outlives it.
            using (Form_main form = SystemDataTests.StartWithAnalyser("127.0.0.1"))
            {
                // Files mode makes the reads write to disk; the online test shows that without it
                // no kind folder appears.
                FormHost.Click(form, "ToolStripMenuItem_fileswork_Click");
                SystemDataTests.ReadSystemData(form, 0);
                // All kinds are ticked, with no cancel and the default day range of 1 to 2.
                ArchiveTests.ReadArchive(form, true, false);
                Folder = Paths.path_for_open_data;
            }
        }
    }

    public class ArchiveTests : IClassFixture<ArchiveFolder>
    {
        readonly ArchiveFolder archive;

        public ArchiveTests(ArchiveFolder archive)
        {
            this.archive = archive;
        }

        /// <summary>
        /// Polls the condition and pumps the message loop with DoEvents between checks, so the
        /// form's handlers run on this thread. It sleeps 20 ms per round. A condition already true
        /// returns at once; after 120 seconds the assert fails the test with "timed out".
        /// </summary>
        internal static void WaitUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 120, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Read > Archive data for the days 2026-12-first_day to last_day, all or only the PKE statistics ticked.</summary>
        internal static void ReadArchive(Form_main form, bool all, bool cancel, int first_day = 1, int last_day = 2)
        {
            FormHost.Click(form, "toolStripMenuItem_request_readarchive_Click");
            // The range runs from 00:00:00 of first_day to 23:59:59 of last_day, so the defaults 1
            // and 2 cover two whole days.
            FormHost.Get<DateTimePicker>(form, "dateTimePicker_date_begin").Value = new DateTime(2026, 12, first_day);
            FormHost.Get<DateTimePicker>(form, "dateTimePicker_time_begin").Value = new DateTime(2026, 12, first_day, 0, 0, 0);
            FormHost.Get<DateTimePicker>(form, "dateTimePicker_date_end").Value = new DateTime(2026, 12, last_day);
            FormHost.Get<DateTimePicker>(form, "dateTimePicker_time_end").Value = new DateTime(2026, 12, last_day, 23, 59, 59);
            foreach (string name in new[] { "PKE", "average1", "min1", "max1", "f", "Pslt", "energy", "events" })
            {
                // With all false, only PKE stays ticked; with all true, all eight boxes are
                // ticked.
                FormHost.Get<CheckBox>(form, "checkBox_dialog_read_archive_" + name).Checked = all || name == "PKE";
            }
            FormHost.Click(form, "button_dialog_read_archive_ok_Click");
            // Cancel is clicked straight after OK, before any waiting, so it lands while the read
            // is running.
            if (cancel)
            {
                FormHost.Click(form, "toolStripMenuItem_request_readcancel_Click");
            }
            // Both a finished and a cancelled read end once this flag clears.
            WaitUntil(() => !Flags.flag_read_and_save_archive_data);
        }

        /// <summary>
        /// Selects main tab 2 and the given archive sub-tab, asks the form to output, and waits
        /// until the read-with-file flag is set. It then runs ten rounds of DoEvents with 20 ms
        /// sleeps so the grid can fill. Every tab returns the same dataGridView_data_archives
        /// control, so a reference taken earlier still sees later contents.
        /// </summary>
        internal static DataGridView Show(Form_main form, int tab)
        {
            FormHost.Get<TabControl>(form, "tabControl_mainmenu").SelectedIndex = 2;
            FormHost.Get<TabControl>(form, "tabControl_archive_data").SelectedIndex = tab;
            FormHost.Call(form, "OutputDataToForm");
            System.Threading.Thread.Sleep(100);
            WaitUntil(() => Flags.flug_run_thread_read_with_file);
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return FormHost.Get<DataGridView>(form, "dataGridView_data_archives");
        }

        static object Cell(DataGridView grid, string time, int column)
        {
            // Matches on the formatted text of column 0, so time must match the grid's format
            // exactly. First throws when no row has that time, which fails the test.
            return grid.Rows.Cast<DataGridViewRow>().First(row => row.Cells[0].FormattedValue.ToString() == time).Cells[column].FormattedValue;
        }

        Form_main Open(string folder)
        {
            // Each test gets a fresh form, with Paths.path_for_save_data pointed at the given
            // folder before the open.
            Form_main form = FormHost.Start();
            Paths.path_for_save_data = folder;
            // Answering runs the click and returns the window texts it met. Anything besides the
            // folder browser's title means the program raised a message, and the test fails here.
            Assert.Empty(FormHost.Answering(() => FormHost.Click(form, "ToolStripMenuItem_file_open_Click")).Where(text => text != "Browse For Folder"));
            return form;
        }

        [Fact]
        public void ArchiveReadWritesEachKindOfDataForEachDay()
        {
            // Each name covers one kind of data; some carry the day in the file name, so both days
            // are checked.
            foreach (string file in new[] { "002/1000.da", "002/1100.da", "003/1/0/0/1010 (2026.12.02).da", "004/0/0/6010 (2026.12.01).da", "005/0/7000 (2026.12.02).da" })
            {
                // The folder's backslashes become forward slashes to match the separators in the
                // relative names.
                Assert.True(File.Exists(Path.Combine(archive.Folder.Replace('\\', '/'), file)), file);
            }
        }

        [Fact]
        public void StatisticsViewShowsTheIntervalsAndTheirValuesAndKq()
        {
            using (Form_main form = Open(archive.Folder))
            {
                DataGridView grid = Show(form, 0);
                // One row per interval start in column 1; the two-day read gives two rows.
                Assert.Equal(new[] { "2026.12.01 00:00:00", "2026.12.02 00:00:00" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].FormattedValue.ToString()));

                FormHost.Get<TabControl>(form, "tabControl_archive_data_statistics").SelectedIndex = 1;
                // With Kq off, row 0 of sub-tab 1 shows phase A with its raw value -4.41.
                FormHost.Get<CheckBox>(form, "checkBox_Kq_statistics_U").Checked = false;
                grid = Show(form, 0);
                Assert.Equal("A", grid.Rows[0].Cells[1].FormattedValue);
                Assert.Equal("-4.41", grid.Rows[0].Cells[2].FormattedValue);

                FormHost.Get<CheckBox>(form, "checkBox_Kq_statistics_U").Checked = true;
                grid = Show(form, 0);
                // Turning Kq on changes column 2's header to the Kq heading.
                Assert.Equal("Kq A‚ %", grid.Columns[2].HeaderText);

                // Pst: the largest value 1.001 (statistic 2, C) is under Pst's upper limit 1.38, not red
                FormHost.Get<CheckBox>(form, "checkBox_Kq_statistics_U").Checked = false;
                FormHost.Get<TabControl>(form, "tabControl_archive_data_statistics").SelectedIndex = 4;
                FormHost.Get<ComboBox>(form, "comboBox_select_parametrs_statistics_flickers").SelectedIndex = 0;
                grid = Show(form, 0);
                Assert.Equal("1.001", grid.Rows[9].Cells[3].FormattedValue);
                Assert.NotEqual(System.Drawing.Color.Red, grid.Rows[9].Cells[3].Style.ForeColor);
            }
        }

        [Fact]
        public void ArchiveViewShowsAverageMinimumHarmonicsOfTheChosenDayAndCharts()
        {
            using (Form_main form = Open(archive.Folder))
            {
                FormHost.Get<CheckBox>(form, "checkBox_chart_0").Checked = true;
                DataGridView grid = Show(form, 2);
                // One day of the average view: 144 rows, one per ten minutes (24 × 6).
                Assert.Equal(144, grid.Rows.Count);
                Assert.Equal("228", Cell(grid, "2026.12.01 06:00:00", 1));
                // The chart draws by itself: only the message loop runs, and it shows the ticked line.
                var chart = FormHost.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(form, "chart1");
                Application.DoEvents();
                // One series per ticked chart box, each with a point for every grid row.
                Assert.Equal(144, chart.Series.Single().Points.Count);
                FormHost.Get<CheckBox>(form, "checkBox_chart_1").Checked = true;
                Application.DoEvents();
                // Ticking a second box adds a second series of the same length.
                Assert.Equal(new[] { 144, 144 }, chart.Series.Select(series => series.Points.Count));

                FormHost.Get<TabControl>(form, "tabControl_archive_data_archive1").SelectedIndex = 1;
                // The second sub-tab gives 226.4 at the same time, below the 228 shown first.
                Assert.Equal("226.4", Cell(Show(form, 2), "2026.12.01 06:00:00", 1));

                FormHost.Get<TabControl>(form, "tabControl_archive_data_archive1").SelectedIndex = 0;
                // Group 1 puts the harmonic column in column 2, and chart box 2 takes the same
                // label.
                FormHost.Get<ComboBox>(form, "comboBox_select_groups_archive1_average").SelectedIndex = 1;
                grid = Show(form, 2);
                Assert.Equal("U(3) A‚ В", grid.Columns[2].HeaderText);
                Assert.Equal("2.76", Cell(grid, "2026.12.01 06:00:00", 2));
                // The first view with pages of chart boxes offers the first page
                Assert.Equal("2 - 10", FormHost.Get<ComboBox>(form, "comboBox_charts_1").Text);
                Assert.Equal("U(3) A‚ В", FormHost.Get<CheckBox>(form, "checkBox_chart_2").Text);

                // Picking the second day reloads the grid for that day only.
                FormHost.Get<DateTimePicker>(form, "dateTimePicker_select_date").Value = new DateTime(2026, 12, 2);
                Assert.StartsWith("2026.12.02", Show(form, 2).Rows[0].Cells[0].FormattedValue.ToString());
            }
        }

        [Fact]
        public void FrequencyFlickerAndEnergyViewsShowTheirValuesAndScrollPastTheFirstRows()
        {
            using (Form_main form = Open(archive.Folder))
            {
                DataGridView grid = Show(form, 1);
                Assert.Equal("50.005", Cell(grid, "2026.12.01 00:01:00", 1));
                // 8640 rows a day: the grid holds a slice that moves when scrolled down
                Assert.Equal(1000, grid.Rows.Count);
                // Scrolling near the end of the 1000-row slice, with flag_scroll_down set, makes
                // OutputNextData_ForScroll load the next slice. Its first row, 02:40:00, is 960
                // ten-second steps into the day.
                grid.FirstDisplayedScrollingRowIndex = 980;
                Flags.flag_scroll_down = true;
                FormHost.Call(form, "OutputNextData_ForScroll");
                Assert.Equal("2026.12.01 02:40:00", grid.Rows[0].Cells[0].FormattedValue);

                // Tab 7 is the flicker view; tab 9 with energy sub-tab 3 is the energy value
                // checked next.
                Assert.Equal("0.47", Cell(Show(form, 7), "2026.12.01 06:00:00", 1));

                FormHost.Get<TabControl>(form, "tabControl_archive_data_energy").SelectedIndex = 3;
                Assert.Equal("1.656", Show(form, 9).Rows[0].Cells[1].FormattedValue);
            }
        }

        [Fact]
        public void EventsViewFiltersTheChannelAndReadsAllDays()
        {
            using (Form_main form = Open(archive.Folder))
            {
                DataGridView grid = Show(form, 8);
                // An event row starts with a millisecond time, the channel and a value.
                Assert.Equal(new object[] { "2026.12.01 02:13:07.120", "A", "15" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(cell => cell.FormattedValue));
                // Counts only the shown day's events, for comparison after the all-days read.
                int dips_of_day = grid.Rows.Count;

                FormHost.Get<ComboBox>(form, "comboBox_select_channel_dip").SelectedIndex = 2;
                // Channel index 2 keeps only rows of channel B.
                Assert.All(Show(form, 8).Rows.Cast<DataGridViewRow>(), row => Assert.Equal("B", row.Cells[1].FormattedValue));

                FormHost.Get<ComboBox>(form, "comboBox_select_channel_dip").SelectedIndex = 0;
                // Index 0 and a new Show bring back every channel before the all-days read.
                Show(form, 8);
                // The button refills the same grid control, so the grid taken above sees the new
                // rows.
                FormHost.Click(form, "button_read_dip_all_time_Click");
                Assert.True(grid.Rows.Count > dips_of_day);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), row => row.Cells[0].FormattedValue.ToString().StartsWith("2026.12.02"));
            }
        }

        [Fact]
        public void DeviceStartAndStopButtonsSetTheReadRange()
        {
            using (Form_main form = Open(archive.Folder))
            {
                FormHost.Click(form, "button_time_start_device_Click");
                FormHost.Click(form, "button_time_stop_device_Click");
                // The start and stop buttons put the recorded range into the read pickers:
                // midnight of the first day to 23:59:59 of the second.
                Assert.Equal(new DateTime(2026, 12, 1), FormHost.Get<DateTimePicker>(form, "dateTimePicker_date_begin").Value);
                Assert.Equal(new DateTime(2026, 12, 2, 23, 59, 59), FormHost.Get<DateTimePicker>(form, "dateTimePicker_date_end").Value);
            }
        }

        [Fact]
        public void OpeningAFolderWithoutDataShowsTheProgramsMessages()
        {
            // CreateDirectory does nothing if the folder already exists, and no test writes into
            // it.
            string empty = Path.Combine(Path.GetTempPath(), "pqa-tests-empty");
            Directory.CreateDirectory(empty);
            using (Form_main form = FormHost.Start())
            {
                Paths.path_for_save_data = empty;
                var messages = FormHost.Answering(() => FormHost.Click(form, "ToolStripMenuItem_file_open_Click"));
                // The exact messages, in order: the folder browser, then the program's two error
                // messages.
                Assert.Equal(new[] { "Browse For Folder", "Ошибка отображения системных данных !!!", "Ошибка чтения сервисной информации !!!" }, messages);
                Assert.Equal(0, FormHost.Get<DataGridView>(form, "dataGridView_data_archives").Rows.Count);
            }
        }

        [Fact]
        public void OnlineModeReadsTheShownDayStraightFromTheDatabase()
        {
            // Files mode is not chosen here; online mode is clicked instead.
            using (Form_main form = SystemDataTests.StartWithAnalyser("127.0.0.1", "7"))
            {
                FormHost.Click(form, "ToolStripMenuItem_online_Click");
                SystemDataTests.ReadSystemData(form, 0);
                ReadArchive(form, false, false);
                // An online read writes no archive kind folder.
                Assert.False(Directory.Exists(Path.Combine(Paths.path_for_open_data.Replace('\\', '/'), "003")));
                Show(form, 2);
                // The first Show starts the day's database read. After a three-second pause, the
                // second Show should display the same 228 as files mode.
                System.Threading.Thread.Sleep(3000);
                Assert.Equal("228", Cell(Show(form, 2), "2026.12.01 06:00:00", 1));
            }
        }

        [Fact]
        public void ASecondReadThatStartsAfterTheFirstShowsItsOwnDays()
        {
            using (Form_main form = SystemDataTests.StartWithAnalyser("127.0.0.1"))
            {
                FormHost.Click(form, "ToolStripMenuItem_fileswork_Click");
                SystemDataTests.ReadSystemData(form, 0);
                // The first read covers day 1 only; the second read, after fresh system data,
                // covers day 2 only.
                ReadArchive(form, false, false, 1, 1);
                // the data folder is named to the second
                System.Threading.Thread.Sleep(1000);
                SystemDataTests.ReadSystemData(form, 0);
                ReadArchive(form, false, false, 2, 2);
                Assert.Equal(new DateTime(2026, 12, 2), FormHost.Get<DateTimePicker>(form, "dateTimePicker_select_date").Value);
                // The PKE list holds only the second read's interval, not the first's.
                Assert.Equal(new[] { "2026.12.02 00:00:00 (1)" }, FormHost.Get<ComboBox>(form, "comboBox_select_datetime_PKE").Items.Cast<string>());
            }
        }

        [Fact]
        public void CancelStopsTheArchiveRead()
        {
            using (Form_main form = SystemDataTests.StartWithAnalyser("127.0.0.1"))
            {
                FormHost.Click(form, "ToolStripMenuItem_fileswork_Click");
                SystemDataTests.ReadSystemData(form, 0);
                // All kinds are ticked and cancelled at once.
                ReadArchive(form, true, true);
                Assert.Equal("Прервано", FormHost.Get<TextBox>(form, "textBox_status_operation").Text);
                // The first kind's file is already written, but no folder exists for the kind
                // after it.
                Assert.True(File.Exists(Path.Combine(Paths.path_for_open_data.Replace('\\', '/'), "002/1000.da")));
                Assert.False(Directory.Exists(Path.Combine(Paths.path_for_open_data.Replace('\\', '/'), "003")));
            }
        }
    }
}
