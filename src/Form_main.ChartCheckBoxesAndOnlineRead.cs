/*
 * Two chart-page routines for the main form: one sets up the chart selector check boxes, the other
 * starts an archive read on a background thread. PaintCheckBoxForCharts clears the chart. It then
 * labels and shows up to eleven check boxes from the columns or rows of the shared
 * DataTables_for_DataGrids.dtable, using a layout picked by the type_data code. ReadDataOnline
 * locks the navigation controls and builds a time-window WHERE clause and a read key from the
 * selected archive tabs. It then hands both to read_data_and_save on a worker thread, which
 * marshals every UI change back through BeginInvoke. Flags.flag_online_read_and_save_archive_data
 * is true while the read runs.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Drawing.Chart;


namespace PQA_content
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Rebuilds the chart selector for the data layout named by type_data. Codes 0 to 3 and 5
        /// to 10 label check boxes from dtable, and code 4 only hides the combo boxes. Every check
        /// box is hidden first, so a box not reached by the chosen branch stays hidden, but its
        /// Checked state is cleared only where a branch does so.
        /// </summary>
        private void PaintCheckBoxForCharts(int type_data)
        {
            // Removes series from the front until RemoveAt throws on an empty collection, which
            // ends the loop early. At most 100 series are cleared in one call.
            for (int attempt = 0; attempt < 100; attempt++)
            {
                try
                {
                    this.chart1.Series.RemoveAt(0);
                }
                catch (Exception)
                {
                    break;
                }
            }

            // Check box 0 sits at index 0, so array positions line up with the arithmetic in the
            // branches below.
            CheckBox[] checkbox_for_select_charts =
            {
                checkBox_chart_0,
                checkBox_chart_1,
                checkBox_chart_2,
                checkBox_chart_3,
                checkBox_chart_4,
                checkBox_chart_5,
                checkBox_chart_6,
                checkBox_chart_7,
                checkBox_chart_8,
                checkBox_chart_9,
                checkBox_chart_10
            };

            foreach (CheckBox elem in checkbox_for_select_charts)
            {
                elem.Visible = false;
            }

            // Column 0 is skipped, and box i shows column i+1. With 5 columns, boxes 0 to 3 show
            // columns 1 to 4, and boxes 4 to 10 stay hidden and are unchecked.
            if (type_data == 0 || type_data == 9)
            {
                comboBox_charts_1.Visible = false;

                for (int i = 0; i < checkbox_for_select_charts.Length; i++)
                {
                    if (i < (DataTables_for_DataGrids.dtable.Columns.Count - 1))
                    {
                        checkbox_for_select_charts[i].Text = DataTables_for_DataGrids.dtable.Columns[i + 1].ColumnName;
                        checkbox_for_select_charts[i].Visible = true;
                    }
                    else
                    {
                        checkbox_for_select_charts[i].Checked = false;
                    }
                }
            }

            // Paged layout where comboBox_charts_1 picks a block of ten columns. Box 0 is never
            // used here.
            if (type_data == 1)
            {
                checkbox_for_select_charts[0].Checked = false; 
                // Setting DataSource resets the selection, so the current page is saved first and
                // restored only if it is still in range. Otherwise page 0 is used.
                int select_index = comboBox_charts_1.SelectedIndex;

                comboBox_charts_1.DataSource = new[] { "2 - 10", "11 - 20", "21 - 30", "31 - 40", "41 - 50" };
                comboBox_charts_1.SelectedIndex = (select_index >= 0 && select_index < comboBox_charts_1.Items.Count) ? select_index : 0;
                comboBox_charts_1.Visible = true;

                // On the first page, boxes 1 to 8 show columns 1 to 8. When i reaches 9, boxes 9
                // and 10 are unchecked, and they stay hidden.
                if (comboBox_charts_1.SelectedIndex == 0)
                {
                    for (int i = 1; i < 10; i++)
                    {
                        if (i < 9)
                        {
                            checkbox_for_select_charts[i].Text = DataTables_for_DataGrids.dtable.Columns[i].ColumnName;
                            checkbox_for_select_charts[i].Visible = true;
                        }
                        else
                        {
                            checkbox_for_select_charts[i].Checked = false;
                            checkbox_for_select_charts[i + 1].Checked = false;
                        }
                    }
                }
                else
                {
                    // For page s, i runs from 10s+1 to 10s+10, and box i-10s shows column i-1. For
                    // s=2, boxes 1 to 10 show columns 20 to 29. This needs at least 10s+10
                    // columns, or the Columns indexer throws.
                    for (int i = comboBox_charts_1.SelectedIndex * 10 + 1; i <= (comboBox_charts_1.SelectedIndex + 1) * 10; i++)
                    {
                        checkbox_for_select_charts[i - comboBox_charts_1.SelectedIndex * 10].Text = DataTables_for_DataGrids.dtable.Columns[i - 1].ColumnName;
                        checkbox_for_select_charts[i - comboBox_charts_1.SelectedIndex * 10].Visible = true;
                    }
                }
            }

            // Same paging as type 1, but one column further on. Page 0 maps boxes 1 to 10 to
            // columns 1 to 10, and page s maps them to columns 10s+1 to 10s+10, so s=1 gives
            // columns 11 to 20.
            if (type_data == 2)
            {
                checkbox_for_select_charts[0].Checked = false;
                int select_index = comboBox_charts_1.SelectedIndex;

                comboBox_charts_1.DataSource = new[] { "1 - 10", "11 - 20", "21 - 30", "31 - 40", "41 - 50" };
                comboBox_charts_1.SelectedIndex = (select_index >= 0 && select_index < comboBox_charts_1.Items.Count) ? select_index : 0;
                comboBox_charts_1.Visible = true;

                if (comboBox_charts_1.SelectedIndex == 0)
                {
                    // Fills all ten boxes from 1 to 10 with no bound check, so dtable must have at
                    // least 11 columns.
                    for (int i = 1; i < checkbox_for_select_charts.Length; i++)
                    {
                        checkbox_for_select_charts[i].Text = DataTables_for_DataGrids.dtable.Columns[i].ColumnName;
                        checkbox_for_select_charts[i].Visible = true;
                    }
                }
                else
                {
                    for (int i = comboBox_charts_1.SelectedIndex * 10 + 1; i <= (comboBox_charts_1.SelectedIndex + 1) * 10; i++)
                    {
                        checkbox_for_select_charts[i - comboBox_charts_1.SelectedIndex * 10].Text = DataTables_for_DataGrids.dtable.Columns[i].ColumnName;
                        checkbox_for_select_charts[i - comboBox_charts_1.SelectedIndex * 10].Visible = true;
                    }
                }
            }

            // No paging. How many leading columns are skipped depends on the events sub-tab.
            if (type_data == 3)
            {
                comboBox_charts_1.Visible = false;

                // Sub-tabs 0 to 3 skip two leading columns, so box i shows column i+2. Later
                // sub-tabs skip one, so box i shows column i+1. The boxes past the end are
                // unchecked.
                if (this.tabControl_archive_data_events.SelectedIndex < 4)
                {
                    for (int i = 0; i < checkbox_for_select_charts.Length; i++)
                    {
                        if (i < (DataTables_for_DataGrids.dtable.Columns.Count - 2))
                        {
                            checkbox_for_select_charts[i].Text = DataTables_for_DataGrids.dtable.Columns[i + 2].ColumnName;
                            checkbox_for_select_charts[i].Visible = true;
                        }
                        else
                        {
                            checkbox_for_select_charts[i].Checked = false;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < checkbox_for_select_charts.Length; i++)
                    {
                        if (i < (DataTables_for_DataGrids.dtable.Columns.Count - 1))
                        {
                            checkbox_for_select_charts[i].Text = DataTables_for_DataGrids.dtable.Columns[i + 1].ColumnName;
                            checkbox_for_select_charts[i].Visible = true;
                        }
                        else
                        {
                            checkbox_for_select_charts[i].Checked = false;
                        }
                    }
                }
            }

            // Only hides both combo boxes, and only when statistics sub-tab 0 is active. All check
            // boxes stay hidden from the reset above.
            if (type_data == 4)
            {
                if (tabControl_archive_data_statistics.SelectedIndex == 0)
                {
                    comboBox_charts_1.Visible = false;
                    comboBox_charts_2.Visible = false;
                }
            }

            // Box i shows column i+1 for i from 1 to Count-2. With 6 columns, boxes 1 to 4 show
            // columns 2 to 5. Box 0 is unchecked and left hidden.
            if (type_data == 5)
            {
                checkbox_for_select_charts[0].Checked = false;
                int select_index = comboBox_charts_1.SelectedIndex;
                for (int i = 1; i < DataTables_for_DataGrids.dtable.Columns.Count - 1; i++)
                {
                    checkbox_for_select_charts[i].Text = DataTables_for_DataGrids.dtable.Columns[i + 1].ColumnName;
                    checkbox_for_select_charts[i].Visible = true;
                }

                // The combo box lists the first cell of each row whose column named in the filter
                // is not null. Rows without that value are left out of the selector.
                DataRow[] date_row_array = DataTables_for_DataGrids.dtable.Select("[Дата‚ время] is not NULL");
                string[] dates_in_combobox = new string[date_row_array.Length];

                for (int i = 0; i < date_row_array.Length; i++)
                {
                    dates_in_combobox[i] = date_row_array[i].ItemArray[0].ToString();
                }

                comboBox_charts_1.DataSource = dates_in_combobox;

                // The saved index is restored only when it is below the new item count. Otherwise
                // the selection made by the data binding stays.
                if (select_index < comboBox_charts_1.Items.Count)
                {
                    comboBox_charts_1.SelectedIndex = select_index;
                }
                comboBox_charts_1.Visible = true;
            }

            // Same row selector as type 5, but box i shows column i for i from 1 to Count-1.
            // dtable may therefore have at most 11 columns, or the array index runs past box 10.
            if (type_data == 6)
            {
                checkbox_for_select_charts[0].Checked = false;
                int select_index = comboBox_charts_1.SelectedIndex;

                DataRow[] date_row_array = DataTables_for_DataGrids.dtable.Select("[Дата‚ время] is not NULL");
                string[] dates_in_combobox = new string[date_row_array.Length];

                for (int i = 0; i < date_row_array.Length; i++)
                {
                    dates_in_combobox[i] = date_row_array[i].ItemArray[0].ToString();
                }

                comboBox_charts_1.DataSource = dates_in_combobox;
                if (select_index < comboBox_charts_1.Items.Count)
                {
                    comboBox_charts_1.SelectedIndex = select_index;
                }
                comboBox_charts_1.Visible = true;

                for (int i = 1; i < DataTables_for_DataGrids.dtable.Columns.Count; i++)
                {
                    checkbox_for_select_charts[i].Text = DataTables_for_DataGrids.dtable.Columns[i].ColumnName;
                    checkbox_for_select_charts[i].Visible = true;
                }
            }

            // Here the four check boxes are labelled from rows, not columns. They take column 1 of
            // the four rows that start at the first row matching the filter.
            if (type_data == 7 || type_data == 8)
            {
                checkbox_for_select_charts[0].Checked = false;
                int select_index = comboBox_charts_1.SelectedIndex;

                DataRow[] date_row_array = DataTables_for_DataGrids.dtable.Select("[Дата‚ время] is not NULL");
                string[] dates_in_combobox = new string[date_row_array.Length];

                for (int i = 0; i < date_row_array.Length; i++)
                {
                    dates_in_combobox[i] = date_row_array[i].ItemArray[0].ToString();
                }

                // Finds where the first matching row sits in dtable. The filter must match at
                // least one row, and at least three more rows must follow it for the loop below.
                int index_first_date_row = DataTables_for_DataGrids.dtable.Rows.IndexOf(date_row_array[0]);

                comboBox_charts_1.DataSource = dates_in_combobox;
                if (select_index < comboBox_charts_1.Items.Count)
                {
                    comboBox_charts_1.SelectedIndex = select_index;
                }
                comboBox_charts_1.Visible = true;

                for (int i = 0; i < 4; i++)
                {
                    checkbox_for_select_charts[i + 1].Text = DataTables_for_DataGrids.dtable.Rows[index_first_date_row + i][1].ToString();
                    checkbox_for_select_charts[i + 1].Visible = true;
                }
            }

            // Uses columns directly from column 0, so box i shows column i. Boxes past the column
            // count are unchecked.
            if (type_data == 10)
            {
                comboBox_charts_1.Visible = false;

                for (int i = 0; i < checkbox_for_select_charts.Length; i++)
                {
                    if (i < (DataTables_for_DataGrids.dtable.Columns.Count))
                    {
                        checkbox_for_select_charts[i].Text = DataTables_for_DataGrids.dtable.Columns[i + 0].ColumnName;
                        checkbox_for_select_charts[i].Visible = true;
                    }
                    else
                    {
                        checkbox_for_select_charts[i].Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Starts an archive read for the selected day and the active archive tab. The controls are
        /// disabled and the flag is set synchronously. The read and the re-enabling run on the
        /// thread stored in the thread field, which returns control to the caller at once.
        /// </summary>
        private void ReadDataOnline()
        {
            try
            {
                // Navigation and the date pickers are locked so the selection cannot change while
                // the read runs. The worker or the catch block unlocks them again.
                tabPage_connection.Enabled = false;
                tabPage_systemdata.Enabled = false;
                toolStripMenuItem_mode.Enabled = false;
                this.toolStripMenuItem_read.Enabled = false;
                this.toolStripMenuItem_export.Enabled = false;
                this.toolStripMenuItem_service.Enabled = false;
                this.ToolStripMenuItem_file_open.Enabled = false;

                dateTimePicker_select_date.Enabled = false;
                dateTimePicker_select_time.Enabled = false;

                Flags.flag_online_read_and_save_archive_data = true;

                // The test start time must be H:M:S with three integer parts. Anything else makes
                // Convert.ToInt32 or the array index throw, and the catch below unlocks the form.
                string[] time_tests = textBox_time_start_tests.Text.Split(':');
                string date_begin = string.Format("{0:yyyy-MM-dd}", dateTimePicker_select_date.Value);
                string[] date_begin_array = date_begin.Split('-');
                // Start of the test day: the selected date at the test start time.
                DateTime datetime_begin = new DateTime(Convert.ToInt32(date_begin_array[0]), Convert.ToInt32(date_begin_array[1]),
                   Convert.ToInt32(date_begin_array[2]), Convert.ToInt32(time_tests[0]), Convert.ToInt32(time_tests[1]), Convert.ToInt32(time_tests[2]));

                string date_begin_select = string.Format("{0:yyyy-MM-dd}", dateTimePicker_date_begin.Value);
                string time_begin_select = string.Format("{0:HH:mm:ss}", dateTimePicker_time_begin.Value);
                string[] date_begin_select_array = date_begin_select.Split('-');
                string[] time_begin_select_array = time_begin_select.Split(':');
                DateTime datetime_begin_select = new DateTime(Convert.ToInt32(date_begin_select_array[0]), Convert.ToInt32(date_begin_select_array[1]), Convert.ToInt32(date_begin_select_array[2]),
                    Convert.ToInt32(time_begin_select_array[0]), Convert.ToInt32(time_begin_select_array[1]), Convert.ToInt32(time_begin_select_array[2]));

                string date_end = string.Format("{0:yyyy-MM-dd}", dateTimePicker_date_end.Value);
                string[] date_end_array = date_end.Split('-');
                string time_end = string.Format("{0:HH:mm:ss}", dateTimePicker_time_end.Value);
                string[] time_end_array = time_end.Split(':');
                DateTime datetime_end = new DateTime(Convert.ToInt32(date_end_array[0]), Convert.ToInt32(date_end_array[1]),
                   Convert.ToInt32(date_end_array[2]), Convert.ToInt32(time_end_array[0]), Convert.ToInt32(time_end_array[1]), Convert.ToInt32(time_end_array[2]));

                // The window opens at the later of the test-day start and the begin pickers. Take
                // a test start of 06:00:00 on day D and begin pickers at D 08:30. Reading then
                // starts at D 08:30.
                if (datetime_begin_select > datetime_begin)
                {
                    datetime_begin = datetime_begin_select;
                }

                // The test day ends at the same start time on the next day. The window closes at
                // the earlier of that and the end pickers, so end pickers at D+3 give D+1 06:00:00
                // as the exclusive bound.
                string date_end_next_day = string.Format("{0:yyyy-MM-dd}", dateTimePicker_select_date.Value.AddDays(1));
                string[] date_end_next_day_array = date_end_next_day.Split('-');
                DateTime datetime_end_next_day = new DateTime(Convert.ToInt32(date_end_next_day_array[0]), Convert.ToInt32(date_end_next_day_array[1]),
                   Convert.ToInt32(date_end_next_day_array[2]), Convert.ToInt32(time_tests[0]), Convert.ToInt32(time_tests[1]), Convert.ToInt32(time_tests[2]));

                if (datetime_end < datetime_end_next_day)
                {
                    datetime_end_next_day = datetime_end;
                }

                // Lower bound inclusive, upper bound exclusive. The values come from
                // DateTime.ToString(), so their text follows the current culture's date format.
                string request_by_time_for_tempfile = " WHERE dt >= " + "'" + datetime_begin.ToString() + "'" + "AND dt < " + "'" + datetime_end_next_day.ToString() + "'";

                // date_begin is already a yyyy-MM-dd string, so it appears as is in the status
                // text.
                DataStatusString.text_textBox_perform_operation = "Чтение архивных данных - " + string.Format("{0:yyyy.MM.dd}", date_begin);
                DataStatusString.text_textBox_status_operation = "Выполнение";
                UpdateStatusString();

                string ip = textBox_activeIP.Text;

                int select_device_id = comboBox_monitoring_points.SelectedIndex;
                // Throws if the connections grid has no selected cell, and the catch handles that
                // case.
                int selectRowIndex = dataGridView_connections.SelectedCells[0].RowIndex;
                int version_connect = Convert.ToInt32(dataGridView_connections.Rows[selectRowIndex].Cells[3].Value);

                string key_for_read = "";
                string type_method = "";

                int full_interval_1 = 0;
                int full_interval_2 = 0;
                int full_interval_3 = 0;
                int full_interval_4 = 0;
                int full_interval_5 = 0;

                // Tab 1 key is "0", then the sub-tab number plus one, then "0". Sub-tab 2 gives
                // "030". It is read with method "004".
                if (tabControl_archive_data.SelectedIndex == 1)
                {
                    key_for_read = "0" + (tabControl_archive_data_f.SelectedIndex + 1).ToString() + "0";
                    type_method = "004";
                }

                // Tabs 2 to 6 are the five averaged archives. Each tab uses the combo boxes at
                // index tab-2, and all five archive interval tabs are passed on to the read.
                if (tabControl_archive_data.SelectedIndex == 2 || tabControl_archive_data.SelectedIndex == 3 || tabControl_archive_data.SelectedIndex == 4
                    || tabControl_archive_data.SelectedIndex == 5 || tabControl_archive_data.SelectedIndex == 6)
                {
                    full_interval_1 = tabControl_archive_data_archive1.SelectedIndex;
                    full_interval_2 = tabControl_archive_data_archive2.SelectedIndex;
                    full_interval_3 = tabControl_archive_data_archive3.SelectedIndex;
                    full_interval_4 = tabControl_archive_data_archive4.SelectedIndex;
                    full_interval_5 = tabControl_archive_data_archive5.SelectedIndex;

                    ComboBox[] comboBox_groups_archive = new ComboBox[5] {comboBox_select_groups_archive1_average,comboBox_select_groups_archive2_average,
                        comboBox_select_groups_archive3_average,comboBox_select_groups_archive4_average, comboBox_select_groups_archive5_average};
                    ComboBox[] comboBox_subgroups_archive = new ComboBox[5] {comboBox_select_subgroups_archive1_average,comboBox_select_subgroups_archive2_average,
                        comboBox_select_subgroups_archive3_average,comboBox_select_subgroups_archive4_average, comboBox_select_subgroups_archive5_average};
                    ComboBox[] comboBox_parameters_archive = new ComboBox[5] {comboBox_select_parametrs_archive1_average,comboBox_select_parametrs_archive2_average,
                        comboBox_select_parametrs_archive3_average,comboBox_select_parametrs_archive4_average, comboBox_select_parametrs_archive5_average};

                    // The key joins the archive number (tab-1), the group index, the subgroup
                    // index plus one and the parameter index. Tab 3 with group 2, subgroup 0 and
                    // parameter 4 gives "2"+"2"+"1"+"4" = "2214". Indexes of 10 or more add extra
                    // digits.
                    string keyfor_read_average_data = (tabControl_archive_data.SelectedIndex - 1).ToString();
                    string group_code = comboBox_groups_archive[tabControl_archive_data.SelectedIndex-2].SelectedIndex.ToString();
                    string subgroup_code = (comboBox_subgroups_archive[tabControl_archive_data.SelectedIndex - 2].SelectedIndex + 1).ToString();
                    string parameter_code = comboBox_parameters_archive[tabControl_archive_data.SelectedIndex - 2].SelectedIndex.ToString();

                    key_for_read = keyfor_read_average_data + group_code + subgroup_code + parameter_code;

                    type_method = "003";
                }

                // Key is the sub-tab number plus one followed by "10". Sub-tab 0 gives "110".
                if (tabControl_archive_data.SelectedIndex == 7)
                {
                    key_for_read = (tabControl_archive_data_flickers.SelectedIndex + 1).ToString() + "10";
                    type_method = "004";
                }

                // Events key is "0", the events sub-tab index, then "0". Read with method "005".
                if(tabControl_archive_data.SelectedIndex == 8)
                {
                    key_for_read = "0" + tabControl_archive_data_events.SelectedIndex.ToString() + "0";
                    type_method = "005";
                }

                // Energy keys start with "3" and then the sub-tab index. Sub-tab 0 appends the
                // group index plus one, so group 0 gives "301". Other sub-tabs append the raw
                // index, so sub-tab 1 with group 2 gives "312".
                if (tabControl_archive_data.SelectedIndex == 9)
                {
                    if (tabControl_archive_data_energy.SelectedIndex == 0)
                    {
                        key_for_read = "3" + tabControl_archive_data_energy.SelectedIndex.ToString() + (comboBox_groups_parameters_energy.SelectedIndex + 1).ToString();
                    }
                    else
                    {
                        key_for_read = "3" + tabControl_archive_data_energy.SelectedIndex.ToString() + comboBox_groups_parameters_energy.SelectedIndex.ToString();
                    }

                    type_method = "004";
                }




                // Other tab indexes leave type_method empty. The worker then runs no read but
                // still reports completion and unlocks the form. The lambda captures the local
                // keys, intervals and query, so they are fixed before Start.
                thread = new Thread(() =>
                {
                    Flags.flag_online_read_and_save_archive_data = true;
                    if (type_method == "003")
                    {
                         read_data_and_save.ReadDataAndSaveToFile_intervals(full_interval_1, full_interval_2,
                        full_interval_3, full_interval_4, full_interval_5, request_by_time_for_tempfile, date_begin.Replace('-', '.'), key_for_read);
                    }

                    if (type_method == "004")
                    {
                        // For method "004" the first character of the key picks the data kind. "0"
                        // comes from tab 1 keys, "1" or "2" from flicker keys, and "3" from energy
                        // keys.
                        string tabpageID = key_for_read.Substring(0, 1);

                        bool is_average_data = false;
                        bool is_queries1_data = false;
                        bool is_energy_data = false;

                        if (tabpageID == "0")
                            is_average_data = true;
                        if (tabpageID == "1" || tabpageID == "2")
                            is_queries1_data = true;
                        if (tabpageID == "3")
                            is_energy_data = true;

                        // The day passed on is the selected date as yyyy.MM.dd.
                        read_data_and_save.ReadDataAndSaveToFile_other(request_by_time_for_tempfile, date_begin.Replace('-', '.'), is_average_data, is_queries1_data, is_energy_data, key_for_read);
                    }

                    if (type_method == "005")
                    {
                        read_data_and_save.ReadDataAndSaveToFile_events(request_by_time_for_tempfile, date_begin.Replace('-', '.'), key_for_read);
                    }


                    // Controls belong to the UI thread, so the status refresh and each re-enable
                    // are queued there with BeginInvoke. The worker does not wait for them.
                    DataStatusString.text_textBox_status_operation = "Выполнено";
                    this.BeginInvoke(new MethodInvoker(UpdateStatusString));

                    this.BeginInvoke(new Action(() => { tabPage_connection.Enabled = true; }));
                    this.BeginInvoke(new Action(() => { tabPage_systemdata.Enabled = true; }));
                    this.BeginInvoke(new Action(() => { toolStripMenuItem_mode.Enabled = true; }));
                    this.BeginInvoke(new Action(() => { toolStripMenuItem_read.Enabled = true; }));
                    this.BeginInvoke(new Action(() => { toolStripMenuItem_export.Enabled = true; }));
                    this.BeginInvoke(new Action(() => { toolStripMenuItem_service.Enabled = true; }));
                    this.BeginInvoke(new Action(() => { ToolStripMenuItem_file_open.Enabled = true; }));

                    this.BeginInvoke(new Action(() => { dateTimePicker_select_date.Enabled = true; }));
                    this.BeginInvoke(new Action(() => { dateTimePicker_select_time.Enabled = true; }));

                    // Cleared on the worker thread after the updates are queued, so the flag may
                    // turn false before the queued UI changes have run.
                    Flags.flag_online_read_and_save_archive_data = false;
                });

                // As a background thread, it does not keep the process alive if the form closes
                // during a read.
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception)
            {
                // Handles only errors raised before the thread starts, such as a bad time text or
                // no grid selection. Exceptions inside the worker do not reach this block. Here
                // the locked controls are unlocked and the loading picture is hidden.
                tabPage_connection.Enabled = true;
                tabPage_systemdata.Enabled = true;
                toolStripMenuItem_mode.Enabled = true;
                this.toolStripMenuItem_read.Enabled = true;
                this.toolStripMenuItem_export.Enabled = true;
                this.toolStripMenuItem_service.Enabled = true;
                this.ToolStripMenuItem_file_open.Enabled = true;

                dateTimePicker_select_date.Enabled = true;
                dateTimePicker_select_time.Enabled = true;


                pictureBox_load_data.Visible = false;
            }
        }

    }
}
