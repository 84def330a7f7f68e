/*
 * Fills the main form's settings pages from the data folder at Paths.path_for_open_data, and
 * resets them again. ReadSettingsStatInterval turns the group number in the selected combo box
 * text into a statistics id. It then reads four settings files through ReadSettingsByID, each time
 * into the shared table DataTables_for_DataGrids.dtable_settings_statistics_by_id, and scans six
 * binary record files directly. ReadDataWithFile_service reads the service header file, sets the
 * date picker range and binds that combo box to
 * ExchangeDataForUI.array_comboBox_select_datetime_PKE. Clear_Contents_Mainform blanks and locks
 * the listed boxes and grids, and InitializeSettings sets the shared ExchangeDataForUI fields back
 * to null, false or zero.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PQA_content;
using PQA_content.ReadDataFromFiles;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Shows the stored settings of one statistics group. Any exception in the body jumps to
        /// the final catch, which hides the selector and the group box. That includes a missing
        /// file, a table that is too short or an out-of-range code. Controls filled before the
        /// failure keep their new values. Before each ReadSettingsByID call the shared table is
        /// replaced with a new empty one, and the lines after each call read from that table.
        /// </summary>
        private void ReadSettingsStatInterval() // Настройки усреднения для статистики
        {
            try
            {
                // The group box is made visible before any parsing, so after a failure it stays
                // visible only until the catch hides it again.
                groupBox_average_interval_for_statistic.Visible = true;
                // The number is the text after the first '(' with its last character removed. For
                // "abc (7)" the split gives "7)" and the id is 7. Text without '(' makes
                // tempstr[1] throw, and the catch then hides the controls.
                string[] tempstr = comboBox_select_datetime_PKE.Text.Split('('); // Выделение номера группы статистик из последней строки
                int id_statistics = System.Convert.ToInt32(tempstr[1].Remove(tempstr[1].Length - 1)); // Удаление последней скобки

                ReadSettingsStatistics obj_1 = new ReadSettingsStatistics()// Поиск номеров статистик в заданном интервале
                {
                    path_for_open_data = Paths.path_for_open_data
                };
                obj_1.GetIdStatisticForReadData(id_statistics); 
                // n, as returned by get_id_statistics after GetIdStatisticForReadData, is the key
                // for every read below. It is passed to each ReadSettingsByID and compared with
                // the first integer of each binary record.
                int n = obj_1.get_id_statistics;

                // Массивы текбоксов и данных с заnyуском статистических решений ПКЭ
                TextBox[] array_textBox_all = new TextBox[] {textBox_alldays_maxload1_1, textBox_alldays_maxload1_2, textBox_alldays_maxload1_3, textBox_alldays_maxload1_4,
                                                               textBox_alldays_maxload2_1, textBox_alldays_maxload2_2, textBox_alldays_maxload2_3, textBox_alldays_maxload2_4,  
                                                               textBox_alldays_maxload3_1, textBox_alldays_maxload3_2, textBox_alldays_maxload3_3, textBox_alldays_maxload3_4,  
                                                               textBox_day_maxload1_1, textBox_day_maxload1_2, textBox_day_maxload1_3, textBox_day_maxload1_4,
                                                               textBox_day_maxload2_1, textBox_day_maxload2_2, textBox_day_maxload2_3, textBox_day_maxload2_4,  
                                                               textBox_day_maxload3_1, textBox_day_maxload3_2, textBox_day_maxload3_3, textBox_day_maxload3_4 } ;

                
                // The text box and check box arrays are paired by index, with 24 entries each.
                // Entries 0 to 11 are the all-days boxes and 12 to 23 the per-day boxes. The loops
                // take their count from the text box array only, so both arrays must keep the same
                // length and order.
                CheckBox[] array_checkBox = new CheckBox[] {checkBox_alldays_maxload1_1, checkBox_alldays_maxload1_2, checkBox_alldays_maxload1_3, checkBox_alldays_maxload1_4,
                                                               checkBox_alldays_maxload2_1, checkBox_alldays_maxload2_2, checkBox_alldays_maxload2_3, checkBox_alldays_maxload2_4,  
                                                               checkBox_alldays_maxload3_1, checkBox_alldays_maxload3_2, checkBox_alldays_maxload3_3, checkBox_alldays_maxload3_4,  
                                                               checkBox_day_maxload1_1, checkBox_day_maxload1_2, checkBox_day_maxload1_3, checkBox_day_maxload1_4,
                                                               checkBox_day_maxload2_1, checkBox_day_maxload2_2, checkBox_day_maxload2_3, checkBox_day_maxload2_4,  
                                                               checkBox_day_maxload3_1, checkBox_day_maxload3_2, checkBox_day_maxload3_3, checkBox_day_maxload3_4};

                // Clearing first matters because the fill loop below only ever sets a check box to
                // checked. Without this reset, a box checked for a previously shown group would
                // stay checked.
                for (int n2 = 0; n2 < array_textBox_all.Length; n2++) // Обнуление текстбоксов и чекбоксов статистики 
                {
                    array_textBox_all[n2].Text = "";
                    array_checkBox[n2].Checked = false;
                }

                // The load-interval settings come from 0015.ds for statistics n. The loop below
                // reads rows 0 to 23 of the shared table, so fewer rows throw into the outer
                // catch.
                DataTables_for_DataGrids.dtable_settings_statistics_by_id = new System.Data.DataTable();
                ReadSettingsByID obj_2 = new ReadSettingsByID(Paths.path_for_open_data, "0015.ds", n); // Настройки интервалов нагрузки
                obj_2.Read(1, 0, 0, 0, null);

                for (int n1 = 0; n1 < array_textBox_all.Length; n1++) // Отображение интервалов нагрузки
                {
                    // Table row n1 fills box n1, joining columns 4 and 5 with " - ". Values 10 and
                    // 20 show as "10 - 20".
                    array_textBox_all[n1].Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[n1][4].ToString() + " - " + DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[n1][5].ToString();
                    // Only a value of exactly 1 in column 6 checks the box. Any other number
                    // leaves it unchecked from the clearing loop above, and a non-numeric value
                    // throws.
                    if (System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[n1][6]) == 1)
                    {
                        array_checkBox[n1].Checked = true;
                    }
                }

                // The row and column counts come from the all-days grid and are used for the
                // per-day grid as well. The per-day grid therefore needs at least as many rows and
                // columns.
                for (int n1 = 0; n1 < dataGridView_alldays_dU.Columns.Count; n1++) // Очистка таблиц статистики провалов, перенапряжений и прерываний
                {
                    for (int n2 = 0; n2 < dataGridView_alldays_dU.Rows.Count; n2++)
                    {
                        dataGridView_alldays_dU.Rows[n2].Cells[n1].Value = "";
                        dataGridView_day_dU.Rows[n2].Cells[n1].Value = "";
                    }
                }

                // Same refresh of the shared table, now for the dip, overvoltage and interruption
                // settings. At least 10 rows are read below.
                DataTables_for_DataGrids.dtable_settings_statistics_by_id = new System.Data.DataTable();
                ReadSettingsByID obj_3 = new ReadSettingsByID(Paths.path_for_open_data, "0013.ds", n); // Настройки статистики провалов, перенапряжений и прерываний
                obj_3.Read(1, 0, 0, 0, null);

                // The ten table rows split into two halves. Rows 0 to 4 become columns 0 to 4 of
                // the all-days grid, and rows 5 to 9 become columns 0 to 4 of the per-day grid.
                for (int n2 = 0; n2 < 10; n2++) // Заполнение данных статистических решений о положении провалов, перенапряжений и прерываний
                {
                    if (n2 < 5)
                    {
                        for (int n1 = 0; n1 < dataGridView_alldays_dU.Rows.Count; n1++)
                        {
                            // Grid row n1 takes table column 3 + 2 * n1, so only every other
                            // column from 3 on is shown. Grid rows 0, 1 and 2 read columns 3, 5
                            // and 7.
                            dataGridView_alldays_dU.Rows[n1].Cells[n2].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[n2][3 + n1 * 2];
                        }
                    }
                    if (n2 > 4)
                    {
                        for (int n1 = 0; n1 < dataGridView_alldays_dU.Rows.Count; n1++)
                        {
                            // Same column pattern, with the grid column shifted back by 5. Table
                            // row 6 at grid row 2 fills per-day cell [2][1] from column 7. The row
                            // count still comes from the all-days grid.
                            dataGridView_day_dU.Rows[n1].Cells[n2 - 5].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[n2][3 + n1 * 2];
                        }
                    }
                }

                DataTables_for_DataGrids.dtable_settings_statistics_by_id = new System.Data.DataTable();
                // This table feeds both the 14 average boxes and the two harmonic grids below, all
                // from its row 0.
                ReadSettingsByID obj_4 = new ReadSettingsByID(Paths.path_for_open_data, "0011.ds", n); // Настройки для средних файлов
                obj_4.Read(1, 0, 0, 0, null);

                TextBox[] textBox_df_averages = new TextBox[] { textBox_df_pdv, textBox_df_pdn, textBox_df_ndv,
                                                                 textBox_df_ndn, textBox_Pst_pd, textBox_Pst_nd,
                                                                 textBox_Plt_pd, textBox_Plt_nd, textBox_K0U_pd,
                                                                 textBox_K0U_nd, textBox_K2U_pd, textBox_K2U_nd,
                                                                 textBox_KU_pd, textBox_KU_nd};

                // Exactly 14 boxes. Both loops take the count from textBox_df_averages.Length.
                for (int n1 = 0; n1 < textBox_df_averages.Length; n1++) // Очистка регистрируемых среднестатистический ПКЭ
                {
                    textBox_df_averages[n1].Text = "";
                }
                for (int n1 = 0; n1 < textBox_df_averages.Length; n1++)// Отображение Регистрируемых среднестатистический ПКЭ
                {
                    // Column 0 is skipped, so box n1 shows column n1 + 1, covering columns 1 to
                    // 14. The harmonic data then starts right after, at column 15.
                    textBox_df_averages[n1].Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][n1 + 1].ToString();
                }

                // Harmonic rows have 49 cells (indexes 0 to 48) and interharmonic rows have 50.
                // One loop therefore runs to 50 and guards the harmonic grid with n1 < 49.
                for (int n1 = 0; n1 < 50; n1++)// Очистка полей для отображения граничных значений Kg0-49 ,Ki степеней гармоник
                {
                    if (n1 < 49)
                    {
                        dataGridView_harmonics.Rows[0].Cells[n1].Value = "";
                        dataGridView_harmonics.Rows[1].Cells[n1].Value = "";
                    }
                    dataGridView_interharmonics.Rows[0].Cells[n1].Value = "";
                    dataGridView_interharmonics.Rows[1].Cells[n1].Value = "";
                }

                // After column 14, row 0 holds four consecutive blocks: 49 values for harmonic
                // grid row 1 (columns 15 to 63), 49 for harmonic row 0 (64 to 112), 50 for
                // interharmonic row 1 (113 to 162) and 50 for interharmonic row 0 (163 to 212).
                // For n1 = 0 the four reads are columns 15, 64, 113 and 163. The table therefore
                // needs at least 213 columns.
                for (int n1 = 0; n1 < 50; n1++)// Отображение граничных значений Kg0-49 ,Ki степеней гармоник
                {
                    if (n1 < 49)
                    {
                        // Grid row 1 is filled from the earlier block and grid row 0 from the
                        // later one, so the block order is the reverse of the grid row order.
                        dataGridView_harmonics.Rows[1].Cells[n1].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][n1 + 15].ToString();
                        dataGridView_harmonics.Rows[0].Cells[n1].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][n1 + 15 + 1 * 49].ToString();
                    }
                    dataGridView_interharmonics.Rows[1].Cells[n1].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][n1 + 15 + 2 * 49].ToString();
                    dataGridView_interharmonics.Rows[0].Cells[n1].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][n1 + 15 + 2 * 49 + 50].ToString();
                }

                DataTables_for_DataGrids.dtable_settings_statistics_by_id = new System.Data.DataTable();
                // The general settings are read by column name, not by position, and all come from
                // row 0.
                ReadSettingsByID obj_5 = new ReadSettingsByID(Paths.path_for_open_data, "0003.ds", n); // Общие настройки файлов
                obj_5.Read(1, 0, 0, 0, null);

                // Only these 17 boxes are cleared here. The duration and level boxes filled from
                // the binary files below are not in this list, so they keep their old text when no
                // matching record is found.
                TextBox[] array_textboxall = new TextBox[] { textBox_date_start_tests, textBox_time_start_tests, textBox_multiplicity_start_tests, textBox_calculating_day, textBox_interval_sync, textBox_duration,
                                                        textBox_interval_for_statistic_dU, textBox_interval_for_statistic_k0k2, textBox_interval_for_statistic_kun, textBox_interval_for_statistic_kigm,
                                                        textBox_interval_for_statistic_df, textBox_interval_for_statistic_pst, textBox_interval_for_statistic_plt,
                                                        textBox_marking_events, textBox_marking_changes, textBox_marking_intervals, textBox_dU_registration_downvalue };

                for (int n1 = 0; n1 < array_textboxall.Length; n1++) // Очистка общих полей файлов
                {
                    array_textboxall[n1].Text = "";
                }

                {
                    // Only the part of statisticstart before the first space is shown as the date.
                    // The time comes from the separate timestartday column, not from the rest of
                    // that string.
                    string[] time = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticstart"].ToString().Split(' ');
                    textBox_date_start_tests.Text = time[0]; textBox_time_start_tests.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["timestartday"].ToString(); // Отображение Даты и времени начала тестирования
                }

                string[] Names_0_1 = new string[] { "расчетный час", "календарное время" };
                // The stored code is used directly as an array index: 0 picks the first name and 1
                // the second. Any other value throws into the outer catch. The same rule holds for
                // every lookup array below.
                textBox_multiplicity_start_tests.Text = Names_0_1[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["usetimestartday"])]; // Отображение  Кратность начала интервалов тестирования

                // The calculating-day box is set to a dash here; no value is read for it.
                textBox_calculating_day.Text = "-";

                string[] Names_time = new string[] {"1 мин", "3 мин", "4 мин", "5 мин", "6 мин", "10 мин",
                                                        "12 мин", "15 мин", "20 мин", "30 мин", "1 ч", "2 ч"};

                // The code 0 to 11 selects one of twelve labels, so 0 shows "1 мин" and 11 shows
                // "2 ч".
                textBox_interval_sync.Text = Names_time[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["intervalsynchronizationmeasurementwindow"])]; // Отображение Интервал окна синхронизации измерений
                textBox_duration.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticduration"].ToString(); // Продолжительность интервалов записи данных

                string[] str_typeperiod = new string[] { " Т", " с", " мин", " ч" };
                // Each interval shows its raw value followed by the unit for its type code 0 to 3.
                // A value of 3 with type 1 shows as "3 с".
                textBox_interval_for_statistic_df.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["frequencydurationvalue"].ToString() + str_typeperiod[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["frequencydurationtype"])]; // Отображение Интервал усреднения для статистики Частоты
                textBox_interval_for_statistic_pst.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pstdurationvalue"].ToString() + str_typeperiod[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pstdurationtype"])];// Отображение Интервал усреднения для статистики Pst
                textBox_interval_for_statistic_plt.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pltdurationvalue"].ToString() + str_typeperiod[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pltdurationtype"])];// Отображение Интервал усреднения для статистики Plt

                string[] Names_0_2 = new string[] { "учитывать", "не учитывать" };
                // Codes 0 and 1 select the two labels in order, and the same lookup is used for
                // the next two marking fields.
                textBox_marking_events.Text = Names_0_2[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["excludenonperiodicaleventfromstatistic"])]; // Отображение Отбраковывать неперодические события
                textBox_marking_changes.Text = Names_0_2[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["excludefastchangeeventfromstatistic"])]; // Отображение Отбраковывать быстрые изменения
                textBox_marking_intervals.Text = Names_0_2[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["excludenonfullintervalfromstatistic"])]; // Отображение Отбраковывать неполные интервалы усреднения

                string[] Names_0_3 = new string[] {"нет", "да"};
                // Code 0 shows "нет" and code 1 shows "да".
                textBox_dU_registration_downvalue.Text = Names_0_3[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["iscalculatestatisticbuplusminuslower"])]; // Отображение Регистрировались ли значения провалов ниже Uэл

                TextBox[] time_textboxes = new TextBox[] { textBox_average_archive1, textBox_average_archive2, textBox_average_archive3,
                                                                                 textBox_average_archive4, textBox_average_archive5};

                // The stored interval number is 1-based and picks one of the five archive boxes,
                // whose current text is copied. 1 copies archive1 and 5 copies archive5, while 0
                // or 6 throws into the outer catch. The result depends on what those boxes hold
                // when this method runs.
                textBox_interval_for_statistic_dU.Text = time_textboxes[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalbu"]) - 1].Text; // Инлиализация  Интервал усреднения для статистики U
                textBox_interval_for_statistic_k0k2.Text = time_textboxes[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalasymmetry"]) - 1].Text; // Инлиализация  Интервал усреднения для статистики K2,K0
                textBox_interval_for_statistic_kun.Text = time_textboxes[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalnonsinusoidality"]) - 1].Text; // Инлиализация  Интервал усреднения для статистики KU
                textBox_interval_for_statistic_kigm.Text = time_textboxes[System.Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalinterharmonic"]) - 1].Text; // Инлиализация  Интервал усреднения для статистики Ki,g,m

                // These three names build the paths of the duration files, in the same order as
                // the dips, overvoltages and interruptions rows of array_date.
                string[] Names_0017_0023_0025_0 = new string[] { "0017", "0023", "0025" };

                TextBox[] array_textbox1 = new TextBox[] { textBox_stat_dip_dT0, textBox_stat_dip_dT1, textBox_stat_dip_dT2, textBox_stat_dip_dT3,
                                                           textBox_stat_dip_dT4, textBox_stat_dip_dT5, textBox_stat_dip_dT6, };
                TextBox[] array_textbox2 = new TextBox[] { textBox_stat_overvoltage_dT0, textBox_stat_overvoltage_dT1, textBox_stat_overvoltage_dT2, textBox_stat_overvoltage_dT3,
                                                           textBox_stat_overvoltage_dT4, textBox_stat_overvoltage_dT5, textBox_stat_overvoltage_dT6 };
                TextBox[] array_textbox3 = new TextBox[] { textBox_stat_interrupt_dT0, textBox_stat_interrupt_dT1, textBox_stat_interrupt_dT2, textBox_stat_interrupt_dT3,
                                                           textBox_stat_interrupt_dT4, textBox_stat_interrupt_dT5, textBox_stat_interrupt_dT6 };
                // Row i of this jagged array belongs to file i in the name list. Each row has
                // seven boxes, so one match consumes seven records.
                TextBox[][] array_date = new TextBox[][] { array_textbox1, array_textbox2, array_textbox3 }; // Массив таблиц с данными длительностей

                for (int i = 0; i < Names_0017_0023_0025_0.Length; i++) // Длительности статистики провалов, перенапряжений, прерываний
                {
                    // The shared Paths.path_and_part_filename is overwritten with the path of the
                    // current file.
                    Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\" + Names_0017_0023_0025_0[i] + ".ds";
                    // FileShare.ReadWrite lets the file be opened while other handles may still
                    // write to it. A missing file throws past the inner catch into the outer one.
                    using (BinaryReader reader_timedate = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // Each record is 12 bytes: an int32 statistics number, an int32 that is
                        // read and dropped, and a float32 value. The scan stops at the first
                        // record whose number equals n, at the end of the file, or after 100000
                        // records.
                        for (int ii = 0; ii < 100000; ii++)
                        {
                            try
                            {
                                int n_stat = reader_timedate.ReadInt32();
                                reader_timedate.ReadInt32();

                                float value_minf = reader_timedate.ReadSingle();

                                if (n_stat == n)
                                {
                                    // The stored value is divided by 1000 before display, so 2500
                                    // becomes 2.5, written with the current culture's decimal
                                    // separator.
                                    array_date[i][0].Text = (value_minf / 1000).ToString(); // Найдена запись текущей статистики                     

                                    // The records after the match are taken in file order, one per
                                    // remaining box, without checking their statistics numbers.
                                    // Their two integers are skipped.
                                    for (int i1 = 1; i1 < array_date[i].Length; i1++)
                                    {
                                        reader_timedate.ReadInt32();
                                        reader_timedate.ReadInt32();
                                        value_minf = reader_timedate.ReadSingle();

                                        array_date[i][i1].Text = (value_minf / 1000).ToString();
                                    }
                                    // Only the first matching record is used; later records with
                                    // the same number are never reached.
                                    break;
                                }
                            }
                            catch (EndOfStreamException) // Выход из цикла, если файл закончился
                            {
                                // A file without a matching record leaves the boxes of its row
                                // unchanged, and the loop moves on to the next file.
                                break;
                            }
                        }
                    }
                }

                {
                    // The level files use the same 12-byte record layout and the same search as
                    // the duration files above.
                    string[] Names_0019_0021_0027_0 = new string[] { "0019", "0021", "0027" };

                    TextBox[] array_textbox4 = new TextBox[] { textBox_stat_dip_dU0, textBox_stat_dip_dU1, textBox_stat_dip_dU2, textBox_stat_dip_dU3,
                                                           textBox_stat_dip_dU4, textBox_stat_dip_dU5};
                    TextBox[] array_textbox5 = new TextBox[] { textBox_stat_overvoltage_dU0, textBox_stat_overvoltage_dU1, textBox_stat_overvoltage_dU2, textBox_stat_overvoltage_dU3,
                                                           textBox_stat_overvoltage_dU4, textBox_stat_overvoltage_dU5 };
                    TextBox[] array_textbox6 = new TextBox[] { textBox_stat_interrupt_dU, textBox_stat_interrupt_dU0  };

                    // The rows here hold 6, 6 and 2 boxes for dips, overvoltages and
                    // interruptions.
                    TextBox[][] array_level = new TextBox[][] { array_textbox4, array_textbox5, array_textbox6 }; // Массив таблиц с данными значений остаточных напряжений

                    for (int i = 0; i < Names_0019_0021_0027_0.Length; i++) // Значения остаточных напряжений статистики провалов, перенапряжений, прерываний
                    {
                        Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\" + Names_0019_0021_0027_0[i] + ".ds";
                        using (BinaryReader reader_timedate = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int ii = 0; ii < 100000; ii++)
                            {
                                try
                                {
                                    int n_stat = reader_timedate.ReadInt32();
                                    reader_timedate.ReadInt32();

                                    float value_minf = reader_timedate.ReadSingle();

                                    if (n_stat == n)
                                    {
                                        // Level values are shown as stored, without the division
                                        // by 1000 used for durations.
                                        array_level[i][0].Text = (value_minf).ToString(); // Найдена запись текущей статистики

                                        // One record is read per box in the row: dips and
                                        // overvoltages read 6 values, and the interruption row
                                        // (i == 2) reads only 2, matching the two boxes in
                                        // array_textbox6.
                                        int stat = array_level[i].Length;

                                        for (int i1 = 1; i1 < stat; i1++)
                                        {
                                            reader_timedate.ReadInt32();
                                            reader_timedate.ReadInt32();
                                            value_minf = reader_timedate.ReadSingle();

                                            array_level[i][i1].Text = (value_minf).ToString();
                                        }
                                        break;
                                    }
                                }
                                catch (EndOfStreamException) // Выход из цикла, если файл закончился
                                {
                                    // As with durations, reaching the end of the file without a
                                    // match leaves that row's boxes untouched.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception){
                // Hiding the combo box, its label and the group box is the only reaction to a
                // failure; no message is shown.
                comboBox_select_datetime_PKE.Visible = false;
                label_select_datetime_PKE.Visible = false;
                groupBox_average_interval_for_statistic.Visible = false;
            }
        }

        /// <summary>
        /// Blanks every listed text box and detaches every listed grid from its data source. It
        /// also sets ReadOnly on all of them, whatever their earlier state, so none of these
        /// controls accepts user edits afterwards.
        /// </summary>
        private void Clear_Contents_Mainform()
        {
            TextBox[] array_textbox = new TextBox[] {textBox_alldays_maxload1_1, textBox_alldays_maxload1_2, textBox_alldays_maxload1_3, textBox_alldays_maxload1_4,
                textBox_alldays_maxload2_1, textBox_alldays_maxload2_2, textBox_alldays_maxload2_3, textBox_alldays_maxload2_4,  
                textBox_alldays_maxload3_1, textBox_alldays_maxload3_2, textBox_alldays_maxload3_3, textBox_alldays_maxload3_4,  
                textBox_average_archive1, textBox_average_archive2, textBox_average_archive3, textBox_average_archive4, textBox_average_archive5,
                textBox_average_energy, textBox_average_f, textBox_average_Plt, textBox_average_Pst, textBox_calculating_day,
                textBox_date_start_tests, textBox_day_maxload1_1, textBox_day_maxload1_2, textBox_day_maxload1_3, textBox_day_maxload1_4,
                textBox_day_maxload2_1, textBox_day_maxload2_2, textBox_day_maxload2_3, textBox_day_maxload2_4,  
                textBox_day_maxload3_1, textBox_day_maxload3_2, textBox_day_maxload3_3, textBox_day_maxload3_4,
                textBox_df_ndn, textBox_df_ndv, textBox_df_pdn, textBox_df_pdv,
                textBox_duration, textBox_dU_registration_downvalue, textBox_events_dip_limit, textBox_events_dip_max, textBox_events_dip_min,
                textBox_events_fastchange_histeresis, textBox_events_fastchange_limit, textBox_events_histeresis, textBox_events_intrrupt_limit,
                textBox_events_intrrupt_min, textBox_events_microsec_f, textBox_events_microsec_low, textBox_events_microsec_up, textBox_events_multichannel,
                textBox_events_over_limit, textBox_events_over_max, textBox_events_over_min, textBox_events_typeU, textBox_f,
                textBox_grouping_harmonic, textBox_grouping_interharmonic, textBox_id_clump, textBox_Inom, textBox_interval_sync,
                textBox_K0U_nd, textBox_K0U_pd, textBox_K2U_nd, textBox_K2U_pd, textBox_KU_nd, textBox_KU_pd,
                textBox_marking_changes, textBox_marking_events, textBox_marking_intervals, textBox_multiplicity_start_tests,
                textBox_Plt_nd, textBox_Plt_pd, textBox_Pst_nd, textBox_Pst_pd, textBox_scheme_I, textBox_scheme_U, textBox_symmary_harmonic,
                textBox_time_start_tests, textBox_TT_I1, textBox_TT_I2, textBox_type_in_U,textBox_T_U1, textBox_T_U2, textBox_U_interphase, textBox_U_phase,
                textBox_interval_for_statistic_dU, textBox_interval_for_statistic_k0k2, textBox_interval_for_statistic_kun, textBox_interval_for_statistic_kigm,
                textBox_interval_for_statistic_df, textBox_interval_for_statistic_pst, textBox_interval_for_statistic_plt, textBox_U_clump, textBox_KTT,
                textBox_infoTK_name, textBox_infoTK_comment, textBox_stat_dip_dT0, textBox_stat_dip_dT1, textBox_stat_dip_dT2, textBox_stat_dip_dT3,
                textBox_stat_dip_dT4, textBox_stat_dip_dT5, textBox_stat_dip_dT6, textBox_stat_dip_dU0, textBox_stat_dip_dU1, textBox_stat_dip_dU2,
                textBox_stat_dip_dU3, textBox_stat_dip_dU4, textBox_stat_dip_dU5, textBox_stat_overvoltage_dT0, textBox_stat_overvoltage_dT1, 
                textBox_stat_overvoltage_dT2, textBox_stat_overvoltage_dT3, textBox_stat_overvoltage_dT4, textBox_stat_overvoltage_dT5,
                textBox_stat_overvoltage_dT5, textBox_stat_overvoltage_dT6, textBox_stat_overvoltage_dU0, textBox_stat_overvoltage_dU1, 
                textBox_stat_overvoltage_dU2, textBox_stat_overvoltage_dU3, textBox_stat_overvoltage_dU4, textBox_stat_overvoltage_dU5, 
                textBox_stat_interrupt_dT0, textBox_stat_interrupt_dT1, textBox_stat_interrupt_dT2, textBox_stat_interrupt_dT3,
                textBox_stat_interrupt_dT4, textBox_stat_interrupt_dT5, textBox_stat_interrupt_dT6, textBox_stat_interrupt_dU, textBox_stat_interrupt_dU0,
                textBox_version_device, textBox_version_data};

            for (int i = 0; i < array_textbox.Length; i++)
            {
                array_textbox[i].Text = "";
                array_textbox[i].ReadOnly = true;
            }

            // The five grids are detached and made read-only in the same way as the boxes above.
            DataGridView[] array_dgv = new DataGridView[] {dataGridView_alldays_dU, dataGridView_day_dU, dataGridView_harmonics, dataGridView_interharmonics, dataGridView_data_archives};
            for (int i = 0; i < array_dgv.Length; i++)
            {
                array_dgv[i].DataSource= null;
                array_dgv[i].ReadOnly = true;
            }
        }

        /// <summary>
        /// Reads the service header field by field and shows the device number, network address and
        /// data version. It then sets the date range and the selector, and finally reads the device
        /// version. A BinaryReader reads sequentially, so the order of reads here must match the
        /// order in which the fields are stored.
        /// </summary>
        private void ReadDataWithFile_service() // Чтение, вывод сервисной информации
        {
            try
            {
                // The file name is fixed and the file sits directly in the data folder, unlike the
                // record files that ReadSettingsStatInterval opens from the \001\ subfolder.
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\PQA content.dsi"; // Структура файла *.dsi
                using (BinaryReader reader_main_u = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // ReadString reads a length-prefixed string; the text is read only to move
                    // past it and is not shown.
                    reader_main_u.ReadString(); // Название прибора
                    int number = reader_main_u.ReadInt32(); // официальный номер прибора
                    int ip1 = reader_main_u.ReadInt32(); int ip2 = reader_main_u.ReadInt32(); int ip3 = reader_main_u.ReadInt32(); int ip4 = reader_main_u.ReadInt32(); // IP адрес
                    int vers1 = reader_main_u.ReadInt32(); // Версия данных
                    int vers2 = reader_main_u.ReadInt32(); int vers3 = reader_main_u.ReadInt32();

                    textBox_activenumber.Text = number.ToString(); // Идентификатор прибора
                    // The four integers are written in decimal and joined by dots in the order
                    // they were read. The data version below is built the same way from three
                    // integers.
                    textBox_activeIP.Text = ip1.ToString() + '.' + ip2.ToString() + '.' + ip3.ToString() + '.' + ip4.ToString(); // IP адрес
                    textBox_version_data.Text = vers1.ToString() + '.' + vers2.ToString() + '.' + vers3.ToString(); // Версия данных
                    {
                        // The inner try covers the stored start time and day count. Any failure
                        // here, from a short file to a malformed time or a bad date range, is
                        // ignored, and the picker and selector keep whatever state they reached.
                        try
                        { // Чтение календарное время записи и кол-во суток
                            string time1_ = reader_main_u.ReadString(); // Календарное время записи.
                            int daycount1_ = reader_main_u.ReadInt32(); // Кол-во суток, которое тестовое измерительное оборудование проводило регистрацию данных.

                            // The time text must hold a date and a time separated by a space. The
                            // date part is split on dots and the time part on colons.
                            string[] timedaystatistic = time1_.Split(' ');
                            string[] time_day1 = timedaystatistic[0].Split('.');
                            string[] time_hour1 = timedaystatistic[1].Split(':');

                            // The first dotted field is used as the year, the second as the month
                            // and the third as the day. The colon fields are hours, minutes and
                            // seconds. An invalid value makes the constructor throw into the
                            // silent catch.
                            DateTime timedaystatistics = new DateTime(System.Convert.ToInt32(time_day1[0]), System.Convert.ToInt32(time_day1[1]), System.Convert.ToInt32(time_day1[2]),
                           System.Convert.ToInt32(time_hour1[0]), System.Convert.ToInt32(time_hour1[1]), System.Convert.ToInt32(time_hour1[2]));

                            // MaxDate is widened first, so a start past the previous MaxDate does
                            // not throw. MinDate is set before MaxDate and Value. A day count of 1 makes
                            // MaxDate equal the start, while 0 or less puts MaxDate before MinDate
                            // and throws into the silent catch.
                            dateTimePicker_select_date.MaxDate = DateTimePicker.MaximumDateTime;
                            dateTimePicker_select_date.MinDate = timedaystatistics;
                            // With a day count of 3, the last selectable moment is the start plus
                            // 2 days, so the range spans three calendar days.
                            dateTimePicker_select_date.MaxDate = timedaystatistics.AddDays(daycount1_ - 1);
                            dateTimePicker_select_date.Value = timedaystatistics;

                            // ReadSettingsStat runs only after the picker range was set without
                            // error. The combo box is bound only if
                            // array_comboBox_select_datetime_PKE is non-null after this call, and
                            // InitializeSettings sets that field to null.
                            ReadSettingsSystem otherInitializeUI = new ReadSettingsSystem();
                            otherInitializeUI.ReadSettingsStat(); // Прочитать интервалы усреднений и загрузки

                            if (ExchangeDataForUI.array_comboBox_select_datetime_PKE != null)
                            {
                                comboBox_select_datetime_PKE.DataSource = ExchangeDataForUI.array_comboBox_select_datetime_PKE;
                                // Selecting index 0 throws on an empty list, which the silent
                                // catch absorbs.
                                comboBox_select_datetime_PKE.SelectedIndex = 0;
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }

                    {   // Модернизированная версия = код программы    
                        // Both fields of the first block are read before any parsing. A parse or
                        // range failure there still leaves the reader just past the day count, so
                        // these four integers are read from the right place. Only an end of file
                        // makes these reads fail as well, and then the device version box keeps
                        // its earlier text.
                        try
                        {
                            int vers_m1 = reader_main_u.ReadInt32(); int vers_m2 = reader_main_u.ReadInt32(); int vers_m3 = reader_main_u.ReadInt32(); int version_m4 = reader_main_u.ReadInt32();
                            textBox_version_device.Text = vers_m1.ToString() + '.' + vers_m2.ToString() + '.' + vers_m3.ToString() + '.' + version_m4.ToString(); //модернизированная версия = код программы
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                // The tab switch and OutputDataToForm run after the using block has closed the
                // file, and only if opening it and reading the first fields succeeded. Otherwise
                // both are skipped and the error message is shown; an exception from
                // OutputDataToForm also ends in that message.
                tabControl_mainmenu.SelectedIndex = 2; // Выбор закладки НАСТРОЙКИ

                OutputDataToForm(); // Вывод считанных данных с соответствующими преобразованиями
            }
            catch (Exception)
            {
                MessageBox.Show("Ошибка чтения сервисной информации !!!");
            }
        }

        /// <summary>
        /// Resets each shared ExchangeDataForUI field listed here: references to null, archive
        /// flags to false and isuintransform to 0. Because ReadDataWithFile_service binds the
        /// date-time combo box only when array_comboBox_select_datetime_PKE is non-null, clearing
        /// it here skips that binding until the list is set again.
        /// </summary>
        private void InitializeSettings()
        {
            ExchangeDataForUI.textBox_version_data = null;
            ExchangeDataForUI.textBox_infoTK_name = null; ExchangeDataForUI.textBox_infoTK_comment = null;
            ExchangeDataForUI.textBox_type_in_U = null; ExchangeDataForUI.textBox_scheme_U = null; ExchangeDataForUI.isuintransform = 0;
            ExchangeDataForUI.label_T_U1 = null; ExchangeDataForUI.label_T_U2 = null; ExchangeDataForUI.textBox_T_U1 = null;
            ExchangeDataForUI.textBox_T_U2 = null; ExchangeDataForUI.textBox_f = null; ExchangeDataForUI.textBox_U_phase = null;
            ExchangeDataForUI.textBox_U_interphase = null;
            ExchangeDataForUI.textBox_id_clump = null; ExchangeDataForUI.textBox_Inom = null; ExchangeDataForUI.textBox_scheme_I = null;
            ExchangeDataForUI.textBox_KTT = null; ExchangeDataForUI.textBox_TT_I1 = null; ExchangeDataForUI.textBox_TT_I2 = null;
            ExchangeDataForUI.textBox_events_typeU = null; ExchangeDataForUI.textBox_events_histeresis = null; ExchangeDataForUI.textBox_events_multichannel = null;
            ExchangeDataForUI.textBox_events_dip_limit = null; ExchangeDataForUI.textBox_events_dip_max = null; ExchangeDataForUI.textBox_events_dip_min = null;
            ExchangeDataForUI.textBox_events_over_limit = null; ExchangeDataForUI.textBox_events_over_max = null; ExchangeDataForUI.textBox_events_over_min = null;
            ExchangeDataForUI.textBox_events_intrrupt_limit = null; ExchangeDataForUI.textBox_events_intrrupt_min = null;
            ExchangeDataForUI.textBox_events_fastchange_limit = null; ExchangeDataForUI.textBox_events_fastchange_histeresis = null;
            ExchangeDataForUI.textBox_events_microsec_f = null; ExchangeDataForUI.textBox_events_microsec_up = null; ExchangeDataForUI.textBox_events_microsec_low = null;
            ExchangeDataForUI.textBox_average_f = null; ExchangeDataForUI.textBox_average_Pst = null; ExchangeDataForUI.textBox_average_Plt = null;
            ExchangeDataForUI.textBox_average_energy = null; ExchangeDataForUI.textBox_symmary_harmonic = null;
            ExchangeDataForUI.textBox_grouping_harmonic = null; ExchangeDataForUI.textBox_grouping_interharmonic = null;
            ExchangeDataForUI.textBox_date_start_tests = null; ExchangeDataForUI.textBox_time_start_tests = null;
            ExchangeDataForUI.textBox_multiplicity_start_tests = null; ExchangeDataForUI.date_begin = null;
            ExchangeDataForUI.textBox_calculating_day = null; ExchangeDataForUI.textBox_interval_sync = null;
            ExchangeDataForUI.textBox_duration = null; ExchangeDataForUI.textBox_marking_events = null;
            ExchangeDataForUI.textBox_marking_changes = null; ExchangeDataForUI.textBox_marking_intervals = null;
            ExchangeDataForUI.textBox_dU_registration_downvalue = null; ExchangeDataForUI.textBox_U_clump = null;
            // Each of these five lines resets one archive: its interval text and its four flags
            // for averages, min/max, harmonics and interharmonics.
            ExchangeDataForUI.textBox_average_archive1 = null; ExchangeDataForUI.checkBox_average_archive1 = false; ExchangeDataForUI.checkBox_minmax_archive1 = false; ExchangeDataForUI.checkBox_harm_archive1 = false; ExchangeDataForUI.checkBox_interharm_archive1 = false;
            ExchangeDataForUI.textBox_average_archive2 = null; ExchangeDataForUI.checkBox_average_archive2 = false; ExchangeDataForUI.checkBox_minmax_archive2 = false; ExchangeDataForUI.checkBox_harm_archive2 = false; ExchangeDataForUI.checkBox_interharm_archive2 = false;
            ExchangeDataForUI.textBox_average_archive3 = null; ExchangeDataForUI.checkBox_average_archive3 = false; ExchangeDataForUI.checkBox_minmax_archive3 = false; ExchangeDataForUI.checkBox_harm_archive3 = false; ExchangeDataForUI.checkBox_interharm_archive3 = false;
            ExchangeDataForUI.textBox_average_archive4 = null; ExchangeDataForUI.checkBox_average_archive4 = false; ExchangeDataForUI.checkBox_minmax_archive4 = false; ExchangeDataForUI.checkBox_harm_archive4 = false; ExchangeDataForUI.checkBox_interharm_archive4 = false;
            ExchangeDataForUI.textBox_average_archive5 = null; ExchangeDataForUI.checkBox_average_archive5 = false; ExchangeDataForUI.checkBox_minmax_archive5 = false; ExchangeDataForUI.checkBox_harm_archive5 = false; ExchangeDataForUI.checkBox_interharm_archive5 = false;
            // The load-interval boxes and check boxes are reset as whole references here, not
            // element by element.
            ExchangeDataForUI.textBox_alldays_maxload = null; ExchangeDataForUI.checkBox_alldays_maxload = null;
            ExchangeDataForUI.bU = null; ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU = null;
            ExchangeDataForUI.kun_limitupper = null; ExchangeDataForUI.kun_normalupper = null; ExchangeDataForUI.kuih_limitupper = null;
            ExchangeDataForUI.kuih_normalupper = null;
            ExchangeDataForUI.array_textbox_T = null; ExchangeDataForUI.array_textbox_U = null;
            ExchangeDataForUI.dt_start = null; ExchangeDataForUI.dt_stop = null;
            ExchangeDataForUI.array_comboBox_select_datetime_PKE = null;
        }
    }
}
