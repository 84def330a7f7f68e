/*
 * Drives export of archive statistics to Excel. Each protocol menu item switches to the archive
 * tab, stores export type 1, 2 or 3 in
 * type_export_to_excel_for_dataGridView_data_archives_SelectionChanged, and asks the user to
 * double-click an interval. The double-click handler then offers how many consecutive intervals to
 * include. The OK button gathers their identifiers, checks the averaging intervals and calls
 * PreparingExportToExcel. That method hands the stored type to CallExportToExcel, which configures
 * an ExportToExcel object, and then resets the type to 0. Flags.flag_start_export_PKE links the
 * double-click to the OK button, while the "current data" item calls CallExportToExcel(4)
 * directly.
 */
using System;
using System.Windows.Forms;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// These tab indices select the archive page, its main-data page and the first statistics
        /// page. They are exactly the indices the double-click handler requires before it starts.
        /// </summary>
        private void toolStripMenuItem_protocol_PKEstd_Click(object sender, EventArgs e)
        {
            tabControl_mainmenu.SelectedIndex = 2;
            tabControl_archive_data.SelectedIndex = 0; // основные данные
            tabControl_archive_data_statistics.SelectedIndex = 0;

            DataStatusString.text_textBox_perform_operation = "Экспорт - Протокол ПКЭ";
            DataStatusString.text_textBox_status_operation = "Выбор даннных ...";
            UpdateStatusString();

            // Type 1 is the plain protocol. The value stays set until PreparingExportToExcel
            // clears it or a check in the double-click handler cancels it.
            type_export_to_excel_for_dataGridView_data_archives_SelectionChanged = 1;

            MessageBox.Show("Выберите расчетный интервал из таблицы \n" + 
                                   "двойным кликом мыши...");
        }

        private void toolStripMenuItem_protocol_PKEplus_Click(object sender, EventArgs e)
        {
            tabControl_mainmenu.SelectedIndex = 2;
            tabControl_archive_data.SelectedIndex = 0; // основные данные
            tabControl_archive_data_statistics.SelectedIndex = 0;

            DataStatusString.text_textBox_perform_operation = "Экспорт - Протокол ПКЭ с исх.данными";
            DataStatusString.text_textBox_status_operation = "Выбор даннных ...";
            UpdateStatusString();

            // Type 2 is the protocol with source data.
            type_export_to_excel_for_dataGridView_data_archives_SelectionChanged = 2;

            MessageBox.Show("Выберите расчетный интервал из таблицы \n" +
                                   "двойным кликом мыши...");
        }

        private void toolStripMenuItem_protocol_PKEpluscharts_Click(object sender, EventArgs e)
        {
            tabControl_mainmenu.SelectedIndex = 2;
            tabControl_archive_data.SelectedIndex = 0; // основные данные
            tabControl_archive_data_statistics.SelectedIndex = 0;

            DataStatusString.text_textBox_perform_operation = "Экспорт - Протокол ПКЭ с исх.данными + графики";
            DataStatusString.text_textBox_status_operation = "Выбор даннных ...";
            UpdateStatusString();

            // Type 3 is the protocol with source data and charts.
            type_export_to_excel_for_dataGridView_data_archives_SelectionChanged = 3;

            MessageBox.Show("Выберите расчетный интервал из таблицы \n" +
                                   "двойным кликом мыши...");
        }

        private void toolStripMenuItem_current_data_Click(object sender, EventArgs e)
        {
            // Exports whatever the archive grid shows, so it needs the archive tab open and at
            // least one row. Unlike the protocol types, it skips the interval selection.
            if (tabControl_mainmenu.SelectedIndex == 2
                && dataGridView_data_archives.RowCount != 0)
            {
                DataStatusString.text_textBox_perform_operation = "Экспорт - Отображаемые данные";
                DataStatusString.text_textBox_status_operation = "Выполнение";
                UpdateStatusString();

                CallExportToExcel(4);

                DataStatusString.text_textBox_status_operation = "Выполнено";
                UpdateStatusString();
            }
            else
            {
                MessageBox.Show("Нет открытых данных для экспорта !!!", "Ошибка");
            }
        }

        private void dataGridView_data_archives_Click(object sender, EventArgs e)
        {
            // Пока не применяется
        }

        private void dataGridView_data_archives_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // если выбран экспорт и выбрана рассчитанная статистика
            try
            {
                // Set before the checks so that the OK button acts only on a confirmation that
                // follows a double-click. Each cancel path below and the catch clear it again.
                Flags.flag_start_export_PKE = true;

                // A double-click outside protocol mode, or on another tab, changes nothing except
                // the flag set above.
                if (type_export_to_excel_for_dataGridView_data_archives_SelectionChanged != 0 &&
                    tabControl_mainmenu.SelectedIndex == 2 &&
                    tabControl_archive_data.SelectedIndex == 0 &&
                    tabControl_archive_data_statistics.SelectedIndex == 0)
                {
                    // Forces a repaint before any message box or the selection menu appears.
                    this.Update();

                    if (dataGridView_data_archives.RowCount == 0)
                    {
                        MessageBox.Show("Нет рассчитанной статистики !!!");
                        type_export_to_excel_for_dataGridView_data_archives_SelectionChanged = 0;
                        Flags.flag_start_export_PKE = false;
                        DataStatusString.text_textBox_status_operation = "Отменено";
                        UpdateStatusString();
                    }

                    // An empty first cell in column 0 means no computed statistics. Column 0 holds
                    // the interval identifier used later as the export id.
                    if (dataGridView_data_archives[0, 0].Value == null ||
                        dataGridView_data_archives[0, 0].Value.ToString() == "")
                    {
                        MessageBox.Show("Нет рассчитанной статистики !!!");
                        type_export_to_excel_for_dataGridView_data_archives_SelectionChanged = 0;
                        Flags.flag_start_export_PKE = false;
                        DataStatusString.text_textBox_status_operation = "Отменено";
                        UpdateStatusString();
                    }
                    else if (dataGridView_data_archives[0, dataGridView_data_archives.CurrentRow.Index].Value == null ||
                             dataGridView_data_archives[0, dataGridView_data_archives.CurrentRow.Index].Value.ToString() == "")
                    {
                        // The current row must carry an identifier as well; otherwise no interval
                        // counts as chosen.
                        MessageBox.Show("Интервал статистики не выбран !!!");
                        type_export_to_excel_for_dataGridView_data_archives_SelectionChanged = 0;
                        Flags.flag_start_export_PKE = false;
                        DataStatusString.text_textBox_status_operation = "Отменено";
                        UpdateStatusString();
                    }
                    // с использованием последовательности идентификаторов для экспорта
                    else
                    {
                        // count_for_1 is how many rows follow the current one, capped at 6, so the
                        // combo offers "1" plus up to six more counts. Example: 10 rows with the
                        // current row at index 5 gives count_stat 9, count_for_1 4 and choices "1"
                        // to "5". This keeps the OK handler's row indexing inside the grid.
                        int count_stat = dataGridView_data_archives.Rows.Count - 1;
                        int index = dataGridView_data_archives.CurrentCell.RowIndex;
                        int count_for_1 = count_stat - index;

                        if (count_for_1 > 6) { count_for_1 = 6; }

                        System.Collections.Generic.List<string> list_temp = new System.Collections.Generic.List<string>() { "1" };

                        // Формирование шести элементов для выбора количества расчетных интервалов статистики
                        for (int i = 0; i < count_for_1; i++)
                        {
                            list_temp.Add((i + 2).ToString());
                        }

                        comboBox_numbers_intervals_menu_export_PKE.DataSource = list_temp;
                        // Shows column 1 with the column 0 identifier in parentheses. The
                        // null-conditional calls turn a null cell into empty text instead of
                        // throwing.
                        textBox_interval_menu_export_PKE.Text = dataGridView_data_archives.Rows[index].Cells[1].Value?.ToString()
                                                                 + " ("
                                                                 + dataGridView_data_archives.Rows[index].Cells[0].Value?.ToString()
                                                                 + ")";

                        groupBox_menu_export_PKE.Visible = true;
                    } 
                }
            }
            catch (Exception)
            {
                // Any exception during the checks cancels the export. The stored export type is
                // not reset here.
                DataStatusString.text_textBox_status_operation = "Отменено";
                UpdateStatusString();
                Flags.flag_start_export_PKE = false;
                groupBox_menu_export_PKE.Visible = false;
            }
        }

        private void button_Ok_menu_export_PKE_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a preceding successful double-click, the button does nothing.
                if (Flags.flag_start_export_PKE == true)
                {
                    // формирование последовательности идентификаторов после подтверждения
                    list_id_export_statistics = new System.Collections.Generic.List<string>();
                    // Takes identifiers from column 0 of the current row and the rows after it.
                    // For example, current row 5 with count 3 takes rows 5, 6 and 7. The count
                    // comes from the combo that the double-click handler limits to the rows
                    // following the current one.
                    int numbers_intervals_PKE_temp = Convert.ToInt32(comboBox_numbers_intervals_menu_export_PKE.Text);

                    for (int i = 0; i < numbers_intervals_PKE_temp; i++)
                    {
                        list_id_export_statistics.Add(dataGridView_data_archives.Rows[dataGridView_data_archives.CurrentCell.RowIndex + i].Cells[0].Value.ToString());
                    }

                    // формирование набора интервалов в зависимости от усреднения сравнение с минутным
                    if (numbers_intervals_PKE_temp > 1)
                    {
                        // Only multi-interval exports are checked. Settings are read for the
                        // second identifier in the list, and the lines below take row 0 of this
                        // table after Read has run.
                        DataTables_for_DataGrids.dtable_settings_statistics_by_id = new System.Data.DataTable();

                        ReadDataFromFiles.ReadSettingsByID read_settings_by_id = new ReadDataFromFiles.ReadSettingsByID(Paths.path_for_open_data, "0003.ds",
                                                                                                                                    Convert.ToInt32(list_id_export_statistics[1]));
                        read_settings_by_id.Read(1, 0, 0, 0, null);

                        System.Collections.Generic.List<string> settings_temp = new System.Collections.Generic.List<string>();
                        // pstdurationtype and pltdurationtype index this array, so they must be
                        // 0–3. Each unit carries a leading space so that value and unit can be
                        // split apart again in the loop below.
                        string[] type_data = new string[] { " Т", " с", " мин", " ч" };

                        settings_temp.Add(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pstdurationvalue"].ToString()
                                          + type_data[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pstdurationtype"])]);

                        settings_temp.Add(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pltdurationvalue"].ToString()
                                          + type_data[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pltdurationtype"])]);

                        // The statistic-interval fields are 1-based indices into these five text
                        // boxes, hence the "- 1". A value outside 1–5 throws and ends in the catch
                        // with an export error.
                        TextBox[] array_textbox_average = new TextBox[] { textBox_average_archive1,
                                                                          textBox_average_archive2,
                                                                          textBox_average_archive3,
                                                                          textBox_average_archive4,
                                                                          textBox_average_archive5 };

                        settings_temp.Add(array_textbox_average[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalbu"]) - 1].Text);
                        settings_temp.Add(array_textbox_average[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalasymmetry"]) - 1].Text);
                        settings_temp.Add(array_textbox_average[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalnonsinusoidality"]) - 1].Text);
                        settings_temp.Add(array_textbox_average[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalinterharmonic"]) - 1].Text);

                        // Each entry must have the form "value unit". An entry without a space has
                        // no unit_temp[1] and also ends in the catch.
                        for (int i = 0; i < settings_temp.Count; i++)
                        {
                            string[] unit_temp = settings_temp[i].Split(' ');

                            // && binds tighter than ||, so the test rejects any "Т" unit and any
                            // seconds value other than 60. "60 с" and "10 мин" pass, while "3 с"
                            // is rejected. A rejection returns with the menu still open and the
                            // flag still set, so another count can be chosen.
                            if (unit_temp[1] == "Т" || unit_temp[1] == "с" && unit_temp[0] != "60")
                            {
                                MessageBox.Show("Интервалы усреднения исходных данных \nдолжны составлять не менее 1 минуты !!!");
                                DataStatusString.text_textBox_status_operation = "Отменено";
                                UpdateStatusString();
                                return;
                            }

                        }
                    }

                    groupBox_menu_export_PKE.Visible = false;

                    // Экспорт выбранных данных в протокол ПКЭ
                    PreparingExportToExcel();

                    // Cleared only after a completed export, so pressing OK again does nothing.
                    Flags.flag_start_export_PKE = false;

                    DataStatusString.text_textBox_status_operation = "Выполнено";
                    UpdateStatusString();
                }
            }
            catch (Exception)
            {
                // Besides the message, the catch hides the menu and clears the flag. The export
                // type is left unchanged.
                MessageBox.Show("Ошибка экспорта !!!");

                groupBox_menu_export_PKE.Visible = false;
                Flags.flag_start_export_PKE = false;
                DataStatusString.text_textBox_status_operation = "Ошибка";
                UpdateStatusString();
            }
        }

        private void button_Cancel_menu_export_PKE_Click(object sender, EventArgs e)
        {
            // Applies the same cleanup as the catch paths: status text, flag and menu visibility.
            CancelExportPKE();
        }

        private void CancelExportPKE()
        {
            DataStatusString.text_textBox_status_operation = "Отменено";
            UpdateStatusString();

            Flags.flag_start_export_PKE = false;
            groupBox_menu_export_PKE.Visible = false;
        }

        /// <summary>
        /// Sets the status text from the stored type, runs the export, and then resets the type to
        /// 0. A new protocol menu choice is therefore needed before the next double-click export.
        /// </summary>
        private void PreparingExportToExcel()
        {
            if (type_export_to_excel_for_dataGridView_data_archives_SelectionChanged == 1) // протокол ПКЭ
            {
                DataStatusString.text_textBox_perform_operation = "Экспорт - Протокол ПКЭ";
            }
            if (type_export_to_excel_for_dataGridView_data_archives_SelectionChanged == 2) // протокол ПКЭ с исх.данными
            {
                DataStatusString.text_textBox_perform_operation = "Экспорт - Протокол ПКЭ с исх.данными";
            }
            if (type_export_to_excel_for_dataGridView_data_archives_SelectionChanged == 3) // протокол ПКЭ с исх.данными + графики
            {
                DataStatusString.text_textBox_perform_operation = "Экспорт - Протокол ПКЭ с исх.данными + графики";
            }

            DataStatusString.text_textBox_status_operation = "Выполнение";
            UpdateStatusString();

            //Вызов функции экспорта данных в таблицу Excel
            CallExportToExcel(type_export_to_excel_for_dataGridView_data_archives_SelectionChanged);
            type_export_to_excel_for_dataGridView_data_archives_SelectionChanged = 0;

            DataStatusString.text_textBox_status_operation = "Выполнено";
            UpdateStatusString();
        }

        // Функция вызова экспорта данных, в зависимости от выбранного типа экспорта
        // 0 - данные не выбраны, 1 - протокол ПКЭ, 2 - протокол ПКЭ с исходниками,
        // 3 - протокол ПКЭ с исходниками и графд, 4 - отображаемые данные
        private void CallExportToExcel(int type_export_data)
        {
            // The load indicator is shown and the form repainted before the export runs on the UI
            // thread. The indicator is hidden again when the method returns normally.
            pictureBox_load_data.Visible = true;
            this.Update();

            ExportToExcel export_to_excel1 = new ExportToExcel();

            // For protocol types, the device number and IP from the active-device boxes, the
            // chosen interval count and the identifiers collected by the OK button are copied into
            // the exporter.
            if (type_export_data == 1 || type_export_data == 2 || type_export_data == 3)
            {
                // Параметры экспорта
                export_to_excel1.path_for_open_data = Paths.path_for_open_data;
                export_to_excel1.numb_device = textBox_activenumber.Text;
                export_to_excel1.ip_device = textBox_activeIP.Text;
                // Reads the count from the combo text again, the same control the OK handler used.
                export_to_excel1.numbers_intervals_PKE = Convert.ToInt32(comboBox_numbers_intervals_menu_export_PKE.Text);
                export_to_excel1.list_id_export_statistics = list_id_export_statistics;

                // Экспорт выбранной статистики в таблицу для регистрации протоколов ПКЭ
                export_to_excel1.ExportStatisticsPKE(Paths.path_for_export_data, type_export_data);
            }

            // Экспорт данных из таблицы для  отображения пользователю
            if (type_export_data == 4)
            {
                // Параметры экспорта
                export_to_excel1.path_for_open_data = Paths.path_for_open_data;

                // Экспорт данных
                export_to_excel1.ExportCurrentData(Paths.path_for_export_data);
            }

            // For type 0 or any value outside 1–4, nothing is exported and only the indicator is
            // toggled.
            pictureBox_load_data.Visible = false;
        }
    }
}
