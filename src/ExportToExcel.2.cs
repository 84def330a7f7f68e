/*
 * Builds EPPlus workbooks from measurement data files. For the protocol exports, a template is
 * loaded into the shared excel package, and the "ПКЭ" sheet's 531-row block is copied once for
 * each extra selected statistic. Then, for each statistic in turn, GetIdStatisticForReadData
 * resolves its index record, and ExportSettingsStatistics and ExportDataStatistics fill that
 * statistic's block and its tables on the "Качество измерений" sheet. In the extended variants,
 * ExportArchiveData also appends day-by-day archive tables to the topic sheets. Every
 * ReadDataFromFiles reader is followed straight away by reads from the static tables dtable,
 * dtable_Kq or dtable_log, so the code takes each result before starting the next reader.
 * ExportCurrentData and ExportSetData instead write dtable as it stands into new workbooks, and a
 * later ExportSetData call adds one sheet to the file an earlier call created.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using static PQA_content.DataTables_for_DataGrids;

namespace PQA_content
{
    /// <summary>
    /// Callers set the public fields and then call one export method. The private fields carry the
    /// current statistic's id, names, timestamp and package from one private step to the next, so
    /// those steps only work in the order the export methods call them.
    /// </summary>
    public class ExportToExcel
    {
        /// <summary>
        /// path_for_open_data is the root folder that the index file and most readers open.
        /// numb_device and ip_device are written into rows 5 and 6 of every statistic's block.
        /// </summary>
        public string path_for_open_data, numb_device, ip_device;
        /// <summary>
        /// status_export_setdata selects the mode of ExportSetData: 0 creates a new collected
        /// workbook, 1 adds a sheet to the one created earlier, and any other value does nothing.
        /// </summary>
        public int status_export_setdata, numbers_intervals_PKE;
        /// <summary>
        /// Statistic numbers held as text and converted with Convert.ToInt32. Their count decides
        /// how many 531-row blocks the protocol gets, and their order decides which block each one
        /// fills.
        /// </summary>
        public List<string> list_id_export_statistics;
        /// <summary>
        /// Used as the bold title in cell B2 of each data sheet and as the link text in
        /// ExportSetData's contents sheet.
        /// </summary>
        public string name_export_setdata;

        /// <summary>
        /// Set for the current statistic. datetime_and_number_statistic is the record name followed
        /// by the number in parentheses, and every row selection in this class filters on it.
        /// datetime_statistic_fname is set by ExportDataStatistics and goes into the report file
        /// name.
        /// </summary>
        string path_and_part_filename, datetime_and_number_statistic, datetime_statistic_fname;
        /// <summary>
        /// number_statistic is the 1-based record number the caller chose. id_statistics is the id
        /// read from that record and passed to the settings readers.
        /// </summary>
        int number_statistic, id_statistics;
        /// <summary>
        /// Export timestamp, taken once per export so that the block headers and the file name show
        /// the same time.
        /// </summary>
        DateTime dt;

        string filename_report;
        /// <summary>
        /// template is the workbook file the protocol exports start from. report is the output
        /// file, and ExportSetData also keeps it between calls so that mode 1 can reopen the file
        /// mode 0 created.
        /// </summary>
        FileInfo template;
        /// <summary>
        /// The one package that all private steps write into. It is replaced at the start of each
        /// export.
        /// </summary>
        ExcelPackage excel;
        FileInfo report;

        /// <summary>
        /// Scans the index file, keeps each record's id and name under its 1-based position, and
        /// then picks the entry for the requested number.
        /// </summary>
        public void GetIdStatisticForReadData(int number_statistic_for_get_id)
        {
            try
            {
                number_statistic = number_statistic_for_get_id;
                // The keys are i + 1, so record numbers start at 1, matching the numbers the
                // caller passes.
                Dictionary<int, int> dc_id_statistics = new Dictionary<int, int>();
                Dictionary<int, string> dc_datetime_and_number_statistic = new Dictionary<int, string>();
                path_and_part_filename = path_for_open_data + "\\002\\1000.da";
                using (var reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Stops at 100000 records or at the end of the file, whichever comes first.
                    for (int i = 0; i < 100000; i++)
                    {
                        try
                        {
                            // Records sit in fixed 68-byte slots, so the position can be set
                            // directly. For example, record number 3 (i = 2) is read from byte
                            // 136.
                            reader.BaseStream.Position = i * 68;
                            // This local hides the field with the same name. The field is set only
                            // after the scan, from the dictionary.
                            int id_statistics = reader.ReadInt32();
                            // BinaryReader.ReadString reads a length-prefixed string, so the id
                            // and two strings are taken in order from the start of the slot.
                            string record_name = reader.ReadString();
                            string cikl_begin = reader.ReadString();
                            dc_id_statistics.Add(i + 1, id_statistics);
                            dc_datetime_and_number_statistic.Add(i + 1, record_name);
                        }
                        catch (EndOfStreamException)
                        {
                            // Setting Position past the end does not throw, but the read after it
                            // does, and that marks the end of the records.
                            break;
                        }
                    }
                }
                // A number below 1 or past the last record throws KeyNotFoundException, and the
                // empty catch swallows it. In that case id_statistics and
                // datetime_and_number_statistic keep whatever an earlier call set.
                id_statistics = dc_id_statistics[number_statistic_for_get_id];
                // For example, record number 2 gives its name followed by " (2)". The rows from
                // the statistics readers are later matched against exactly this text.
                datetime_and_number_statistic = dc_datetime_and_number_statistic[number_statistic_for_get_id] + " (" + number_statistic_for_get_id.ToString() + ")";
            }
            catch (Exception)
            {
            }
        }
        //Читаем и перезаписываем блок настроек
        void ExportSettingsStatistics(bool std_plus, int _position_list_id_export_statistics = 0)
        {
            // Any exception here stops filling settings for this block without a message. The
            // caller then goes on to ExportDataStatistics for the same block.
            try
            {
                // Each statistic's block sits 531 rows below the one before. For example, position
                // 2 gives an add_step of 1062, so the device number lands in row 1067.
                ExcelWorksheet Protocol = excel.Workbook.Worksheets["ПКЭ"];
                //перемещение блока данных для экспорта каждого выбранного для экспорта документа PQA на 531строк
                int add_step = _position_list_id_export_statistics * 531;
                //Данные о регистраторе и дата-время проведения измерений
                Protocol.Cells[5 + add_step, 5].Value = numb_device;
                Protocol.Cells[6 + add_step, 5].Value = ip_device;
                Protocol.Cells[7 + add_step, 5].Value = dt.ToString("yyyy.MM.dd");
                Protocol.Cells[8 + add_step, 5].Value = dt.ToString("HH:mm:ss");
                //Ввод параметров испытаний
                ReadDataFromFiles.ReadSettingsByID settings = new ReadDataFromFiles.ReadSettingsByID(path_for_open_data, "0003.ds", id_statistics);
                // After this read, the code takes the settings from dtable row 0. Columns 40..45
                // hold three unit-index/value pairs. For example, a 2 in column 40 adds the third
                // suffix in unit after the value from column 41.
                settings.Read(0, 0, 0, 0, null);
                string[] unit = { " Т", " с", " мин", " ч" };
                Protocol.Cells[21 + add_step, 15]
                    .Value = dtable.Rows[0][41] + unit[Convert.ToInt32(dtable.Rows[0][40])];
                Protocol.Cells[22 + add_step, 15]
                    .Value = dtable.Rows[0][43] + unit[Convert.ToInt32(dtable.Rows[0][42])];
                Protocol.Cells[23 + add_step, 15]
                    .Value = dtable.Rows[0][45] + unit[Convert.ToInt32(dtable.Rows[0][44])];

                // Columns 32, 33 and 34 hold 0 or 1, which picks the first or second text. Any
                // other value throws and ends the method through the catch.
                string[] checking_value = { "учитывать", "не учитывать" };
                Protocol.Cells[27 + add_step, 15]
                    .Value = checking_value[Convert.ToInt32(dtable.Rows[0][32])];
                Protocol.Cells[28 + add_step, 15]
                    .Value = checking_value[Convert.ToInt32(dtable.Rows[0][33])];
                Protocol.Cells[29 + add_step, 15]
                    .Value = checking_value[Convert.ToInt32(dtable.Rows[0][34])];

                string[] checking_value_no_yes = { "нет", "да" };
                Protocol.Cells[29 + add_step, 20]
                    .Value = checking_value_no_yes[Convert.ToInt32(dtable.Rows[0][46])];

                // These four settings are copied into locals before the 0009 reader runs, because
                // after that read the code treats dtable as the 0009 table.
                int yust = Convert.ToInt32(dtable.Rows[0][36]);
                int usp = Convert.ToInt32(dtable.Rows[0][37]);
                int dpvp = Convert.ToInt32(dtable.Rows[0][38]);
                int vsp = Convert.ToInt32(dtable.Rows[0][39]);

                // Only the extended protocols write the raw setting numbers to column 17.
                // ExportArchiveData reads them from there to configure its interval readers.
                if (std_plus)
                {
                    Protocol.Cells[17 + add_step, 17].Value = yust;
                    Protocol.Cells[18 + add_step, 17].Value = usp;
                    Protocol.Cells[19 + add_step, 17].Value = dpvp;
                    Protocol.Cells[20 + add_step, 17].Value = vsp;
                }

                ReadDataFromFiles.ReadSettingsByID rdsID_0009 = new ReadDataFromFiles.ReadSettingsByID(path_for_open_data, "0009.ds", id_statistics);
                rdsID_0009.Read(0, 0, 0, 0, null);

                // Rows 0..4 of the 0009 table each give one interval text: the value in column 3
                // plus the unit suffix chosen by column 2.
                string tb_interval_1 = dtable.Rows[0][3].ToString() + unit[Convert.ToInt32(dtable.Rows[0][2])];
                string tb_interval_2 = dtable.Rows[1][3].ToString() + unit[Convert.ToInt32(dtable.Rows[1][2])];
                string tb_interval_3 = dtable.Rows[2][3].ToString() + unit[Convert.ToInt32(dtable.Rows[2][2])];
                string tb_interval_4 = dtable.Rows[3][3].ToString() + unit[Convert.ToInt32(dtable.Rows[3][2])];
                string tb_interval_5 = dtable.Rows[4][3].ToString() + unit[Convert.ToInt32(dtable.Rows[4][2])];

                string[] tb_checking = { tb_interval_1, tb_interval_2, tb_interval_3, tb_interval_4, tb_interval_5 };
                // Each setting is a 1-based index into the five interval texts. A value of 3 shows
                // the text built from row 2, and a value outside 1..5 throws into the catch.
                Protocol.Cells[17 + add_step, 15]
                    .Value = tb_checking[yust - 1];
                Protocol.Cells[18 + add_step, 15]
                    .Value = tb_checking[usp - 1];
                Protocol.Cells[19 + add_step, 15]
                    .Value = tb_checking[dpvp - 1];
                Protocol.Cells[20 + add_step, 15]
                    .Value = tb_checking[vsp - 1];

                ReadDataFromFiles.ReadSettingsByID rdsID_0015 = new ReadDataFromFiles.ReadSettingsByID(path_for_open_data, "0015.ds", id_statistics);
                rdsID_0015.Read(0, 0, 0, 0, null);

                string[] uvel_umen = { "", "+" };
                // Rows 0..11 of the 0015 table fill rows 18..29 of the block. Column 6 holds 0 or
                // 1 and picks either an empty string or "+".
                for (int i = 0; i < 12; i++)
                {
                    Protocol.Cells[18 + add_step + i, 6]
                        .Value = dtable.Rows[i][4];
                    Protocol.Cells[18 + add_step + i, 8]
                        .Value = dtable.Rows[i][5];
                    Protocol.Cells[18 + add_step + i, 10]
                        .Value = uvel_umen[Convert.ToInt32(dtable.Rows[i][6])];
                }

                ReadDataFromFiles.ReadSettingsByID rdsID_0013 = new ReadDataFromFiles.ReadSettingsByID(path_for_open_data, "0013.ds", id_statistics);
                rdsID_0013.Read(0, 0, 0, 0, null);
                // ustavki_FD holds the first sheet column for each of the five 0013 rows, and
                // num_s holds the first sheet row of each of the four groups.
                int[] ustavki_FD = { 17, 23, 29, 11, 5 };
                int[] num_s = { 73, 81, 89, 97 };

                // Within each group the source columns are taken in descending steps of 2. For
                // example, n_iter 1, j 2 and i 1 write row 93 (plus add_step), columns 23..26,
                // from dtable columns 26, 24, 22 and 20.
                for (int n_iter = 0; n_iter < 5; n_iter++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            Protocol.Cells[num_s[j] + i*4 + add_step, ustavki_FD[n_iter]]
                                .Value = dtable.Rows[n_iter][9 + i + j*8];
                            Protocol.Cells[num_s[j] + i*4 + add_step, ustavki_FD[n_iter] + 1]
                                .Value = dtable.Rows[n_iter][7 + i + j*8];
                            Protocol.Cells[num_s[j] + i*4 + add_step, ustavki_FD[n_iter] + 2]
                                .Value = dtable.Rows[n_iter][5 + i + j*8];
                            Protocol.Cells[num_s[j] + i*4 + add_step, ustavki_FD[n_iter] + 3]
                                .Value = dtable.Rows[n_iter][3 + i + j*8];
                        }
                    }
                }

                ReadDataFromFiles.ReadSettingsByID rdsID_0011 = new ReadDataFromFiles.ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                rdsID_0011.Read(0, 0, 0, 0, null);

                // The two pairs swap order. i 0 writes column 10 to sheet column 5 and column 9 to
                // sheet column 6, while i 1 writes column 12 to sheet column 12 and column 11 to
                // sheet column 13.
                for (int i = 0; i < 2; i++)
                {
                    Protocol.Cells[107 + add_step, 5 + i * 7].Value = dtable.Rows[0][10 + i * 2];
                    Protocol.Cells[107 + add_step, 6 + i * 7].Value = dtable.Rows[0][9 + i * 2];
                }
                Protocol.Cells[107 + add_step, 19].Value = dtable.Rows[0][2];
                Protocol.Cells[107 + add_step, 20].Value = dtable.Rows[0][4];
                Protocol.Cells[107 + add_step, 21].Value = dtable.Rows[0][3];
                Protocol.Cells[107 + add_step, 22].Value = dtable.Rows[0][1];

                for (int i = 0; i < 2; i++)
                {
                    Protocol.Cells[118 + add_step, 5 + i * 7].Value = dtable.Rows[0][5 + i * 2];
                    Protocol.Cells[118 + add_step, 6 + i * 7].Value = dtable.Rows[0][6 + i * 2];
                }
                Protocol.Cells[118 + add_step, 19].Value = dtable.Rows[0][14];
                Protocol.Cells[118 + add_step, 20].Value = dtable.Rows[0][13];

                // The first pass writes 49 rows into columns 10 and 11, and the second writes 50
                // rows into columns 20 and 21. Rows are 6 apart. For example, p 1 with i 2 writes
                // row 134 from dtable columns 165 and 115.
                int[] col_interv = { 10, 20 };
                int[] column_count = { 49, 50 };
                for (int p = 0; p < 2; p++)
                {
                    for (int i = 0; i < column_count[p]; i++)
                    {
                        Protocol.Cells[122 + i * 6 + add_step, col_interv[p]]
                            .Value = dtable.Rows[0][64 + p * 99 + i];
                        Protocol.Cells[122 + i * 6 + add_step, col_interv[p] + 1]
                            .Value = dtable.Rows[0][15 + p * 98 + i];
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        //Читаем и перезаписываем блок табличных данных с листа Статистика
        void ExportDataStatistics(int _position_list_id_export_statistics)
        {
            // Has no catch of its own. A Select that matches nothing makes datarow[0] throw, and
            // that exception reaches the export method, which shows its error message and saves no
            // file.
            ExcelWorksheet Protocol = excel.Workbook.Worksheets["ПКЭ"];
            ReadDataFromFiles.ReadStatistics statistic;
            string select_command_text;
            DataRow[] datarow;
            int id_row;
            int add_step = _position_list_id_export_statistics * 531;
            // Offsets of this statistic's tables on the "Качество измерений" sheet, one per
            // matching dtable_Kq row. They are filled on the first pass and then added to every
            // later row index on that sheet.
            List<int> list_tb_count = new List<int>();
            if (_position_list_id_export_statistics == 0)
            {
                // Only the first block gets the number of exported statistics. CopyRangeCells
                // clears the matching cells in the copied blocks.
                Protocol.Cells[2, 8].Value = list_id_export_statistics.Count;
            }
            statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 0, 0, 0);
            statistic.Read(0, 0);
            select_command_text = "";
            datarow = null;
            id_row = 0;
            // The first column is renamed before each Select so that the filter can name it,
            // whatever name the reader gave it.
            dtable.Columns[0].ColumnName = "id";
            select_command_text = "id = " + number_statistic.ToString();
            // Picks the row whose id equals the statistic number. Its columns 1..4 are written
            // into row 13 of the block.
            datarow = dtable.Select(select_command_text);

            Protocol.Cells[13 + add_step, 4].Value = datarow[0][1];
            // Colons cannot be used in Windows file names, so they are replaced. Each statistic
            // overwrites this field, so the last statistic's value ends up in the report name.
            datetime_statistic_fname = datarow[0][1].ToString().Replace(":", "_");
            Protocol.Cells[13 + add_step, 6].Value = datarow[0][2];
            Protocol.Cells[13 + add_step, 9].Value = datarow[0][3];
            Protocol.Cells[13 + add_step, 12].Value = datarow[0][4];
            // col_val holds the first sheet column for each of the five types, and str_val holds
            // the first sheet row for each of the four files.
            int[] col_val = { 5, 11, 17, 23, 29 };
            int[] str_val = { 70, 78, 86, 94 };

            //сводная по статистикам
            ExcelWorksheet Quality = excel.Workbook.Worksheets["Качество измерений"];
            int arr_rows_quality = 0;
            int position_add_row_quality = 0;
            int position_select_quality = 0;

            // This statistics read is used only to check whether dtable_Kq has a row for this
            // statistic. If it has none, position_select_quality becomes 1 and is passed to all
            // twenty readers below.
            statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 1, 0, 0);
            statistic.Read(0, 0);
            datarow = null;
            select_command_text = "Стат.интервал = '" + datetime_and_number_statistic + "'";
            datarow = dtable_Kq.Select(select_command_text);
            if (datarow.Length == 0)
            {
                position_select_quality = 1;
            }
            // Five types times four files give twenty reads. Each read fills a six-row by
            // six-column area of the block and one column of each quality table.
            for (int iType = 0; iType < 5; iType++)
            {
                for (int iFile = 0; iFile < 4; iFile++)
                {
                    //основные
                    statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 1, position_select_quality, iFile);
                    statistic.Read(iType, 0);
                    select_command_text = "";
                    datarow = null;
                    id_row = 0;
                    dtable.Columns[0].ColumnName = "dt";
                    select_command_text = "[dt] = '" + datetime_and_number_statistic + "'";
                    datarow = dtable.Select(select_command_text);
                    // IndexOf gives the position of the first matching row, and the loops below
                    // take that row and the five rows after it.
                    id_row = dtable.Rows.IndexOf(datarow[0]);

                    //чтение сводных интервалов из источника
                    for (int i = 0; i < 6; i++)
                    {
                        // Value j of each row goes to column col_val[iType] + j. For example,
                        // iType 3 fills columns 23..28.
                        for (int j = 0; j < 6; j++)
                        {
                            // Rows 0..2 go to str_val+0..2 and rows 3..5 go to str_val+4..6,
                            // leaving one template row free between the two triples. For example,
                            // with iFile=1 they land in rows 78..80 and 82..84.
                            if (i > 2)
                            {
                                Protocol.Cells[(str_val[iFile] + i + 1 + add_step), (col_val[iType] + j)]
                                .Value = dtable.Rows[id_row + i][2 + j];
                            }
                            else
                            {
                                Protocol.Cells[(str_val[iFile] + i + add_step), (col_val[iType] + j)]
                                .Value = dtable.Rows[id_row + i][2 + j];
                            }
                        }
                    }
                    datarow = null;
                    select_command_text = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                    datarow = dtable_Kq.Select(select_command_text);
                    // The quality tables are laid out only once, on the first type and file pass.
                    // Later passes reuse list_tb_count.
                    if (iType == 0 && iFile == 0)
                    {
                        // The number of matching dtable_Kq rows decides how many 20-row quality
                        // tables this statistic gets.
                        arr_rows_quality = datarow.Length;
                        for (int i = 0; i < arr_rows_quality; i++)
                        {
                            //копирование спускающейся таблицы
                            if (_position_list_id_export_statistics == 0)
                            {
                                // For the first statistic, the tables start at the template's own
                                // rows. Later statistics place theirs after the sheet's last used
                                // row, which is read once when i is 0.
                                position_add_row_quality = 0;
                            }
                            else if (i == 0)
                            {
                                position_add_row_quality = Quality.Dimension.End.Row;
                            }
                            // An empty title cell means no table exists at this offset yet, so a
                            // 20-row table is appended by copying the sheet's last 20 rows.
                            if (Quality.Cells[4 + i * 20 + position_add_row_quality, 4].Value == null)
                                CopyRangeCells("Качество измерений");

                            // The first two dtable_Kq columns become the table's heading values in
                            // rows 3 and 4. The stored offset is then reused for rows 7..20 of the
                            // same table.
                            Quality.Cells[3 + i * 20 + position_add_row_quality, 6].Value = datarow[i][0];
                            Quality.Cells[4 + i * 20 + position_add_row_quality, 6].Value = datarow[i][1];

                            list_tb_count.Add(i * 20 + position_add_row_quality);
                        }
                    }

                    // Rows 7..12 of each table receive the six values, in column 5 + iType + iFile
                    // * 5.
                    for (int i = 0; i < arr_rows_quality; i++)
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            if (datarow.Length == 0)
                            {
                                // Each type and file pair owns one column: 5 + type + file*5. For
                                // example, type 2 and file 3 write column 22.
                                Quality.Cells[7 + j + list_tb_count[i], 5 + iType + iFile * 5]
                                .Value = 0;
                            }
                            else
                            Quality.Cells[7 + j + list_tb_count[i], 5 + iType + iFile * 5]
                                .Value = datarow[i][2 + j];
                        }
                    }
                }
            }

            //сводные по статистикам

            statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 2, 0, 0);
            // Summary reader 2 gives one row. Its columns 1..6 go to row 106, columns 19..24.
            statistic.Read(0, 0);
            select_command_text = "";
            datarow = null;
            id_row = 0;
            dtable.Columns[0].ColumnName = "dt";
            select_command_text = "[dt] = '" + datetime_and_number_statistic + "'";
            datarow = dtable.Select(select_command_text);
            id_row = dtable.Rows.IndexOf(datarow[0]);
            for (int index = 0; index < 6; index++)
            {
                Protocol.Cells[(106 + add_step), (19 + index)]
                    .Value = dtable.Rows[id_row][1 + index];
            }

            datarow = null;
            select_command_text = "Стат.интервал = '" + datetime_and_number_statistic + "'";
            datarow = dtable_Kq.Select(select_command_text);
            // The value from column 2 goes to row 15, column 12 of each quality table for this
            // statistic.
            arr_rows_quality = datarow.Length;
            for (int iRow = 0; iRow < arr_rows_quality; iRow++)
            {
                Quality.Cells[15 + list_tb_count[iRow], 12].Value = datarow[iRow][2];
            }

            col_val = new int[2] { 5, 12 };
            // Reader 3 with files 0 and 1 writes four values each to row 106, starting at columns
            // 5 and 12. The matching quality column is 13 or 14.
            for (int iProtocol = 0; iProtocol < 2; iProtocol++)
            {
                statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 3, 0, iProtocol);
                statistic.Read(0, 0);
                select_command_text = "";
                datarow = null;
                id_row = 0;
                dtable.Columns[0].ColumnName = "dt";
                select_command_text = "[dt] = '" + datetime_and_number_statistic + "'";
                datarow = dtable.Select(select_command_text);
                id_row = dtable.Rows.IndexOf(datarow[0]);
                for (int index = 0; index < 4; index++)
                {
                    Protocol.Cells[(106 + add_step), (col_val[iProtocol] + index)]
                        .Value = dtable.Rows[id_row][1 + index];
                }

                datarow = null;
                select_command_text = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                datarow = dtable_Kq.Select(select_command_text);
                arr_rows_quality = datarow.Length;
                for (int iRow = 0; iRow < arr_rows_quality; iRow++)
                {
                    Quality.Cells[15 + list_tb_count[iRow], 13 + iProtocol].Value = datarow[iRow][2];
                }
            }

            col_val = new int[3] { 19, 5, 12 };
            int[] col_quality = { 5, 8, 9 };
            // Three readers, chosen by iProtocol, each give six rows of four values. These go to
            // rows 112..117, starting at columns 19, 5 and 12, and to quality columns 5, 8 and 9.
            for (int iProtocol = 0; iProtocol < 3; iProtocol++)
            {
                if (iProtocol == 0)
                    statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 3, 0, 2);
                if (iProtocol == 1)
                    statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 4, 0, 0);
                if (iProtocol == 2)
                    statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 4, 0, 1);
                statistic.Read(0, 0);
                select_command_text = "";
                datarow = null;
                id_row = 0;
                dtable.Columns[0].ColumnName = "dt";
                select_command_text = "[dt] = '" + datetime_and_number_statistic + "'";
                datarow = dtable.Select(select_command_text);
                id_row = dtable.Rows.IndexOf(datarow[0]);
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        Protocol.Cells[(112 + i + add_step), (col_val[iProtocol] + j)]
                            .Value = dtable.Rows[id_row + i][2 + j];
                    }
                }
                datarow = null;
                select_command_text = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                datarow = dtable_Kq.Select(select_command_text);
                arr_rows_quality = datarow.Length;
                for (int i = 0; i < arr_rows_quality; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        Quality.Cells[15 + j + list_tb_count[i], col_quality[iProtocol]]
                            .Value = datarow[i][2 + j];
                    }
                }
            }


            col_val = new int[2] { 6, 16 };
            int[] column_count = { 49, 50 };

            for (int iProtocol = 0; iProtocol < 2; iProtocol++)
            {
                // Each of the six reads fills one row inside each 6-row group. dtable row i
                // becomes sheet column col_val + i, and dtable column 2 + j becomes group j. For
                // example, iProtocol 1, iNumber 2, i 3 and j 10 write row 184, column 19.
                for (int iNumber = 0; iNumber < 6; iNumber++)
                {
                    statistic = new ReadDataFromFiles.ReadStatistics(path_for_open_data, 3, 0, 3 + iProtocol);
                    statistic.Read(0, iNumber);
                    select_command_text = "";
                    datarow = null;
                    id_row = 0;
                    dtable.Columns[0].ColumnName = "dt";
                    select_command_text = "[dt] = '" + datetime_and_number_statistic + "'";
                    datarow = dtable.Select(select_command_text);
                    id_row = dtable.Rows.IndexOf(datarow[0]);
                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < column_count[iProtocol]; j++)
                        {
                            Protocol.Cells[(122 + j*6 + iNumber + add_step), (col_val[iProtocol] + i)]
                                .Value = dtable.Rows[id_row + i][2 + j];
                        }
                    }
                }
                datarow = null;
                select_command_text = "Стат.интервал = '" + datetime_and_number_statistic + "'";
                datarow = dtable_Kq.Select(select_command_text);
                arr_rows_quality = datarow.Length;
                for (int i = 0; i < arr_rows_quality; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        Quality.Cells[15 + j + list_tb_count[i], 6 + iProtocol]
                            .Value = datarow[i][2 + j];
                    }
                }
            }

            // The first two protocols use 9-row blocks with 6 label rows, starting at offsets 0
            // and 37 from row 425. The third uses 5-row blocks with 2 label rows, starting at
            // offset 74.
            int block_rows, row_val, iter;
            row_val = 0;
            block_rows = 9;
            iter = 6;
            //Вывод сводных данных по максимумам напряжений
            for (int iProtocol = 0; iProtocol < 3; iProtocol++)
            {
                if (iProtocol == 1)
                    row_val = 37;

                if (iProtocol == 2)
                {
                    row_val = 74;
                    block_rows = 5;
                    iter = 2; 
                }

                // Unlike the other reads in this method, these read from Paths.path_for_open_data,
                // so the instance field has no effect on them.
                statistic = new ReadDataFromFiles.ReadStatistics(Paths.path_for_open_data, 5, 0, iProtocol);
                statistic.Read(0, 0);
                select_command_text = "";
                datarow = null;
                id_row = 0;
                dtable.Columns[0].ColumnName = "dt";
                select_command_text = "[dt] = '" + datetime_and_number_statistic + "'";
                datarow = dtable.Select(select_command_text);
                id_row = dtable.Rows.IndexOf(datarow[0]);

                //сводная
                if (iProtocol != 2)
                {
                    // Writes headings and row labels for four blocks. For example, iProtocol 1 and
                    // i 2 put the headings in row 480 (plus add_step) and the labels in rows
                    // 481..486.
                    for (int j = 0; j < 6; j++)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            for (int n = 0; n < iter; n++)
                            {
                                // The heading for column pair j is written once per block. Every n
                                // writes the label from dtable column 1 into column 4.
                                if (n == 0)
                                {
                                    Protocol.Cells[425 + add_step + row_val + i * block_rows, 
                                        6 + j*2]
                                    .Value = dtable.Rows[id_row][2 + j];
                                }
                                Protocol.Cells[425 + 1 + add_step + row_val + i * block_rows + n,
                                    4]
                                    .Value = dtable.Rows[id_row + n][1];
                                // Only the first three blocks have a right half, with headings in
                                // columns 22 and up and labels in column 19.
                                if (i < 3)
                                {
                                    if (n == 0)
                                    {
                                        Protocol.Cells[425 + add_step + row_val + i * block_rows,
                                        22 + j*2]
                                        .Value = dtable.Rows[id_row][2 + j];
                                    }
                                    Protocol.Cells[425 + 1 + add_step + row_val + i * block_rows + n,
                                        19]
                                         .Value = dtable.Rows[id_row + n][1];
                                }
                                
                            }
                        }
                    }
                }

                if (iProtocol == 2)
                {
                    // Seven blocks of 5 rows, starting at row 499 (plus add_step), each with seven
                    // headings in columns 6..18 and two label rows.
                    for (int j = 0; j < 7; j++)
                    {
                        for (int i = 0; i < 7; i++)
                        {
                            for (int n = 0; n < iter; n++)
                            {
                                if (n == 0)
                                {
                                    Protocol.Cells[425 + add_step + row_val
                                        + i * block_rows, 6 + j*2]
                                    .Value = dtable.Rows[id_row][2 + j];
                                }
                                Protocol.Cells[425 + 1 + add_step + row_val 
                                    + i * block_rows + n, 4]
                                    .Value = dtable.Rows[id_row + n][1];
                                
                            }
                        }
                    }
                }

                // The same reader is created again with a second Read argument of 0..6, and each j
                // fills the value rows of one block half.
                for (int j = 0; j < 7; j++)
                {
                    statistic = new ReadDataFromFiles.ReadStatistics(Paths.path_for_open_data, 
                        5, 0, iProtocol);
                    statistic.Read(0, j);
                    select_command_text = "";
                    datarow = null;
                    id_row = 0;
                    dtable.Columns[0].ColumnName = "dt";
                    select_command_text = "[dt] = '" + datetime_and_number_statistic + "'";
                    datarow = dtable.Select(select_command_text);
                    id_row = dtable.Rows.IndexOf(datarow[0]);

                    //сводная
                    if (iProtocol != 2)
                    {
                        for (int iz = 0; iz < 6; iz++)
                        {
                            // n starts at 1, so the first row of each read is skipped and values
                            // land from the second label row down. Convert.ToInt32 throws on
                            // non-integer text, which stops the export.
                            for (int n = 1; n < iter; n++)
                            {
                                // Reads j=0..2 fill the left half of groups 0..2 and reads j=3..5
                                // fill the right half of the same groups. Read j=6 goes to group 3
                                // on the left, because (6-3)*block_rows lands on the fourth group.
                                if (j == 0 || j == 1 || j == 2)
                                {
                                    Protocol.Cells[425 + 1 + add_step + row_val
                                        + j * block_rows + n, 6 + iz*2]
                                    .Value = Convert.ToInt32(dtable.Rows[id_row + n][2 + iz].ToString());
                                }
                                if (j == 3 || j == 4 || j == 5)
                                {
                                    Protocol.Cells[425 + 1 + add_step + row_val
                                        + (j-3) * block_rows + n, 22 + iz*2]
                                    .Value = Convert.ToInt32(dtable.Rows[id_row + n][2 + iz].ToString());
                                }
                                if (j == 6)
                                {
                                    Protocol.Cells[425 + 1 + add_step + row_val
                                        + (j-3) * block_rows + n, 6 + iz*2]
                                    .Value = Convert.ToInt32(dtable.Rows[id_row + n][2 + iz].ToString());
                                }
                            }
                        }
                    }

                    if (iProtocol == 2)
                    {
                        for (int iz = 0; iz < 7; iz++)
                        {
                            for (int n = 1; n < iter; n++)
                            {
                                // For example, j 4, iz 3 and n 1 write row 521 (plus add_step),
                                // column 12.
                                Protocol.Cells[425 + 1 + add_step + row_val
                                    + j * block_rows + n, 6 + iz*2]
                                .Value = Convert.ToInt32(dtable.Rows[id_row + n][2 + iz].ToString());

                            }
                            
                        }
                    }
                    
                }
            }

            //Журнал работы
            if (_position_list_id_export_statistics == 0)
            {
                // The log sheet is filled only once, from dtable_log, starting at C5 with no
                // header row.
                excel.Workbook.Worksheets["Журнал работы"].Cells[5, 3].LoadFromDataTable(dtable_log, false);
            }
        }
        //Экспорт архивных данных
        void ExportArchiveData(int _position_list_id_export_statistics)
        {
            {
                int last_row = 0;
                // Same 531-row block spacing as the other two steps.
                int step = _position_list_id_export_statistics * 531;


                ExcelWorksheet List_PQA = excel.Workbook.Worksheets["ПКЭ"];
                ExcelWorksheet List_Frequency = excel.Workbook.Worksheets["Частота"];
                ExcelWorksheet List_Otkl_V = excel.Workbook.Worksheets["Откл.напряжений"];
                ExcelWorksheet List_Nesimmetria = excel.Workbook.Worksheets["Несимметрия"];
                ExcelWorksheet List_Nesinysoid = excel.Workbook.Worksheets["Несинусоидальность"];
                ExcelWorksheet List_Garmonic = excel.Workbook.Worksheets["Гармоники"];
                ExcelWorksheet List_Integarmonic = excel.Workbook.Worksheets["Интергармоники"];
                ExcelWorksheet List_KF = excel.Workbook.Worksheets["Кратк.фликер"];
                ExcelWorksheet List_DF = excel.Workbook.Worksheets["Длит.фликер"];
                ExcelWorksheet List_Provals = excel.Workbook.Worksheets["Провалы"];
                ExcelWorksheet List_Perenapr = excel.Workbook.Worksheets["Перенапряжения"];
                ExcelWorksheet List_Preryvaniya = excel.Workbook.Worksheets["Прерывания"];
                ExcelWorksheet List_BistrIzmenZnach = excel.Workbook.Worksheets["Быстрые изменения"];

                
                // These copies read fixed rows without step, so every statistic copies the first
                // block's settings into cell H2 of the topic sheets.
                List_Frequency.Cells[2, 8].Value
                    = List_PQA.Cells[21, 15].Value;

                List_Otkl_V.Cells[2, 8].Value
                    = List_PQA.Cells[17, 15].Value;
                List_Nesimmetria.Cells[2, 8].Value
                    = List_PQA.Cells[18, 15].Value;
                List_Nesinysoid.Cells[2, 8].Value
                    = List_PQA.Cells[19, 15].Value;
                List_Garmonic.Cells[2, 8].Value
                    = List_PQA.Cells[19, 15].Value;
                List_Integarmonic.Cells[2, 8].Value
                    = List_PQA.Cells[20, 15].Value;

                List_KF.Cells[2, 8].Value
                    = List_PQA.Cells[22, 15].Value;
                List_DF.Cells[2, 8].Value
                    = List_PQA.Cells[23, 15].Value;

                // Both times come from row 13 of this block, which ExportDataStatistics wrote, so
                // that method has to run first for the same position.
                DateTime begin = DateTime.Parse(List_PQA.Cells[13 + step, 4].Value.ToString());
                DateTime end = DateTime.Parse(List_PQA.Cells[13 + step, 6].Value.ToString());
                // The end is moved to the begin's time of day on its own date, so the day loops
                // below can reach it. An end on the begin's date reads only the first day.
                end = end.Date + begin.TimeOfDay;
                // An end that is not later than begin after the date shift is widened to the day
                // after begin.
                if (end <= begin)
                    end = begin.AddDays(1);

                //частота

                ReadDataFromFiles.ReadOther frequency = 
                    new ReadDataFromFiles.ReadOther(path_for_open_data, "частота", 0, begin, 0);
                // The first read covers begin's day. The Copy keeps those rows separate from the
                // shared dtable, which the following reads refill.
                frequency.Read();
                DataTable dt_final = dtable.Copy();
                // Example: begin on day 10 at 08:00 and end on day 12 at 17:00 give an end of day
                // 12 at 08:00, so days 10, 11 and 12 are read. An end one day after begin skips
                // the loop and reads only day 10.
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadOther _frequency = new ReadDataFromFiles.ReadOther(path_for_open_data, "частота", 0, datetime, 0);
                        _frequency.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        // end carries begin's time of day from above, so the loop stops on
                        // end's date.
                        if (datetime == end)
                            break;
                    }
                }
                // New data goes below the sheet's last used row. Column C gets the statistic label
                // and the table starts in column D, without headers.
                last_row = List_Frequency.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_Frequency.Cells[(last_row + 1), 3].Value
                        = datetime_and_number_statistic;
                    List_Frequency.Cells[last_row + 1, 4]
                        .LoadFromDataTable(dt_final, false);
                }

                //Интервалы

                ReadDataFromFiles.ReadIntervals data_intervals =
                    new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[17 + step, 17]).Value),
                                                                            0, 0, 0, 2, begin);
                // The reader's second argument is the setting that ExportSettingsStatistics(true)
                // wrote to column 17, so the extended settings pass has to come first.
                data_intervals.Read();
                dt_final = dtable.Copy();
                if(begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadIntervals _data_intervals =
                            new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[17 + step, 17]).Value),
                                                                            0, 0, 0, 2, datetime);
                        _data_intervals.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                // last_row is taken once, before any of the four tables is written, so all four
                // start on the same row side by side.
                last_row = List_Otkl_V.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_Otkl_V.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_Otkl_V.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }

                ReadDataFromFiles.ReadIntervals data_intervals_otkl =
                    new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[17 + step, 17]).Value),
                                                                            0, 0, 0, 3, begin);
                data_intervals_otkl.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadIntervals _data_intervals =
                            new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[17 + step, 17]).Value),
                                                                            0, 0, 0, 3, datetime);
                        _data_intervals.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                // The first column is dropped so that only the table in column D keeps it. The
                // remaining columns start at L, then S, then Y.
                dt_final.Columns.RemoveAt(0);
                if (dt_final.Rows.Count != 0)
                {
                    List_Otkl_V.Cells[last_row + 1, 12]
                    .LoadFromDataTable(dt_final, false);
                }

                ReadDataFromFiles.ReadIntervals data_intervals_23 =
                    new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[17 + step, 17]).Value),
                                                                            0, 0, 0, 4, begin);
                data_intervals_23.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadIntervals _data_intervals =
                            new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[17 + step, 17]).Value),
                                                                            0, 0, 0, 4, datetime);
                        _data_intervals.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                dt_final.Columns.RemoveAt(0);
                if (dt_final.Rows.Count != 0)
                {
                    List_Otkl_V.Cells[last_row + 1, 19]
                    .LoadFromDataTable(dt_final, false);
                }

                ReadDataFromFiles.ReadIntervals data_intervals_24 =
                    new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[17 + step, 17]).Value),
                                                                            0, 0, 0, 5, begin);
                data_intervals_24.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadIntervals _data_intervals =
                            new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[17 + step, 17]).Value),
                                                                            0, 0, 0, 5, datetime);
                        _data_intervals.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                dt_final.Columns.RemoveAt(0);
                if (dt_final.Rows.Count != 0)
                {
                    List_Otkl_V.Cells[last_row + 1, 25]
                    .LoadFromDataTable(dt_final, false);
                }

                //напряжение несимметрии

                ReadDataFromFiles.ReadIntervals data_intervals_210 =
                    new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[18 + step, 17]).Value),
                                                                            0, 0, 3, 0, begin);
                data_intervals_210.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadIntervals _data_intervals =
                            new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[18 + step, 17]).Value),
                                                                            0, 0, 3, 0, datetime);
                        _data_intervals.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                // Removing index 1 seven times drops the original columns 1..7. For example,
                // c0..c10 become c0, c8, c9 and c10.
                for (int i = 0; i < 7; i++)
                {
                    dt_final.Columns.RemoveAt(1);
                }
                last_row = List_Nesimmetria.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_Nesimmetria.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_Nesimmetria.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }

                //напряжение несинусоидальности

                ReadDataFromFiles.ReadIntervals data_intervals_209_212 =
                    new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[19 + step, 17]).Value),
                                                                            0, 0, 3, 0, begin);
                data_intervals_209_212.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadIntervals _data_intervals =
                            new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[19 + step, 17]).Value),
                                                                           0, 0, 3, 0, datetime);
                        _data_intervals.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }

                // Removing index 8 twice drops the original columns 8 and 9.
                for (int i = 0; i < 2; i++)
                {
                    dt_final.Columns.RemoveAt(8);
                }
                last_row = List_Nesinysoid.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_Nesinysoid.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_Nesinysoid.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }

                //гармоники

                last_row = List_Garmonic.Dimension.End.Row;
                // Seven reads, one per i. The first table starts in column D, and each later one
                // loses its first column and starts at 5 + i * 49. For example, i 2 starts at
                // column 103.
                for (int i = 0; i < 7; i++)
                {
                    ReadDataFromFiles.ReadIntervals data_intervals_209__209PlusI =
                        new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[19 + step, 17]).Value),
                                                                            0, 1, 1, i, begin);
                    data_intervals_209__209PlusI.Read();
                    dt_final = dtable.Copy();
                    if (begin != end.AddDays(-1))
                    {
                        for (int iDT = 1; iDT < 1000; iDT++)
                        {
                            DateTime datetime = begin.AddDays(iDT);
                            ReadDataFromFiles.ReadIntervals _data_intervals =
                                new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[19 + step, 17]).Value),
                                                                           0, 1, 1, i, datetime);
                            _data_intervals.Read();
                            DataTable dt_final_add = dtable.Copy();
                            dt_final.Merge(dt_final_add);
                            if (datetime == end)
                                break;
                        }
                    }

                    if (dt_final.Rows.Count != 0)
                    {
                        List_Garmonic.Cells[last_row + 1, 3]
                        .Value = datetime_and_number_statistic;
                        if (i == 0)
                        {
                            List_Garmonic.Cells[last_row + 1, 4]
                            .LoadFromDataTable(dt_final, false);
                        }

                        if (i != 0)
                        {
                            dt_final.Columns.RemoveAt(0);
                            List_Garmonic.Cells[last_row + 1, 5 + i * 49]
                            .LoadFromDataTable(dt_final, false);
                        }
                    }
                }

                //интергармоники

                last_row = List_Integarmonic.Dimension.End.Row;

                // Same layout as the previous sheet, but with a stride of 50 columns. For example,
                // i 1 starts at column 55.
                for (int i = 0; i < 7; i++)
                {
                    ReadDataFromFiles.ReadIntervals data_intervals_210_210PlusI =
                        new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[20 + step, 17]).Value),
                                                                            0, 2, 1, i, begin);
                    data_intervals_210_210PlusI.Read();
                    dt_final = dtable.Copy();
                    if (begin != end.AddDays(-1))
                    {
                        for (int iDT = 1; iDT < 1000; iDT++)
                        {
                            DateTime datetime = begin.AddDays(iDT);
                            ReadDataFromFiles.ReadIntervals _data_intervals =
                                new ReadDataFromFiles.ReadIntervals(path_for_open_data, Convert.ToInt32((List_PQA.Cells[20 + step, 17]).Value),
                                                                           0, 2, 1, i, datetime);
                            _data_intervals.Read();
                            DataTable dt_final_add = dtable.Copy();
                            dt_final.Merge(dt_final_add);
                            if (datetime == end)
                                break;
                        }
                    }

                    if (dt_final.Rows.Count != 0)
                    {
                        List_Integarmonic.Cells[last_row + 1, 3]
                        .Value = datetime_and_number_statistic;
                        if (i == 0)
                        {
                            List_Integarmonic.Cells[last_row + 1, 4]
                            .LoadFromDataTable(dt_final, false);
                        }

                        if (i != 0)
                        {
                            dt_final.Columns.RemoveAt(0);
                            List_Integarmonic.Cells[last_row + 1, 5 + i * 50]
                            .LoadFromDataTable(dt_final, false);
                        }
                    }
                }
                
                //clean coll
                List_PQA.Cells[17 + step, 17].Value = "";
                // With the row above, empties the four setting numbers after the interval readers
                // have used them, so the saved protocol does not show them.
                List_PQA.Cells[18 + step, 17].Value = "";
                List_PQA.Cells[19 + step, 17].Value = "";
                List_PQA.Cells[20 + step, 17].Value = "";

                //Фликер
                ReadDataFromFiles.ReadOther kf = new ReadDataFromFiles.ReadOther(path_for_open_data, "фликер", 0, begin, 0);
                // The two flicker reads differ only in the third argument, 0 or 1, and fill their
                // own sheets.
                kf.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadOther _kf =
                            new ReadDataFromFiles.ReadOther(path_for_open_data, "фликер", 0, datetime, 0);
                        _kf.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                last_row = List_KF.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_KF.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_KF.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }

                ReadDataFromFiles.ReadOther df = new ReadDataFromFiles.ReadOther(path_for_open_data, "фликер", 1, begin, 0);
                df.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadOther _df =
                            new ReadDataFromFiles.ReadOther(path_for_open_data, "фликер", 1, datetime, 0);
                        _df.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                last_row = List_DF.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_DF.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_DF.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }

                // The four event reads differ only in the third argument, 0..3, and each one is
                // appended to its own sheet.
                ReadDataFromFiles.ReadEvents ev_provals =
                    new ReadDataFromFiles.ReadEvents(path_for_open_data, 0, 0, begin);
                ev_provals.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadEvents _ev_provals =
                            new ReadDataFromFiles.ReadEvents(path_for_open_data, 0, 0, datetime);
                        _ev_provals.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                last_row = List_Provals.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_Provals.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_Provals.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }

                ReadDataFromFiles.ReadEvents ev_perenapr =
                    new ReadDataFromFiles.ReadEvents(path_for_open_data, 0, 1, begin);
                ev_perenapr.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadEvents _ev_perenapr =
                            new ReadDataFromFiles.ReadEvents(path_for_open_data, 0, 1, datetime);
                        _ev_perenapr.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                last_row = List_Perenapr.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_Perenapr.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_Perenapr.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }

                ReadDataFromFiles.ReadEvents ev_preryvaniya =
                    new ReadDataFromFiles.ReadEvents(path_for_open_data, 0, 2, begin);
                ev_preryvaniya.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadEvents _ev_preryvaniya =
                            new ReadDataFromFiles.ReadEvents(path_for_open_data, 0, 2, datetime);
                        _ev_preryvaniya.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                last_row = List_Preryvaniya.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_Preryvaniya.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_Preryvaniya.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }

                ReadDataFromFiles.ReadEvents rc =
                    new ReadDataFromFiles.ReadEvents(path_for_open_data, 0, 3, begin);
                rc.Read();
                dt_final = dtable.Copy();
                if (begin != end.AddDays(-1))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        DateTime datetime = begin.AddDays(i);
                        ReadDataFromFiles.ReadEvents _rc =
                            new ReadDataFromFiles.ReadEvents(path_for_open_data, 0, 3, datetime);
                        _rc.Read();
                        DataTable dt_final_add = dtable.Copy();
                        dt_final.Merge(dt_final_add);
                        if (datetime == end)
                            break;
                    }
                }
                last_row = List_BistrIzmenZnach.Dimension.End.Row;
                if (dt_final.Rows.Count != 0)
                {
                    List_BistrIzmenZnach.Cells[last_row + 1, 3]
                    .Value = datetime_and_number_statistic;
                    List_BistrIzmenZnach.Cells[last_row + 1, 4]
                    .LoadFromDataTable(dt_final, false);
                }
            }
        }
        //копирование диапозонов ячеек для определенных листов эксель
        void CopyRangeCells(string _list_export, int _numb_copy_tables = 0)
        {
            // Both branches add blank copies of template areas. "Качество измерений" gets one
            // 20-row table, and "ПКЭ" gets _numb_copy_tables blocks of 531 rows.
            ExcelWorksheet List = excel.Workbook.Worksheets[_list_export];

            if (_list_export == "Качество измерений")
            {
                int end_row = List.Dimension.End.Row;
                // The last 20 rows, columns A..Y, are copied directly below, keeping their
                // formatting and labels.
                List.Cells[end_row - 19, 1, end_row, 25].Copy
                    (List.Cells[end_row + 1, 1]);

                end_row = List.Dimension.End.Row;

                // The cleared cells are the parts of the new table that ExportDataStatistics
                // fills: rows 3 and 4 of column F, rows 7..12, rows 15..20 and row 15 of columns
                // L..N.
                List.Cells[end_row - 17, 6].Value = null;
                List.Cells[end_row - 16, 6].Value = null;
                List.Cells[end_row - 13, 5, end_row - 8, 24].Value = null;

                List.Cells[end_row - 5, 5, end_row, 9].Value = null;
                List.Cells[end_row - 5, 12, end_row - 5, 14].Value = null;
            }
            if (_list_export == "ПКЭ")
            {
                int step_left = 531;
                for (int i = 0; i < _numb_copy_tables; i++)
                {
                    // Block i is copied into block i + 1, so each copy comes from the one before
                    // it. For example, three statistics give copies at rows 532..1062 and
                    // 1063..1593.
                    List.Cells[1 + step_left * i, 1, step_left * (i + 1), 35].Copy
                    (List.Cells[step_left * (i + 1) + 1, 1]);
                    // Clears row 2, columns D..H, of the new block, where the first block alone
                    // shows the statistic count.
                    List.Cells[2 + step_left * (i + 1), 4, 2 + step_left * (i + 1), 8].Clear();

                    // Hides rows 31..66 of each copied block. For example, i 0 hides rows
                    // 562..597. A count of zero or less copies and hides nothing.
                    for (int j = 562; j < 598; j++)
                    {
                        List.Row(j + step_left * i).Hidden = true;
                    }
                }
            }
        }
        
        
        //PQA протоколы
        public void ExportStatisticsPKE(string _path_for_save_export, int _type_export_data)
        {
            // 1 gives the standard protocol, 2 the extended protocol without charts, and 3 the
            // extended protocol with charts. Any other value does nothing.
            if (_type_export_data == 1)
            {
                ExportStatistics_standart(_path_for_save_export);
            }
            if (_type_export_data == 2)
            {
                ExportStatistics_standartplus(_path_for_save_export, false);
            }
            if(_type_export_data == 3)
            {
                ExportStatistics_standartplus(_path_for_save_export, true);
            }
        }
        
        /// <summary>
        /// The standard protocol fills only the settings (without column 17) and the statistics
        /// data, with no archive sheets.
        /// </summary>
        void ExportStatistics_standart(string path_for_save_export)
        {
            try
            {
                //работа с файлом для сохранения
                template = new FileInfo(Paths.path_and_filename_template_export_PKE);
                if (!template.Exists)
                {
                    MessageBox.Show("Отсутствует шаблон для экспорта !!!");
                    return;
                }
                if (template.Exists)
                {
                    // Opening the template for writing, then closing it, checks that the file is
                    // not locked. If that fails, a message is shown and no package is built.
                    try
                    {
                        using (var stream =
                            new FileStream(Paths.path_and_filename_template_export_PKE, FileMode.Open, FileAccess.Write))
                        {
                            stream.Dispose();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Нет доступа к файлу !!!");
                        return;
                    }
                }
                excel = new ExcelPackage(template);
                dt = DateTime.Now;

                // One block already exists in the template, so only Count - 1 copies are made
                // before filling.
                CopyRangeCells("ПКЭ", list_id_export_statistics.Count - 1);

                // The three calls must run in this order for each statistic, because the later
                // ones read the fields and cells that the earlier ones set.
                for (int i = 0; i < list_id_export_statistics.Count; i++)
                {
                    GetIdStatisticForReadData(Convert.ToInt32(list_id_export_statistics[i]));
                    ExportSettingsStatistics(false, i);
                    ExportDataStatistics(i);
                }

                // Underscores replace colons in the time so the name is a valid Windows file name.
                // Any exception in the export shows one message and saves nothing.
                string dt_string = dt.ToString("yyyy.MM.dd HH_mm_ss");
                report = new FileInfo(path_for_save_export + "\\PQA протокол (" + datetime_statistic_fname + ") " + dt_string + ".xlsx");
                excel.SaveAs(report);
            }
            catch(Exception)
            {
                MessageBox.Show("Ошибка при экспорте в шаблон !!!");
            }
        }

        void ExportStatistics_standartplus(string path_for_save_export, bool charts)
        {
            try
            {
                // The prefix of the output file name, which depends on the chosen template.
                string key = "";
                if (charts)
                {
                    template = new FileInfo(Paths.path_and_filename_template_export_PKE_data_chart);
                    key = "PQA протокол++";
                }
                else
                {
                    template = new FileInfo(Paths.path_and_filename_template_export_PKE_data);
                    key = "PQA протокол+";
                }
                
                if (!template.Exists)
                {
                    MessageBox.Show("Отсутствует шаблон для экспорта !!!");
                    return;
                }
                if (template.Exists)
                {
                    try
                    {
                        if (charts)
                        {
                            using (var stream =
                                new FileStream(Paths.path_and_filename_template_export_PKE_data_chart, FileMode.Open, FileAccess.Write))
                            {
                                stream.Dispose();
                            }
                        }
                        else
                        {
                            using (var stream =
                                new FileStream(Paths.path_and_filename_template_export_PKE_data, FileMode.Open, FileAccess.Write))
                            {
                                stream.Dispose();
                            }
                        }
                        
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Нет доступа к файлу !!!");
                        return;
                    }
                }
                excel = new ExcelPackage(template);
                dt = DateTime.Now;

                CopyRangeCells("ПКЭ", list_id_export_statistics.Count - 1);

                for (int i = 0; i < list_id_export_statistics.Count; i++)
                {
                    GetIdStatisticForReadData(Convert.ToInt32(list_id_export_statistics[i]));
                    ExportSettingsStatistics(true, i);
                    ExportDataStatistics(i);
                    // The archive step runs last because it reads the dates and interval settings
                    // that the two earlier steps wrote into this block.
                    ExportArchiveData(i);
                }

                string dt_string = dt.ToString("yyyy.MM.dd HH_mm_ss");
                report = new FileInfo(path_for_save_export + "\\" + key + " (" + datetime_statistic_fname + ") " + dt_string + ".xlsx");
                excel.SaveAs(report);
            }
            catch (Exception)
            {
                MessageBox.Show("Ошибка при экспорте в шаблон !!!");
            }
        }
        
        //не PQA форматы

        public void ExportCurrentData(string path_for_save_export)
        {
            dt = DateTime.Now;
            string dt_string = dt.ToString("yyyy.MM.dd HH_mm_ss");
            excel = new ExcelPackage(template);
            FileInfo newFile = new FileInfo(path_for_save_export + "\\PQA копия данных " + dt_string + ".xlsx");
            // The data is written into a new file-based package, which is assigned both to the
            // local and to the field, and the using block disposes it after saving.
            using (ExcelPackage excel = this.excel = new ExcelPackage(newFile))
            {
                ExcelWorksheet output_list = excel.Workbook.Worksheets.Add("Данные");
                // dtable goes in with a header row at B2. Borders, font and fit are then applied
                // to the sheet's whole used range.
                output_list.Cells[2, 2].LoadFromDataTable(dtable, true);
                using (ExcelRange r = output_list.Cells[output_list.Dimension.Address])
                {
                    r.Style.Border.Top.Style = ExcelBorderStyle.Medium;
                    r.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                    r.Style.Border.Right.Style = ExcelBorderStyle.Medium;
                    r.Style.Border.Left.Style = ExcelBorderStyle.Medium;
                    r.Style.Font.SetFromFont(new System.Drawing.Font("Times New Roman", 10));
                    r.AutoFitColumns();
                }
                // Makes the header row bold from column B to the last used column.
                for (int i = 2; i < output_list.Dimension.End.Column + 1; i++)
                {
                    output_list.Cells[2, i].Style.Font.Bold = true;
                }

                excel.Save();
            }
        }

        public void ExportSetData(string path_for_save_export)
        {
            //создаем сборный файл
            if (status_export_setdata == 0)
            {
                // Mode 0 starts a new collected workbook with a contents sheet and a first data
                // sheet named "1".
                dt = DateTime.Now;
                string dt_string = dt.ToString("yyyy.MM.dd HH_mm_ss");
                excel = new ExcelPackage(template);
                report = new FileInfo(path_for_save_export + "\\PQA набор данных " + dt_string + ".xlsx");
                using (ExcelPackage excel = this.excel = new ExcelPackage(report))
                {
                    ExcelWorksheet oSheet = excel.Workbook.Worksheets.Add("Содержание");
                    oSheet.Cells[2, 2].Value = "Лист";
                    oSheet.Cells[2, 3].Value = "Описание";
                    oSheet.Cells[3, 2].Value = 1;
                    // The link target "'1'!B2" points at cell B2 of the sheet named 1, where the
                    // title is written.
                    oSheet.Cells[3, 3].Hyperlink = new ExcelHyperLink("'" 
                        + oSheet.Cells[3, 2].Value.ToString() + "'!B2", name_export_setdata);
                    using (ExcelRange r = oSheet.Cells[oSheet.Dimension.Address])
                    {
                        r.Style.Border.Top.Style = ExcelBorderStyle.Medium;
                        r.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                        r.Style.Border.Right.Style = ExcelBorderStyle.Medium;
                        r.Style.Border.Left.Style = ExcelBorderStyle.Medium;
                    }

                    oSheet.Cells.Style.Font.SetFromFont(new System.Drawing.Font("Times New Roman", 10));
                    oSheet.Cells[2, 2].Style.Font.Bold = true;
                    oSheet.Cells[2, 3].Style.Font.Bold = true;
                    oSheet.Cells.AutoFitColumns();
                    //первый лист
                    ExcelWorksheet output_list = excel.Workbook.Worksheets.Add("1");
                    // The table starts at row 4, which leaves row 2 for the title.
                    output_list.Cells[4, 2].LoadFromDataTable(dtable, true);
                    using (ExcelRange r = output_list.Cells[output_list.Dimension.Address])
                    {
                        r.Style.Border.Top.Style = ExcelBorderStyle.Medium;
                        r.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                        r.Style.Border.Right.Style = ExcelBorderStyle.Medium;
                        r.Style.Border.Left.Style = ExcelBorderStyle.Medium;
                        r.Style.Font.SetFromFont(new System.Drawing.Font("Times New Roman", 10));
                        r.AutoFitColumns();
                    }
                    for (int i = 2; i < output_list.Dimension.End.Column + 1; i++)
                    {
                        output_list.Cells[4, i].Style.Font.Bold = true;
                    }
                    output_list.Cells[2, 2].Value = name_export_setdata;
                    output_list.Cells[2, 2].Style.Font.SetFromFont(new System.Drawing.Font("Times New Roman", 10));
                    output_list.Cells[2, 2].Style.Font.Bold = true;

                    excel.Save();
                }
            }
            
            //пишем в эксель в сборный файл
            if (status_export_setdata == 1)
            {
                // Mode 1 reopens the file named by report, so a mode 0 call on this instance must
                // have run first.
                excel = new ExcelPackage(report);
                ExcelWorksheet contents_sheet = excel.Workbook.Worksheets["Содержание"];
                int end_row_list_info = contents_sheet.Dimension.End.Row;
                // The sheet number is read from column B of the last contents row. For example, a
                // 3 there creates row number 4, a sheet named "4" and a link to "'4'!B2".
                int last_sheet_number = Convert.ToInt32(contents_sheet.Cells[end_row_list_info, 2].Value);

                contents_sheet.Cells[end_row_list_info + 1, 2].Value = last_sheet_number + 1;
                contents_sheet.Cells[end_row_list_info + 1, 3].Value = name_export_setdata;
                contents_sheet.Cells[end_row_list_info + 1, 3]
                        .Hyperlink = new ExcelHyperLink("'" + contents_sheet.Cells[end_row_list_info + 1, 2].Value.ToString() + "'!B2", name_export_setdata);

                // Borders are applied again row by row so that the new contents row gets them as
                // well.
                for (int i = contents_sheet.Dimension.Start.Row; i <= contents_sheet.Dimension.End.Row; i++)
                {
                    for (int j = contents_sheet.Dimension.Start.Column + 1; j <= contents_sheet.Dimension.End.Column; j++)
                    {
                        contents_sheet.Cells[i, j].Style.Border.Top.Style = ExcelBorderStyle.Medium;
                        contents_sheet.Cells[i, j].Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                        contents_sheet.Cells[i, j].Style.Border.Right.Style = ExcelBorderStyle.Medium;
                        contents_sheet.Cells[i, j].Style.Border.Left.Style = ExcelBorderStyle.Medium;
                    }
                }

                contents_sheet.Cells.AutoFitColumns();


                // The new sheet gets the same layout as sheet "1": the table from row 4 and the
                // bold title in B2.
                ExcelWorksheet output_list = excel.Workbook.Worksheets.Add((last_sheet_number + 1).ToString());
                output_list.Cells[4, 2].LoadFromDataTable(dtable, true);
                using (ExcelRange r = output_list.Cells[output_list.Dimension.Address])
                {
                    r.Style.Border.Top.Style = ExcelBorderStyle.Medium;
                    r.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                    r.Style.Border.Right.Style = ExcelBorderStyle.Medium;
                    r.Style.Border.Left.Style = ExcelBorderStyle.Medium;
                    r.Style.Font.SetFromFont(new System.Drawing.Font("Times New Roman", 10));
                    r.AutoFitColumns();
                }
                for (int i = 2; i < output_list.Dimension.End.Column + 1; i++)
                {
                    output_list.Cells[4, i].Style.Font.Bold = true;
                }
                output_list.Cells[2, 2].Value = name_export_setdata;
                output_list.Cells[2, 2].Style.Font.SetFromFont(new System.Drawing.Font("Times New Roman", 10));
                output_list.Cells[2, 2].Style.Font.Bold = true;

                excel.Save();
            }
        }
        
    }
}
