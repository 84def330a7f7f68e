/*
 * Loads archived power-quality statistics from binary files under one data folder into the static
 * tables of DataTables_for_DataGrids, which grids and charts then display. Read always starts by
 * indexing the interval list in \002\1000.da into two id-keyed maps used for row labels and
 * filtering. The group selector then picks which .da or .ds files are parsed. Each group fills
 * dtable with measurement rows, most groups also fill dtable_Kq with per-day percentages, and most
 * set the chart type and colors. Read also collects the ids of the rows it shows, and ReadMarkers
 * later hands those ids on, so Read has to run first on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;


namespace PQA_content.ReadDataFromFiles
{
    /// <summary>
    /// One instance stands for one selection of folder, group, day mode and parameter. The id list
    /// in list_id_for_settings is never cleared. Calling Read twice on the same instance therefore
    /// appends the ids of both runs.
    /// </summary>
    class ReadStatistics
    {
        /// <summary>
        /// Root folder of the archive. Every path in Read is this folder plus a subfolder, \001 or
        /// \002, and a fixed file name. ReadMarkers does not use this field and takes
        /// Paths.path_for_open_data instead.
        /// </summary>
        public string path_for_open_data;
        /// <summary>
        /// Selects the branch of Read. Group 0 lists the intervals themselves, and groups 1 to 5
        /// each read one family of statistics; groups 1 to 4 also rebuild dtable_Kq. Any other
        /// value still reads 1000.da into the maps but adds no columns or rows to dtable.
        /// </summary>
        public int group_archive_data;
        /// <summary>
        /// Read only in group 1, in Read and in ReadMarkers. There it is combined with the
        /// _modepower argument to choose the channel id and power-mode id that records must match.
        /// Values 0 and 1 select different channel sets.
        /// </summary>
        public int days;
        /// <summary>
        /// Sub-selector inside a group. It indexes the header sets (1 + parametrs in group 1, 6 +
        /// parametrs and the branch choice in group 3, 11 + parametrs in group 4) and the file-name
        /// arrays. The values each group handles are 0 to 3 in group 1, 0 to 4 in group 3, 0 to 1
        /// in group 4 and 0 to 2 in group 5.
        /// </summary>
        public int parametrs;
        /// <summary>
        /// Full path of the file about to be opened. It is reassigned before each open, and its
        /// value carries over between the branches of one call and between calls.
        /// </summary>
        string path_and_part_filename;
        /// <summary>
        /// Ids of the interval records whose rows went into dtable, in the order they were read.
        /// Groups 1 to 4 fill it, and group 1 adds only records that match the channel and power
        /// mode. ReadMarkers passes this list to ReadSettingsByID.Read.
        /// </summary>
        List<int> list_id_for_settings = new List<int>();

        /// <summary>
        /// Only stores the four selectors. No file is opened until Read or ReadMarkers runs.
        /// </summary>
        public ReadStatistics(string _path_for_open_data, int _group_archive_data, int _days, int _parametrs)
        {
            path_for_open_data = _path_for_open_data; 
            group_archive_data = _group_archive_data;
            days = _days;
            parametrs = _parametrs;
        }

        /// <summary>
        /// Rebuilds dtable for the selected group and, in groups 1 to 4, dtable_Kq. _modepower
        /// matters only in group 1. _channel matters in group 3 (parametrs 3 and 4, where it
        /// indexes six file names) and in group 5 (the channel whose counts are shown). Chart type
        /// and colors are set after a branch's files are read, so a run that stops earlier keeps
        /// the previous chart settings.
        /// </summary>
        public void Read(int _modepower = 0, int _channel = 0)
        {
            // Catch-all for the whole method. A missing file, an id absent from the maps, a
            // duplicate id or an out-of-range index ends Read without any message. The tables then
            // hold whatever rows were added so far.
            try
            {
                // Replaced at the start of every call, so rows from different runs never mix in
                // dtable. dtable_Kq, in contrast, is replaced only inside the branches that
                // rebuild it, and keeps its old contents for groups 0 and 5.
                DataTables_for_DataGrids.dtable = new DataTable();

                // Header sets indexed by branch: 0 the interval list, 1 to 4 the δU sets, 5 the Δf
                // set, 6 and 7 K0U and K2U, 8 KU, 9 KU(n), 10 KUig(n), 11 and 12 Pst and Plt, 13
                // the event table. Only the slot of the running branch is filled; the rest stay
                // null.
                string[][] str_name_column = new string[16][];
                // Type names parallel to the current header set. Each name is prefixed with
                // "System." and resolved by Type.GetType, so "Single" gives a System.Single column
                // and "Int32" a System.Int32 column.
                string[] name_type_for_column = new string[0];

                // Maps a record id from 1000.da to its 1-based slot number in that file; for
                // example, the record in the third 68-byte slot gets 3. This number appears in
                // every row label and, in group 5, locates the record's block of rows.
                Dictionary<int, int> Number_of_record = new Dictionary<int, int>();
                // Maps the same id to the interval's start string. Labels are built as start + "
                // (" + slot number + ")". ContainsKey on this map decides which records are shown
                // in group 1's value file and in group 5.
                Dictionary<int, string> List_of_measuring_point = new Dictionary<int, string>();

                // Group 0 shows one row per interval record with its slot number, start, end,
                // calculation text and mode. No Kq table is built here.
                if (group_archive_data == 0)
                {
                    str_name_column[0] = new string[] { "№ п/п", "Начало", "Окончание", "Расчет", "Режим" };

                    name_type_for_column = new string[] { "Int32", "String", "String", "String", "String" };

                    path_and_part_filename = path_for_open_data + @"\002\1000.da";

                    // Columns are created in header order, so the ItemArray below must list its
                    // values in the same order and with matching types.
                    for (int i = 0; i < str_name_column[0].Length; i++)
                    {
                        DataColumn table_col = new DataColumn(str_name_column[0][i], System.Type.GetType("System." + name_type_for_column[i]));
                        DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                    }

                    // FileShare.ReadWrite lets the open succeed while other handles have the file
                    // open for reading or writing. The stream itself is opened read-only.
                    using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // At most 100000 slots are read. Normally the loop ends earlier, at the
                        // first EndOfStreamException, which is how the end of the file is
                        // detected.
                        for (int i = 0; i < 100000; i++)
                        {
                            try
                            {
                                // Each record occupies a fixed 68-byte slot, but its strings are
                                // length-prefixed and vary in length. The position is therefore
                                // set explicitly for every slot instead of continuing from where
                                // the previous read stopped. Slot i starts at byte i * 68, so slot
                                // 2 starts at 136.
                                br.BaseStream.Position = i * 68;

                                Int32 id_rec = br.ReadInt32();
                                // BinaryReader.ReadString reads a 7-bit encoded length prefix
                                // followed by that many bytes of UTF-8 text. The three strings and
                                // the two Int32 values of a record all lie inside its 68-byte
                                // slot.
                                string start = br.ReadString();
                                string end = br.ReadString();
                                string rash = br.ReadString();                                
                                Int32 mode_rash = br.ReadInt32();

                                // mode_rash indexes this array directly, so 0 gives the first
                                // entry and 1 the second. Any other value throws
                                // IndexOutOfRangeException. The inner catch does not handle that
                                // exception, so Read stops at that record.
                                string[] modes = { "Ручной", "Автоматический" };

                                // Both maps are filled before the row is added. Dictionary.Add
                                // throws on a repeated id, so a duplicate id ends Read with the
                                // earlier rows kept and no row for the duplicate.
                                Number_of_record.Add(id_rec, i+1);
                                List_of_measuring_point.Add(id_rec, start);

                                DataRow row = DataTables_for_DataGrids.dtable.NewRow();                                
                                // The first column gets the 1-based slot number i + 1, the same
                                // number stored in Number_of_record. A deleted or empty slot
                                // therefore still advances the numbering.
                                row.ItemArray = new object[] { i + 1, start, end, rash, modes[mode_rash] };
                                DataTables_for_DataGrids.dtable.Rows.Add(row);
                            }
                            catch (EndOfStreamException e)
                            {
                                break;
                            }
                        }
                    }
                    // Chart type for the interval list. set_colors_for_charts is not touched here
                    // and keeps whatever an earlier run assigned.
                    DataTables_for_DataGrids.type_chart = 4;
                }

                // Every other group needs only the two maps, for labels and filtering. 1000.da is
                // read again with the same 68-byte slots, but only the id and the start string are
                // stored. No columns are added to dtable in this block.
                if (group_archive_data != 0)
                {
                    path_and_part_filename = path_for_open_data + @"\002\1000.da";

                    using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        for (int i = 0; i < 100000; i++)
                        {
                            try
                            {
                                // Same slot arithmetic as in group 0. The end string is read but
                                // not used.
                                br.BaseStream.Position = i * 68;

                                Int32 id_rec = br.ReadInt32();
                                string start = br.ReadString();
                                string end = br.ReadString();

                                Number_of_record.Add(id_rec, i + 1);
                                List_of_measuring_point.Add(id_rec, start);
                            }
                            catch (EndOfStreamException e)
                            {
                                break;
                            }
                        }
                    }
                }

                // Group 1 first fills dtable_Kq with daily Kq percentages from 1120.da. It then
                // fills dtable with per-phase values from one of 1100 to 1103.da. Both files are
                // filtered to one channel id and one power-mode id.
                if (group_archive_data == 1)
                {
                    // _chanel and ModePower are the ids compared with the channel and power-mode
                    // fields of each record. Both start at 0, so a _modepower and days pair not
                    // listed below, such as days 2, matches channel 0 in mode 0.
                    int _chanel = 0;
                    int ModePower = 0; //0 - обычный, 1 - нулевой, 2 - обратный

                    // 2 - диапазон отклонения частоты
                    // 3 - суточный диапазон отклонения напряжения
                    // 4 - диапазон колебания напряжения
                    // 5 - предельные значения несимметрии в фазах напряжения

                    if (_modepower == 0 && days == 0)
                    {
                        // For days 0, _modepower 0, 1 and 2 select channels 2, 1 and 0 in mode 0,
                        // and 3 and 4 keep channel 0 but switch to modes 1 and 2. For days 1 the
                        // same pattern uses channels 5, 4 and 3, then channel 3 with modes 1 and
                        // 2.
                        _chanel = 2;
                        ModePower = 0;
                    }

                    if (_modepower == 1 && days == 0)
                    {
                        _chanel = 1;
                        ModePower = 0;
                    }

                    if (_modepower == 2 && days == 0)
                    {
                        _chanel = 0;
                        ModePower = 0;
                    }

                    if (_modepower == 3 && days == 0)
                    {
                        _chanel = 0;
                        ModePower = 1;
                    }

                    if (_modepower == 4 && days == 0)
                    {
                        _chanel = 0; //обратный
                        ModePower = 2;
                    }

                    if (_modepower == 0 && days == 1)
                    {
                        _chanel = 5;
                        ModePower = 0;
                    }

                    if (_modepower == 1 && days == 1)
                    {
                        _chanel = 4;
                        ModePower = 0;
                    }

                    if (_modepower == 2 && days == 1)
                    {
                        _chanel = 3;
                        ModePower = 0;
                    }

                    if (_modepower == 3 && days == 1)
                    {
                        _chanel = 3;
                        ModePower = 1;
                    }

                    if (_modepower == 4 && days == 1)
                    {
                        _chanel = 3;
                        ModePower = 2;
                    }


                    // dtable_Kq gets one row per matching record: interval label, day text, and
                    // six percentages.
                    DataTables_for_DataGrids.dtable_Kq = new DataTable();

                    // The six Kq headers follow the order of the six value groups inside each
                    // record: A, B, C, AB, BC, CA.
                    string[] name_str_kq = { "Стат.интервал", "Сутки", "Kq A‚ %", "Kq B‚ %", "Kq C‚ %", "Kq AB‚ %", "Kq BC‚ %", "Kq CA‚ %" };
                    string[] name_type_for_kq = { "String", "String", "Single", "Single", "Single", "Single", "Single", "Single" };
                    for (int i = 0; i < name_str_kq.Length; i++)
                    {
                        DataColumn table_col = new DataColumn(name_str_kq[i], System.Type.GetType("System." + name_type_for_kq[i]));                        
                        DataTables_for_DataGrids.dtable_Kq.Columns.Add(table_col);
                    }


                    // задаем путь к файлу
                    path_and_part_filename = path_for_open_data + @"\002\1120.da";

                    using (BinaryReader binaryReader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // Slot loop with the same 100000 cap and end-of-file break as the interval
                        // list.
                        for (int j = 0; j < 100000; j++)
                        {
                            try
                            {

                                // Records in 1120.da occupy 128-byte slots. The day string has a
                                // variable length, so each slot's start is set explicitly; record
                                // 3 begins at byte 384.
                                binaryReader.BaseStream.Position = j * 128;

                                Int32 id_record = binaryReader.ReadInt32(); //ID записи
                                Int32 channel_id = binaryReader.ReadInt32(); //ID канала
                                Int32 id_modepower = binaryReader.ReadInt32(); //тип мощности 0 - прям, 1 - нулевая, 2 - обратная
                                string Day = binaryReader.ReadString(); //Сутки
                                Int32 id_hz = binaryReader.ReadInt32(); //Тип Гц 50/60

                                // Six value groups follow the day and frequency fields. Each group
                                // holds a Kq count stored as Int32 and converted to float, then
                                // frequency, phase type and, in all but the last group, a fourth
                                // Int32. Only the counts are kept. The other fields are read
                                // because the reads are sequential within a record.
                                float[] B_kq = new float[6];

                                 
                                B_kq[0] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы A
                                Int32 id_hz1 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable1 = binaryReader.ReadInt32(); //тип фазы 0
                                Int32 variable1_1 = binaryReader.ReadInt32(); //длина строки 0

                                B_kq[1] = Convert.ToSingle(binaryReader.ReadInt32());// Kq фазы B
                                Int32 id_hz2 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable2 = binaryReader.ReadInt32(); //тип фазы 1
                                Int32 variable2_1 = binaryReader.ReadInt32(); //длина строки 0

                                B_kq[2] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы C
                                Int32 id_hz3 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable3 = binaryReader.ReadInt32(); //тип фазы 3
                                Int32 variable3_1 = binaryReader.ReadInt32(); //2 длина строки 0

                                B_kq[3] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы AB
                                Int32 id_hz4 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable4 = binaryReader.ReadInt32(); //тип фазы 4
                                Int32 variable4_1 = binaryReader.ReadInt32(); //длина строки 0

                                B_kq[4] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы BC
                                Int32 id_hz5 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable5 = binaryReader.ReadInt32(); //тип фазы 5
                                Int32 variable5_1 = binaryReader.ReadInt32(); //длина строки 0

                                B_kq[5] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы CA
                                Int32 id_hz6 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable6 = binaryReader.ReadInt32(); //тип фазы 6

                                // Records for other channels or power modes are read in full and
                                // then skipped. The explicit seek at the top of the loop makes
                                // skipping independent of how far this record was read. This file
                                // is not checked against the interval map, so an unknown id throws
                                // in the lookup below.
                                if ((_chanel == channel_id) && (ModePower == id_modepower))
                                {
                                    // добавляем строчки к таблице
                                    DataTables_for_DataGrids.dtable_Kq.Rows.Add();
                                    // The row just added is always the last one, so its index is
                                    // Count - 1.
                                    int rows = DataTables_for_DataGrids.dtable_Kq.Rows.Count - 1;
                                    // The label is the interval start followed by its slot number
                                    // in parentheses. An id missing from either map throws
                                    // KeyNotFoundException and ends Read.
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][0] = List_of_measuring_point[id_record] + " (" + Number_of_record[id_record].ToString() + ")";
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][1] = Day;
                                    for (int i = 0; i < B_kq.Length; i++)
                                    {
                                        // Percentage = count / 86,400,000 * 100, rounded to three
                                        // decimals. A stored 4,320,000 gives 5.0. A stored 1,000
                                        // gives 0.0011574, which rounds to 0.001.
                                        DataTables_for_DataGrids.dtable_Kq.Rows[rows][i+2] = (float)Math.Round(B_kq[i] / 8.64E+7f * 100f, 3);
                                    }                                    
                                }                                
                            }
                            catch (EndOfStreamException e)
                            {
                                // End of file: stop reading slots and continue with the value file
                                // below.
                                break;
                            }
                        }
                    }

                    //ДАННЫЕ ЭПНКЧ
                    str_name_column[1] = new string[] { "Дата‚ время", "Канал", "δU нм‚ %", "δU н‚ %", "δU в‚ %", "δU нб‚ %", "T1‚ %", "T2‚ %" };
                    str_name_column[2] = new string[] { "Дата‚ время", "Канал", "δU(1) нм‚ %", "δU(1) н‚ %", "δU(1) в‚ %", "δU(1) нб‚ %", "T1‚ %", "T2‚ %" };
                    str_name_column[3] = new string[] { "Дата‚ время", "Канал", "δU(+) нм‚ %", "δU(+) н‚ %", "δU(+) в‚ %", "δU(+) нб‚ %", "T1‚ %", "T2‚ %" };
                    str_name_column[4] = new string[] { "Дата‚ время", "Канал", "δU(-) нм‚ %", "δU(-) н‚ %", "δU(-) в‚ %", "δU(-) нб‚ %", "T1‚ %", "T2‚ %" };
                    // parametrs 0 to 3 selects one of the four δU header sets and, below, the
                    // matching file 1100 to 1103.da. All four sets have eight columns: two text
                    // columns followed by six Single values.
                    name_type_for_column = new string[str_name_column[1 + parametrs].Length];
                    name_type_for_column[0] = "String";
                    name_type_for_column[1] = "String";
                    for (int i = 2; i < str_name_column[1 + parametrs].Length; i++)
                    {
                        name_type_for_column[i] = "Single";
                    }

                    // Columns go into dtable, which is still empty at this point because the
                    // earlier block for groups other than 0 adds none.
                    for (int i = 0; i < str_name_column[1 + parametrs].Length; i++)
                    {
                        DataColumn table_col = new DataColumn(str_name_column[1+parametrs][i], System.Type.GetType("System." + name_type_for_column[i]));
                        DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                    }


                    string[] name_file_epnev = { "1100", "1101", "1102", "1103" };

                    // parametrs indexes the four names directly, so parametrs 2 opens
                    // \002\1102.da.
                    path_and_part_filename = path_for_open_data + @"\002\" + name_file_epnev[parametrs] + ".da";

                    // Phase names for the six rows of each block. The row at offset j in a block
                    // holds phase rows_dtable[j].
                    string[] rows_dtable = {"A", "B", "C", "AB", "BC", "CA"};

                    // Index of the first row of the next block. It grows by 7 per shown record,
                    // because each block has six phase rows plus one empty separator row.
                    int row_for_dtable = 0;

                    using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // Unlike the slot loops, this file is read sequentially until the position
                        // reaches the length. Every record must therefore be consumed completely:
                        // a 12-byte header (id, channel, mode) and 36 floats, 156 bytes in all.
                        while (br.BaseStream.Position != br.BaseStream.Length)
                        {
                            // Any exception while reading a record is swallowed, and the while
                            // loop carries on from the current stream position.
                            try
                            {

                                Int32 id_rec = br.ReadInt32();
                                Int32 id_channel = br.ReadInt32();
                                Int32 id_modepower = br.ReadInt32();

                                // A record is shown only when channel and mode match and its id is
                                // in the interval list. Otherwise the else branch reads and
                                // discards the same 36 floats, so the next header is read from the
                                // right offset.
                                if ((_chanel == id_channel) && (ModePower == id_modepower) && List_of_measuring_point.ContainsKey(id_rec))
                                {
                                    // The id is recorded for ReadMarkers only when the record is
                                    // actually shown.
                                    list_id_for_settings.Add(id_rec);
                                    // This first Rows.Add creates the top row of the block, which
                                    // carries both the label in column 0 and phase A. Each pass of
                                    // the loop below adds one more row, so after six passes the
                                    // block has seven rows and the last one stays empty.
                                    DataTables_for_DataGrids.dtable.Rows.Add();
                                    DataTables_for_DataGrids.dtable.Rows[row_for_dtable][0] = List_of_measuring_point[id_rec] + " (" + Number_of_record[id_rec].ToString() + ")";
                                    for (int j = 0; j < rows_dtable.Length; j++)
                                    {
                                        DataTables_for_DataGrids.dtable.Rows[row_for_dtable + j][1] = rows_dtable[j];
                                        for (int i = 0; i < str_name_column[1 + parametrs].Length - 2; i++)
                                        {
                                            // Six floats per phase (eight columns minus the two
                                            // text columns), each rounded to three decimals: 36
                                            // floats per record, in phase order.
                                            DataTables_for_DataGrids.dtable.Rows[row_for_dtable + j][i + 2] = (float)Math.Round(br.ReadSingle(), 3);
                                        }

                                        DataTables_for_DataGrids.dtable.Rows.Add();
                                    }

                                    //Подсчет количества строк в таблице
                                    row_for_dtable += 7;
                                }
                                else
                                {
                                    // Discards the 36 floats of a record that is not shown,
                                    // keeping the sequential read aligned with the next record
                                    // header.
                                    float[] A_rec = new float[36];
                                    for (int j = 0; j < A_rec.Length; j++)
                                    {
                                        A_rec[j] = br.ReadSingle();
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                            }
                        }
                    }

                    // Set only after both files were read. Seven colors are assigned here, against
                    // five in groups 3 and 4.
                    DataTables_for_DataGrids.type_chart = 5;
                    DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.White, Color.Blue, Color.DodgerBlue, Color.LimeGreen, Color.Green, Color.Tomato, Color.Red };
                }

                // Group 2 fills dtable_Kq with one daily Kq value per record from 1201.da, then
                // dtable with one row of six values per record from 1200.da. Neither file is
                // filtered by channel or mode.
                if (group_archive_data == 2)
                {
                    DataTables_for_DataGrids.dtable_Kq = new DataTable();

                    string[] name_str_kq = { "Стат.интервал", "Сутки", "Kq‚ %"};
                    string[] name_type_for_kq = { "String", "String", "Single" };
                    for (int i = 0; i < name_str_kq.Length; i++)
                    {
                        DataColumn table_col = new DataColumn(name_str_kq[i], System.Type.GetType("System." + name_type_for_kq[i]));                        
                        DataTables_for_DataGrids.dtable_Kq.Columns.Add(table_col);
                    }

                    // задаем путь к файлу
                    path_and_part_filename = path_for_open_data + @"\002\1201.da";

                    using (BinaryReader binaryReader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        for (int j = 0; j < 100000; j++)
                        {
                            try
                            {

                                // 1201.da uses 40-byte slots holding id, day string, frequency and
                                // one Kq count. Every record is shown.
                                binaryReader.BaseStream.Position = j * 40;

                                Int32 id_record = binaryReader.ReadInt32(); //ID записи
                                string Day = binaryReader.ReadString(); //Сутки
                                Int32 id_hz = binaryReader.ReadInt32(); //Тип Гц 50/60
                                float  B_kq = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы A

                                // добавляем строчки к таблице
                                DataTables_for_DataGrids.dtable_Kq.Rows.Add();
                                int rows = DataTables_for_DataGrids.dtable_Kq.Rows.Count - 1;
                                DataTables_for_DataGrids.dtable_Kq.Rows[rows][0] = List_of_measuring_point[id_record] + " (" + Number_of_record[id_record].ToString() + ")";
                                DataTables_for_DataGrids.dtable_Kq.Rows[rows][1] = Day;
                                // Same formula as the six-phase tables, applied to a single value:
                                // count / 86,400,000 * 100, rounded to three decimals.
                                DataTables_for_DataGrids.dtable_Kq.Rows[rows][2] = (float)Math.Round(B_kq / 8.64E+7f * 100f, 3);
                            }
                            catch(EndOfStreamException e)
                            {
                                break;
                            }
                        }
                    }

                   

                    // Seven columns: a text label and six Single values, read as six floats after
                    // the id.
                    str_name_column[5] = new string[] { "Дата‚ время", "Δf нм‚ Гц", "Δf н‚ Гц", "Δf в‚ Гц", "Δf нб‚ Гц", "T1‚ %", "T2‚ %" };
                    name_type_for_column = new string[str_name_column[5].Length];
                    name_type_for_column[0] = "String";
                    for (int i = 1; i < str_name_column[5].Length; i++)
                    {
                        name_type_for_column[i] = "Single";
                    }

                    for (int i = 0; i < str_name_column[5].Length; i++)
                    {
                        DataColumn table_col = new DataColumn(str_name_column[5][i], System.Type.GetType("System." + name_type_for_column[i]));
                        DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                    }

                    path_and_part_filename = path_for_open_data + @"\002\1200.da";

                    using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        for (int j = 0; j < 100000; j++)
                        {
                            try
                            {

                                // Records in 1200.da are 28 bytes: a 4-byte id and six 4-byte
                                // floats.
                                br.BaseStream.Position = j * 28;

                                Int32 id_rec = br.ReadInt32(); //ID записи

                                // The id is stored before its label lookup. An id that is not in
                                // the maps is therefore still in list_id_for_settings when Read
                                // stops on it.
                                list_id_for_settings.Add(id_rec);

                                float[] A = new float[str_name_column[5].Length - 1];

                                for (int i = 0; i < A.Length; i++)
                                {
                                    A[i] = (float)Math.Round(br.ReadSingle(), 3);
                                }
                                DataTables_for_DataGrids.dtable.Rows.Add();
                                // Rows[j] addresses the right row because dtable starts empty and
                                // every record adds exactly one row, so slot j and row j coincide.
                                DataTables_for_DataGrids.dtable.Rows[j][0] = List_of_measuring_point[id_rec] + " (" + Number_of_record[id_rec].ToString() + ")";
                                for (int i = 0; i < A.Length; i++)
                                {
                                    DataTables_for_DataGrids.dtable.Rows[j][i + 1] = A[i];
                                }
                            }
                            catch (EndOfStreamException e)
                            {
                                break;
                            }

                        }
                    }

                    // Chart type 6 is shared with the single-row layout of group 3, parametrs 0
                    // and 1.
                    DataTables_for_DataGrids.type_chart = 6;
                    DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.White, Color.Blue, Color.DodgerBlue, Color.LimeGreen, Color.Green, Color.Tomato, Color.Red };

                }

                // Group 3 has three layouts chosen by parametrs. Values 0 and 1 give one row per
                // record. Value 2 gives six phase rows per record. Values 3 and 4 give four
                // spectrum rows per record for one of six channel files.
                if (group_archive_data == 3)
                {
                    //шаблоны
                    if ((parametrs == 0)||(parametrs == 1))
                    {
                        // For K0U and K2U, the Kq table comes from 1301.da in the same 40-byte
                        // single-value layout as 1201.da.
                        DataTables_for_DataGrids.dtable_Kq = new DataTable();

                        string[] name_str_kq = { "Стат.интервал", "Сутки", "Kq‚ %" };
                        string[] name_type_for_kq = { "String", "String", "Single" };

                        for (int i = 0; i < name_str_kq.Length; i++)
                        {
                            DataColumn table_col = new DataColumn(name_str_kq[i], System.Type.GetType("System." + name_type_for_kq[i]));                            
                            DataTables_for_DataGrids.dtable_Kq.Columns.Add(table_col);
                        }

                        // задаем путь к файлу
                        path_and_part_filename = path_for_open_data + @"\002\1301.da";

                        using (BinaryReader binaryReader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int j = 0; j < 100000; j++)
                            {
                                try
                                {

                                    binaryReader.BaseStream.Position = j * 40;

                                    Int32 id_record = binaryReader.ReadInt32(); //ID записи
                                    string Day = binaryReader.ReadString(); //Сутки
                                    Int32 id_hz = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    float B_kq = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы A

                                    // добавляем строчки к таблице
                                    DataTables_for_DataGrids.dtable_Kq.Rows.Add();
                                    int rows = DataTables_for_DataGrids.dtable_Kq.Rows.Count - 1;
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][0] = List_of_measuring_point[id_record] + " (" + Number_of_record[id_record].ToString() + ")";
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][1] = Day;
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][2] = (float)Math.Round(B_kq / 8.64E+7f * 100f, 3);
                                }
                                catch (EndOfStreamException e)
                                {
                                    break;
                                }
                            }
                        }


                        //nU0
                        str_name_column[6] = new string[] { "Дата‚ время", "K0U в‚ %", "K0U нб‚ %", "T1‚ %", "T2‚ %" };

                        //nU2
                        str_name_column[7] = new string[] { "Дата‚ время", "K2U в‚ %", "K2U нб‚ %", "T1‚ %", "T2‚ %" };

                        // parametrs 0 or 1 selects header set 6 or 7. Both have five columns: a
                        // label and four Single values.
                        name_type_for_column = new string[str_name_column[6 + parametrs].Length];
                        name_type_for_column[0] = "String";
                        for (int i = 1; i < str_name_column[6 + parametrs].Length; i++)
                        {
                            name_type_for_column[i] = "Single";
                        }

                        for (int i = 0; i < str_name_column[6 + parametrs].Length; i++)
                        {
                            DataColumn table_col = new DataColumn(str_name_column[6 + parametrs][i], System.Type.GetType("System." + name_type_for_column[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                        }


                        //определ - какой из nU
                        if (parametrs == 0)
                        {
                            // parametrs 0 reads 1310.da and parametrs 1 reads 1320.da. Both use
                            // the same record layout.
                            path_and_part_filename = path_for_open_data + @"\002\1310.da";
                        }

                        if (parametrs == 1)
                        {
                            path_and_part_filename = path_for_open_data + @"\002\1320.da";
                        }

                        using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int j = 0; j < 100000; j++)
                            {
                                try
                                {

                                    // 20-byte records: a 4-byte id followed by four floats. As in
                                    // group 2, row j is record j.
                                    br.BaseStream.Position = j * 20;

                                    Int32 id_rec = br.ReadInt32(); //ID записи

                                    list_id_for_settings.Add(id_rec);

                                    float[] A = new float[str_name_column[6 + parametrs].Length - 1];

                                    for (int i = 0; i < A.Length; i++)
                                    {
                                        A[i] = (float)Math.Round(br.ReadSingle(), 3);
                                    }
                                    DataTables_for_DataGrids.dtable.Rows.Add();
                                    DataTables_for_DataGrids.dtable.Rows[j][0] = List_of_measuring_point[id_rec] + " (" + Number_of_record[id_rec].ToString() + ")";
                                    for (int i = 0; i < A.Length; i++)
                                    {
                                        DataTables_for_DataGrids.dtable.Rows[j][i + 1] = A[i];
                                    }
                                }
                                catch (EndOfStreamException e)
                                {
                                    break;
                                }
                            }

                        }
                        //для графика
                        
                            DataTables_for_DataGrids.type_chart = 6;
                            DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.White, Color.LimeGreen, Color.Green, Color.Tomato, Color.Red };                        
                    }

                    if (parametrs == 2)
                    {
                        // KU: the Kq table comes from 1401.da. Its records hold no channel or mode
                        // fields, unlike 1120.da, and every record is shown.
                        DataTables_for_DataGrids.dtable_Kq = new DataTable();

                        string[] name_str_kq = { "Стат.интервал", "Сутки", "Kq A‚ %", "Kq B‚ %", "Kq C‚ %", "Kq AB‚ %", "Kq BC‚ %", "Kq CA‚ %" };
                        string[] name_type_for_kq = { "String", "String", "Single", "Single", "Single", "Single", "Single", "Single" };

                        for (int i = 0; i < name_str_kq.Length; i++)
                        {
                            DataColumn table_col = new DataColumn(name_str_kq[i], System.Type.GetType("System." + name_type_for_kq[i]));
                            DataTables_for_DataGrids.dtable_Kq.Columns.Add(table_col);
                        }

                        // задаем путь к файлу
                        path_and_part_filename = path_for_open_data + @"\002\1401.da";

                        using (BinaryReader binaryReader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int j = 0; j < 100000; j++)
                            {
                                try
                                {

                                    // 1401.da slots are 120 bytes: id, day string, frequency, then
                                    // six value groups laid out as in 1120.da.
                                    binaryReader.BaseStream.Position = j * 120;

                                    Int32 id_record = binaryReader.ReadInt32(); //ID записи
                                    string Day = binaryReader.ReadString(); //Сутки
                                    Int32 id_hz = binaryReader.ReadInt32(); //Тип Гц 50/60

                                    float[] B_kq = new float[6];


                                    B_kq[0] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы A
                                    Int32 id_hz1 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable1 = binaryReader.ReadInt32(); //тип фазы 0
                                    Int32 variable1_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[1] = Convert.ToSingle(binaryReader.ReadInt32());// Kq фазы B
                                    Int32 id_hz2 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable2 = binaryReader.ReadInt32(); //тип фазы 1
                                    Int32 variable2_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[2] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы C
                                    Int32 id_hz3 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable3 = binaryReader.ReadInt32(); //тип фазы 3
                                    Int32 variable3_1 = binaryReader.ReadInt32(); //2 длина строки 0

                                    B_kq[3] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы AB
                                    Int32 id_hz4 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable4 = binaryReader.ReadInt32(); //тип фазы 4
                                    Int32 variable4_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[4] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы BC
                                    Int32 id_hz5 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable5 = binaryReader.ReadInt32(); //тип фазы 5
                                    Int32 variable5_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[5] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы CA
                                    Int32 id_hz6 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable6 = binaryReader.ReadInt32(); //тип фазы 6

                                    // добавляем строчки к таблице
                                    DataTables_for_DataGrids.dtable_Kq.Rows.Add();
                                    int rows = DataTables_for_DataGrids.dtable_Kq.Rows.Count - 1;
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][0] = List_of_measuring_point[id_record] + " (" + Number_of_record[id_record].ToString() + ")";
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][1] = Day;
                                    for (int i = 0; i < B_kq.Length; i++)
                                    {
                                        DataTables_for_DataGrids.dtable_Kq.Rows[rows][i + 2] = (float)Math.Round(B_kq[i] / 8.64E+7f * 100f, 3);
                                    }
                                }
                                catch(EndOfStreamException e)
                                {
                                    break;
                                }
                                
                            }
                        }


                        //KU

                        str_name_column[8] = new string[] { "Дата‚ время", "Канал", "KU в‚ %", "KU нб‚ %", "T1‚ %", "T2‚ %" };
                        // Six columns: label, phase name, and four Single values per phase.
                        name_type_for_column = new string[str_name_column[8].Length];
                        name_type_for_column[0] = "String";
                        name_type_for_column[1] = "String";
                        for (int i = 2; i < str_name_column[8].Length; i++)
                        {
                            name_type_for_column[i] = "Single";
                        }

                        for (int i = 0; i < str_name_column[8].Length; i++)
                        {
                            DataColumn table_col = new DataColumn(str_name_column[8][i], System.Type.GetType("System." + name_type_for_column[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                        }

                        path_and_part_filename = path_for_open_data + @"\002\1410.da";

                        using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int j = 0; j < 100000; j++)
                            {
                                try
                                {

                                    // Each 1410.da record is 100 bytes: a 4-byte id and six
                                    // 16-byte blocks of four floats, one block per phase.
                                    br.BaseStream.Position = j * 100;

                                    Int32 id_rec = br.ReadInt32(); //ID записи
                                    list_id_for_settings.Add(id_rec);


                                    //создаем первоначально 6 строк и выполняем определение АВС
                                    string[] rows = { "A", "B", "C", "AB", "BC", "CA" };

                                    //сдвиги какждые 16 байт
                                    int[] block_offsets = {4,20,36,52,68,84};

                                    for (int i = 0; i < rows.Length; i++)
                                    {
                                        
                                        // block_offsets steps by 16 starting at 4, so phase i of
                                        // record j starts at byte j * 100 + 4 + 16 * i. For
                                        // example, phase BC of record 2 starts at 200 + 68 = 268.
                                        // Seeking to each block keeps every phase aligned even if
                                        // a read stopped short.
                                        br.BaseStream.Position = j * 100 + block_offsets[i];
                                        
                                        DataTables_for_DataGrids.dtable.Rows.Add();
                                        // Each record takes seven rows, so phase i of record j
                                        // lands in row j * 7 + i; record 2, phase C, is row 16.
                                        // This works because every slot from 0 upward is shown,
                                        // with no filter.
                                        DataTables_for_DataGrids.dtable.Rows[j * 7 + i][1] = rows[i];
                                        

                                        for (int k = 0; k < str_name_column[8].Length - 2; k++)
                                        {
                                            DataTables_for_DataGrids.dtable.Rows[j * 7 + i][k + 2] = (float)Math.Round(br.ReadSingle(), 3);
                                        }
                                        
                                    }
                                    // The label is written into the block's first row once the six
                                    // phase rows exist. The extra Rows.Add that follows leaves row
                                    // j * 7 + 6 empty as a separator.
                                    DataTables_for_DataGrids.dtable.Rows[j * 7][0] = List_of_measuring_point[id_rec] + " (" + Number_of_record[id_rec].ToString() + ")";
                                    DataTables_for_DataGrids.dtable.Rows.Add();
                                }
                                catch(EndOfStreamException e)
                                {
                                    break;
                                }
                            }
                        }
                        
                            DataTables_for_DataGrids.type_chart = 5;
                            DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.White, Color.LimeGreen, Color.Green, Color.Tomato, Color.Red };                        
                    }

                    //kU(n)
                    if (parametrs == 3)
                    {
                        // KU(n): the Kq table is the same as for parametrs 2 and is read again
                        // from 1401.da.
                        DataTables_for_DataGrids.dtable_Kq = new DataTable();

                        string[] name_str_kq = { "Стат.интервал", "Сутки", "Kq A‚ %", "Kq B‚ %", "Kq C‚ %", "Kq AB‚ %", "Kq BC‚ %", "Kq CA‚ %" };
                        string[] name_type_for_kq = { "String", "String", "Single", "Single", "Single", "Single", "Single", "Single" };

                        for (int i = 0; i < name_str_kq.Length; i++)
                        {
                            DataColumn table_col = new DataColumn(name_str_kq[i], System.Type.GetType("System." + name_type_for_kq[i]));
                            DataTables_for_DataGrids.dtable_Kq.Columns.Add(table_col);
                        }

                        // задаем путь к файлу
                        path_and_part_filename = path_for_open_data + @"\002\1401.da";

                        using (BinaryReader binaryReader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int j = 0; j < 100000; j++)
                            {
                                try
                                {

                                    binaryReader.BaseStream.Position = j * 120;

                                    Int32 id_record = binaryReader.ReadInt32(); //ID записи
                                    string Day = binaryReader.ReadString(); //Сутки
                                    Int32 id_hz = binaryReader.ReadInt32(); //Тип Гц 50/60

                                    float[] B_kq = new float[6];


                                    B_kq[0] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы A
                                    Int32 id_hz1 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable1 = binaryReader.ReadInt32(); //тип фазы 0
                                    Int32 variable1_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[1] = Convert.ToSingle(binaryReader.ReadInt32());// Kq фазы B
                                    Int32 id_hz2 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable2 = binaryReader.ReadInt32(); //тип фазы 1
                                    Int32 variable2_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[2] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы C
                                    Int32 id_hz3 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable3 = binaryReader.ReadInt32(); //тип фазы 3
                                    Int32 variable3_1 = binaryReader.ReadInt32(); //2 длина строки 0

                                    B_kq[3] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы AB
                                    Int32 id_hz4 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable4 = binaryReader.ReadInt32(); //тип фазы 4
                                    Int32 variable4_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[4] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы BC
                                    Int32 id_hz5 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable5 = binaryReader.ReadInt32(); //тип фазы 5
                                    Int32 variable5_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[5] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы CA
                                    Int32 id_hz6 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable6 = binaryReader.ReadInt32(); //тип фазы 6

                                    // добавляем строчки к таблице
                                    DataTables_for_DataGrids.dtable_Kq.Rows.Add();
                                    int rows = DataTables_for_DataGrids.dtable_Kq.Rows.Count - 1;
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][0] = List_of_measuring_point[id_record] + " (" + Number_of_record[id_record].ToString() + ")";
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][1] = Day;
                                    for (int i = 0; i < B_kq.Length; i++)
                                    {
                                        DataTables_for_DataGrids.dtable_Kq.Rows[rows][i + 2] = (float)Math.Round(B_kq[i] / 8.64E+7f * 100f, 3);
                                    }
                                }
                                catch(EndOfStreamException e)
                                {
                                    break;
                                }
                            }
                        }


                        //KU(n)

                        str_name_column[9] = new string[] { "Дата‚ время", "Параметр", "KU(2)‚ %", "KU(3)‚ %", "KU(4)‚ %", "KU(5)‚ %", "KU(6)‚ %", "KU(7)‚ %", "KU(8)‚ %", "KU(9)‚ %", "KU(10)‚ %", "KU(11)‚ %", "KU(12)‚ %", "KU(13)‚ %", "KU(14)‚ %", "KU(15)‚ %", "KU(16)‚ %", "KU(17)‚ %", "KU(18)‚ %", "KU(19)‚ %", "KU(20)‚ %", "KU(21)‚ %", "KU(22)‚ %", "KU(23)‚ %", "KU(24)‚ %", "KU(25)‚ %", "KU(26)‚ %", "KU(27)‚ %", "KU(28)‚ %", "KU(29)‚ %", "KU(30)‚ %", "KU(31)‚ %", "KU(32)‚ %", "KU(33)‚ %", "KU(34)‚ %", "KU(35)‚ %", "KU(36)‚ %", "KU(37)‚ %", "KU(38)‚ %", "KU(39)‚ %", "KU(40)‚ %", "KU(41)‚ %", "KU(42)‚ %", "KU(43)‚ %", "KU(44)‚ %", "KU(45)‚ %", "KU(46)‚ %", "KU(47)‚ %", "KU(48)‚ %", "KU(49)‚ %", "KU(50)‚ %" };

                        // 51 columns: label, row name, and the 49 harmonic columns KU(2) to
                        // KU(50).
                        name_type_for_column = new string[str_name_column[9].Length];
                        name_type_for_column[0] = "String";
                        name_type_for_column[1] = "String";
                        for (int i = 2; i < str_name_column[9].Length; i++)
                        {
                            name_type_for_column[i] = "Single";
                        }

                        for (int i = 0; i < str_name_column[9].Length; i++)
                        {
                            DataColumn table_col = new DataColumn(str_name_column[9][i], System.Type.GetType("System." + name_type_for_column[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                        }

                        string[] name_file_kU_n = { "1420", "1430", "1440", "1450", "1460", "1470"};

                        // _channel 0 to 5 selects one of six files. Any other value throws
                        // IndexOutOfRangeException and ends Read after dtable_Kq has already been
                        // filled.
                        path_and_part_filename = path_for_open_data + @"\002\" + name_file_kU_n[_channel] + ".da";                        

                        using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int j = 0; j < 100000; j++)
                            {
                                try
                                {

                                    // 788-byte records: the 4-byte id, then four rows of 49 floats
                                    // (4 + 4 * 49 * 4 = 788), read in one sequential run after the
                                    // seek.
                                    br.BaseStream.Position = j * 788;

                                    Int32 id_rec = br.ReadInt32(); //ID записи
                                    list_id_for_settings.Add(id_rec);


                                    // Row names for the four value rows of each record, in the
                                    // order their float runs appear in the file.
                                    string[] name_params = { "KU(n) в‚ %", "KU(n) нб‚ %", "KU(n) T1‚ %", "KU(n) T2‚ %" };

                                    for (int i = 0; i < name_params.Length; i++)
                                    {

                                        float[] A = new float[str_name_column[9].Length - 2];

                                        for (int k = 0; k < A.Length; k++)
                                        {
                                            A[k] = (float) Math.Round(br.ReadSingle(), 3);
                                        }

                                        DataTables_for_DataGrids.dtable.Rows.Add();
                                        // Each record uses five rows: value rows j * 5 to j * 5 +
                                        // 3, and an empty separator added after the loop. Row j *
                                        // 5 receives the same label on every pass.
                                        DataTables_for_DataGrids.dtable.Rows[j * 5][0] = List_of_measuring_point[id_rec] + " (" + Number_of_record[id_rec].ToString() + ")";                                                           
                                        DataTables_for_DataGrids.dtable.Rows[j * 5 + i][1] = name_params[i];
                                        for (int k = 0; k < A.Length; k++)
                                        {
                                            DataTables_for_DataGrids.dtable.Rows[j*5 + i][k + 2] = A[k];
                                        }
                                    }
                                                                        
                                    DataTables_for_DataGrids.dtable.Rows.Add();
                                }
                                catch (EndOfStreamException e)
                                {
                                    break;
                                }
                            }
                        }
                            // Chart type 7 belongs to the KU(n) layout. KUig(n) below uses 8.
                            DataTables_for_DataGrids.type_chart = 7;
                            DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.White, Color.LimeGreen, Color.Green, Color.Tomato, Color.Red };                        
                    }

                    //kU(ig)
                    if (parametrs == 4)
                    {
                        // KUig(n): the Kq table comes from 1501.da in the same 120-byte layout as
                        // 1401.da.
                        DataTables_for_DataGrids.dtable_Kq = new DataTable();

                        string[] name_str_kq = { "Стат.интервал", "Сутки", "Kq A‚ %", "Kq B‚ %", "Kq C‚ %", "Kq AB‚ %", "Kq BC‚ %", "Kq CA‚ %" };
                        string[] name_type_for_kq = { "String", "String", "Single", "Single", "Single", "Single", "Single", "Single" };

                        for (int i = 0; i < name_str_kq.Length; i++)
                        {
                            DataColumn table_col = new DataColumn(name_str_kq[i], System.Type.GetType("System." + name_type_for_kq[i]));
                            DataTables_for_DataGrids.dtable_Kq.Columns.Add(table_col);
                        }

                        // задаем путь к файлу
                        path_and_part_filename = path_for_open_data + @"\002\1501.da";

                        using (BinaryReader binaryReader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int j = 0; j < 100000; j++)
                            {
                                try
                                {

                                    binaryReader.BaseStream.Position = j * 120;

                                    Int32 id_record = binaryReader.ReadInt32(); //ID записи
                                    string Day = binaryReader.ReadString(); //Сутки
                                    Int32 id_hz = binaryReader.ReadInt32(); //Тип Гц 50/60

                                    float[] B_kq = new float[6];


                                    B_kq[0] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы A
                                    Int32 id_hz1 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable1 = binaryReader.ReadInt32(); //тип фазы 0
                                    Int32 variable1_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[1] = Convert.ToSingle(binaryReader.ReadInt32());// Kq фазы B
                                    Int32 id_hz2 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable2 = binaryReader.ReadInt32(); //тип фазы 1
                                    Int32 variable2_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[2] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы C
                                    Int32 id_hz3 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable3 = binaryReader.ReadInt32(); //тип фазы 3
                                    Int32 variable3_1 = binaryReader.ReadInt32(); //2 длина строки 0

                                    B_kq[3] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы AB
                                    Int32 id_hz4 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable4 = binaryReader.ReadInt32(); //тип фазы 4
                                    Int32 variable4_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[4] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы BC
                                    Int32 id_hz5 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable5 = binaryReader.ReadInt32(); //тип фазы 5
                                    Int32 variable5_1 = binaryReader.ReadInt32(); //длина строки 0

                                    B_kq[5] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы CA
                                    Int32 id_hz6 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                    Int32 variable6 = binaryReader.ReadInt32(); //тип фазы 6

                                    // добавляем строчки к таблице
                                    DataTables_for_DataGrids.dtable_Kq.Rows.Add();
                                    int rows = DataTables_for_DataGrids.dtable_Kq.Rows.Count - 1;
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][0] = List_of_measuring_point[id_record] + " (" + Number_of_record[id_record].ToString() + ")";
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][1] = Day;
                                    for (int i = 0; i < B_kq.Length; i++)
                                    {
                                        DataTables_for_DataGrids.dtable_Kq.Rows[rows][i + 2] = (float)Math.Round(B_kq[i] / 8.64E+7f * 100f, 3);
                                    }
                                }
                                catch(EndOfStreamException e)
                                {
                                    break;
                                }
                            }
                        }

                        //KUig(n)
                        str_name_column[10] = new string[] { "Дата‚ время", "Параметр", "KUig(1)‚ %", "KUig(2)‚ %", "KUig(3)‚ %", "KUig(4)‚ %", "KUig(5)‚ %", "KUig(6)‚ %", "KUig(7)‚ %", "KUig(8)‚ %", "KUig(9)‚ %", "KUig(10)‚ %", "KUig(11)‚ %", "KUig(12)‚ %", "KUig(13)‚ %", "KUig(14)‚ %", "KUig(15)‚ %", "KUig(16)‚ %", "KUig(17)‚ %", "KUig(18)‚ %", "KUig(19)‚ %", "KUig(20)‚ %", "KUig(21)‚ %", "KUig(22)‚ %", "KUig(23)‚ %", "KUig(24)‚ %", "KUig(25)‚ %", "KUig(26)‚ %", "KUig(27)‚ %", "KUig(28)‚ %", "KUig(29)‚ %", "KUig(30)‚ %", "KUig(31)‚ %", "KUig(32)‚ %", "KUig(33)‚ %", "KUig(34)‚ %", "KUig(35)‚ %", "KUig(36)‚ %", "KUig(37)‚ %", "KUig(38)‚ %", "KUig(39)‚ %", "KUig(40)‚ %", "KUig(41)‚ %", "KUig(42)‚ %", "KUig(43)‚ %", "KUig(44)‚ %", "KUig(45)‚ %", "KUig(46)‚ %", "KUig(47)‚ %", "KUig(48)‚ %", "KUig(49)‚ %", "KUig(50)‚ %" };

                        // 52 columns: label, row name, and the 50 values KUig(1) to KUig(50).
                        name_type_for_column = new string[str_name_column[10].Length];
                        name_type_for_column[0] = "String";
                        name_type_for_column[1] = "String";
                        for (int i = 2; i < str_name_column[10].Length; i++)
                        {
                            name_type_for_column[i] = "Single";
                        }

                        for (int i = 0; i < str_name_column[10].Length; i++)
                        {
                            DataColumn table_col = new DataColumn(str_name_column[10][i], System.Type.GetType("System." + name_type_for_column[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                        }

                        string[] name_file_kUig_n = { "1510", "1520", "1530", "1540", "1550", "1560" };

                        // _channel 0 to 5 selects 1510 to 1560.da. Other values end Read through
                        // the outer catch.
                        path_and_part_filename = path_for_open_data + @"\002\" + name_file_kUig_n[_channel] + ".da";                        

                        using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            for (int j = 0; j < 100000; j++)
                            {
                                try
                                {

                                    // 804-byte records: the 4-byte id, then four rows of 50 floats
                                    // (4 + 4 * 50 * 4 = 804). Rows are laid out in blocks of five,
                                    // as for KU(n).
                                    br.BaseStream.Position = j * 804;

                                    Int32 id_rec = br.ReadInt32(); //ID записи
                                    list_id_for_settings.Add(id_rec);

                                    string[] name_params = { "KUig(m) в‚ %", "KUig(m) нб‚ %", "KUig(m) T1‚ %", "KUig(m) T2‚ %" };

                                    for (int i = 0; i < name_params.Length; i++)
                                    {
                                        float[] A = new float[str_name_column[10].Length - 2];

                                        for (int k = 0; k < A.Length; k++)
                                        {
                                            A[k] = (float)Math.Round(br.ReadSingle(), 3);
                                        }
                                        DataTables_for_DataGrids.dtable.Rows.Add();
                                        DataTables_for_DataGrids.dtable.Rows[j * 5][0] = List_of_measuring_point[id_rec] + " (" + Number_of_record[id_rec].ToString() + ")";
                                        DataTables_for_DataGrids.dtable.Rows[j * 5 + i][1] = name_params[i];
                                        for (int k = 0; k < A.Length; k++)
                                        {
                                            DataTables_for_DataGrids.dtable.Rows[j * 5 + i][k + 2] = A[k];
                                        }
                                    }

                                    DataTables_for_DataGrids.dtable.Rows.Add();
                                }
                                catch (EndOfStreamException e)
                                {
                                    break;
                                }
                            }
                        }
                        // Set only after the KUig(n) file has been read to its end.
                        DataTables_for_DataGrids.type_chart = 8;
                        DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.White, Color.LimeGreen, Color.Green, Color.Tomato, Color.Red };
                        
                    }
                }

                // Group 4 reads Pst for parametrs 0 or Plt for parametrs 1: daily Kq values from
                // 1701.da or 1601.da, then per-phase values from 1700.da or 1600.da.
                if (group_archive_data == 4)
                {
                    DataTables_for_DataGrids.dtable_Kq = new DataTable();

                    string[] name_str_kq = { "Стат.интервал", "Сутки", "Kq A‚ %", "Kq B‚ %", "Kq C‚ %", "Kq AB‚ %", "Kq BC‚ %", "Kq CA‚ %" };
                    string[] name_type_for_kq = { "String", "String", "Single", "Single", "Single", "Single", "Single", "Single" };

                    for (int i = 0; i < name_str_kq.Length; i++)
                    {
                        DataColumn table_col = new DataColumn(name_str_kq[i], System.Type.GetType("System." + name_type_for_kq[i]));
                        DataTables_for_DataGrids.dtable_Kq.Columns.Add(table_col);
                    }

                    // задаем путь к файлу
                    //Pst
                    if (parametrs == 0)
                    {
                        path_and_part_filename = path_for_open_data + @"\002\1701.da";
                    }

                    //Plt
                    if (parametrs == 1)
                    {
                        path_and_part_filename = path_for_open_data + @"\002\1601.da";
                    }

                    using (BinaryReader binaryReader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        for (int j = 0; j < 100000; j++)
                        {
                            try
                            {
                                // 120-byte slots with the same layout as 1401.da. Every record is
                                // shown.
                                binaryReader.BaseStream.Position = j * 120;

                                Int32 id_record = binaryReader.ReadInt32(); //ID записи
                                string Day = binaryReader.ReadString(); //Сутки
                                Int32 id_hz = binaryReader.ReadInt32(); //Тип Гц 50/60

                                float[] B_kq = new float[6];


                                B_kq[0] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы A
                                Int32 id_hz1 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable1 = binaryReader.ReadInt32(); //тип фазы 0
                                Int32 variable1_1 = binaryReader.ReadInt32(); //длина строки 0

                                B_kq[1] = Convert.ToSingle(binaryReader.ReadInt32());// Kq фазы B
                                Int32 id_hz2 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable2 = binaryReader.ReadInt32(); //тип фазы 1
                                Int32 variable2_1 = binaryReader.ReadInt32(); //длина строки 0

                                B_kq[2] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы C
                                Int32 id_hz3 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable3 = binaryReader.ReadInt32(); //тип фазы 3
                                Int32 variable3_1 = binaryReader.ReadInt32(); //2 длина строки 0

                                B_kq[3] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы AB
                                Int32 id_hz4 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable4 = binaryReader.ReadInt32(); //тип фазы 4
                                Int32 variable4_1 = binaryReader.ReadInt32(); //длина строки 0

                                B_kq[4] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы BC
                                Int32 id_hz5 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable5 = binaryReader.ReadInt32(); //тип фазы 5
                                Int32 variable5_1 = binaryReader.ReadInt32(); //длина строки 0

                                B_kq[5] = Convert.ToSingle(binaryReader.ReadInt32()); // Kq фазы CA
                                Int32 id_hz6 = binaryReader.ReadInt32(); //Тип Гц 50/60
                                Int32 variable6 = binaryReader.ReadInt32(); //тип фазы 6

                                // добавляем строчки к таблице
                                DataTables_for_DataGrids.dtable_Kq.Rows.Add();
                                int rows = DataTables_for_DataGrids.dtable_Kq.Rows.Count - 1;
                                DataTables_for_DataGrids.dtable_Kq.Rows[rows][0] = List_of_measuring_point[id_record] + " (" + Number_of_record[id_record].ToString() + ")";
                                DataTables_for_DataGrids.dtable_Kq.Rows[rows][1] = Day;
                                for (int i = 0; i < B_kq.Length; i++)
                                {
                                    DataTables_for_DataGrids.dtable_Kq.Rows[rows][i + 2] = (float)Math.Round(B_kq[i] / 8.64E+7f * 100f, 3);
                                }
                            }
                            catch(EndOfStreamException e)
                            {
                                break;
                            }
                            
                        }
                    }

                    //КПД
                    str_name_column[11] = new string[] { "Дата‚ время", "Канал", "Pst в", "Pst нб", "T1‚ %", "T2‚ %" };  //мигания
                    str_name_column[12] = new string[] { "Дата‚ время", "Канал", "Plt в", "Plt нб", "T1‚ %", "T2‚ %" };  //притемнение
                    // parametrs selects header set 11 or 12. Each has six columns: label, phase
                    // name and four Single values.
                    name_type_for_column = new string[str_name_column[11 + parametrs].Length];
                    name_type_for_column[0] = "String";
                    name_type_for_column[1] = "String";
                    for (int i = 2; i < str_name_column[11 + parametrs].Length; i++)
                    {
                        name_type_for_column[i] = "Single";
                    }

                    for (int i = 0; i < str_name_column[11 + parametrs].Length; i++)
                    {
                        DataColumn table_col = new DataColumn(str_name_column[11 + parametrs][i], System.Type.GetType("System." + name_type_for_column[i]));
                        DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                    }

                    if (parametrs == 0)
                    {
                        path_and_part_filename = path_for_open_data + @"\002\1700.da";
                    }

                    if (parametrs == 1)
                    {
                        path_and_part_filename = path_for_open_data + @"\002\1600.da";
                    }

                    string[] rows_dtable = { "A", "B", "C", "AB", "BC", "CA" };

                    // Same 100-byte layout as 1410.da: the id followed by six 16-byte blocks of
                    // four floats, one per phase.
                    int[] block_offsets = {4, 20, 36, 52, 68, 84};

                    using (BinaryReader br = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        for (int j = 0; j < 100000; j++)
                        {
                            try
                            {

                                // Record j starts at byte j * 100. Each phase block is then
                                // reached by the seek inside the loop.
                                br.BaseStream.Position = j * 100;

                                Int32 id_rec = br.ReadInt32(); //ID записи
                                list_id_for_settings.Add(id_rec);


                                //создаем первоначально 6 строк и выполняем определение АВС
                                for (int i = 0; i < rows_dtable.Length; i++)
                                {

                                    br.BaseStream.Position = j * 100 + block_offsets[i];

                                    DataTables_for_DataGrids.dtable.Rows.Add();
                                    // Seven rows per record again, so phase i of record j lands in
                                    // row j * 7 + i.
                                    DataTables_for_DataGrids.dtable.Rows[j * 7 + i][1] = rows_dtable[i];


                                    for (int k = 0; k < str_name_column[11 + parametrs].Length - 2; k++)
                                    {
                                        DataTables_for_DataGrids.dtable.Rows[j * 7 + i][k + 2] = (float)Math.Round(br.ReadSingle(), 3);
                                    }

                                }
                                // The label goes into the block's first row. The next Rows.Add
                                // creates the empty separator row.
                                DataTables_for_DataGrids.dtable.Rows[j * 7][0] = List_of_measuring_point[id_rec] + " (" + Number_of_record[id_rec].ToString() + ")";
                                DataTables_for_DataGrids.dtable.Rows.Add();
                            }
                            catch(EndOfStreamException e)
                            {
                                break;
                            }
                        }
                    }
                    
                        DataTables_for_DataGrids.type_chart = 5;
                        DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.White, Color.LimeGreen, Color.Green, Color.Tomato, Color.Red };                    
                }

                // Group 5 builds event-count tables from three files. The file in path_file_end
                // supplies the U bounds, the one in path_file_start supplies the Δt bounds, and
                // the file in path_file_pure holds the counts. The first two are read with a
                // running block counter, and the third locates blocks by slot number.
                if (group_archive_data == 5)
                {
                    // These stay empty unless parametrs is 0, 1 or 2. An empty path makes
                    // File.Open throw, which ends Read.
                    string path_file_start = "";
                    string path_file_end = "";
                    string path_file_pure = "";
                    string str_dt = "";
                    // Number of U rows per record: 5 for parametrs 0 and 1, and 1 for parametrs 2.
                    // Each record's block is rows_one_record + 2 rows: a label row, the U rows,
                    // and an empty row.
                    int rows_one_record = 0;

                    // Only parametrs 2 gets a seventh Δt column. It is later filled with the fixed
                    // text "180 < Δt".
                    if (parametrs != 2)
                    {
                        str_name_column[13] = new string[] { "Дата‚ время", "U‚ %", "Δt1‚ с", "Δt2‚ с", "Δt3‚ с", "Δt4‚ с", "Δt5‚ с", "Δt6‚ с" };
                    }
                    else
                    {
                        str_name_column[13] = new string[] { "Дата‚ время", "U‚ %", "Δt1‚ с", "Δt2‚ с", "Δt3‚ с", "Δt4‚ с", "Δt5‚ с", "Δt6‚ с", "Δt7‚ с" };
                    }

                    // Every column here is a String, because the cells hold range texts and counts
                    // written as text.
                    name_type_for_column = new string[str_name_column[13].Length];
                    name_type_for_column[0] = "String";
                    name_type_for_column[1] = "String";
                    for (int i = 2; i < str_name_column[13].Length; i++)
                    {
                        name_type_for_column[i] = "String";
                    }

                    for (int i = 0; i < str_name_column[13].Length; i++)
                    {
                        DataColumn table_col = new DataColumn(str_name_column[13][i], System.Type.GetType("System." + name_type_for_column[i]));
                        DataTables_for_DataGrids.dtable.Columns.Add(table_col);
                    }

                    //0 - напряжение провалов, 0017.ds -  U начала, 0019 - U окончаний, 1810 - результат
                    //1 - напряжение перенапряжений 0023.ds 0021.ds 1820
                    //2 - напряжение временные 0025.ds 0027.ds 1830

                    if (parametrs == 0)
                    {
                        path_file_start = path_for_open_data + @"\001\0017.ds";
                        path_file_end = path_for_open_data + @"\001\0019.ds";
                        path_file_pure = path_for_open_data + @"\002\1810.da";
                        // str_dt joins the two bounds of each U row. parametrs 1 uses the opposite
                        // comparison direction to 0 and 2.
                        str_dt = " > U ≥ ";
                        rows_one_record = 5;
                    }
                    else
                        if (parametrs == 1)
                        {
                            path_file_start = path_for_open_data + @"\001\0023.ds";
                            path_file_end = path_for_open_data + @"\001\0021.ds";
                            path_file_pure = path_for_open_data + @"\002\1820.da";
                            str_dt = " < U ≤ ";
                            rows_one_record = 5;
                        }
                        else
                            if (parametrs == 2)
                            {
                                path_file_start = path_for_open_data + @"\001\0025.ds";
                                path_file_end = path_for_open_data + @"\001\0027.ds";
                                path_file_pure = path_for_open_data + @"\002\1830.da";
                                str_dt = " > U ≥ ";
                                rows_one_record = 1;
                            }

                    string start_U = "";
                    string end_U = "";

                    //Сначала определим напряжение
                    //start(конец напряжения)
                    using (BinaryReader binaryReader = new BinaryReader(File.Open(path_file_end, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // First row of the current record's block. It advances by rows_one_record
                        // + 2 only for records whose id is in the interval list.
                        int row_d = 0;
                        for (int i = 0; i < 100000; i++)
                        {
                            try
                            {
                                // Entries are 12 bytes each (id, channel, float), read
                                // sequentially with no slot seek. An entry with an unknown id
                                // consumes only its own 12 bytes.
                                Int32 rec_id = binaryReader.ReadInt32();
                                Int32 channel_id = binaryReader.ReadInt32();
                                float float_A = binaryReader.ReadSingle();
                                if (List_of_measuring_point.ContainsKey(rec_id))
                                {
                                    end_U = "";
                                    // The first float of a shown record is the upper bound of its
                                    // first U row.
                                    start_U = float_A.ToString();
                                    DataTables_for_DataGrids.dtable.Rows.Add();
                                    DataTables_for_DataGrids.dtable.Rows[row_d][0] = List_of_measuring_point[rec_id] + " (" + Number_of_record[rec_id].ToString() + ")";

                                    //end(начало напряжения)
                                    for (int j = 0; j < rows_one_record; j++)
                                    {
                                        // Each U row after the first starts where the previous row
                                        // ended. For parametrs 0, bounds 90, 85 and 70 give "90 >
                                        // U ≥ 85" and then "85 > U ≥ 70".
                                        if (j != 0) start_U = end_U;
                                        // Skips the id and channel of the next 12-byte entry and
                                        // reads only its float. A shown record therefore consumes
                                        // 1 + rows_one_record entries.
                                        binaryReader.BaseStream.Position += 8;
                                        float_A = binaryReader.ReadSingle();
                                        end_U = float_A.ToString();

                                        DataTables_for_DataGrids.dtable.Rows.Add();
                                        DataTables_for_DataGrids.dtable.Rows[row_d + 1 + j][1] = start_U + str_dt + end_U;

                                        int limit = 6;
                                        if (parametrs == 2) limit = 7;
                                        for (int k = 0; k < limit; k++)
                                        {
                                            // Every count cell starts at 0, so Δt ranges that get
                                            // no count from the result file show zero. limit
                                            // matches the six or seven Δt columns.
                                            DataTables_for_DataGrids.dtable.Rows[row_d + 1 + j][2 + k] = 0;
                                        }
                                    }

                                    // Empty separator row. The block now has 1 + rows_one_record +
                                    // 1 rows, which matches the step applied to row_d.
                                    DataTables_for_DataGrids.dtable.Rows.Add();
                                    row_d += rows_one_record + 2;
                                }

                            }
                            catch (EndOfStreamException e)
                            {
                                break;
                            }
                        }
                    }

                    // This second pass writes the Δt ranges into the label row of each block built
                    // above. It only counts blocks, so it relies on the known ids appearing in the
                    // same order as in the U-bound file.
                    using (BinaryReader binaryReader = new BinaryReader(File.Open(path_file_start, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        int row_d = 0;
                        for (int i = 0; i < 100000; i++)
                        {
                            try
                            {
                                Int32 rec_id = binaryReader.ReadInt32();
                                Int32 channel_id = binaryReader.ReadInt32();
                                float float_A = binaryReader.ReadSingle();
                                if (List_of_measuring_point.ContainsKey(rec_id))
                                {
                                    string end_U1 = "";
                                    // Stored values are divided by 1000 for display, so 10 and 200
                                    // give "0.01 < Δt ≤ 0.2". ToString uses the current culture's
                                    // decimal separator.
                                    string start_U1 = (float_A / 1000).ToString();
                                    DataTables_for_DataGrids.dtable.Rows[row_d][0] = List_of_measuring_point[rec_id] + " (" + Number_of_record[rec_id].ToString() + ")";
                                    //end
                                    for (int j = 0; j < 6; j++)
                                    {
                                        // Always seven entries per shown record here (the first
                                        // plus six more), independent of rows_one_record, giving
                                        // six Δt ranges in columns 2 to 7.
                                        if (j != 0) start_U1 = end_U1;
                                        binaryReader.BaseStream.Position += 8;
                                        float_A = binaryReader.ReadSingle();
                                        end_U1 = (float_A / 1000).ToString();

                                        DataTables_for_DataGrids.dtable.Rows[row_d][2 + j] = start_U1 + " < Δt ≤ " + end_U1;
                                    }
                                    // For parametrs 2 the seventh Δt column is open-ended and
                                    // takes fixed text instead of file values.
                                    if (parametrs == 2)
                                        DataTables_for_DataGrids.dtable.Rows[row_d][8] = "180 < Δt";

                                    // Same block step as the first pass, so both passes address
                                    // the same rows.
                                    row_d += rows_one_record + 2;
                                }

                            }
                            catch(EndOfStreamException e)
                            {
                                break;
                            }
                        }
                    }

                    //события многоканальные
                    if (_channel == 6)
                    {
                        // _channel 6 is replaced by 7, 8 or 9 according to the text in
                        // ExchangeDataForUI.textBox_events_multichannel. Any other text leaves it
                        // at 6.
                        switch (ExchangeDataForUI.textBox_events_multichannel)
                        {
                            case "фазные":
                                _channel = 7;
                                break;
                            case "междуфазные":
                                _channel = 8;
                                break;
                            case "фазные+междуфазные":
                                _channel = 9;
                                break;
                        }
                    }

                    // The result file holds 20-byte entries of five Int32 values (id, channel, U
                    // index, Δt index and count), read sequentially.
                    using (BinaryReader binaryReader = new BinaryReader(File.Open(path_file_pure, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        int row_d = 0;
                        for (int i = 0; i < 100000; i++)
                        {
                            try
                            {
                                Int32 rec_id = binaryReader.ReadInt32();
                                Int32 channel_id = binaryReader.ReadInt32();
                                Int32 U = binaryReader.ReadInt32();
                                Int32 dt = binaryReader.ReadInt32();
                                Int32 count = binaryReader.ReadInt32();
                                if (List_of_measuring_point.ContainsKey(rec_id))
                                {
                                    // The block is located from the record's slot number in
                                    // 1000.da, not from a running counter: block k starts at row
                                    // (k - 1) * (rows_one_record + 2). This assumes that every
                                    // record of 1000.da received a block, in slot order, in the
                                    // passes above.
                                    row_d = Number_of_record[rec_id];
                                    // Channel ids 4, 5 and 6 become 3, 4 and 5 before the
                                    // comparison. All other ids are compared unchanged.
                                    if (channel_id > 3 && channel_id < 7) channel_id--;
                                    if (_channel == channel_id)
                                    {
                                        // The row is block start + U, so U counts the block's U
                                        // rows from 1. The column is dt + 1, so dt 1 hits Δt1 in
                                        // column 2. With rows_one_record 5, slot 3, U 2 and dt 4,
                                        // this gives row 2 * 7 + 2 = 16 and column 5: the second U
                                        // row of the third block, column Δt4.
                                        DataTables_for_DataGrids.dtable.Rows[(row_d - 1) * (rows_one_record + 2) + U][2 + dt - 1] = count.ToString();
                                    }
                                }
                            }
                            catch(EndOfStreamException e)
                            {
                                break;
                            }
                        }
                    }
                }

            }
            catch(Exception e)
            {
            }                     
        }


        //Чтение маркеров
        public void ReadMarkers(int _modepower = 0, int _channel = 0)
        {
            // Replaces dtable_markers with an empty table, and does nothing more for groups 0 and
            // 5. Otherwise it passes list_id_for_settings, filled by the last Read on this
            // instance, to ReadSettingsByID, so Read must be called before this method.
            DataTables_for_DataGrids.dtable_markers = new DataTable();

            //захардкодим для средних - ЭНКЧ, для мощности закоментим
            if (group_archive_data == 1)
            {
                // Same mapping from _modepower and days to channel and mode as in Read's group 1,
                // so markers are requested for the same channel and mode as the shown rows. A
                // change to one copy must be mirrored in the other.
                int _chanel = 0;
                int ModePower = 0; //0 - обычный, 1 - нулевой, 2 - обратный

                /* 2 - диапазон отклонения частоты
                 * 3 - суточный диапазон отклонения напряжения
                 * 4 - диапазон колебания напряжения
                 * 5 - предельные значения несимметрии в фазах напряжения
                 */

                if (_modepower == 0 && days == 0)
                {
                    _chanel = 2;
                    ModePower = 0;
                }

                if (_modepower == 1 && days == 0)
                {
                    _chanel = 1;
                    ModePower = 0;
                }

                if (_modepower == 2 && days == 0)
                {
                    _chanel = 0;
                    ModePower = 0;
                }

                if (_modepower == 3 && days == 0)
                {
                    _chanel = 0;
                    ModePower = 1;
                }

                if (_modepower == 4 && days == 0)
                {
                    _chanel = 0; //обратный
                    ModePower = 2;
                }

                if (_modepower == 0 && days == 1)
                {
                    _chanel = 5;
                    ModePower = 0;
                }

                if (_modepower == 1 && days == 1)
                {
                    _chanel = 4;
                    ModePower = 0;
                }

                if (_modepower == 2 && days == 1)
                {
                    _chanel = 3;
                    ModePower = 0;
                }

                if (_modepower == 3 && days == 1)
                {
                    _chanel = 3;
                    ModePower = 1;
                }

                if (_modepower == 4 && days == 1)
                {
                    _chanel = 3;
                    ModePower = 2;
                }


                // Uses the static Paths.path_for_open_data, not this instance's
                // path_for_open_data, and reads 0013.ds for group 1. The channel, mode, parameter
                // and id list are passed in that order after the constant 2.
                ReadSettingsByID ReadSBID = new ReadSettingsByID(Paths.path_for_open_data, "0013.ds", 0);
                ReadSBID.Read(2, _chanel, ModePower, parametrs, list_id_for_settings);
            }


            if ((group_archive_data == 2) || (group_archive_data == 2)
             || (group_archive_data == 3) || (group_archive_data == 4))
            {
                //А тут нужен один маркер - интелгармоники(стандартный - мощность прямая)

                ReadSettingsByID ReadSBID = new ReadSettingsByID(Paths.path_for_open_data, "0011.ds", 0);
                // For groups 2 to 4, 0011.ds is read with the group number in the channel position
                // and power mode 0.
                ReadSBID.Read(2, group_archive_data, 0, parametrs, list_id_for_settings);
            }
        }
    }
}
