using System;
using System.Collections.Generic;
using System.Windows.Forms;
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
        private ReadDataAndSaveToFile read_data_and_save;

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
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Пути данных, экспорта и шаблонов: сохраненные, а при первом запуске - по умолчанию
            checkBox_tooltips.Checked = Properties.Settings.Default.checked_tooltips;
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
                foreach (string connection in Properties.Settings.Default.panel_connections.Split('#'))
                {
                    dataGridView_connections.Rows.Add(connection.Split('/'));
                }
            }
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

            // 0 - текущие настройки, больше 0 - настройки выбранного интервала статистики
            comboBox_select_settings_PKE.DataSource = new[] { "Текущие", "Архивные" };
            comboBox_select_datetime_PKE.Visible = false;
            label_select_datetime_PKE.Visible = false;

            DataStatusString.text_textBox_perform_operation = "";
            DataStatusString.text_textBox_status_operation = "";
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
            Flags.flag_existence_numb_and_ip = dataGridView_connections.Rows.Count != 0;
            if (Flags.flag_existence_numb_and_ip)
            {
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

        private void ToolStripMenuItem_file_open_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem_request_readsystem_Click(object sender, EventArgs e)
        {
        }

        private void comboBox_monitoring_points_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void button_dialog_info_TK_OK_Click(object sender, EventArgs e)
        {
        }

        private void button_dialog_info_TK_cancel_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem_request_readarchive_Click(object sender, EventArgs e)
        {
        }

        private void button_dialog_read_archive_ok_Click(object sender, EventArgs e)
        {
        }

        private void button_dialog_read_archive_cancel_Click(object sender, EventArgs e)
        {
        }

        private void CreateFolderSaveData_default(bool create)
        {
        }

        private void CreateNamedataFor_ExportToExcelSetData()
        {
        }
    }
}
