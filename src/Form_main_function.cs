/*
 * Loads a user-chosen slice of recorded measurement data into the main form's grid and chart on a
 * background thread, then sets up the grid layout to suit what was loaded. OutputDataToForm copies
 * every relevant tab and combo-box selection into locals. It then starts a worker that picks one
 * reader from the top-level tab and, when a time of day was chosen, trims the rows to a one-day
 * window starting at that time. The worker filters DataTables_for_DataGrids.dtable after the
 * reader calls, and the UI methods bind that same shared table. OutputDataToForm_edition,
 * CallMarkingData and UpdateStatusString are then queued onto the UI thread, in that order.
 * Flags.flug_run_thread_read_with_file works as a busy flag: it is cleared while a read runs and
 * set again after the last pass, and a call that finds it cleared aborts the running worker before
 * starting over.
 */
using Npgsql;
using PQA_content.ReadDataFromFiles;
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace PQA_content
{
    public partial class Form_main
    {
        /// <summary>
        /// Worker started by OutputDataToForm; a later call that finds the busy flag cleared aborts
        /// this thread and then starts a new one in its place.
        /// </summary>
        private Thread thread_read_data;
        /// <summary>
        /// Thread that the online polling loop in the worker aborts as soon as
        /// Flags.flag_online_read_and_save_archive_data turns false.
        /// </summary>
        private Thread thread;
        private DateTimePicker dateTimePicker_select_date;
        /// <summary>
        /// Holds the test start time as colon-separated hours, minutes and seconds; the worker
        /// splits it on ':' and converts the first three pieces to int, so text of any other shape
        /// throws inside the worker and the read ends with nothing shown.
        /// </summary>
        private TextBox textBox_time_start_tests;
        /// <summary>
        /// Top-level tab; its SelectedIndex 0 to 9 picks which reader the worker runs: statistics,
        /// frequency, interval archives 1 to 5, flicker, events or energy.
        /// </summary>
        private TabControl tabControl_archive_data;
        /// <summary>
        /// Statistics sub-tab; its SelectedIndex picks the parameter combo box from
        /// ComboBoxesParams and decides whether the events channel combo is read.
        /// </summary>
        private TabControl tabControl_archive_data_statistics;
        private ComboBox comboBox_select_modepower_statistics_U;
        private ComboBox comboBox_select_parametrs_statistics_U;
        private ComboBox comboBox_select_days_statistics_U;
        private ComboBox comboBox_select_channels_statistics_K;
        private ComboBox comboBox_select_parametrs_statistics_K;
        private ComboBox comboBox_select_parametrs_statistics_flickers;
        private TabControl tabControl_archive_data_f;
        /// <summary>
        /// Each of archive tabs 1 to 5 has three sub-tabs, in the order average, min, max, each
        /// with its own group, subgroup and parameter combo boxes; the sub-tab's SelectedIndex
        /// picks which trio OutputDataToForm reads.
        /// </summary>
        private TabControl tabControl_archive_data_archive1;
        private ComboBox comboBox_select_groups_archive1_average;
        private ComboBox comboBox_select_parametrs_archive1_average;
        private ComboBox comboBox_select_subgroups_archive1_average;
        private ComboBox comboBox_select_groups_archive1_min;
        private ComboBox comboBox_select_parametrs_archive1_min;
        private ComboBox comboBox_select_subgroups_archive1_min;
        private ComboBox comboBox_select_groups_archive1_max;
        private ComboBox comboBox_select_parametrs_archive1_max;
        private ComboBox comboBox_select_subgroups_archive1_max;
        private TabControl tabControl_archive_data_archive2;
        private ComboBox comboBox_select_groups_archive2_average;
        private ComboBox comboBox_select_parametrs_archive2_average;
        private ComboBox comboBox_select_subgroups_archive2_average;
        private ComboBox comboBox_select_groups_archive2_min;
        private ComboBox comboBox_select_parametrs_archive2_min;
        private ComboBox comboBox_select_subgroups_archive2_min;
        private ComboBox comboBox_select_groups_archive2_max;
        private ComboBox comboBox_select_parametrs_archive2_max;
        private ComboBox comboBox_select_subgroups_archive2_max;
        private TabControl tabControl_archive_data_archive3;
        private ComboBox comboBox_select_groups_archive3_average;
        private ComboBox comboBox_select_parametrs_archive3_average;
        private ComboBox comboBox_select_subgroups_archive3_average;
        private ComboBox comboBox_select_groups_archive3_min;
        private ComboBox comboBox_select_parametrs_archive3_min;
        private ComboBox comboBox_select_subgroups_archive3_min;
        private ComboBox comboBox_select_groups_archive3_max;
        private ComboBox comboBox_select_parametrs_archive3_max;
        private ComboBox comboBox_select_subgroups_archive3_max;
        private TabControl tabControl_archive_data_archive4;
        private ComboBox comboBox_select_groups_archive4_average;
        private ComboBox comboBox_select_parametrs_archive4_average;
        private ComboBox comboBox_select_subgroups_archive4_average;
        private ComboBox comboBox_select_groups_archive4_min;
        private ComboBox comboBox_select_parametrs_archive4_min;
        private ComboBox comboBox_select_subgroups_archive4_min;
        private ComboBox comboBox_select_groups_archive4_max;
        private ComboBox comboBox_select_parametrs_archive4_max;
        private ComboBox comboBox_select_subgroups_archive4_max;
        private TabControl tabControl_archive_data_archive5;
        private ComboBox comboBox_select_groups_archive5_average;
        private ComboBox comboBox_select_parametrs_archive5_average;
        private ComboBox comboBox_select_subgroups_archive5_average;
        private ComboBox comboBox_select_groups_archive5_min;
        private ComboBox comboBox_select_parametrs_archive5_min;
        private ComboBox comboBox_select_subgroups_archive5_min;
        private ComboBox comboBox_select_groups_archive5_max;
        private ComboBox comboBox_select_parametrs_archive5_max;
        private ComboBox comboBox_select_subgroups_archive5_max;
        private TabControl tabControl_archive_data_flickers;
        private TabControl tabControl_archive_data_events;
        private TabControl tabControl_archive_data_energy;
        private PictureBox pictureBox_load_data;
        /// <summary>
        /// Grid that the worker clears through BeginInvoke at the start of each pass and that
        /// OutputDataToForm_edition binds or fills at the end.
        /// </summary>
        public DataGridView dataGridView_data_archives;
        /// <summary>
        /// The chart and its group box are always shown or hidden together by
        /// OutputDataToForm_edition.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private GroupBox groupBox_chart;
        private ComboBox comboBox_select_channel_dip;
        /// <summary>
        /// Text "0" makes each worker pass run the online read and wait for it before reading
        /// files; any other text skips that step.
        /// </summary>
        private TextBox textBox_mode;
        /// <summary>
        /// Only the time of day is used: combined with the selected date, it becomes the start of
        /// the window the worker keeps.
        /// </summary>
        private DateTimePicker dateTimePicker_select_time;
        private ComboBox comboBox_select_channels_statistics_events;
        private ComboBox comboBox_select_parametrs_statistics_events;
        private ComboBox comboBox_groups_parameters_energy;
        /// <summary>
        /// When checked on statistics sub-tabs 1 to 4, the grid binds dtable_Kq instead of dtable,
        /// the chart is hidden and CallMarkingData skips marking.
        /// </summary>
        private CheckBox checkBox_Kq_statistics_U;
        /// <summary>
        /// Shown only while a PKE export is active and statistics sub-tab 0 is on screen.
        /// </summary>
        private GroupBox groupBox_menu_export_PKE;

        /// <summary>
        /// Starts a background read for the current selections, replacing any read already running,
        /// and reports progress in the status line.
        /// </summary>
        private void OutputDataToForm()
        {

            // Every exception here is swallowed, so a failure leaves the form as it was, with the
            // status showing the operation as running.
            try
            {
                // The status line is updated before the flag check, so it changes even when no
                // data is available and nothing is read.
                DataStatusString.text_textBox_perform_operation = "Отображение данных";
                DataStatusString.text_textBox_status_operation = "Выполнение";
                UpdateStatusString();

                // Without available data the method only updates the status line and returns.
                if (Flags.flag_availability_of_data)
                {
                    // The loop runs at most twice: if a read is in progress, the else branch
                    // aborts it and sets the flag, and the next pass starts the new read and
                    // breaks.
                    while (true)
                    {
                        if (Flags.flug_run_thread_read_with_file)
                        {
                            // Cleared at once so that a call arriving while this read runs takes
                            // the abort branch instead of starting a second worker alongside it.
                            Flags.flug_run_thread_read_with_file = false;

                            // запоминаем выбор пользователя: 
                            DateTime dt = dateTimePicker_select_date.Value;
                            // The worker uses only these copies, so it never reads controls from
                            // its own thread and later clicks don't change a read that is already
                            // running.
                            string text_mode_temp = textBox_mode.Text;
                            int SelectedIndex_tabControl_archive_data = tabControl_archive_data.SelectedIndex;
                            int SelectedIndex_tabControl_archive_data_statistics = tabControl_archive_data_statistics.SelectedIndex;
                            int SelectedIndex_comboBox_select_days_statistics_U = comboBox_select_days_statistics_U.SelectedIndex;



                            // Indexed by statistics sub-tab: sub-tabs 0, 1 and 2 share the U
                            // parameter combo, 3 uses K, 4 flickers and 5 events, so the array has
                            // one entry per sub-tab.
                            ComboBox[] ComboBoxesParams = { comboBox_select_parametrs_statistics_U, comboBox_select_parametrs_statistics_U, comboBox_select_parametrs_statistics_U,
                                                                comboBox_select_parametrs_statistics_K, comboBox_select_parametrs_statistics_flickers,
                                                                comboBox_select_parametrs_statistics_events};

                            // Example: with statistics sub-tab 3 selected, the selected index of
                            // comboBox_select_parametrs_statistics_K is taken.
                            int SelectedIndex_comboBox_select_parametrs_statistics = ComboBoxesParams[tabControl_archive_data_statistics.SelectedIndex].SelectedIndex;


                            int SelectedIndex_comboBox_select_modepower_statistics_U = comboBox_select_modepower_statistics_U.SelectedIndex;


                            // Sub-tab 5 takes its channel from the events combo; every other
                            // sub-tab, including those that may not use a channel, takes it from
                            // the K combo.
                            int SelectedIndex_comboBox_select_channels_statistics = 0;
                            if (tabControl_archive_data_statistics.SelectedIndex == 5)
                            {
                                SelectedIndex_comboBox_select_channels_statistics = comboBox_select_channels_statistics_events.SelectedIndex;

                            }
                            else
                            {
                                SelectedIndex_comboBox_select_channels_statistics = comboBox_select_channels_statistics_K.SelectedIndex;
                            }



                            int SelectedIndex_tabControl_archive_data_f = tabControl_archive_data_f.SelectedIndex;



                            // Array order matches the archive 1 sub-tab order average, min, max,
                            // so the sub-tab index selects the matching combo box.
                            ComboBox[] ComboBoxesGroup = { comboBox_select_groups_archive1_average, comboBox_select_groups_archive1_min, comboBox_select_groups_archive1_max };
                            ComboBox[] ComboBoxesSubgroup = { comboBox_select_subgroups_archive1_average, comboBox_select_subgroups_archive1_min, comboBox_select_subgroups_archive1_max };
                            ComboBox[] ComboBoxesParam = { comboBox_select_parametrs_archive1_average, comboBox_select_parametrs_archive1_min, comboBox_select_parametrs_archive1_max };


                            int SelectedIndex_tabControl_archive_data_archive1 = tabControl_archive_data_archive1.SelectedIndex;

                            // Despite the "_average" suffix, these hold the values from whichever
                            // sub-tab is open; example: with the min sub-tab (index 1) open, they
                            // come from the three archive1_min combo boxes.
                            int SelectedIndex_comboBox_select_groups_archive1_average = ComboBoxesGroup[SelectedIndex_tabControl_archive_data_archive1].SelectedIndex;
                            int SelectedIndex_comboBox_select_subgroups_archive1_average = ComboBoxesSubgroup[SelectedIndex_tabControl_archive_data_archive1].SelectedIndex;
                            int SelectedIndex_comboBox_select_parametrs_archive1_average = ComboBoxesParam[SelectedIndex_tabControl_archive_data_archive1].SelectedIndex;


                            

                            // Archives 2 to 5 repeat the archive 1 pattern with their own tab and
                            // combo boxes, and their values go to ReadIntervals with archive
                            // numbers 2 to 5.
                            ComboBox[] ComboBoxesGroup_archive2 = { comboBox_select_groups_archive2_average, comboBox_select_groups_archive2_min, comboBox_select_groups_archive2_max };
                            ComboBox[] ComboBoxesSubgroup_archive2 = { comboBox_select_subgroups_archive2_average, comboBox_select_subgroups_archive2_min, comboBox_select_subgroups_archive2_max };
                            ComboBox[] ComboBoxesParam_archive2 = { comboBox_select_parametrs_archive2_average, comboBox_select_parametrs_archive2_min, comboBox_select_parametrs_archive2_max };

                            int SelectedIndex_tabControl_archive_data_archive2 = tabControl_archive_data_archive2.SelectedIndex;

                            int SelectedIndex_comboBox_select_groups_archive2_average = ComboBoxesGroup_archive2[SelectedIndex_tabControl_archive_data_archive2].SelectedIndex;
                            int SelectedIndex_comboBox_select_subgroups_archive2_average = ComboBoxesSubgroup_archive2[SelectedIndex_tabControl_archive_data_archive2].SelectedIndex;
                            int SelectedIndex_comboBox_select_parametrs_archive2_average = ComboBoxesParam_archive2[SelectedIndex_tabControl_archive_data_archive2].SelectedIndex;

                            

                            ComboBox[] ComboBoxesGroup_archive3 = { comboBox_select_groups_archive3_average, comboBox_select_groups_archive3_min, comboBox_select_groups_archive3_max };
                            ComboBox[] ComboBoxesSubgroup_archive3 = { comboBox_select_subgroups_archive3_average, comboBox_select_subgroups_archive3_min, comboBox_select_subgroups_archive3_max };
                            ComboBox[] ComboBoxesParam_archive3 = { comboBox_select_parametrs_archive3_average, comboBox_select_parametrs_archive3_min, comboBox_select_parametrs_archive3_max };

                            int SelectedIndex_tabControl_archive_data_archive3 = tabControl_archive_data_archive3.SelectedIndex;

                            int SelectedIndex_comboBox_select_groups_archive3_average = ComboBoxesGroup_archive3[SelectedIndex_tabControl_archive_data_archive3].SelectedIndex;
                            int SelectedIndex_comboBox_select_subgroups_archive3_average = ComboBoxesSubgroup_archive3[SelectedIndex_tabControl_archive_data_archive3].SelectedIndex;
                            int SelectedIndex_comboBox_select_parametrs_archive3_average = ComboBoxesParam_archive3[SelectedIndex_tabControl_archive_data_archive3].SelectedIndex;



                            ComboBox[] ComboBoxesGroup_archive4 = { comboBox_select_groups_archive4_average, comboBox_select_groups_archive4_min, comboBox_select_groups_archive4_max };
                            ComboBox[] ComboBoxesSubgroup_archive4 = { comboBox_select_subgroups_archive4_average, comboBox_select_subgroups_archive4_min, comboBox_select_subgroups_archive4_max };
                            ComboBox[] ComboBoxesParam_archive4 = { comboBox_select_parametrs_archive4_average, comboBox_select_parametrs_archive4_min, comboBox_select_parametrs_archive4_max };

                            int SelectedIndex_tabControl_archive_data_archive4 = tabControl_archive_data_archive4.SelectedIndex;

                            int SelectedIndex_comboBox_select_groups_archive4_average = ComboBoxesGroup_archive4[SelectedIndex_tabControl_archive_data_archive4].SelectedIndex;
                            int SelectedIndex_comboBox_select_subgroups_archive4_average = ComboBoxesSubgroup_archive4[SelectedIndex_tabControl_archive_data_archive4].SelectedIndex;
                            int SelectedIndex_comboBox_select_parametrs_archive4_average = ComboBoxesParam_archive4[SelectedIndex_tabControl_archive_data_archive4].SelectedIndex;

                            

                            ComboBox[] ComboBoxesGroup_archive5 = { comboBox_select_groups_archive5_average, comboBox_select_groups_archive5_min, comboBox_select_groups_archive5_max };
                            ComboBox[] ComboBoxesSubgroup_archive5 = { comboBox_select_subgroups_archive5_average, comboBox_select_subgroups_archive5_min, comboBox_select_subgroups_archive5_max };
                            ComboBox[] ComboBoxesParam_archive5 = { comboBox_select_parametrs_archive5_average, comboBox_select_parametrs_archive5_min, comboBox_select_parametrs_archive5_max };

                            int SelectedIndex_tabControl_archive_data_archive5 = tabControl_archive_data_archive5.SelectedIndex;

                            int SelectedIndex_comboBox_select_groups_archive5_average = ComboBoxesGroup_archive5[SelectedIndex_tabControl_archive_data_archive5].SelectedIndex;
                            int SelectedIndex_comboBox_select_subgroups_archive5_average = ComboBoxesSubgroup_archive5[SelectedIndex_tabControl_archive_data_archive5].SelectedIndex;
                            int SelectedIndex_comboBox_select_parametrs_archive5_average = ComboBoxesParam_archive5[SelectedIndex_tabControl_archive_data_archive5].SelectedIndex;



                            int SelectedIndex_tabControl_archive_data_flickers = tabControl_archive_data_flickers.SelectedIndex;

                            // Copied to a local so the worker can force it to 0 for events sub-tab
                            // 4 without changing the combo box.
                            int SelectedIndex_comboBox_select_channel_dip = comboBox_select_channel_dip.SelectedIndex;

                            int SelectedIndex_tabControl_archive_data_events = tabControl_archive_data_events.SelectedIndex;

                            int SelectedIndex_tabControl_archive_data_energy = tabControl_archive_data_energy.SelectedIndex;

                            int SelectedIndex_comboBox_select_groups_parameters_energy = comboBox_groups_parameters_energy.SelectedIndex;


                            // всегда будет выполняться только для энергии
                            bool energy_all_date = false;

                            // Captured together with the two picker values, which the worker
                            // parses into the start of the day and the start of the window.
                            string text_time_start_tests = textBox_time_start_tests.Text;
                            DateTime date_select_date = dateTimePicker_select_date.Value;
                            DateTime date_select_time = dateTimePicker_select_time.Value;


                            // The worker does the slow reading and filtering off the UI thread and
                            // touches controls only through BeginInvoke.
                            thread_read_data = new Thread(delegate ()
                            {

                                // Any exception, such as a malformed start time or a row whose
                                // first cell doesn't match the filter format, is swallowed; the
                                // queued UI updates below are then skipped and the busy flag stays
                                // cleared, so the next call first takes the abort branch.
                                try
                                {
                                    string[] splitted_time_start_tests = text_time_start_tests.Split(':');
                                    // Formatting as yyyy-MM-dd and splitting on '-' yields year,
                                    // month and day; dt_1 is the selected date at the test start
                                    // time, for example 2 and "10:00:00" gives day 2 at 10:00.
                                    string str_date_1 = String.Format("{0:yyyy-MM-dd}", date_select_date);
                                    string[] splitted_date_1 = str_date_1.Split('-');
                                    DateTime dt_1 = new DateTime(Convert.ToInt32(splitted_date_1[0]), Convert.ToInt32(splitted_date_1[1]), Convert.ToInt32(splitted_date_1[2]), Convert.ToInt32(splitted_time_start_tests[0]), Convert.ToInt32(splitted_time_start_tests[1]), Convert.ToInt32(splitted_time_start_tests[2]));

                                    string str_time_1 = String.Format("{0:HH-mm-ss}", date_select_time);
                                    string[] splitted_time_1 = str_time_1.Split('-');
                                    // dt_2_time is the same selected date at the time picker's
                                    // time of day, for example day 2 at 08:00.
                                    DateTime dt_2_time = new DateTime(Convert.ToInt32(splitted_date_1[0]), Convert.ToInt32(splitted_date_1[1]), Convert.ToInt32(splitted_date_1[2]), Convert.ToInt32(splitted_time_1[0]), Convert.ToInt32(splitted_time_1[1]), Convert.ToInt32(splitted_time_1[2]));

                                    // dt_count 0 means one pass over the day at dt_1; the two
                                    // checks below raise it to 1 for two passes whenever the
                                    // picker time differs from the test start.
                                    int dt_count = 0;
                                    Flags.flag_datetime_set_user = false;
                                    dt = dt_1;

                                    // Example: start 10:00, picker 08:00 on day 2: dt becomes day
                                    // 1 at 10:00, so the passes read day 1 and then day 2, and the
                                    // filter keeps day 2 08:00 up to day 3 08:00.
                                    if (dt_2_time < dt_1) //08:00 < 10:00
                                    {
                                        Flags.flag_datetime_set_user = true;
                                        dt_count = 1;
                                        dt = dt.AddDays(-1);
                                    }

                                    // Example: start 10:00, picker 12:00 on day 2: dt stays day 2
                                    // at 10:00, so the passes read days 2 and 3, and the filter
                                    // keeps day 2 12:00 up to day 3 12:00.
                                    if (dt_2_time > dt_1) //12:00 > 10:00
                                    {
                                        Flags.flag_datetime_set_user = true;
                                        dt_count = 1;
                                    }

                                    //temp
                                    DataTable temp_time = new DataTable();

                                    // One pass per day that may hold part of the window; each pass
                                    // runs the reader for dt and, when filtering applies, merges
                                    // the kept rows into temp_time.
                                    for (int i_dt_count = 0; i_dt_count < dt_count + 1; i_dt_count++)
                                    {
                                        // Adds 0 on the first pass and 1 on the second, so dt
                                        // moves forward exactly one day between the two passes.
                                        dt = dt.AddDays(i_dt_count);
                                        // Unbinding the grid and showing the loading picture go
                                        // through BeginInvoke because this code runs on the worker
                                        // thread.
                                        this.BeginInvoke(new Action(() => dataGridView_data_archives.DataSource = null));
                                        this.BeginInvoke(new Action(() => pictureBox_load_data.Visible = true));

                                        Thread.Sleep(1000);

                                        // Online mode queues ReadDataOnline on the UI thread and
                                        // then polls once a second, for up to 300 seconds, until
                                        // the online read reports it has finished.
                                        if (text_mode_temp == "0")
                                        {
                                            this.BeginInvoke(new MethodInvoker(ReadDataOnline));

                                            for (int k = 0; k < 300; k++)
                                            {
                                                Thread.Sleep(1000);

                                                if (Flags.flag_online_read_and_save_archive_data == false)
                                                {
                                                    // When the online flag drops to false, the thread is
                                                    // aborted and the worker waits one more second
                                                    // before reading files; if the flag never drops, the
                                                    // files are read after about 300 seconds anyway.
                                                    thread.Abort();
                                                    Thread.Sleep(1000);
                                                    break;
                                                }
                                            }
                                        }

                                        // Statistics take no date, and tab 0 is excluded from the
                                        // time filter below, so a second pass reads the same
                                        // statistics again unfiltered.
                                        if (SelectedIndex_tabControl_archive_data == 0)
                                        {
                                            ReadDataFromFiles.ReadStatistics readStatistics = new ReadDataFromFiles.ReadStatistics(Paths.path_for_open_data, SelectedIndex_tabControl_archive_data_statistics, SelectedIndex_comboBox_select_days_statistics_U, SelectedIndex_comboBox_select_parametrs_statistics);
                                            readStatistics.Read(SelectedIndex_comboBox_select_modepower_statistics_U, SelectedIndex_comboBox_select_channels_statistics);
                                            readStatistics.ReadMarkers(SelectedIndex_comboBox_select_modepower_statistics_U, SelectedIndex_comboBox_select_channels_statistics);

                                            
                                        }
                                        // Frequency data for the selected frequency sub-tab and
                                        // day dt.
                                        if (SelectedIndex_tabControl_archive_data == 1)
                                        {
                                            ReadDataFromFiles.ReadOther readOther = new ReadDataFromFiles.ReadOther(Paths.path_for_open_data,"частота", SelectedIndex_tabControl_archive_data_f, dt, 0);
                                            readOther.Read();
                                            readOther.ReadMarkers();
                                        }

                                        if (SelectedIndex_tabControl_archive_data == 2)
                                        {
                                            // The second argument is the archive number, 1 to 5,
                                            // matching top-level tabs 2 to 6, followed by that
                                            // archive's sub-tab and its group, subgroup and
                                            // parameter indices.
                                            ReadDataFromFiles.ReadIntervals readIntervals = new ReadDataFromFiles.ReadIntervals(Paths.path_for_open_data, 1, SelectedIndex_tabControl_archive_data_archive1, SelectedIndex_comboBox_select_groups_archive1_average, SelectedIndex_comboBox_select_subgroups_archive1_average, SelectedIndex_comboBox_select_parametrs_archive1_average, dt);
                                            readIntervals.Read();
                                            readIntervals.ReadMarkers();
                                        }

                                        if (SelectedIndex_tabControl_archive_data == 3)
                                        {
                                            ReadDataFromFiles.ReadIntervals readIntervals = new ReadDataFromFiles.ReadIntervals(Paths.path_for_open_data, 2, SelectedIndex_tabControl_archive_data_archive2, SelectedIndex_comboBox_select_groups_archive2_average, SelectedIndex_comboBox_select_subgroups_archive2_average, SelectedIndex_comboBox_select_parametrs_archive2_average, dt);
                                            readIntervals.Read();
                                            readIntervals.ReadMarkers();
                                        }
                                        if (SelectedIndex_tabControl_archive_data == 4)
                                        {
                                            ReadDataFromFiles.ReadIntervals readIntervals = new ReadDataFromFiles.ReadIntervals(Paths.path_for_open_data, 3, SelectedIndex_tabControl_archive_data_archive3, SelectedIndex_comboBox_select_groups_archive3_average, SelectedIndex_comboBox_select_subgroups_archive3_average, SelectedIndex_comboBox_select_parametrs_archive3_average, dt);
                                            readIntervals.Read();
                                            readIntervals.ReadMarkers();
                                        }
                                        if (SelectedIndex_tabControl_archive_data == 5)
                                        {
                                            ReadDataFromFiles.ReadIntervals readIntervals = new ReadDataFromFiles.ReadIntervals(Paths.path_for_open_data, 4, SelectedIndex_tabControl_archive_data_archive4, SelectedIndex_comboBox_select_groups_archive4_average, SelectedIndex_comboBox_select_subgroups_archive4_average, SelectedIndex_comboBox_select_parametrs_archive4_average, dt);
                                            readIntervals.Read();
                                            readIntervals.ReadMarkers();
                                        }
                                        if (SelectedIndex_tabControl_archive_data == 6)
                                        {
                                            ReadDataFromFiles.ReadIntervals readIntervals = new ReadDataFromFiles.ReadIntervals(Paths.path_for_open_data, 5, SelectedIndex_tabControl_archive_data_archive5, SelectedIndex_comboBox_select_groups_archive5_average, SelectedIndex_comboBox_select_subgroups_archive5_average, SelectedIndex_comboBox_select_parametrs_archive5_average, dt);
                                            readIntervals.Read();
                                            readIntervals.ReadMarkers();
                                        }



                                        if (SelectedIndex_tabControl_archive_data == 7)
                                        {
                                            // Flicker data for the selected flicker sub-tab and
                                            // day dt.
                                            ReadDataFromFiles.ReadOther readOther = new ReadDataFromFiles.ReadOther(Paths.path_for_open_data, "фликер", SelectedIndex_tabControl_archive_data_flickers, dt, 0);
                                            readOther.Read();
                                            readOther.ReadMarkers();
                                        }



                                        // Events are read without ReadMarkers, unlike the other
                                        // readers here.
                                        if (SelectedIndex_tabControl_archive_data == 8)
                                        {
                                            if (SelectedIndex_tabControl_archive_data_events == 4)
                                            {
                                                // On events sub-tab 4 the channel is always passed
                                                // as 0, whatever the dip channel combo shows.
                                                SelectedIndex_comboBox_select_channel_dip = 0;
                                            }
                                            ReadDataFromFiles.ReadEvents readEvents = new ReadDataFromFiles.ReadEvents(Paths.path_for_open_data, SelectedIndex_comboBox_select_channel_dip, SelectedIndex_tabControl_archive_data_events, dt);
                                            readEvents.Read();
                                        }



                                        if (SelectedIndex_tabControl_archive_data == 9)
                                        {
                                            // Energy passes the energy group index in the position
                                            // the other ReadOther calls use for the sub-tab, and
                                            // the energy sub-tab as the last argument.
                                            ReadDataFromFiles.ReadOther readOther = new ReadDataFromFiles.ReadOther(Paths.path_for_open_data, "энергия", SelectedIndex_comboBox_select_groups_parameters_energy, dt, SelectedIndex_tabControl_archive_data_energy);
                                            readOther.Read();
                                            readOther.ReadMarkers();

                                            // Any energy sub-tab other than 0 turns the time
                                            // filter off; the flag is never reset inside the loop,
                                            // but the tab index is the same on both passes.
                                            if (SelectedIndex_tabControl_archive_data_energy > 0)
                                            {
                                                energy_all_date = true;
                                            }
                                        }

                                        //отсечение больше/равно х времени(если укзаано, чтобы работало. Количество файлов данных ~ 24)
                                        if (SelectedIndex_tabControl_archive_data != 0  && 
                                            Flags.flag_datetime_set_user == true && energy_all_date == false)
                                        {
                                            // The first column of every row must match this format
                                            // exactly under invariant culture, or ParseExact
                                            // throws and the whole read is dropped.
                                            string filter_datatime = "yyyy.MM.dd HH:mm:ss";

                                            

                                            if (SelectedIndex_tabControl_archive_data == 8)
                                            {
                                                // Event timestamps carry milliseconds, so the events
                                                // tab needs the longer format.
                                                filter_datatime = "yyyy.MM.dd HH:mm:ss.fff";
                                            }

                                            // First pass: Copy followed by Clear keeps the column
                                            // layout with no rows, then only rows stamped at or
                                            // after dt_2_time are added.
                                            if (i_dt_count == 0)
                                            {
                                                temp_time = DataTables_for_DataGrids.dtable.Copy();
                                                temp_time.Clear();

                                                for (int j = 0; j < DataTables_for_DataGrids.dtable.Rows.Count; j++)
                                                {
                                                    if (DateTime.ParseExact(DataTables_for_DataGrids.dtable.Rows[j][0].ToString(),
                                                                filter_datatime,
                                                                System.Globalization.CultureInfo.InvariantCulture) >= dt_2_time)
                                                    {
                                                        temp_time.Rows.Add(DataTables_for_DataGrids.dtable.Rows[j].ItemArray);

                                                    }
                                                }
                                            }

                                            // Second pass appends rows stamped before dt_2_time
                                            // plus one day to the rows kept on the first pass, so
                                            // temp_time covers the window from dt_2_time up to the
                                            // same time one day later.
                                            if (i_dt_count == 1)
                                            {
                                                for (int j = 0; j < DataTables_for_DataGrids.dtable.Rows.Count; j++)
                                                {
                                                    if (DateTime.ParseExact(DataTables_for_DataGrids.dtable.Rows[j][0].ToString(),
                                                                filter_datatime,
                                                                System.Globalization.CultureInfo.InvariantCulture) < dt_2_time.AddDays(1))
                                                    {
                                                        temp_time.Rows.Add(DataTables_for_DataGrids.dtable.Rows[j].ItemArray);

                                                    }
                                                }
                                            }

                                            // The filtered rows replace the shared table, so after
                                            // the first pass it holds only the rows kept so far
                                            // and after the second pass the full window.
                                            DataTables_for_DataGrids.dtable = new DataTable();
                                            DataTables_for_DataGrids.dtable = temp_time.Copy();


                                        }

                                        // Hidden after every pass; the next pass shows it again at
                                        // its start.
                                        this.BeginInvoke(new Action(() => pictureBox_load_data.Visible = false));

                                        // The flag is set to true again after the last pass, so a new
                                        // request can tell that no read is in progress.
                                        if (i_dt_count == dt_count)
                                        {
                                            Flags.flug_run_thread_read_with_file = true;
                                        }
                                    }

                                    // BeginInvoke runs queued calls in order on the UI thread, so
                                    // the grid is bound before marking runs and the status turns
                                    // to done only after both.
                                    this.BeginInvoke(new MethodInvoker(OutputDataToForm_edition));
                                    this.BeginInvoke(new MethodInvoker(CallMarkingData));

                                    DataStatusString.text_textBox_perform_operation = "Отображение данных";
                                    DataStatusString.text_textBox_status_operation = "Выполнено";
                                    this.BeginInvoke(new MethodInvoker(UpdateStatusString));
                                }
                                catch (System.Exception e) { }
                            });
                            // As a background thread the worker doesn't keep the process alive
                            // when the form closes.
                            thread_read_data.IsBackground = true;
                            thread_read_data.Start();
                            // Leaves the loop once the worker is started; the method returns
                            // without waiting for it.
                            break;
                        }
                        else
                        {
                            // A read is still running: it is aborted and the busy flag is set, so
                            // the next pass of the loop starts the new read.
                            thread_read_data.Abort();
                            Flags.flug_run_thread_read_with_file = true;
                        }
                    }
                }
            }
            catch (System.Exception e) { }
        }







        /// <summary>
        /// Binds or fills the grid from the loaded table and sets selection, sorting, frozen
        /// columns and chart visibility for the current tab, then repaints the charts.
        /// </summary>
        private void OutputDataToForm_edition()
        {
            try
            {
                // With an export active, the export menu stays visible only on statistics sub-tab
                // 0; on any other tab it is hidden and the export is cancelled.
                if (Flags.flag_start_export_PKE == true)
                {
                    if (tabControl_archive_data.SelectedIndex == 0 && tabControl_archive_data_statistics.SelectedIndex == 0)
                    {
                        if (Flags.flag_start_export_PKE == true)
                        {
                            groupBox_menu_export_PKE.Visible = true;
                        }
                    }
                    else
                    {
                        groupBox_menu_export_PKE.Visible = false;
                        CancelExportPKE();
                    }
                }

                // Above 1500 rows, OutputFirstData_ForScroll fills the grid and the table is not
                // bound directly. Sorting is then turned off in every column.
                if (DataTables_for_DataGrids.dtable.Rows.Count > 1500)
                {
                    OutputFirstData_ForScroll();

                    dataGridView_data_archives.MultiSelect = true;
                    dataGridView_data_archives.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                    foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    // Only the first column stays fixed while scrolling sideways.
                    dataGridView_data_archives.Columns[0].Frozen = true;
                    dataGridView_data_archives.Columns[1].Frozen = false;


                    // The chart is shown for large tables whatever tab is open.
                    chart1.Visible = true;
                    groupBox_chart.Visible = true;
                }
                else
                {
                    // Only statistics sub-tabs 1 to 4 may bind dtable_Kq, and only when the Kq
                    // check box is checked; every other tab binds dtable.
                    if(tabControl_archive_data.SelectedIndex == 0 &&
                            (tabControl_archive_data_statistics.SelectedIndex == 1 ||
                            tabControl_archive_data_statistics.SelectedIndex == 2 ||
                            tabControl_archive_data_statistics.SelectedIndex == 3 ||
                                tabControl_archive_data_statistics.SelectedIndex == 4))
                    {
                        if (checkBox_Kq_statistics_U.Checked == true)
                        {
                            dataGridView_data_archives.DataSource = DataTables_for_DataGrids.dtable_Kq;
                        }
                        else
                        {
                            dataGridView_data_archives.DataSource = DataTables_for_DataGrids.dtable;
                        }
                    }
                    else
                    {
                        dataGridView_data_archives.DataSource = DataTables_for_DataGrids.dtable;
                    }
                    




                    // Sorting is turned on for every column by default; most branches below turn
                    // it off again.
                    foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.Automatic;
                    }

                    if (tabControl_archive_data.SelectedIndex == 0 && tabControl_archive_data_statistics.SelectedIndex == 0)
                    {
                        // Statistics sub-tab 0 uses single full-row selection with no frozen
                        // columns and no chart.
                        dataGridView_data_archives.MultiSelect = false;
                        dataGridView_data_archives.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                        {
                            column.SortMode = DataGridViewColumnSortMode.Automatic;
                            column.Frozen = false;
                        }

                        chart1.Visible = false;
                        groupBox_chart.Visible = false;
                    }
                    else if (tabControl_archive_data.SelectedIndex == 0 && tabControl_archive_data_statistics.SelectedIndex == 5)
                    {
                        // Statistics sub-tab 5 freezes the first two columns, turns sorting off
                        // and hides the chart.
                        dataGridView_data_archives.MultiSelect = true;
                        dataGridView_data_archives.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                        foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                        {
                            column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        }
                        dataGridView_data_archives.Columns[0].Frozen = true;
                        dataGridView_data_archives.Columns[1].Frozen = true;

                        chart1.Visible = false;
                        groupBox_chart.Visible = false;
                    }
                    else if (tabControl_archive_data.SelectedIndex == 0 &&
                            tabControl_archive_data_statistics.SelectedIndex == 1 ||
                            tabControl_archive_data.SelectedIndex == 0 &&
                            tabControl_archive_data_statistics.SelectedIndex == 2 ||
                            tabControl_archive_data.SelectedIndex == 0 &&
                            tabControl_archive_data_statistics.SelectedIndex == 3 ||
                            tabControl_archive_data.SelectedIndex == 0 &&
                            tabControl_archive_data_statistics.SelectedIndex == 4)
                    {
                        // The condition above groups as tab 0 with sub-tab 1, 2, 3 or 4, because
                        // && binds tighter than ||; both branches freeze two columns and turn
                        // sorting off, and the chart shows only when the Kq table isn't bound.
                        if (checkBox_Kq_statistics_U.Checked != true)
                        {
                            dataGridView_data_archives.MultiSelect = true;
                            dataGridView_data_archives.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                            foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                            {
                                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                            }
                            dataGridView_data_archives.Columns[0].Frozen = true;
                            dataGridView_data_archives.Columns[1].Frozen = true;

                            chart1.Visible = true;
                            groupBox_chart.Visible = true;
                        }
                        else
                        {
                            dataGridView_data_archives.MultiSelect = true;
                            dataGridView_data_archives.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                            foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                            {
                                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                            }
                            dataGridView_data_archives.Columns[0].Frozen = true;
                            dataGridView_data_archives.Columns[1].Frozen = true;

                            chart1.Visible = false;
                            groupBox_chart.Visible = false;
                        }
                    }
                    else
                    {
                        // All non-statistics tabs keep sorting, freeze only the first column and
                        // show the chart.
                        dataGridView_data_archives.MultiSelect = true;
                        dataGridView_data_archives.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                        foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                        {
                            column.SortMode = DataGridViewColumnSortMode.Automatic;
                        }
                        // A grid with fewer than two columns makes this indexing throw; the catch
                        // swallows it and PaintCharts is then skipped.
                        dataGridView_data_archives.Columns[0].Frozen = true;
                        dataGridView_data_archives.Columns[1].Frozen = false;

                        chart1.Visible = true;
                        groupBox_chart.Visible = true;
                    }
                }

                // Runs after the layout is set, whatever branch was taken, unless an earlier step
                // threw.
                PaintCharts();
            }
            catch (System.Exception) { }
        }



        /// <summary>
        /// Runs marking on the loaded data for every case except a statistics sub-tab 1 to 4 that
        /// shows the Kq table.
        /// </summary>
        private void CallMarkingData()
        {
            // Because && binds tighter than ||, this reads as tab 0 and Kq checked and sub-tab 1,
            // 2, 3 or 4, which is the same case in which OutputDataToForm_edition binds dtable_Kq.
            if(tabControl_archive_data.SelectedIndex == 0 &&
                            tabControl_archive_data_statistics.SelectedIndex == 1 &&
                            checkBox_Kq_statistics_U.Checked == true ||
                            tabControl_archive_data.SelectedIndex == 0 &&
                            tabControl_archive_data_statistics.SelectedIndex == 2 &&
                            checkBox_Kq_statistics_U.Checked == true ||
                            tabControl_archive_data.SelectedIndex == 0 &&
                            tabControl_archive_data_statistics.SelectedIndex == 3 &&
                            checkBox_Kq_statistics_U.Checked == true ||
                            tabControl_archive_data.SelectedIndex == 0 &&
                            tabControl_archive_data_statistics.SelectedIndex == 4 &&
                            checkBox_Kq_statistics_U.Checked == true)
            {
                // No marking is applied while the Kq table is bound.
                return;
            }
            // Called with false for every other tab and sub-tab.
            MarkingData(false);
        }

    }
}
