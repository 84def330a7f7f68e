/*
 * Turns rows of a DataTable read from a database into binary files, at most one file per call.
 * Write picks a writer by a three-character type code. Each writer picks a record layout by table
 * name or by characters of the file name, converts rows 0 to array_size - 1 column by column into
 * StructuresFiles records, and writes every record's fields in a fixed order through a
 * BinaryWriter. The interval, other and event writers first create numbered subfolders and build
 * the target path from them. All writers share path_and_filename, and the interval and other
 * writers replace path_for_save_data, so later calls on the same instance start from the folder an
 * earlier call left behind.
 */
using System;
using System.Data;
using System.IO;

namespace PQA_content.ReadDataFromDB_SaveToBinaryFiles
{
    /// <summary>
    /// Every writer reads from the one dtable given to the constructor, so a different table needs
    /// a new instance or an assignment to the public field before the next call.
    /// </summary>
    class WriteDataToStructures
    {
        public string active_number_device;
        /// <summary>
        /// Base folder for output files. WriteDataToStruct_Intervals and WriteDataToStruct_Other
        /// overwrite it with the folder they create, so its value depends on which calls came
        /// before.
        /// </summary>
        public string path_for_save_data;
        /// <summary>
        /// Source rows, read by column index only, so the column order of the query fixes what each
        /// written field means. Each writer reads rows 0 to array_size - 1; any rows past that are
        /// ignored.
        /// </summary>
        public DataTable dtable;

        /// <summary>
        /// Unix epoch. Subtracting it from a row's time gives the double millisecond timestamps
        /// written by the interval and event layouts: for example, 1970-01-02 00:00:00.000 gives
        /// 86,400,000.
        /// </summary>
        private DateTime calendar_start = new DateTime(1970, 1, 1, 0, 0, 0, 0);

        private string path_create_folder;
        /// <summary>
        /// Characters 1 to 3 of the current file name. WriteDataToStruct_Other sets it and uses it
        /// to choose the record layout.
        /// </summary>
        private string part_fname;
        /// <summary>
        /// Full target path, rebuilt by each writer before its file is opened. It is shared scratch
        /// state and holds only the path of the last file written.
        /// </summary>
        private string path_and_filename;

        /// <summary>
        /// Only stores the three values; nothing is read, created or written until a writer method
        /// is called.
        /// </summary>
        public WriteDataToStructures(string _active_number_device, string _path_for_save_data, DataTable _dtable)
        {
            active_number_device = _active_number_device;
            path_for_save_data = _path_for_save_data;
            dtable = _dtable;
        }

        /// <summary>
        /// Dispatches on the type code; a code other than "001" to "005" does nothing. The optional
        /// arguments matter only to some writers. WriteDataToStruct_Other gets _all_harm_interharm
        /// as its folder parameter, and WriteDataToStruct_Events gets _aver_min_max as its
        /// subfolder index.
        /// </summary>
        public void Write(string _type_read_data, string _table, int _array_size, string _filename, int _number_fields = 0, int _aver_min_max = 0, int _all_harm_interharm = 0)
        {
            if (_type_read_data == "001") { WriteDataToStruct_Settings(_table, _array_size, _filename); }
            if (_type_read_data == "002") { WriteDataToStruct_Statistics(_table, _array_size, _filename); }
            if (_type_read_data == "003") { WriteDataToStruct_Intervals(_table, _number_fields, _array_size, _aver_min_max, _all_harm_interharm, _filename); }
            if (_type_read_data == "004") { WriteDataToStruct_Other(_table, _number_fields, _array_size, _filename, _aver_min_max, _all_harm_interharm); }
            if (_type_read_data == "005") { WriteDataToStruct_Events(_table, _array_size, _filename, _aver_min_max); }
        }

