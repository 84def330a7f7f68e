/*
 * Loads the system settings, statistic settings and event log through ReadSettingsSystem and
 * copies them onto the main form's controls. Read, ReadSettingsStat and ReadLog each run on a
 * fresh ReadSettingsSystem instance. Their results reach the form only through members read by
 * type name on ExchangeDataForUI and DataTables_for_DataGrids, so each block of copying sees
 * whatever the read before it left there. Groups of similar controls are gathered into local
 * arrays whose order matches the index order of the matching ExchangeDataForUI arrays. Archive
 * tabs whose averaging checkbox is off get a struck-through title from NamePageArchive_strikeout,
 * and their read-dialog options are disabled and cleared.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using PQA_content.ReadDataFromFiles;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Считывание данных из файлов и вывод их на форму
        /// </summary>
        private void ReadDataWithFile_settings_OutputToForm()
        {
            // Every step shares this one handler, so the first exception skips all remaining
            // steps. Controls after the failing point keep whatever they showed before, and the
            // message does not say which step failed.
            try
            {
                //Инициализация  массивов для хранения параметров всех окон
                InitializeSettings();

                //Становится недоступным окошко ввода размера интервала усреднения по времени для статистического отчета
                groupBox_average_interval_for_statistic.Visible = false;

                //Создание таблицы с логированными событиями
                DataTables_for_DataGrids.dtable_log = new System.Data.DataTable();
                // The log grid is unbound here and bound again only at the very end, after
                // ReadLog; if anything in between throws, the log grid stays empty.
                dataGridView_log.DataSource = null;

                //Чтение данных из файла
                ReadSettingsSystem ReadSettingsSystemobj1 = new ReadSettingsSystem();
                // The copying below reads ExchangeDataForUI right after Read returns, so this call
                // must come before it; most assignments take the stored strings and booleans as
                // they are, with no parsing.
                ReadSettingsSystemobj1.Read();                  

                //Отображение данных на панели Настройки
                textBox_version_data.Text = ExchangeDataForUI.textBox_version_data;
                textBox_infoTK_name.Text = ExchangeDataForUI.textBox_infoTK_name;
                textBox_infoTK_comment.Text = ExchangeDataForUI.textBox_infoTK_comment;
                textBox_type_in_U.Text = ExchangeDataForUI.textBox_type_in_U;
                textBox_scheme_U.Text = ExchangeDataForUI.textBox_scheme_U;
                // Only the values 1 and 0 change the visibility of the second label and box; any
                // other value leaves their visibility as it was before this call.
                if (ExchangeDataForUI.isuintransform == 1)
                {
                    label_T_U2.Visible = true;
                    textBox_T_U2.Visible = true;
                }
                if (ExchangeDataForUI.isuintransform == 0)
                {
                    label_T_U2.Visible = false;
                    textBox_T_U2.Visible = false;
                }
                // Label captions come from the settings as well and are set whatever visibility
                // was chosen above.
                label_T_U1.Text = ExchangeDataForUI.label_T_U1;
                label_T_U2.Text = ExchangeDataForUI.label_T_U2;
                textBox_T_U1.Text = ExchangeDataForUI.textBox_T_U1;
                textBox_T_U2.Text = ExchangeDataForUI.textBox_T_U2;
                textBox_f.Text = ExchangeDataForUI.textBox_f;
                textBox_U_phase.Text = ExchangeDataForUI.textBox_U_phase;
                textBox_U_interphase.Text = ExchangeDataForUI.textBox_U_interphase;
                textBox_id_clump.Text = ExchangeDataForUI.textBox_id_clump;
                textBox_Inom.Text = ExchangeDataForUI.textBox_Inom;
                textBox_scheme_I.Text = ExchangeDataForUI.textBox_scheme_I;
                textBox_KTT.Text = ExchangeDataForUI.textBox_KTT;
                textBox_TT_I1.Text = ExchangeDataForUI.textBox_TT_I1;
                textBox_TT_I2.Text = ExchangeDataForUI.textBox_TT_I2;
                textBox_events_typeU.Text = ExchangeDataForUI.textBox_events_typeU;
                textBox_events_histeresis.Text = ExchangeDataForUI.textBox_events_histeresis;
                textBox_events_multichannel.Text = ExchangeDataForUI.textBox_events_multichannel;
                textBox_events_dip_limit.Text = ExchangeDataForUI.textBox_events_dip_limit;
                textBox_events_dip_max.Text = ExchangeDataForUI.textBox_events_dip_max;
                textBox_events_dip_min.Text = ExchangeDataForUI.textBox_events_dip_min;
                textBox_events_over_limit.Text = ExchangeDataForUI.textBox_events_over_limit;
                textBox_events_over_max.Text = ExchangeDataForUI.textBox_events_over_max;
                textBox_events_over_min.Text = ExchangeDataForUI.textBox_events_over_min;
                textBox_events_intrrupt_limit.Text = ExchangeDataForUI.textBox_events_intrrupt_limit;
                textBox_events_intrrupt_min.Text = ExchangeDataForUI.textBox_events_intrrupt_min;
                textBox_events_fastchange_limit.Text = ExchangeDataForUI.textBox_events_fastchange_limit;
                textBox_events_fastchange_histeresis.Text = ExchangeDataForUI.textBox_events_fastchange_histeresis;
                textBox_events_microsec_f.Text = ExchangeDataForUI.textBox_events_microsec_f;
                textBox_events_microsec_up.Text = ExchangeDataForUI.textBox_events_microsec_up;
                textBox_events_microsec_low.Text = ExchangeDataForUI.textBox_events_microsec_low;            
                textBox_average_f.Text = ExchangeDataForUI.textBox_average_f;
                textBox_average_Pst.Text = ExchangeDataForUI.textBox_average_Pst;
                textBox_average_Plt.Text = ExchangeDataForUI.textBox_average_Plt;
                textBox_average_energy.Text = ExchangeDataForUI.textBox_average_energy;
                textBox_symmary_harmonic.Text = ExchangeDataForUI.textBox_symmary_harmonic;                
                textBox_grouping_harmonic.Text = ExchangeDataForUI.textBox_grouping_harmonic;
                textBox_grouping_interharmonic.Text = ExchangeDataForUI.textBox_grouping_interharmonic;                
                textBox_date_start_tests.Text = ExchangeDataForUI.textBox_date_start_tests;
                textBox_time_start_tests.Text = ExchangeDataForUI.textBox_time_start_tests;
                textBox_multiplicity_start_tests.Text = ExchangeDataForUI.textBox_multiplicity_start_tests;

                // The start time must have three colon-separated numeric parts; "08:30:15" gives
                // {"08","30","15"}. Fewer parts or a non-numeric part throws and ends in the
                // catch.
                string[] time_array = ExchangeDataForUI.textBox_time_start_tests.Split(':');
                // The date part is not read from the settings but from the date already shown in
                // dateTimePicker_select_date, formatted as year-month-day and split on '-', so
                // only the clock time comes from the file.
                string[] array = string.Format("{0:yyyy-MM-dd}", dateTimePicker_select_date.Value).Split('-');
                DateTime datatime1 = new DateTime(Convert.ToInt32(array[0]), Convert.ToInt32(array[1]), Convert.ToInt32(array[2]),
                                                  Convert.ToInt32(time_array[0]), Convert.ToInt32(time_array[1]), Convert.ToInt32(time_array[2]));
                // The time picker's Value is overwritten with the combined date and time,
                // replacing whatever it showed before.
                dateTimePicker_select_time.Value = datatime1;
                                                 
                textBox_calculating_day.Text = ExchangeDataForUI.textBox_calculating_day;
                textBox_interval_sync.Text = ExchangeDataForUI.textBox_interval_sync;
                textBox_duration.Text = ExchangeDataForUI.textBox_duration;
                textBox_marking_events.Text = ExchangeDataForUI.textBox_marking_events;
                textBox_marking_changes.Text = ExchangeDataForUI.textBox_marking_changes;
                textBox_marking_intervals.Text = ExchangeDataForUI.textBox_marking_intervals;
                textBox_dU_registration_downvalue.Text = ExchangeDataForUI.textBox_dU_registration_downvalue;
                textBox_U_clump.Text = ExchangeDataForUI.textBox_U_clump;
                
                // Each of the five archives has an interval text and four flags; the averaging
                // flag copied here also decides the tab title and the read-dialog state further
                // down.
                textBox_average_archive1.Text = ExchangeDataForUI.textBox_average_archive1;
                checkBox_average_archive1.Checked = ExchangeDataForUI.checkBox_average_archive1;
                checkBox_minmax_archive1.Checked = ExchangeDataForUI.checkBox_minmax_archive1;
                checkBox_harm_archive1.Checked = ExchangeDataForUI.checkBox_harm_archive1;
                checkBox_interharm_archive1.Checked = ExchangeDataForUI.checkBox_interharm_archive1;    

                textBox_average_archive2.Text = ExchangeDataForUI.textBox_average_archive2;
                checkBox_average_archive2.Checked = ExchangeDataForUI.checkBox_average_archive2;
                checkBox_minmax_archive2.Checked = ExchangeDataForUI.checkBox_minmax_archive2;
                checkBox_harm_archive2.Checked = ExchangeDataForUI.checkBox_harm_archive2;
                checkBox_interharm_archive2.Checked = ExchangeDataForUI.checkBox_interharm_archive2;

                textBox_average_archive3.Text = ExchangeDataForUI.textBox_average_archive3;
                checkBox_average_archive3.Checked = ExchangeDataForUI.checkBox_average_archive3;
                checkBox_minmax_archive3.Checked = ExchangeDataForUI.checkBox_minmax_archive3;
                checkBox_harm_archive3.Checked = ExchangeDataForUI.checkBox_harm_archive3;
                checkBox_interharm_archive3.Checked = ExchangeDataForUI.checkBox_interharm_archive3;

                textBox_average_archive4.Text = ExchangeDataForUI.textBox_average_archive4;
                checkBox_average_archive4.Checked = ExchangeDataForUI.checkBox_average_archive4;
                checkBox_minmax_archive4.Checked = ExchangeDataForUI.checkBox_minmax_archive4;
                checkBox_harm_archive4.Checked = ExchangeDataForUI.checkBox_harm_archive4;
                checkBox_interharm_archive4.Checked = ExchangeDataForUI.checkBox_interharm_archive4;

                textBox_average_archive5.Text = ExchangeDataForUI.textBox_average_archive5;
                checkBox_average_archive5.Checked = ExchangeDataForUI.checkBox_average_archive5;
                checkBox_minmax_archive5.Checked = ExchangeDataForUI.checkBox_minmax_archive5;
                checkBox_harm_archive5.Checked = ExchangeDataForUI.checkBox_harm_archive5;
                checkBox_interharm_archive5.Checked = ExchangeDataForUI.checkBox_interharm_archive5;

                // Twelve all-days boxes followed by twelve single-day boxes, in groups of four per
                // load number; index i is the same index into textBox_alldays_maxload and
                // checkBox_alldays_maxload, so i = 13 reaches textBox_day_maxload1_2.
                TextBox[] array_textbox_alldays_day =
                {
                    textBox_alldays_maxload1_1,
                    textBox_alldays_maxload1_2,
                    textBox_alldays_maxload1_3,
                    textBox_alldays_maxload1_4,
                    textBox_alldays_maxload2_1,
                    textBox_alldays_maxload2_2,
                    textBox_alldays_maxload2_3,
                    textBox_alldays_maxload2_4,
                    textBox_alldays_maxload3_1,
                    textBox_alldays_maxload3_2,
                    textBox_alldays_maxload3_3,
                    textBox_alldays_maxload3_4,
                    textBox_day_maxload1_1,
                    textBox_day_maxload1_2,
                    textBox_day_maxload1_3,
                    textBox_day_maxload1_4,
                    textBox_day_maxload2_1,
                    textBox_day_maxload2_2,
                    textBox_day_maxload2_3,
                    textBox_day_maxload2_4,
                    textBox_day_maxload3_1,
                    textBox_day_maxload3_2,
                    textBox_day_maxload3_3,
                    textBox_day_maxload3_4,
                };

                // Must list its checkboxes in exactly the same order and count as the textbox
                // array above, because the loop below uses one index for both arrays.
                CheckBox[] array_checkbox_alldays_day =
                {
                    checkBox_alldays_maxload1_1,
                    checkBox_alldays_maxload1_2,
                    checkBox_alldays_maxload1_3,
                    checkBox_alldays_maxload1_4,
                    checkBox_alldays_maxload2_1,
                    checkBox_alldays_maxload2_2,
                    checkBox_alldays_maxload2_3,
                    checkBox_alldays_maxload2_4,
                    checkBox_alldays_maxload3_1,
                    checkBox_alldays_maxload3_2,
                    checkBox_alldays_maxload3_3,
                    checkBox_alldays_maxload3_4,
                    checkBox_day_maxload1_1,
                    checkBox_day_maxload1_2,
                    checkBox_day_maxload1_3,
                    checkBox_day_maxload1_4,
                    checkBox_day_maxload2_1,
                    checkBox_day_maxload2_2,
                    checkBox_day_maxload2_3,
                    checkBox_day_maxload2_4,
                    checkBox_day_maxload3_1,
                    checkBox_day_maxload3_2,
                    checkBox_day_maxload3_3,
                    checkBox_day_maxload3_4,
                };

                // The bound comes from the textbox array, so both ExchangeDataForUI arrays need at
                // least 24 elements or the loop throws partway through, leaving earlier boxes
                // filled and later ones not.
                for (int i = 0; i < array_textbox_alldays_day.Length; i++)
                {
                    array_textbox_alldays_day[i].Text =
                    ExchangeDataForUI.textBox_alldays_maxload[i];
                    array_checkbox_alldays_day[i].Checked =
                    ExchangeDataForUI.checkBox_alldays_maxload[i];
                }

                // Ten source arrays are split across two grids: arrays 0 to 4 fill columns 0 to 4
                // of the all-days grid, and arrays 5 to 9 fill columns 0 to 4 of the single-day
                // grid.
                for (int j = 0; j < 10; j++)
                {
                    if (j < 5)
                    {
                        for (int k = 0; k < dataGridView_alldays_dU.Rows.Count; k++)
                        {
                            // Row k reads element k * 2, so only even positions are shown; with k
                            // = 3 the cell gets element 6, and each source array needs at least 2
                            // * (rows - 1) + 1 elements.
                            dataGridView_alldays_dU.Rows[k].Cells[j].Value = ExchangeDataForUI.array_dataGridView_dU[j][k * 2];
                        }
                    }

                    if (j > 4)
                    {
                        for (int k = 0; k < dataGridView_alldays_dU.Rows.Count; k++)
                        {
                            // The row count here is taken from the all-days grid, so the
                            // single-day grid must have at least as many rows for this index to
                            // stay in range.
                            dataGridView_day_dU.Rows[k].Cells[j - 5].Value = ExchangeDataForUI.array_dataGridView_dU[j][k * 2];
                        }
                    }
                }

                // Fourteen boxes whose order is the index order of df_Pst_Plt_K0U_K2U_KU: the four
                // df boxes first, then the Pst, Plt, K0U, K2U and KU pairs.
                TextBox[] array_textbox_df_Pst_Plt_K0U_K2U =
                {
                    textBox_df_pdv,
                    textBox_df_pdn,
                    textBox_df_ndv,
                    textBox_df_ndn,
                    textBox_Pst_pd,
                    textBox_Pst_nd,
                    textBox_Plt_pd,
                    textBox_Plt_nd,
                    textBox_K0U_pd,
                    textBox_K0U_nd,
                    textBox_K2U_pd,
                    textBox_K2U_nd,
                    textBox_KU_pd,
                    textBox_KU_nd
                };

                for (int i = 0; i < array_textbox_df_Pst_Plt_K0U_K2U.Length; i++)
                {
                    // Unlike most fields here, each element is converted with ToString instead of
                    // being copied as a stored string.
                    array_textbox_df_Pst_Plt_K0U_K2U[i].Text =
                    ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU[i].ToString();
                }

                // Row 0 takes the normal values and row 1 the limit values, one column per
                // element; the count comes from kun_normalupper, so kun_limitupper and the grid
                // need at least that many elements and columns.
                for (int i = 0; i < ExchangeDataForUI.kun_normalupper.Length; i++)
                {
                    dataGridView_harmonics.Rows[0].Cells[i].Value = ExchangeDataForUI.kun_normalupper[i];
                    dataGridView_harmonics.Rows[1].Cells[i].Value = ExchangeDataForUI.kun_limitupper[i];
                }

                // Same layout for interharmonics, with the count taken from kuih_normalupper.
                for (int i = 0; i < ExchangeDataForUI.kuih_normalupper.Length; i++)
                {
                    dataGridView_interharmonics.Rows[0].Cells[i].Value = ExchangeDataForUI.kuih_normalupper[i];
                    dataGridView_interharmonics.Rows[1].Cells[i].Value = ExchangeDataForUI.kuih_limitupper[i];
                }

                // Seven duration boxes per event type; the dip, overvoltage and interrupt groups
                // are stacked below in that order, which must match the first index of
                // ExchangeDataForUI.array_textbox_T.
                TextBox[] array_textbox_dip =
                {
                    textBox_stat_dip_dT0, 
                    textBox_stat_dip_dT1,
                    textBox_stat_dip_dT2,
                    textBox_stat_dip_dT3,
                    textBox_stat_dip_dT4,
                    textBox_stat_dip_dT5,
                    textBox_stat_dip_dT6,
                };

                TextBox[] array_textbox_overvoltage =
                {
                    textBox_stat_overvoltage_dT0,
                    textBox_stat_overvoltage_dT1,
                    textBox_stat_overvoltage_dT2,
                    textBox_stat_overvoltage_dT3,
                    textBox_stat_overvoltage_dT4,
                    textBox_stat_overvoltage_dT5,
                    textBox_stat_overvoltage_dT6,
                };

                TextBox[] array_textbox_interrupt =
                {
                    textBox_stat_interrupt_dT0,
                    textBox_stat_interrupt_dT1,
                    textBox_stat_interrupt_dT2,
                    textBox_stat_interrupt_dT3,
                    textBox_stat_interrupt_dT4,
                    textBox_stat_interrupt_dT5,
                    textBox_stat_interrupt_dT6,
                };

                TextBox[][] array_textbox_T = new TextBox[][]{
                    array_textbox_dip, 
                    array_textbox_overvoltage,
                    array_textbox_interrupt
                };


                // For i = 1 and j = 4 the text of textBox_stat_overvoltage_dT4 comes from
                // array_textbox_T[1][4].
                for (int i = 0; i < array_textbox_T.Length; i++)
                {
                    for (int j = 0; j < array_textbox_T[i].Length; j++)
                    {
                        array_textbox_T[i][j].Text =
                        ExchangeDataForUI.array_textbox_T[i][j];
                    }
                }

                    // Six voltage boxes for dips here and six for overvoltages below, but only two
                    // for interruptions.
                    TextBox[] array_textbox_dU_dip =
                {
                    textBox_stat_dip_dU0,
                    textBox_stat_dip_dU1,
                    textBox_stat_dip_dU2,
                    textBox_stat_dip_dU3,
                    textBox_stat_dip_dU4,
                    textBox_stat_dip_dU5,
                };

                TextBox[] array_textbox_dU_overvoltage =
                {
                    textBox_stat_overvoltage_dU0,
                    textBox_stat_overvoltage_dU1,
                    textBox_stat_overvoltage_dU2,
                    textBox_stat_overvoltage_dU3,
                    textBox_stat_overvoltage_dU4,
                    textBox_stat_overvoltage_dU5,
                };

                TextBox[] array_textbox_dU_interrupt =
                {
                    textBox_stat_interrupt_dU,
                    textBox_stat_interrupt_dU0,
                };

                // Group order dip, overvoltage, interrupt is the first index of
                // ExchangeDataForUI.array_textbox_U; its interruption row needs two entries, for
                // textBox_stat_interrupt_dU and textBox_stat_interrupt_dU0.
                TextBox[][] array_textbox_dU = new TextBox[][]{
                    array_textbox_dU_dip,
                    array_textbox_dU_overvoltage,
                    array_textbox_dU_interrupt
                };


                for (int i = 0; i < array_textbox_dU.Length; i++)
                {

                    // Dip and overvoltage have six voltage boxes each, but interruption has only
                    // two, so the inner loop bound, taken from each group's length, shrinks for
                    // the third group.
                    int I = array_textbox_dU[i].Length;
                    for (int j = 0; j < I; j++)
                    {
                        array_textbox_dU[i][j].Text =
                        ExchangeDataForUI.array_textbox_U[i][j];
                    }
                }


                // Start and end of the recorded data as text; dt_stop may be empty and is checked
                // before every conversion, while dt_start is always converted and must parse as a
                // date.
                string dt_start = ExchangeDataForUI.dt_start;
                string dt_stop = ExchangeDataForUI.dt_stop;
                // These bounds match the DateTimePicker's own MinimumDateTime and MaximumDateTime,
                // the widest range the control accepts.
                DateTime Max_PQA_date_PKE = new DateTime(9998, 12, 31);
                DateTime Min_PQA_date_PKE = new DateTime(1753, 1, 1);
                DateTime Now_PQA_date_PKE = DateTime.Now;

                DateTimePicker[] array_dateTimePicker_date_begin =
                {
                    dateTimePicker_date_begin,
                };

                // The array has one element, so this loop body runs once.
                for (int i = 0; i < array_dateTimePicker_date_begin.Length; i++)
                {
                    // Widening the range and setting Value to now first clears any narrower range
                    // left by an earlier call, so the new MinDate and MaxDate can be set without
                    // clashing with old limits; DateTimePicker throws when MinDate would exceed
                    // MaxDate.
                    array_dateTimePicker_date_begin[i].MaxDate = Max_PQA_date_PKE;
                    array_dateTimePicker_date_begin[i].MinDate = Min_PQA_date_PKE;
                    array_dateTimePicker_date_begin[i].Value = Now_PQA_date_PKE;
                    // Convert.ToDateTime cannot parse an empty string, so the upper bound is
                    // narrowed only when a stop time exists; otherwise MaxDate stays at the widest
                    // value.
                    if (dt_stop != "")
                    {
                        array_dateTimePicker_date_begin[i].MaxDate = Convert.ToDateTime(dt_stop);
                    }
                    // The begin pickers open on the start of the recorded data: both this date
                    // picker and dateTimePicker_time_begin get dt_start, whatever dt_stop is.
                    array_dateTimePicker_date_begin[i].MinDate = Convert.ToDateTime(dt_start);
                    array_dateTimePicker_date_begin[i].Value = Convert.ToDateTime(dt_start);
                    dateTimePicker_time_begin.Value = Convert.ToDateTime(dt_start);
                }

                DateTimePicker[] array_dateTimePicker_date_end =
                {
                dateTimePicker_date_end,
                };

                for (int i = 0; i < array_dateTimePicker_date_end.Length; i++)
                {
                    array_dateTimePicker_date_end[i].MaxDate = Max_PQA_date_PKE;
                    array_dateTimePicker_date_end[i].MinDate = Min_PQA_date_PKE;
                    array_dateTimePicker_date_end[i].Value = Now_PQA_date_PKE;
                    // With a stop time the end picker is limited to the span from dt_start to
                    // dt_stop and shows dt_stop, and dateTimePicker_time_end follows it.
                    if (dt_stop != "")
                    {
                        array_dateTimePicker_date_end[i].MaxDate = Convert.ToDateTime(dt_stop);
                        array_dateTimePicker_date_end[i].MinDate = Convert.ToDateTime(dt_start);
                        array_dateTimePicker_date_end[i].Value = Convert.ToDateTime(dt_stop);
                        dateTimePicker_time_end.Value = Convert.ToDateTime(dt_stop);
                    }
                    // Without a stop time only the lower bound is narrowed to dt_start, and
                    // dateTimePicker_time_end is not touched.
                    if (dt_stop == "")
                    {
                        array_dateTimePicker_date_end[i].MinDate = Convert.ToDateTime(dt_start);
                    }
                }
                                
                // Each tab title is built from the interval text just copied into its textbox,
                // such as "Архив (" + "15" + ")"; when that archive's averaging checkbox is off,
                // NamePageArchive_strikeout rewrites it in struck-through form.
                tabPage_archive_data_interval1.Text = NamePageArchive_strikeout("Архив (" + textBox_average_archive1.Text + ")", checkBox_average_archive1.Checked);
                tabPage_archive_data_interval2.Text = NamePageArchive_strikeout("Архив (" + textBox_average_archive2.Text + ")", checkBox_average_archive2.Checked);
                tabPage_archive_data_interval3.Text = NamePageArchive_strikeout("Архив (" + textBox_average_archive3.Text + ")", checkBox_average_archive3.Checked);
                tabPage_archive_data_interval4.Text = NamePageArchive_strikeout("Архив (" + textBox_average_archive4.Text + ")", checkBox_average_archive4.Checked);
                tabPage_archive_data_interval5.Text = NamePageArchive_strikeout("Архив (" + textBox_average_archive5.Text + ")", checkBox_average_archive5.Checked);

                // Exactly one of each pair of ifs runs per archive, since both test the same
                // checkbox; an enabled archive gets a regular font and enabled average, min and
                // max read options.
                if (checkBox_average_archive1.Checked == true)
                {
                    textBox_dialog_read_archive_interval_1.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_1.Font, System.Drawing.FontStyle.Regular);
                    checkBox_dialog_read_archive_average1.Enabled = true;
                    checkBox_dialog_read_archive_min1.Enabled = true;
                    checkBox_dialog_read_archive_max1.Enabled = true; 
                }
                // A disabled archive is struck through and its read options are both disabled and
                // unchecked, so no average, min or max option stays selected for it in the read
                // dialog.
                if (checkBox_average_archive1.Checked == false)
                {
                    textBox_dialog_read_archive_interval_1.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_1.Font, System.Drawing.FontStyle.Strikeout);
                    checkBox_dialog_read_archive_average1.Enabled = false;
                    checkBox_dialog_read_archive_min1.Enabled = false;
                    checkBox_dialog_read_archive_max1.Enabled = false;
                    checkBox_dialog_read_archive_average1.Checked = false;
                    checkBox_dialog_read_archive_min1.Checked = false;
                    checkBox_dialog_read_archive_max1.Checked = false;
                }

                // Archives 2 to 5 repeat the same pair of checks on their own controls.
                if (checkBox_average_archive2.Checked == true)
                {
                    textBox_dialog_read_archive_interval_2.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_2.Font, System.Drawing.FontStyle.Regular);
                    checkBox_dialog_read_archive_average2.Enabled = true;
                    checkBox_dialog_read_archive_min2.Enabled = true;
                    checkBox_dialog_read_archive_max2.Enabled = true;
                }
                if (checkBox_average_archive2.Checked == false)
                {
                    textBox_dialog_read_archive_interval_2.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_2.Font, System.Drawing.FontStyle.Strikeout);
                    checkBox_dialog_read_archive_average2.Enabled = false;
                    checkBox_dialog_read_archive_min2.Enabled = false;
                    checkBox_dialog_read_archive_max2.Enabled = false;
                    checkBox_dialog_read_archive_average2.Checked = false;
                    checkBox_dialog_read_archive_min2.Checked = false;
                    checkBox_dialog_read_archive_max2.Checked = false;
                }

                if (checkBox_average_archive3.Checked == true)
                {
                    textBox_dialog_read_archive_interval_3.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_3.Font, System.Drawing.FontStyle.Regular);
                    checkBox_dialog_read_archive_average3.Enabled = true;
                    checkBox_dialog_read_archive_min3.Enabled = true;
                    checkBox_dialog_read_archive_max3.Enabled = true;
                }
                if (checkBox_average_archive3.Checked == false)
                {
                    textBox_dialog_read_archive_interval_3.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_3.Font, System.Drawing.FontStyle.Strikeout);
                    checkBox_dialog_read_archive_average3.Enabled = false;
                    checkBox_dialog_read_archive_min3.Enabled = false;
                    checkBox_dialog_read_archive_max3.Enabled = false;
                    checkBox_dialog_read_archive_average3.Checked = false;
                    checkBox_dialog_read_archive_min3.Checked = false;
                    checkBox_dialog_read_archive_max3.Checked = false;
                }

                if (checkBox_average_archive4.Checked == true)
                {
                    textBox_dialog_read_archive_interval_4.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_4.Font, System.Drawing.FontStyle.Regular);
                    checkBox_dialog_read_archive_average4.Enabled = true;
                    checkBox_dialog_read_archive_min4.Enabled = true;
                    checkBox_dialog_read_archive_max4.Enabled = true;
                }
                if (checkBox_average_archive4.Checked == false)
                {
                    textBox_dialog_read_archive_interval_4.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_4.Font, System.Drawing.FontStyle.Strikeout);
                    checkBox_dialog_read_archive_average4.Enabled = false;
                    checkBox_dialog_read_archive_min4.Enabled = false;
                    checkBox_dialog_read_archive_max4.Enabled = false;
                    checkBox_dialog_read_archive_average4.Checked = false;
                    checkBox_dialog_read_archive_min4.Checked = false;
                    checkBox_dialog_read_archive_max4.Checked = false;
                }

                if (checkBox_average_archive5.Checked == true)
                {
                    textBox_dialog_read_archive_interval_5.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_5.Font, System.Drawing.FontStyle.Regular);
                    checkBox_dialog_read_archive_average5.Enabled = true;
                    checkBox_dialog_read_archive_min5.Enabled = true;
                    checkBox_dialog_read_archive_max5.Enabled = true;
                }
                if (checkBox_average_archive5.Checked == false)
                {
                    textBox_dialog_read_archive_interval_5.Font = new System.Drawing.Font(textBox_dialog_read_archive_interval_5.Font, System.Drawing.FontStyle.Strikeout);
                    checkBox_dialog_read_archive_average5.Enabled = false;
                    checkBox_dialog_read_archive_min5.Enabled = false;
                    checkBox_dialog_read_archive_max5.Enabled = false;
                    checkBox_dialog_read_archive_average5.Checked = false;
                    checkBox_dialog_read_archive_min5.Checked = false;
                    checkBox_dialog_read_archive_max5.Checked = false;
                }

                //Чтение данных из файла           
                ReadSettingsSystem ReadSettingsSystemobj2 = new ReadSettingsSystem();
                // Statistic settings are read only after the main settings are on the form, and
                // the combo box below is filled from their result.
                ReadSettingsSystemobj2.ReadSettingsStat();

                // When no list was produced the combo box keeps its previous source; a non-null
                // but empty array would make SelectedIndex 0 out of range and end in the catch.
                if (ExchangeDataForUI.array_comboBox_select_datetime_PKE != null)
                {
                    comboBox_select_datetime_PKE.DataSource = ExchangeDataForUI.array_comboBox_select_datetime_PKE;
                    comboBox_select_datetime_PKE.SelectedIndex = 0;
                }

                //Чтение данных из файла           
                ReadSettingsSystem ReadSettingsSystemobj3 = new ReadSettingsSystem();
                // The grid is bound to whatever table DataTables_for_DataGrids.dtable_log holds
                // after ReadLog returns, which is the table created at the start of this method
                // unless ReadLog assigned another.
                ReadSettingsSystemobj3.ReadLog();
                dataGridView_log.DataSource = DataTables_for_DataGrids.dtable_log;
                
            }
            catch (Exception)
            {
                // No exception details reach the user or any log, and the form is left filled only
                // up to the step that failed.
                MessageBox.Show("Ошибка отображения системных данных !!!");
            }
        }

        /// <summary>
        /// Перечеркивание текста
        /// </summary>
        /// <param name="name_tabPage">Исходная строка</param>
        /// <param name="activate">Активация перечеркивания</param>
        private string NamePageArchive_strikeout(string name_tabPage, Boolean activate)
        {
            // Only an inactive archive name is rewritten; when activate is true the input string
            // is returned unchanged.
            if (activate == false)
            {
                // Lookup table of the characters the rewrite recognises: a few Cyrillic letters,
                // space, parentheses and the ten digits.
                string[] name_tabPage__set = new string[]
                {
                "А",                    //0                               
                "р",                    //1                         
                "х",                    //2                        
                "и",                    //3                    
                "в",                    //4                
                "с",                    //5                 
                "Т",                    //6                        
                "м",                    //7               
                "н",                    //8                     
                "ч",                    //9                 
                " ",                    //10       
                "(",                    //11
                ")",                    //12
                "0",                    //13
                "1",                    //14
                "2",                    //15
                "3",                    //16
                "4",                    //17
                "5",                    //18
                "6",                    //19
                "7",                    //20
                "8",                    //21
                "9",                    //22
                };

                // Entry k here replaces entry k of the set table and pairs that character with a
                // combining stroke mark, so the two tables must keep the same length and order.
                string[] name_tabPage__reset = new string[]
                {
                " ̶А",                   //0
                " ̶р",                   //1
                " ̶х",                   //2
                " ̶и",                   //3
                " ̶в",                   //4
                " ̶с",                   //5
                " ̶Т",                   //6
                " ̶м",                   //7
                " ̶н",                   //8
                " ̶ч",                   //9
                " ̶",                    //10
                " ̶(",                   //11
                " ̶)",                   //12
                " ̶0",                    //13
                " ̶1",                    //14
                " ̶2",                    //15
                " ̶3",                    //16
                " ̶4",                    //17
                " ̶5",                    //18
                " ̶6",                    //19
                " ̶7",                    //20
                " ̶8",                     //21
                " ̶9",                     //22
        };

                // Each input character is compared with every table entry; a match appends the
                // replacement, and a character missing from the table appends nothing and
                // vanishes. For "Архив (15)" all ten characters match, while a Latin letter or a
                // dot would be dropped.
                char[] chars = name_tabPage.ToArray();
                // An empty input, or one made only of unknown characters, returns an empty string.
                string result = "";

                for (int i = 0; i < chars.Length; i++)
                {
                    for (int k = 0; k < name_tabPage__set.Length; k++)
                    {
                        if (chars[i].ToString() == name_tabPage__set[k])
                        {
                            result = result + name_tabPage__reset[k];
                        }
                    }
                }
                return result;
            }
            else
            {
                return name_tabPage;
            }
        }
    }
}
