/*
 * Loads one statistics configuration from the data folder's .ds files and shows it in the form's
 * text boxes, check boxes and grids, and reads the service .dsi file for the device number,
 * address, versions and the selectable date range. The service reader fills
 * comboBox_select_datetime_PKE, and the statistics reader later parses that combo's text to find
 * which configuration to load. The readers share Paths.path_for_open_data,
 * Paths.path_and_part_filename and DataTables_for_DataGrids.dtable_settings_statistics_by_id. That
 * table is replaced before each ReadSettingsByID.Read call and read right after it.
 * Clear_Contents_Mainform empties the shown controls, and InitializeSettings resets the static
 * ExchangeDataForUI fields to null, false or 0.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Fills the statistics-settings group for the configuration chosen in
        /// comboBox_select_datetime_PKE. It resolves the chosen entry to a statistics id, then
        /// reads 0015.ds, 0013.ds, 0011.ds and 0003.ds through ReadSettingsByID, scans six binary
        /// files under the 001 subfolder, and finally binds the special-days table from 0029.ds.
        /// Every step runs inside one try, so the first failure stops all later steps and hides the
        /// selector and the group.
        /// </summary>
        private void ReadSettingsStatInterval()
        {
            try
            {
                groupBox_average_interval_for_statistic.Visible = true;

                // Unbinds the special-days grid first. It is rebound only at the very end, so if
                // any earlier step throws, the grid stays empty instead of showing another
                // configuration's days.
                dataGridView_settings_special_days.DataSource = null;

                // The combo text must end in "(number)". For "entry (7)" the split gives "entry "
                // and "7)", and removing the last character leaves "7". Text without "(" makes
                // array_date[1] throw, which the outer catch handles.
                string[] array_date = comboBox_select_datetime_PKE.Text.Split('(');
                int id_date = Convert.ToInt32(array_date[1].Remove(array_date[1].Length - 1));

                PQA_content.ReadDataFromFiles.ReadSettingsStatistics ReadSettingsStatistics = new PQA_content.ReadDataFromFiles.ReadSettingsStatistics()
                {
                    path_for_open_data = Paths.path_for_open_data
                };
                // The number taken from the combo is only a lookup key. The id actually used for
                // every file below is id_statistics, which comes back from ReadSettingsStatistics.
                ReadSettingsStatistics.GetIdStatisticForReadData(id_date);
                int id_statistics = ReadSettingsStatistics.get_id_statistics;

                // The box at index i pairs with the check box at index i in array_checkboxT1T2. It
                // also pairs with row i of the 0015.ds table, so the three orders must stay
                // aligned.
                TextBox[] array_textboxT1T2 =
                {
                    textBox_alldays_maxload1_1, textBox_alldays_maxload1_2, textBox_alldays_maxload1_3, textBox_alldays_maxload1_4,
                    textBox_alldays_maxload2_1, textBox_alldays_maxload2_2, textBox_alldays_maxload2_3, textBox_alldays_maxload2_4,
                    textBox_alldays_maxload3_1, textBox_alldays_maxload3_2, textBox_alldays_maxload3_3, textBox_alldays_maxload3_4,

                    textBox_day_maxload1_1, textBox_day_maxload1_2, textBox_day_maxload1_3, textBox_day_maxload1_4,
                    textBox_day_maxload2_1, textBox_day_maxload2_2, textBox_day_maxload2_3, textBox_day_maxload2_4,
                    textBox_day_maxload3_1, textBox_day_maxload3_2, textBox_day_maxload3_3, textBox_day_maxload3_4
                };
                CheckBox[] array_checkboxT1T2 =
                {
                    checkBox_alldays_maxload1_1, checkBox_alldays_maxload1_2, checkBox_alldays_maxload1_3, checkBox_alldays_maxload1_4,
                    checkBox_alldays_maxload2_1, checkBox_alldays_maxload2_2, checkBox_alldays_maxload2_3, checkBox_alldays_maxload2_4,
                    checkBox_alldays_maxload3_1, checkBox_alldays_maxload3_2, checkBox_alldays_maxload3_3, checkBox_alldays_maxload3_4,

                    checkBox_day_maxload1_1, checkBox_day_maxload1_2, checkBox_day_maxload1_3, checkBox_day_maxload1_4,
                    checkBox_day_maxload2_1, checkBox_day_maxload2_2, checkBox_day_maxload2_3, checkBox_day_maxload2_4,
                    checkBox_day_maxload3_1, checkBox_day_maxload3_2, checkBox_day_maxload3_3, checkBox_day_maxload3_4
                };
                // Both arrays hold 24 controls. The loop bound comes from the text boxes only, so
                // the check-box array must never be shorter.
                for (int i_textbox = 0; i_textbox < array_textboxT1T2.Length; i_textbox++)
                {
                    array_textboxT1T2[i_textbox].Text = "";
                    array_checkboxT1T2[i_textbox].Checked = false;
                }

                // Gives the shared table a fresh empty instance before each read. If Read leaves
                // it unfilled, the Rows index below throws instead of silently reusing the
                // previous file's rows.
                DataTables_for_DataGrids.dtable_settings_statistics_by_id = new DataTable();
                ReadDataFromFiles.ReadSettingsByID rsIDT1T2 = new ReadDataFromFiles.ReadSettingsByID(Paths.path_for_open_data, "0015.ds", id_statistics);
                rsIDT1T2.Read(1, 0, 0, 0, null);
                // Row i of the table fills box i as column 4 and column 5 joined by " - ". The
                // box's check box is set only when column 6 equals 1. The table needs at least 24
                // rows, or the indexer throws into the outer catch.
                for (int i_t1t2 = 0; i_t1t2 < array_textboxT1T2.Length; i_t1t2++)
                {
                    array_textboxT1T2[i_t1t2].Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[i_t1t2][4].ToString() + " - " + DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[i_t1t2][5].ToString();
                    if (Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[i_t1t2][6]) == 1)
                    {
                        array_checkboxT1T2[i_t1t2].Checked = true;
                    }
                }

                // Both dU grids are cleared with dataGridView_alldays_dU's row and column counts.
                // dataGridView_day_dU must therefore have at least as many rows and columns.
                for (int i_col = 0; i_col < dataGridView_alldays_dU.Columns.Count; i_col++)
                {
                    for (int i_row = 0; i_row < dataGridView_alldays_dU.Rows.Count; i_row++)
                    {
                        dataGridView_alldays_dU.Rows[i_row].Cells[i_col].Value = "";
                        dataGridView_day_dU.Rows[i_row].Cells[i_col].Value = "";
                    }
                }
                DataTables_for_DataGrids.dtable_settings_statistics_by_id = new DataTable();
                ReadDataFromFiles.ReadSettingsByID rsIDdU = new ReadDataFromFiles.ReadSettingsByID(Paths.path_for_open_data, "0013.ds", id_statistics);
                rsIDdU.Read(1, 0, 0, 0, null);
                // 0013.ds must give at least 10 rows. Rows 0–4 go to columns 0–4 of the all-days
                // grid, and rows 5–9 go to columns 0–4 of the day grid, since i_cell - 5 maps 5 to
                // 0.
                for (int i_cell = 0; i_cell < 10; i_cell++)
                {
                    if (i_cell < 5)
                    {
                        for (int i_row = 0; i_row < dataGridView_alldays_dU.Rows.Count; i_row++)
                        {
                            // Grid row r takes table column 3 + 2r, so only every second column
                            // starting at 3 is shown. For example, grid row 2 takes column 7.
                            dataGridView_alldays_dU.Rows[i_row].Cells[i_cell].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[i_cell][3 + i_row * 2];
                        }
                    }
                    if (i_cell > 4)
                    {
                        for (int i_row = 0; i_row < dataGridView_alldays_dU.Rows.Count; i_row++)
                        {
                            dataGridView_day_dU.Rows[i_row].Cells[i_cell - 5].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[i_cell][3 + i_row * 2];
                        }
                    }
                }

                // From 0011.ds only row 0 is used. It holds all the scalar limits followed by the
                // harmonic and interharmonic blocks side by side.
                DataTables_for_DataGrids.dtable_settings_statistics_by_id = new DataTable();
                ReadDataFromFiles.ReadSettingsByID rsIDOther = new ReadDataFromFiles.ReadSettingsByID(Paths.path_for_open_data, "0011.ds", id_statistics);
                rsIDOther.Read(1, 0, 0, 0, null);
                TextBox[] array_dfPstPltK0K2KU =
                {
                    textBox_df_pdv, textBox_df_pdn, textBox_df_ndv, textBox_df_ndn,
                    textBox_Pst_pd, textBox_Pst_nd, textBox_Plt_pd, textBox_Plt_nd,
                    textBox_K0U_pd, textBox_K0U_nd, textBox_K2U_pd, textBox_K2U_nd, textBox_KU_pd, textBox_KU_nd
                };
                for (int i_cell = 0; i_cell < array_dfPstPltK0K2KU.Length; i_cell++)
                {
                    array_dfPstPltK0K2KU[i_cell].Text = "";
                }
                // Layout of that row. Columns 1–14 hold the scalar limits, and the harmonic data
                // starts at column 15. Each harmonic block has 49 values and each interharmonic
                // block has 50.
                int quantity_another_parameters = 15;
                int count_harm = 49;
                int count_interharm = 50;
                for (int i_cell = 0; i_cell < array_dfPstPltK0K2KU.Length; i_cell++)
                {
                    // Box i gets column i + 1, so textBox_df_pdv reads column 1 and textBox_KU_nd
                    // reads column 14.
                    array_dfPstPltK0K2KU[i_cell].Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][i_cell + 1].ToString();
                }
                // A single loop of 50 clears both grids. The harmonic grid is touched only for
                // indexes below 49, so it needs 49 columns and the interharmonic grid needs 50.
                for (int i_cell = 0; i_cell < count_interharm; i_cell++)
                {
                    if (i_cell < count_harm)
                    {
                        dataGridView_harmonics.Rows[0].Cells[i_cell].Value = "";
                        dataGridView_harmonics.Rows[1].Cells[i_cell].Value = "";
                    }
                    dataGridView_interharmonics.Rows[0].Cells[i_cell].Value = "";
                    dataGridView_interharmonics.Rows[1].Cells[i_cell].Value = "";
                }
                for (int i_cell = 0; i_cell < count_interharm; i_cell++)
                {
                    if (i_cell < count_harm)
                    {
                        // The first harmonic block (columns 15–63) goes to grid row 1 and the
                        // second block (columns 64–112) goes to row 0. The later block therefore
                        // appears on top.
                        dataGridView_harmonics.Rows[1].Cells[i_cell].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][i_cell + quantity_another_parameters].ToString();
                        dataGridView_harmonics.Rows[0].Cells[i_cell].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][i_cell + quantity_another_parameters + count_harm].ToString();
                    }
                    // The interharmonic blocks follow at columns 113–162 for row 1 and 163–212 for
                    // row 0. The row must have at least 213 columns.
                    dataGridView_interharmonics.Rows[1].Cells[i_cell].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][i_cell + quantity_another_parameters + count_harm * 2].ToString();
                    dataGridView_interharmonics.Rows[0].Cells[i_cell].Value = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][i_cell + quantity_another_parameters + count_harm * 2 + count_interharm].ToString();
                }

                // 0003.ds gives one row of general statistics settings. Unlike the files above,
                // its fields are read by column name.
                DataTables_for_DataGrids.dtable_settings_statistics_by_id = new DataTable();
                ReadDataFromFiles.ReadSettingsByID rsIDStat = new ReadDataFromFiles.ReadSettingsByID(Paths.path_for_open_data, "0003.ds", id_statistics);
                rsIDStat.Read(1, 0, 0, 0, null);
                TextBox[] array_textbox_settings_stat =
                {
                    textBox_date_start_tests, textBox_time_start_tests, textBox_multiplicity_start_tests, textBox_calculating_day, textBox_interval_sync, textBox_duration,
                    textBox_interval_for_statistic_dU, textBox_interval_for_statistic_k0k2, textBox_interval_for_statistic_kun, textBox_interval_for_statistic_kigm, textBox_interval_for_statistic_df,
                    textBox_interval_for_statistic_pst, textBox_interval_for_statistic_plt, textBox_marking_events, textBox_marking_changes, textBox_marking_intervals, textBox_dU_registration_downvalue
                };
                foreach (TextBox TB in array_textbox_settings_stat)
                {
                    TB.Text = "";
                }

                // Keeps only the text before the first space of statisticstart; any time part
                // after it is dropped.
                string[] spl = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticstart"].ToString().Split(' ');
                textBox_date_start_tests.Text = spl[0];
                textBox_time_start_tests.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["timestartday"].ToString();
                string[] array_usetimestartday = { "расчетный час", "календарное время" };
                // The stored value is an index: 0 picks the first label and 1 the second. Any
                // other value makes the array index throw into the outer catch.
                textBox_multiplicity_start_tests.Text = array_usetimestartday[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["usetimestartday"])];
                textBox_calculating_day.Text = "-";
                string[] array_timesync = { "1 мин", "3 мин", "4 мин", "5 мин", "6 мин", "10 мин", "12 мин", "15 мин", "20 мин", "30 мин", "1 ч", "2 ч" };
                // The stored sync setting is an index 0–11 into these labels. For example, 7 shows
                // "15 мин".
                textBox_interval_sync.Text = array_timesync[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["intervalsynchronizationmeasurementwindow"])];
                textBox_duration.Text = Convert.ToString(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticduration"]);
                // The duration type 0–3 picks the unit suffix appended to the stored value. For
                // example, value 10 with type 2 shows "10 мин".
                string[] array_intervalcalcStat = { " Т", " с", " мин", " ч" };
                textBox_interval_for_statistic_df.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["frequencydurationvalue"].ToString() + array_intervalcalcStat[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["frequencydurationtype"])];
                textBox_interval_for_statistic_pst.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pstdurationvalue"].ToString() + array_intervalcalcStat[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pstdurationtype"])];
                textBox_interval_for_statistic_plt.Text = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pltdurationvalue"].ToString() + array_intervalcalcStat[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pltdurationtype"])];
                // For the three marking settings, a stored 0 shows the first label and 1 shows the
                // second.
                string[] array_excludevalue = { "учитывать", "не учитывать" };
                textBox_marking_events.Text = array_excludevalue[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["excludenonperiodicaleventfromstatistic"])];
                textBox_marking_changes.Text = array_excludevalue[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["excludefastchangeeventfromstatistic"])];
                textBox_marking_intervals.Text = array_excludevalue[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["excludenonfullintervalfromstatistic"])];
                string[] array_iscalculatestatisticbuplusminuslower = { "нет", "да" };
                textBox_dU_registration_downvalue.Text = array_iscalculatestatisticbuplusminuslower[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["iscalculatestatisticbuplusminuslower"])];
                TextBox[] array_textboxstatisticinterval =
                {
                    textBox_average_archive1, textBox_average_archive2, textBox_average_archive3, textBox_average_archive4, textBox_average_archive5
                };
                // Each statisticinterval field is a 1-based archive number, and the box copies
                // that archive box's current text. For example, 3 copies textBox_average_archive3.
                // This shows the right values only if the archive boxes were filled beforehand,
                // and a stored 0 throws.
                textBox_interval_for_statistic_dU.Text = array_textboxstatisticinterval[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalbu"]) - 1].Text;
                textBox_interval_for_statistic_k0k2.Text = array_textboxstatisticinterval[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalasymmetry"]) - 1].Text;
                textBox_interval_for_statistic_kun.Text = array_textboxstatisticinterval[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalnonsinusoidality"]) - 1].Text;
                textBox_interval_for_statistic_kigm.Text = array_textboxstatisticinterval[Convert.ToInt32(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["statisticintervalinterharmonic"]) - 1].Text;

                // Each of these files is a flat list of 12-byte records: an int statistics id, an
                // int value id, then a float value. Each file fills its own row of array_textboxT,
                // so the file order and row order must match.
                string[] filenames_T = { "0017", "0023", "0025" };
                TextBox[] array_dipT = { textBox_stat_dip_dT0, textBox_stat_dip_dT1, textBox_stat_dip_dT2, textBox_stat_dip_dT3, textBox_stat_dip_dT4, textBox_stat_dip_dT5, textBox_stat_dip_dT6 };
                TextBox[] array_overvoltageT = { textBox_stat_overvoltage_dT0, textBox_stat_overvoltage_dT1, textBox_stat_overvoltage_dT2, textBox_stat_overvoltage_dT3, textBox_stat_overvoltage_dT4, textBox_stat_overvoltage_dT5, textBox_stat_overvoltage_dT6 };
                TextBox[] array_interruptT = { textBox_stat_interrupt_dT0, textBox_stat_interrupt_dT1, textBox_stat_interrupt_dT2, textBox_stat_interrupt_dT3, textBox_stat_interrupt_dT4, textBox_stat_interrupt_dT5, textBox_stat_interrupt_dT6 };
                TextBox[][] array_textboxT = { array_dipT, array_overvoltageT, array_interruptT };
                for (int i_T = 0; i_T < filenames_T.Length; i_T++)
                {
                    // Overwrites the shared Paths.path_and_part_filename. Any other reader that
                    // uses this field after this method will see the last file opened here.
                    Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\" + filenames_T[i_T] + ".ds";
                    // The file is opened for reading only, shared. A missing file throws, and the
                    // outer catch hides the group.
                    using (BinaryReader binaryReader = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // Scans at most 100000 records, which is 1.2 MB, and stops early at the
                        // end of the stream.
                        for (int i_cell = 0; i_cell < 100000; i_cell++)
                        {
                            try
                            {
                                int id_st = binaryReader.ReadInt32();
                                int id_val = binaryReader.ReadInt32();
                                float val = binaryReader.ReadSingle();
                                // Only the first record with the matching id is searched for. The
                                // next records are read without checking their id, so a
                                // configuration's values must be stored as consecutive records.
                                // The boxes are written only when a match is found.
                                if (id_st == id_statistics)
                                {
                                    // Values in these files are divided by 1000 before display.
                                    // For example, 20000 is shown as "20".
                                    array_textboxT[i_T][0].Text = (val / 1000).ToString();
                                    for (int i_cell1 = 1; i_cell1 < array_textboxT[i_T].Length; i_cell1++)
                                    {
                                        id_st = binaryReader.ReadInt32();
                                        id_val = binaryReader.ReadInt32();
                                        val = binaryReader.ReadSingle();
                                        array_textboxT[i_T][i_cell1].Text = (val / 1000).ToString();
                                    }
                                    break;
                                }
                            }
                            catch (EndOfStreamException)
                            {
                                // Reaching the end of the file, even in the middle of a matched
                                // group, ends the scan for this file. Boxes not reached keep their
                                // current text.
                                break;
                            }
                        }
                    }
                }
                // Same 12-byte record layout as the T files, but here the values are shown
                // unscaled.
                string[] filenames_U = { "0019", "0021", "0027" };
                TextBox[] array_dipU = { textBox_stat_dip_dU0, textBox_stat_dip_dU1, textBox_stat_dip_dU2, textBox_stat_dip_dU3, textBox_stat_dip_dU4, textBox_stat_dip_dU5 };
                TextBox[] array_overvoltageU = { textBox_stat_overvoltage_dU0, textBox_stat_overvoltage_dU1, textBox_stat_overvoltage_dU2, textBox_stat_overvoltage_dU3, textBox_stat_overvoltage_dU4, textBox_stat_overvoltage_dU5 };
                TextBox[] array_interruptU = { textBox_stat_interrupt_dU, textBox_stat_interrupt_dU0 };
                TextBox[][] array_textboxU = { array_dipU, array_overvoltageU, array_interruptU };
                for (int i_U = 0; i_U < filenames_U.Length; i_U++)
                {
                    Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\" + filenames_U[i_U] + ".ds";
                    using (BinaryReader binaryReader = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        for (int i_cell = 0; i_cell < 100000; i_cell++)
                        {
                            try
                            {
                                int id_st = binaryReader.ReadInt32();
                                int id_val = binaryReader.ReadInt32();
                                float val = binaryReader.ReadSingle();
                                if (id_st == id_statistics)
                                {
                                    // No division here, unlike the T files: the stored float is
                                    // shown as is.
                                    array_textboxU[i_U][0].Text = val.ToString();
                                    // Dip and overvoltage files give 6 values and the interruption
                                    // file only 2. The count is the length of the file's row of
                                    // boxes, so the rows of array_textboxU must follow the order of
                                    // filenames_U, with one box per value.
                                    int iquantity = array_textboxU[i_U].Length;
                                    for (int i_cell1 = 1; i_cell1 < iquantity; i_cell1++)
                                    {
                                        id_st = binaryReader.ReadInt32();
                                        id_val = binaryReader.ReadInt32();
                                        val = binaryReader.ReadSingle();
                                        array_textboxU[i_U][i_cell1].Text = val.ToString();
                                    }
                                    break;
                                }
                            }
                            catch (EndOfStreamException)
                            {
                                break;
                            }
                        }
                    }
                }

                // First argument 0 instead of 1; the code then reads
                // DataTables_for_DataGrids.dtable_special_days rather than the shared settings
                // table.
                ReadDataFromFiles.ReadSettingsByID rsIDSpecDays = new ReadDataFromFiles.ReadSettingsByID(Paths.path_for_open_data, "0029.ds", id_statistics);
                rsIDSpecDays.Read(0, 0, 0, 0, null);
                if (DataTables_for_DataGrids.dtable_special_days != null)
                {
                    dataGridView_settings_special_days.DataSource = DataTables_for_DataGrids.dtable_special_days;
                    // The bound table must contain columns named "№ п/п" and "Дата". A missing
                    // name returns null and the property access throws into the outer catch.
                    dataGridView_settings_special_days.Columns["№ п/п"].Width = 80;
                    dataGridView_settings_special_days.Columns["Дата"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            catch (Exception)
            {
                // Any failure above, such as a missing file, a short table or a bad index, hides
                // the whole date selector as well as the group.
                comboBox_select_datetime_PKE.Visible = false;
                label_select_datetime_PKE.Visible = false;
                groupBox_average_interval_for_statistic.Visible = false;
            }
        }

        /// <summary>
        /// Empties and locks every listed box, making each one read-only. It also unbinds the five
        /// grids and makes them read-only.
        /// </summary>
        private void Clear_Contents_Mainform()//Очистка окон, в которые записывалась информация
        {
            TextBox[] array_textbox =
            {
            textBox_alldays_maxload1_1, textBox_alldays_maxload1_2, textBox_alldays_maxload1_3, textBox_alldays_maxload1_4,
            textBox_alldays_maxload2_1, textBox_alldays_maxload2_2, textBox_alldays_maxload2_3, textBox_alldays_maxload2_4,
            textBox_alldays_maxload3_1, textBox_alldays_maxload3_2, textBox_alldays_maxload3_3, textBox_alldays_maxload3_4,
            textBox_average_archive1, textBox_average_archive2, textBox_average_archive3, textBox_average_archive4, textBox_average_archive5,
            textBox_average_energy, textBox_average_f, textBox_average_Plt, textBox_average_Pst, textBox_calculating_day, textBox_date_start_tests,
            textBox_day_maxload1_1, textBox_day_maxload1_2, textBox_day_maxload1_3, textBox_day_maxload1_4,
            textBox_day_maxload2_1, textBox_day_maxload2_2, textBox_day_maxload2_3, textBox_day_maxload2_4,
            textBox_day_maxload3_1, textBox_day_maxload3_2, textBox_day_maxload3_3, textBox_day_maxload3_4,
            textBox_df_ndn, textBox_df_ndv, textBox_df_pdn, textBox_df_pdv, textBox_duration, textBox_dU_registration_downvalue,
            textBox_events_dip_limit, textBox_events_dip_max, textBox_events_dip_min, textBox_events_fastchange_histeresis, textBox_events_fastchange_limit,
            textBox_events_histeresis, textBox_events_intrrupt_limit, textBox_events_intrrupt_min, textBox_events_microsec_f, textBox_events_microsec_low,
            textBox_events_microsec_up, textBox_events_multichannel, textBox_events_over_limit, textBox_events_over_max, textBox_events_over_min, textBox_events_typeU,
            textBox_f, textBox_grouping_harmonic, textBox_grouping_interharmonic, textBox_id_clump, textBox_Inom, textBox_interval_sync, textBox_K0U_nd, textBox_K0U_pd, textBox_K2U_nd, textBox_K2U_pd, textBox_KU_nd, textBox_KU_pd,
            textBox_marking_changes, textBox_marking_events, textBox_marking_intervals, textBox_multiplicity_start_tests, textBox_Plt_nd, textBox_Plt_pd, textBox_Pst_nd, textBox_Pst_pd,
            textBox_scheme_I, textBox_scheme_U, textBox_symmary_harmonic, textBox_time_start_tests, textBox_TT_I1, textBox_TT_I2, textBox_type_in_U, textBox_T_U1, textBox_T_U2, textBox_U_interphase, textBox_U_phase,
            textBox_interval_for_statistic_dU, textBox_interval_for_statistic_k0k2, textBox_interval_for_statistic_kun, textBox_interval_for_statistic_kigm, textBox_interval_for_statistic_df, textBox_interval_for_statistic_pst, textBox_interval_for_statistic_plt, textBox_U_clump,
            textBox_KTT, textBox_infoTK_name, textBox_infoTK_comment,
            textBox_stat_dip_dT0, textBox_stat_dip_dT1, textBox_stat_dip_dT2, textBox_stat_dip_dT3, textBox_stat_dip_dT4, textBox_stat_dip_dT5, textBox_stat_dip_dT6, textBox_stat_dip_dU0, textBox_stat_dip_dU1, textBox_stat_dip_dU2, textBox_stat_dip_dU3, textBox_stat_dip_dU4, textBox_stat_dip_dU5,
            textBox_stat_overvoltage_dT0, textBox_stat_overvoltage_dT1, textBox_stat_overvoltage_dT2, textBox_stat_overvoltage_dT3, textBox_stat_overvoltage_dT4, textBox_stat_overvoltage_dT5, textBox_stat_overvoltage_dT5, textBox_stat_overvoltage_dT6,
            textBox_stat_overvoltage_dU0, textBox_stat_overvoltage_dU1, textBox_stat_overvoltage_dU2, textBox_stat_overvoltage_dU3, textBox_stat_overvoltage_dU4, textBox_stat_overvoltage_dU5,
            textBox_stat_interrupt_dT0, textBox_stat_interrupt_dT1, textBox_stat_interrupt_dT2, textBox_stat_interrupt_dT3, textBox_stat_interrupt_dT4, textBox_stat_interrupt_dT5, textBox_stat_interrupt_dT6, 
            textBox_stat_interrupt_dU, textBox_stat_interrupt_dU0,
            textBox_version_device, textBox_version_data
            };
            foreach (TextBox TB in array_textbox)
            {
                TB.Text = "";
                TB.ReadOnly = true;
            }

            DataGridView[] array_dgv = { dataGridView_alldays_dU, dataGridView_day_dU, dataGridView_harmonics, dataGridView_interharmonics, dataGridView_data_archives };
            foreach (DataGridView DGV in array_dgv)
            {
                // Unbinding detaches any DataTable source. The statistics reader later writes cell
                // values into several of these grids directly, without rebinding.
                DGV.DataSource = null;
                DGV.ReadOnly = true;
            }
        }

        /// <summary>
        /// Reads the service file PQA content.dsi field by field, in a fixed order. The date range
        /// and device version sit in separate inner trys, so a file that ends early still shows the
        /// fields before them. Afterwards it switches to tab 2 and calls OutputDataToForm. A
        /// failure to open the file, read the leading fields, or in OutputDataToForm shows an error
        /// message.
        /// </summary>
        private void ReadDataWithFile_service()
        {
            try
            {
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\PQA content.dsi";
                using (BinaryReader binaryReader = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // The field order here must match the file's layout exactly. The leading
                    // length-prefixed string is read even though only the int after it is
                    // displayed.
                    string str_activenumber = binaryReader.ReadString();

                    int activenumber = binaryReader.ReadInt32();

                    int activeIP0 = binaryReader.ReadInt32();
                    int activeIP1 = binaryReader.ReadInt32();
                    int activeIP2 = binaryReader.ReadInt32();
                    int activeIP3 = binaryReader.ReadInt32();

                    int version_program0 = binaryReader.ReadInt32();
                    int version_program1 = binaryReader.ReadInt32();
                    int version_program2 = binaryReader.ReadInt32();

                    textBox_activenumber.Text = activenumber.ToString();
                    textBox_activeIP.Text = activeIP0.ToString() + "." + activeIP1.ToString() + "." + activeIP2.ToString() + "." + activeIP3.ToString();
                    textBox_version_data.Text = version_program0.ToString() + "." + version_program1.ToString() + "." + version_program2.ToString();

                    //добавление в comboBox интервалов записи по времени
                    try
                    {
                        // Both values are read before any parsing. A parse failure below still
                        // leaves the reader positioned at the device-version fields.
                        string begindata = binaryReader.ReadString();
                        int count_datetime_pke = binaryReader.ReadInt32();
                        string[] array2_DT_begindata = begindata.Split(' ');
                        string[] array2_D_begindata = array2_DT_begindata[0].Split('.');
                        string[] array2_T_begindata = array2_DT_begindata[1].Split(':');
                        // The text must be date and time separated by a space. The date is split
                        // on '.' into year, month, day in that order, and the time on ':' into
                        // hour, minute, second. A different order or missing part throws into the
                        // inner catch.
                        DateTime DateTime_begindata = new DateTime(Convert.ToInt32(array2_D_begindata[0]), Convert.ToInt32(array2_D_begindata[1]), Convert.ToInt32(array2_D_begindata[2]), Convert.ToInt32(array2_T_begindata[0]), Convert.ToInt32(array2_T_begindata[1]), Convert.ToInt32(array2_T_begindata[2]));
                        // Widens MaxDate first, because the picker throws if MinDate is set above
                        // the current MaxDate.
                        dateTimePicker_select_date.MaxDate = DateTimePicker.MaximumDateTime;
                        dateTimePicker_select_date.MinDate = DateTime_begindata;
                        // The range covers count_datetime_pke days including the first. For
                        // example, a count of 3 allows the start day plus two more. A count of 0
                        // puts MaxDate below MinDate, which throws into the inner catch.
                        dateTimePicker_select_date.MaxDate = DateTime_begindata.AddDays(count_datetime_pke - 1);
                        dateTimePicker_select_date.Value = DateTime_begindata;
                        ReadDataFromFiles.ReadSettingsSystem ReadSettingsSystem = new ReadDataFromFiles.ReadSettingsSystem();
                        // Expected to fill ExchangeDataForUI.array_comboBox_select_datetime_PKE;
                        // the combo is bound only if that array is non-null.
                        ReadSettingsSystem.ReadSettingsStat();
                        if (ExchangeDataForUI.array_comboBox_select_datetime_PKE != null)
                        {
                            comboBox_select_datetime_PKE.DataSource = ExchangeDataForUI.array_comboBox_select_datetime_PKE;
                            // Selecting index 0 gives the combo an entry whose text
                            // ReadSettingsStatInterval can later parse for its id.
                            comboBox_select_datetime_PKE.SelectedIndex = 0;
                        }
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // The last four ints hold the device version. A file that ends before them
                        // throws EndOfStreamException here, and the box keeps its text.
                        int version_device0 = binaryReader.ReadInt32();
                        int version_device1 = binaryReader.ReadInt32();
                        int version_device2 = binaryReader.ReadInt32();
                        int version_device3 = binaryReader.ReadInt32();
                        textBox_version_device.Text = version_device0.ToString() + "." + version_device1.ToString() + "." + version_device2.ToString() + "." + version_device3.ToString();
                    }
                    catch (Exception)
                    {

                    }
                }
                // Runs after the reader is disposed, so the file is closed before the form is
                // refilled.
                tabControl_mainmenu.SelectedIndex = 2;
                OutputDataToForm();
            }
            catch (Exception)
            {
                // Shown on any failure outside the two inner trys. The tab is not switched in that
                // case.
                MessageBox.Show("Ошибка чтения сервисной информации !!!");
            }
        }

        //Задание данных по умлачанию
        private void InitializeSettings()
        {
            // Resets every static ExchangeDataForUI field to null, false or 0. Code that reads
            // these fields afterwards must handle the null and default values.
            ExchangeDataForUI.textBox_version_data = null;
            ExchangeDataForUI.textBox_infoTK_name = null;
            ExchangeDataForUI.textBox_infoTK_comment = null;
            ExchangeDataForUI.textBox_type_in_U = null;
            ExchangeDataForUI.textBox_scheme_U = null;
            ExchangeDataForUI.isuintransform = 0;
            ExchangeDataForUI.label_T_U1 = null;
            ExchangeDataForUI.label_T_U2 = null;
            ExchangeDataForUI.textBox_T_U1 = null;
            ExchangeDataForUI.textBox_T_U2 = null;
            ExchangeDataForUI.textBox_f = null;
            ExchangeDataForUI.textBox_U_phase = null;
            ExchangeDataForUI.textBox_U_interphase = null;
            ExchangeDataForUI.textBox_id_clump = null;
            ExchangeDataForUI.textBox_Inom = null;
            ExchangeDataForUI.textBox_scheme_I = null;
            ExchangeDataForUI.textBox_KTT = null;
            ExchangeDataForUI.textBox_TT_I1 = null;
            ExchangeDataForUI.textBox_TT_I2 = null;
            ExchangeDataForUI.textBox_events_typeU = null;
            ExchangeDataForUI.textBox_events_histeresis = null;
            ExchangeDataForUI.textBox_events_multichannel = null;
            ExchangeDataForUI.textBox_events_dip_limit = null;
            ExchangeDataForUI.textBox_events_dip_max = null;
            ExchangeDataForUI.textBox_events_dip_min = null;
            ExchangeDataForUI.textBox_events_over_limit = null;
            ExchangeDataForUI.textBox_events_over_max = null;
            ExchangeDataForUI.textBox_events_over_min = null;
            ExchangeDataForUI.textBox_events_intrrupt_limit = null;
            ExchangeDataForUI.textBox_events_intrrupt_min = null;
            ExchangeDataForUI.textBox_events_fastchange_limit = null;
            ExchangeDataForUI.textBox_events_fastchange_histeresis = null;
            ExchangeDataForUI.textBox_events_microsec_f = null;
            ExchangeDataForUI.textBox_events_microsec_up = null;
            ExchangeDataForUI.textBox_events_microsec_low = null;
            ExchangeDataForUI.textBox_average_f = null;
            ExchangeDataForUI.textBox_average_Pst = null;
            ExchangeDataForUI.textBox_average_Plt = null;
            ExchangeDataForUI.textBox_average_energy = null;
            ExchangeDataForUI.textBox_symmary_harmonic = null;
            ExchangeDataForUI.textBox_grouping_harmonic = null;
            ExchangeDataForUI.textBox_grouping_interharmonic = null;
            ExchangeDataForUI.textBox_date_start_tests = null;
            ExchangeDataForUI.textBox_time_start_tests = null;
            ExchangeDataForUI.textBox_multiplicity_start_tests = null;
            ExchangeDataForUI.date_begin = null;
            ExchangeDataForUI.textBox_calculating_day = null;
            ExchangeDataForUI.textBox_interval_sync = null;
            ExchangeDataForUI.textBox_duration = null;
            ExchangeDataForUI.textBox_marking_events = null;
            ExchangeDataForUI.textBox_marking_changes = null;
            ExchangeDataForUI.textBox_marking_intervals = null;
            ExchangeDataForUI.textBox_dU_registration_downvalue = null;
            //переключатели под архивными данным в результатах
            ExchangeDataForUI.textBox_U_clump = null;
            //-------1 архив-----------------------------------
            ExchangeDataForUI.textBox_average_archive1 = null;
            // The per-archive check-box flags are plain bools, so they reset to false rather than
            // null. There are four flags for each of the five archives.
            ExchangeDataForUI.checkBox_average_archive1 = false;
            ExchangeDataForUI.checkBox_minmax_archive1 = false;
            ExchangeDataForUI.checkBox_harm_archive1 = false;
            ExchangeDataForUI.checkBox_interharm_archive1 = false;
            //-------2 архив-----------------------------------
            ExchangeDataForUI.textBox_average_archive2 = null;
            ExchangeDataForUI.checkBox_average_archive2 = false;
            ExchangeDataForUI.checkBox_minmax_archive2 = false;
            ExchangeDataForUI.checkBox_harm_archive2 = false;
            ExchangeDataForUI.checkBox_interharm_archive2 = false;
            //-------3 архив-----------------------------------
            ExchangeDataForUI.textBox_average_archive3 = null;
            ExchangeDataForUI.checkBox_average_archive3 = false;
            ExchangeDataForUI.checkBox_minmax_archive3 = false;
            ExchangeDataForUI.checkBox_harm_archive3 = false;
            ExchangeDataForUI.checkBox_interharm_archive3 = false;
            //-------4 архив-----------------------------------
            ExchangeDataForUI.textBox_average_archive4 = null;
            ExchangeDataForUI.checkBox_average_archive4 = false;
            ExchangeDataForUI.checkBox_minmax_archive4 = false;
            ExchangeDataForUI.checkBox_harm_archive4 = false;
            ExchangeDataForUI.checkBox_interharm_archive4 = false;
            //-------5 архив-----------------------------------
            ExchangeDataForUI.textBox_average_archive5 = null;
            ExchangeDataForUI.checkBox_average_archive5 = false;
            ExchangeDataForUI.checkBox_minmax_archive5 = false;
            ExchangeDataForUI.checkBox_harm_archive5 = false;
            ExchangeDataForUI.checkBox_interharm_archive5 = false;
            //---максимумы за все дни и сутки который 00:00:00 - 00:00:00------------------------------
            ExchangeDataForUI.textBox_alldays_maxload = null;
            // The all-days maximum-load check-box entry is reset to null, unlike the per-archive
            // flags, which reset to false.
            ExchangeDataForUI.checkBox_alldays_maxload = null;
            //-------------------------------------------------------
            ExchangeDataForUI.bU = null;
            // Clears the stored limit arrays that other code fills from the settings files.
            ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU = null;
            ExchangeDataForUI.kun_limitupper = null;
            ExchangeDataForUI.kun_normalupper = null;
            ExchangeDataForUI.kuih_limitupper = null;
            ExchangeDataForUI.kuih_normalupper = null;
            //настройки по Т1 и Т2
            ExchangeDataForUI.array_textbox_T = null;
            ExchangeDataForUI.array_textbox_U = null;
            // Resets the start and stop points to null, so no earlier time range carries over.
            ExchangeDataForUI.dt_start = null;
            ExchangeDataForUI.dt_stop = null;
            //статистики по ПКЭ по интервала расчета статистик по ПКЭ
            ExchangeDataForUI.array_comboBox_select_datetime_PKE = null;
        }
    }
}
