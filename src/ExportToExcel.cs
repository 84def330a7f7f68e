/*
 * Fills report workbooks from a measuring device's data files using EPPlus. ExportStatisticsPKE
 * picks a template by export type. The chosen routine opens that template and copies the 531-row
 * block on sheet ПКЭ once for each selected statistic after the first. For each statistic it then
 * resolves the record number, writes settings and statistics and, in the two plus modes,
 * day-by-day archive tables, and saves the result under a new file name. The steps share state
 * through private fields (the open package in excel, the resolved id and label, the export time)
 * and through tables from DataTables_for_DataGrids that are read right after each reader's Read
 * call, so the order of calls matters. ExportCurrentData and ExportSetData instead copy the
 * current dtable into a new workbook or into one that grows by a sheet per call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using OfficeOpenXml;
using OfficeOpenXml.Style;

using PQA_content.ReadDataFromFiles;

using static PQA_content.DataTables_for_DataGrids;

namespace PQA_content
{
    /// <summary>
    /// Has no constructor, so callers must fill the public fields before calling a public export
    /// method. The private steps read those fields directly, and ExportStatisticsPKE,
    /// ExportCurrentData and ExportSetData are the entry points.
    /// </summary>
    public class ExportToExcel
    {
        /// <summary>
        /// Root data folder. Subpaths are appended with a backslash (for example "\002\1000.da"),
        /// and the same string is passed to every settings, statistics, interval, event and other
        /// reader here, except the event-statistics block in ExportDataStatistics, which uses
        /// Paths.path_for_open_data.
        /// </summary>
        public string path_for_open_data;
        /// <summary>
        /// Written as given into column 5, row 5, of every ПКЭ block, next to ip_device in row 6 of
        /// the same column.
        /// </summary>
        public string numb_device;
        public string ip_device;
        /// <summary>
        /// Selects the ExportSetData mode: 0 creates a new set-data workbook and 1 appends a sheet
        /// to the one held in report. Any other value makes ExportSetData do nothing. The method
        /// never changes this field itself.
        /// </summary>
        public int status_export_setdata;
        /// <summary>
        /// Used as the hyperlink text on the contents sheet and as the title in cell B2 of each
        /// data sheet that ExportSetData adds.
        /// </summary>
        public string name_export_setdata;
        public int numbers_intervals_PKE;
        /// <summary>
        /// Each entry is parsed with Convert.ToInt32 as a 1-based record number for
        /// GetIdStatisticForReadData. The count sets how many ПКЭ blocks are made and is written to
        /// cell H2 of the first block. A non-numeric entry throws inside the export loop and ends
        /// the whole export with the error message.
        /// </summary>
        public List<string> list_id_export_statistics;

        private string path_and_part_filename;
        /// <summary>
        /// Set from the requested record number at the start of GetIdStatisticForReadData.
        /// ExportDataStatistics filters the statistics table with "id = " plus this value.
        /// </summary>
        private int number_statistic;
        /// <summary>
        /// Holds the record's name followed by the number in brackets. It is the key matched
        /// against the "dt" column of each statistics table and the "Стат.интервал" column of
        /// dtable_Kq, and it labels column 3 of each row group appended to the archive sheets.
        /// </summary>
        private string datetime_and_number_statistic;
        /// <summary>
        /// The first Int32 of the matching index record. It is passed to every ReadSettingsByID
        /// call so that the settings files are read for this statistic.
        /// </summary>
        private int id_statistics;
        /// <summary>
        /// The start text from column 1 of the statistics table with colons turned into
        /// underscores. It is overwritten for each statistic, so the saved file name carries the
        /// last one processed.
        /// </summary>
        private string datetime_statistic_fname;
        /// <summary>
        /// The moment the export started, taken once per export call. It fills rows 7 and 8 of each
        /// ПКЭ block and forms the date part of the output file names.
        /// </summary>
        private DateTime dt;
        private string filename_report;
        /// <summary>
        /// The template file for the current protocol export. It is also handed to ExcelPackage in
        /// ExportCurrentData and ExportSetData before those methods open their own output package.
        /// </summary>
        private FileInfo template;
        /// <summary>
        /// The workbook being filled. Every private step looks up its sheets by name in this
        /// package, so it must be assigned before any of them runs.
        /// </summary>
        private ExcelPackage excel;
        /// <summary>
        /// The set-data output file created when status_export_setdata is 0. Mode 1 reopens this
        /// same file, so it only has a value after a mode 0 call on this instance.
        /// </summary>
        private FileInfo report;

        /// <summary>
        /// Maps a 1-based record number to its id and label by scanning the index file under
        /// "\002\1000.da". Records sit at a fixed 68-byte stride, and each one holds an Int32
        /// followed by two length-prefixed BinaryReader strings. Any failure, such as a missing
        /// file or a number beyond the last record read, is swallowed. In that case id_statistics
        /// and datetime_and_number_statistic keep whatever the previous call set, while
        /// number_statistic already holds the new number.
        /// </summary>
        public void GetIdStatisticForReadData(int number_statistic_for_get_id)
        {
            try
            {
                number_statistic = number_statistic_for_get_id;

                // Both maps are keyed by record position plus one, so the record at byte 0 is
                // number 1.
                Dictionary<int, int> numbersRecord = new Dictionary<int, int>();
                Dictionary<int, string> namesRecord = new Dictionary<int, string>();

                path_and_part_filename = path_for_open_data + @"\002\1000.da";
                // FileShare.ReadWrite lets the file be opened even while another handle has it
                // open for writing.
                using (var reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // The cap of 100000 records only bounds the scan. Reaching the end of the file
                    // throws EndOfStreamException, which ends the loop early.
                    for (int NumberInARow = 0; NumberInARow < 100000; NumberInARow++)
                    {
                        try
                        {

                            // The position is set explicitly for each record because the two
                            // strings have variable length and do not fill the 68 bytes. Example:
                            // record index 3 starts at byte 204.
                            reader.BaseStream.Position = NumberInARow * 68;
                            int numberRecord = reader.ReadInt32();
                            // ReadString reads a 7-bit encoded length first. If the bytes at a
                            // record's start do not form a valid prefix, the read can run past the
                            // end and throw EndOfStreamException, which stops the scan at that
                            // record.
                            string nameRecord = reader.ReadString();
                            string otherInfo = reader.ReadString();

                            // Dictionary.Add would throw on a duplicate key, but NumberInARow + 1
                            // is distinct on every pass, so this cannot happen here.
                            numbersRecord.Add(NumberInARow + 1, numberRecord);
                            namesRecord.Add(NumberInARow + 1, nameRecord);
                        }
                        catch (EndOfStreamException)
                        {
                            // Файл прочитали до конца. Завершить цикл.
                            break;
                        }
                    }
                }

                // A number that is not in the map throws KeyNotFoundException, which the outer
                // catch absorbs.
                id_statistics = numbersRecord[number_statistic_for_get_id];
                // Example: a record named "A" requested as number 5 gives "A (5)". This exact text
                // must match the first column of the statistics tables for the lookups in
                // ExportDataStatistics to find rows.
                datetime_and_number_statistic = namesRecord[number_statistic_for_get_id] + " (" + number_statistic_for_get_id.ToString() + ")";
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Writes one statistic's device, timing, channel, calendar, limit and threshold settings
        /// into ПКЭ block _position_list_id_export_statistics. Each section creates a
        /// ReadSettingsByID for one settings file, calls Read and then takes values from dtable, or
        /// from dtable_special_days for the calendar. When std_plus is set, it also stores four raw
        /// selector numbers in column 17, which ExportArchiveData later reads and blanks. Any
        /// exception ends the method silently, so every cell after the failing step keeps its
        /// template content.
        /// </summary>
        private void ExportSettingsStatistics(bool std_plus, int _position_list_id_export_statistics = 0)
        {
            try
            {
                ExcelWorksheet list_pqe = excel.Workbook.Worksheets["ПКЭ"];

                // Each statistic owns 531 rows, matching the block height that CopyRangeCells
                // copies. Example: position 2 adds 1062, so row 5 becomes row 1067.
                int add_ind_list_id_export_statistics = 531 * _position_list_id_export_statistics;

                //--------------------------------------Параметры прибора и связи 3000.ds---------------------------
                list_pqe.Cells[(5) + add_ind_list_id_export_statistics, 5].Value = numb_device;
                list_pqe.Cells[(6) + add_ind_list_id_export_statistics, 5].Value = ip_device;
                // The date and time are written to separate cells with dots and colons, from the
                // same dt used in the file name.
                list_pqe.Cells[(7) + add_ind_list_id_export_statistics, 5].Value = dt.ToString("yyyy.MM.dd");
                list_pqe.Cells[(8) + add_ind_list_id_export_statistics, 5].Value = dt.ToString("HH:mm:ss");
                // Every value below is taken from dtable right after Read, so the reader must run
                // before those lines. Rows 0 of 0003.ds give the period and flag columns used
                // next.
                ReadDataFromFiles.ReadSettingsByID rdsID_0003 = new ReadSettingsByID(path_for_open_data, "0003.ds", id_statistics);
                rdsID_0003.Read();
                // Unit codes 0 to 3 index this array. Any other code throws
                // IndexOutOfRangeException, which ends the method.
                string[] units_of_measurement_time = { " Т", " с", " мин", " ч" };
                // Example: column 41 holding 10 and column 40 holding 2 produce "10 мин". The
                // null-conditional on the number only avoids a call on a null reference.
                list_pqe.Cells[(21) + add_ind_list_id_export_statistics, 15].Value = dtable.Rows[0][41]?.ToString() + units_of_measurement_time[Convert.ToInt32(dtable.Rows[0][40])];
                list_pqe.Cells[(22) + add_ind_list_id_export_statistics, 15].Value = dtable.Rows[0][43]?.ToString() + units_of_measurement_time[Convert.ToInt32(dtable.Rows[0][42])];
                list_pqe.Cells[(23) + add_ind_list_id_export_statistics, 15].Value = dtable.Rows[0][45]?.ToString() + units_of_measurement_time[Convert.ToInt32(dtable.Rows[0][44])];
                // A column value of 0 writes "учитывать" and 1 writes "не учитывать".
                string[] check_qual_measurement = { "учитывать", "не учитывать" };
                list_pqe.Cells[(27) + add_ind_list_id_export_statistics, 15].Value = check_qual_measurement[Convert.ToInt32(dtable.Rows[0][32])];
                list_pqe.Cells[(28) + add_ind_list_id_export_statistics, 15].Value = check_qual_measurement[Convert.ToInt32(dtable.Rows[0][33])];
                list_pqe.Cells[(29) + add_ind_list_id_export_statistics, 15].Value = check_qual_measurement[Convert.ToInt32(dtable.Rows[0][34])];
                // A value of 0 writes "нет" and 1 writes "да".
                string[] check_period_in_situ = { "нет", "да" };
                list_pqe.Cells[(34) + add_ind_list_id_export_statistics, 15].Value = check_period_in_situ[Convert.ToInt32(dtable.Rows[0][46])];
                // Each of the four values is a number from 1 to 5 that picks one of the period
                // texts t1 to t5 built from 0009.ds below.
                int param_kachestvo1 = Convert.ToInt32(dtable.Rows[0][36]);
                int param_kachestvo2 = Convert.ToInt32(dtable.Rows[0][37]);
                int param_kachestvo3 = Convert.ToInt32(dtable.Rows[0][38]);
                int param_kachestvo4 = Convert.ToInt32(dtable.Rows[0][39]);
                // Only the plus modes need these raw numbers. ExportArchiveData reads them from
                // rows 17 to 20 of column 17 with Convert.ToInt32 as interval selectors.
                if (std_plus)
                {
                    list_pqe.Cells[(17) + add_ind_list_id_export_statistics, 17].Value = param_kachestvo1;
                    list_pqe.Cells[(18) + add_ind_list_id_export_statistics, 17].Value = param_kachestvo2;
                    list_pqe.Cells[(19) + add_ind_list_id_export_statistics, 17].Value = param_kachestvo3;
                    list_pqe.Cells[(20) + add_ind_list_id_export_statistics, 17].Value = param_kachestvo4;
                }
                //--------------------------------------PKE analog/discret с=0900.ds----------------------------
                ReadDataFromFiles.ReadSettingsByID rdsID_0009 = new ReadSettingsByID(path_for_open_data, "0009.ds", id_statistics);
                rdsID_0009.Read();
                // Rows 0 to 4 of 0009.ds each give a period text: column 3 followed by the unit
                // chosen by column 2, using the same unit table as above.
                string t1 = dtable.Rows[0][3].ToString() + units_of_measurement_time[Convert.ToInt32(dtable.Rows[0][2])];
                string t2 = dtable.Rows[1][3].ToString() + units_of_measurement_time[Convert.ToInt32(dtable.Rows[1][2])];
                string t3 = dtable.Rows[2][3].ToString() + units_of_measurement_time[Convert.ToInt32(dtable.Rows[2][2])];
                string t4 = dtable.Rows[3][3].ToString() + units_of_measurement_time[Convert.ToInt32(dtable.Rows[3][2])];
                string t5 = dtable.Rows[4][3].ToString() + units_of_measurement_time[Convert.ToInt32(dtable.Rows[4][2])];
                string[] sub1_of_parameters_digital_registration = { t1, t2, t3, t4, t5 };
                // The stored number is 1-based. Example: param_kachestvo1 = 3 writes t3. A value
                // of 0 or above 5 throws and skips the rest of the method.
                list_pqe.Cells[(17) + add_ind_list_id_export_statistics, 15].Value = sub1_of_parameters_digital_registration[param_kachestvo1 - 1];
                list_pqe.Cells[(18) + add_ind_list_id_export_statistics, 15].Value = sub1_of_parameters_digital_registration[param_kachestvo2 - 1];
                list_pqe.Cells[(19) + add_ind_list_id_export_statistics, 15].Value = sub1_of_parameters_digital_registration[param_kachestvo3 - 1];
                list_pqe.Cells[(20) + add_ind_list_id_export_statistics, 15].Value = sub1_of_parameters_digital_registration[param_kachestvo4 - 1];
                // Rows 0 to 23 of 0015.ds are each written to one sheet row. A missing row throws
                // IndexOutOfRangeException and ends the method.
                ReadDataFromFiles.ReadSettingsByID rdsID_0015 = new ReadSettingsByID(path_for_open_data, "0015.ds", id_statistics);
                rdsID_0015.Read();
                // A flag of 0 writes an empty cell and 1 writes "+".
                string[] analog_discret = { "", "+" };
                // АНАЛОГОВЫЕ СИГНАЛЫ
                for (int i = 0; i < 24; i++)
                {
                    // Rows 0 to 11 go to sheet rows 18 to 29. Rows 12 to 23 go to rows 34 to 45,
                    // so row index 12 lands on row 34 and the gap between the two groups is kept.
                    if (i < 12)
                    {
                        list_pqe.Cells[(18) + add_ind_list_id_export_statistics + i, 6].Value = dtable.Rows[i][4];
                        list_pqe.Cells[(18) + add_ind_list_id_export_statistics + i, 8].Value = dtable.Rows[i][5];
                        list_pqe.Cells[(18) + add_ind_list_id_export_statistics + i, 10].Value = analog_discret[Convert.ToInt32(dtable.Rows[i][6])];
                    }
                    else
                    {
                        list_pqe.Cells[(34 + add_ind_list_id_export_statistics) + i - 12, 6].Value = dtable.Rows[i][4];
                        list_pqe.Cells[(34 + add_ind_list_id_export_statistics) + i - 12, 8].Value = dtable.Rows[i][5];
                        list_pqe.Cells[(34 + add_ind_list_id_export_statistics) + i - 12, 10].Value = analog_discret[Convert.ToInt32(dtable.Rows[i][6])];
                    }
                }
                //--------------------------------------Дополнительные дни----------------------------
                ReadDataFromFiles.ReadSettingsByID rdsID_0029 = new ReadSettingsByID(path_for_open_data, "0029.ds", id_statistics);
                rdsID_0029.Read();
                // One sheet row per calendar entry, starting at row 15 of column 19. The count
                // comes from the table, so a long list can run into rows below that belong to
                // other sections.
                for (int i = 0; i < dtable_special_days.Rows.Count; i++)
                {
                    list_pqe.Cells[(15) + add_ind_list_id_export_statistics + i,19].Value = dtable_special_days.Rows[i][1];
                }
                //-------------------------------Обобщенные параметры качества 1300.ds--------------------
                ReadDataFromFiles.ReadSettingsByID rdsID_0013 = new ReadSettingsByID(path_for_open_data, "0013.ds", id_statistics);
                rdsID_0013.Read();
                // Five time kinds map to column groups starting at 17, 23, 29, 11 and 5. The four
                // parameter groups start at rows 73, 81, 89 and 97, and each takes two
                // 4-row-spaced lines.
                int[] col_t = { 17, 23, 29, 11, 5 }; // t (острое, кратковр, длит, т.1, т.2)
                int[] col_param = { 73, 81, 89, 97 }; // параметры (доки, класС, классА, класС4000)
                for (int i = 0; i < 5; i++) // 5 параметров ( t 95%, окончание, длительность, t1, t2)
                {
                    for (int j = 0; j < 4; j++) // 4 параметра ( докум, классС, класА, класС4000)
                    {
                        for (int k = 0; k < 2; k++) // 2 значения ( А, В)
                        {
                            // Four adjacent cells take source columns that fall by two each time.
                            // Example: i = 0, j = 1 and k = 1 writes row 85, columns 17 to 20,
                            // from source columns 18, 16, 14 and 12 of row 0.
                            list_pqe.Cells[(col_param[j]) + k * 4 + add_ind_list_id_export_statistics, col_t[i]].Value = dtable.Rows[i][9 + k + j * 8];
                            list_pqe.Cells[(col_param[j]) + k * 4 + add_ind_list_id_export_statistics, col_t[i] + 1].Value = dtable.Rows[i][7 + k + j * 8];
                            list_pqe.Cells[(col_param[j]) + k * 4 + add_ind_list_id_export_statistics, col_t[i] + 2].Value = dtable.Rows[i][5 + k + j * 8];
                            list_pqe.Cells[(col_param[j]) + k * 4 + add_ind_list_id_export_statistics, col_t[i] + 3].Value = dtable.Rows[i][3 + k + j * 8];
                        }
                    }
                }
                //-------------------------------Обобщенные параметры качества 1300.ds--------------------
                int[] col_t_kachestvo = { 47, 53, 59, 41, 35 };
                for (int i = 0; i < 5; i++) // 5 параметров ( t 95%, окончание, длительность, t1, t2)
                {
                    for (int j = 0; j < 4; j++) // 4 параметра ( докум, классС, класА, класС4000)
                    {
                        for (int k = 0; k < 2; k++) // 2 значения ( А, В)
                        {
                            list_pqe.Cells[(col_param[j]) + k * 4 + add_ind_list_id_export_statistics, col_t_kachestvo[i]].Value = dtable.Rows[5 + i][9 + k + j * 8];
                            list_pqe.Cells[(col_param[j]) + k * 4 + add_ind_list_id_export_statistics, col_t_kachestvo[i] + 1].Value = dtable.Rows[5 + i][7 + k + j * 8];
                            list_pqe.Cells[(col_param[j]) + k * 4 + add_ind_list_id_export_statistics, col_t_kachestvo[i] + 2].Value = dtable.Rows[5 + i][5 + k + j * 8];
                            list_pqe.Cells[(col_param[j]) + k * 4 + add_ind_list_id_export_statistics, col_t_kachestvo[i] + 3].Value = dtable.Rows[5 + i][3 + k + j * 8];
                        }
                    }
                }
                //-------------------------------Информация о прерываниях 1100.ds-------------------------
                ReadDataFromFiles.ReadSettingsByID rdsID_0011 = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                rdsID_0011.Read();
                // Fills row 107: i = 0 takes source columns 10 and 9 into columns 5 and 6, and i =
                // 1 takes columns 12 and 11 into columns 12 and 13.
                for (int i = 0; i < 2; i++)
                {
                    list_pqe.Cells[(107) + add_ind_list_id_export_statistics, 5 + i * 7].Value = dtable.Rows[0][10 + i * 2];
                    list_pqe.Cells[(107) + add_ind_list_id_export_statistics, 6 + i * 7].Value = dtable.Rows[0][9 + i * 2];
                }
                list_pqe.Cells[(107) + add_ind_list_id_export_statistics, 19].Value = dtable.Rows[0][2];
                list_pqe.Cells[(107) + add_ind_list_id_export_statistics, 20].Value = dtable.Rows[0][4];
                list_pqe.Cells[(107) + add_ind_list_id_export_statistics, 21].Value = dtable.Rows[0][3];
                list_pqe.Cells[(107) + add_ind_list_id_export_statistics, 22].Value = dtable.Rows[0][1];
                // Row 118 gets source columns 5 to 8, with the pairs swapped compared with row
                // 107, so that columns 5 and 6 hold 5 and 6 and columns 12 and 13 hold 7 and 8.
                for (int i = 0; i < 2; i++)
                {
                    list_pqe.Cells[(118) + add_ind_list_id_export_statistics, 5 + i * 7].Value = dtable.Rows[0][5 + i * 2];
                    list_pqe.Cells[(118) + add_ind_list_id_export_statistics, 6 + i * 7].Value = dtable.Rows[0][6 + i * 2];
                }
                list_pqe.Cells[(118) + add_ind_list_id_export_statistics, 19].Value = dtable.Rows[0][14];
                list_pqe.Cells[(118) + add_ind_list_id_export_statistics, 20].Value = dtable.Rows[0][13];
                // The first group is 49 limits written to columns 10 and 11 and the second is 50
                // limits written to columns 20 and 21, one line every 6 rows from row 122.
                int[] col_harmonic_limits = { 10, 20 };
                int[] count_harmonic_limits = { 49, 50 };
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < count_harmonic_limits[i]; j++)
                    {
                        // Example: the last entry of the first group, j = 48, lands on row 410 and
                        // reads source columns 112 and 63. The second group reads from column 163
                        // and column 113 onward.
                        list_pqe.Cells[(122) + j * 6 + add_ind_list_id_export_statistics, col_harmonic_limits[i]].Value = dtable.Rows[0][(64 + i * 99) + j];
                        list_pqe.Cells[(122) + j * 6 + add_ind_list_id_export_statistics, col_harmonic_limits[i] + 1].Value = dtable.Rows[0][(15 + i * 98) + j];
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Writes the statistic's summary, indicator and quality tables to sheet ПКЭ, and
        /// per-interval quality blocks to sheet "Качество измерений". Each part constructs a
        /// ReadStatistics with selector numbers and calls Read. It then renames column 0 of dtable
        /// so a Select filter can name it, finds the row whose first column equals
        /// datetime_and_number_statistic, and copies that row and the ones after it. Nothing is
        /// caught here, so any missing row or bad value ends the export in the caller's catch and
        /// no report is saved.
        /// </summary>
        private void ExportDataStatistics(int _position_list_id_export_statistics)
        {
            ExcelWorksheet list_pqe = excel.Workbook.Worksheets["ПКЭ"];
            ReadDataFromFiles.ReadStatistics rds;
            string filterstring;
            DataRow[] found_rows;
            int ind;
            int[] col;
            int[] row;
            int add_ind_list_id_export_statistics = 531 * _position_list_id_export_statistics;
            // Holds one row offset per interval block written below, in the order of the dtable_Kq
            // rows found first. Later quality loops index it by position or through
            // els_of_kachestvo.
            List<int> id_kachestvo = new List<int>(); // Номер строки для записи значений КК
            List<string> els_of_kachestvo = new List<string>(); // Сами стат интервалы

            // The total count is written only into the first block, and CopyRangeCells clears that
            // area in every copied block.
            if (_position_list_id_export_statistics == 0)
            {
                list_pqe.Cells[2, 8].Value = list_id_export_statistics.Count; // Кол-во экспортируемых статистик
            }

            ExcelWorksheet list_log = excel.Workbook.Worksheets["Журнал работы"];

            //-------------------------------------------Статистика-----------------------------------------------
            rds = new ReadStatistics(path_for_open_data, 0, 0, 0);
            // This read fills the overview table, whose first column is renamed "id" so the filter
            // below can match number_statistic. An empty Select result makes found_rows[0] throw
            // IndexOutOfRangeException.
            rds.Read(0, 0);
            filterstring = "";
            found_rows = null;
            ind = 0;
            dtable.Columns[0].ColumnName = "id"; // Устанавливает первое имя колонки
            filterstring = "id = " + number_statistic.ToString();
            found_rows = dtable.Select(filterstring);
            // Columns 1 and 2 of the matched row go to row 13, columns 4 and 6. ExportArchiveData
            // later parses those two cells with DateTime.Parse as the start and end of its day
            // range.
            list_pqe.Cells[(13) + add_ind_list_id_export_statistics, 4].Value = found_rows[0][1];
            datetime_statistic_fname = found_rows[0][1].ToString().Replace(":", "_");
            list_pqe.Cells[(13) + add_ind_list_id_export_statistics, 6].Value = found_rows[0][2];
            list_pqe.Cells[(13) + add_ind_list_id_export_statistics, 9].Value = found_rows[0][3];
            list_pqe.Cells[(13) + add_ind_list_id_export_statistics, 12].Value = found_rows[0][4];

            // ---Запись естественных фликеров
            ExcelWorksheet list_kachestvo = excel.Workbook.Worksheets["Качество измерений"];
            // Counts the intervals matched in dtable_Kq. It is reassigned by later sections, which
            // loop over their own matches.
            int count_stat_intervals = 0;
            int row_offset = 0;
            // Selector 2 of ReadStatistics. Its matched row gives six values, columns 1 to 6, for
            // row 106, columns 19 to 24.
            rds = new ReadStatistics(path_for_open_data, 2, 0, 0);
            rds.Read(0, 0);
            filterstring = "";
            found_rows = null;
            ind = 0;
            dtable.Columns[0].ColumnName = "dt"; // Устанавливает первое имя колонки
            filterstring = "dt = '" + datetime_and_number_statistic + "'";
            found_rows = dtable.Select(filterstring);
            // IndexOf turns the matched DataRow back into a position, so that the following rows
            // of the same table can be read by offset in later sections.
            ind = dtable.Rows.IndexOf(found_rows[0]);
            for (int i = 0; i < 6; i++)
            {
                list_pqe.Cells[(106) + add_ind_list_id_export_statistics, 19 + i].Value = dtable.Rows[ind][1 + i];
            }
            // Запись интервалов для записи качества
            found_rows = null;
            // Every dtable_Kq row for this statistic becomes one 20-row block on the quality
            // sheet.
            filterstring = "Стат.интервал = '" + datetime_and_number_statistic + "'";
            found_rows = dtable_Kq.Select(filterstring);
            count_stat_intervals = found_rows.Length;
            for (int i = 0; i < count_stat_intervals; i++)
            {
                // The first statistic writes from the top of the sheet. Later statistics take the
                // sheet's last used row once, when i is 0, so their blocks follow earlier ones.
                // Example: a last row of 44 puts the first interval's dates on rows 47 and 48.
                if (_position_list_id_export_statistics == 0)
                {
                    row_offset = 0;
                }
                else
                {
                    if (i == 0)
                    {
                        row_offset = list_kachestvo.Dimension.End.Row;
                    }
                }
                // Проверка на копирование таблицы
                if (list_kachestvo.Cells[(4) + i * 20 + (row_offset), 4].Value == null)
                {
                    // An empty cell in column 4 at the block's second row means the block does not
                    // exist yet. CopyRangeCells then appends a copy of the sheet's last 20 rows
                    // with its data cells cleared.
                    CopyRangeCells("Качество измерений");
                }
                // ---ввод дат уже после копирования таблицы
                list_kachestvo.Cells[(3) + i * 20 + (row_offset), 6].Value = found_rows[i][0];
                // Interval columns 0 and 1 fill the block's third and fourth rows in column 6.
                // Column 1 is kept in els_of_kachestvo so the later sections can find this block
                // by the same text.
                list_kachestvo.Cells[(4) + i * 20 + (row_offset), 6].Value = found_rows[i][1];
                id_kachestvo.Add(i * 20 + (row_offset));
                els_of_kachestvo.Add(found_rows[i][1].ToString());
            }
            // Column 2 of each matched quality row goes to the block's row 15, column 12.
            for (int i = 0; i < count_stat_intervals; i++)
            {
                list_kachestvo.Cells[(15) + id_kachestvo[i], 12].Value = found_rows[i][2];
            }

            // ---Запись остальных фликеров
            col = new int[] { 5, 11, 17, 23, 29 };
            // Together, the five column groups and four row groups place a 6-row by 6-column table
            // for each pair of time kind and parameter group.
            row = new int[] { 70, 78, 86, 94 };

            for (int i = 0; i < 5; i++)
            {
                // j selects the third argument of ReadStatistics and i is passed to Read, so each
                // (i, j) pair reads its own table before the copy below.
                for (int j = 0; j < 4; j++) // Определяет паковок
                {
                    rds = new ReadStatistics(path_for_open_data, 1, 0, j);
                    rds.Read(i, 0);
                    filterstring = "";
                    found_rows = null;
                    ind = 0;
                    dtable.Columns[0].ColumnName = "dt"; // Устанавливает первое имя колонки
                    filterstring = "dt = '" + datetime_and_number_statistic + "'";
                    found_rows = dtable.Select(filterstring);
                    ind = dtable.Rows.IndexOf(found_rows[0]);
                    // l reads the six rows that start at the matched one. Rows after the third
                    // skip one sheet row. Example: j = 0 writes rows 70, 71, 72, 74, 75 and 76.
                    for (int l = 0; l < 6; l++) // Строки данных (min, avg ...)
                    {
                        for (int k = 0; k < 6; k++) // Определяет в какую колонку вставлять (миним, сред ...)
                        {
                            if (l > 2)
                            {
                                list_pqe.Cells[(row[j]) + l + 1 + add_ind_list_id_export_statistics, col[i] + k].Value = dtable.Rows[ind + l][2 + k];
                            }
                            else
                            {
                                list_pqe.Cells[(row[j]) + l + add_ind_list_id_export_statistics, col[i] + k].Value = dtable.Rows[ind + l][2 + k];
                            }
                        }
                    }
                    // ---Качество
                    found_rows = null;
                    filterstring = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                    found_rows = dtable_Kq.Select(filterstring);
                    // Each quality row finds its block by matching column 1 against
                    // els_of_kachestvo. If the text is not there, IndexOf returns -1 and
                    // id_kachestvo[-1] throws ArgumentOutOfRangeException.
                    for (int l = 0; l < found_rows.Length; l++) // Вставляет 
                    {
                        // Определяет строку кач с таким же временем как и в показателях
                        string elem = found_rows[l][1].ToString();
                        int index = els_of_kachestvo.IndexOf(elem);

                        // Values 2 to 7 of the quality row go to the block's rows 7 to 12, in
                        // column 5 + i + j * 5. Example: i = 1 and j = 2 writes column 16.
                        for (int k = 0; k < 6; k++) // Определяет в какую колонку вставлять (миним, сред ...)
                        {
                            if (found_rows.Length == 0)
                                list_kachestvo.Cells[(7) + k + id_kachestvo[index], 5 + i + j * 5].Value = 0;
                            else
                                list_kachestvo.Cells[(7) + k + id_kachestvo[index], 5 + i + j * 5].Value = found_rows[l][2 + k];
                        }
                    }
                }
            }

            // Провалы
            col = new int[] { 35, 41, 47, 53, 59 };

            // Same steps as the loop above, but with ReadStatistics selector (1, 1, j) and column
            // groups from 35 to 59. The row groups and the quality layout are unchanged.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 4; j++) // Определяет паковок
                {
                    rds = new ReadStatistics(path_for_open_data, 1, 1, j);
                    rds.Read(i, 0);
                    filterstring = "";
                    found_rows = null;
                    ind = 0;
                    dtable.Columns[0].ColumnName = "dt"; // Устанавливает первое имя колонки
                    filterstring = "dt = '" + datetime_and_number_statistic + "'";
                    found_rows = dtable.Select(filterstring);
                    ind = dtable.Rows.IndexOf(found_rows[0]);
                    for (int l = 0; l < 6; l++) // Строки данных (min, avg ...)
                    {
                        for (int k = 0; k < 6; k++) // Определяет в какую колонку вставлять (миним, сред ...)
                        {
                            if (l > 2)
                            {
                                list_pqe.Cells[(row[j]) + l + 1 + add_ind_list_id_export_statistics, col[i] + k].Value = dtable.Rows[ind + l][2 + k];
                            }
                            else
                            {
                                list_pqe.Cells[(row[j]) + l + add_ind_list_id_export_statistics, col[i] + k].Value = dtable.Rows[ind + l][2 + k];
                            }
                        }
                    }
                    // ---Качество
                    found_rows = null;
                    filterstring = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                    found_rows = dtable_Kq.Select(filterstring);
                    for (int l = 0; l < found_rows.Length; l++) // Вставляет 
                    {
                        // Определяет строку кач с таким же временем как и в показателях
                        string elem = found_rows[l][1].ToString();
                        int index = els_of_kachestvo.IndexOf(elem);

                        for (int k = 0; k < 6; k++) // Определяет в какую колонку вставлять (миним, сред ...)
                        {
                            if (found_rows.Length == 0)
                                list_kachestvo.Cells[(7) + k + id_kachestvo[index], 5 + i + j * 5].Value = 0;
                            else
                                list_kachestvo.Cells[(7) + k + id_kachestvo[index], 5 + i + j * 5].Value = found_rows[l][2 + k];
                        }
                    }
                }
            }

            // i = 0 writes four values to row 106, columns 5 to 8, and i = 1 writes them to
            // columns 12 to 15. Both come from ReadStatistics selector 3 with third argument i.
            col = new int[] { 5, 12 };
            // 0 - Отклонения напряжений
            // 1 - Несимметрия
            for (int i = 0; i < 2; i++)
            {
                rds = new ReadStatistics(path_for_open_data, 3, 0, i);
                rds.Read(0, 0);
                filterstring = "";
                found_rows = null;
                ind = 0;
                dtable.Columns[0].ColumnName = "dt"; // Устанавливает первое имя колонки
                filterstring = "dt = '" + datetime_and_number_statistic + "'";
                found_rows = dtable.Select(filterstring);
                ind = dtable.Rows.IndexOf(found_rows[0]);
                for (int j = 0; j < 4; j++) // записывает 4 параметра
                {
                    list_pqe.Cells[(106) + add_ind_list_id_export_statistics, col[i] + j].Value = dtable.Rows[ind][1 + j];
                }
                // ---Качество
                found_rows = null;
                filterstring = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                found_rows = dtable_Kq.Select(filterstring);
                // Column 2 of each quality row goes to block row 15, column 13 for i = 0 and
                // column 14 for i = 1. Blocks are taken in found order, so this relies on the same
                // row order as when id_kachestvo was filled.
                count_stat_intervals = found_rows.Length;
                for (int k = 0; k < count_stat_intervals; k++) // Вставляет 
                {
                    list_kachestvo.Cells[(15) + id_kachestvo[k], 13 + i].Value = found_rows[k][2];
                }
            }

            // 0 - Отклонения частоты
            // 1 - Коэффициент U2
            // 2 - Коэф U0
            col = new int[] { 19, 5, 12 };
            // The three ifs pick the reader for each pass. rds already holds a reader from
            // earlier, so the variable is always assigned when Read runs.
            for (int i = 0; i < 3; i++)
            {
                if (i == 0) // Отклонения частоты
                {
                    rds = new ReadStatistics(path_for_open_data, 3, 0, 2);
                }
                if (i == 1) // Коэффициент U2
                {
                    rds = new ReadStatistics(path_for_open_data, 4, 0, 0);
                }
                if (i == 2) // Коэф U0
                {
                    rds = new ReadStatistics(path_for_open_data, 4, 0, 1);
                }
                rds.Read(0, 0);
                filterstring = "";
                found_rows = null;
                ind = 0;
                dtable.Columns[0].ColumnName = "dt"; // Устанавливает первое имя колонки
                filterstring = "dt = '" + datetime_and_number_statistic + "'";
                found_rows = dtable.Select(filterstring);
                ind = dtable.Rows.IndexOf(found_rows[0]);
                // Six rows from the matched one go to rows 112 to 117, four values each, starting
                // at column 19, 5 or 12 for the three passes.
                for (int j = 0; j < 6; j++) // параметры (min, avg...)
                {
                    for (int k = 0; k < 4; k++) // параметры (experiment, o, c...)
                    {
                        list_pqe.Cells[(112) + j + add_ind_list_id_export_statistics, col[i] + k].Value = dtable.Rows[ind + j][2 + k];
                    }
                }
                // ---Качество
                found_rows = null;
                filterstring = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                found_rows = dtable_Kq.Select(filterstring);
                count_stat_intervals = found_rows.Length;
                // Quality values 2 to 7 fill rows 15 to 20 of each block, in column 5, 8 or 9 for
                // the three passes.
                int[] col_k = { 5, 8, 9 };
                for (int j = 0; j < count_stat_intervals; j++) // Вставляет 
                {
                    for (int k = 0; k < 6; k++)
                    {
                        list_kachestvo.Cells[(15) + k + id_kachestvo[j], col_k[i]].Value = found_rows[j][2 + k];
                    }
                }
            }

            // 0 - Напряжения
            // 1 - Токи
            col = new int[] { 6, 16 };
            // Voltage tables carry 49 values per row and current tables 50, the same counts the
            // limit columns in ExportSettingsStatistics use.
            int[] val_kol = new int[] { 49, 50 };
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 6; j++) // Определяет по таблицам (эксперимент, O, C, С4000)
                {
                    // Извлечение параметров качества
                    rds = new ReadStatistics(path_for_open_data, 3, 0, 3 + i);
                    // Read(0, j) picks one of six tables. Its index j becomes the row inside each
                    // 6-row harmonic group, so the six tables interleave on the sheet.
                    rds.Read(0, j);
                    filterstring = "";
                    found_rows = null;
                    ind = 0;
                    dtable.Columns[0].ColumnName = "dt"; // Устанавливает первое имя колонки
                    filterstring = "dt = '" + datetime_and_number_statistic + "'";
                    found_rows = dtable.Select(filterstring);
                    ind = dtable.Rows.IndexOf(found_rows[0]);
                    for (int k = 0; k < 4; k++) // Определяет параметры по столбцам (t1, t2, t 95%, кратковременное)
                    {
                        for (int l = 0; l < val_kol[i]; l++)
                        {
                            // Example: i = 0, j = 2, k = 1 and l = 3 writes row 142, column 7,
                            // from source row ind + 1, column 5.
                            list_pqe.Cells[(122) + l * 6 + j + add_ind_list_id_export_statistics, col[i] + k].Value = dtable.Rows[ind + k][2 + l];
                        }
                    }
                }
                // ---Качество
                found_rows = null;
                filterstring = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                found_rows = dtable_Kq.Select(filterstring);
                count_stat_intervals = found_rows.Length;
                for (int j = 0; j < count_stat_intervals; j++) // Вставляет 
                {
                    for (int k = 0; k < 6; k++)
                    {
                        // Quality values 2 to 7 fill rows 15 to 20 of each block, in column 6 for
                        // voltages and column 7 for currents.
                        list_kachestvo.Cells[(15) + k + id_kachestvo[j], 6 + i].Value = found_rows[j][2 + k];
                    }
                }
            }

            // 0 - Провалы
            // 1 - Перенапряжения
            // 2 - Прерывания
            int start_rows = 0;
            // The three event tables start at rows 425, 462 and 499. Dips and overvoltages use
            // 9-row blocks with 6 label rows, and interruptions use 5-row blocks with 2 label
            // rows.
            int block_rows = 9;
            int label_rows = 6;
            for (int i = 0; i < 3; i++)
            {
                if (i == 1)
                {
                    start_rows = 37;
                }
                if (i == 2)
                {
                    start_rows = 74;
                    block_rows = 5;
                    label_rows = 2;
                }

                // The event part uses Paths.path_for_open_data instead of the path_for_open_data
                // field.
                rds = new ReadStatistics(Paths.path_for_open_data, 5, 0, i);
                rds.Read(0, 0);
                filterstring = "";
                found_rows = null;
                ind = 0;
                dtable.Columns[0].ColumnName = "dt"; // Устанавливает первое имя колонки
                filterstring = "dt = '" + datetime_and_number_statistic + "'";
                found_rows = dtable.Select(filterstring);
                ind = dtable.Rows.IndexOf(found_rows[0]);
                // For dips and overvoltages, four blocks per table each take six header columns at
                // 6, 8, ... 16. The first three blocks also repeat headers and labels on the right
                // half, at columns 22 onward and column 19.
                if (i != 2)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        for (int j2 = 0; j2 < 4; j2++)
                        {
                            for (int j3 = 0; j3 < label_rows; j3++)
                            {
                                if (j3 == 0)
                                {
                                    // The header is written once per block, from the matching row.
                                    // Labels come from column 1 of label_rows rows, starting at the
                                    // matching one.
                                    list_pqe.Cells[(425) + start_rows + j2 * (block_rows) + add_ind_list_id_export_statistics, 6 + j * 2].Value = dtable.Rows[ind][2 + j];
                                }
                                // Rewritten on every j pass with the same values, so the repeats
                                // leave the labels unchanged.
                                list_pqe.Cells[(426) + start_rows + j2 * (block_rows) + j3 + add_ind_list_id_export_statistics, 4].Value = dtable.Rows[ind + j3][1];
                                if (j2 < 3)
                                {
                                    if (j3 == 0)
                                    {
                                        list_pqe.Cells[(425) + start_rows + j2 * (block_rows) + add_ind_list_id_export_statistics, 22 + j * 2].Value = dtable.Rows[ind][2 + j];
                                    }
                                    list_pqe.Cells[(426) + start_rows + j2 * (block_rows) + j3 + add_ind_list_id_export_statistics, 19].Value = dtable.Rows[ind + j3][1];
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Interruptions use seven blocks of 5 rows and seven header columns. Example:
                    // j2 = 6 puts the header on row 529 and its two labels on rows 530 and 531,
                    // the last row of the first 531-row block.
                    for (int j = 0; j < 7; j++) // Тип события
                    {
                        for (int j2 = 0; j2 < 7; j2++) // Параметры с 95%-ом качеством
                        {
                            for (int j3 = 0; j3 < label_rows; j3++)
                            {
                                if (j3 == 0)
                                {
                                    list_pqe.Cells[(425) + start_rows + j2 * (block_rows) + add_ind_list_id_export_statistics, 6 + j * 2].Value = dtable.Rows[ind][2 + j];
                                }
                                list_pqe.Cells[(426) + start_rows + j2 * (block_rows) + j3 + add_ind_list_id_export_statistics, 4].Value = dtable.Rows[ind + j3][1];
                            }
                        }
                    }
                }

                // Reads seven more tables of selector (5, 0, i) by Read(0, j) and writes their
                // counts under the headers written above.
                for (int j = 0; j < 7; j++)
                {
                    rds = new ReadStatistics(Paths.path_for_open_data, 5, 0, i);
                    rds.Read(0, j);
                    filterstring = "";
                    found_rows = null;
                    ind = 0;
                    dtable.Columns[0].ColumnName = "dt"; // Устанавливает первое имя колонки
                    filterstring = "dt = '" + datetime_and_number_statistic + "'";
                    found_rows = dtable.Select(filterstring);
                    ind = dtable.Rows.IndexOf(found_rows[0]);
                    if (i != 2)
                    {
                        for (int j2 = 0; j2 < 6; j2++) // Параметры с 95%-ом качеством
                        {
                            // j3 starts at 1, so the matched row itself, which supplied the
                            // headers, is skipped. Data row j3 lands on the same sheet row as its
                            // label.
                            for (int j3 = 1; j3 < label_rows; j3++)
                            {
                                if (j == 0 || j == 1 || j == 2)
                                {
                                    // Each count is converted from text with Convert.ToInt32. Text
                                    // that is not an integer throws FormatException and ends the
                                    // export.
                                    list_pqe.Cells[(426) + start_rows + j * (block_rows) + j3 + add_ind_list_id_export_statistics, 6 + j2 * 2].Value = Convert.ToInt32(dtable.Rows[ind + j3][2 + j2].ToString());
                                }
                                // Tables 3 to 5 share the blocks of tables 0 to 2 but write their
                                // counts to the right-hand columns from 22 on.
                                if (j == 3 || j == 4 || j == 5)
                                {
                                    list_pqe.Cells[(426) + start_rows + (j - 3) * (block_rows) + j3 + add_ind_list_id_export_statistics, 22 + j2 * 2].Value = Convert.ToInt32(dtable.Rows[ind + j3][2 + j2].ToString());
                                }
                                // Table 6 goes to the fourth block, on the left side. That block
                                // has no right-hand half, since the header loop above fills the
                                // right side only for the first three blocks.
                                if (j == 6)
                                {
                                    list_pqe.Cells[(426) + start_rows + (j - 3) * (block_rows) + j3 + add_ind_list_id_export_statistics, 6 + j2 * 2].Value = Convert.ToInt32(dtable.Rows[ind + j3][2 + j2].ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int j2 = 0; j2 < 7; j2++) // Параметры с 95%-ом качеством
                        {
                            for (int j3 = 1; j3 < label_rows; j3++)
                            {
                                // Each interruption table j fills its own block j with seven
                                // columns and only one data row, because label_rows is 2.
                                list_pqe.Cells[(426) + start_rows + j * (block_rows) + j3 + add_ind_list_id_export_statistics, 6 + j2 * 2].Value = Convert.ToInt32(dtable.Rows[ind + j3][2 + j2].ToString());
                            }
                        }
                    }
                }
            }
            //------------------------------------------------------------------------------------
            // Запись журнала в данные протокола
            // Экспортируется одни раз
            if (_position_list_id_export_statistics == 0)
            {
                // Loaded at C5 without a header row. It is written only for the first statistic,
                // so the log sheet is not duplicated for later blocks.
                list_log.Cells[5, 3].LoadFromDataTable(dtable_log, false);
            }
            return;
        }

        /// <summary>
        /// Appends the archive data between the statistic's start and end dates to the data sheets,
        /// below their last used row. An exception reaches the caller's catch, which shows an error
        /// and saves no report. A missing day file throws nothing here: its reader returns no rows.
        /// </summary>
        private void ExportArchiveData(int _position_list_id_export_statistics)
        {
            {
                // Holds a sheet's last used row before a table is appended. Related tables placed
                // side by side reuse the same value, so they line up row for row.
                int itog_count_stand;
                int add_ind_list_id_export_statistics = 531 * _position_list_id_export_statistics;

                // Any sheet name missing from the template gives null here, and its first cell
                // access throws.
                ExcelWorksheet list_pqe = excel.Workbook.Worksheets["ПКЭ"];
                ExcelWorksheet list_freq = excel.Workbook.Worksheets["Частота"];
                ExcelWorksheet list_ud = excel.Workbook.Worksheets["Откл.напряжений"];
                ExcelWorksheet list_ky2 = excel.Workbook.Worksheets["Несимметрия"];
                ExcelWorksheet list_ny = excel.Workbook.Worksheets["Несинусоидальность"];
                ExcelWorksheet list_harmonics = excel.Workbook.Worksheets["Гармоники"];
                ExcelWorksheet list_inharmonics = excel.Workbook.Worksheets["Интергармоники"];
                ExcelWorksheet list_shortFlick = excel.Workbook.Worksheets["Кратк.фликер"];
                ExcelWorksheet list_longFlick = excel.Workbook.Worksheets["Длит.фликер"];
                ExcelWorksheet list_v = excel.Workbook.Worksheets["Провалы"];
                ExcelWorksheet list_gipernap = excel.Workbook.Worksheets["Перенапряжения"];
                ExcelWorksheet list_pr = excel.Workbook.Worksheets["Прерывания"];
                ExcelWorksheet list_others = excel.Workbook.Worksheets["Быстрые изменения"];
                ExcelWorksheet list_sra = excel.Workbook.Worksheets["Напряжения"];
                ExcelWorksheet list_tok = excel.Workbook.Worksheets["Токи"];

                // ---Вывести кол-во интервалов. Записать время интервалов
                // ---Частота
                list_freq.Cells[2, 8].Value = list_pqe.Cells[21, 15].Value;
                // ---Откол. напряжений
                list_ud.Cells[2, 8].Value = list_pqe.Cells[17, 15].Value;
                // ---Несимметрия
                list_ky2.Cells[2, 8].Value = list_pqe.Cells[18, 15].Value;
                // ---Несинусоидальность
                list_ny.Cells[2, 8].Value = list_pqe.Cells[19, 15].Value;
                // ---Гармоники
                list_harmonics.Cells[2, 8].Value = list_pqe.Cells[19, 15].Value;
                // ---Интергармоники
                list_inharmonics.Cells[2, 8].Value = list_pqe.Cells[20, 15].Value;
                // ---Кратк.фликер
                list_shortFlick.Cells[2, 8].Value = list_pqe.Cells[22, 15].Value;
                // ---Длит.фликер
                list_longFlick.Cells[2, 8].Value = list_pqe.Cells[23, 15].Value;
                // ---Напряжения
                list_sra.Cells[2, 8].Value = list_pqe.Cells[17, 15].Value;
                // ---Токи
                list_tok.Cells[2, 8].Value = list_pqe.Cells[17, 15].Value;
                // Коэф трансформации
                list_sra.Cells[2, 11].Value = ExchangeDataForUI.textBox_U_phase + "/" + ExchangeDataForUI.textBox_U_interphase;
                // A KTT value of "1" writes the nominal current. Any other text writes the first
                // current-transformer value.
                if (ExchangeDataForUI.textBox_KTT == "1")
                {
                    list_tok.Cells[2, 11].Value = ExchangeDataForUI.textBox_Inom;
                }
                else
                {
                    list_tok.Cells[2, 11].Value = ExchangeDataForUI.textBox_TT_I1;
                }
                // Both cells were filled by ExportDataStatistics for this block. DateTime.Parse
                // uses the current culture, so the stored text must parse in that format or the
                // export stops.
                DateTime dt1 = DateTime.Parse(list_pqe.Cells[13 + add_ind_list_id_export_statistics, 4].Value.ToString());
                DateTime dt2 = DateTime.Parse(list_pqe.Cells[13 + add_ind_list_id_export_statistics, 6].Value.ToString());
                // The end is moved to the start's time of day on its own date, so the day loops
                // below can reach it. An end on the start's date reads only the first day.
                dt2 = dt2.Date + dt1.TimeOfDay;
                // Without this step, an end before the start would never equal any x_date below,
                // and each loop would read all 999 extra days.
                if (dt2 <= dt1)
                    dt2 = dt1.AddDays(1);

                //--БАЗА ДАННЫХ оФФлайн------------------------------------------------
                // ---Частота
                ReadOther reOther = new ReadOther(path_for_open_data, "частота", 0, dt1, 0);
                reOther.Read();
                // DataTable.Copy gives a separate table, so the merges below collect rows without
                // changing dtable itself.
                DataTable dtable_ = dtable.Copy();
                // The first day is always read. If dt2 is exactly one day after dt1, only that day
                // is taken. Otherwise days dt1+1, dt1+2, ... are appended until one equals dt2, up
                // to 999 more days. Example: dt1 = D 00:00 and dt2 = D+3 00:00 reads D, D+1, D+2
                // and D+3. dt2 carries dt1's time of day from above, so the loop stops on dt2's
                // date.
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        // Each day needs its own reader constructed with that day's date, followed
                        // by its own Read.
                        ReadOther reOtherN = new ReadOther(path_for_open_data, "частота", 0, x_date, 0);
                        reOtherN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        // Merge appends the rows when the tables define no primary key. With a
                        // key, rows that share a key value are combined instead of added.
                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // New rows start one below the last used row. The statistic label goes in column 3
                // and the table in column 4 without a header row, so each statistic forms its own
                // group.
                itog_count_stand = list_freq.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_freq.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_freq.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Откл. напряжений
                ReadIntervals rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 2, dt1);
                // The interval selector comes from the number stored in ПКЭ column 17 by
                // ExportSettingsStatistics in the plus modes. A blank or non-numeric cell makes
                // Convert.ToInt32 throw.
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 2, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // The deviation table and the next three tables share this row, at columns 4, 12,
                // 19 and 25. The later three drop their first column, whose time value is the same
                // in each.
                itog_count_stand = list_ud.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_ud.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_ud.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Несимметрия
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 3, dt1);
                // Same selector row as the deviation read, with the sixth argument 3 instead of 2.
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 3, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // Удаляет 1ю колонку, т.к. время одинаково с ky2
                dtable_.Columns.RemoveAt(0);
                if (dtable_.Rows.Count != 0)
                {
                    list_ud.Cells[itog_count_stand + 1, 12].LoadFromDataTable(dtable_, false);
                }
                // ---Несимметрия
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 4, dt1);
                // Sixth argument 4, placed at column 19 of the same sheet, one table to the right
                // of the previous one.
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 4, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // Удаляет 1ю колонку, т.к. время одинаково с ud
                dtable_.Columns.RemoveAt(0);
                if (dtable_.Rows.Count != 0)
                {
                    list_ud.Cells[itog_count_stand + 1, 19].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Напряжения
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 5, dt1);
                // Sixth argument 5, placed at column 25 of the same sheet, after the three tables
                // before it.
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 5, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // Удаляет 1ю колонку, т.к. время одинаково с ud
                dtable_.Columns.RemoveAt(0);
                if (dtable_.Rows.Count != 0)
                {
                    list_ud.Cells[itog_count_stand + 1, 25].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Токи
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[18 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 3, 0, dt1);
                // Uses the selector in ПКЭ row 18 and writes to the "Несимметрия" sheet.
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[18 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 3, 0, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // Удаляет с 1 по 7 колонку
                for (int i = 0; i < 7; i++)
                {
                    // Removing index 1 seven times drops the original columns 1 to 7, because each
                    // removal shifts the remaining columns one place left. The first column stays,
                    // so original column 8 ends up second.
                    dtable_.Columns.RemoveAt(1);
                }
                itog_count_stand = list_ky2.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_ky2.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_ky2.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Токи Несинусоидальность
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[19 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 3, 0, dt1);
                // Uses the selector in ПКЭ row 19 and writes to the "Несинусоидальность" sheet.
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[19 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 3, 0, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // Удаляет 8ю и 9ю колонки
                for (int i = 0; i < 2; i++)
                {
                    // Index 8 removed twice drops the original columns 8 and 9, by the same
                    // left-shift as above.
                    dtable_.Columns.RemoveAt(8);
                }
                itog_count_stand = list_ny.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_ny.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_ny.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Токи Гармоники
                itog_count_stand = list_harmonics.Dimension.End.Row;
                for (int i = 0; i < 7; i++)
                {
                    rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[19 + add_ind_list_id_export_statistics, 17].Value), 0, 1, 1, i, dt1);
                    rInterval.Read();
                    dtable_ = dtable.Copy();
                    if (dt1 != dt2.AddDays(-1))
                    {
                        for (int j = 1; j < 1000; j++)
                        {
                            DateTime x_date = dt1.AddDays(j);

                            ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[19 + add_ind_list_id_export_statistics, 17].Value), 0, 1, 1, i, x_date);
                            rIntervalN.Read();
                            DataTable dtableNEW_ = dtable.Copy();

                            dtable_.Merge(dtableNEW_);
                            if (x_date == dt2)
                                break;
                        }
                    }
                    if (dtable_.Rows.Count != 0)
                    {
                        list_harmonics.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                        // If table 0 has no rows, its columns stay empty and the other tables
                        // still go to their fixed columns.
                        if (i == 0)
                        {
                            list_harmonics.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                        }
                        // Удаляет 1ю колонку, т.к. время одинаково
                        if (i != 0)
                        {
                            dtable_.Columns.RemoveAt(0);
                            list_harmonics.Cells[itog_count_stand + 1, 5 + i * 49].LoadFromDataTable(dtable_, false);
                        }
                    }
                }
                // ---Интервалы
                // ---Токи Интергармоники
                itog_count_stand = list_inharmonics.Dimension.End.Row;
                // Same layout with 50-column spacing and the selector in ПКЭ row 20. Example: i =
                // 1 starts at column 55.
                for (int i = 0; i < 7; i++)
                {
                    rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[20 + add_ind_list_id_export_statistics, 17].Value), 0, 2, 1, i, dt1);
                    rInterval.Read();
                    dtable_ = dtable.Copy();
                    if (dt1 != dt2.AddDays(-1))
                    {
                        for (int j = 1; j < 1000; j++)
                        {
                            DateTime x_date = dt1.AddDays(j);

                            ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[20 + add_ind_list_id_export_statistics, 17].Value), 0, 2, 1, i, x_date);
                            rIntervalN.Read();
                            DataTable dtableNEW_ = dtable.Copy();

                            dtable_.Merge(dtableNEW_);
                            if (x_date == dt2)
                                break;
                        }
                    }
                    if (dtable_.Rows.Count != 0)
                    {
                        list_inharmonics.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                        if (i == 0)
                        {
                            list_inharmonics.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                        }
                        // Удаляет 1ю колонку, т.к. время одинаково
                        if (i != 0)
                        {
                            dtable_.Columns.RemoveAt(0);
                            list_inharmonics.Cells[itog_count_stand + 1, 5 + i * 50].LoadFromDataTable(dtable_, false);
                        }
                    }
                }
                // Флик естественные
                // ---Флик
                ReadOther reOther1 = new ReadOther(path_for_open_data, "фликер", 0, dt1, 0);
                // The third argument of ReadOther picks the sheet: 0 goes to the short-term sheet
                // and 1, read further down, to the long-term sheet.
                reOther1.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadOther reOtherN = new ReadOther(path_for_open_data, "фликер", 0, x_date, 0);
                        reOtherN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                itog_count_stand = list_shortFlick.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_shortFlick.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_shortFlick.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Флик
                ReadOther reOther2 = new ReadOther(path_for_open_data, "фликер", 1, dt1, 0);
                reOther2.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadOther reOtherN = new ReadOther(path_for_open_data, "фликер", 1, x_date, 0);
                        reOtherN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                itog_count_stand = list_longFlick.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_longFlick.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_longFlick.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                //----БАЗА ДАННЫХ СОБЫТИЙ------------------------------------------------
                // ---Провалы X
                ReadEvents rEvent = new ReadEvents(path_for_open_data, 0, 0, dt1);
                // ReadEvents second argument 0 to 3 fills the four event sheets in turn. Each uses
                // its own last row and label.
                rEvent.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadEvents rEventN = new ReadEvents(path_for_open_data, 0, 0, x_date);
                        rEventN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // An event type with no rows for the whole range leaves its sheet untouched, with
                // no label row.
                itog_count_stand = list_v.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_v.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_v.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Перенапряжения X
                ReadEvents rEvent1 = new ReadEvents(path_for_open_data, 0, 1, dt1);
                rEvent1.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadEvents rEventN = new ReadEvents(path_for_open_data, 0, 1, x_date);
                        rEventN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                itog_count_stand = list_gipernap.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_gipernap.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_gipernap.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Прерывания X
                ReadEvents rEvent2 = new ReadEvents(path_for_open_data, 0, 2, dt1);
                rEvent2.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadEvents rEventN = new ReadEvents(path_for_open_data, 0, 2, x_date);
                        rEventN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                itog_count_stand = list_pr.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_pr.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_pr.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Быстр Измен X
                ReadEvents rEvent3 = new ReadEvents(path_for_open_data, 0, 3, dt1);
                rEvent3.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadEvents rEventN = new ReadEvents(path_for_open_data, 0, 3, x_date);
                        rEventN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                itog_count_stand = list_others.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_others.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_others.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Напр ПРОВАЛЫ
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 0, dt1);
                // The two voltage tables share one row, at columns 4 and 15. The second drops its
                // first column.
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 0, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // Taken before either voltage table is written, so the second table lands on the
                // same row even though the first one has just extended the sheet.
                itog_count_stand = list_sra.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_sra.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_sra.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Напр Сингар
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 1, dt1);
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 0, 1, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // Удаляет 1ю колонку, т.к. время одинаково с ud
                dtable_.Columns.RemoveAt(0);
                if (dtable_.Rows.Count != 0)
                {
                    list_sra.Cells[itog_count_stand + 1, 15].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Токи прерывания
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 1, 0, dt1);
                // The two current tables use the voltage selector from ПКЭ row 17 and share one
                // row at columns 4 and 12, the second without its first column.
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 1, 0, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                itog_count_stand = list_tok.Dimension.End.Row;
                if (dtable_.Rows.Count != 0)
                {
                    list_tok.Cells[itog_count_stand + 1, 3].Value = datetime_and_number_statistic;
                    list_tok.Cells[itog_count_stand + 1, 4].LoadFromDataTable(dtable_, false);
                }
                // ---Интервалы
                // ---Токи Сингар
                rInterval = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 1, 1, dt1);
                rInterval.Read();
                dtable_ = dtable.Copy();
                if (dt1 != dt2.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime x_date = dt1.AddDays(i);

                        ReadIntervals rIntervalN = new ReadIntervals(path_for_open_data, Convert.ToInt32(list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value), 0, 0, 1, 1, x_date);
                        rIntervalN.Read();
                        DataTable dtableNEW_ = dtable.Copy();

                        dtable_.Merge(dtableNEW_);
                        if (x_date == dt2)
                            break;
                    }
                }
                // Удаляет 1ю колонку, т.к. время одинаково с ud
                dtable_.Columns.RemoveAt(0);
                if (dtable_.Rows.Count != 0)
                {
                    list_tok.Cells[itog_count_stand + 1, 12].LoadFromDataTable(dtable_, false);
                }
                // The raw interval selectors in column 17 are blanked only after every
                // ReadIntervals call above has read them.
                list_pqe.Cells[17 + add_ind_list_id_export_statistics, 17].Value = "";
                list_pqe.Cells[18 + add_ind_list_id_export_statistics, 17].Value = "";
                list_pqe.Cells[19 + add_ind_list_id_export_statistics, 17].Value = "";
                list_pqe.Cells[20 + add_ind_list_id_export_statistics, 17].Value = "";
                return;
            }
        }

        /// <summary>
        /// Adds room in the template by copying ranges within a sheet. For "Качество измерений" it
        /// appends a copy of the last 20 rows and clears its data cells. For "ПКЭ" it makes
        /// _numb_copy_tables copies of the 531-row block, each placed after the previous one. Any
        /// other sheet name does nothing.
        /// </summary>
        private void CopyRangeCells(string _list_export, int _numb_copy_tables = 0)
        {
            // Тут ищем таблицы в excel
            // Поиск по листу
            ExcelWorksheet list_export = excel.Workbook.Worksheets[_list_export];

            // The copy source is whatever the last 20 used rows are, so the block alignment holds
            // only if the sheet ends on a complete 20-row block.
            if (_list_export == "Качество измерений")
            {
                // Ищет посл строку
                int end = list_export.Dimension.End.Row;
                // копирует строки
                list_export.Cells[end - 19, 1, end, 25].Copy(list_export.Cells[end + 1, 1]);

                // Re-read after the copy, so end is the last row of the new block. Example: an old
                // end of 44 copies rows 25 to 44 into rows 45 to 64, and end becomes 64.
                end = list_export.Dimension.End.Row;

                // Удаляем данные уже после копирования. Чтобы не было конфликтов.
                list_export.Cells[(end - 17), 6].Value = null;
                // With end 64, rows 47 and 48 of column 6 are cleared. These are the two date
                // cells ExportDataStatistics fills in that block.
                list_export.Cells[(end - 16), 6].Value = null;
                // With end 64, this clears rows 51 to 56, the block's rows 7 to 12 that the
                // indicator quality loops write.
                list_export.Cells[(end - 13), 5, (end - 8), 24].Value = null; // 1. Провалы
                // With end 64, this clears rows 59 to 64, the block's rows 15 to 20 in columns 5
                // to 9.
                list_export.Cells[(end - 5), 5, end, 9].Value = null; // 2. Интермиттенция по фликеру (ШФ)
                // This clears only the block's row 15 in columns 12 to 14, the single-value cells
                // written per interval.
                list_export.Cells[(end - 5), 12, (end - 5), 14].Value = null; // 4. Время наблюдения, длит интервалов
            }

            if (_list_export == "ПКЭ")
            {
                // Must equal the 531 offset used by the other export methods, or their writes
                // would fall between blocks.
                int amount_row = 531;
                // Copy i takes block i and writes it as block i + 1. Example: three statistics
                // give two copies, at rows 532 and 1063. A count of -1, from an empty list, skips
                // the loop.
                for (int i = 0; i < _numb_copy_tables; i++)
                {
                    // Row 2, columns 4 to 8, of each new block is cleared, including H2 where
                    // ExportDataStatistics writes the statistic count only for block 0.
                    list_export.Cells[(1 + amount_row * i), 1, (amount_row * (i + 1)), 65].Copy(list_export.Cells[amount_row * (i + 1) + 1, 1]);
                    // Очистка ячеек при копировании таблицы
                    list_export.Cells[(2 + amount_row * (i + 1)), 4, (2 + amount_row * (i + 1)), 8].Clear();

                    // скрытие строк
                    for (int r = 578; r < 597; r++)
                    {
                        // Hides rows 578 to 596 plus 531 * i, which are rows 47 to 65 of the block
                        // just pasted. Example: i = 1 hides rows 1109 to 1127.
                        list_export.Row(r + amount_row * i).Hidden = true;
                    }
                }
            }
        }

        /// <summary>
        /// Type 1 writes the standard protocol. Type 2 writes the plus protocol from the data
        /// template, and type 3 from the chart template. Any other value exports nothing.
        /// </summary>
        public void ExportStatisticsPKE(string _path_for_save_export, int _type_export_data)
        {
            if (_type_export_data == 1)
            {
                ExportStatistics_standart(_path_for_save_export);
            }

            if (_type_export_data == 2)
            {
                ExportStatistics_standartplus(_path_for_save_export, false);
            }

            if (_type_export_data == 3)
            {
                ExportStatistics_standartplus(_path_for_save_export, true);
            }
        }

        /// <summary>
        /// Builds the standard protocol: it checks the template, copies the ПКЭ blocks, fills
        /// settings and statistics per selected statistic without archive data, and saves a new
        /// file. Every failure path shows a message box and returns without writing a report.
        /// </summary>
        private void ExportStatistics_standart(string path_for_save_export)
        {
            try
            {
                //--------ВЫБОР ШАБЛОНА для записи ПРОТОКОЛА---------------------
                // 1 - Стандарт, 2 - Стандарт плюс

                // 1 - Стандарт
                template = new FileInfo(Paths.path_and_filename_template_export_PKE);

                //--------ЕСЛИ ШАБЛОНА НЕТ-------------
                if (!template.Exists)
                {
                    MessageBox.Show("Отсутствует шаблон для экспорта !!!");
                    return;
                }

                //--------ЕСЛИ ШАБЛОН ЕСТЬ--------------------
                if (template.Exists)
                {
                    try
                    {
                        // Opening the template for writing and closing it at once tests write
                        // access. If the file is locked or read-only, the export stops here with a
                        // message before any data is read.
                        using (FileStream fStream = new FileStream(Paths.path_and_filename_template_export_PKE, FileMode.Open, FileAccess.Write))
                        {
                            fStream.Dispose();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Нет доступа к файлу !!!");
                        return;
                    }
                }

                //--------------------------------------Работа с 1ым шаблоном  (Стандарт)---------------------
                excel = new ExcelPackage(template);
                // Taken once, so every block and the file name share the same time.
                dt = DateTime.Now;
                // All blocks are copied before any is filled, so later blocks start as clean
                // copies of the template block.
                CopyRangeCells("ПКЭ", list_id_export_statistics.Count - 1);
                for (int i = 0; i < list_id_export_statistics.Count; i++)
                {
                    // The list holds strings, parsed here. A failed lookup inside
                    // GetIdStatisticForReadData is silent, so the block is then filled with the
                    // previous statistic's id and label.
                    GetIdStatisticForReadData(Convert.ToInt32(list_id_export_statistics[i]));
                    ExportSettingsStatistics(false, i);
                    ExportDataStatistics(i);
                }
                // Colons are replaced because Windows file names cannot contain them. The
                // statistic part of the name has had the same replacement.
                string dt_string = dt.ToString("yyyy.MM.dd HH_mm_ss");
                FileInfo reportstandart = new FileInfo(path_for_save_export + @"\PQA протокол (" + datetime_statistic_fname + ") " + dt_string + ".xlsx");
                // SaveAs writes a new file, leaving the template unchanged on disk.
                excel.SaveAs(reportstandart);
            }
            catch (Exception)
            {
                // Reached by exceptions from ExportDataStatistics, from parsing the list or from
                // saving. ExportSettingsStatistics and GetIdStatisticForReadData catch their own.
                MessageBox.Show("Ошибка при экспорте в шаблон !!!");
                return;
            }
        }

        /// <summary>
        /// Builds the plus protocol. charts chooses the chart or data template and the file name
        /// prefix. It runs the same steps as the standard export and adds the archive sheets per
        /// statistic.
        /// </summary>
        private void ExportStatistics_standartplus(string path_for_save_export, bool charts)
        {
            try
            {
                //--------ВЫБОР ШАБЛОНА для записи ПРОТОКОЛА---------------------
                // 1 - Стандарт, 2 - Стандарт плюс
                string export_type = "";
                // 2 - Стандарт плюс
                if (charts)
                {
                    template = new FileInfo(Paths.path_and_filename_template_export_PKE_data_chart);
                    export_type = "PQA протокол++";
                }
                else
                {
                    template = new FileInfo(Paths.path_and_filename_template_export_PKE_data);
                    export_type = "PQA протокол+";
                }
                //--------ЕСЛИ ШАБЛОНА НЕТ-------------
                if (!template.Exists)
                {
                    MessageBox.Show("Отсутствует шаблон для экспорта !!!");
                    return;
                }

                //--------ЕСЛИ ШАБЛОН ЕСТЬ--------------------
                if (template.Exists)
                {
                    try
                    {
                        // The access check uses the same path choice as the template above, so it
                        // tests the file that will actually be opened.
                        string template_and_filename = Paths.path_and_filename_template_export_PKE_data;
                        if (charts)
                        {
                            template_and_filename = Paths.path_and_filename_template_export_PKE_data_chart;
                        }
                        using (FileStream fStream = new FileStream(template_and_filename, FileMode.Open, FileAccess.Write))
                        {
                            fStream.Dispose();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Нет доступа к файлу !!!");
                        return;
                    }
                }

                //--------------------------------------Работа с 2ым шаблоном  (Стандарт+)---------------------
                // ШАБЛОН Для ПКЭ с данными
                excel = new ExcelPackage(template);
                dt = DateTime.Now;
                CopyRangeCells("ПКЭ", list_id_export_statistics.Count - 1);
                for (int i = 0; i < list_id_export_statistics.Count; i++)
                {
                    GetIdStatisticForReadData(Convert.ToInt32(list_id_export_statistics[i]));
                    // true stores the interval selectors in ПКЭ column 17, which ExportArchiveData
                    // reads in the next step.
                    ExportSettingsStatistics(true, i);
                    ExportDataStatistics(i);
                    // Must run after the two steps above: it parses row 13 from
                    // ExportDataStatistics and the column 17 selectors from
                    // ExportSettingsStatistics, then blanks those selectors.
                    ExportArchiveData(i);
                }
                string dt_string = dt.ToString("yyyy.MM.dd HH_mm_ss");
                // The name is the chosen prefix followed by the last statistic's start text in
                // brackets and the export time.
                FileInfo reportstandart_data = new FileInfo(path_for_save_export + @"\" + export_type + " (" + datetime_statistic_fname + ") " + dt_string + ".xlsx");
                excel.SaveAs(reportstandart_data);
            }
            catch (Exception)
            {
                MessageBox.Show("Ошибка при экспорте в шаблон !!!");
                return;
            }
        }

        //-------------------PQS-прибор - Datagrig------------------
        public void ExportCurrentData(string path_for_save_export)
        {
            dt = DateTime.Now;
            string dt_string = dt.ToString("yyyy.MM.dd HH_mm_ss");

            // Replaced on the next line by the output package, which is the one the sheet is added
            // to and saved.
            excel = new ExcelPackage(template); // input
            // The name carries the time down to the second, so two exports in the same second
            // point at the same file.
            FileInfo fi_output = new FileInfo(path_for_save_export + @"\PQA копия данных " + dt_string + ".xlsx");

            // Disposing at the end of the block releases the package. excel still refers to it
            // afterwards, so no other method should use it until it is reassigned.
            using (ExcelPackage ep = excel = new ExcelPackage(fi_output))  // output
            {
                //----Копия протокола----------------------------------------------
                ExcelWorksheet worksheet_copy_protocol = excel.Workbook.Worksheets.Add("Данные");
                // ---Данные---
                worksheet_copy_protocol.Cells[2, 2].LoadFromDataTable(dtable, true);
                // ---Границы для всех ячеек---
                using (ExcelRange r = worksheet_copy_protocol.Cells[worksheet_copy_protocol.Dimension.Address])
                {
                    // Dimension covers the header row and every loaded cell from B2 on, so the
                    // borders, font and column widths apply to the whole table.
                    r.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    r.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    r.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    r.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    r.Style.Font.SetFromFont(new Font("Times New Roman", 10)); // стиль текста и размер
                    r.AutoFitColumns(); //Авторазмер колонок в диапазоне
                }
                // Starts at column 2 because the table was loaded at B2. Row 2 is the header row
                // written by LoadFromDataTable.
                for (int i = 2; i < worksheet_copy_protocol.Dimension.End.Column + 1; i++)
                {
                    worksheet_copy_protocol.Cells[2, i].Style.Font.Bold = true; // Жирный шрифт
                }
                //----------------------------------------------ТАБЛИЦЫ
                excel.Save();
            }
        }

        //-------------------PQS-прибор - Параметры Datagrig------------------
        public void ExportSetData(string path_for_save_export)
        {
            //------ПЕРВОЕ СОЗДАНИЕ НАБОРА ДАННЫХ-------------------------------
            if (status_export_setdata == 0)
            {
                // Creates the workbook with a contents sheet and data sheet "1", and stores the
                // path in report for later appends.
                dt = DateTime.Now;
                string dt_string = dt.ToString("yyyy.MM.dd HH_mm_ss");

                excel = new ExcelPackage(template); // input
                // The file name carries the time to the second, like the current-data export.
                report = new FileInfo(path_for_save_export + @"\PQA набор данных " + dt_string + ".xlsx");

                using (ExcelPackage ep = excel = new ExcelPackage(report))  // output
                {
                    //----Копия протокола----------------------------------------------
                    ExcelWorksheet worksheet_copy_data_first = excel.Workbook.Worksheets.Add("Содержание");
                    // Индекс таблицы
                    worksheet_copy_data_first.Cells[2, 2].Value = "Лист";
                    worksheet_copy_data_first.Cells[2, 3].Value = "Описание";
                    // записать заголовок
                    // Создание гиперссылки
                    worksheet_copy_data_first.Cells[3, 2].Value = 1;
                    // The link target is sheet "1" at B2, built from the number in the cell beside
                    // it. Its text is name_export_setdata.
                    worksheet_copy_data_first.Cells[3, 3].Hyperlink = new ExcelHyperLink("'" + worksheet_copy_data_first.Cells[3, 2].Value + @"'!B2", name_export_setdata);
                    // ---Границы для всех ячеек---
                    using (ExcelRange r = worksheet_copy_data_first.Cells[worksheet_copy_data_first.Dimension.Address])
                    {
                        r.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        r.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        r.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        r.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    }
                    // The font is set on the whole sheet, while the borders above cover only the
                    // used range B2 to C3.
                    worksheet_copy_data_first.Cells.Style.Font.SetFromFont(new Font("Times New Roman", 10)); // стиль текста и размер
                    worksheet_copy_data_first.Cells[2, 2].Style.Font.Bold = true; // Жирный шрифт
                    worksheet_copy_data_first.Cells[2, 3].Style.Font.Bold = true; // Жирный шрифт
                    worksheet_copy_data_first.Cells.AutoFitColumns(); //Авторазмер колонок в диапазоне

                    //------------------------------------------------------Копия
                    ExcelWorksheet worksheet_copy_data_second = excel.Workbook.Worksheets.Add("1");
                    // ---Данные---
                    worksheet_copy_data_second.Cells[4, 2].LoadFromDataTable(dtable, true);
                    // ---Границы для всех ячеек---
                    using (ExcelRange r = worksheet_copy_data_second.Cells[worksheet_copy_data_second.Dimension.Address])
                    {
                        // The data starts at B4 with a header row. Rows 2 and 3 are left free for
                        // the title written below.
                        r.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        r.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        r.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        r.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        r.Style.Font.SetFromFont(new Font("Times New Roman", 10)); // стиль текста и размер
                        r.AutoFitColumns(); //Авторазмер колонок в диапазоне
                    }
                    for (int i = 2; i < worksheet_copy_data_second.Dimension.End.Column + 1; i++)
                    {
                        worksheet_copy_data_second.Cells[4, i].Style.Font.Bold = true; // Жирный шрифт
                    }
                    // Запись названия / обозначения набора данных
                    worksheet_copy_data_second.Cells[2, 2].Value = name_export_setdata;
                    // The title is styled after the bordered range was taken, so B2 stays outside
                    // it, and the range above starts at B4.
                    worksheet_copy_data_second.Cells[2, 2].Style.Font.SetFromFont(new Font("Times New Roman", 10)); // стиль текста и размер
                    worksheet_copy_data_second.Cells[2, 2].Style.Font.Bold = true; // Жирный шрифт
                    //----------------------------------------------ТАБЛИЦЫ
                    excel.Save();
                }
            }

            //------ВТОРОЕ СОЗДАНИЕ НАБОРА ДАННЫХ-------------------------------
            if (status_export_setdata == 1)
            {
                // Если отчет уже есть, то происходит запись еще одной копии данных
                excel = new ExcelPackage(report);
                // Reopens the saved file. Sheet names are looked up exactly, so the contents sheet
                // must keep the name given when it was created.
                ExcelWorksheet worksheet_copy_data_first = excel.Workbook.Worksheets["Содержание"];

                // найти конец
                int current_end_sheet_data = worksheet_copy_data_first.Dimension.End.Row;
                // The next sheet number is one more than the number in the last contents row.
                // Example: a last row 3 holding 1 gives sheet "2", listed in row 4.
                int current_copy_sheets = Convert.ToInt32(worksheet_copy_data_first.Cells[current_end_sheet_data, 2].Value) + 1;

                // Создание гиперссылки
                worksheet_copy_data_first.Cells[current_end_sheet_data + 1, 2].Value = current_copy_sheets;
                worksheet_copy_data_first.Cells[current_end_sheet_data + 1, 3].Value = name_export_setdata;
                // Points to the new sheet's B2, where its title is written below.
                worksheet_copy_data_first.Cells[current_end_sheet_data + 1, 3].Hyperlink = new ExcelHyperLink("'" + worksheet_copy_data_first.Cells[current_end_sheet_data + 1, 2].Value + @"'!B2", name_export_setdata);
                // Границы для добавляемых
                for (int i = worksheet_copy_data_first.Dimension.Start.Row; i <= worksheet_copy_data_first.Dimension.End.Row; i++)
                {
                    // Borders are redrawn over the used rows, from the column after the first used
                    // one to the last used column.
                    for (int j = worksheet_copy_data_first.Dimension.Start.Column + 1; j <= worksheet_copy_data_first.Dimension.End.Column; j++)
                    {
                        worksheet_copy_data_first.Cells[i, j].Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        worksheet_copy_data_first.Cells[i, j].Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        worksheet_copy_data_first.Cells[i, j].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        worksheet_copy_data_first.Cells[i, j].Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    }
                }
                worksheet_copy_data_first.Cells.AutoFitColumns(); //Авторазмер колонок в диапазоне

                //------------------------------------------------------Копия
                ExcelWorksheet worksheet_copy_data_second = excel.Workbook.Worksheets.Add(current_copy_sheets.ToString());
                // ---Данные---
                worksheet_copy_data_second.Cells[4, 2].LoadFromDataTable(dtable, true);
                // ---Границы для всех ячеек---
                using (ExcelRange r = worksheet_copy_data_second.Cells[worksheet_copy_data_second.Dimension.Address])
                {
                    // The new sheet gets the same layout as sheet "1": data at B4 with a bold
                    // header row and the title in B2.
                    r.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    r.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    r.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    r.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    r.Style.Font.SetFromFont(new Font("Times New Roman", 10)); // стиль текста и размер
                    r.AutoFitColumns(); //Авторазмер колонок в диапазоне
                }
                for (int i = 2; i < worksheet_copy_data_second.Dimension.End.Column + 1; i++)
                {
                    worksheet_copy_data_second.Cells[4, i].Style.Font.Bold = true; // Жирный шрифт
                }
                // Запись названия / обозначения набора данных
                worksheet_copy_data_second.Cells[2, 2].Value = name_export_setdata;
                // As on the first sheet, the title cell gets its font only after the bordered data
                // range is styled.
                worksheet_copy_data_second.Cells[2, 2].Style.Font.SetFromFont(new Font("Times New Roman", 10)); // стиль текста и размер
                worksheet_copy_data_second.Cells[2, 2].Style.Font.Bold = true; // Жирный шрифт
                //----------------------------------------------ТАБЛИЦЫ
                excel.Save();
            }
        }
    }
}
