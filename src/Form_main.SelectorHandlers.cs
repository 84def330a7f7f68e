/*
 * Wires the main form's selectors, tabs, date pickers, buttons and menu items to shared reload
 * routines, chiefly OutputDataToForm and PaintCharts, so most selection changes rebuild the
 * archive view. The handlers share static state with the rest of the form: Paths holds the data
 * folder, Flags passes requests between event handlers, and DataTables_for_DataGrids.dtable holds
 * the full table while the grid shows a window of it. Scrolling works in two steps: the Scroll
 * handler only sets a flag, and the next mouse move or mouse leave over the grid loads the new
 * window. The text of textBox_mode, "0" or "1", selects the reading mode and decides whether
 * temporary data is deleted on exit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Drawing.Chart;
using System.Drawing.Imaging;
using PQA_content.Properties;
using Npgsql;

namespace PQA_content
{
    public partial class Form_main : Form
    {

        /// <summary>
        /// Records that the pointer is over the date picker; the ValueChanged handler reads this
        /// flag to choose between reloading at once and leaving the reload to CloseUp.
        /// </summary>
        private void dateTimePicker_select_date_MouseEnter(object sender, EventArgs e)
        {
            control_mouse_dateTimePicker_select_date = true;   
        }

        private void dateTimePicker_select_date_MouseLeave(object sender, EventArgs e)
        {
            control_mouse_dateTimePicker_select_date = false;
        }
  
        /// <summary>
        /// Reloads when the drop-down closes, but only on main tab 2 with an archive tab other than
        /// 0 selected. This runs even if the chosen date did not change.
        /// </summary>
        private void dateTimePicker_select_date_CloseUp(object sender, EventArgs e)
        {
            if (tabControl_mainmenu.SelectedIndex == 2 && tabControl_archive_data.SelectedIndex != 0)
            {
                OutputDataToForm();
            }

        }

        /// <summary>
        /// Changes made with the pointer away from the picker, such as typing or arrow keys, reload
        /// here at once. While the pointer is over the picker, the reload is left to CloseUp, so a
        /// date picked from the drop-down is loaded once, when it closes.
        /// </summary>
        private void dateTimePicker_select_date_ValueChanged(object sender, EventArgs e)
        {
            if (control_mouse_dateTimePicker_select_date == false)
            {
                if (tabControl_mainmenu.SelectedIndex == 2 && tabControl_archive_data.SelectedIndex != 0)
                {
                    OutputDataToForm();
                }
            }
        }

        /// <summary>
        /// Both status strings are cleared before UpdateStatusString, so a message from the
        /// previous tab does not stay on screen for the new one.
        /// </summary>
        private void tabControl_mainmenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataStatusString.text_textBox_perform_operation = "";
            DataStatusString.text_textBox_status_operation = "";
            UpdateStatusString();
        }

        /// <summary>
        /// Clears the status line as the main tab handler does, then reloads the archive view for
        /// the newly selected tab.
        /// </summary>
        private void tabControl_archive_data_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataStatusString.text_textBox_perform_operation = "";
            DataStatusString.text_textBox_status_operation = "";
            UpdateStatusString();
            //это исключает второе чтение данных в архиве на время чтения данных при выборе директории
            if (Flags.flag_read_and_save_archive_data == false)
            {
                OutputDataToForm();
            }
        }
        /// <summary>
        /// The power mode, day count and parameter selectors for the U statistics each reload the
        /// whole view through OutputDataToForm.
        /// </summary>
        private void comboBox_select_modepower_statistics_U_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void comboBox_select_days_statistics_U_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void comboBox_select_parametrs_statistics_U_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        /// <summary>
        /// Indices 0 to 2 hide the channel selector and its label, and 3 and 4 show them. Any other
        /// index, such as -1 on an empty list, leaves their visibility unchanged. The reload runs
        /// in every case.
        /// </summary>
        private void comboBox_select_parametrs_statistics_K_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_select_parametrs_statistics_K.SelectedIndex == 0 || comboBox_select_parametrs_statistics_K.SelectedIndex == 1 || comboBox_select_parametrs_statistics_K.SelectedIndex == 2)
            {
                comboBox_select_channels_statistics_K.Visible = false;
                label_select_channels_statistics_K.Visible = false;
            }

            if (comboBox_select_parametrs_statistics_K.SelectedIndex == 3 || comboBox_select_parametrs_statistics_K.SelectedIndex == 4)
            {
                comboBox_select_channels_statistics_K.Visible = true;
                label_select_channels_statistics_K.Visible = true;
            }
            OutputDataToForm();
        }

        private void comboBox_select_channels_statistics_K_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void comboBox_select_parametrs_statistics_flickers_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        private void comboBox_select_channels_statistics_events_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        private void comboBox_select_parametrs_statistics_events_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        /// <summary>
        /// Switching any of the inner archive tabs below reloads the view for the new tab.
        /// </summary>
        private void tabControl_archive_data_statistics_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void tabControl_archive_data_f_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        /// <summary>
        /// Rebinds all fifteen subgroup selectors (five archives, each with average, min and max)
        /// to the list for the chosen group, then rebinds all fifteen parameter selectors, and
        /// reloads.
        /// </summary>
        private void comboBox_select_groups_archive1_average_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens until the first subgroup selector has a selection, because its index
            // is the second key of the parameter lookup below.
            if (comboBox_select_subgroups_archive1_average.SelectedIndex >= 0)
            {
                ComboBox[] comboBoxes_subgroups = new ComboBox[] { comboBox_select_subgroups_archive1_average, comboBox_select_subgroups_archive1_min, comboBox_select_subgroups_archive1_max,
                    comboBox_select_subgroups_archive2_average, comboBox_select_subgroups_archive2_min, comboBox_select_subgroups_archive2_max,
                    comboBox_select_subgroups_archive3_average, comboBox_select_subgroups_archive3_min, comboBox_select_subgroups_archive3_max,
                    comboBox_select_subgroups_archive4_average, comboBox_select_subgroups_archive4_min, comboBox_select_subgroups_archive4_max,
                    comboBox_select_subgroups_archive5_average, comboBox_select_subgroups_archive5_min, comboBox_select_subgroups_archive5_max };
                foreach (ComboBox comboBox_subgroups in comboBoxes_subgroups)
                {
                    // Rebinding a ComboBox DataSource can change its selection, so the parameter
                    // lookup below reads comboBox_select_subgroups_archive1_average.SelectedIndex
                    // only after all fifteen have been rebound.
                    comboBox_subgroups.DataSource = array_comboBox_select_subgroups_archive[comboBox_select_groups_archive1_average.SelectedIndex];
                }

                ComboBox[] comboBoxes_parametrs = new ComboBox[] { comboBox_select_parametrs_archive1_average, comboBox_select_parametrs_archive1_min, comboBox_select_parametrs_archive1_max,
                    comboBox_select_parametrs_archive2_average, comboBox_select_parametrs_archive2_min, comboBox_select_parametrs_archive2_max,
                    comboBox_select_parametrs_archive3_average, comboBox_select_parametrs_archive3_min, comboBox_select_parametrs_archive3_max,
                    comboBox_select_parametrs_archive4_average, comboBox_select_parametrs_archive4_min, comboBox_select_parametrs_archive4_max,
                    comboBox_select_parametrs_archive5_average, comboBox_select_parametrs_archive5_min, comboBox_select_parametrs_archive5_max };
                // The group index picks one of three tables, in the order all, harm, inter, and
                // the subgroup index picks the parameter list inside it. For example, group 1 with
                // subgroup 2 gives array_comboBox_select_parametrs_archive_harm[2].
                string[][][] arrays_parametrs = new string[][][] { array_comboBox_select_parametrs_archive_all, array_comboBox_select_parametrs_archive_harm, array_comboBox_select_parametrs_archive_inter };
                for (int index_comboBox = 0; index_comboBox < comboBoxes_parametrs.Length; index_comboBox++)
                {
                    comboBoxes_parametrs[index_comboBox].DataSource = arrays_parametrs[comboBox_select_groups_archive1_average.SelectedIndex][comboBox_select_subgroups_archive1_average.SelectedIndex];
                }
                OutputDataToForm();
            }
        }
        /// <summary>
        /// Keeps the group and rebuilds only the fifteen parameter lists, using the same
        /// group-then-subgroup lookup as the group handler, and then reloads.
        /// </summary>
        private void comboBox_select_subgroups_archive1_average_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox[] comboBoxes_parametrs = new ComboBox[] { comboBox_select_parametrs_archive1_average, comboBox_select_parametrs_archive1_min, comboBox_select_parametrs_archive1_max,
                comboBox_select_parametrs_archive2_average, comboBox_select_parametrs_archive2_min, comboBox_select_parametrs_archive2_max,
                comboBox_select_parametrs_archive3_average, comboBox_select_parametrs_archive3_min, comboBox_select_parametrs_archive3_max,
                comboBox_select_parametrs_archive4_average, comboBox_select_parametrs_archive4_min, comboBox_select_parametrs_archive4_max,
                comboBox_select_parametrs_archive5_average, comboBox_select_parametrs_archive5_min, comboBox_select_parametrs_archive5_max };
            string[][][] arrays_parametrs = new string[][][] { array_comboBox_select_parametrs_archive_all, array_comboBox_select_parametrs_archive_harm, array_comboBox_select_parametrs_archive_inter };
            for (int index_comboBox = 0; index_comboBox < comboBoxes_parametrs.Length; index_comboBox++)
            {
                comboBoxes_parametrs[index_comboBox].DataSource = arrays_parametrs[comboBox_select_groups_archive1_average.SelectedIndex][comboBox_select_subgroups_archive1_average.SelectedIndex];
            }
            OutputDataToForm();
        }

        /// <summary>
        /// A new parameter choice reloads the view.
        /// </summary>
        private void comboBox_select_parametrs_archive1_average_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void tabControl_archive_data_archive1_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void tabControl_archive_data_archive2_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void tabControl_archive_data_archive3_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void tabControl_archive_data_archive4_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void tabControl_archive_data_archive5_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void tabControl_archive_data_flickers_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }
        private void tabControl_archive_data_events_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        /// <summary>
        /// The dip channel index also sets the event group that ReadEventsAllTime reads. Here it
        /// only reloads the view.
        /// </summary>
        private void comboBox_select_channel_dip_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        private void tabControl_archive_data_energy_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        private void comboBox_groups_parameters_energy_SelectedIndexChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        /// <summary>
        /// Reads the recording's start and end timestamps from 001\0001.ds in the data folder. The
        /// file begins with two length-prefixed strings read by BinaryReader.ReadString. The begin
        /// pickers are then limited to that span and set to the start.
        /// </summary>
        private void button_time_start_device_Click(object sender, EventArgs e)
        {
            // Any exception, such as a missing file, a short read or a date string that
            // Convert.ToDateTime cannot parse, is swallowed by the empty catch. The pickers keep
            // whatever was set before the failure, possibly the wide defaults and today's date.
            try
            {
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0001.ds";
                using (BinaryReader reader_dates = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    string start_date = reader_dates.ReadString();
                    string end_date = reader_dates.ReadString();
                    // These are the widest dates a DateTimePicker accepts. Widening the range and
                    // setting today's value first lets the new MinDate, MaxDate and Value below be
                    // applied without clashing with limits left from an earlier file, which would
                    // throw.
                    DateTime max_date_default = new DateTime(9998, 12, 31);
                    DateTime min_date_default = new DateTime(1753, 1, 1);
                    DateTime date_now = DateTime.Now;

                    dateTimePicker_date_begin.MaxDate = max_date_default;
                    dateTimePicker_date_begin.MinDate = min_date_default;
                    dateTimePicker_date_begin.Value = date_now;

                    // An empty end string leaves MaxDate at the wide default, so the begin date is
                    // bounded only from below.
                    if (end_date != "")
                    {
                        dateTimePicker_date_begin.MaxDate = Convert.ToDateTime(end_date);
                    }
                    dateTimePicker_date_begin.MinDate = Convert.ToDateTime(start_date);
                    dateTimePicker_date_begin.Value = Convert.ToDateTime(start_date);
                    dateTimePicker_time_begin.Value = Convert.ToDateTime(start_date);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Works like the start button, but for the end pickers; the two differ only in how an
        /// empty end string is handled.
        /// </summary>
        private void button_time_stop_device_Click(object sender, EventArgs e)
        {
            try
            {
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0001.ds";
                using (BinaryReader reader_dates = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    string start_date = reader_dates.ReadString();
                    string end_date = reader_dates.ReadString();
                    DateTime max_date_default = new DateTime(9998, 12, 31);
                    DateTime min_date_default = new DateTime(1753, 1, 1);
                    DateTime date_now = DateTime.Now;

                    dateTimePicker_date_end.MaxDate = max_date_default;
                    dateTimePicker_date_end.MinDate = min_date_default;
                    dateTimePicker_date_end.Value = date_now;

                    // With an end timestamp, the end pickers are bounded to the recorded span and
                    // set to its last moment.
                    if (end_date != "")
                    {
                        dateTimePicker_date_end.MaxDate = Convert.ToDateTime(end_date);
                        dateTimePicker_date_end.MinDate = Convert.ToDateTime(start_date);
                        dateTimePicker_date_end.Value = Convert.ToDateTime(end_date);
                        dateTimePicker_time_end.Value = Convert.ToDateTime(end_date);
                    }
                    // With no end timestamp, only the lower bound is set, and the end value stays
                    // at the current time set above.
                    if (end_date == "")
                    {
                        dateTimePicker_date_end.MinDate = Convert.ToDateTime(start_date);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only mode "0" clears temporary data, and the application exits whether or not the
        /// clean-up throws.
        /// </summary>
        private void toolStripMenuItem_exit_app_Click(object sender, EventArgs e)
        { // на случай недочетов при очистка время меняем папку
            try
            {
                if (textBox_mode.Text == "0")
                {
                    Paths.path_for_save_data = System.IO.Path.GetTempPath() + "\\PQA content\\Temp_data";

                    // GetProcessesByName also counts this process when its name matches. So fewer
                    // than two means no other instance is running whose temporary files would be
                    // deleted along with these.
                    if (Process.GetProcessesByName("PQA content").Length < 2)
                    {
                        // Top-level files are deleted first, then each subfolder is removed
                        // together with its contents.
                        string[] files = System.IO.Directory.GetFiles(Paths.path_for_save_data);
                        foreach (string s in files)
                        {
                            File.Delete(s);
                        }
                        string[] directories = System.IO.Directory.GetDirectories(Paths.path_for_save_data);
                        foreach (string s in directories)
                        {
                            Directory.Delete(s, true);// если каталог содержит файлы или подкаталоги, нужно как второй параметр задать true
                        }
                    }
                }
            }
            catch (Exception)
            {
                Application.Exit();
            }
            // Application.Exit raises FormClosing for the open form, so the same clean-up runs
            // again there on a folder that should already be empty.
            Application.Exit();
        }

        /// <summary>
        /// Repeats the exit clean-up for any way the form is closed. Failures are swallowed so they
        /// do not stop the close.
        /// </summary>
        private void Form_main_FormClosing(object sender, FormClosingEventArgs e)
        {  // на случай недочетов при очистка время меняем папку
            try
            {
                if (textBox_mode.Text == "0")
                {
                    Paths.path_for_save_data = System.IO.Path.GetTempPath() + "\\PQA content\\Temp_data";

                    if (Process.GetProcessesByName("PQA content").Length < 2)
                    {
                        string[] files = System.IO.Directory.GetFiles(Paths.path_for_save_data);
                        foreach (string s in files)
                        {
                            File.Delete(s);
                        }
                        string[] directories = System.IO.Directory.GetDirectories(Paths.path_for_save_data);
                        foreach (string s in directories)
                        {
                            Directory.Delete(s, true);// если каталог содержит файлы или подкаталоги, нужно как второй параметр задать true
                        }
                    }
                }
            }catch(Exception)
            {
            }
            // The window is already closing, which ends the application; calling
            // Application.Exit here raises this event again (endlessly under Mono).
        }

        /// <summary>
        /// Each chart checkbox only triggers a repaint of the charts.
        /// </summary>
        private void checkBox_chart_0_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }
        private void checkBox_chart_1_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }
        private void checkBox_chart_2_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }
        private void checkBox_chart_3_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }
        private void checkBox_chart_4_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }
        private void checkBox_chart_5_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }
        private void checkBox_chart_6_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }

        private void checkBox_chart_7_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }

        private void checkBox_chart_8_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }

        private void checkBox_chart_9_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }

        private void checkBox_chart_10_CheckedChanged(object sender, EventArgs e)
        {
            PaintCharts();
        }

        /// <summary>
        /// SelectionChangeCommitted fires for a choice made by the user, not for a programmatic
        /// change of the selection, so rebinding this list in code does not repaint.
        /// </summary>
        private void comboBox_charts_1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PaintCharts();
        }

        /// <summary>
        /// Index 0 hides the date-time selector and shows the settings read from file. Any other
        /// index shows that selector and reads the settings of a statistics interval.
        /// </summary>
        private void comboBox_select_settings_PKE_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_select_settings_PKE.SelectedIndex == 0)
            {
                comboBox_select_datetime_PKE.Visible = false;
                label_select_datetime_PKE.Visible = false;
                ReadDataWithFile_settings_OutputToForm();
            }
            else
            {
                comboBox_select_datetime_PKE.Visible = true;
                label_select_datetime_PKE.Visible = true;

                ReadSettingsStatInterval();
            }
        }

        /// <summary>
        /// Reacts to any change of text, including typing, but only while the settings index is
        /// above 0.
        /// </summary>
        private void comboBox_select_datetime_PKE_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_select_settings_PKE.SelectedIndex > 0)
            {
                ReadSettingsStatInterval();
            }
        }        

        /// <summary>
        /// Writes the checkbox state into the user setting checked_tooltips.
        /// </summary>
        private void checkBox_tooltips_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_tooltips.Checked == true)
                Settings.Default["checked_tooltips"] = true;
            if (checkBox_tooltips.Checked == false)
                Settings.Default["checked_tooltips"] = false;
        }

        /// <summary>
        /// A new time always reloads the view; unlike the date picker, there is no pointer check
        /// here.
        /// </summary>
        private void dateTimePicker_select_time_ValueChanged(object sender, EventArgs e)
        {
            OutputDataToForm();
        }

        /// <summary>
        /// Reads the events for every day from the date picker's MinDate through its MaxDate and
        /// shows them as one table. Each day's result is taken from DataTables_for_DataGrids.dtable
        /// after Read, so it is copied before the next read replaces it.
        /// </summary>
        private void ReadEventsAllTime()
        {// если доступна только одна дата, то не считываем
            if (dateTimePicker_select_date.MinDate != dateTimePicker_select_date.MaxDate)
            {
                //получаем номер группы для отображения и считывания
                Int32 read_group_event = comboBox_select_channel_dip.SelectedIndex;
                // Event tab 4 reads group 0 whatever channel is selected. The tab index is passed
                // to ReadEvents as well.
                if (tabControl_archive_data_events.SelectedIndex == 4)
                {
                    read_group_event = 0;
                }

                //получаем время отображения
                DateTime onlydate = dateTimePicker_select_date.MinDate;

                //создаем класс для считывания событий с индексом группы, чтобы номер записывался в датафрейм
                //считываем данные в datatable AllEvent_Overvoltage.dtable/AllEvent_Dip.dtable/AllEvent_Interrupt.dtable
                //AllEvent_RiseFall.dtable/AllEvent_Impulse.dtable

                PQA_content.ReadDataFromFiles.ReadEvents readevent = new PQA_content.ReadDataFromFiles.ReadEvents(Paths.path_for_open_data, read_group_event,
                        tabControl_archive_data_events.SelectedIndex, onlydate);


                readevent.Read();

                // The first day's table is copied, so later reads, which replace dtable, cannot
                // change it.
                DataTable dtbl_dates_and_sortby = DataTables_for_DataGrids.dtable.Copy();
                // Day j is MinDate plus j days, and the loop breaks after the day equal to
                // MaxDate, so at most 999 days past MinDate are read. For MinDate 1 March and
                // MaxDate 3 March, j = 1 and j = 2 read 2 and 3 March, and then the break follows.
                for (int j = 1; j < 1000; j++)
                {

                    DateTime onlydate1 = onlydate.AddDays(j);
                    PQA_content.ReadDataFromFiles.ReadEvents readevent1 = new PQA_content.ReadDataFromFiles.ReadEvents(Paths.path_for_open_data, read_group_event,
                            tabControl_archive_data_events.SelectedIndex, onlydate1);
                    readevent1.Read();

                    // Each later day is copied out in the same way and merged into the running
                    // table.
                    DataTable dtbl_dates_and_sortby1 = DataTables_for_DataGrids.dtable.Copy();
                    dtbl_dates_and_sortby.Merge(dtbl_dates_and_sortby1);
                    if (onlydate1 == dateTimePicker_select_date.MaxDate)
                    {
                        break;
                    }
                }
                // The merged table replaces dtable. The grid is unbound before being bound again,
                // so it picks up the new table.
                DataTables_for_DataGrids.dtable = dtbl_dates_and_sortby.Copy();

                dataGridView_data_archives.DataSource = null;
                dataGridView_data_archives.DataSource = DataTables_for_DataGrids.dtable;
                PaintCharts();
            }
        }

        /// <summary>
        /// All five read buttons run the same routine. Which events are read depends on the
        /// selected event tab, not on the button.
        /// </summary>
        private void button_read_overvoltage_all_time_Click(object sender, EventArgs e)
        {
            ReadEventsAllTime();
        }

        private void button_read_dip_all_time_Click(object sender, EventArgs e)
        {
            ReadEventsAllTime();
        }

        private void button_read_interrupt_all_time_Click(object sender, EventArgs e)
        {
            ReadEventsAllTime();
        }

        private void button_read_fastchange_all_time_Click(object sender, EventArgs e)
        {
            ReadEventsAllTime();
        }

        private void button_read_impulses_all_time_Click(object sender, EventArgs e)
        {
            ReadEventsAllTime();
        }

       
        /// <summary>
        /// Copies the first 1000 rows of dtable into a new table with the same columns. It serves
        /// as the fallback when a scroll reload cannot position the grid.
        /// </summary>
        private void OutputFirstData_ForScroll()
        {
            DataTable dtable_for_dgv = DataTables_for_DataGrids.dtable.Clone();
            for (int row_for_dgv = 0; row_for_dgv < 1000; row_for_dgv++)
            {
                dtable_for_dgv.Rows.Add(DataTables_for_DataGrids.dtable.Rows[row_for_dgv].ItemArray);
            }
            dataGridView_data_archives.DataSource = null;
            dataGridView_data_archives.DataSource = dtable_for_dgv;

        }

        /// <summary>
        /// Loads the next or previous window of dtable into the grid once
        /// dataGridView_data_archives_Scroll has set flag_scroll_down or flag_scroll_up. It runs on
        /// mouse move and mouse leave, so the reload follows the scroll on the next mouse event.
        /// Any exception is swallowed, leaving the grid as it was at that point.
        /// </summary>
        private void OutputNextData_ForScroll()
        {
            try
            {
                if ((Flags.flag_scroll_down == true) && tabControl_archive_data.SelectedIndex != 0)
                {
                    if ((tabControl_archive_data_statistics.SelectedIndex != 1) ||
                        (tabControl_archive_data_statistics.SelectedIndex != 2) ||
                        (tabControl_archive_data_statistics.SelectedIndex != 3) ||
                        (tabControl_archive_data_statistics.SelectedIndex != 4))
                    {         

                        //нужно, чтобы при построении графиков скроллинг не заставил операцию повториться
                        if (checkBox_Kq_statistics_U.Checked == false)
                        {
                            // Once an upward reload has set flag_no_scroll_down, the first pending
                            // downward reload skips one pass. This call clears the flag and
                            // returns, skipping the upward branch too, and leaves flag_scroll_down
                            // set for the next mouse event.
                            if (Flags.flag_no_scroll_down == true)
                            {
                                Flags.flag_no_scroll_down = false;
                                return;
                            }



                            pictureBox_load_data.Visible = true;


                            DataTable dtable_for_dgv = DataTables_for_DataGrids.dtable.Clone();

                            // Finds the top visible row in the full table by matching the text of
                            // its first cell through the filter below. result[0] takes the first
                            // match, and finding no match throws into the outer catch.
                            string datetimestring = dataGridView_data_archives[0, dataGridView_data_archives.FirstDisplayedScrollingRowIndex].Value.ToString();

                            string filterstr = "[Дата‚ время] = '" + datetimestring + "'";
                            DataRow[] result = DataTables_for_DataGrids.dtable.Select(filterstr);
                            int index_for_dtable = DataTables_for_DataGrids.dtable.Rows.IndexOf(result[0]);

                            //копируем структуру отметок для вывода со смещением окна так, как отметки ассоциированы с временем
                            DataTables_for_DataGrids.dtable_markers_for_scroll = DataTables_for_DataGrids.dtable_markers.Clone();

                            // The window starts 20 rows above the found row and holds up to 1000
                            // rows. It stops early when an index falls outside dtable or
                            // dtable_markers. For a found row of 5000, rows 4980 to 5979 are
                            // copied. If the found row is below 20, the first index is negative,
                            // so nothing is copied and the positioning below fails into the
                            // fallback.
                            for (int row_for_dgv = 0; row_for_dgv < 1000; row_for_dgv++)
                            {
                                try
                                {
                                    dtable_for_dgv.Rows.Add(DataTables_for_DataGrids.dtable.Rows[index_for_dtable - 20 + row_for_dgv].ItemArray);
                                    DataTables_for_DataGrids.dtable_markers_for_scroll.Rows.Add(DataTables_for_DataGrids.dtable_markers.Rows[index_for_dtable - 20 + row_for_dgv].ItemArray);
                                }
                                catch (Exception)
                                {
                                    break;
                                }

                            }

                            dataGridView_data_archives.DataSource = null;
                            dataGridView_data_archives.DataSource = dtable_for_dgv;

                            try
                            {
                                // Window row 20 is the source row that was on top before the
                                // reload, so the view does not jump. If positioning or MarkingData
                                // throws, the request is cleared and the first 1000 rows are shown
                                // instead.
                                dataGridView_data_archives.FirstDisplayedScrollingRowIndex = 20;
                                MarkingData(true);
                            }
                            catch (Exception)
                            {
                                Flags.flag_scroll_down = false;
                                pictureBox_load_data.Visible = false;
                                OutputFirstData_ForScroll();
                                return;
                            }

                            Flags.flag_scroll_down = false;
                            pictureBox_load_data.Visible = false;


                            // Sorting stays off because a re-sorted window would no longer line up
                            // with dtable_markers_for_scroll, which was filled row for row
                            // alongside it.
                            foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                            {
                                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                            }
                        }
                    }
                }

                // The upward window ends 20 rows plus one screen below the top visible row and
                // reaches up to 999 rows above that end. Rows are inserted at position 0, so the
                // result ends up in ascending order.
                if (Flags.flag_scroll_up == true)
                {

                    pictureBox_load_data.Visible = true;

                    DataTable dtable_for_dgv = DataTables_for_DataGrids.dtable.Clone();

                    string datetimestring = dataGridView_data_archives[0, dataGridView_data_archives.FirstDisplayedScrollingRowIndex].Value.ToString();

                    string filterstr = "[Дата‚ время] = '" + datetimestring + "'";
                    DataRow[] result = DataTables_for_DataGrids.dtable.Select(filterstr);
                    int index_for_dtable = DataTables_for_DataGrids.dtable.Rows.IndexOf(result[0]);

                    for (int row_for_dgv = 0; row_for_dgv < 1000; row_for_dgv++)
                    {
                        DataRow dataRow;
                        try
                        {
                            dataRow = dtable_for_dgv.NewRow();
                            // For a found row of 3000 with 25 rows displayed, source rows 3045
                            // down to 2046 are inserted at the top, giving rows 2046 to 3045 in
                            // order. An index past either end of dtable throws and ends the loop.
                            dataRow.ItemArray = DataTables_for_DataGrids.dtable.Rows[index_for_dtable - row_for_dgv + 20 + dataGridView_data_archives.DisplayedRowCount(true)].ItemArray;
                            dtable_for_dgv.Rows.InsertAt(dataRow, 0);
                        }
                        catch (Exception)
                        {
                            break;
                        }

                    }

                    dataGridView_data_archives.DataSource = null;
                    dataGridView_data_archives.DataSource = dtable_for_dgv;

                    try
                    {
                        // With the grid holding just the rows added, Count - 21 - displayed points
                        // back at the former top row. In the example, 1000 - 21 - 25 = 954, and
                        // window row 954 is source row 3000. This also holds when the loop stopped
                        // at row 0: for a found row of 100, rows 0 to 145 give 146 - 46 = 100.
                        dataGridView_data_archives.FirstDisplayedScrollingRowIndex = dataGridView_data_archives.Rows.Count - 21 - dataGridView_data_archives.DisplayedRowCount(true);
                    }
                    catch (Exception)
                    {
                        // A failed positioning falls back to the first 1000 rows. Both the failure
                        // and the success paths set flag_no_scroll_down.
                        Flags.flag_scroll_up = false;
                        Flags.flag_no_scroll_down = true;
                        pictureBox_load_data.Visible = false;
                        OutputFirstData_ForScroll();
                        return;
                    }

                    Flags.flag_scroll_up = false;
                    Flags.flag_no_scroll_down = true;
                    pictureBox_load_data.Visible = false;


                    foreach (DataGridViewColumn column in dataGridView_data_archives.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only decides whether a reload is due; OutputNextData_ForScroll does the loading. A
        /// downward request needs three things: the last grid row in view, a last value that
        /// differs from the first-column value of dtable's final row, and a non-empty last cell. So
        /// reaching the true end of the data, or a blank last row, requests nothing.
        /// </summary>
        private void dataGridView_data_archives_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                if ((e.Type == ScrollEventType.SmallIncrement) || (e.Type == ScrollEventType.LargeIncrement))
                {
                    if (((dataGridView_data_archives.FirstDisplayedScrollingRowIndex + dataGridView_data_archives.DisplayedRowCount(true)) == dataGridView_data_archives.Rows.Count) &&
             (dataGridView_data_archives[0, dataGridView_data_archives.Rows.Count - 1].Value.ToString() != DataTables_for_DataGrids.dtable.Rows[DataTables_for_DataGrids.dtable.Rows.Count - 1][0].ToString()) &&
             (dataGridView_data_archives[0, dataGridView_data_archives.Rows.Count - 1].Value.ToString() != ""))
                    {
                        Flags.flag_scroll_down = true;
                    }
                }

                // An upward request needs the grid scrolled to its first row while that row is not
                // the first row of dtable. Errors, such as an empty dtable, are swallowed.
                if ((e.Type == ScrollEventType.SmallDecrement) || (e.Type == ScrollEventType.LargeDecrement))
                {
                    if ((dataGridView_data_archives.FirstDisplayedScrollingRowIndex == 0) &&
                        (dataGridView_data_archives[0, 0].Value.ToString() != DataTables_for_DataGrids.dtable.Rows[0][0].ToString()))
                    {
                        Flags.flag_scroll_up = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both mouse events over the grid apply any pending scroll request. With no flag set, the
        /// call only runs its checks.
        /// </summary>
        private void dataGridView_data_archives_MouseLeave(object sender, EventArgs e)
        {
            OutputNextData_ForScroll();
        }

        private void dataGridView_data_archives_MouseMove(object sender, MouseEventArgs e)
        {
            OutputNextData_ForScroll();
        }

        private void toolStripMenuItem_info_Click(object sender, EventArgs e)
        {
            AboutBox1 form_about = new AboutBox1();
            form_about.ShowDialog();
        }
        /// <summary>
        /// Switches to network reading, mode "0". It clears the form, empties the data path,
        /// unbinds the monitoring point list, hides the all-time event buttons and disables the two
        /// protocol menu items. Mode "0" is also the mode whose temporary data is deleted on exit.
        /// </summary>
        private void ToolStripMenuItem_online_Click(object sender, EventArgs e)
        {// для сетевого считывания
            pictureBox_mode.Image = Properties.Resources.package_network;
            textBox_mode.Text = "0";
            Flags.flag_read_system_data = false;
            comboBox_monitoring_points.DataSource = null;
            comboBox_monitoring_points.Text = "нет данных";
            Clear_Contents_Mainform();
            Paths.path_for_open_data = "";

            button_read_dip_all_time.Visible = false;
            button_read_overvoltage_all_time.Visible = false;
            button_read_interrupt_all_time.Visible = false;
            button_read_fastchange_all_time.Visible = false;
            button_read_impulses_all_time.Visible = false;

            toolStripMenuItem_protocol_PKEplus.Enabled = false;
            toolStripMenuItem_protocol_PKEpluscharts.Enabled = false;
        }

        /// <summary>
        /// Switches to file mode, "1". It resets the same state as the network switch, but shows
        /// the all-time buttons and enables the protocol menu items.
        /// </summary>
        private void ToolStripMenuItem_fileswork_Click(object sender, EventArgs e)
        {
            pictureBox_mode.Image = Properties.Resources.folder_windows;
            textBox_mode.Text = "1";
            Flags.flag_read_system_data = false;
            comboBox_monitoring_points.DataSource = null;
            comboBox_monitoring_points.Text = "нет данных";
            Clear_Contents_Mainform();
            Paths.path_for_open_data = "";

            button_read_dip_all_time.Visible = true;
            button_read_overvoltage_all_time.Visible = true;
            button_read_interrupt_all_time.Visible = true;
            button_read_fastchange_all_time.Visible = true;
            button_read_impulses_all_time.Visible = true;

            toolStripMenuItem_protocol_PKEplus.Enabled = true;
            toolStripMenuItem_protocol_PKEpluscharts.Enabled = true;
        }

        /// <summary>
        /// Sets the cancel request only in file mode; in mode "0" this menu item does nothing.
        /// </summary>
        private void toolStripMenuItem_request_readcancel_Click(object sender, EventArgs e)
        {
            if (textBox_mode.Text == "1")
            {
                Flags.flag_readcancel_Click = true;
            }
        }



        /// <summary>
        /// Copies the shared status strings into the two text boxes and calls Update, so they
        /// repaint at once even while the UI thread is busy with a long read.
        /// </summary>
        public void UpdateStatusString()
        {
            textBox_perform_operation.Text = DataStatusString.text_textBox_perform_operation;
            textBox_status_operation.Text = DataStatusString.text_textBox_status_operation;
            Update();
        }

        /// <summary>
        /// Of the four Kq checkboxes, only this one reloads the view. The other three sync all four
        /// through Checked_checkBox_Kq_statistics, which changes this box too and so runs this
        /// handler, which does the reload.
        /// </summary>
        private void checkBox_Kq_statistics_U_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Kq_statistics_U.Checked == false)
            {
                Checked_checkBox_Kq_statistics(false);
                OutputDataToForm();
            }
            else
            {
                Checked_checkBox_Kq_statistics(true);
                OutputDataToForm();
            }
        }
        private void checkBox_Kq_statistics_df_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Kq_statistics_df.Checked == false)
            {
                Checked_checkBox_Kq_statistics(false);
            }
            else
            {
                Checked_checkBox_Kq_statistics(true);
            }
        }
        private void checkBox_Kq_statistics_K_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Kq_statistics_K.Checked == false)
            {
                Checked_checkBox_Kq_statistics(false);
            }
            else
            {
                Checked_checkBox_Kq_statistics(true);
            }
        }
        private void checkBox_Kq_statistics_flickers_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Kq_statistics_flickers.Checked == false)
            {
                Checked_checkBox_Kq_statistics(false);
            }
            else
            {
                Checked_checkBox_Kq_statistics(true);
            }
        }
        /// <summary>
        /// Sets all four Kq checkboxes to one state, labelled Kq when checked and Данные otherwise.
        /// Setting Checked raises CheckedChanged only when the value actually changes, so the
        /// nested calls this causes stop once all four agree. For example, checking the K box calls
        /// this with true; setting U to true runs U's handler, which calls this again and then
        /// OutputDataToForm, while boxes already checked raise nothing.
        /// </summary>
        private void Checked_checkBox_Kq_statistics(bool check)
        {
            if (check == false)
            {
                checkBox_Kq_statistics_U.Text = "Данные";
                checkBox_Kq_statistics_df.Text = "Данные";
                checkBox_Kq_statistics_K.Text = "Данные";
                checkBox_Kq_statistics_flickers.Text = "Данные";

                checkBox_Kq_statistics_U.Checked = false;
                checkBox_Kq_statistics_df.Checked = false;
                checkBox_Kq_statistics_K.Checked = false;
                checkBox_Kq_statistics_flickers.Checked = false;
                return;
            }
            if (check == true)
            {
                checkBox_Kq_statistics_U.Text = "Kq";
                checkBox_Kq_statistics_df.Text = "Kq";
                checkBox_Kq_statistics_K.Text = "Kq";
                checkBox_Kq_statistics_flickers.Text = "Kq";

                checkBox_Kq_statistics_U.Checked = true;
                checkBox_Kq_statistics_df.Checked = true;
                checkBox_Kq_statistics_K.Checked = true;
                checkBox_Kq_statistics_flickers.Checked = true;
                return;
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit Dispose, when disposing
        /// is true, then lets the base Form release everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
