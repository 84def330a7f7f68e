/*
 * Reads one day's binary archive files of frequency, flicker or energy readings and loads them
 * into the shared static tables of DataTables_for_DataGrids. It also sets that class's chart type
 * and series colours. The constructor stores the request (group, parameter index, date, energy
 * type). Read then builds the columns for the chosen group, makes the file path, and decodes
 * fixed-size records until the stream ends. ReadMarkers fills a separate marker table from a
 * sibling file of the same group. Both methods replace the shared table they fill, so the last
 * call wins.
 */
using System;
using System.Dynamic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PQA_content.ReadDataFromFiles
{
    /// <summary>
    /// Holds only the request values plus the last file path built; all decoded data goes to the
    /// static tables of DataTables_for_DataGrids.
    /// </summary>
    class ReadOther
    {
        /// <summary>
        /// Start of the Unix epoch: each record's leading double is a count of milliseconds added
        /// to this value to get its timestamp.
        /// </summary>
        DateTime calendar_start = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);

        /// <summary>
        /// Root folder of the archive; every path is built below its "\004\" subfolder with
        /// backslash separators.
        /// </summary>
        public string path_for_open_data;

        /// <summary>
        /// Chooses the branch by exact string match against "частота", "фликер" or "энергия"; any
        /// other value adds no columns or rows to the tables.
        /// </summary>
        public string group_archive_data;
        /// <summary>
        /// Indexes columns_names, so it must be 0 to 2 for "частота" and "энергия" and 0 or 1 for
        /// "фликер". It also becomes a digit in the file and folder names.
        /// </summary>
        public int number_group_parametrs;

        /// <summary>
        /// Only its yyyy.MM.dd form is used, to pick the daily file; the time of day is ignored.
        /// </summary>
        public DateTime select_date;
        /// <summary>
        /// Used only for "энергия": 0 reads the daily file, 1 to 3 and 4 read files with no date in
        /// the name and a different record layout.
        /// </summary>
        public int type_energy;

        /// <summary>
        /// Set by Read or ReadMarkers just before the file is opened; it keeps the last path built
        /// between calls.
        /// </summary>
        string path_and_part_filename;

        /// <summary>
        /// Only stores the arguments; no file is touched until Read or ReadMarkers is called.
        /// </summary>
        public ReadOther(string _path_for_open_data, string _group_archive_data, int _number_group_parametrs, DateTime _select_date, int _type_energy = 0)
        {
            path_for_open_data = _path_for_open_data;

            group_archive_data = _group_archive_data;
            number_group_parametrs = _number_group_parametrs;

            select_date = _select_date;
            type_energy = _type_energy;
        }

        /// <summary>
        /// Any exception (missing file, out-of-range index, a truncated last record) is caught and
        /// discarded, so the table keeps whatever columns and rows were added before the failure.
        /// </summary>
        public void Read()
        {
            try
            {
                // A fresh table is created even when the group matches no branch, so callers then
                // get an empty table.
                DataTables_for_DataGrids.dtable = new System.Data.DataTable();

                // Three column sets, one per parameter index; the "фликер" branch fills only the
                // first two.
                string[][] columns_names = new string[3][];

                string[] types_0 = new string[] { };

                if (group_archive_data == "частота" || group_archive_data == "фликер")
                {
                    #region СТРОКИ С ПАРАМЕТРАМИ ДЛЯ МАССИВОВ ИМЕН КОЛОНОК И ТИПОВ ДАННЫХ
                    if (group_archive_data == "частота")
                    {
                        columns_names[0] = new string[] { "Дата‚ время", "f‚ Гц", "Δf‚ Гц" };
                        columns_names[1] = new string[] { "Дата‚ время", "f min‚ Гц", "Δf min‚ Гц" };
                        columns_names[2] = new string[] { "Дата‚ время", "f max‚ Гц", "Δf max‚ Гц" };

                        types_0 = new string[] { "String", "Single", "Single" };

                        // Column types come from "System." plus the type name, giving
                        // System.String for the timestamp text and System.Single for the readings.
                        for (int i = 0; i < columns_names[number_group_parametrs].Length; i++)
                        {
                            DataColumn dc1 = new DataColumn(columns_names[number_group_parametrs][i], Type.GetType("System." + types_0[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(dc1);
                        }

                        // For example, number_group_parametrs = 1 gives "6020 (yyyy.MM.dd).da",
                        // with the date formatted from select_date.
                        string file_name = "60" + (number_group_parametrs + 1) + "0 (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";

                        // The parameter index is the last folder here, for example
                        // root\004\0\1\6020 (...).da.
                        path_and_part_filename = path_for_open_data + "\\004\\" + "0" + "\\" + number_group_parametrs + "\\" + file_name;
                        DataTables_for_DataGrids.type_chart = 0;

                        // Two colours, one for each value column after the timestamp.
                        DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.Green, Color.Blue };
                    }

                    if (group_archive_data == "фликер")
                    {
                        columns_names[0] = new string[] { "Дата‚ время", "Pst A", "Pst B", "Pst C", "Pst AB", "Pst BC", "Pst CA" };
                        columns_names[1] = new string[] { "Дата‚ время", "Plt A", "Plt B", "Plt C", "Plt AB", "Plt BC", "Plt CA" };

                        types_0 = new string[] { "String", "Single", "Single", "Single", "Single", "Single", "Single" };

                        for (int i = 0; i < columns_names[number_group_parametrs].Length; i++)
                        {
                            DataColumn dc1 = new DataColumn(columns_names[number_group_parametrs][i], Type.GetType("System." + types_0[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(dc1);
                        }

                        // For example, number_group_parametrs = 1 gives "6210 (yyyy.MM.dd).da".
                        string file_name = "6" + (number_group_parametrs + 1) + "10 (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";

                        // Unlike frequency, the index plus one is the first folder level, for
                        // example root\004\2\0\6210 (...).da.
                        path_and_part_filename = path_for_open_data + "\\004\\" + (number_group_parametrs + 1) + "\\" + "0" + "\\" + file_name;
                        DataTables_for_DataGrids.type_chart = 0;

                        // Six colours, one for each of the six Pst or Plt columns.
                        DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.Gold, Color.Lime, Color.OrangeRed, Color.Goldenrod, Color.Green, Color.DeepPink };
                    }
                    #endregion

                    // Starts at -1 so that after the first increment it equals the index of the
                    // row just added to the new, empty table.
                    int count_rows = -1;

                    // FileShare.ReadWrite lets the file be opened while another process still has
                    // it open for writing.
                    using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))//считываем бинарными даными
                    {
                        // Reads until the end of the stream; if the length is not a whole number
                        // of records, the last read throws and the catch ends the load.
                        while (reader.BaseStream.Position != reader.BaseStream.Length)
                        {

                            count_rows += 1;

                            // Each record is a timestamp double followed by one float per value
                            // column: 16 bytes for frequency (8 + 2×4) and 32 for flicker (8 +
                            // 6×4).
                            double tdm = reader.ReadDouble();
                            DateTime dt = calendar_start.AddMilliseconds(tdm);

                            // One value per column except the leading timestamp column.
                            float[] values = new float[columns_names[number_group_parametrs].Length - 1];
                            for (int i = 0; i < values.Length; i++)
                            {
                                // Rounded to three decimals before storing, for example 49.99876
                                // becomes 49.999.
                                float value = (float)Math.Round(reader.ReadSingle(), 3);
                                values[i] = value;
                            }
                            #region
                            // An empty row is added first and then filled by index through
                            // count_rows.
                            DataTables_for_DataGrids.dtable.Rows.Add();
                            DataTables_for_DataGrids.dtable.Rows[count_rows][0] = dt.ToString("yyyy.MM.dd HH:mm:ss");

                            for (int i = 0; i < values.Length; i++)
                            {
                                DataTables_for_DataGrids.dtable.Rows[count_rows][i + 1] = values[i];
                            }
                            #endregion
                        }
                    }
                }

                if (group_archive_data == "энергия")
                {
                    // Daily file of float records, with values scaled down by 1000.
                    if (type_energy == 0)
                    {
                        #region СТРОКИ С ПАРАМЕТРАМИ ДЛЯ МАССИВОВ ИМЕН КОЛОНОК И ТИПОВ ДАННЫХ
                        columns_names[0] = new string[] { "Дата‚ время", "Wa(+)‚ kВт*ч", "Wa(-)‚ kВт*ч", "Wr(+)‚ kвар*ч", "Wr(-)‚ kвар*ч", "Wr[1]‚ kвар*ч", "Wr[2]‚ kвар*ч", "Wr[3]‚ kвар*ч", "Wr[4]‚ kвар*ч" };
                        columns_names[1] = new string[] { "Дата‚ время", "Wa(1)(+)‚ kВт*ч", "Wa(1)(-)‚ kВт*ч", "Wr(1)(+)‚ kвар*ч", "Wr(1)(-)‚ kвар*ч", "Wr(1)[1]‚ kвар*ч", "Wr(1)[2]‚ kвар*ч", "Wr(1)[3]‚ kвар*ч", "Wr(1)[4]‚ kвар*ч" };
                        columns_names[2] = new string[] { "Дата‚ время", "Wa1(+)‚ kВт*ч", "Wa1(-)‚ kВт*ч", "Wr1(+)‚ kвар*ч", "Wr1(-)‚ kвар*ч", "Wr1[1]‚ kвар*ч", "Wr1[2]‚ kвар*ч", "Wr1[3]‚ kвар*ч", "Wr1[4]‚ kвар*ч" };

                        types_0 = new string[] { "String", "Single", "Single", "Single", "Single", "Single", "Single", "Single", "Single" };

                        // Bounded by set 0's length; all three sets have nine entries, so this
                        // matches the chosen set.
                        for (int i = 0; i < columns_names[0].Length; i++)
                        {
                            DataColumn dc1 = new DataColumn(columns_names[number_group_parametrs][i], Type.GetType("System." + types_0[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(dc1);
                        }

                        // For example, type_energy 0 and number_group_parametrs 2 give "6303
                        // (yyyy.MM.dd).da".
                        string file_name = "63" + type_energy + (number_group_parametrs + 1) + " (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";

                        // For example, root\004\3\0\2\6303 (...).da: type_energy and then the
                        // parameter index are folder levels.
                        path_and_part_filename = path_for_open_data + "\\004\\" + "3" + "\\" + type_energy + "\\" + number_group_parametrs + "\\" + file_name;

                        DataTables_for_DataGrids.type_chart = 0;

                        // Eight colours, one for each energy column.
                        DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.Gold, Color.OrangeRed, Color.Lime, Color.DodgerBlue, Color.LightSeaGreen, Color.Green, Color.CornflowerBlue, Color.MediumBlue };

                        #endregion

                        int count_rows = -1;

                        #region
                        using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))//считываем бинарными даными
                        {
                            while (reader.BaseStream.Position != reader.BaseStream.Length)
                            {
                                count_rows += 1;

                                double tdm = reader.ReadDouble();
                                DateTime dt = calendar_start.AddMilliseconds(tdm);

                                // Record layout: an 8-byte timestamp then eight 4-byte floats, 40
                                // bytes in all.
                                float[] values = new float[columns_names[number_group_parametrs].Length - 1];
                                for (int i = 0; i < values.Length; i++)
                                {
                                    // Divided by 1000 here and rounded to three decimals when
                                    // stored, for example 12345.6 becomes 12.3456 and then 12.346.
                                    values[i] = reader.ReadSingle() / 1000;
                                }
                                #region
                                DataTables_for_DataGrids.dtable.Rows.Add();

                                DataTables_for_DataGrids.dtable.Rows[count_rows][0] = dt.ToString("yyyy.MM.dd HH:mm:ss");

                                for (int i = 0; i < values.Length; i++)
                                {
                                    DataTables_for_DataGrids.dtable.Rows[count_rows][i + 1] = (float)Math.Round(values[i], 3);
                                }
                                #endregion
                            }
                        }
                        #endregion
                    }

                    // Same column names as type 0, but stored as Double and read from 64-bit
                    // integer fields.
                    if (type_energy == 1 || type_energy == 2 || type_energy == 3)
                    {
                        #region СТРОКИ С ПАРАМЕТРАМИ ДЛЯ МАССИВОВ ИМЕН КОЛОНОК И ТИПОВ ДАННЫХ
                        columns_names[0] = new string[] { "Дата‚ время", "Wa(+)‚ kВт*ч", "Wa(-)‚ kВт*ч", "Wr(+)‚ kвар*ч", "Wr(-)‚ kвар*ч", "Wr[1]‚ kвар*ч", "Wr[2]‚ kвар*ч", "Wr[3]‚ kвар*ч", "Wr[4]‚ kвар*ч" };
                        columns_names[1] = new string[] { "Дата‚ время", "Wa(1)(+)‚ kВт*ч", "Wa(1)(-)‚ kВт*ч", "Wr(1)(+)‚ kвар*ч", "Wr(1)(-)‚ kвар*ч", "Wr(1)[1]‚ kвар*ч", "Wr(1)[2]‚ kвар*ч", "Wr(1)[3]‚ kвар*ч", "Wr(1)[4]‚ kвар*ч" };
                        columns_names[2] = new string[] { "Дата‚ время", "Wa1(+)‚ kВт*ч", "Wa1(-)‚ kВт*ч", "Wr1(+)‚ kвар*ч", "Wr1(-)‚ kвар*ч", "Wr1[1]‚ kвар*ч", "Wr1[2]‚ kвар*ч", "Wr1[3]‚ kвар*ч", "Wr1[4]‚ kвар*ч" };

                        // Double rather than Single, so the large integer totals divided by 1000
                        // keep more digits.
                        types_0 = new string[] { "String", "Double", "Double", "Double", "Double", "Double", "Double", "Double", "Double" };

                        for (int i = 0; i < columns_names[0].Length; i++)
                        {
                            DataColumn dc1 = new DataColumn(columns_names[number_group_parametrs][i], Type.GetType("System." + types_0[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(dc1);
                        }

                        // No date in this name: for example, type_energy 2 and
                        // number_group_parametrs 1 give "6321.da" in root\004\3\2\1\.
                        string file_name = "63" + type_energy + number_group_parametrs + ".da";

                        path_and_part_filename = path_for_open_data + "\\004\\" + "3" + "\\" + type_energy + "\\" + number_group_parametrs + "\\" + file_name;

                        // Chart type values are taken as they stand; 9 is set for these types and
                        // 10 for type 4.
                        DataTables_for_DataGrids.type_chart = 9;

                        DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.Gold, Color.OrangeRed, Color.Lime, Color.DodgerBlue, Color.LightSeaGreen, Color.Green, Color.CornflowerBlue, Color.MediumBlue };

                        #endregion

                        int count_rows = -1;

                        #region
                        using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))//считываем бинарными даными
                        {
                            while (reader.BaseStream.Position != reader.BaseStream.Length)
                            {
                                count_rows += 1;

                                double tdm = reader.ReadDouble();
                                DateTime dt = calendar_start.AddMilliseconds(tdm);

                                // Record layout: an 8-byte timestamp then eight pairs of an Int64
                                // and an Int32, 8 + 8×12 = 104 bytes.
                                Int64[] values = new Int64[columns_names[number_group_parametrs].Length - 1];

                                for (int i = 0; i < values.Length; i++)
                                {
                                    values[i] = reader.ReadInt64();
                                    // The 4 bytes after each Int64 must be consumed to stay
                                    // aligned with the next field, even though their value is not
                                    // kept.
                                    int ignore_int = reader.ReadInt32();
                                }
                                #region
                                DataTables_for_DataGrids.dtable.Rows.Add();

                                DataTables_for_DataGrids.dtable.Rows[count_rows][0] = dt.ToString("yyyy.MM.dd HH:mm:ss");

                                for (int i = 0; i < values.Length; i++)
                                {
                                    // For example, 12345678 becomes 12345.678.
                                    DataTables_for_DataGrids.dtable.Rows[count_rows][i + 1] = Math.Round(Convert.ToDouble(values[i]) / 1000, 3);
                                }
                                #endregion
                            }
                        }
                        #endregion
                    }

                    // Type 4 records have no timestamp, so the table has only the eight value
                    // columns.
                    if (type_energy == 4)
                    {
                        #region СТРОКИ С ПАРАМЕТРАМИ ДЛЯ МАССИВОВ ИМЕН КОЛОНОК И ТИПОВ ДАННЫХ
                        // Unlike the other energy sets, these have no "Дата‚ время" column.
                        columns_names[0] = new string[] { "Wa(+)‚ kВт*ч", "Wa(-)‚ kВт*ч", "Wr(+)‚ kвар*ч", "Wr(-)‚ kвар*ч", "Wr[1]‚ kвар*ч", "Wr[2]‚ kвар*ч", "Wr[3]‚ kвар*ч", "Wr[4]‚ kвар*ч" };
                        columns_names[1] = new string[] { "Wa(1)(+)‚ kВт*ч", "Wa(1)(-)‚ kВт*ч", "Wr(1)(+)‚ kвар*ч", "Wr(1)(-)‚ kвар*ч", "Wr(1)[1]‚ kвар*ч", "Wr(1)[2]‚ kвар*ч", "Wr(1)[3]‚ kвар*ч", "Wr(1)[4]‚ kвар*ч" };
                        columns_names[2] = new string[] { "Wa1(+)‚ kВт*ч", "Wa1(-)‚ kВт*ч", "Wr1(+)‚ kвар*ч", "Wr1(-)‚ kвар*ч", "Wr1[1]‚ kвар*ч", "Wr1[2]‚ kвар*ч", "Wr1[3]‚ kвар*ч", "Wr1[4]‚ kвар*ч" };

                        types_0 = new string[] { "Double", "Double", "Double", "Double", "Double", "Double", "Double", "Double" };

                        for (int i = 0; i < columns_names[0].Length; i++)
                        {
                            DataColumn dc1 = new DataColumn(columns_names[number_group_parametrs][i], Type.GetType("System." + types_0[i]));
                            DataTables_for_DataGrids.dtable.Columns.Add(dc1);
                        }

                        string file_name = "63" + type_energy + number_group_parametrs + ".da";

                        path_and_part_filename = path_for_open_data + "\\004\\" + "3" + "\\" + type_energy + "\\" + number_group_parametrs + "\\" + file_name;

                        // Set to 10 for this layout without timestamps.
                        DataTables_for_DataGrids.type_chart = 10;

                        DataTables_for_DataGrids.set_colors_for_charts = new Color[] { Color.Gold, Color.OrangeRed, Color.Lime, Color.DodgerBlue, Color.LightSeaGreen, Color.Green, Color.CornflowerBlue, Color.MediumBlue };

                        #endregion


                        int count_rows = -1;

                        #region

                        using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))//считываем бинарными даными
                        {
                            while (reader.BaseStream.Position != reader.BaseStream.Length)
                            {

                                count_rows += 1;

                                // Full length of the set, because here no column is a timestamp;
                                // each record is 8 × 12 = 96 bytes.
                                Int64[] values = new Int64[columns_names[number_group_parametrs].Length];

                                for (int i = 0; i < values.Length; i++)
                                {
                                    values[i] = reader.ReadInt64();
                                    // Same skipped 4-byte field after each Int64 as in types 1 to
                                    // 3.
                                    int ignore_int = reader.ReadInt32();
                                }
                                #region
                                DataTables_for_DataGrids.dtable.Rows.Add();

                                for (int i = 0; i < values.Length; i++)
                                {
                                    // Index i, not i + 1, since column 0 is already a value column
                                    // here.
                                    DataTables_for_DataGrids.dtable.Rows[count_rows][i] = Math.Round(Convert.ToDouble(values[i]) / 1000, 3);
                                }
                                #endregion
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills dtable_markers instead of dtable, using the file named with a 0 in the place where
        /// Read puts the parameter digit. Exceptions are discarded as in Read.
        /// </summary>
        public void ReadMarkers()
        {
            try
            {
                // A fresh table with all 20 columns is built before any file is chosen, so the
                // layout is the same for every group.
                DataTables_for_DataGrids.dtable_markers = new System.Data.DataTable();

                // Column order matches the field order in the non-energy marker records: the
                // timestamp, then 19 Int32 values.
                string[] columns_names = new string[] { "dt", "isfull", "me_a", "me_b", "me_c", "me_ab", "me_bc", "me_ca", "me_3_1", "me_3_2", "me_3_3", "mf_a", "mf_b", "mf_c", "mf_ab", "mf_bc", "mf_ca", "mf_3_1", "mf_3_2", "mf_3_3" };

                string[] types = new string[] { "String", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32" };

                for (int i = 0; i < columns_names.Length; i++)
                {
                    DataColumn dc1 = new DataColumn(columns_names[i], Type.GetType("System." + types[i]));
                    DataTables_for_DataGrids.dtable_markers.Columns.Add(dc1);
                }

                if (group_archive_data == "частота")
                {
                    // Frequency markers use a single file for all parameter indexes, for example
                    // root\004\0\0\6000 (yyyy.MM.dd).da.
                    string file_name = "6000 (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";

                    path_and_part_filename = path_for_open_data + "\\004\\" + "0" + "\\" + "0" + "\\" + file_name;
                }

                if (group_archive_data == "фликер")
                {
                    // For example, number_group_parametrs = 1 gives root\004\2\0\6200
                    // (yyyy.MM.dd).da.
                    string file_name = "6" + (number_group_parametrs + 1) + "00 (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";

                    path_and_part_filename = path_for_open_data + "\\004\\" + (number_group_parametrs + 1) + "\\" + "0" + "\\" + file_name;
                }

                // Energy markers are read only for type 0; for other energy types no branch opens
                // a file, and the table keeps its columns with no rows.
                if (group_archive_data == "энергия" && type_energy == 0)
                {
                    string file_name = "6300 (" + string.Format("{0:yyyy.MM.dd}", select_date) + ").da";

                    path_and_part_filename = path_for_open_data + "\\004\\" + "3" + "\\" + "0" + "\\" + "0" + "\\" + file_name;

                    // Energy marker records are 12 bytes: a timestamp double and one Int32.
                    using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))//считываем бинарными даными
                    {
                        while (reader.BaseStream.Position != reader.BaseStream.Length)
                        {
                            double tdm = reader.ReadDouble();
                            DateTime dt = calendar_start.AddMilliseconds(tdm);

                            int isfull = reader.ReadInt32();

                            // Only the first two columns get values; the other 18 columns of each
                            // row stay empty.
                            DataTables_for_DataGrids.dtable_markers.Rows.Add(dt.ToString("yyyy.MM.dd HH:mm:ss"), isfull);
                        }
                    }
                }

                // Handles the "частота" and "фликер" paths set above. If group_archive_data
                // matches neither, the path left from an earlier call is opened.
                if (group_archive_data != "энергия")
                {
                    int count_rows = -1;

                    using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))//считываем бинарными даными
                    {
                        while (reader.BaseStream.Position != reader.BaseStream.Length)
                        {

                            count_rows += 1;

                            double tdm = reader.ReadDouble();
                            DateTime dt = calendar_start.AddMilliseconds(tdm);

                            // Nineteen Int32 values after the timestamp, so each record is 8 +
                            // 19×4 = 84 bytes.
                            int[] values = new Int32[columns_names.Length - 1];
                            for (int i = 0; i < values.Length; i++)
                            {
                                values[i] = reader.ReadInt32();
                            }
                            #region
                            DataTables_for_DataGrids.dtable_markers.Rows.Add();
                            DataTables_for_DataGrids.dtable_markers.Rows[count_rows][0] = dt.ToString("yyyy.MM.dd HH:mm:ss");

                            for (int i = 0; i < values.Length; i++)
                            {
                                // Offset by one because column 0 holds the formatted timestamp.
                                DataTables_for_DataGrids.dtable_markers.Rows[count_rows][i + 1] = values[i];
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
