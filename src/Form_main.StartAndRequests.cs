/*
 * Starts the main window and handles requests that read data from an analyser. On load it restores
 * paths and the analyser list from saved settings, fills every selection list and the norm-table
 * headings, and hides the dialog panels. Selecting an analyser row sets the active number and IP.
 * A system-data request lists that analyser's monitoring points from its PostgreSQL database;
 * confirming the dialog creates the reader object and a timestamped folder and reads the settings
 * into it. An archive request is allowed only after that, reuses the same reader and folder, and
 * runs on a background thread that reports progress through the shared status strings and hands
 * the finished folder back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using PQA_content.ReadDataFromDB_SaveToBinaryFiles;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        private bool control_mouse_dateTimePicker_select_date;
        private int type_export_to_excel_for_dataGridView_data_archives_SelectionChanged;
        private List<string> list_id_export_statistics;
        private ExportToExcel export_to_excel_setdata;
        private string namedata_for_export_excel_set_data;
        /// <summary>
        /// Created by button_dialog_info_TK_OK_Click for the chosen analyser and point, then reused
        /// by the archive read thread, so archives always come from the point whose settings were
        /// read last.
        /// </summary>
        private ReadDataAndSaveToFile read_data_and_save;
        // Каталог и имя папки последнего чтения системных данных: архивы дописываются в нее же
        private string path_folder_read_data;
        /// <summary>
        /// A timestamp from the last system-data read; the archive read passes it back to
        /// RecordAndSaveToFile_service_information with path_folder_read_data, so both reads
        /// describe the same folder.
        /// </summary>
        private string name_folder_read_data;

        // Подгруппы архивов по группам: 0 - основные, 1 - гармоники, 2 - интергармоники.
        // Индекс подгруппы + 1 - третья цифра ключа файла (ReadIntervals, ReadDataAndSaveToFile_intervals).
        private string[][] array_comboBox_select_subgroups_archive = new string[][]
        {
            new string[] { "Напряжения", "Токи", "Мощности", "Коэффициенты", "Углы", "Мощности искажения" },
            new string[] { "Напряжения U(n)", "Коэффициенты KU(n)", "Токи I(n)", "Коэффициенты KI(n)", "Мощности P(n)", "Мощности Q(n)", "Мощности S(n)", "Углы φU(n)", "Углы φUI(n)" },
            new string[] { "Напряжения Uig(m)", "Коэффициенты KUig(m)", "Токи Iig(m)", "Коэффициенты KIig(m)" }
        };

        // Параметры основной группы по подгруппам: набор величин одной таблицы архива
        private string[][] array_comboBox_select_parametrs_archive_all = new string[][]
        {
            new string[] { "U", "U(1)", "δU", "δU(1)", "δU(+)", "δU(-)" },
            new string[] { "I", "I(1)" },
            new string[] { "P", "P(1)", "Q", "Q(1)", "S", "S(1)" },
            new string[] { "KU", "KI", "Km", "Km(1)" },
            new string[] { "φU, φI", "φUI" },
            new string[] { "DI, DU", "SH, SN", "PH, DH", "SE" }
        };

        // Параметры гармоник: фаза, гармоники 2..50 - столбцы таблицы
        private string[][] array_comboBox_select_parametrs_archive_harm = new string[][]
        {
            new string[] { "A", "B", "C", "N", "AB", "BC", "CA" },
            new string[] { "A", "B", "C", "N", "AB", "BC", "CA" },
            new string[] { "A", "B", "C", "N" },
            new string[] { "A", "B", "C", "N" },
            new string[] { "A", "B", "C", "N", "ABC" },
            new string[] { "A", "B", "C", "N", "ABC" },
            new string[] { "A", "B", "C", "N", "ABC" },
            new string[] { "A", "B", "C", "N" },
            new string[] { "A", "B", "C", "N" }
        };

        // Параметры интергармоник: фаза, интергармоники 1..50 - столбцы таблицы
        private string[][] array_comboBox_select_parametrs_archive_inter = new string[][]
        {
            new string[] { "A", "B", "C", "N", "AB", "BC", "CA" },
            new string[] { "A", "B", "C", "N", "AB", "BC", "CA" },
            new string[] { "A", "B", "C", "N" },
            new string[] { "A", "B", "C", "N" }
        };

        public Form_main()
        {
            // The designer controls must exist before Form1_Load binds lists to them and adds
            // rows.
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Пути данных, экспорта и шаблонов: сохраненные, а при первом запуске - по умолчанию
            checkBox_tooltips.Checked = Properties.Settings.Default.checked_tooltips;
            // An empty saved data path means the settings were never stored; running the Default
            // and then the OK handler of the settings dialog happens before the values are copied
            // into Paths below, so Paths receives whatever those handlers stored.
            if (Properties.Settings.Default.path_save_data == "")
            {
                button_new_settings_default_Click(sender, e);
                button_new_settings_ok_Click(sender, e);
            }
            Paths.path_for_save_data = Properties.Settings.Default.path_save_data;
            Paths.path_for_export_data = Properties.Settings.Default.path_export_data;
            Paths.path_and_filename_template_export_PKE = Properties.Settings.Default.path_and_filename_template_export_PKE;
            Paths.path_and_filename_template_export_PKE_data = Properties.Settings.Default.path_and_filename_template_export_PKE_data;
            Paths.path_and_filename_template_export_PKE_data_chart = Properties.Settings.Default.path_and_filename_template_export_PKE_data_chart;
            SettingsToolTips();

            // Список измерителей: строки "тип/номер/IP/попытки", разделенные "#"
            if (Properties.Settings.Default.panel_connections != "")
            {
                // An empty setting is skipped because splitting it would yield one empty entry and
                // add a blank row.
                foreach (string connection in Properties.Settings.Default.panel_connections.Split('#'))
                {
                    // The row's cells follow the parts' order: column 1 is the number and column 2
                    // the IP (DefineActiveNumberAndIP), and column 3 is the attempt count
                    // (button_dialog_info_TK_OK_Click).
                    dataGridView_connections.Rows.Add(connection.Split('/'));
                }
            }
            // Called after the rows are restored so the active number and IP come from the loaded
            // list; with no saved analysers the boxes stay empty and the requests are refused.
            DefineActiveNumberAndIP();

            // Списки выбора; индексы читают ReadStatistics, ReadIntervals, ReadOther, ReadEvents
            // и OutputDataToForm. Привязка вызывает обработчики выбора, которые без данных
            // ничего не читают.
            comboBox_select_modepower_statistics_U.DataSource = new[] { "Общий", "Наименьших", "Наибольших 1", "Наибольших 2", "Наибольших 3" };
            comboBox_select_days_statistics_U.DataSource = new[] { "Обычные дни", "Особые дни" };
            comboBox_select_parametrs_statistics_U.DataSource = new[] { "δU", "δU(1)", "δU(+)", "δU(-)" };
            comboBox_select_channels_statistics_K.DataSource = new[] { "A", "B", "C", "AB", "BC", "CA" };
            comboBox_select_parametrs_statistics_K.DataSource = new[] { "K0U", "K2U", "KU", "KU(n)", "KUig(m)" };
            comboBox_select_parametrs_statistics_flickers.DataSource = new[] { "Pst", "Plt" };
            comboBox_select_parametrs_statistics_events.DataSource = new[] { "Провалы", "Перенапряжения", "Прерывания" };
            comboBox_select_channels_statistics_events.DataSource = new[] { "A", "B", "C", "AB", "BC", "CA", "Мульти" };

            // Группы всех архивов - один массив, чтобы выбор группы архива 1 вел все пять архивов;
            // группы привязываются раньше подгрупп, обработчик которых индексирует по группе.
            string[] groups_archive = new string[] { "Основные", "Гармоники", "Интергармоники" };
            ComboBox[][] comboBoxes_archive = new ComboBox[][]
            {
                new ComboBox[] { comboBox_select_groups_archive1_average, comboBox_select_groups_archive1_min, comboBox_select_groups_archive1_max,
                    comboBox_select_groups_archive2_average, comboBox_select_groups_archive2_min, comboBox_select_groups_archive2_max,
                    comboBox_select_groups_archive3_average, comboBox_select_groups_archive3_min, comboBox_select_groups_archive3_max,
                    comboBox_select_groups_archive4_average, comboBox_select_groups_archive4_min, comboBox_select_groups_archive4_max,
                    comboBox_select_groups_archive5_average, comboBox_select_groups_archive5_min, comboBox_select_groups_archive5_max },
                new ComboBox[] { comboBox_select_subgroups_archive1_average, comboBox_select_subgroups_archive1_min, comboBox_select_subgroups_archive1_max,
                    comboBox_select_subgroups_archive2_average, comboBox_select_subgroups_archive2_min, comboBox_select_subgroups_archive2_max,
                    comboBox_select_subgroups_archive3_average, comboBox_select_subgroups_archive3_min, comboBox_select_subgroups_archive3_max,
                    comboBox_select_subgroups_archive4_average, comboBox_select_subgroups_archive4_min, comboBox_select_subgroups_archive4_max,
                    comboBox_select_subgroups_archive5_average, comboBox_select_subgroups_archive5_min, comboBox_select_subgroups_archive5_max },
                new ComboBox[] { comboBox_select_parametrs_archive1_average, comboBox_select_parametrs_archive1_min, comboBox_select_parametrs_archive1_max,
                    comboBox_select_parametrs_archive2_average, comboBox_select_parametrs_archive2_min, comboBox_select_parametrs_archive2_max,
                    comboBox_select_parametrs_archive3_average, comboBox_select_parametrs_archive3_min, comboBox_select_parametrs_archive3_max,
                    comboBox_select_parametrs_archive4_average, comboBox_select_parametrs_archive4_min, comboBox_select_parametrs_archive4_max,
                    comboBox_select_parametrs_archive5_average, comboBox_select_parametrs_archive5_min, comboBox_select_parametrs_archive5_max }
            };
            object[] lists_archive = { groups_archive, array_comboBox_select_subgroups_archive[0], array_comboBox_select_parametrs_archive_all[0] };
            // Row 0 (the groups) is bound first because the loop runs in array order; the initial
            // lists are subgroup 0 and its parameters, which match group 0 ("Основные") selected
            // by default.
            for (int i_list = 0; i_list < comboBoxes_archive.Length; i_list++)
            {
                foreach (ComboBox comboBox_archive in comboBoxes_archive[i_list])
                {
                    comboBox_archive.DataSource = lists_archive[i_list];
                }
            }

            // Каналы событий: 0 - все каналы, k - канал k - 1 (ReadEvents)
            string[] channels_events = new string[] { "Все", "A", "B", "C", "N", "AB", "BC", "CA", "фазные", "междуфазные", "фазные+междуфазные" };
            comboBox_select_channel_dip.DataSource = channels_events;
            comboBox_select_channel_overvoltage.DataSource = channels_events;
            comboBox_select_channel_interrupt.DataSource = channels_events;
            comboBox_select_channel_fastchange.DataSource = channels_events;

            comboBox_groups_parameters_energy.DataSource = new[] { "Wa, Wr", "Wa(1), Wr(1)", "Wa1, Wr1" };

            // Строки таблиц нормирования: строка j - j-я фазная граница 0012/0013 (δU, δU(1), δU(+), δU(-)
            // по пределам), в таблицах гармоник строка 0 - нормально, 1 - предельно допустимые значения
            foreach (DataGridView grid in new DataGridView[] { dataGridView_alldays_dU, dataGridView_day_dU })
            {
                // This gives 16 rows, parameter-major: row j is parameter j / 4 and limit j % 4,
                // e.g. row 5 is "δU(1) норм. верх.".
                foreach (string name_bU in new[] { "δU", "δU(1)", "δU(+)", "δU(-)" })
                {
                    foreach (string name_limit in new[] { "пред. верх.", "норм. верх.", "норм. нижн.", "пред. нижн." })
                    {
                        grid.Rows[grid.Rows.Add()].HeaderCell.Value = name_bU + " " + name_limit;
                    }
                }
            }
            // Harmonics get columns 2..50 (49 columns, order 1 skipped) and interharmonics 1..50
            // (50 columns); the column name carries the order and the header shows it.
            for (int order = 1; order <= 50; order++)
            {
                if (order > 1) dataGridView_harmonics.Columns.Add("harmonic_" + order, order.ToString());
                dataGridView_interharmonics.Columns.Add("interharmonic_" + order, order.ToString());
            }
            foreach (DataGridView grid in new DataGridView[] { dataGridView_harmonics, dataGridView_interharmonics })
            {
                grid.Rows[grid.Rows.Add()].HeaderCell.Value = "норм.";
                grid.Rows[grid.Rows.Add()].HeaderCell.Value = "пред.";
            }

            // 0 - текущие настройки, больше 0 - настройки выбранного интервала статистики
            comboBox_select_settings_PKE.DataSource = new[] { "Текущие", "Архивные" };
            // Hidden while "Текущие" (index 0) is selected; button_dialog_info_TK_OK_Click resets
            // to the same state after each settings read.
            comboBox_select_datetime_PKE.Visible = false;
            label_select_datetime_PKE.Visible = false;

            DataStatusString.text_textBox_perform_operation = "";
            DataStatusString.text_textBox_status_operation = "";
            // Blanks both status fields before any operation runs.
            UpdateStatusString();

            groupBox_dialog_connection.Visible = false;
            groupBox_dialog_info_TK.Visible = false;
            groupBox_dialog_read_archive.Visible = false;
            groupBox_dialog_settings_path.Visible = false;
            groupBox_menu_export_PKE.Visible = false;

            // Нет выполняемого чтения: OutputDataToForm может запустить поток чтения
            Flags.flug_run_thread_read_with_file = true;
        }

        private void button_test_Click(object sender, EventArgs e)
        {
        }

        private void button_connection_add_Click(object sender, EventArgs e)
        {
            groupBox_dialog_connection.Text = "Добавить новый измеритель";
            textBox_dialog_connection_numbdevice.Text = "";
            textBox_dialog_connection_ip.Text = "";
            textBox_dialog_connection_numb_connect.Text = "1";
            groupBox_dialog_connection.Visible = true;
        }

        private void dataGridView_connections_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DefineActiveNumberAndIP();
        }

        /// <summary>
        /// The row of the first selected cell is the active analyser; with no rows there is none.
        /// </summary>
        private void DefineActiveNumberAndIP()
        {
            // The flag depends only on whether the grid has rows;
            // toolStripMenuItem_request_readsystem_Click refuses to run while it is false.
            Flags.flag_existence_numb_and_ip = dataGridView_connections.Rows.Count != 0;
            if (Flags.flag_existence_numb_and_ip)
            {
                // With rows but no selected cell, the first row becomes active.
                int row = dataGridView_connections.SelectedCells.Count != 0 ? dataGridView_connections.SelectedCells[0].RowIndex : 0;
                textBox_activenumber.Text = dataGridView_connections.Rows[row].Cells[1].Value.ToString();
                textBox_activeIP.Text = dataGridView_connections.Rows[row].Cells[2].Value.ToString();
            }
            else
            {
                textBox_activenumber.Text = "";
                textBox_activeIP.Text = "";
            }
        }

        /// <summary>
        /// Opens a saved data folder in the work-with-files mode and shows its settings and data.
        /// </summary>
        private void ToolStripMenuItem_file_open_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = Paths.path_for_save_data })
            {
                // On cancel nothing changes: the mode, the open path and the shown data stay as
                // they were.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The files-work mode is switched on before the new path is stored and read, so
                // the reads below happen in that mode.
                ToolStripMenuItem_fileswork_Click(sender, e);
                Paths.path_for_open_data = dialog.SelectedPath;
            }
            // Settings are shown first, then flag_availability_of_data is set before
            // ReadDataWithFile_service, which reads from the same Paths.path_for_open_data.
            ReadDataWithFile_settings_OutputToForm();
            Flags.flag_availability_of_data = true;
            ReadDataWithFile_service();
        }

        /// <summary>
        /// Lists the monitoring points of the active analyser from its maintenance database and
        /// opens the dialog that asks for the point, the name and the comment.
        /// </summary>
        private void toolStripMenuItem_request_readsystem_Click(object sender, EventArgs e)
        {
            if (Flags.flag_existence_numb_and_ip == false)
            {
                MessageBox.Show("Не выбран измеритель !!!");
                return;
            }
            try
            {
                DataTable points = new DataTable();
                // The server is the active IP from the connections grid, so the point list belongs
                // to the chosen analyser; Fill opens the connection itself, and the using block
                // disposes it.
                using (NpgsqlConnection connection = new NpgsqlConnection("Server=" + textBox_activeIP.Text + ";Port=5432;UID=postgres;Password=YOUR_DB_PASSWORD;Database=postgres;"))
                {
                    new NpgsqlDataAdapter("select name, database_name, software_version from monitoring_points order by name", connection).Fill(points);
                }
                // The names shown in the combo box and the database names are parallel arrays in
                // the same order; the combo box's SelectedIndex later picks the database name to
                // read.
                ExchangeDataForUI.monitoring_point_for_comboBox = points.Rows.Cast<DataRow>().Select(row => row["name"].ToString()).ToArray();
                ExchangeDataForUI.monitoring_point_list_for_request = points.Rows.Cast<DataRow>().Select(row => row["database_name"].ToString()).ToArray();
                // Версия ПО прибора одна для всех точек контроля
                ExchangeDataForUI.software_version_device = points.Rows[0]["software_version"].ToString().Split('.').Select(part => Convert.ToInt32(part)).ToArray();
            }
            catch (Exception)
            {
                MessageBox.Show("Не прочитано, WEB-сервер PQA не отвечает");
                return;
            }
            // Binding happens only after a successful query, so a failed request leaves the
            // previous list and the dialog closed.
            comboBox_monitoring_points.DataSource = ExchangeDataForUI.monitoring_point_for_comboBox;
            textBox_input_infoTK_name.Text = comboBox_monitoring_points.Text;
            textBox_input_infoTK_comment.Text = "";
            tabControl_mainmenu.SelectedIndex = 0;
            groupBox_dialog_info_TK.Visible = true;
        }

        private void comboBox_monitoring_points_DropDownClosed(object sender, EventArgs e)
        {
            // Наименование присоединения по умолчанию - имя выбранной точки контроля
            textBox_input_infoTK_name.Text = comboBox_monitoring_points.Text;
        }

        /// <summary>
        /// Reads the settings of the chosen point into a new data folder (the temp folder in
        /// online mode) and shows them on the settings tabs.
        /// </summary>
        private void button_dialog_info_TK_OK_Click(object sender, EventArgs e)
        {
            // The name and comment are copied to ExchangeDataForUI before the reader is created
            // and used.
            groupBox_dialog_info_TK.Visible = false;
            ExchangeDataForUI.text_infoTK_name = textBox_input_infoTK_name.Text;
            ExchangeDataForUI.text_infoTK_comment = textBox_input_infoTK_comment.Text;

            DataStatusString.text_textBox_perform_operation = "Чтение системных данных";
            DataStatusString.text_textBox_status_operation = "Выполнение";
            UpdateStatusString();

            // Mode "0" saves into a temp folder; button_dialog_read_archive_ok_Click tests mode
            // "1" to read archives day by day.
            bool temp_files = textBox_mode.Text == "0";
            path_folder_read_data = temp_files ? System.IO.Path.GetTempPath() + "\\PQA content\\Temp_data" : Paths.path_for_save_data;
            // The name uses dots instead of colons in the time, so it is valid as a folder name;
            // one name per second of the request.
            name_folder_read_data = string.Format("{0:yyyy.MM.dd HH.mm.ss}", DateTime.Now);
            // The attempt count is column 3 of the row holding the first selected cell, converted
            // from the stored text.
            int attempts = Convert.ToInt32(dataGridView_connections.Rows[dataGridView_connections.SelectedCells[0].RowIndex].Cells[3].Value);
            read_data_and_save = new ReadDataAndSaveToFile(textBox_activenumber.Text, textBox_activeIP.Text, path_folder_read_data,
                ExchangeDataForUI.monitoring_point_list_for_request[comboBox_monitoring_points.SelectedIndex], attempts, true, temp_files);
            // The service record for "settings" is written before the settings themselves, with an
            // empty start time and a day count of 0.
            read_data_and_save.RecordAndSaveToFile_service_information(path_folder_read_data, name_folder_read_data, "settings", "", 0);
            read_data_and_save.ReadDataAndSaveToFile_settings();

            // A true flag leads to the success branch: the settings are shown and the status
            // becomes "Выполнено"; otherwise only "Ошибка" is shown and flag_read_system_data is
            // left unchanged.
            if (ExceptionReadData.status_exception_read_error)
            {
                // The open path is switched before ReadDataWithFile_settings_OutputToForm reads
                // from it; flag_read_system_data unlocks the archive request.
                Paths.path_for_open_data = Paths.path_for_open_read_and_save_settings;
                Flags.flag_read_system_data = true;
                comboBox_select_settings_PKE.SelectedIndex = 0;
                comboBox_select_datetime_PKE.Visible = false;
                label_select_datetime_PKE.Visible = false;
                ReadDataWithFile_settings_OutputToForm();
                tabControl_mainmenu.SelectedIndex = 1;
                DataStatusString.text_textBox_status_operation = "Выполнено";
            }
            else
            {
                DataStatusString.text_textBox_status_operation = "Ошибка";
            }
            UpdateStatusString();
        }

        private void button_dialog_info_TK_cancel_Click(object sender, EventArgs e)
        {
            groupBox_dialog_info_TK.Visible = false;
        }

        private void toolStripMenuItem_request_readarchive_Click(object sender, EventArgs e)
        {
            // The archive read uses read_data_and_save and the folder fields, which only a
            // system-data read sets.
            if (Flags.flag_read_system_data == false)
            {
                MessageBox.Show("Сначала прочитайте системные данные !!!");
                return;
            }
            tabControl_mainmenu.SelectedIndex = 0;
            groupBox_dialog_read_archive.Visible = true;
        }

        /// <summary>
        /// Reads the chosen range into the folder of the last system-data read on a thread: the
        /// PKE statistics, then day by day (days start at the test start time) the archives, the
        /// frequency, flicker, energy and events that are ticked. In online mode only the
        /// statistics are read here; each view reads its own day when shown. Read > Cancel stops
        /// the read after the current part.
        /// </summary>
        private void button_dialog_read_archive_ok_Click(object sender, EventArgs e)
        {
            groupBox_dialog_read_archive.Visible = false;

            // Date and time come from separate pickers; the date part of one is joined with the
            // time of day of the other.
            DateTime datetime_begin = dateTimePicker_date_begin.Value.Date + dateTimePicker_time_begin.Value.TimeOfDay;
            DateTime datetime_end = dateTimePicker_date_end.Value.Date + dateTimePicker_time_end.Value.TimeOfDay;
            // Days start at the test start time, and day_first is the start of the day containing
            // datetime_begin: with a start time of 08:00 and a begin of 05:00 on day D, day_first
            // is 08:00 on day D-1.
            DateTime day_first = datetime_begin.Date + TimeSpan.Parse(textBox_time_start_tests.Text);
            if (day_first > datetime_begin)
            {
                day_first = day_first.AddDays(-1);
            }
            int number_of_dates = 0;
            // Counts the days whose start falls before datetime_end: continuing the example with
            // an end of 10:00 on D+1, the starts D-1 08:00, D 08:00 and D+1 08:00 give 3.
            while (day_first.AddDays(number_of_dates) < datetime_end)
            {
                number_of_dates++;
            }

            // Код чтения интервала: среднее, минимум, максимум (ReadDataAndSaveToFile_intervals)
            int[] codes_interval = { 0, 2, 5, 3, 6, 4, 7, 1 };
            CheckBox[,] checkBoxes_interval =
            {
                { checkBox_dialog_read_archive_average1, checkBox_dialog_read_archive_min1, checkBox_dialog_read_archive_max1 },
                { checkBox_dialog_read_archive_average2, checkBox_dialog_read_archive_min2, checkBox_dialog_read_archive_max2 },
                { checkBox_dialog_read_archive_average3, checkBox_dialog_read_archive_min3, checkBox_dialog_read_archive_max3 },
                { checkBox_dialog_read_archive_average4, checkBox_dialog_read_archive_min4, checkBox_dialog_read_archive_max4 },
                { checkBox_dialog_read_archive_average5, checkBox_dialog_read_archive_min5, checkBox_dialog_read_archive_max5 }
            };
            int[] full_interval = new int[5];
            for (int i = 0; i < full_interval.Length; i++)
            {
                // The ticks form an index: average adds 1, min adds 2 and max adds 4; e.g. min and
                // max give 6, which selects code 7, all three give 7 (code 1), and none gives 0
                // (code 0).
                full_interval[i] = codes_interval[(checkBoxes_interval[i, 0].Checked ? 1 : 0) + (checkBoxes_interval[i, 1].Checked ? 2 : 0) + (checkBoxes_interval[i, 2].Checked ? 4 : 0)];
            }
            bool read_statistics = checkBox_dialog_read_archive_PKE.Checked;
            bool read_f = checkBox_dialog_read_archive_f.Checked;
            bool read_Pslt = checkBox_dialog_read_archive_Pslt.Checked;
            bool read_energy = checkBox_dialog_read_archive_energy.Checked;
            bool read_events = checkBox_dialog_read_archive_events.Checked;
            // The checkbox states and the mode are copied into locals on the UI thread so the
            // worker thread does not read the controls.
            bool read_days = textBox_mode.Text == "1";

            // The cancel flag is cleared before the thread starts; the day loop checks it only
            // before each day, so a day already started is read to the end.
            Flags.flag_readcancel_Click = false;
            Flags.flag_read_and_save_archive_data = true;
            pictureBox_load_data.Visible = true;
            // The archive record reuses the folder of the last system-data read and stores the
            // first day's start (day_first, not datetime_begin) and the number of days.
            read_data_and_save.RecordAndSaveToFile_service_information(path_folder_read_data, name_folder_read_data, "archives",
                string.Format("{0:yyyy.MM.dd HH:mm:ss}", day_first), number_of_dates);

            Thread thread_read_archive = new Thread(() =>
            {
                if (read_statistics)
                {
                    // The status strings are written from this thread, but UpdateStatusString runs
                    // on the UI thread through BeginInvoke.
                    DataStatusString.text_textBox_perform_operation = "Чтение статистики ПКЭ";
                    DataStatusString.text_textBox_status_operation = "Выполнение";
                    this.BeginInvoke(new MethodInvoker(UpdateStatusString));
                    read_data_and_save.datetime_begin_request = datetime_begin;
                    read_data_and_save.datetime_end_request = datetime_end;
                    // Statistics are requested once for the whole range, filtered on dt_from and
                    // ordered by id, and the range is half-open, so a record starting exactly at
                    // datetime_end is left out.
                    read_data_and_save.ReadDataAndSaveToFile_statistics(" WHERE dt_from >= @datetime_begin AND dt_from < @datetime_end order by id");
                }
                for (int i_day = 0; read_days && i_day < number_of_dates && Flags.flag_readcancel_Click == false; i_day++)
                {
                    DateTime day = day_first.AddDays(i_day);
                    DataStatusString.text_textBox_perform_operation = "Чтение архивных данных - " + string.Format("{0:yyyy.MM.dd}", day);
                    DataStatusString.text_textBox_status_operation = "Выполнение";
                    this.BeginInvoke(new MethodInvoker(UpdateStatusString));

                    // Only the first and last days are clipped: in the example the first day
                    // covers D 05:00 to D 08:00, the middle day is a full day, and the last runs
                    // D+1 08:00 to D+1 10:00.
                    read_data_and_save.datetime_begin_request = day < datetime_begin ? datetime_begin : day;
                    read_data_and_save.datetime_end_request = day.AddDays(1) > datetime_end ? datetime_end : day.AddDays(1);
                    string request_by_time = " WHERE dt >= @datetime_begin AND dt < @datetime_end";
                    // Every file of this day gets the date of the day's start, so a day starting
                    // at 08:00 on D-1 is named after D-1.
                    string date_for_filename = string.Format("{0:yyyy.MM.dd}", day);

                    // The five archives' codes are passed in order; a code of 0, meaning none of
                    // an archive's boxes was ticked, is passed as well.
                    read_data_and_save.ReadDataAndSaveToFile_intervals(full_interval[0], full_interval[1], full_interval[2], full_interval[3], full_interval[4], request_by_time, date_for_filename);
                    read_data_and_save.ReadDataAndSaveToFile_other(request_by_time, date_for_filename, read_f, read_Pslt, read_energy);
                    if (read_events)
                    {
                        read_data_and_save.ReadDataAndSaveToFile_events(request_by_time, date_for_filename);
                    }
                }

                // Completion runs on the UI thread and after the loop, so the open path and the
                // status change only once all parts are read or the read is cancelled.
                this.BeginInvoke(new Action(() =>
                {
                    pictureBox_load_data.Visible = false;
                    Flags.flag_read_and_save_archive_data = false;
                    Paths.path_for_open_data = Paths.path_for_open_read_and_save_settings;
                    Flags.flag_availability_of_data = true;
                    ReadDataWithFile_service();
                    DataStatusString.text_textBox_perform_operation = "Чтение архивных данных";
                    // "Прервано" is shown only if cancel was pressed, even if that happened after
                    // the last day was read.
                    DataStatusString.text_textBox_status_operation = Flags.flag_readcancel_Click ? "Прервано" : "Выполнено";
                    UpdateStatusString();
                }));
            });
            // As a background thread it does not keep the process alive once the window closes.
            thread_read_archive.IsBackground = true;
            thread_read_archive.Start();
        }

        private void button_dialog_read_archive_cancel_Click(object sender, EventArgs e)
        {
            groupBox_dialog_read_archive.Visible = false;
        }

        /// <summary>
        /// Creates the data and export folders and, with copy_templates (Default was pressed, so the
        /// template paths are the default ones), puts the templates shipped in the program's folder
        /// Templates where those paths point, replacing older copies.
        /// </summary>
        private void CreateFolderSaveData_default(bool copy_templates)
        {
            // CreateDirectory does nothing for a folder that already exists, so this is safe to
            // repeat on every OK.
            Directory.CreateDirectory(Paths.path_for_save_data);
            Directory.CreateDirectory(Paths.path_for_export_data);
            if (copy_templates)
            {
                // Each template is looked up by its file name in the Templates folder next to the
                // program and copied to its full configured path.
                foreach (string template in new[] { Paths.path_and_filename_template_export_PKE, Paths.path_and_filename_template_export_PKE_data, Paths.path_and_filename_template_export_PKE_data_chart })
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(template));
                    // Overwrite is true, so an existing template at the target is replaced; a
                    // missing source file throws from File.Copy.
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", Path.GetFileName(template)), template, true);
                }
            }
        }

        /// <summary>
        /// Names the data set after the view shown in dataGridView_data_archives: the selected tabs
        /// with the texts of their lists, from left to right, and the date (not for the statistics),
        /// e.g. "Архив (10 мин) - Усредненные значения - Основные - Напряжения - U - 2026.12.01".
        /// </summary>
        private void CreateNamedataFor_ExportToExcelSetData()
        {
            List<string> names = new List<string>();
            // Walks down the nested tabs: each selected tab adds its own text, then the texts of
            // its visible combo boxes ordered by Left, and the selected tab of a TabControl on the
            // page becomes the next level; the loop ends at a page without a TabControl.
            for (Control page = tabControl_archive_data.SelectedTab; page != null; )
            {
                names.Add(page.Text);
                Control page_next = null;
                foreach (Control control in page.Controls.Cast<Control>().OrderBy(item => item.Left))
                {
                    // If a page holds more than one TabControl, the one furthest right (the last
                    // in Left order) decides the next level.
                    if (control is TabControl) page_next = ((TabControl)control).SelectedTab;
                    if (control is ComboBox && control.Visible) names.Add(control.Text);
                }
                page = page_next;
            }
            // Tab 0 is the statistics, whose data is not tied to one day, so the selected date is
            // added only for the other tabs.
            if (tabControl_archive_data.SelectedIndex != 0)
            {
                names.Add(string.Format("{0:yyyy.MM.dd}", dateTimePicker_select_date.Value));
            }
            namedata_for_export_excel_set_data = string.Join(" - ", names);
        }
    }
}
