/*
 * Builds the series of chart1 according to DataTables_for_DataGrids.type_chart, reading which of
 * eleven checkboxes are checked and what they say. Types 0–3 and 9–10 bind a whole table to the
 * chart. Types 5–8 first select rows around the date chosen in comboBox_charts_1. They then take
 * the number in parentheses at the end of that combo text, use ReadSettingsStatistics to look up a
 * statistics id, and load the limits for the selected tab of tabControl_archive_data_statistics.
 * Those limits are drawn as extra series. Series are only added here and never removed, and all
 * data comes from tables shared through DataTables_for_DataGrids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Every branch runs inside one try block whose catch is empty. Any exception stops
        /// painting without a message: no matching date, too few rows after it, a combo text
        /// without parentheses, or too many limit columns for the colour array. The series added
        /// before the failure stay, and the shared grid and label styling at the end is skipped.
        /// </summary>
        private void PaintCharts()
        {
            try
            {
                // Runs before any checkbox is read, so the Checked and Text values used below are
                // the ones left after PaintCheckBoxForCharts for the current type.
                PaintCheckBoxForCharts(DataTables_for_DataGrids.type_chart);

                // Array position matters: index i picks set_colors_for_charts[i], and in types 0
                // and 9 it also picks table column i + 1, because column 0 holds the X values.
                CheckBox[] checkBox_for_chart_let = new CheckBox[]
                {
                    checkBox_chart_0, checkBox_chart_1, checkBox_chart_2, checkBox_chart_3,
                    checkBox_chart_4, checkBox_chart_5, checkBox_chart_6, checkBox_chart_7,
                    checkBox_chart_8, checkBox_chart_9, checkBox_chart_10
                };

                // Chart types 0 to 3 share one path: the whole of DataTables_for_DataGrids.dtable
                // is the data source, and each checked box adds one series bound to the column of
                // the same name.
                if ((DataTables_for_DataGrids.type_chart == 0)
                    || (DataTables_for_DataGrids.type_chart == 1)
                    || (DataTables_for_DataGrids.type_chart == 2)
                    || (DataTables_for_DataGrids.type_chart == 3))
                {
                    // The source is cleared before the shared table is assigned again, so the
                    // chart is given a new value even when dtable is the same object as before.
                    chart1.DataSource = null;
                    chart1.DataSource = DataTables_for_DataGrids.dtable;
                    chart1.DataBind();
                    

                    // Series names equal checkbox texts, so every lookup of chart1.Series by that
                    // text below finds the series added in this iteration.
                    for (int i = 0; i < checkBox_for_chart_let.Length; i++)
                    {
                        if (checkBox_for_chart_let[i].Checked)
                        {
                            chart1.Series.Add(checkBox_for_chart_let[i].Text);

                            // Type 3 draws columns and types 0 to 2 draw lines; the Y axis setting
                            // after the loop follows the same split.
                            if (DataTables_for_DataGrids.type_chart == 3)
                            {
                                chart1.Series[checkBox_for_chart_let[i].Text].ChartType = SeriesChartType.Column;
                            }
                            else
                            {
                                chart1.Series[checkBox_for_chart_let[i].Text].ChartType = SeriesChartType.Line;
                            }




                            // Only type 0 gets explicit colours, looked up by the name of column i
                            // + 1. For example, checkBox_chart_2 colours the series named after
                            // Columns[3] with set_colors_for_charts[2]. This works only when that
                            // column name equals the checkbox text.
                            if (DataTables_for_DataGrids.type_chart == 0)
                            {
                                chart1.Series[DataTables_for_DataGrids.dtable.Columns[i + 1].ColumnName].Color = DataTables_for_DataGrids.set_colors_for_charts[i];
                            }


                            
                            chart1.Series[checkBox_for_chart_let[i].Text].LegendText = checkBox_for_chart_let[i].Text;
                            // X values come from column 0 of dtable for every series, and Y values
                            // come from the column whose name equals the checkbox text.
                            chart1.Series[checkBox_for_chart_let[i].Text].XValueMember = DataTables_for_DataGrids.dtable.Columns[0].ColumnName;
                            chart1.Series[checkBox_for_chart_let[i].Text].YValueMembers = checkBox_for_chart_let[i].Text;
                           
                        }
                        // Stops once the checkbox whose text equals the table's last column name
                        // has been handled, so checkboxes after it are ignored even if checked.
                        if (checkBox_for_chart_let[i].Text == DataTables_for_DataGrids.dtable.Columns[DataTables_for_DataGrids.dtable.Columns.Count - 1].ColumnName) break;
                    }

                    // Removes the empty margin at both ends of the X axis so the first and last
                    // points sit on the axis edges.
                    chart1.ChartAreas[0].AxisX.IsMarginVisible = false;

                    // Line charts (types 0–2) let the Y axis fit the data range, while the column
                    // chart (type 3) starts at zero so bar heights stay comparable.
                    if (DataTables_for_DataGrids.type_chart != 3)
                        chart1.ChartAreas[0].AxisY.IsStartedFromZero = false;
                    else
                        chart1.ChartAreas[0].AxisY.IsStartedFromZero = true;
                }

                // Type 5: a column chart of six rows starting at the date chosen in
                // comboBox_charts_1, with line series for the limits drawn over it.
                if (DataTables_for_DataGrids.type_chart == 5)
                {
                    // Clone copies only the schema of dtable, so the day table starts empty with
                    // the same columns.
                    DataTable dtable_charts_one_day = DataTables_for_DataGrids.dtable.Clone();
                    // An empty first row adds a leading blank slot on the X axis before the six
                    // data rows.
                    dtable_charts_one_day.Rows.Add();

                    // The filter matches rows whose value in the column named inside the brackets
                    // equals the combo text exactly.
                    string combo_sel_text = "[Дата‚ время] = '" + comboBox_charts_1.Text + "'";
                    DataRow[] days = DataTables_for_DataGrids.dtable.Select(combo_sel_text);
                    // Only the first match is used. With no match, days[0] throws and the catch
                    // ends painting.
                    int i_day = DataTables_for_DataGrids.dtable.Rows.IndexOf(days[0]);

                    // Copies rows i_day to i_day + 5. For example, i_day = 10 takes rows 10–15.
                    // Fewer than six rows from i_day to the end of dtable makes the indexer throw.
                    for (int j = 0; j < 6; j++)
                    {
                        dtable_charts_one_day.Rows.Add(DataTables_for_DataGrids.dtable.Rows[i_day + j].ItemArray);
                    }

                    // GetList returns the table's default view as an IList, which Points.DataBind
                    // accepts as a data source.
                    IList list_charts_one_day = ((IListSource)dtable_charts_one_day).GetList();

                    for (int i = 0; i < checkBox_for_chart_let.Length; i++)
                    {
                        if (checkBox_for_chart_let[i].Checked)
                        {
                            chart1.Series.Add(checkBox_for_chart_let[i].Text);
                            chart1.Series[checkBox_for_chart_let[i].Text].ChartType = SeriesChartType.Column;
                            chart1.Series[checkBox_for_chart_let[i].Text].Color = DataTables_for_DataGrids.set_colors_for_charts[i];

                            chart1.Series[checkBox_for_chart_let[i].Text].LegendText = checkBox_for_chart_let[i].Text;

                            // X values here come from column 1 of the day table, not column 0 as
                            // in the other single-day and multi-row branches.
                            chart1.Series[checkBox_for_chart_let[i].Text].Points.DataBind(list_charts_one_day, dtable_charts_one_day.Columns[1].ColumnName, checkBox_for_chart_let[i].Text, null);

                        }
                        // Same early stop as the first branch, compared against the last column of
                        // the day table.
                        if (checkBox_for_chart_let[i].Text == dtable_charts_one_day.Columns[dtable_charts_one_day.Columns.Count - 1].ColumnName) break;
                    }



                    // обратный поиск id статистики по выбранным данным

                    ReadDataFromFiles.ReadSettingsStatistics read_file_statistic = new ReadDataFromFiles.ReadSettingsStatistics();
                    // The reader needs the data folder before GetIdStatisticForReadData is called,
                    // so this assignment has to come first.
                    read_file_statistic.path_for_open_data = Paths.path_for_open_data;

                    // Takes the number between the first '(' and the final character. For example,
                    // "... (12)" splits into "... " and "12)", and removing the last character
                    // leaves "12", which gives 12. Text without '(' makes split_text_comboBox[1]
                    // throw.
                    string[] split_text_comboBox = comboBox_charts_1.Text.Split('(');
                    int res_split_text_comboBox = Convert.ToInt32(split_text_comboBox[1].Remove(split_text_comboBox[1].Length - 1));

                    // The id found from that number is read back through get_id_statistics and
                    // passed to ReadSettingsStatisticsByID together with the tab index.
                    read_file_statistic.GetIdStatisticForReadData(res_split_text_comboBox);

                    int id_statistics_18_641_641 = read_file_statistic.get_id_statistics;

                    // The tab index chooses which combo boxes supply the three selector arguments.
                    // Tabs 1, 3 and 4 are handled here. On any other tab, no read happens, and the
                    // limit series show whatever dtable_settings_statistics_by_id already holds.
                    if (tabControl_archive_data_statistics.SelectedIndex == 1)
                    {
                        read_file_statistic.ReadSettingsStatisticsByID(id_statistics_18_641_641, 1,
                            comboBox_select_parametrs_statistics_U.SelectedIndex,
                            comboBox_select_days_statistics_U.SelectedIndex,
                            comboBox_select_modepower_statistics_U.SelectedIndex);
                    }

                    if (tabControl_archive_data_statistics.SelectedIndex == 4)
                    {
                        read_file_statistic.ReadSettingsStatisticsByID(id_statistics_18_641_641, 4,
                            comboBox_select_parametrs_statistics_flickers.SelectedIndex,
                            0,
                            0);
                    }

                    if (tabControl_archive_data_statistics.SelectedIndex == 3)
                    {
                        read_file_statistic.ReadSettingsStatisticsByID(id_statistics_18_641_641, 3,
                            comboBox_select_parametrs_statistics_K.SelectedIndex,
                            comboBox_select_channels_statistics_K.SelectedIndex,
                            0);
                    }



                    // Blanks column 0 of the first eight limit rows; those cells become the limit
                    // lines' X labels. The table must have at least eight rows, otherwise the
                    // indexer throws.
                    for (int i = 0; i < 8; i++)
                    {
                        DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[i][0] = " ";
                    }

                    IList list_statistics_limits = ((IListSource)DataTables_for_DataGrids.dtable_settings_statistics_by_id).GetList();
                    // Indexed from 1, so White is never used here. A limit table with more than
                    // five columns makes colors_limits[i] throw.
                    Color[] colors_limits = new Color[] { Color.White, Color.Green, Color.LimeGreen, Color.DodgerBlue, Color.Blue };

                    // Each column after the first becomes one limit line series named after that
                    // column. Column 0 holds the X values for all of them.
                    for (int i = 1; i < DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns.Count; i++)
                    {
                        chart1.Series.Add(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName);
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].ChartType = SeriesChartType.Line;
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].Color = colors_limits[i];

                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].LegendText = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName;

                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].Points.DataBind(list_statistics_limits, DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[0].ColumnName, DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName, null);
                        // A two-pixel line makes the limits stand out from the columns.
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].BorderWidth = 2;
                    }
                    chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
                    // Limits and columns are compared from zero, so the Y axis is forced to start
                    // there.
                    chart1.ChartAreas[0].AxisY.IsStartedFromZero = true;
                }

                // Type 6: one column per checked box for the single row at the chosen date, with
                // limit lines around it.
                if (DataTables_for_DataGrids.type_chart == 6)
                {
                    DataTable dtable_charts_one_day = DataTables_for_DataGrids.dtable.Clone();
                    // As in type 5, a blank leading row is added, but here only the one selected
                    // row follows it.
                    dtable_charts_one_day.Rows.Add();

                    string combo_sel_text = "[Дата‚ время] = '" + comboBox_charts_1.Text + "'";
                    DataRow[] days = DataTables_for_DataGrids.dtable.Select(combo_sel_text);
                    int i_day = DataTables_for_DataGrids.dtable.Rows.IndexOf(days[0]);

                    dtable_charts_one_day.Rows.Add(DataTables_for_DataGrids.dtable.Rows[i_day].ItemArray);

                    IList list_charts_one_day = ((IListSource)dtable_charts_one_day).GetList();

                    for (int i = 0; i < checkBox_for_chart_let.Length; i++)
                    {
                        if (checkBox_for_chart_let[i].Checked)
                        {
                            chart1.Series.Add(checkBox_for_chart_let[i].Text);
                            chart1.Series[checkBox_for_chart_let[i].Text].ChartType = SeriesChartType.Column;
                            chart1.Series[checkBox_for_chart_let[i].Text].Color = DataTables_for_DataGrids.set_colors_for_charts[i];

                            chart1.Series[checkBox_for_chart_let[i].Text].LegendText = checkBox_for_chart_let[i].Text;

                            // Unlike type 5, the X value is column 0, the same column the date
                            // filter matched, so the bar's label equals the combo text.
                            chart1.Series[checkBox_for_chart_let[i].Text].Points.DataBind(list_charts_one_day, dtable_charts_one_day.Columns[0].ColumnName, checkBox_for_chart_let[i].Text, null);

                        }
                        if (checkBox_for_chart_let[i].Text == dtable_charts_one_day.Columns[dtable_charts_one_day.Columns.Count - 1].ColumnName) break;
                    }



                    // обратный поиск id статистики по выбранным данным

                    ReadDataFromFiles.ReadSettingsStatistics read_file_statistic = new ReadDataFromFiles.ReadSettingsStatistics();
                    read_file_statistic.path_for_open_data = Paths.path_for_open_data;

                    string[] split_text_comboBox = comboBox_charts_1.Text.Split('(');
                    int res_split_text_comboBox = Convert.ToInt32(split_text_comboBox[1].Remove(split_text_comboBox[1].Length - 1));

                    read_file_statistic.GetIdStatisticForReadData(res_split_text_comboBox);

                    int statistics_18_641_641 = read_file_statistic.get_id_statistics;



                    // Only tabs 2 and 3 load limits in this branch. Tab 2 passes zeros for all
                    // three selectors.
                    if (tabControl_archive_data_statistics.SelectedIndex == 2)
                    {
                        read_file_statistic.ReadSettingsStatisticsByID(statistics_18_641_641, 2,
                            0, 0, 0);
                    }

                    if (tabControl_archive_data_statistics.SelectedIndex == 3)
                    {
                        read_file_statistic.ReadSettingsStatisticsByID(statistics_18_641_641, 3,
                             comboBox_select_parametrs_statistics_K.SelectedIndex,
                            comboBox_select_channels_statistics_K.SelectedIndex,
                            0);
                    }



                    // Labels the three limit points blank, chosen date, blank. This lines up with
                    // the bar table's blank row followed by the selected row, so the middle limit
                    // point sits under the same label as the bar.
                    DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][0] = " ";
                    DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[1][0] = comboBox_charts_1.Text;
                    DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[2][0] = " ";


                    IList list_statistics_limits = ((IListSource)DataTables_for_DataGrids.dtable_settings_statistics_by_id).GetList();
                    Color[] colors_limits = new Color[] { Color.White, Color.Green, Color.LimeGreen, Color.DodgerBlue, Color.Blue };

                    // Same limit series construction as type 5, with the same limit of five
                    // colours.
                    for (int i = 1; i < DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns.Count; i++)
                    {
                        chart1.Series.Add(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName);
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].ChartType = SeriesChartType.Line;
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].Color = colors_limits[i];

                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].LegendText = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName;

                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].Points.DataBind(list_statistics_limits, DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[0].ColumnName, DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName, null);
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].BorderWidth = 2;
                    }
                    chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
                    chart1.ChartAreas[0].AxisY.IsStartedFromZero = true;
                }

                // Type 7: four rows from the chosen date are transposed so that each measured
                // column becomes one X category with four values.
                if (DataTables_for_DataGrids.type_chart == 7)
                {
                    // No blank leading row here, unlike types 5 and 6; bubbles holds exactly the
                    // four copied rows.
                    DataTable bubbles = DataTables_for_DataGrids.dtable.Clone();

                    string combo_sel_text = "[Дата‚ время] = '" + comboBox_charts_1.Text + "'";
                    DataRow[] days = DataTables_for_DataGrids.dtable.Select(combo_sel_text);
                    int i_day = DataTables_for_DataGrids.dtable.Rows.IndexOf(days[0]);

                    // Needs at least four rows from i_day to the end of dtable, otherwise the
                    // indexer throws.
                    for (int k = 0; k < 4; k++)
                    {
                        bubbles.Rows.Add(DataTables_for_DataGrids.dtable.Rows[i_day + k].ItemArray);
                    }


                    // The transposed table has a text column for the category, followed by four
                    // decimal columns filled from the four source rows in order.
                    DataTable dtable_for_chart_bubbles_protocol_162_021 = new DataTable();
                    string[] chart_bubbles_protocol_162_021_arr = new string[5]
                    {
                        "Канал",
                        "KU(n) в‚ %",
                        "KU(n) нб‚ %",
                        "KU(n) T1‚ %",
                        "KU(n) T2‚ %"

                    };
                    string[] chart_bubbles_protocol_162_021_typename_arr = new string[5]
                    {
                        "String",
                        "Decimal",
                        "Decimal",
                        "Decimal",
                        "Decimal"
                    };
                    for (int k = 0; k < chart_bubbles_protocol_162_021_arr.Length; k++)
                    {
                        // Type.GetType resolves "System.String" and "System.Decimal" from the
                        // prefix plus the type name in the matching array slot.
                        System.Data.DataColumn Bubbles_protocol_162_021_column = new DataColumn(chart_bubbles_protocol_162_021_arr[k], System.Type.GetType("System." + chart_bubbles_protocol_162_021_typename_arr[k]));
                        dtable_for_chart_bubbles_protocol_162_021.Columns.Add(Bubbles_protocol_162_021_column);
                    }
                    dtable_for_chart_bubbles_protocol_162_021.NewRow();
                    // Skips source columns 0 and 1 and turns every other column into one row. For
                    // example, columns c0, c1, h2, h3 give rows ("h2", r0[2], r1[2], r2[2], r3[2])
                    // and ("h3", r0[3], …, r3[3]).
                    for (int i = 0; i < bubbles.Columns.Count - 2; i++)
                    {
                        dtable_for_chart_bubbles_protocol_162_021.Rows.Add(bubbles.Columns[i + 2].ColumnName,
                                            bubbles.Rows[0][i + 2],
                                            bubbles.Rows[1][i + 2],
                                            bubbles.Rows[2][i + 2],
                                            bubbles.Rows[3][i + 2]);
                    }

                    IList list_bubbles = ((IListSource)dtable_for_chart_bubbles_protocol_162_021).GetList();

                    // A checked box's text must equal one of the four value column names above for
                    // its series to find values in list_bubbles.
                    for (int i = 0; i < checkBox_for_chart_let.Length; i++)
                    {
                        if (checkBox_for_chart_let[i].Checked)
                        {
                            chart1.Series.Add(checkBox_for_chart_let[i].Text);
                            chart1.Series[checkBox_for_chart_let[i].Text].ChartType = SeriesChartType.Column;
                            chart1.Series[checkBox_for_chart_let[i].Text].Color = DataTables_for_DataGrids.set_colors_for_charts[i];

                            chart1.Series[checkBox_for_chart_let[i].Text].LegendText = checkBox_for_chart_let[i].Text;

                            // X values are the category names in column 0 of the transposed table,
                            // so each source column becomes one labelled group of bars.
                            chart1.Series[checkBox_for_chart_let[i].Text].Points.DataBind(
                                list_bubbles,
                                dtable_for_chart_bubbles_protocol_162_021.Columns[0].ColumnName,
                                checkBox_for_chart_let[i].Text,
                                null);
                        }
                        // The early stop compares against the transposed table's last column name,
                        // not against any column of dtable.
                        if (checkBox_for_chart_let[i].Text == dtable_for_chart_bubbles_protocol_162_021.Columns[dtable_for_chart_bubbles_protocol_162_021.Columns.Count - 1].ColumnName) break;
                    }


                    // обратный поиск id статистики по выбранным данным

                    ReadDataFromFiles.ReadSettingsStatistics read_file_statistic = new ReadDataFromFiles.ReadSettingsStatistics();
                    read_file_statistic.path_for_open_data = Paths.path_for_open_data;

                    string[] split_text_comboBox = comboBox_charts_1.Text.Split('(');
                    int res_split_text_comboBox = Convert.ToInt32(split_text_comboBox[1].Remove(split_text_comboBox[1].Length - 1));

                    read_file_statistic.GetIdStatisticForReadData(res_split_text_comboBox);

                    int id_statistics_18_641_641 = read_file_statistic.get_id_statistics;


                    // Only tab 3 loads limits in this branch; on other tabs, the limit table keeps
                    // its earlier content.
                    if (tabControl_archive_data_statistics.SelectedIndex == 3)
                    {
                        read_file_statistic.ReadSettingsStatisticsByID(id_statistics_18_641_641, 3,
                            comboBox_select_parametrs_statistics_K.SelectedIndex,
                            comboBox_select_channels_statistics_K.SelectedIndex,
                            0);
                    }


                    IList list_statistics_limits = ((IListSource)DataTables_for_DataGrids.dtable_settings_statistics_by_id).GetList();
                    Color[] colors_limits = new Color[] { Color.White, Color.Green, Color.LimeGreen, Color.DodgerBlue, Color.Blue };

                    for (int i = 1; i < DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns.Count; i++)
                    {
                        chart1.Series.Add(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName);
                        // Limits are drawn as columns here, next to the measured bars, instead of
                        // as lines.
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].ChartType = SeriesChartType.Column;
                        // The colours start at index i + 2, so only two limit columns fit: column
                        // 1 gets DodgerBlue and column 2 gets Blue. A third column makes the index
                        // throw.
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].Color = colors_limits[i + 2];

                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].LegendText = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName;

                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].Points.DataBind(list_statistics_limits, DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[0].ColumnName, DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName, null);
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].BorderWidth = 2;
                    }
                    chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
                    chart1.ChartAreas[0].AxisY.IsStartedFromZero = true;
                }

                // Type 8 follows the same steps as type 7; only the four value column names of the
                // transposed table differ.
                if (DataTables_for_DataGrids.type_chart == 8)
                {
                    DataTable bubbles = DataTables_for_DataGrids.dtable.Clone();

                    string combo_sel_text = "[Дата‚ время] = '" + comboBox_charts_1.Text + "'";
                    DataRow[] days = DataTables_for_DataGrids.dtable.Select(combo_sel_text);
                    int i_day = DataTables_for_DataGrids.dtable.Rows.IndexOf(days[0]);

                    // As in type 7, at least four rows must follow from the selected date.
                    for (int k = 0; k < 4; k++)
                    {
                        bubbles.Rows.Add(DataTables_for_DataGrids.dtable.Rows[i_day + k].ItemArray);
                    }


                    DataTable dtable_for_chart_bubbles_protocol_162_641 = new DataTable();
                    string[] chart_bubbles_protocol_162_641_arr = new string[5]
                    {
                        "Канал",
                        "KUig(m) в‚ %",
                        "KUig(m) нб‚ %",
                        "KUig(m) T1‚ %",
                        "KUig(m) T2‚ %"

                    };
                    string[] chart_bubbles_protocol_162_641_typename_arr = new string[5]
                    {
                        "String",
                        "Decimal",
                        "Decimal",
                        "Decimal",
                        "Decimal"
                    };
                    for (int k = 0; k < chart_bubbles_protocol_162_641_arr.Length; k++)
                    {
                        System.Data.DataColumn Bubbles_protocol_162_641_column = new DataColumn(chart_bubbles_protocol_162_641_arr[k], System.Type.GetType("System." + chart_bubbles_protocol_162_641_typename_arr[k]));
                        dtable_for_chart_bubbles_protocol_162_641.Columns.Add(Bubbles_protocol_162_641_column);
                    }
                    dtable_for_chart_bubbles_protocol_162_641.NewRow();
                    // Same transposition as type 7: columns from index 2 onward become rows
                    // labelled with their column names.
                    for (int i = 0; i < bubbles.Columns.Count - 2; i++)
                    {
                        dtable_for_chart_bubbles_protocol_162_641.Rows.Add(bubbles.Columns[i + 2].ColumnName,
                                            bubbles.Rows[0][i + 2],
                                            bubbles.Rows[1][i + 2],
                                            bubbles.Rows[2][i + 2],
                                            bubbles.Rows[3][i + 2]);
                    }

                    IList list_bubbles = ((IListSource)dtable_for_chart_bubbles_protocol_162_641).GetList();

                    for (int i = 0; i < checkBox_for_chart_let.Length; i++)
                    {
                        if (checkBox_for_chart_let[i].Checked)
                        {
                            chart1.Series.Add(checkBox_for_chart_let[i].Text);
                            chart1.Series[checkBox_for_chart_let[i].Text].ChartType = SeriesChartType.Column;
                            chart1.Series[checkBox_for_chart_let[i].Text].Color = DataTables_for_DataGrids.set_colors_for_charts[i];

                            chart1.Series[checkBox_for_chart_let[i].Text].LegendText = checkBox_for_chart_let[i].Text;

                            chart1.Series[checkBox_for_chart_let[i].Text].Points.DataBind(
                                list_bubbles,
                                dtable_for_chart_bubbles_protocol_162_641.Columns[0].ColumnName,
                                checkBox_for_chart_let[i].Text,
                                null);
                        }
                        // The early stop is checked against the last name in
                        // chart_bubbles_protocol_162_641_arr.
                        if (checkBox_for_chart_let[i].Text == dtable_for_chart_bubbles_protocol_162_641.Columns[dtable_for_chart_bubbles_protocol_162_641.Columns.Count - 1].ColumnName) break;
                    }


                    // обратный поиск id статистики по выбранным данным

                    ReadDataFromFiles.ReadSettingsStatistics read_file_statistic = new ReadDataFromFiles.ReadSettingsStatistics();
                    read_file_statistic.path_for_open_data = Paths.path_for_open_data;

                    string[] split_text_comboBox = comboBox_charts_1.Text.Split('(');
                    int res_split_text_comboBox = Convert.ToInt32(split_text_comboBox[1].Remove(split_text_comboBox[1].Length - 1));

                    read_file_statistic.GetIdStatisticForReadData(res_split_text_comboBox);

                    int id_statistics_18_641_641 = read_file_statistic.get_id_statistics;


                    // Limits again depend only on tab 3 and its two combo boxes.
                    if (tabControl_archive_data_statistics.SelectedIndex == 3)
                    {
                        read_file_statistic.ReadSettingsStatisticsByID(id_statistics_18_641_641, 3,
                            comboBox_select_parametrs_statistics_K.SelectedIndex,
                            comboBox_select_channels_statistics_K.SelectedIndex,
                            0);
                    }


                    IList list_statistics_limits = ((IListSource)DataTables_for_DataGrids.dtable_settings_statistics_by_id).GetList();
                    Color[] colors_limits = new Color[] { Color.White, Color.Green, Color.LimeGreen, Color.DodgerBlue, Color.Blue };

                    for (int i = 1; i < DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns.Count; i++)
                    {
                        chart1.Series.Add(DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName);
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].ChartType = SeriesChartType.Column;
                        // Same two-colour range as type 7: a third limit column would exceed
                        // colors_limits.
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].Color = colors_limits[i + 2];

                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].LegendText = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName;

                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].Points.DataBind(list_statistics_limits, DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[0].ColumnName, DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName, null);
                        chart1.Series[DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns[i].ColumnName].BorderWidth = 2;
                    }
                    chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
                    chart1.ChartAreas[0].AxisY.IsStartedFromZero = true;
                }

                // Type 9: line chart over all rows of dtable, with every value column cut to its
                // integer part.
                if (DataTables_for_DataGrids.type_chart == 9)
                {
                    // The copy replaces whatever table
                    // DataTables_for_DataGrids.dtable_charts_energy held before.
                    DataTables_for_DataGrids.dtable_charts_energy = DataTables_for_DataGrids.dtable.Clone();
                    // Column 0 keeps its original type, and the others become Int64. Changing
                    // DataType is possible here because the clone has no rows yet.
                    for (int i = 1; i < DataTables_for_DataGrids.dtable_charts_energy.Columns.Count; i++)
                    {
                        DataTables_for_DataGrids.dtable_charts_energy.Columns[i].DataType = System.Type.GetType("System.Int64");
                    }

                    for (int j = 0; j < DataTables_for_DataGrids.dtable.Rows.Count; j++)
                    {
                        DataTables_for_DataGrids.dtable_charts_energy.Rows.Add();
                        // The X column is copied unchanged, so labels stay as they are in dtable.
                        DataTables_for_DataGrids.dtable_charts_energy.Rows[j][0] = DataTables_for_DataGrids.dtable.Rows[j][0];
                        for (int i = 1; i < DataTables_for_DataGrids.dtable_charts_energy.Columns.Count; i++)
                        {
                            DataTables_for_DataGrids.dtable_charts_energy.Rows[j][i] = Convert.ToSingle(DataTables_for_DataGrids.dtable.Rows[j][i]);

                            // The cell text is split at commas, and only the part before the first
                            // comma is kept. For example, "1234,56" gives "1234", which is stored
                            // as 1234; "-7,9" gives -7.
                            string[] mas = DataTables_for_DataGrids.dtable.Rows[j][i].ToString().Split(',');

                            DataTables_for_DataGrids.dtable_charts_energy.Rows[j][i] = Convert.ToInt64(mas[0]).ToString();
                        }
                    }


                    // The converted table, not dtable, becomes the chart's data source, so the
                    // bound series show the integer values.
                    chart1.DataSource = null;
                    chart1.DataSource = DataTables_for_DataGrids.dtable_charts_energy;
                    chart1.DataBind();

                    for (int i = 0; i < checkBox_for_chart_let.Length; i++)
                    {
                        if (checkBox_for_chart_let[i].Checked)
                        {
                            chart1.Series.Add(checkBox_for_chart_let[i].Text);
                            chart1.Series[checkBox_for_chart_let[i].Text].ChartType = SeriesChartType.Line;


                            if (DataTables_for_DataGrids.type_chart == 0)
                            {
                                chart1.Series[DataTables_for_DataGrids.dtable_charts_energy.Columns[i + 1].ColumnName].Color = DataTables_for_DataGrids.set_colors_for_charts[i];
                            }



                            chart1.Series[checkBox_for_chart_let[i].Text].LegendText = checkBox_for_chart_let[i].Text;
                            // X values come from column 0 of the converted table, as in the first
                            // branch.
                            chart1.Series[checkBox_for_chart_let[i].Text].XValueMember = DataTables_for_DataGrids.dtable_charts_energy.Columns[0].ColumnName;
                            chart1.Series[checkBox_for_chart_let[i].Text].YValueMembers = checkBox_for_chart_let[i].Text;

                        }
                        // The early stop uses the last column of the converted table, which has
                        // the same names as dtable.
                        if (checkBox_for_chart_let[i].Text == DataTables_for_DataGrids.dtable_charts_energy.Columns[DataTables_for_DataGrids.dtable_charts_energy.Columns.Count - 1].ColumnName) break;
                    }

                    chart1.ChartAreas[0].AxisX.IsMarginVisible = false;

                    // Lines fit the Y axis to the data range instead of starting from zero.
                    chart1.ChartAreas[0].AxisY.IsStartedFromZero = false;

                }

                // Type 10: a column chart in which every column, including column 0, is cut to its
                // integer part in the same way as type 9.
                if (DataTables_for_DataGrids.type_chart == 10)
                {
                    DataTables_for_DataGrids.dtable_charts_energy = DataTables_for_DataGrids.dtable.Clone();
                    // Column 0 also becomes Int64 here, so its values must also be numeric text,
                    // otherwise the conversion below throws.
                    for (int i = 0; i < DataTables_for_DataGrids.dtable_charts_energy.Columns.Count; i++)
                    {
                        DataTables_for_DataGrids.dtable_charts_energy.Columns[i].DataType = System.Type.GetType("System.Int64");
                    }

                    for (int j = 0; j < DataTables_for_DataGrids.dtable.Rows.Count; j++)
                    {
                        DataTables_for_DataGrids.dtable_charts_energy.Rows.Add();
                        // The same comma split runs on every column. For example, "15,2" is stored
                        // as 15.
                        for (int i = 0; i < DataTables_for_DataGrids.dtable_charts_energy.Columns.Count; i++)
                        {
                            DataTables_for_DataGrids.dtable_charts_energy.Rows[j][i] = Convert.ToSingle(DataTables_for_DataGrids.dtable.Rows[j][i]);

                            string[] mas = DataTables_for_DataGrids.dtable.Rows[j][i].ToString().Split(',');

                            DataTables_for_DataGrids.dtable_charts_energy.Rows[j][i] = Convert.ToInt64(mas[0]).ToString();
                        }
                    }


                    chart1.DataSource = null;
                    chart1.DataSource = DataTables_for_DataGrids.dtable_charts_energy;
                    chart1.DataBind();

                    // This loop has no early stop and sets no colours, so all eleven checkboxes
                    // are checked and the series use the chart's default palette.
                    for (int i = 0; i < checkBox_for_chart_let.Length; i++)
                    {
                        if (checkBox_for_chart_let[i].Checked)
                        {
                            chart1.Series.Add(checkBox_for_chart_let[i].Text);
                            chart1.Series[checkBox_for_chart_let[i].Text].ChartType = SeriesChartType.Column;

                            chart1.Series[checkBox_for_chart_let[i].Text].LegendText = checkBox_for_chart_let[i].Text;

                            // No XValueMember is set, so the points are placed in row order and
                            // not by any column.
                            chart1.Series[checkBox_for_chart_let[i].Text].YValueMembers = checkBox_for_chart_let[i].Text;

                        }
                    }

                    chart1.ChartAreas[0].AxisX.IsMarginVisible = false;
                    // Columns are measured from zero, as in the other column-chart branches.
                    chart1.ChartAreas[0].AxisY.IsStartedFromZero = true;
                }

                // Dashed major grid lines are applied whatever type was drawn, but only when no
                // exception occurred above.
                chart1.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
                chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

                // Caps the auto-fitted axis label font at size 8 on both axes.
                chart1.ChartAreas[0].AxisX.LabelAutoFitMaxFontSize = 8;
                chart1.ChartAreas[0].AxisY.LabelAutoFitMaxFontSize = 8;
            }
            catch (Exception) { }
        }
    }
}