        /// <summary>
        /// Builds the target path, then picks a layout by table name. The checks are separate ifs,
        /// but every name they test is distinct, so at most one branch runs, and an unknown name
        /// creates no file.
        /// </summary>
        private void WriteDataToStruct_Settings(string table, int array_size, string filename)
        {
            // The folder and the file name are joined with a backslash, so path_for_save_data must
            // not already end with one.
            path_and_filename = path_for_save_data + "\\" + filename;
            if (table == "settings")
            {
                // The array length comes from array_size, but only element 0 is filled below. The
                // write loop still visits every element of the array.
                StructuresFiles.Settings[] array = new StructuresFiles.Settings[array_size];								
                // Only row 0 is read. Its 67 columns, 0 to 66, go to the constructor in column
                // order. Column 40 is turned into a yyyy.MM.dd string, and columns 64 and 65 into
                // yyyy.MM.dd HH:mm:ss strings; the rest are converted to int, float or double as
                // listed.
                array[0] = new StructuresFiles.Settings(Convert.ToInt32(dtable.Rows[0][0]), Convert.ToInt32(dtable.Rows[0][1]),
                        Convert.ToInt32(dtable.Rows[0][2]), Convert.ToSingle(dtable.Rows[0][3]),
                        Convert.ToSingle(dtable.Rows[0][4]), Convert.ToSingle(dtable.Rows[0][5]),
                        Convert.ToSingle(dtable.Rows[0][6]), Convert.ToSingle(dtable.Rows[0][7]),
                        Convert.ToInt32(dtable.Rows[0][8]), Convert.ToInt32(dtable.Rows[0][9]),
                        Convert.ToInt32(dtable.Rows[0][10]), Convert.ToInt32(dtable.Rows[0][11]),
                        Convert.ToInt32(dtable.Rows[0][12]), Convert.ToInt32(dtable.Rows[0][13]),
                        Convert.ToInt32(dtable.Rows[0][14]), Convert.ToInt32(dtable.Rows[0][15]),
                        Convert.ToInt32(dtable.Rows[0][16]), Convert.ToSingle(dtable.Rows[0][17]),
                        Convert.ToInt32(dtable.Rows[0][18]), Convert.ToInt32(dtable.Rows[0][19]),
                        Convert.ToInt32(dtable.Rows[0][20]), Convert.ToSingle(dtable.Rows[0][21]),
                        Convert.ToInt32(dtable.Rows[0][22]), Convert.ToSingle(dtable.Rows[0][23]),
                        Convert.ToSingle(dtable.Rows[0][24]), Convert.ToSingle(dtable.Rows[0][25]),
                        Convert.ToSingle(dtable.Rows[0][26]), Convert.ToSingle(dtable.Rows[0][27]),
                        Convert.ToSingle(dtable.Rows[0][28]), Convert.ToSingle(dtable.Rows[0][29]),
                        Convert.ToSingle(dtable.Rows[0][30]), Convert.ToSingle(dtable.Rows[0][31]),
                        Convert.ToInt32(dtable.Rows[0][32]), Convert.ToSingle(dtable.Rows[0][33]),
                        Convert.ToInt32(dtable.Rows[0][34]), Convert.ToDouble(dtable.Rows[0][35]),
                        Convert.ToDouble(dtable.Rows[0][36]), Convert.ToInt32(dtable.Rows[0][37]),
                        (dtable.Rows[0][38]).ToString(), Convert.ToInt32(dtable.Rows[0][39]),
                        string.Format("{0:yyyy.MM.dd}", dtable.Rows[0][40]), Convert.ToInt32(dtable.Rows[0][41]),
                        Convert.ToInt32(dtable.Rows[0][42]), Convert.ToInt32(dtable.Rows[0][43]),
                        Convert.ToInt32(dtable.Rows[0][44]), Convert.ToInt32(dtable.Rows[0][45]),
                        Convert.ToInt32(dtable.Rows[0][46]), Convert.ToInt32(dtable.Rows[0][47]),
                        Convert.ToInt32(dtable.Rows[0][48]), Convert.ToInt32(dtable.Rows[0][49]),
                        Convert.ToInt32(dtable.Rows[0][50]), Convert.ToInt32(dtable.Rows[0][51]),
                        Convert.ToInt32(dtable.Rows[0][52]), Convert.ToInt32(dtable.Rows[0][53]), Convert.ToInt32(dtable.Rows[0][54]),
                        Convert.ToInt32(dtable.Rows[0][55]), Convert.ToInt32(dtable.Rows[0][56]), Convert.ToInt32(dtable.Rows[0][57]),
                        Convert.ToInt32(dtable.Rows[0][58]), Convert.ToInt32(dtable.Rows[0][59]),
                        Convert.ToInt32(dtable.Rows[0][60]), Convert.ToInt32(dtable.Rows[0][61]), Convert.ToInt32(dtable.Rows[0][62]),
                        Convert.ToInt32(dtable.Rows[0][63]), string.Format("{0:yyyy.MM.dd HH:mm:ss}", dtable.Rows[0][64]), string.Format("{0:yyyy.MM.dd HH:mm:ss}", dtable.Rows[0][65]), Convert.ToInt32(dtable.Rows[0][66]));
                // FileMode.Create replaces any existing file at the path. BinaryWriter writes each
                // field according to its own type, with strings carrying a length prefix, so a
                // reader must take the fields back in exactly this order and with the same types.
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        // The 67 writes below fix the file layout for one settings record; their
                        // order, not the column order, is what a reader depends on.
                        bw.Write(item.isuintransform);
                        bw.Write(item.idprimaryvoltagetransformer);
                        bw.Write(item.idsecondaryvoltagetransformer);
                        bw.Write(item.ktuuntypical);
                        bw.Write(item.unomphase);
                        bw.Write(item.bunomphase);
                        bw.Write(item.unominterphase);
                        bw.Write(item.bunominterphase);
                        bw.Write(item.iscalculatenominal);
                        bw.Write(item.voltagescheme);
                        bw.Write(item.idfrequencynom);
                        bw.Write(item.isstandartharmonic);
                        bw.Write(item.isfortyharmonicforsymmaryk);
                        bw.Write(item.harmonictype);
                        bw.Write(item.interharmonictype);
                        bw.Write(item.idclump);
                        bw.Write(item.idprimarycurrenttransformer);
                        bw.Write(item.primarycurrenttransformeruntypical);
                        bw.Write(item.idsecondarycurrenttransformer);
                        bw.Write(item.currentscheme);
                        bw.Write(item.typeureference);
                        bw.Write(item.histeresis);
                        bw.Write(item.multichannelnonperiodicaleventscheme);
                        bw.Write(item.diplimit);
                        bw.Write(item.dipdurationmax);
                        bw.Write(item.dipdurationmin);
                        bw.Write(item.overvoltagelimit);
                        bw.Write(item.overvoltagedurationmax);
                        bw.Write(item.overvoltagedurationmin);
                        bw.Write(item.interruptlimit);
                        bw.Write(item.interruptdurationmin);
                        bw.Write(item.fastchangelimit);
                        bw.Write(item.fastchangedurationmax);
                        bw.Write(item.fastchangehistersis);
                        bw.Write(item.microsecondimpulsefrequencysamples);
                        bw.Write(item.microsecondimpulseupperlimit);
                        bw.Write(item.microsecondimpulselowerlimit);
                        bw.Write(item.microsecondimpulsecountsamplesprehistory);
                        bw.Write(item.timestartday);
                        bw.Write(item.usetimestartday);
                        bw.Write(item.statisticstart);
                        bw.Write(item.startmonth);
                        bw.Write(item.statisticduration);
                        bw.Write(item.excludenonperiodicaleventfromstatistic);
                        bw.Write(item.excludefastchangeeventfromstatistic);
                        bw.Write(item.excludenonfullintervalfromstatistic);
                        bw.Write(item.intervalsynchronizationmeasurementwindow);
                        bw.Write(item.statisticintervalbu);
                        bw.Write(item.statisticintervalasymmetry);
                        bw.Write(item.statisticintervalnonsinusoidality);
                        bw.Write(item.statisticintervalinterharmonic);
                        bw.Write(item.frequencydurationtype);
                        bw.Write(item.frequencydurationvalue);
                        bw.Write(item.pstdurationtype);
                        bw.Write(item.pstdurationvalue);
                        bw.Write(item.pltdurationtype);
                        bw.Write(item.pltdurationvalue);
                        bw.Write(item.energydurationtype);
                        bw.Write(item.energydurationvalue);
                        bw.Write(item.state);
                        bw.Write(item.operativedurationtype);
                        bw.Write(item.operativedurationvalue);
                        bw.Write(item.calibrategaintype);
                        bw.Write(item.calibrategainvalue);
                        bw.Write(item.timestartrecalculationstatistic);
                        bw.Write(item.timeendrecalculationstatistic);
                        bw.Write(item.iscalculatestatisticbuplusminuslower);
                    }
                }
            }
            if (table == "settings_clump")
            {
                // One record per row, array_size rows in all.
                StructuresFiles.Settings_clump[] array = new StructuresFiles.Settings_clump[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    // Six columns per row: columns 0 and 1 as int, 2 and 3 as float, 4 and 5 as
                    // int. No empty check is made here, so every cell must convert.
                    array[i] = new StructuresFiles.Settings_clump(Convert.ToInt32(dtable.Rows[i][0]), Convert.ToInt32(dtable.Rows[i][1]),
                        Convert.ToSingle(dtable.Rows[i][2]), Convert.ToSingle(dtable.Rows[i][3]), Convert.ToInt32(dtable.Rows[i][4]),
                        Convert.ToInt32(dtable.Rows[i][5]));
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.id);
                        bw.Write(item.name);
                        bw.Write(item.uout);
                        bw.Write(item.inom);
                        bw.Write(item.typeclump);
                        bw.Write(item.isstandart);
                    }
                }
            }
            if (table == "settings_archive")
            {
                // Each row is split into five arrays plus five single values. The column ranges
                // are 0 to 3 (int), 4 to 8 (float), 9 to 15 (int), 16 to 25 (float), then 26 to 30
                // as single values and 31 to 46 (int).
                StructuresFiles.Settings_archive[] array = new StructuresFiles.Settings_archive[array_size];
                int[] parametrs_1;
                float[] parametrs_2;
                int[] parametrs_3;
                float[] parametrs_4;
                int[] parametrs_5;
                for (int i = 0; i < array_size; i++)
                {
                    // Fresh arrays are made for each row, so no record shares an array with
                    // another record.
                    parametrs_1 = new int[4];
                    for (int j = 0; j < 4; j++) 
                    { 
                        // DBNull.Value.ToString() returns an empty string, so a NULL cell becomes
                        // 0 rather than reaching Convert. The two conditions are opposites, so
                        // exactly one applies.
                        if (dtable.Rows[i][j].ToString() != "") { parametrs_1[j] = Convert.ToInt32(dtable.Rows[i][j]); }
                        if (dtable.Rows[i][j].ToString() == "") { parametrs_1[j] = 0; }
                    }
                    parametrs_2 = new float[5];
                    for (int j = 0; j < 5; j++) 
                    { 
                        // Columns 4 to 8, with the same empty-to-zero rule.
                        if (dtable.Rows[i][4 + j].ToString() != "") { parametrs_2[j] = Convert.ToSingle(dtable.Rows[i][4 + j]); } 
                        if (dtable.Rows[i][4 + j].ToString() == "") { parametrs_2[j] = 0; }
                    }
                    parametrs_3 = new int[7];
                    for (int j = 0; j < 7; j++) 
                    { 
                        // Columns 9 to 15.
                        if (dtable.Rows[i][9 + j].ToString() != "") { parametrs_3[j] = Convert.ToInt32(dtable.Rows[i][9 + j]); } 
                        if (dtable.Rows[i][9 + j].ToString() == "") { parametrs_3[j] = 0; }
                    }
                    parametrs_4 = new float[10];
                    for (int j = 0; j < 10; j++) 
                    { 
                        // Columns 16 to 25.
                        if (dtable.Rows[i][16 + j].ToString() != "") { parametrs_4[j] = Convert.ToSingle(dtable.Rows[i][16 + j]); } 
                        if (dtable.Rows[i][16 + j].ToString() == "") { parametrs_4[j] = 0; }
                    }
                    parametrs_5 = new int[16];
                    for (int j = 0; j < 16; j++) 
                    { 
                        // Columns 31 to 46. Columns 26 to 30 in between are read as single values
                        // in the constructor call below.
                        if (dtable.Rows[i][31 + j].ToString() != "") { parametrs_5[j] = Convert.ToInt32(dtable.Rows[i][31 + j]); }
                        if (dtable.Rows[i][31 + j].ToString() == "") { parametrs_5[j] = 0; }
                    }
                    // Columns 26 to 30 become int, float, string, int and a yyyy.MM.dd HH:mm:ss
                    // date string. They have no empty-to-zero step, so they must hold values that
                    // Convert can handle.
                    array[i] = new StructuresFiles.Settings_archive(parametrs_1, parametrs_2, parametrs_3, parametrs_4, 
                        Convert.ToInt32(dtable.Rows[i][26]), Convert.ToSingle(dtable.Rows[i][27]), (dtable.Rows[i][28]).ToString(), 
                        Convert.ToInt32(dtable.Rows[i][29]), string.Format("{0:yyyy.MM.dd HH:mm:ss}", dtable.Rows[i][30]),
                        parametrs_5);			
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {

                        // The write order follows the column order 0 to 46: the four arrays, the
                        // five single fields, then parametrs_5. Each loop bound equals the length
                        // of the array it reads.
                        for (int i = 0; i < 4; i++) { bw.Write(item.parametrs_1[i]); }
                        for (int i = 0; i < 5; i++) { bw.Write(item.parametrs_2[i]); }
                        for (int i = 0; i < 7; i++) { bw.Write(item.parametrs_3[i]); }
                        for (int i = 0; i < 10; i++) { bw.Write(item.parametrs_4[i]); }

                        bw.Write(item.fastchangedurationmax);
                        bw.Write(item.fastchangehistersis);
                        bw.Write(item.timestartday);
                        bw.Write(item.usetimestartday);
                        bw.Write(item.statisticstart);

                        for (int i = 0; i < 16; i++) { bw.Write(item.parametrs_5[i]); }
                    }
                }
            }
            // These three tables share one layout: only the count of leading int columns differs.
            if (table == "settings_battery" || table == "settings_intervals" || table == "settings_intervals_archive")
            {
                int size = 0;
                // The independent ifs set size to 3, 4 or 5. The branch is entered only for these
                // names, so size is never left at 0 here.
                if (table == "settings_battery") { size = 3; }
                if (table == "settings_intervals") { size = 4; }
                if (table == "settings_intervals_archive") { size = 5; }

                StructuresFiles.Settings_part_1[] array = new StructuresFiles.Settings_part_1[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    // Example: for settings_intervals, size is 4, so columns 0 to 3 are read and
                    // any NULL cell is stored as 0.
                    int[] parametrs = new int[size];
                    for (int j = 0; j < size; j++)
                    {
                        if (dtable.Rows[i][j].ToString() != "") { parametrs[j] = Convert.ToInt32(dtable.Rows[i][j]); }
                        if (dtable.Rows[i][j].ToString() == "") { parametrs[j] = 0; }
                    }
                    array[i] = new StructuresFiles.Settings_part_1(parametrs);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        // Writes exactly size ints per record, with no id or length prefix. A
                        // reader must know from the file which table produced it.
                        for (int i = 0; i < size; i++) { bw.Write(item.parametrs[i]); }
                    }
                }
            }
            // Both calibration tables share one layout: an int id in column 0 followed by size
            // doubles.
            if (table == "settings_calibrate_coefficients_current" || table == "settings_calibrate_coefficients_voltage")
            {
                int size = 0;
                // 208 values for current and 20 for voltage. Example: voltage reads doubles from
                // columns 1 to 20.
                if (table == "settings_calibrate_coefficients_current") { size = 208; }
                if (table == "settings_calibrate_coefficients_voltage") { size = 20; }

                StructuresFiles.Settings_calibrate_coefficients[] array = new StructuresFiles.Settings_calibrate_coefficients[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    double[] parametrs = new double[size];
                    for (int j = 0; j < size; j++)
                    {
                        // The column is offset by 1 because column 0 holds the id. Empty cells
                        // become 0.
                        if (dtable.Rows[i][1 + j].ToString() != "") { parametrs[j] = Convert.ToDouble(dtable.Rows[i][1 + j]); }
                        if (dtable.Rows[i][1 + j].ToString() == "") { parametrs[j] = 0; }
                    }
                    array[i] = new StructuresFiles.Settings_calibrate_coefficients(Convert.ToInt32(dtable.Rows[i][0]), parametrs);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.id);
                        for (int i = 0; i < size; i++) { bw.Write(item.parametrs[i]); }
                    }
                }
            }
            if (table == "settings_statistic")
            {
                // Each row must hold 212 columns, 0 to 211, all read as float.
                StructuresFiles.Settings_statistic[] array = new StructuresFiles.Settings_statistic[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    float[] parametrs = new float[212];
                    // No empty check is made here, so every one of the 212 cells must convert to
                    // float.
                    for (int j = 0; j < 212; j++) { parametrs[j] = Convert.ToSingle(dtable.Rows[i][j]); }
                    array[i] = new StructuresFiles.Settings_statistic(parametrs);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        for (int i = 0; i < 212; i++) { bw.Write(item.parametrs[i]); }
                    }
                }
            }
            if (table == "settings_statistic_archive")
            {
                StructuresFiles.Settings_statistic_archive[] array = new StructuresFiles.Settings_statistic_archive[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    float[] parametrs = new float[212];
                    // Column 0 is the int idstatistic, so the 212 floats come from columns 1 to
                    // 212.
                    for (int j = 0; j < 212; j++) { parametrs[j] = Convert.ToSingle(dtable.Rows[i][1 + j]); }
                    array[i] = new StructuresFiles.Settings_statistic_archive(Convert.ToInt32(dtable.Rows[i][0]), parametrs);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.idstatistic);
                        for (int i = 0; i < 212; i++) { bw.Write(item.parametrs[i]); }
                    }
                }
            }		
            // Both tables share a layout: count leading ints, then 32 floats starting right after
            // them.
            if (table == "settings_statistic_bu" || table == "settings_statistic_bu_archive")
            {
                int count = 0;
                // The count is 2 for the live table and 3 for the archive table.
                if (table == "settings_statistic_bu") { count = 2; }
                if (table == "settings_statistic_bu_archive") { count = 3; }

                StructuresFiles.Settings_statistic_bu[] array = new StructuresFiles.Settings_statistic_bu[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    int[] parametrs = new int[count];
                    for (int j = 0; j < count; j++) { parametrs[j] = Convert.ToInt32(dtable.Rows[i][j]); }
                    float[] bU = new float[32];
                    // The float block starts at column count. Example: for
                    // settings_statistic_bu_archive, the ints come from columns 0 to 2 and the
                    // floats from columns 3 to 34.
                    for (int j = 0; j < 32; j++) { bU[j] = Convert.ToSingle(dtable.Rows[i][count + j]); }
                    array[i] = new StructuresFiles.Settings_statistic_bu(parametrs, bU);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        for (int i = 0; i < count; i++) { bw.Write(item.parametrs[i]); }
                        for (int i = 0; i < 32; i++) { bw.Write(item.bU[i]); }
                    }
                }
            }		
            // The two tables differ only in how many leading int columns they have: 3 or 4.
            if (table == "settings_statistic_timezones" || table == "settings_statistic_timezones_archive")
            {
                int count = 0;
                if (table == "settings_statistic_timezones") { count = 3; }
                if (table == "settings_statistic_timezones_archive") { count = 4; }

                StructuresFiles.Settings_statistic_timezones[] array = new StructuresFiles.Settings_statistic_timezones[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    int[] parametrs = new int[count];
                    for (int j = 0; j < count; j++) { parametrs[j] = Convert.ToInt32(dtable.Rows[i][j]); }
                    // The two strings and the int flag follow the leading ints. Example: with
                    // count 3, they come from columns 3, 4 and 5. The strings are the cells' own
                    // ToString text, with no date formatting applied.
                    array[i] = new StructuresFiles.Settings_statistic_timezones(parametrs, dtable.Rows[i][count].ToString(), dtable.Rows[i][count + 1].ToString(), Convert.ToInt32(dtable.Rows[i][count + 2]));
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        for (int i = 0; i < count; i++) { bw.Write(item.parametrs[i]); }
                        bw.Write(item.time_start);
                        bw.Write(item.time_end);
                        bw.Write(item.is_active);
                    }
                }
            }
            // All six event-limit tables share one two-column layout: an int id and a float value.
            if (table == "settings_statistic_dip_durations" || table == "settings_statistic_dip_levels" || table == "settings_statistic_overvoltage_coefficients" ||
                table == "settings_statistic_overvoltage_durations" || table == "settings_statistic_interrupt_durations" || table == "settings_statistic_interrupt_levels")
            {
                StructuresFiles.Settings_statistic_events[] array = new StructuresFiles.Settings_statistic_events[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    int id = Convert.ToInt32(dtable.Rows[i][0]);
                    float value = Convert.ToSingle(dtable.Rows[i][1]);
                    array[i] = new StructuresFiles.Settings_statistic_events(id, value);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.id);
                        bw.Write(item.value);
                    }
                }
            }
            // The archive forms of the six event-limit tables put an int idstatistic in front of
            // the same id and value.
            if (table == "settings_statistic_dip_durations_archive" || table == "settings_statistic_dip_levels_archive" || table == "settings_statistic_overvoltage_coefficients_archive" ||
                table == "settings_statistic_overvoltage_durations_archive" || table == "settings_statistic_interrupt_durations_archive" || table == "settings_statistic_interrupt_levels_archive")
            {
                StructuresFiles.Settings_statistic_events_archive[] array = new StructuresFiles.Settings_statistic_events_archive[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    int idstatistic = Convert.ToInt32(dtable.Rows[i][0]);
                    int id = Convert.ToInt32(dtable.Rows[i][1]);
                    float value = Convert.ToSingle(dtable.Rows[i][2]);
                    array[i] = new StructuresFiles.Settings_statistic_events_archive(idstatistic, id, value);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.idstatistic);
                        bw.Write(item.id);
                        bw.Write(item.value);
                    }
                }
            }
            // Columns 0 and 1 are kept as text. Convert.ToString returns an empty string for
            // DBNull, so a NULL cell is written as an empty string.
            if (table == "monitoring_point_name")
            {
                StructuresFiles.Settings_monitoring_point_name[] array = new StructuresFiles.Settings_monitoring_point_name[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    string dt_start = Convert.ToString(dtable.Rows[i][0]);
                    string dt_stop = Convert.ToString(dtable.Rows[i][1]);
                    array[i] = new StructuresFiles.Settings_monitoring_point_name(dt_start, dt_stop);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.dt_start);
                        bw.Write(item.dt_stop);
                    }
                }
            }
            // Log rows have an int id, a timestamp kept to milliseconds as text, four ints and a
            // description string.
            if (table == "log")
            {
                StructuresFiles.Settings_log[] array = new StructuresFiles.Settings_log[array_size];
                for (int i = 0; i < array_size; i++)
                {					
                    // Column 1 is formatted as yyyy.MM.dd HH:mm:ss.fff, so the written time keeps
                    // milliseconds, unlike the other date strings in this file.
                    array[i] = new StructuresFiles.Settings_log (Convert.ToInt32(dtable.Rows[i][0]), string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][1]),
                        Convert.ToInt32(dtable.Rows[i][2]), Convert.ToInt32(dtable.Rows[i][3]), Convert.ToInt32(dtable.Rows[i][4]), 
                        Convert.ToInt32(dtable.Rows[i][5]), Convert.ToString(dtable.Rows[i][6]));
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.id);
                        bw.Write(item.dt);
                        bw.Write(item.src);
                        bw.Write(item.code);
                        bw.Write(item.type);
                        bw.Write(item.param);
                        bw.Write(item.description);
                    }
                }
            }		
        }

        /// <summary>
        /// Writes a single record holding three version numbers and the name and comment text read
        /// from ExchangeDataForUI. It is called directly instead of through Write.
        /// </summary>
        public void WriteDataToStruct_Settings_text_infoTK(string filename, int version_data_0, int version_data_1, int version_data_2)
        {
            // Returns before touching the disk unless
            // ExceptionReadData.status_exception_read_error is true.
            if (ExceptionReadData.status_exception_read_error == false) { return; }
            
            path_and_filename = path_for_save_data + "\\" + filename;

            // A one-element array is used, so the loop below writes exactly one record.
            StructuresFiles.Settings_text_infoTK[] array = new StructuresFiles.Settings_text_infoTK[1];
            array[0] = new StructuresFiles.Settings_text_infoTK(version_data_0, version_data_1, version_data_2, ExchangeDataForUI.text_infoTK_name, ExchangeDataForUI.text_infoTK_comment);
            using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
            {
                foreach (var item in array)
                {					
                    bw.Write(item.version_data_0);
                    bw.Write(item.version_data_1);
                    bw.Write(item.version_data_2);
                    bw.Write(item.text_infoTK_name);
                    bw.Write(item.text_infoTK_comment);
                }
            }
        }

        /// <summary>
        /// Builds the target path, then picks one statistic layout by table name. An unknown name
        /// writes no file.
        /// </summary>
        void WriteDataToStruct_Statistics(string table, int array_size, string filename)
        {
            path_and_filename = path_for_save_data + "\\" + filename;

            if (table == "statistic")
            {
                StructuresFiles.Statistic[] array = new StructuresFiles.Statistic[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    // Columns 1 to 3 are three date-times turned into yyyy.MM.dd HH:mm:ss strings,
                    // between an int id in column 0 and an int flag in column 4.
                    array[i] = new StructuresFiles.Statistic(Convert.ToInt32(dtable.Rows[i][0]),
                        string.Format("{0:yyyy.MM.dd HH:mm:ss}", dtable.Rows[i][1]),
                        string.Format("{0:yyyy.MM.dd HH:mm:ss}", dtable.Rows[i][2]),
                        string.Format("{0:yyyy.MM.dd HH:mm:ss}", dtable.Rows[i][3]),
                        Convert.ToInt32(dtable.Rows[i][4]));
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.id);
                        bw.Write(item.dt_from);
                        bw.Write(item.dt_to);
                        bw.Write(item.dt_calculaton);
                        bw.Write(item.isauto);
                    }
                }
            }
            if (table == "statistic_bu")
            {
                StructuresFiles.Statistic_bu[] array = new StructuresFiles.Statistic_bu[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    // Columns 0 to 2 are int keys, so the 36 floats come from columns 3 to 38,
                    // with NULL cells stored as 0.
                    float[] bU = new float[36];
                    for (int j = 0; j < 36; j++) 
                    { 
                        if (dtable.Rows[i][3 + j].ToString() != "") { bU[j] = Convert.ToSingle(dtable.Rows[i][3 + j]); }
                        if (dtable.Rows[i][3 + j].ToString() == "") { bU[j] = 0; }
                    }				
                    array[i] = new StructuresFiles.Statistic_bu(Convert.ToInt32(dtable.Rows[i][0]), Convert.ToInt32(dtable.Rows[i][1]), Convert.ToInt32(dtable.Rows[i][2]), bU);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.idstatistic);
                        bw.Write(item.type);
                        bw.Write(item.zone);
                        for (int i = 0; i < 36; i++) { bw.Write(item.bU[i]); }
                    }
                }
            }
            if (table == "statistic_bu_quality")
            {
                StructuresFiles.Statistic_bu_quality[] array = new StructuresFiles.Statistic_bu_quality[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    // Columns 0 to 2 are ints and column 3 is a date string, so the 24 ints come
                    // from columns 4 to 27.
                    int[] count_and_duration = new int[24];
                    for (int j = 0; j < 24; j++) 
                    { 
                        if (dtable.Rows[i][4 + j].ToString() != "") { count_and_duration[j] = Convert.ToInt32(dtable.Rows[i][4 + j]); }
                        if (dtable.Rows[i][4 + j].ToString() == "") { count_and_duration[j] = 0; }
                    }
                    array[i] = new StructuresFiles.Statistic_bu_quality(Convert.ToInt32(dtable.Rows[i][0]), Convert.ToInt32(dtable.Rows[i][1]), Convert.ToInt32(dtable.Rows[i][2]), 
                        string.Format("{0:yyyy.MM.dd HH:mm:ss}", dtable.Rows[i][3]), count_and_duration);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.idstatistic);
                        bw.Write(item.type);
                        bw.Write(item.zone);
                        bw.Write(item.dt);
                        for (int i = 0; i < 24; i++) { bw.Write(item.count_and_duration[i]); }
                    }
                }
            }					
            // Nine tables share one layout: an int idstatistic followed by count floats. Only
            // count differs between them.
            if (table == "statistic_bu_general" || table == "statistic_df" || table == "statistic_k0u" || table == "statistic_k2u" || table == "statistic_ku" || 
                table == "statistic_pst" || table == "statistic_plt" || table == "statistic_kun" || table == "statistic_kuih")
            {
                int count = 0;
                // Example counts: statistic_df has 6 and statistic_kun has 196, so a statistic_kun
                // row needs columns 0 to 196.
                if (table == "statistic_bu_general") { count = 12; }
                if (table == "statistic_df") { count = 6; }
                if (table == "statistic_k0u" || table == "statistic_k2u") { count = 4; }
                if (table == "statistic_ku" || table == "statistic_pst" || table == "statistic_plt") { count = 24; }
                if (table == "statistic_kun") { count = 196; }
                if (table == "statistic_kuih") { count = 200; }

                StructuresFiles.Statistic_Type_Table_1[] array = new StructuresFiles.Statistic_Type_Table_1[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    float[] parametrs = new float[count];
                    for (int j = 0; j < count; j++) 
                    { 
                        // The offset of 1 skips the idstatistic column; empty cells become 0.
                        if (dtable.Rows[i][1 + j].ToString() != "") { parametrs[j] = Convert.ToSingle(dtable.Rows[i][1 + j]); }
                        if (dtable.Rows[i][1 + j].ToString() == "") { parametrs[j] = 0; }
                    }
                    array[i] = new StructuresFiles.Statistic_Type_Table_1(Convert.ToInt32(dtable.Rows[i][0]), parametrs);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.idstatistic);
                        // Every record in one file writes the same count, so records have a fixed
                        // size for a reader that knows which table the file came from.
                        for (int i = 0; i < count; i++) { bw.Write(item.parametrs[i]); }
                    }
                }
            }		
            // Six quality tables share one layout: an int idstatistic, a date string, then count
            // ints.
            if (table == "statistic_df_quality" || table == "statistic_k0u_k2u_quality" || table == "statistic_ku_kun_quality" || 
                table == "statistic_kuih_quality" || table == "statistic_plt_quality" || table == "statistic_pst_quality")
            {
                int count = 0;
                // Count is 4 for the df and k0u/k2u tables and 24 for the other four. The branch
                // is entered only for these six names, so count is never 0 here.
                if (table == "statistic_df_quality" || table == "statistic_k0u_k2u_quality") { count = 4; }
                if (table == "statistic_ku_kun_quality" || table == "statistic_kuih_quality" || table == "statistic_plt_quality" || table == "statistic_pst_quality") { count = 24; }

                StructuresFiles.Statistic_Type_Table_2[] array = new StructuresFiles.Statistic_Type_Table_2[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    int[] count_and_duration = new int[count];
                    for (int j = 0; j < count; j++) 
                    { 
                        // The ints start at column 2, after the id and the date. Example: with
                        // count 24, they come from columns 2 to 25.
                        if (dtable.Rows[i][2 + j].ToString() != "") { count_and_duration[j] = Convert.ToInt32(dtable.Rows[i][2 + j]); }
                        if (dtable.Rows[i][2 + j].ToString() == "") { count_and_duration[j] = 0; }
                    }
                    array[i] = new StructuresFiles.Statistic_Type_Table_2(Convert.ToInt32(dtable.Rows[i][0]), string.Format("{0:yyyy.MM.dd HH:mm:ss}", dtable.Rows[i][1]), count_and_duration);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.idstatistic);
                        bw.Write(item.dt);
                        for (int i = 0; i < count; i++) { bw.Write(item.count_and_duration[i]); }
                    }
                }
            }		
            // Dips, overvoltages and interrupts each write five ints per row, taken from columns 0
            // to 4.
            if (table == "statistic_dips" || table == "statistic_overvoltages" || table == "statistic_interrupts")
            {
                int count = 5;
                StructuresFiles.Statistic_Type_Table_3[] array = new StructuresFiles.Statistic_Type_Table_3[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    int[] parametrs = new int[count];
                    for (int j = 0; j < count; j++) 
                    { 
                        // There is no id column here, so the five ints start at column 0. Empty
                        // cells become 0.
                        if (dtable.Rows[i][0 + j].ToString() != "") { parametrs[j] = Convert.ToInt32(dtable.Rows[i][0 + j]); }
                        if (dtable.Rows[i][0 + j].ToString() == "") { parametrs[j] = 0; }
                    }
                    array[i] = new StructuresFiles.Statistic_Type_Table_3(parametrs);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        for (int i = 0; i < count; i++) { bw.Write(item.parametrs[i]); }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one interval archive file. It first makes a numbered folder from the table's
        /// prefix, along with its subfolders. It then builds the path from aver_min_max and
        /// all_harm_interharm, and picks the marker layout or the plain interval layout from the
        /// file name.
        /// </summary>
        void WriteDataToStruct_Intervals(string table, int number_fields, int array_size, int aver_min_max, int all_harm_interharm, string filename)
        {
            // Position i in this array gives folder name i + 1, so a prefix of "first" maps to
            // folder "1" and "fifth" to folder "5".
            string[] intervals_type = new string[] { "first", "second", "third", "fourth", "fifth" };
            for (int i = 0; i < intervals_type.Length; i++)
            {
                // IndexOf equal to 0 means the table name starts with that word. Example:
                // "third_x" creates folder "3". If no word matches, no folder is made and
                // path_for_save_data stays as it was.
                if (table.IndexOf(intervals_type[i]) == 0)
                {
                    CreateFolder create_folder = new CreateFolder(path_for_save_data, (i + 1).ToString());
                    // path_for_save_data is replaced by the path Create returns. The replacement
                    // persists on the instance, so the next call on it builds its paths under this
                    // folder.
                    path_for_save_data = create_folder.Create(false);

                    // Three aver_min_max folders (0 to 2) are created, each with three
                    // all_harm_interharm folders (0 to 2). Values outside 0 to 2 would point at
                    // folders this code never creates.
                    for (int j = 0; j < 3; j++)
                    {
                        create_folder = new CreateFolder(path_for_save_data, j.ToString());
                        create_folder.Create(false);
                        for (int k = 0; k < 3; k++)
                        {
                            create_folder = new CreateFolder(path_for_save_data + "\\" + j.ToString(), k.ToString());
                            create_folder.Create(false);
                        }
                    }
                }
            }

            // Example: with aver_min_max 1 and all_harm_interharm 2, the file goes to
            // <folder>\1\2\<filename>, one of the subfolders made above.
            path_and_filename = path_for_save_data + "\\" + aver_min_max.ToString() + "\\" + all_harm_interharm.ToString() + "\\" + filename;

            // The characters at positions 1 to 3 of the file name choose the layout: "000" selects
            // the marker layout, and anything else selects the plain interval layout. The file
            // name must be at least four characters long.
            if (filename.Substring(1, 3) == "000")
            {
                StructuresFiles.Archive_interval_markers[] array = new StructuresFiles.Archive_interval_markers[array_size];

                for (int i = 0; i < array_size; i++)
                {
                    // Column 0 is formatted to milliseconds and parsed back, then measured from
                    // the epoch. Any precision finer than a millisecond is dropped before
                    // TotalMilliseconds is taken.
                    double dt = (DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][0])) - calendar_start).TotalMilliseconds;
                    int isfull = Convert.ToInt32(dtable.Rows[i][1]);

                    // Nine marker slots are filled from three groups of nine columns. Example:
                    // slot 0 reads columns 2, 11 and 20.
                    int[] parametrs_0 = new int[9];

                    for (int j = 0; j < parametrs_0.Length; j++) 
                    { 
                        for (int k = 0; k < 3; k++)
                        {
                            // Each non-"0" cell overwrites the slot, so the last non-zero group
                            // wins. If all three groups hold 0, the slot keeps its default of 0.
                            if (dtable.Rows[i][2 + j + k * 9].ToString() != "0") { parametrs_0[j] = Convert.ToInt32(dtable.Rows[i][2 + j + k * 9]); }
                        }
                    }
                    int[] parametrs_1 = new int[9];
                    for (int j = 0; j < parametrs_1.Length; j++) 
                    { 
                        // The second marker block comes from columns 29 to 37, using the same
                        // rule: "0" cells leave the slot at 0.
                        if (dtable.Rows[i][29 + j].ToString() != "0") { parametrs_1[j] = Convert.ToInt32(dtable.Rows[i][29 + j]); }
                    }

                    array[i] = new StructuresFiles.Archive_interval_markers(dt, isfull, parametrs_0, parametrs_1);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.dt);
                        bw.Write(item.isfull);
                        for (int i = 0; i < item.parametrs_0.Length; i++) { bw.Write(item.parametrs_0[i]); }
                        for (int i = 0; i < item.parametrs_1.Length; i++) { bw.Write(item.parametrs_1[i]); }
                    }
                }
            }
            else
            {
                StructuresFiles.Archive_interval[] array = new StructuresFiles.Archive_interval[array_size];

                for (int i = 0; i < array_size; i++)
                {
                    double dt = (DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][0])) - calendar_start).TotalMilliseconds;
                    // Column 0 is the timestamp, so number_fields - 1 floats follow. Example:
                    // number_fields 5 reads floats from columns 1 to 4.
                    float[] parametrs_1 = new float[(number_fields - 1)];

                    for (int j = 0; j < parametrs_1.Length; j++) 
                    { 
                        if (dtable.Rows[i][1 + j].ToString() != "") { parametrs_1[j] = Convert.ToSingle(dtable.Rows[i][1 + j]); }
                        if (dtable.Rows[i][1 + j].ToString() == "") { parametrs_1[j] = 0; }
                    }
                    array[i] = new StructuresFiles.Archive_interval(dt, parametrs_1);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.dt);
                        // Each record is a double timestamp followed by number_fields - 1 floats.
                        for (int i = 0; i < (number_fields - 1); i++) { bw.Write(item.parametrs_1[i]); }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one archive file whose folder layout depends on parametr. The layout is chosen
        /// from characters of the file name: interval markers, energy markers, energy rows, energy
        /// totals, or plain interval rows.
        /// </summary>
        void WriteDataToStruct_Other(string table, int number_fields, int array_size, string filename, int aver_min_max, int parametr)
        {
            string part_fname_file_number = "";
            CreateFolder create_folder = new CreateFolder(path_for_save_data, parametr.ToString());
            // As in the interval writer, path_for_save_data is replaced by the created folder's
            // path and stays replaced for later calls on this instance.
            path_for_save_data = create_folder.Create(false);

            int count = 0;
            // Parameters 0 and 3 get three subfolders and parameters 1 and 2 get one. Any other
            // value leaves count at 0, so no subfolders are made.
            if (parametr == 0 || parametr == 3) { count = 3; }
            if (parametr == 1 || parametr == 2) { count = 1; }

            if (parametr != 3)
            {
                for (int i = 0; i < count; i++)
                {
                    create_folder = new CreateFolder(path_for_save_data, i.ToString());
                    create_folder.Create(false);
                }
                // Example: with parametr 1 and aver_min_max 0, the file goes to
                // <folder>\0\<filename>.
                path_and_filename = path_for_save_data + "\\" + aver_min_max.ToString() + "\\" + filename;
            }
            else
            {
                // For parametr 3, five numbered folders are made, each holding count subfolders (0
                // to 2).
                for (int i = 0; i < 5; i++)
                {
                    create_folder = new CreateFolder(path_for_save_data, i.ToString());
                    create_folder.Create(false);
                    for (int j = 0; j < count; j++)
                    {
                        create_folder = new CreateFolder(path_for_save_data + "\\" + i.ToString(), j.ToString());
                        create_folder.Create(false);
                    }
                }

                // The character at index 2 of the file name picks which of the five folders is
                // used. Example: a name whose third character is 2 and aver_min_max 1 goes to
                // <folder>\2\1\<filename>. It stays empty for other parameters.
                part_fname_file_number = filename.Substring(2, 1);
                path_and_filename = path_for_save_data + "\\" + part_fname_file_number + "\\" + aver_min_max.ToString() + "\\" + filename;
            }
            

            // This also fails unless the file name has at least four characters.
            part_fname = filename.Substring(1, 3);

            // The marker layout for these three prefixes is the same one the interval writer uses:
            // a timestamp, a flag, and two nine-int blocks taken from columns 2 to 37.
            if (part_fname == "000" || part_fname == "100" || part_fname == "200")
            {
                StructuresFiles.Archive_interval_markers[] array = new StructuresFiles.Archive_interval_markers[array_size];

                for (int i = 0; i < array_size; i++)
                {
                    TimeSpan ts = DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][0])) - calendar_start;
                    double dt = ts.TotalMilliseconds;
                    int isfull = Convert.ToInt32(dtable.Rows[i][1]);

                    int[] parametrs_0 = new int[9];
                    for (int j = 0; j < parametrs_0.Length; j++) 
                    { 
                        for (int k = 0; k < 3; k++)
                        {
                            if (dtable.Rows[i][2 + j + k * 9].ToString() != "0") { parametrs_0[j] = Convert.ToInt32(dtable.Rows[i][2 + j + k * 9]); }
                        }
                    }
                    int[] parametrs_1 = new int[9];
                    for (int j = 0; j < parametrs_1.Length; j++) 
                    { 
                        if (dtable.Rows[i][29 + j].ToString() != "0") { parametrs_1[j] = Convert.ToInt32(dtable.Rows[i][29 + j]); }
                    }

                    array[i] = new StructuresFiles.Archive_interval_markers(dt, isfull, parametrs_0, parametrs_1);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.dt);
                        bw.Write(item.isfull);
                        for (int i = 0; i < item.parametrs_0.Length; i++) { bw.Write(item.parametrs_0[i]); }
                        for (int i = 0; i < item.parametrs_1.Length; i++) { bw.Write(item.parametrs_1[i]); }
                    }
                }
            }
            else if (part_fname == "300")
            {
                // The energy marker layout writes only the timestamp from column 0 and an int flag
                // from column 1.
                StructuresFiles.Archive_markers_energy[] list = new StructuresFiles.Archive_markers_energy[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    TimeSpan ts = DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][0])) - calendar_start;
                    double dt = ts.TotalMilliseconds;
                    int isfull = Convert.ToInt32(dtable.Rows[i][1]);
                    list[i] = new StructuresFiles.Archive_markers_energy(dt, isfull);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in list)
                    {
                        bw.Write(item.dt);
                        bw.Write(item.isfull);
                    }
                }
            }
            else if (part_fname_file_number != "" && part_fname_file_number != "0")
            {
                // This branch is reached only when parametr was 3 and the file-number character is
                // neither empty nor "0". A "4" selects the totals layout below, which has no
                // timestamp.
                if (part_fname_file_number != "4")
                {
                    StructuresFiles.Archive_energy[] list = new StructuresFiles.Archive_energy[array_size];
                    for (int i = 0; i < array_size; i++)
                    {
                        TimeSpan ts = DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][0])) - calendar_start;
                        double dt = ts.TotalMilliseconds;
                        // Columns 1 to 16 alternate between a long and an int, giving eight pairs
                        // after the timestamp in column 0. The writes below keep that same
                        // alternating order.
                        long en_1 = Convert.ToInt64(dtable.Rows[i][1]);
                        int en_1_1 = Convert.ToInt32(dtable.Rows[i][2]);
                        long en_2 = Convert.ToInt64(dtable.Rows[i][3]);
                        int en_1_2 = Convert.ToInt32(dtable.Rows[i][4]);
                        long en_3 = Convert.ToInt64(dtable.Rows[i][5]);
                        int en_1_3 = Convert.ToInt32(dtable.Rows[i][6]);
                        long en_4 = Convert.ToInt64(dtable.Rows[i][7]);
                        int en_1_4 = Convert.ToInt32(dtable.Rows[i][8]);
                        long en_5 = Convert.ToInt64(dtable.Rows[i][9]);
                        int en_1_5 = Convert.ToInt32(dtable.Rows[i][10]);
                        long en_6 = Convert.ToInt64(dtable.Rows[i][11]);
                        int en_1_6 = Convert.ToInt32(dtable.Rows[i][12]);
                        long en_7 = Convert.ToInt64(dtable.Rows[i][13]);
                        int en_1_7 = Convert.ToInt32(dtable.Rows[i][14]);
                        long en_8 = Convert.ToInt64(dtable.Rows[i][15]);
                        int en_1_8 = Convert.ToInt32(dtable.Rows[i][16]);

                        list[i] = new StructuresFiles.Archive_energy(dt, en_1, en_1_1, en_2, en_1_2, en_3, en_1_3, en_4, en_1_4, en_5, en_1_5, en_6, en_1_6, en_7, en_1_7, en_8, en_1_8);
                    }
                    using (BinaryWriter writer = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                    {
                        foreach (var item in list)
                        {
                            writer.Write(item.dt);
                            writer.Write(item.en_1);
                            writer.Write(item.en_1_1);
                            writer.Write(item.en_2);
                            writer.Write(item.en_1_2);
                            writer.Write(item.en_3);
                            writer.Write(item.en_1_3);
                            writer.Write(item.en_4);
                            writer.Write(item.en_1_4);
                            writer.Write(item.en_5);
                            writer.Write(item.en_1_5);
                            writer.Write(item.en_6);
                            writer.Write(item.en_1_6);
                            writer.Write(item.en_7);
                            writer.Write(item.en_1_7);
                            writer.Write(item.en_8);
                            writer.Write(item.en_1_8);
                        }
                    }
                }
                else
                {
                    StructuresFiles.Archive_energy_result[] list = new StructuresFiles.Archive_energy_result[array_size];
                    for (int i = 0; i < array_size; i++)
                    {
                        // With no timestamp, the eight long and int pairs start at column 0 and
                        // end at column 15.
                        long en_1 = Convert.ToInt64(dtable.Rows[i][0]);
                        int en_1_1 = Convert.ToInt32(dtable.Rows[i][1]);
                        long en_2 = Convert.ToInt64(dtable.Rows[i][2]);
                        int en_1_2 = Convert.ToInt32(dtable.Rows[i][3]);
                        long en_3 = Convert.ToInt64(dtable.Rows[i][4]);
                        int en_1_3 = Convert.ToInt32(dtable.Rows[i][5]);
                        long en_4 = Convert.ToInt64(dtable.Rows[i][6]);
                        int en_1_4 = Convert.ToInt32(dtable.Rows[i][7]);
                        long en_5 = Convert.ToInt64(dtable.Rows[i][8]);
                        int en_1_5 = Convert.ToInt32(dtable.Rows[i][9]);
                        long en_6 = Convert.ToInt64(dtable.Rows[i][10]);
                        int en_1_6 = Convert.ToInt32(dtable.Rows[i][11]);
                        long en_7 = Convert.ToInt64(dtable.Rows[i][12]);
                        int en_1_7 = Convert.ToInt32(dtable.Rows[i][13]);
                        long en_8 = Convert.ToInt64(dtable.Rows[i][14]);
                        int en_1_8 = Convert.ToInt32(dtable.Rows[i][15]);

                        list[i] = new StructuresFiles.Archive_energy_result(en_1, en_1_1, en_2, en_1_2, en_3, en_1_3, en_4, en_1_4, en_5, en_1_5, en_6, en_1_6, en_7, en_1_7, en_8, en_1_8);
                    }
                    using (BinaryWriter writer = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                    {
                        foreach (var item in list)
                        {
                            writer.Write(item.en_1);
                            writer.Write(item.en_1_1);
                            writer.Write(item.en_2);
                            writer.Write(item.en_1_2);
                            writer.Write(item.en_3);
                            writer.Write(item.en_1_3);
                            writer.Write(item.en_4);
                            writer.Write(item.en_1_4);
                            writer.Write(item.en_5);
                            writer.Write(item.en_1_5);
                            writer.Write(item.en_6);
                            writer.Write(item.en_1_6);
                            writer.Write(item.en_7);
                            writer.Write(item.en_1_7);
                            writer.Write(item.en_8);
                            writer.Write(item.en_1_8);
                        }
                    }
                }
            }
            else
            {
                // Everything not matched above falls back to the plain interval layout: a double
                // timestamp followed by number_fields - 1 floats.
                StructuresFiles.Archive_interval[] array = new StructuresFiles.Archive_interval[array_size];

                for (int i = 0; i < array_size; i++)
                {
                    TimeSpan ts = DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][0])) - calendar_start;
                    double dt = ts.TotalMilliseconds;
                    float[] parametrs_1 = new float[(number_fields - 1)];

                    for (int j = 0; j < parametrs_1.Length; j++) 
                    { 
                        if (dtable.Rows[i][1 + j].ToString() != "") { parametrs_1[j] = Convert.ToSingle(dtable.Rows[i][1 + j]); }
                        if (dtable.Rows[i][1 + j].ToString() == "") { parametrs_1[j] = 0; }
                    }
                    array[i] = new StructuresFiles.Archive_interval(dt, parametrs_1);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.dt);
                        for (int i = 0; i < (number_fields - 1); i++) { bw.Write(item.parametrs_1[i]); }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one event archive file. It picks a layout by table name, and its subfolder index
        /// comes from the aver_min_max argument.
        /// </summary>
        void WriteDataToStruct_Events(string table, int array_size, string filename, int aver_min_max)
        {
            // Folders 0 to 4 are created under path_for_save_data. Unlike the other two
            // folder-making writers, this one does not replace path_for_save_data.
            for (int i = 0; i < 5; i++)
            {
                CreateFolder create_folder = new CreateFolder(path_for_save_data, i.ToString());
                create_folder.Create(false);
            }

            // Example: with aver_min_max 2, the file goes to <folder>\2\<filename>. An unknown
            // table name still creates the folders but writes no file.
            path_and_filename = path_for_save_data + "\\" + aver_min_max.ToString() + "\\" + filename;

            if (table == "interrupt" || table == "overvoltage" || table == "dip")
            {		
                StructuresFiles.Archive_interrupt_dip_overvoltage[] array = new StructuresFiles.Archive_interrupt_dip_overvoltage[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    // In event rows the id is in column 0, so the timestamp is read from column 1.
                    TimeSpan ts = DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][1])) - calendar_start;
                    double dt = ts.TotalMilliseconds;
                    // Columns 2 to 6 become the channel, two floats, an int duration and a float
                    // reference value, and are written in that same order.
                    array[i] = new StructuresFiles.Archive_interrupt_dip_overvoltage(Convert.ToInt32(dtable.Rows[i][0]), dt,
                        Convert.ToInt32(dtable.Rows[i][2]), Convert.ToSingle(dtable.Rows[i][3]),
                        Convert.ToSingle(dtable.Rows[i][4]), Convert.ToInt32(dtable.Rows[i][5]),
                        Convert.ToSingle(dtable.Rows[i][6]));
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.id);
                        bw.Write(item.dt);
                        bw.Write(item.channel);
                        bw.Write(item.depth_or_kovervoltage);
                        bw.Write(item.limitvoltage);
                        bw.Write(item.duration);
                        bw.Write(item.referencevoltage);
                    }
                }
            }

            if (table == "fast_change")
            {		
                StructuresFiles.Archive_fast_change[] array = new StructuresFiles.Archive_fast_change[array_size];
                for (int i = 0; i < array_size; i++)
                {
                    // Fast-change rows use ten columns, 0 to 9. Each is converted directly with no
                    // empty check, so every cell must hold a value.
                    int id = Convert.ToInt32(dtable.Rows[i][0]);
                    TimeSpan ts = DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][1])) - calendar_start;
                    double dt = ts.TotalMilliseconds;
                    int channel = Convert.ToInt32(dtable.Rows[i][2]);
                    float depth = Convert.ToSingle(dtable.Rows[i][3]);
                    float avgdepth = Convert.ToSingle(dtable.Rows[i][4]);
                    float limitvoltage = Convert.ToSingle(dtable.Rows[i][5]);
                    float avgvoltage = Convert.ToSingle(dtable.Rows[i][6]);
                    int duration = Convert.ToInt32(dtable.Rows[i][7]);
                    float referencevoltage = Convert.ToSingle(dtable.Rows[i][8]);
                    int reliability = Convert.ToInt32(dtable.Rows[i][9]);

                    array[i] = new StructuresFiles.Archive_fast_change(id, dt, channel, depth, avgdepth, limitvoltage, avgvoltage, duration, referencevoltage, reliability);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.id);
                        bw.Write(item.dt);
                        bw.Write(item.channel);
                        bw.Write(item.depth);
                        bw.Write(item.avgdepth);
                        bw.Write(item.limitvoltage);
                        bw.Write(item.avgvoltage);
                        bw.Write(item.duration);
                        bw.Write(item.referencevoltage);
                        bw.Write(item.reliability);
                    }
                }
            }

            if (table == "microsecond_impulse")
            {		
                StructuresFiles.Archive_microsecond_impulse[] array = new StructuresFiles.Archive_microsecond_impulse[array_size];

                for (int i = 0; i < array_size; i++)
                {
                    TimeSpan ts = DateTime.Parse(string.Format("{0:yyyy.MM.dd HH:mm:ss.fff}", dtable.Rows[i][1])) - calendar_start;
                    double dt = ts.TotalMilliseconds;

                    // The 21 floats come from columns 2 to 22, after the id and the timestamp, and
                    // empty cells become 0.
                    float[] parametrs = new float[21];
                    for (int j = 0; j < 21; j++) 
                    {
                        if (dtable.Rows[i][2 + j].ToString() != "") { parametrs[j] = Convert.ToSingle(dtable.Rows[i][2 + j]); }
                        if (dtable.Rows[i][2 + j].ToString() == "") { parametrs[j] = 0; }
                    }

                    array[i] = new StructuresFiles.Archive_microsecond_impulse(Convert.ToInt32(dtable.Rows[i][0]), dt, parametrs);
                }
                using (BinaryWriter bw = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var item in array)
                    {
                        bw.Write(item.id);
                        bw.Write(item.dt);
                        for (int i = 0; i < 21; i++) { bw.Write(item.parametrs[i]); }
                    }
                }
            }
        }
    }
}
