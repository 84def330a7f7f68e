/*
 * Loads the system, statistics and log settings into the main form's controls. A
 * `ReadSettingsSystem` reader is created and `Read` is called, then values are copied from the
 * static `ExchangeDataForUI` members into text boxes, check boxes, grids and date pickers. Two
 * more readers then run `ReadSettingsStat` and `ReadLog`, and the static
 * `DataTables_for_DataGrids` tables are bound to their grids. `NamePageArchive_strikeout` builds
 * the caption of each archive tab, marking the disabled ones. One outer try/catch covers every
 * step, so any failure stops the rest of the fill and shows one generic message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using System.Data;


using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        #region Чтение настроек из файлов и отображение в UI

        /// <summary>
        /// Every step runs inside one try block in a fixed order. If any step throws, the steps
        /// after it are skipped, and controls already filled keep their new values while the rest
        /// keep their old ones.
        /// </summary>
        private void ReadDataWithFile_settings_OutputToForm()
        {
            try
            {
                InitializeSettings();

                groupBox_average_interval_for_statistic.Visible = false;

                // The static log and special-days tables are replaced with empty ones and both
                // grids are detached. Until they are rebound after the reads below, the grids show
                // no rows left from an earlier call.
                DataTables_for_DataGrids.dtable_log = new DataTable();

                dataGridView_log.DataSource = null;

                DataTables_for_DataGrids.dtable_special_days = new DataTable();

                dataGridView_settings_special_days.DataSource = null;

                PQA_content.ReadDataFromFiles.ReadSettingsSystem cs =
                    new ReadDataFromFiles.ReadSettingsSystem();

                // Read must run before the copying that follows, because every value below is
                // taken from ExchangeDataForUI as it stands after this call.
                cs.Read();

                textBox_version_data.Text = ExchangeDataForUI.textBox_version_data;

                textBox_infoTK_name.Text = ExchangeDataForUI.textBox_infoTK_name;

                textBox_infoTK_comment.Text = ExchangeDataForUI.textBox_infoTK_comment;

                textBox_type_in_U.Text = ExchangeDataForUI.textBox_type_in_U;

                textBox_scheme_U.Text = ExchangeDataForUI.textBox_scheme_U;

                // Only the values 1 and 0 are handled. Any other value of isuintransform leaves
                // label_T_U2 and textBox_T_U2 as visible or hidden as they already were.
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

                // The grid is detached and then rebound to whatever table dtable_special_days
                // refers to now, which may differ from the empty table set above if Read replaced
                // it.
                dataGridView_settings_special_days.DataSource = null;

                // The columns are looked up by their header names. If the bound table lacks either
                // name, the exception is swallowed here, so only the column layout is skipped and
                // the rest of the form still fills.
                try
                { 
                    dataGridView_settings_special_days.DataSource = DataTables_for_DataGrids.dtable_special_days;

                    dataGridView_settings_special_days.Columns["№ п/п"].Width = 80;

                    dataGridView_settings_special_days.Columns["Дата"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                }

                catch (Exception) { }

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

                // The start time must have exactly the H:m:s shape. For example, "7:05:30" splits
                // into hours 7, minutes 5 and seconds 30. With fewer than three parts, or a
                // non-numeric part, the conversion throws and the outer catch ends the whole fill.
                string[] arr_split_time = ExchangeDataForUI.textBox_time_start_tests.Split(':');

                // The date part comes from the date picker, not from the settings. Formatting it
                // as yyyy-MM-dd and splitting on '-' gives the year, month and day as strings in
                // that order.
                string[] arr_split_date = string.Format("{0:yyyy-MM-dd}", dateTimePicker_select_date.Value).Split('-');

                // Combines the picker's date with the settings' time. DateTime throws if the hour
                // is above 23 or the minute or second is above 59.
                DateTime dt = new DateTime(Convert.ToInt32(arr_split_date[0]),

                    Convert.ToInt32(arr_split_date[1]),

                    Convert.ToInt32(arr_split_date[2]),

                    Convert.ToInt32(arr_split_time[0]),

                    Convert.ToInt32(arr_split_time[1]),

                    Convert.ToInt32(arr_split_time[2]));

                dateTimePicker_select_time.Value = dt;

                textBox_calculating_day.Text = ExchangeDataForUI.textBox_calculating_day;

                textBox_interval_sync.Text = ExchangeDataForUI.textBox_interval_sync;

                textBox_duration.Text = ExchangeDataForUI.textBox_duration;

                textBox_marking_events.Text = ExchangeDataForUI.textBox_marking_events;

                textBox_marking_changes.Text = ExchangeDataForUI.textBox_marking_changes;

                textBox_marking_intervals.Text = ExchangeDataForUI.textBox_marking_intervals;

                textBox_dU_registration_downvalue.Text = ExchangeDataForUI.textBox_dU_registration_downvalue;

                textBox_U_clump.Text = ExchangeDataForUI.textBox_U_clump;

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

                // This array and the check box array below are parallel by index: 12 "alldays"
                // entries followed by 12 "day" entries. Index i pairs text box i and check box i
                // with element i of the matching ExchangeDataForUI arrays, so the order must stay
                // the same in all four.
                TextBox[] array_textbox_alldays =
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

                    textBox_day_maxload3_4
                };

                CheckBox[] array_checkbox_alldays =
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

                    checkBox_day_maxload3_4
                };

                // The loop length comes from the text box array (24). The check box array and both
                // source arrays therefore need at least 24 elements each.
                for (int i = 0; i < array_textbox_alldays.Length; i++)
                {
                    array_textbox_alldays[i].Text = ExchangeDataForUI.textBox_alldays_maxload[i];

                    array_checkbox_alldays[i].Checked = ExchangeDataForUI.checkBox_alldays_maxload[i];
                }

                // Columns 0–4 of bU go to dataGridView_alldays_dU, and columns 5–9 go to
                // dataGridView_day_dU at column i - 5. Each grid row j takes every second source
                // element. For example, with i = 7 and j = 3, day grid row 3, column 2 gets
                // bU[7][6].
                for (int i = 0; i < 10; i++)
                {
                    if (i < 5)
                    {
                        for (int j = 0; j < dataGridView_alldays_dU.Rows.Count; j++)
                        {
                            dataGridView_alldays_dU.Rows[j].Cells[i].Value = ExchangeDataForUI.bU[i][j * 2];
                        }
                    }

                    if (i > 4)
                    {
                        // The row count of dataGridView_alldays_dU bounds this loop as well.
                        // dataGridView_day_dU must therefore have at least as many rows, and bU[i]
                        // at least 2 × rows - 1 elements.
                        for (int j = 0; j < dataGridView_alldays_dU.Rows.Count; j++)
                        {
                            dataGridView_day_dU.Rows[j].Cells[i - 5].Value = ExchangeDataForUI.bU[i][j * 2];
                        }
                    }
                }

                // The 14 boxes are filled in this exact order from elements 0–13 of
                // df_Pst_Plt_K0U_K2U_KU, so reordering this list changes which value each box
                // shows.
                TextBox[] textBox_df_Pst_Plt =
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

                for (int i = 0; i < textBox_df_Pst_Plt.Length; i++)
                {
                    textBox_df_Pst_Plt[i].Text = ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU[i].ToString();
                }

                // The harmonics grid needs at least 49 columns and two rows. Row 0 gets
                // kun_normalupper and row 1 gets kun_limitupper, element i into column i.
                for (int i = 0; i < 49; i++)
                {
                    dataGridView_harmonics.Rows[0].Cells[i].Value = ExchangeDataForUI.kun_normalupper[i];

                    dataGridView_harmonics.Rows[1].Cells[i].Value = ExchangeDataForUI.kun_limitupper[i];
                }

                // Same layout as the harmonics grid, but with 50 columns, filled from
                // kuih_normalupper and kuih_limitupper.
                for (int i = 0; i < 50; i++)
                {
                    dataGridView_interharmonics.Rows[0].Cells[i].Value = ExchangeDataForUI.kuih_normalupper[i];

                    dataGridView_interharmonics.Rows[1].Cells[i].Value = ExchangeDataForUI.kuih_limitupper[i];
                }

               
                ///t

                TextBox[] array_textbox_T0 =
                {
                    textBox_stat_dip_dT0,

                    textBox_stat_dip_dT1,

                    textBox_stat_dip_dT2,

                    textBox_stat_dip_dT3,

                    textBox_stat_dip_dT4,

                    textBox_stat_dip_dT5,

                    textBox_stat_dip_dT6
                };

                TextBox[] array_textbox_T1 =
                {
                    textBox_stat_overvoltage_dT0,

                    textBox_stat_overvoltage_dT1,

                    textBox_stat_overvoltage_dT2,

                    textBox_stat_overvoltage_dT3,

                    textBox_stat_overvoltage_dT4,

                    textBox_stat_overvoltage_dT5,

                    textBox_stat_overvoltage_dT6
                };

                TextBox[] array_textbox_T2 =
                {
                    textBox_stat_interrupt_dT0,

                    textBox_stat_interrupt_dT1,

                    textBox_stat_interrupt_dT2,

                    textBox_stat_interrupt_dT3,

                    textBox_stat_interrupt_dT4,

                    textBox_stat_interrupt_dT5,

                    textBox_stat_interrupt_dT6
                };


                // A 3 × 7 table of boxes. Row 0 is dips, row 1 is overvoltages and row 2 is
                // interrupts. Each row i of ExchangeDataForUI.array_textbox_T must hold at least 7
                // strings.
                TextBox[][] array_textboxes_T =
                {
                    array_textbox_T0,

                    array_textbox_T1,

                    array_textbox_T2
                };

                for (int i = 0; i < array_textboxes_T.Length; i++)
                {
                    for (int j = 0; j < array_textboxes_T[i].Length; j++)
                    {
                        array_textboxes_T[i][j].Text = ExchangeDataForUI.array_textbox_T[i][j];
                    }
                }


                ///U

                TextBox[] array_textbox_U0 =
                {
                    textBox_stat_dip_dU0,

                    textBox_stat_dip_dU1,

                    textBox_stat_dip_dU2,

                    textBox_stat_dip_dU3,

                    textBox_stat_dip_dU4,

                    textBox_stat_dip_dU5
                };

                TextBox[] array_textbox_U1 =
                {
                    textBox_stat_overvoltage_dU0,

                    textBox_stat_overvoltage_dU1,

                    textBox_stat_overvoltage_dU2,

                    textBox_stat_overvoltage_dU3,

                    textBox_stat_overvoltage_dU4,

                    textBox_stat_overvoltage_dU5
                };

                TextBox[] array_textbox_U2 =
                {
                    textBox_stat_interrupt_dU,

                    textBox_stat_interrupt_dU0
                };

                // The source rows of ExchangeDataForUI.array_textbox_U must hold at least 6, 6 and
                // 2 strings respectively.
                TextBox[][] array_textboxes_U =
                {
                    array_textbox_U0,

                    array_textbox_U1,

                    array_textbox_U2
                };

                // The rows differ in length: dips and overvoltages have 6 boxes, interrupts only
                // 2. max_for is the length of the row itself, so j stays inside each row.
                for (int i = 0; i < array_textboxes_U.Length; i++)
                {
                    int max_for = array_textboxes_U[i].Length;

                    for (int j = 0; j < max_for; j++)
                    {
                        array_textboxes_U[i][j].Text = ExchangeDataForUI.array_textbox_U[i][j];
                    }
                }

                // dt_start and dt_stop are parsed with Convert.ToDateTime. An empty dt_stop is
                // treated as having no stop, while dt_start must always parse, or the fill ends in
                // the outer catch.
                string dt_start = ExchangeDataForUI.dt_start;

                string dt_stop = ExchangeDataForUI.dt_stop;

                // Wide bounds that the pickers are reset to before their range is narrowed.
                DateTime dt_max = new DateTime(9998, 12, 31);

                DateTime dt_min = new DateTime(1753, 1, 1);

                DateTime dt_now = DateTime.Now;


                DateTimePicker[] dtp =
                {
                     dateTimePicker_date_begin
               };


                // The range is first widened and the value set to now, then the range is narrowed.
                // DateTimePicker throws when MinDate would exceed MaxDate or when Value falls
                // outside the range, so widening first lets the narrowing work whatever range the
                // picker held before.
                for (int i = 0; i < dtp.Length; i++)
                {
                    dtp[i].MaxDate = dt_max;
                    dtp[i].MinDate = dt_min;

                    dtp[i].Value = dt_now;


                    // MaxDate is narrowed to the stop only when one exists. Otherwise the begin
                    // date may go up to the wide upper bound.
                    if (dt_stop != "")
                        dtp[i].MaxDate = Convert.ToDateTime(dt_stop);

                    dtp[i].MinDate = Convert.ToDateTime(dt_start);

                    dtp[i].Value = Convert.ToDateTime(dt_start);

                    // The begin time picker takes the full start value. It gets no range, so only
                    // its value changes.
                    dateTimePicker_time_begin.Value = Convert.ToDateTime(dt_start);
                }


                DateTimePicker[] dtp1 =
                {
                    dateTimePicker_date_end
               };


                // The end picker uses the same widen-then-narrow order. With a stop, the range is
                // start to stop and the value is the stop. Without one, only MinDate moves to the
                // start and the value stays at now.
                for (int i = 0; i < dtp1.Length; i++)
                {
                    dtp1[i].MaxDate = dt_max;
                    dtp1[i].MinDate = dt_min;

                    dtp1[i].Value = dt_now;

                    if (dt_stop != "")
                    {
                        dtp1[i].MaxDate = Convert.ToDateTime(dt_stop);

                        dtp1[i].MinDate = Convert.ToDateTime(dt_start);

                        dtp1[i].Value = Convert.ToDateTime(dt_stop);

                        dateTimePicker_time_end.Value = Convert.ToDateTime(dt_stop);
                    }

                    if (dt_stop == "")
                        dtp1[i].MinDate = Convert.ToDateTime(dt_start);
                }

                // Each archive tab caption is built from its interval text. When an archive's
                // check box is cleared, the caption is rewritten by NamePageArchive_strikeout.
                tabPage_archive_data_interval1.Text =
                    NamePageArchive_strikeout("Архив (" + textBox_average_archive1.Text + ")", checkBox_average_archive1.Checked);

                tabPage_archive_data_interval2.Text =
                    NamePageArchive_strikeout("Архив (" + textBox_average_archive2.Text + ")", checkBox_average_archive2.Checked);

                tabPage_archive_data_interval3.Text =
                    NamePageArchive_strikeout("Архив (" + textBox_average_archive3.Text + ")", checkBox_average_archive3.Checked);

                tabPage_archive_data_interval4.Text =
                    NamePageArchive_strikeout("Архив (" + textBox_average_archive4.Text + ")", checkBox_average_archive4.Checked);

                tabPage_archive_data_interval5.Text =
                    NamePageArchive_strikeout("Архив (" + textBox_average_archive5.Text + ")", checkBox_average_archive5.Checked);


                // The same block repeats for archives 1–5. An enabled archive gets a regular font
                // and enabled read options. A disabled one gets a strikeout font, and its average,
                // min and max options are disabled and also unchecked, so no read option stays
                // selected for it. Enabling an archive again does not restore the checks.
                if (checkBox_average_archive1.Checked)
                {
                    // new Font(prototype, style) builds a font with the same family and size as
                    // the current one but with only the given style.
                    textBox_dialog_read_archive_interval_1.Font = new Font(textBox_dialog_read_archive_interval_1.Font,
                                                                                          FontStyle.Regular);

                    checkBox_dialog_read_archive_average1.Enabled = true;

                    checkBox_dialog_read_archive_min1.Enabled = true;

                    checkBox_dialog_read_archive_max1.Enabled = true;
                }

                else
                {
                    textBox_dialog_read_archive_interval_1.Font = new Font(textBox_dialog_read_archive_interval_1.Font,
                                                                                          FontStyle.Strikeout);

                    checkBox_dialog_read_archive_average1.Enabled = false;

                    checkBox_dialog_read_archive_min1.Enabled = false;

                    checkBox_dialog_read_archive_max1.Enabled = false;

                    checkBox_dialog_read_archive_average1.Checked = false;

                    checkBox_dialog_read_archive_min1.Checked = false;

                    checkBox_dialog_read_archive_max1.Checked = false;
                }

                if (checkBox_average_archive2.Checked)
                {
                    textBox_dialog_read_archive_interval_2.Font = new Font(textBox_dialog_read_archive_interval_2.Font,
                                                                                          FontStyle.Regular);

                    checkBox_dialog_read_archive_average2.Enabled = true;

                    checkBox_dialog_read_archive_min2.Enabled = true;

                    checkBox_dialog_read_archive_max2.Enabled = true;
                }

                else
                {
                    textBox_dialog_read_archive_interval_2.Font = new Font(textBox_dialog_read_archive_interval_2.Font,
                                                                                          FontStyle.Strikeout);

                    checkBox_dialog_read_archive_average2.Enabled = false;

                    checkBox_dialog_read_archive_min2.Enabled = false;

                    checkBox_dialog_read_archive_max2.Enabled = false;

                    checkBox_dialog_read_archive_average2.Checked = false;

                    checkBox_dialog_read_archive_min2.Checked = false;

                    checkBox_dialog_read_archive_max2.Checked = false;
                }

                if (checkBox_average_archive3.Checked)
                {
                    textBox_dialog_read_archive_interval_3.Font = new Font(textBox_dialog_read_archive_interval_3.Font,
                                                                                          FontStyle.Regular);

                    checkBox_dialog_read_archive_average3.Enabled = true;

                    checkBox_dialog_read_archive_min3.Enabled = true;

                    checkBox_dialog_read_archive_max3.Enabled = true;
                }

                else
                {
                    textBox_dialog_read_archive_interval_3.Font = new Font(textBox_dialog_read_archive_interval_3.Font,
                                                                                          FontStyle.Strikeout);

                    checkBox_dialog_read_archive_average3.Enabled = false;

                    checkBox_dialog_read_archive_min3.Enabled = false;

                    checkBox_dialog_read_archive_max3.Enabled = false;

                    checkBox_dialog_read_archive_average3.Checked = false;

                    checkBox_dialog_read_archive_min3.Checked = false;

                    checkBox_dialog_read_archive_max3.Checked = false;
                }

                if (checkBox_average_archive4.Checked)
                {
                    textBox_dialog_read_archive_interval_4.Font = new Font(textBox_dialog_read_archive_interval_4.Font,
                                                                                          FontStyle.Regular);

                    checkBox_dialog_read_archive_average4.Enabled = true;

                    checkBox_dialog_read_archive_min4.Enabled = true;

                    checkBox_dialog_read_archive_max4.Enabled = true;
                }

                else
                {
                    textBox_dialog_read_archive_interval_4.Font = new Font(textBox_dialog_read_archive_interval_4.Font,
                                                                                          FontStyle.Strikeout);

                    checkBox_dialog_read_archive_average4.Enabled = false;

                    checkBox_dialog_read_archive_min4.Enabled = false;

                    checkBox_dialog_read_archive_max4.Enabled = false;

                    checkBox_dialog_read_archive_average4.Checked = false;

                    checkBox_dialog_read_archive_min4.Checked = false;

                    checkBox_dialog_read_archive_max4.Checked = false;
                }

                if (checkBox_average_archive5.Checked)
                {
                    textBox_dialog_read_archive_interval_5.Font = new Font(textBox_dialog_read_archive_interval_5.Font,
                                                                                          FontStyle.Regular);

                    checkBox_dialog_read_archive_average5.Enabled = true;

                    checkBox_dialog_read_archive_min5.Enabled = true;

                    checkBox_dialog_read_archive_max5.Enabled = true;
                }

                else
                {
                    textBox_dialog_read_archive_interval_5.Font = new Font(textBox_dialog_read_archive_interval_5.Font,
                                                                                          FontStyle.Strikeout);

                    checkBox_dialog_read_archive_average5.Enabled = false;

                    checkBox_dialog_read_archive_min5.Enabled = false;

                    checkBox_dialog_read_archive_max5.Enabled = false;

                    checkBox_dialog_read_archive_average5.Checked = false;

                    checkBox_dialog_read_archive_min5.Checked = false;

                    checkBox_dialog_read_archive_max5.Checked = false;
                }


                // A separate reader instance runs ReadSettingsStat, and its result is then taken
                // from ExchangeDataForUI.array_comboBox_select_datetime_PKE.
                PQA_content.ReadDataFromFiles.ReadSettingsSystem cr =
                   new ReadDataFromFiles.ReadSettingsSystem();

                cr.ReadSettingsStat();

                // A null array leaves the combo box as it was. A non-null but empty array binds no
                // items, and setting SelectedIndex to 0 then throws, so the log below would not be
                // loaded.
                if (ExchangeDataForUI.array_comboBox_select_datetime_PKE != null)
                {
                    comboBox_select_datetime_PKE.DataSource = ExchangeDataForUI.array_comboBox_select_datetime_PKE;

                    comboBox_select_datetime_PKE.SelectedIndex = 0;
                }

                PQA_content.ReadDataFromFiles.ReadSettingsSystem cq =
                    new ReadDataFromFiles.ReadSettingsSystem();

                // The log is read last and bound right after, so the grid shows the table ReadLog
                // leaves in DataTables_for_DataGrids.dtable_log.
                cq.ReadLog();

                dataGridView_log.DataSource = DataTables_for_DataGrids.dtable_log;
            }

            catch (Exception)
            {
                // The exception is not shown or rethrown; the user only sees this generic message,
                // and the form keeps whatever was filled before the failure.
                MessageBox.Show("Ошибка отображения системных данных !!!");
            }
        }


        /// <summary>
        /// With activate true, the caption is returned as given. With activate false, it is rebuilt
        /// character by character from the lookup tables below.
        /// </summary>
        private string NamePageArchive_strikeout(string name_tabPage, bool activate)
        {
            if (activate == false)
            {
                // This array and arr_newvalue are parallel: entry j here is replaced by entry j
                // there. Both must keep the same length and order, and a character missing from
                // this list cannot appear in a disabled caption.
                string[] arr_oldvalue =
                {

                "А","р","х","и","в","с","Т","м","н","ч"," ","(",")","0","1","2","3","4","5","6","7","8","9"
            };

                string[] arr_newvalue =
                {
                "\x0020\x0336\x0410","\x0020\x0336\x0440","\x0020\x0336\x0445","\x0020\x0336\x0438","\x0020\x0336\x0432","\x0020\x0336\x0441","\x0020\x0336\x0422","\x0020\x0336\x043c","\x0020\x0336\x043d","\x0020\x0336\x0447","\x0020\x0336","\x0020\x0336\x0028","\x0020\x0336\x0029","\x0020\x0336\x0030","\x0020\x0336\x0031","\x0020\x0336\x0032","\x0020\x0336\x0033","\x0020\x0336\x0034","\x0020\x0336\x0035","\x0020\x0336\x0036","\x0020\x0336\x0037","\x0020\x0336\x0038","\x0020\x0336\x0039"
            };

                // Each character is compared as a one-character string against every table entry.
                // Because the entries are distinct, a character appends at most one replacement.
                char[] arr2 = name_tabPage.ToArray();

                ///Заменить все знаки
                string str1 = "";

                // Characters found in no table entry append nothing and so are dropped. For
                // example, "Архив (10)" has 10 characters, all in the table, and yields 10
                // replacement strings in order, while a '.' or ':' in the interval text would
                // vanish from the caption.
                for (int i = 0; i < arr2.Length; i++)
                {
                    for (int j = 0; j < arr_oldvalue.Length; j++)
                    {
                        if (arr2[i].ToString() == arr_oldvalue[j])
                        {
                            str1 += arr_newvalue[j];
                        }
                    }
                }

                // An empty caption gives an empty result, because the loop never runs.
                return str1;
            }

            return name_tabPage;

        }

        #endregion
    }
}
