/*
 * Tests the three PKE protocol exports, the displayed-data copy and the data set after system data
 * and archive data have been read from the analyser. StartAndRead points the export folder at a
 * new empty directory, so each test can expect exactly one workbook there. Each test captures
 * values from the shown grids before exporting, then opens the single file with EPPlus and
 * compares those values with fixed cells. The last test checks that Default copies the three
 * templates and that changed paths survive a restart.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace PQA_content.Tests
{
    /// <summary>
    /// Export > PKE protocol, Displayed data and Data set from the data read out of the analyser
    /// database stand-in, each workbook read back with EPPlus; Service > Settings paths and templates.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// Service > Settings: Default with a fresh export folder, OK; then reads the system data and
        /// the archive data of 2026-12-01..02 (everything, or only the PKE statistics).
        /// </summary>
        static Form_main StartAndRead(bool all, out string export)
        {
            Form_main form = SystemDataTests.StartWithAnalyser("127.0.0.1");
            // A new Guid folder per call keeps files from other tests out, which Report's Single
            // relies on.
            export = Path.Combine(Path.GetTempPath(), "pqa-tests-export", Guid.NewGuid().ToString("N"));
            FormHost.Click(form, "toolStripMenuItem_service_settings_Click");
            FormHost.Click(form, "button_new_settings_default_Click");
            FormHost.Get<TextBox>(form, "textBox_path_export_data").Text = export;
            FormHost.Click(form, "button_new_settings_ok_Click");
            FormHost.Click(form, "ToolStripMenuItem_fileswork_Click");
            SystemDataTests.ReadSystemData(form, 0);
            // Answering closes any message box the archive read shows; the texts are not checked
            // here.
            FormHost.Answering(() => ArchiveTests.ReadArchive(form, all, false));
            return form;
        }

        /// <summary>
        /// The menu item, a double-click on the first statistic of the list, the number of
        /// intervals in the export dialog, OK.
        /// </summary>
        static DataGridView ExportPKE(Form_main form, string menu, int intervals)
        {
            FormHost.Answering(() => FormHost.Click(form, menu));
            DataGridView grid = ArchiveTests.Show(form, 0);
            // The double-click handler is called directly, so the cell a real double-click would
            // select, row 0 column 1, is made current first.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            FormHost.Call(form, "dataGridView_data_archives_MouseDoubleClick", grid, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // The combo is zero-based, so 2 intervals select index 1.
            FormHost.Get<ComboBox>(form, "comboBox_numbers_intervals_menu_export_PKE").SelectedIndex = intervals - 1;
            // An empty list means the export showed no message box.
            Assert.Empty(FormHost.Answering(() => FormHost.Click(form, "button_Ok_menu_export_PKE_Click")));
            return grid;
        }

        /// <summary>The values of a shown row, numbers as EPPlus reads them back (double).</summary>
        static object[] Shown(DataGridView grid, int row, int count)
        {
            // Strings are kept and every other value is converted to double, because EPPlus reads
            // numbers back as double and boxed values compare by type as well. For example, a
            // boxed int 5 would not equal a boxed 5.0.
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Take(count)
                .Select(cell => cell.Value is string ? cell.Value : Convert.ToDouble(cell.Value)).ToArray();
        }

        static object[] Written(ExcelWorksheet sheet, int row, int column, int count)
        {
            // Reads count cells along one row starting at column; EPPlus cell indices start at 1.
            return Enumerable.Range(column, count).Select(c => sheet.Cells[row, c].Value).ToArray();
        }

        static ExcelPackage Report(string export, string prefix)
        {
            // Single throws if the folder holds no file or more than one, so each test must
            // produce exactly one export.
            FileInfo file = new DirectoryInfo(export).GetFiles().Single();
            Assert.StartsWith(prefix, file.Name);
            // The package is returned open, and callers dispose it with using.
            return new ExcelPackage(file);
        }

        [Fact]
        public void PkeProtocolHoldsTheChosenStatisticsTheirValuesAndTheLog()
        {
            string export;
            using (Form_main form = StartAndRead(false, out export))
            {
                object log_time = FormHost.Get<DataGridView>(form, "dataGridView_log").Rows[0].Cells[1].Value;
                DataGridView grid = ExportPKE(form, "toolStripMenuItem_protocol_PKEstd_Click", 2);
                // The values are captured before the tab is switched, because the same grid is
                // reused for the next table.
                object[] first = Shown(grid, 0, 3), second = Shown(grid, 1, 2);
                FormHost.Get<TabControl>(form, "tabControl_archive_data_statistics").SelectedIndex = 3; // K: K0U
                grid = ArchiveTests.Show(form, 0);
                // The row is found by its first-cell label rather than by position. Skip(1) drops
                // that label so that the remaining four values line up with the four written
                // cells.
                object[] k0u = Shown(grid, grid.Rows.Cast<DataGridViewRow>().First(row => "2026.12.01 00:00:00 (1)".Equals(row.Cells[0].Value)).Index, 5);
                using (ExcelPackage report = Report(export, "PQA протокол (2026.12.02 00_00_00) "))
                {
                    ExcelWorksheet pke = report.Workbook.Worksheets["ПКЭ"];
                    // H2 holds the interval count of 2 chosen in ExportPKE, read back as a double.
                    Assert.Equal(2.0, pke.Cells["H2"].Value);
                    Assert.Equal("21010001", pke.Cells["E5"].Value);
                    // The first statistic's two values go to D13 and F13, and the second
                    // statistic's value goes to D544.
                    Assert.Equal(new[] { first[1], first[2], second[1] }, new[] { pke.Cells["D13"].Value, pke.Cells["F13"].Value, pke.Cells["D544"].Value });
                    Assert.Equal(k0u.Skip(1), Written(pke, 106, 5, 4));
                    // The time from row 0 of the log grid reappears on the log sheet.
                    Assert.Equal(log_time, report.Workbook.Worksheets["Журнал работы"].Cells["D5"].Value);
                }
            }
        }

        [Fact]
        public void PkeProtocolWithDataHoldsTheShownFrequencyAndDips()
        {
            string export;
            using (Form_main form = StartAndRead(true, out export))
            {
                ExportPKE(form, "toolStripMenuItem_protocol_PKEplus_Click", 1);
                // Captures two cells from row 1 of table 1 and three cells from row 0 of table 8,
                // to be compared with the frequency and dips sheets.
                object[] f = Shown(ArchiveTests.Show(form, 1), 1, 2);
                object[] dip = Shown(ArchiveTests.Show(form, 8), 0, 3);
                using (ExcelPackage report = Report(export, "PQA протокол+ (2026.12.01 00_00_00) "))
                {
                    ExcelWorksheet frequency = report.Workbook.Worksheets["Частота"];
                    Assert.Equal("10 с", frequency.Cells["H2"].Value);
                    // each sheet shows the averaging interval of its own quantity: the stand-in
                    // takes the asymmetry from archive 2, the rest from archive 1
                    Assert.Equal("30 мин", report.Workbook.Worksheets["Несимметрия"].Cells["H2"].Value);
                    Assert.Equal("10 мин", report.Workbook.Worksheets["Несинусоидальность"].Cells["H2"].Value);
                    // C4 holds the label of the first shown row, and the frequency values start
                    // one row lower at D5.
                    Assert.Equal("2026.12.01 00:00:00 (1)", frequency.Cells["C4"].Value);
                    Assert.Equal(f, Written(frequency, 5, 4, 2));
                    Assert.Equal(dip, Written(report.Workbook.Worksheets["Провалы"], 4, 4, 3));
                }
            }
        }

        [Fact]
        public void PkeProtocolWithDataAndChartsFillsTheChartTemplate()
        {
            string export;
            using (Form_main form = StartAndRead(true, out export))
            {
                ExportPKE(form, "toolStripMenuItem_protocol_PKEpluscharts_Click", 1);
                object[] u = Shown(ArchiveTests.Show(form, 2), 0, 4);
                using (ExcelPackage report = Report(export, "PQA протокол++ (2026.12.01 00_00_00) "))
                {
                    // The charts template places exactly one drawing on the frequency sheet.
                    Assert.Equal(1, report.Workbook.Worksheets["Частота"].Drawings.Count);
                    ExcelWorksheet voltages = report.Workbook.Worksheets["Напряжения"];
                    Assert.Equal("2026.12.01 00:00:00 (1)", voltages.Cells["C4"].Value);
                    // On this sheet the voltage values start on the same row as the label, row 4,
                    // column D.
                    Assert.Equal(u, Written(voltages, 4, 4, 4));
                }
            }
        }

        [Fact]
        public void DisplayedDataIsTheShownTable()
        {
            string export;
            using (Form_main form = StartAndRead(true, out export))
            {
                DataGridView grid = ArchiveTests.Show(form, 2);
                Assert.Empty(FormHost.Answering(() => FormHost.Click(form, "toolStripMenuItem_current_data_Click")));
                using (ExcelPackage report = Report(export, "PQA копия данных "))
                {
                    ExcelWorksheet data = report.Workbook.Worksheets["Данные"];
                    // Headers are written to row 2 and data starts at row 3, both from column B.
                    // The Dimension check shows nothing is written past the last grid row: for
                    // example, 10 grid rows end at sheet row 12.
                    Assert.Equal(grid.Columns.Cast<DataGridViewColumn>().Select(column => (object)column.HeaderText), Written(data, 2, 2, grid.ColumnCount));
                    Assert.Equal(Shown(grid, 0, grid.ColumnCount), Written(data, 3, 2, grid.ColumnCount));
                    Assert.Equal(2 + grid.RowCount, data.Dimension.End.Row);
                }
            }
        }

        [Fact]
        public void DataSetGathersTheShownTablesUnderTheirNamesUntilEnd()
        {
            string export;
            using (Form_main form = StartAndRead(true, out export))
            {
                object[] u = Shown(ArchiveTests.Show(form, 2), 0, 4);
                // Begin starts a data-set file with the table currently shown.
                Assert.Empty(FormHost.Answering(() => FormHost.Click(form, "toolStripMenuItem_setdata_begin_Click")));
                object[] dip = Shown(ArchiveTests.Show(form, 8), 0, 3);
                // Continue adds the table shown now, the dips table, to the same file.
                Assert.Empty(FormHost.Answering(() => FormHost.Click(form, "toolStripMenuItem_setdata_continue_Click")));
                Assert.Empty(FormHost.Answering(() => FormHost.Click(form, "toolStripMenuItem_setdata_end_Click")));
                Assert.Equal(new[] { "Отсутствует не завершенный \n файл экспорта !!!" },
                    FormHost.Answering(() => FormHost.Click(form, "toolStripMenuItem_setdata_continue_Click")));
                using (ExcelPackage report = Report(export, "PQA набор данных "))
                {
                    string[] names = { "Архив (10 мин) - Усредненные значения - Основные - Напряжения - U - 2026.12.01",
                                       "Случайные события - Провалы - Все - 2026.12.01" };
                    // The contents sheet lists number and name pairs on rows 3 and 4, with the
                    // numbers read back as double.
                    Assert.Equal(new object[] { 1.0, names[0], 2.0, names[1] },
                        Written(report.Workbook.Worksheets["Содержание"], 3, 2, 2).Concat(Written(report.Workbook.Worksheets["Содержание"], 4, 2, 2)));
                    // Each table gets a sheet named by its number, with its name in B2 and its
                    // values from row 5, column B.
                    Assert.Equal(names[0], report.Workbook.Worksheets["1"].Cells["B2"].Value);
                    Assert.Equal(u, Written(report.Workbook.Worksheets["1"], 5, 2, 4));
                    Assert.Equal(dip, Written(report.Workbook.Worksheets["2"], 5, 2, 3));
                }
            }
        }

        [Fact]
        public void DefaultPutsTheTemplatesInPlaceAndChangedPathsAreRestoredAtTheNextStart()
        {
            string templates = Path.Combine(Path.GetTempPath(), "PQA content", "Шаблоны");
            // The templates folder is removed so the assertion sees the files that Default puts in
            // place, not ones left by an earlier run.
            if (Directory.Exists(templates)) Directory.Delete(templates, true);
            string export = Path.Combine(Path.GetTempPath(), "pqa-tests-export", "settings");
            using (Form_main form = FormHost.Start())
            {
                FormHost.Click(form, "toolStripMenuItem_service_settings_Click");
                FormHost.Click(form, "button_new_settings_default_Click");
                FormHost.Click(form, "button_new_settings_ok_Click");
                Assert.Equal(new[] { "PQA протокол(с исх.данными).xlsx", "PQA протокол(с исх.данными+графики).xlsx", "PQA протокол.xlsx" },
                    Directory.GetFiles(templates).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
                // Default also creates the export folder.
                Assert.True(Directory.Exists(Paths.path_for_export_data));

                FormHost.Click(form, "toolStripMenuItem_service_settings_Click");
                FormHost.Get<TextBox>(form, "textBox_path_export_data").Text = export;
                FormHost.Click(form, "button_new_settings_ok_Click");
            }
            // Reload rereads the stored settings, so the second form shows only what OK saved.
            Properties.Settings.Default.Reload();
            using (Form_main form = FormHost.Start())
            {
                FormHost.Click(form, "toolStripMenuItem_service_settings_Click");
                Assert.Equal(export, FormHost.Get<TextBox>(form, "textBox_path_export_data").Text);
                // The template path stays at its default file, because only the export path was
                // changed.
                Assert.EndsWith(@"PQA content\Шаблоны\PQA протокол.xlsx", FormHost.Get<TextBox>(form, "textBox_template_export_PKE").Text);
            }
        }
    }
}
