/*
 * Colors cells of dataGridView_data_archives to flag values outside limits or rows with status
 * flags set, picking the rule set from the selected archive tab, statistics tab and parameter
 * combo boxes. MarkingData copies one of two marker tables from DataTables_for_DataGrids, chosen
 * by the scroll argument, and reads limits and flags from that copy by column index. In the
 * statistics views each grid row with text in its first cell starts a group, and a counter matches
 * it to the next marker row; elsewhere grid rows and marker rows match one to one by index. Colors
 * are only ever set, never cleared, and any exception ends the pass silently.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace PQA_content
{
    public partial class Form_main
    {

        // ТАБЛИЦА МАРКИРОВАНИЯ СТАТИСТИКА ТАБЛИЦЫ

        // ТАБЛИЦА С МАРКИРОВАНИЕМ
        private void MarkingData(bool scroll = false)
        {
            // Every step below indexes grid rows, cells and marker columns directly. Any of these
            // throws and ends coloring at that point: an out-of-range index, a null cell value
            // reaching ToString, or a value Convert.ToSingle cannot convert. The catch at the end
            // swallows the exception, and cells already colored keep their color.
            try
            {
                // Working copy of the marker table. DataTable.Copy duplicates both structure and
                // rows, so the reads below work on a snapshot that later changes to the shared
                // table do not reach.
                DataTable dt_marking;

                // true selects dtable_markers_for_scroll and false, the default, selects
                // dtable_markers. The rest of the method reads whichever table is chosen in
                // exactly the same way.
                if (scroll)
                {
                    dt_marking = DataTables_for_DataGrids.dtable_markers_for_scroll.Copy();
                }
                else
                {
                    dt_marking = DataTables_for_DataGrids.dtable_markers.Copy();
                }

                // Starts at -1 so that the first group row found raises it to 0 and reads marker
                // row 0; each later group row moves on by one marker row. Only one statistics
                // block can run per call, since each needs a different tab or combo index.
                // Example: group rows at grid indices 0 and 6 read marker rows 0 and 1.
                int count_marker = -1;

                // СТАТИСТИКА - СРЕДНИЕ
                if (tabControl_archive_data.SelectedIndex == 0 && tabControl_archive_data_statistics.SelectedIndex == 1)
                {
                    // Averages statistics view. Every row gets two deviation checks on its own
                    // cells. Each group row also checks itself and the following five rows against
                    // limits taken from its marker row.
                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                    {
                        // ДЕВИАЦИЯ D(0%) = фоновое значение
                        if (dataGridView_data_archives.Rows[row.Index].Cells[7] != null && dataGridView_data_archives.Rows[row.Index].Cells[7].Value.ToString() != "")
                        {
                            // Column 7 turns red for any positive value, so only 0 or less stays
                            // uncolored; column 6 below allows up to 5.
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[7].Value) > 0) dataGridView_data_archives.Rows[row.Index].Cells[7].Style.ForeColor = Color.Red;
                        }
                        // ДЕВИАЦИЯ D(5%) = фоновое значение
                        if (dataGridView_data_archives.Rows[row.Index].Cells[6] != null && dataGridView_data_archives.Rows[row.Index].Cells[6].Value.ToString() != "")
                        {
                            // A value of exactly 5 stays uncolored, while 5.1 turns red.
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[6].Value) > 5) dataGridView_data_archives.Rows[row.Index].Cells[6].Style.ForeColor = Color.Red;
                        }

                        // Text in the first cell marks the start of a group. Rows with an empty
                        // first cell get only the deviation checks above, though they are still
                        // colored as part of the six-row span of the group row before them.
                        if (dataGridView_data_archives.Rows[row.Index].Cells[0] != null && dataGridView_data_archives.Rows[row.Index].Cells[0].Value.ToString() != "")
                        {
                            count_marker++;

                            // Checks the group row and the five rows after it, so each group must
                            // span at least six grid rows. A short group at the end of the grid
                            // throws on Rows[row.Index + i] and ends the pass.
                            for (int i = 0; i < 6; i++)
                            {
                                // Rows 0 to 2 of the group use marker columns 9, 7, 5 and 3; rows
                                // 3 to 5 use the next columns up, 10, 8, 6 and 4.
                                if (i < 3)
                                {
                                    // Cells 2 and 3 are lower limits and turn red when the value
                                    // falls below the marker value. Example: marker column 9 holds
                                    // 49.8 and cell 2 reads 49.7, so cell 2 turns red; a reading
                                    // of exactly 49.8 stays uncolored.
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[2].Value) < Convert.ToSingle(dt_marking.Rows[count_marker][9])) dataGridView_data_archives.Rows[row.Index + i].Cells[2].Style.ForeColor = Color.Red;
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[3].Value) < Convert.ToSingle(dt_marking.Rows[count_marker][7])) dataGridView_data_archives.Rows[row.Index + i].Cells[3].Style.ForeColor = Color.Red;
                                    // Cells 4 and 5 are upper limits and turn red when the value
                                    // rises above marker columns 5 and 3 respectively.
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[4].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][5])) dataGridView_data_archives.Rows[row.Index + i].Cells[4].Style.ForeColor = Color.Red;
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[5].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][3])) dataGridView_data_archives.Rows[row.Index + i].Cells[5].Style.ForeColor = Color.Red;
                                }
                                else
                                {
                                    // The same four checks for rows 3 to 5, each reading the
                                    // column one above the one used for rows 0 to 2: 9 becomes 10,
                                    // 7 becomes 8, and so on.
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[2].Value) < Convert.ToSingle(dt_marking.Rows[count_marker][10])) dataGridView_data_archives.Rows[row.Index + i].Cells[2].Style.ForeColor = Color.Red;
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[3].Value) < Convert.ToSingle(dt_marking.Rows[count_marker][8])) dataGridView_data_archives.Rows[row.Index + i].Cells[3].Style.ForeColor = Color.Red;
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[4].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][6])) dataGridView_data_archives.Rows[row.Index + i].Cells[4].Style.ForeColor = Color.Red;
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[5].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][4])) dataGridView_data_archives.Rows[row.Index + i].Cells[5].Style.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                }
                // СТАТИСТИКА - СРЕДНИЕ

                // СТАТИСТИКА - МАКСИМУМЫ
                if (tabControl_archive_data.SelectedIndex == 0 && tabControl_archive_data_statistics.SelectedIndex == 2)
                {
                    // Maxima statistics view. The deviation cells sit one column to the left of
                    // the averages view, and each group is a single row checked in cells 1 to 4.
                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                    {
                        // ДЕВИАЦИЯ D(0%) = фоновое значение
                        if (dataGridView_data_archives.Rows[row.Index].Cells[6] != null && dataGridView_data_archives.Rows[row.Index].Cells[6].Value.ToString() != "")
                        {
                            // Column 6 turns red above 0 and column 5 turns red above 5.
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[6].Value) > 0) dataGridView_data_archives.Rows[row.Index].Cells[6].Style.ForeColor = Color.Red;
                        }
                        // ДЕВИАЦИЯ D(5%) = фоновое значение
                        if (dataGridView_data_archives.Rows[row.Index].Cells[5] != null && dataGridView_data_archives.Rows[row.Index].Cells[5].Value.ToString() != "")
                        {
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[5].Value) > 5) dataGridView_data_archives.Rows[row.Index].Cells[5].Style.ForeColor = Color.Red;
                        }

                        // Unlike the averages view, only the group row itself is checked, so no
                        // further rows are needed after it.
                        if (dataGridView_data_archives.Rows[row.Index].Cells[0] != null && dataGridView_data_archives.Rows[row.Index].Cells[0].Value.ToString() != "")
                        {
                            count_marker++;

                            // Cells 1 and 2 are lower limits against marker columns 2 and 4; cells
                            // 3 and 4 are upper limits against columns 3 and 1. Example: marker
                            // column 1 holds 10 and cell 4 reads 12, so cell 4 turns red.
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[1].Value) < Convert.ToSingle(dt_marking.Rows[count_marker][2])) dataGridView_data_archives.Rows[row.Index].Cells[1].Style.ForeColor = Color.Red;
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[2].Value) < Convert.ToSingle(dt_marking.Rows[count_marker][4])) dataGridView_data_archives.Rows[row.Index].Cells[2].Style.ForeColor = Color.Red;
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[3].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][3])) dataGridView_data_archives.Rows[row.Index].Cells[3].Style.ForeColor = Color.Red;
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[4].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][1])) dataGridView_data_archives.Rows[row.Index].Cells[4].Style.ForeColor = Color.Red;
                        }
                    }
                }
                // СТАТИСТИКА - МАКСИМУМЫ

                // СТАТИСТИКА - РАСПРЕДЕЛЕНИЕ
                if (tabControl_archive_data.SelectedIndex == 0 && tabControl_archive_data_statistics.SelectedIndex == 3)
                {
                    // Distribution view. comboBox_select_parametrs_statistics_K chooses the
                    // layout, and indices 0 and 1 share one layout.
                    if (comboBox_select_parametrs_statistics_K.SelectedIndex == 0 || comboBox_select_parametrs_statistics_K.SelectedIndex == 1)
                    {
                        // Layout for K indices 0 and 1: deviation values in cells 4 and 3, group
                        // limits in cells 1 and 2, with single-row groups.
                        foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                        {
                            // ДЕВИАЦИЯ D(0%) = фоновое значение
                            if (dataGridView_data_archives.Rows[row.Index].Cells[4] != null && dataGridView_data_archives.Rows[row.Index].Cells[4].Value.ToString() != "")
                            {
                                // Column 4 turns red above 0 and column 3 turns red above 5.
                                if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[4].Value) > 0) dataGridView_data_archives.Rows[row.Index].Cells[4].Style.ForeColor = Color.Red;
                            }
                            // ДЕВИАЦИЯ D(5%) = фоновое значение
                            if (dataGridView_data_archives.Rows[row.Index].Cells[3] != null && dataGridView_data_archives.Rows[row.Index].Cells[3].Value.ToString() != "")
                            {
                                if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[3].Value) > 5) dataGridView_data_archives.Rows[row.Index].Cells[3].Style.ForeColor = Color.Red;
                            }

                            if (dataGridView_data_archives.Rows[row.Index].Cells[0] != null && dataGridView_data_archives.Rows[row.Index].Cells[0].Value.ToString() != "")
                            {
                                count_marker++;
                                Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[1].Value);
                                Convert.ToSingle(dt_marking.Rows[count_marker][1]);

                                Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[2].Value);
                                Convert.ToSingle(dt_marking.Rows[count_marker][0]);

                                // Both checks are upper limits: cell 1 against marker column 2 and
                                // cell 2 against marker column 1. A value equal to the limit stays
                                // uncolored.
                                if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[1].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][2])) dataGridView_data_archives.Rows[row.Index].Cells[1].Style.ForeColor = Color.Red;
                                if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[2].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][1])) dataGridView_data_archives.Rows[row.Index].Cells[2].Style.ForeColor = Color.Red;
                            }
                        }
                    }

                    // K index 2: the deviation cells move to 5 and 4, and each group covers six
                    // rows, as in the averages view.
                    if (comboBox_select_parametrs_statistics_K.SelectedIndex == 2)
                    {
                        foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                        {
                            // ДЕВИАЦИЯ D(0%) = фоновое значение
                            if (dataGridView_data_archives.Rows[row.Index].Cells[5] != null && dataGridView_data_archives.Rows[row.Index].Cells[5].Value.ToString() != "")
                            {
                                // Column 5 turns red above 0 and column 4 turns red above 5.
                                if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[5].Value) > 0) dataGridView_data_archives.Rows[row.Index].Cells[5].Style.ForeColor = Color.Red;
                            }
                            // ДЕВИАЦИЯ D(5%) = фоновое значение
                            if (dataGridView_data_archives.Rows[row.Index].Cells[4] != null && dataGridView_data_archives.Rows[row.Index].Cells[4].Value.ToString() != "")
                            {
                                if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[4].Value) > 5) dataGridView_data_archives.Rows[row.Index].Cells[4].Style.ForeColor = Color.Red;
                            }

                            if (dataGridView_data_archives.Rows[row.Index].Cells[0] != null && dataGridView_data_archives.Rows[row.Index].Cells[0].Value.ToString() != "")
                            {
                                count_marker++;

                                // The group row and the five rows after it must all exist. All six
                                // rows use the same two limits from the group's marker row.
                                for (int i = 0; i < 6; i++)
                                {
                                    // Upper limits only: cell 2 against marker column 2 and cell 3
                                    // against marker column 1.
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[2].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][2])) dataGridView_data_archives.Rows[row.Index + i].Cells[2].Style.ForeColor = Color.Red;
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[3].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][1])) dataGridView_data_archives.Rows[row.Index + i].Cells[3].Style.ForeColor = Color.Red;
                                }
                            }
                        }
                    }

                    // K index 3: each group spans four rows and 49 value cells, cells 2 to 50.
                    // There are no separate deviation cells; instead the third and fourth rows
                    // carry the fixed 5 and 0 thresholds.
                    if (comboBox_select_parametrs_statistics_K.SelectedIndex == 3)
                    {
                        foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                        {
                            if (dataGridView_data_archives.Rows[row.Index].Cells[0] != null && dataGridView_data_archives.Rows[row.Index].Cells[0].Value.ToString() != "")
                            {
                                count_marker++;

                                // For each column i, all four rows are checked. Example: at i = 0,
                                // row 0 cell 2 is checked against marker column 50 and row 1 cell
                                // 2 against column 1. At i = 48, row 0 cell 50 uses column 98 and
                                // row 1 cell 50 uses column 49. The marker row therefore holds
                                // second-row limits in columns 1 to 49 and first-row limits in
                                // columns 50 to 98.
                                for (int i = 0; i < 49; i++)
                                {
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[2 + i].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][50 + i])) dataGridView_data_archives.Rows[row.Index].Cells[2 + i].Style.ForeColor = Color.Red; // 99%
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + 1].Cells[2 + i].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][1 + i])) dataGridView_data_archives.Rows[row.Index + 1].Cells[2 + i].Style.ForeColor = Color.Red; // 95%
                                    // The third and fourth rows use fixed limits of 5 and 0, not
                                    // marker values. Row row.Index + 3 must exist or the pass
                                    // ends.
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + 2].Cells[2 + i].Value) > 5) dataGridView_data_archives.Rows[row.Index + 2].Cells[2 + i].Style.ForeColor = Color.Red; // 5%
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + 3].Cells[2 + i].Value) > 0) dataGridView_data_archives.Rows[row.Index + 3].Cells[2 + i].Style.ForeColor = Color.Red; // 0%
                                }
                            }
                        }
                    }

                    // K index 4: the same four-row shape as index 3, but with 50 value cells,
                    // cells 2 to 51.
                    if (comboBox_select_parametrs_statistics_K.SelectedIndex == 4)
                    {
                        foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                        {
                            if (dataGridView_data_archives.Rows[row.Index].Cells[0] != null && dataGridView_data_archives.Rows[row.Index].Cells[0].Value.ToString() != "")
                            {
                                count_marker++;

                                // With 50 cells, the first-row limits shift to marker columns 51
                                // to 100 and the second-row limits cover columns 1 to 50. Example:
                                // at i = 49, row 0 cell 51 is checked against column 100 and row 1
                                // cell 51 against column 50.
                                for (int i = 0; i < 50; i++)
                                {
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[2 + i].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][51 + i])) dataGridView_data_archives.Rows[row.Index].Cells[2 + i].Style.ForeColor = Color.Red; // 99%
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + 1].Cells[2 + i].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][1 + i])) dataGridView_data_archives.Rows[row.Index + 1].Cells[2 + i].Style.ForeColor = Color.Red; // 95%
                                    // Fixed thresholds as in the 49-cell layout: above 5 turns the
                                    // third row red and above 0 turns the fourth row red.
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + 2].Cells[2 + i].Value) > 5) dataGridView_data_archives.Rows[row.Index + 2].Cells[2 + i].Style.ForeColor = Color.Red; // 5%
                                    if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + 3].Cells[2 + i].Value) > 0) dataGridView_data_archives.Rows[row.Index + 3].Cells[2 + i].Style.ForeColor = Color.Red; // 0%
                                }
                            }
                        }
                    }
                }
                // СТАТИСТИКА - РАСПРЕДЕЛЕНИЕ

                // СТАТИСТИКА - РАСПРЕДЕЛЕНИЕ
                if (tabControl_archive_data.SelectedIndex == 0 && tabControl_archive_data_statistics.SelectedIndex == 4)
                {
                    // Statistics tab 4 applies the same rules as K index 2: deviation in cells 5
                    // and 4, six-row groups, and upper limits in cells 2 and 3.
                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                    {
                        // ДЕВИАЦИЯ D(0%) = фоновое значение
                        if (dataGridView_data_archives.Rows[row.Index].Cells[5] != null && dataGridView_data_archives.Rows[row.Index].Cells[5].Value.ToString() != "")
                        {
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[5].Value) > 0) dataGridView_data_archives.Rows[row.Index].Cells[5].Style.ForeColor = Color.Red;
                        }
                        // ДЕВИАЦИЯ D(5%) = фоновое значение
                        if (dataGridView_data_archives.Rows[row.Index].Cells[4] != null && dataGridView_data_archives.Rows[row.Index].Cells[4].Value.ToString() != "")
                        {
                            if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index].Cells[4].Value) > 5) dataGridView_data_archives.Rows[row.Index].Cells[4].Style.ForeColor = Color.Red;
                        }

                        if (dataGridView_data_archives.Rows[row.Index].Cells[0] != null && dataGridView_data_archives.Rows[row.Index].Cells[0].Value.ToString() != "")
                        {
                            count_marker++;

                            for (int i = 0; i < 6; i++)
                            {
                                // Same marker columns as the K index 2 layout: cell 2 against
                                // column 2 and cell 3 against column 1.
                                if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[2].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][2])) dataGridView_data_archives.Rows[row.Index + i].Cells[2].Style.ForeColor = Color.Red;
                                if (Convert.ToSingle(dataGridView_data_archives.Rows[row.Index + i].Cells[3].Value) > Convert.ToSingle(dt_marking.Rows[count_marker][1])) dataGridView_data_archives.Rows[row.Index + i].Cells[3].Style.ForeColor = Color.Red;
                            }
                        }
                    }
                }
                // СТАТИСТИКА - РАСПРЕДЕЛЕНИЕ

                // АКТНЫЕ ЭНЕРГИИ
                if (tabControl_archive_data.SelectedIndex == 1 && tabControl_archive_data_f.SelectedIndex == 0)
                {
                    // Active energies view. Here grid row n reads marker row n directly, so the
                    // marker table needs at least as many rows as the grid, or the pass ends at
                    // the first missing row.
                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                    {
                        // Marker column 1 is a status flag. Any text other than exactly "1" colors
                        // the first cell red.
                        if (dt_marking.Rows[row.Index][1].ToString() != "1") dataGridView_data_archives.Rows[row.Index].Cells[0].Style.ForeColor = Color.Red;
                        // Columns 11 to 19 hold nine flags. If any of them is not "0", both cells
                        // 1 and 2 turn DarkOrange, whichever of the nine is set.
                        for (int i = 0; i < 9; i++)
                        {
                            if (dt_marking.Rows[row.Index][11 + i].ToString() != "0")
                            {
                                dataGridView_data_archives.Rows[row.Index].Cells[1].Style.ForeColor = Color.DarkOrange;
                                dataGridView_data_archives.Rows[row.Index].Cells[2].Style.ForeColor = Color.DarkOrange;
                            }
                        }

                        // Columns 2 to 10 hold nine more flags with the same effect in Gold. This
                        // loop runs after the DarkOrange one, so a row with flags in both ranges
                        // ends up Gold.
                        for (int i = 0; i < 9; i++)
                        {
                            if (dt_marking.Rows[row.Index][2 + i].ToString() != "0")
                            {
                                dataGridView_data_archives.Rows[row.Index].Cells[1].Style.ForeColor = Color.Gold;
                                dataGridView_data_archives.Rows[row.Index].Cells[2].Style.ForeColor = Color.Gold;
                            }
                        }
                    }
                }
                // АКТНЫЕ ЭНЕРГИИ

                // РЕАКТИВНЫЕ ЭНЕРГИИ
                if (tabControl_archive_data.SelectedIndex == 7)
                {
                    // Reactive energies view, archive tab 7. Unlike active energies, each flag
                    // colors its own cell rather than a shared pair.
                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                    {
                        if (dt_marking.Rows[row.Index][1].ToString() != "1") dataGridView_data_archives.Rows[row.Index].Cells[0].Style.ForeColor = Color.Red;
                        // Flags in columns 11 to 16 map to cells 1 to 6. Example: at i = 2, column
                        // 13 not "0" makes cell 3 DarkOrange.
                        for (int i = 0; i < 6; i++)
                        {
                            if (dt_marking.Rows[row.Index][11 + i].ToString() != "0")
                            {
                                dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.DarkOrange;
                            }
                        }
                        // Columns 2 to 7 map to the same cells 1 to 6 in Gold. This runs after the
                        // DarkOrange pass, so column 4 being set makes cell 3 Gold even when
                        // column 13 is also set.
                        for (int i = 0; i < 6; i++)
                        {
                            if (dt_marking.Rows[row.Index][2 + i].ToString() != "0")
                            {
                                dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.Gold;
                            }
                        }
                    }
                }
                // РЕАКТИВНЫЕ ЭНЕРГИИ

                // РЕАКТИВНЫЕ МОЩНОСТИ
                if (tabControl_archive_data.SelectedIndex == 9)
                {
                    // Reactive powers view, archive tab 9. Only the status flag in marker column 1
                    // is checked, and only the first cell is colored.
                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                    {
                        if (dt_marking.Rows[row.Index][1].ToString() != "1") dataGridView_data_archives.Rows[row.Index].Cells[0].Style.ForeColor = Color.Red;
                    }
                }
                // РЕАКТИВНЫЕ МОЩНОСТИ

                // СРЕДНИЕ
                if (tabControl_archive_data.SelectedIndex == 2 || tabControl_archive_data.SelectedIndex == 3 || tabControl_archive_data.SelectedIndex == 4 || tabControl_archive_data.SelectedIndex == 5 || tabControl_archive_data.SelectedIndex == 6)
                {
                    // The average archives are archive tabs 2 to 6, each with its own sub-tab
                    // control and combo boxes. Every condition from here on is true when any one
                    // of the five archives' controls holds the tested index, whichever archive tab
                    // is showing.
                    if (tabControl_archive_data_archive1.SelectedIndex == 0 || tabControl_archive_data_archive2.SelectedIndex == 0 || tabControl_archive_data_archive3.SelectedIndex == 0 || tabControl_archive_data_archive4.SelectedIndex == 0 || tabControl_archive_data_archive5.SelectedIndex == 0)
                    {
                        // Group index 0 on any archive leads to the subgroup checks below. The
                        // group 1 and group 2 layouts further down test only archive 1's combo
                        // boxes.
                        if (comboBox_select_groups_archive1_average.SelectedIndex == 0 || comboBox_select_groups_archive2_average.SelectedIndex == 0 || comboBox_select_groups_archive3_average.SelectedIndex == 0 || comboBox_select_groups_archive4_average.SelectedIndex == 0 || comboBox_select_groups_archive5_average.SelectedIndex == 0)
                        {
                            // Subgroup 0 has two cell layouts, one for parameter indices 0 to 3
                            // and one for 4 to 5. The two tests are separate ifs, so if different
                            // archives hold values from both sets, both blocks run, and the later
                            // block's colors win where they overlap.
                            if (comboBox_select_subgroups_archive1_average.SelectedIndex == 0 || comboBox_select_subgroups_archive2_average.SelectedIndex == 0 || comboBox_select_subgroups_archive3_average.SelectedIndex == 0 || comboBox_select_subgroups_archive4_average.SelectedIndex == 0 || comboBox_select_subgroups_archive5_average.SelectedIndex == 0)
                            {
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 0 || comboBox_select_parametrs_archive2_average.SelectedIndex == 0 || comboBox_select_parametrs_archive3_average.SelectedIndex == 0 || comboBox_select_parametrs_archive4_average.SelectedIndex == 0 || comboBox_select_parametrs_archive5_average.SelectedIndex == 0 ||
                                           comboBox_select_parametrs_archive1_average.SelectedIndex == 1 || comboBox_select_parametrs_archive2_average.SelectedIndex == 1 || comboBox_select_parametrs_archive3_average.SelectedIndex == 1 || comboBox_select_parametrs_archive4_average.SelectedIndex == 1 || comboBox_select_parametrs_archive5_average.SelectedIndex == 1 ||
                                           comboBox_select_parametrs_archive1_average.SelectedIndex == 2 || comboBox_select_parametrs_archive2_average.SelectedIndex == 2 || comboBox_select_parametrs_archive3_average.SelectedIndex == 2 || comboBox_select_parametrs_archive4_average.SelectedIndex == 2 || comboBox_select_parametrs_archive5_average.SelectedIndex == 2 ||
                                           comboBox_select_parametrs_archive1_average.SelectedIndex == 3 || comboBox_select_parametrs_archive2_average.SelectedIndex == 3 || comboBox_select_parametrs_archive3_average.SelectedIndex == 3 || comboBox_select_parametrs_archive4_average.SelectedIndex == 3 || comboBox_select_parametrs_archive5_average.SelectedIndex == 3)
                                {
                                    // Layout for parameters 0 to 3: six flags map to cells 1 to 3
                                    // and 5 to 7, so cell 4 is never colored here.
                                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                                    {
                                        if (dt_marking.Rows[row.Index][1].ToString() != "1") dataGridView_data_archives.Rows[row.Index].Cells[0].Style.ForeColor = Color.Red;
                                        // Flags in columns 11 to 13 color cells 1 to 3.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][11 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.DarkOrange;
                                            }
                                        }
                                        // For i from 3 to 5 the cell is 2 + i, so columns 14, 15
                                        // and 16 color cells 5, 6 and 7. Example: at i = 3, column
                                        // 14 not "0" makes cell 5 DarkOrange.
                                        for (int i = 3; i < 6; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][11 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[2 + i].Style.ForeColor = Color.DarkOrange;
                                            }
                                        }

                                        // The Gold pass uses flag columns 2 to 4 for cells 1 to 3.
                                        // It runs after the DarkOrange pass and overrides it.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][2 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.Gold;
                                            }
                                        }
                                        // Columns 5 to 7 color cells 5 to 7 in Gold, skipping cell
                                        // 4 just as the DarkOrange loop does.
                                        for (int i = 3; i < 6; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][2 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[2 + i].Style.ForeColor = Color.Gold;
                                            }
                                        }
                                    }
                                }

                                // Parameters 4 and 5 use a contiguous layout: flag columns 11 to
                                // 16 and 2 to 7 map straight onto cells 1 to 6.
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 4 || comboBox_select_parametrs_archive2_average.SelectedIndex == 4 || comboBox_select_parametrs_archive3_average.SelectedIndex == 4 || comboBox_select_parametrs_archive4_average.SelectedIndex == 4 || comboBox_select_parametrs_archive5_average.SelectedIndex == 4 ||
                                           comboBox_select_parametrs_archive1_average.SelectedIndex == 5 || comboBox_select_parametrs_archive2_average.SelectedIndex == 5 || comboBox_select_parametrs_archive3_average.SelectedIndex == 5 || comboBox_select_parametrs_archive4_average.SelectedIndex == 5 || comboBox_select_parametrs_archive5_average.SelectedIndex == 5)
                                {
                                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                                    {
                                        if (dt_marking.Rows[row.Index][1].ToString() != "1") dataGridView_data_archives.Rows[row.Index].Cells[0].Style.ForeColor = Color.Red;
                                        // Example: at i = 5, column 16 not "0" makes cell 6
                                        // DarkOrange; column 7 in the Gold loop below would then
                                        // turn it Gold.
                                        for (int i = 0; i < 6; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][11 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.DarkOrange;
                                            }
                                        }

                                        for (int i = 0; i < 6; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][2 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.Gold;
                                            }
                                        }
                                    }
                                }
                            }

                            // Subgroup 3 with parameter 0 uses the same split mapping as
                            // parameters 0 to 3 above. It also colors cells 8 and 9 whenever any
                            // flag in the row is set.
                            if (comboBox_select_subgroups_archive1_average.SelectedIndex == 3 || comboBox_select_subgroups_archive2_average.SelectedIndex == 3 || comboBox_select_subgroups_archive3_average.SelectedIndex == 3 || comboBox_select_subgroups_archive4_average.SelectedIndex == 3 || comboBox_select_subgroups_archive5_average.SelectedIndex == 3)
                            {
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 0 || comboBox_select_parametrs_archive2_average.SelectedIndex == 0 || comboBox_select_parametrs_archive3_average.SelectedIndex == 0 || comboBox_select_parametrs_archive4_average.SelectedIndex == 0 || comboBox_select_parametrs_archive5_average.SelectedIndex == 0)
                                {
                                    foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                                    {
                                        if (dt_marking.Rows[row.Index][1].ToString() != "1") dataGridView_data_archives.Rows[row.Index].Cells[0].Style.ForeColor = Color.Red;
                                        for (int i = 0; i < 3; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][11 + i].ToString() != "0")
                                            {
                                                // Cells 8 and 9 take the color of whichever flag was
                                                // applied last. After both passes they show Gold if
                                                // any Gold flag is set, otherwise DarkOrange if any
                                                // DarkOrange flag is set.
                                                dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.DarkOrange;
                                                dataGridView_data_archives.Rows[row.Index].Cells[8].Style.ForeColor = Color.DarkOrange;
                                                dataGridView_data_archives.Rows[row.Index].Cells[9].Style.ForeColor = Color.DarkOrange;
                                            }
                                        }
                                        // Columns 14 to 16 color cells 5 to 7, as in the subgroup
                                        // 0 layout.
                                        for (int i = 3; i < 6; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][11 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[2 + i].Style.ForeColor = Color.DarkOrange;
                                                dataGridView_data_archives.Rows[row.Index].Cells[8].Style.ForeColor = Color.DarkOrange;
                                                dataGridView_data_archives.Rows[row.Index].Cells[9].Style.ForeColor = Color.DarkOrange;
                                            }
                                        }

                                        // The Gold pass runs after DarkOrange and uses flag
                                        // columns 2 to 4 and then 5 to 7.
                                        for (int i = 0; i < 3; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][2 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.Gold;
                                                dataGridView_data_archives.Rows[row.Index].Cells[8].Style.ForeColor = Color.Gold;
                                                dataGridView_data_archives.Rows[row.Index].Cells[9].Style.ForeColor = Color.Gold;
                                            }
                                        }
                                        for (int i = 3; i < 6; i++)
                                        {
                                            if (dt_marking.Rows[row.Index][2 + i].ToString() != "0")
                                            {
                                                dataGridView_data_archives.Rows[row.Index].Cells[2 + i].Style.ForeColor = Color.Gold;
                                                dataGridView_data_archives.Rows[row.Index].Cells[8].Style.ForeColor = Color.Gold;
                                                dataGridView_data_archives.Rows[row.Index].Cells[9].Style.ForeColor = Color.Gold;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Archive 1, group 1, subgroup 1. One flag per row, chosen by archive 1's
                        // parameter index, colors all 49 value cells, cells 1 to 49.
                        if (comboBox_select_groups_archive1_average.SelectedIndex == 1 && comboBox_select_subgroups_archive1_average.SelectedIndex == 1)
                        {
                            foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                            {
                                // The status flag check runs for every row here, whatever the
                                // parameter index.
                                if (dt_marking.Rows[row.Index][1].ToString() != "1") dataGridView_data_archives.Rows[row.Index].Cells[0].Style.ForeColor = Color.Red;
                                // Parameters 0 to 2 read flag column 11 + index, so index 2 reads
                                // column 13.
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 0 || comboBox_select_parametrs_archive1_average.SelectedIndex == 1 || comboBox_select_parametrs_archive1_average.SelectedIndex == 2)
                                {
                                    if (dt_marking.Rows[row.Index][11 + comboBox_select_parametrs_archive1_average.SelectedIndex].ToString() != "0")
                                    {
                                        for (int i = 0; i < 49; i++) dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.DarkOrange;
                                    }
                                }
                                // Parameters 4 to 6 read column 11 + index - 1, so index 5 reads
                                // column 15. Index 3 matches neither branch, so for it only the
                                // first-cell check applies.
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 4 || comboBox_select_parametrs_archive1_average.SelectedIndex == 5 || comboBox_select_parametrs_archive1_average.SelectedIndex == 6)
                                {
                                    if (dt_marking.Rows[row.Index][11 + comboBox_select_parametrs_archive1_average.SelectedIndex - 1].ToString() != "0")
                                    {
                                        for (int i = 0; i < 49; i++) dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.DarkOrange;
                                    }
                                }

                                // The Gold pass uses column 2 + index for parameters 0 to 2. It
                                // runs after DarkOrange, so a Gold flag recolors the whole row.
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 0 || comboBox_select_parametrs_archive1_average.SelectedIndex == 1 || comboBox_select_parametrs_archive1_average.SelectedIndex == 2)
                                {
                                    if (dt_marking.Rows[row.Index][2 + comboBox_select_parametrs_archive1_average.SelectedIndex].ToString() != "0")
                                    {
                                        for (int i = 0; i < 49; i++) dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.Gold;
                                    }
                                }
                                // Example: parameter index 4 reads Gold flag column 5.
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 4 || comboBox_select_parametrs_archive1_average.SelectedIndex == 5 || comboBox_select_parametrs_archive1_average.SelectedIndex == 6)
                                {
                                    if (dt_marking.Rows[row.Index][2 + comboBox_select_parametrs_archive1_average.SelectedIndex - 1].ToString() != "0")
                                    {
                                        for (int i = 0; i < 49; i++) dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.Gold;
                                    }
                                }
                            }
                        }

                        // Archive 1, group 2, subgroup 1 chooses the flag the same way but colors
                        // 50 cells, cells 1 to 50.
                        if (comboBox_select_groups_archive1_average.SelectedIndex == 2 && comboBox_select_subgroups_archive1_average.SelectedIndex == 1)
                        {
                            foreach (DataGridViewRow row in dataGridView_data_archives.Rows)
                            {
                                if (dt_marking.Rows[row.Index][1].ToString() != "1") dataGridView_data_archives.Rows[row.Index].Cells[0].Style.ForeColor = Color.Red;
                                // Parameters 0 to 2 read DarkOrange flag columns 11 to 13.
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 0 || comboBox_select_parametrs_archive1_average.SelectedIndex == 1 || comboBox_select_parametrs_archive1_average.SelectedIndex == 2)
                                {
                                    if (dt_marking.Rows[row.Index][11 + comboBox_select_parametrs_archive1_average.SelectedIndex].ToString() != "0")
                                    {
                                        for (int i = 0; i < 50; i++) dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.DarkOrange;
                                    }
                                }
                                // Parameters 4 to 6 read columns 14 to 16. Index 3 leaves the
                                // row's value cells uncolored.
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 4 || comboBox_select_parametrs_archive1_average.SelectedIndex == 5 || comboBox_select_parametrs_archive1_average.SelectedIndex == 6)
                                {
                                    if (dt_marking.Rows[row.Index][11 + comboBox_select_parametrs_archive1_average.SelectedIndex - 1].ToString() != "0")
                                    {
                                        for (int i = 0; i < 50; i++) dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.DarkOrange;
                                    }
                                }

                                // The Gold pass runs after DarkOrange and reads column 2 + index,
                                // or 2 + index - 1 for parameters 4 to 6; example: index 6 reads
                                // column 7.
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 0 || comboBox_select_parametrs_archive1_average.SelectedIndex == 1 || comboBox_select_parametrs_archive1_average.SelectedIndex == 2)
                                {
                                    if (dt_marking.Rows[row.Index][2 + comboBox_select_parametrs_archive1_average.SelectedIndex].ToString() != "0")
                                    {
                                        for (int i = 0; i < 50; i++) dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.Gold;
                                    }
                                }
                                if (comboBox_select_parametrs_archive1_average.SelectedIndex == 4 || comboBox_select_parametrs_archive1_average.SelectedIndex == 5 || comboBox_select_parametrs_archive1_average.SelectedIndex == 6)
                                {
                                    if (dt_marking.Rows[row.Index][2 + comboBox_select_parametrs_archive1_average.SelectedIndex - 1].ToString() != "0")
                                    {
                                        for (int i = 0; i < 50; i++) dataGridView_data_archives.Rows[row.Index].Cells[1 + i].Style.ForeColor = Color.Gold;
                                    }
                                }
                            }
                        }
                    }
                }
                // СРЕДНИЕ
            }
            catch (Exception ex) { }
        }
    }
}
