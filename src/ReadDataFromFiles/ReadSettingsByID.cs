/*
 * Reads statistics settings from fixed-layout binary files in the "001" subfolder of a data
 * directory into DataTables shared through DataTables_for_DataGrids. The constructor stores the
 * directory, file name and statistic id. Read picks a record layout by matching the file name
 * against six known names, builds columns from parallel name and type arrays, and scans the file.
 * In modes 0 and 1 it keeps records whose first Int32 equals the stored id and copies the result
 * into a shared table. In export mode it filters by a list of ids, writes straight into the shared
 * markers table, then drops unwanted columns.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace PQA_content.ReadDataFromFiles
{
    /// <summary>
    /// Holds the location and id for reads; nothing is read until Read is called. Read can be
    /// called again on the same instance with other arguments, because the full path is rebuilt on
    /// every call. The instance keeps no results: all output goes to static tables on
    /// DataTables_for_DataGrids.
    /// </summary>
    internal class ReadSettingsByID
    {
        /// <summary>
        /// Base directory and bare file name. The file name is compared by exact, case-sensitive
        /// equality with the six names tested in Read. Any other value, including one in a
        /// different case or with a path in front, matches no branch. Read then produces a table
        /// with no columns.
        /// </summary>
        public string path_for_open_data, filename;
        /// <summary>
        /// Matched against the first Int32 of each record in every branch except the two export
        /// branches, which filter by list_id instead. An id that no record carries gives a table
        /// with columns but no rows.
        /// </summary>
        public int   id_statistics;

        /// <summary>
        /// Full path rebuilt at the start of each Read call from the directory, the literal
        /// subfolder between backslashes and the file name. It is kept as a field only between that
        /// assignment and the file opens that follow it.
        /// </summary>
        private string path_and_part_filename;

        /// <summary>
        /// Only stores the three arguments without checking them. A missing directory or file shows
        /// up later, inside Read, where the exception is swallowed.
        /// </summary>
        public ReadSettingsByID(string _path_for_open_data, string _filename, int _id_statistics)
        {
            path_for_open_data = _path_for_open_data;
            filename = _filename;
            id_statistics = _id_statistics;
        }

        /// <summary>
        /// Fills one table per call. datatable_for_save selects the destination: 0 copies the
        /// result into DataTables_for_DataGrids.dtable, 1 into dtable_settings_statistics_by_id. 2
        /// selects the export branches of 0013.ds and 0011.ds, which write into dtable_markers and
        /// leave the local table unused. _index_type, _index_zone, _parametrs and list_id are read
        /// only by those export branches, so the defaults suffice for modes 0 and 1. 0029.ds always
        /// replaces dtable_special_days, whatever the mode.
        /// </summary>
        public void Read(int datatable_for_save = 0, int _index_type = 0, int _index_zone = 0, int _parametrs = 0, List<int> list_id = null)
        {
            // The catch at the end of this try has an empty body, so any exception ends the call
            // silently: a missing file, a duplicate column, unparsable date text or a null list.
            // Tables already changed before the exception keep their partial state. The final copy
            // into dtable or dtable_settings_statistics_by_id is then skipped, so those keep their
            // previous contents.
            try
            {
                // Local result table for modes 0 and 1. It is filled only by the 0003, 0009 and
                // 0015 branches and the non-export halves of 0013 and 0011. It is copied out at
                // the end, so the shared tables never hold a reference to it.
                DataTable _dtable_settings_statistics_by_id = new DataTable();

                // columns_name and columns_type are parallel arrays: entry i of one gives the
                // name, and entry i of the other the type, of column i. Every record is read in
                // that same order. Adding, removing or reordering a field means changing both
                // arrays, the read sequence and the record stride together.
                string[] columns_name = new string[0];
                string[] columns_type = new string[0];
                // Starts empty so that in export mode a _parametrs or _index_type value matching
                // none of the cases removes no columns.
                string[] columns_name_for_del = new string[0];

                //путь полностью с именем файла
                path_and_part_filename = path_for_open_data + "\\001\\" + filename;

                #region filename == "0003.ds" STATISTICS                              //!

                // One settings record per statistic: the scan stops at the first record whose id
                // matches, so the table ends with zero or one row.
                if (filename == "0003.ds")
                {
                    columns_name = new string[] { "idstatistic", "isuintransform", "idprimaryvoltagetransformer", "idsecondaryvoltagetransformer", "ktuuntypical", "unomphase", "bunomphase", "unominterphase", "bunominterphase", "voltagescheme", "idfrequencynom", "isstandartharmonic", "isfortyharmonicforsymmaryk", "harmonictype", "interharmonictype", "typeureference", "histeresis", "diplimit", "dipdurationmax", "dipdurationmin", "overvoltagelimit", "overvoltagedurationmax", "overvoltagedurationmin", "interruptlimit", "interruptdurationmin", "fastchangelimit", "fastchangedurationmax", "fastchangehistersis", "timestartday", "usetimestartday", "statisticstart", "statisticduration", "excludenonperiodicaleventfromstatistic", "excludefastchangeeventfromstatistic", "excludenonfullintervalfromstatistic", "intervalsynchronizationmeasurementwindow", "statisticintervalbu", "statisticintervalasymmetry", "statisticintervalnonsinusoidality", "statisticintervalinterharmonic", "frequencydurationtype", "frequencydurationvalue", "pstdurationtype", "pstdurationvalue", "pltdurationtype", "pltdurationvalue", "iscalculatestatisticbuplusminuslower" };
                    // Same length as the name array (47 entries). Two String entries mark the only
                    // variable-length fields; the rest are four-byte Int32 or Single values.
                    columns_type = new string[] { "Int32", "Int32", "Int32", "Int32", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Int32", "Decimal", "String", "Int32", "String", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32", "Int32" };

                    for (int i = 0; i < columns_name.Length; i++)
                    {
                        // The type is resolved by prefixing "System." to the entry, so each entry
                        // must be the bare name of a type in the System namespace that
                        // Type.GetType can find, such as Int32, Decimal or String.
                        DataColumn col = new System.Data.DataColumn(columns_name[i], System.Type.GetType("System." + columns_type[i]));
                        _dtable_settings_statistics_by_id.Columns.Add(col);
                    }

                    // The file is opened for reading only, shared with other readers and writers.
                    // A missing file makes the open fail, and the call ends through the outer
                    // catch.
                    using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        //избежать зацикливания при межстраничных статистиках
                        for (int i = 0; i < 100000; i++)
                        {
                            try
                            {
                                // Each record occupies 209 bytes, and the position is set from the
                                // record index rather than left where the previous read ended. The
                                // 45 numeric fields take 45 × 4 = 180 bytes, leaving 29 for the
                                // two length-prefixed strings. Example: record 3 starts at 3 × 209
                                // = 627. Setting the position past the end is allowed; the next
                                // read then throws EndOfStreamException, which ends the scan. The
                                // 100000 cap covers the first 20,900,000 bytes.
                                reader.BaseStream.Position = i * 209;

                                int _idstatistic;

                                // BinaryReader reads numbers little-endian, in exactly the order
                                // of columns_name. The ItemArray below is positional, so the read
                                // order and the column order must stay the same.
                                _idstatistic = reader.ReadInt32();
                                int _isuintransform;
                                _isuintransform = reader.ReadInt32();
                                int _idprimaryvoltagetransformer;
                                _idprimaryvoltagetransformer = reader.ReadInt32();
                                int _idsecondaryvoltagetransformer;
                                _idsecondaryvoltagetransformer = reader.ReadInt32();
                                float _ktuuntypical;
                                // Single values are read here, but the matching columns are typed
                                // Decimal. When the row is stored, the DataTable converts each
                                // float to decimal. A float with no decimal equivalent, such as
                                // NaN, makes that store throw, and the outer catch ends the call.
                                _ktuuntypical = reader.ReadSingle();
                                float _unomphase;
                                _unomphase = reader.ReadSingle();
                                float _bunomphase;
                                _bunomphase = reader.ReadSingle();
                                float _unominterphase;
                                _unominterphase = reader.ReadSingle();
                                float _bunominterphase;
                                _bunominterphase = reader.ReadSingle();
                                int _voltagescheme;
                                _voltagescheme = reader.ReadInt32();
                                int _idfrequencynom;
                                _idfrequencynom = reader.ReadInt32();
                                int _isstandartharmonic;
                                _isstandartharmonic = reader.ReadInt32();
                                int _isfortyharmonicforsymmaryk;
                                _isfortyharmonicforsymmaryk = reader.ReadInt32();
                                int _harmonictype;
                                _harmonictype = reader.ReadInt32();
                                int _interharmonictype;
                                _interharmonictype = reader.ReadInt32();
                                int _typeureference;
                                _typeureference = reader.ReadInt32();
                                float _histeresis;
                                _histeresis = reader.ReadSingle();
                                float _diplimit;
                                _diplimit = reader.ReadSingle();
                                float _dipdurationmax;
                                _dipdurationmax = reader.ReadSingle();
                                float _dipdurationmin;
                                _dipdurationmin = reader.ReadSingle();
                                float _overvoltagelimit;
                                _overvoltagelimit = reader.ReadSingle();
                                float _overvoltagedurationmax;
                                _overvoltagedurationmax = reader.ReadSingle();
                                float _overvoltagedurationmin;
                                _overvoltagedurationmin = reader.ReadSingle();
                                float _interruptlimit;
                                _interruptlimit = reader.ReadSingle();
                                float _interruptdurationmin;
                                _interruptdurationmin = reader.ReadSingle();
                                float _fastchangelimit;
                                _fastchangelimit = reader.ReadSingle();
                                int _fastchangedurationmax;
                                _fastchangedurationmax = reader.ReadInt32();
                                float _fastchangehistersis;
                                _fastchangehistersis = reader.ReadSingle();
                                string _timestartday;
                                // ReadString reads a 7-bit encoded length prefix followed by that
                                // many UTF-8 bytes. Together with the second string, it has to fit
                                // in the 29 bytes left after the fixed fields, or the later fields
                                // would be taken from the next record's slot.
                                _timestartday = reader.ReadString();
                                int _usetimestartday;
                                _usetimestartday = reader.ReadInt32();
                                string _statisticstart;
                                _statisticstart = reader.ReadString();
                                int _statisticduration;
                                _statisticduration = reader.ReadInt32();
                                int _excludenonperiodicaleventfromstatistic;
                                _excludenonperiodicaleventfromstatistic = reader.ReadInt32();
                                int _excludefastchangeeventfromstatistic;
                                _excludefastchangeeventfromstatistic = reader.ReadInt32();
                                int _excludenonfullintervalfromstatistic;
                                _excludenonfullintervalfromstatistic = reader.ReadInt32();
                                int _intervalsynchronizationmeasurementwindow;
                                _intervalsynchronizationmeasurementwindow = reader.ReadInt32();
                                int _statisticintervalbu;
                                _statisticintervalbu = reader.ReadInt32();
                                int _statisticintervalasymmetry;
                                _statisticintervalasymmetry = reader.ReadInt32();
                                int _statisticintervalnonsinusoidality;
                                _statisticintervalnonsinusoidality = reader.ReadInt32();
                                int _statisticintervalinterharmonic;
                                _statisticintervalinterharmonic = reader.ReadInt32();
                                int _frequencydurationtype;
                                _frequencydurationtype = reader.ReadInt32();
                                int _frequencydurationvalue;
                                _frequencydurationvalue = reader.ReadInt32();
                                int _pstdurationtype;
                                _pstdurationtype = reader.ReadInt32();
                                int _pstdurationvalue;
                                _pstdurationvalue = reader.ReadInt32();
                                int _pltdurationtype;
                                _pltdurationtype = reader.ReadInt32();
                                int _pltdurationvalue;
                                _pltdurationvalue = reader.ReadInt32();
                                int _iscalculatestatisticbuplusminuslower;
                                _iscalculatestatisticbuplusminuslower = reader.ReadInt32();

                                // First match wins: the row is added and the loop breaks, so later
                                // records with the same id are never read.
                                if (_idstatistic == id_statistics)
                                {
                                    DataRow r = _dtable_settings_statistics_by_id.NewRow();
                                    // 47 values in column order: Int32 fields into Int32 columns,
                                    // Single fields into Decimal columns, and the two strings into
                                    // String columns.
                                    r.ItemArray = new object[] { _idstatistic, _isuintransform, _idprimaryvoltagetransformer, _idsecondaryvoltagetransformer, _ktuuntypical, _unomphase, _bunomphase, _unominterphase, _bunominterphase, _voltagescheme, _idfrequencynom, _isstandartharmonic, _isfortyharmonicforsymmaryk, _harmonictype, _interharmonictype, _typeureference, _histeresis, _diplimit, _dipdurationmax, _dipdurationmin, _overvoltagelimit, _overvoltagedurationmax, _overvoltagedurationmin, _interruptlimit, _interruptdurationmin, _fastchangelimit, _fastchangedurationmax, _fastchangehistersis, _timestartday, _usetimestartday, _statisticstart, _statisticduration, _excludenonperiodicaleventfromstatistic, _excludefastchangeeventfromstatistic, _excludenonfullintervalfromstatistic, _intervalsynchronizationmeasurementwindow, _statisticintervalbu, _statisticintervalasymmetry, _statisticintervalnonsinusoidality, _statisticintervalinterharmonic, _frequencydurationtype, _frequencydurationvalue, _pstdurationtype, _pstdurationvalue, _pltdurationtype, _pltdurationvalue, _iscalculatestatisticbuplusminuslower };
                                    _dtable_settings_statistics_by_id.Rows.Add(r);
                                    break;
                                }
                            }
                            catch (EndOfStreamException)
                            {
                                // EndOfStreamException marks the end of the file or a truncated
                                // last record; either way the scan stops and the rows found so far
                                // are kept. Other exceptions are not caught here and reach the
                                // outer catch.
                                break;
                            }
                        }
                    }
                }

                #endregion

                #region 0009.ds STATISTICS MEASURING CHANEL (max 3 rows)              //

                // Unlike 0003.ds, this branch keeps every matching record, so one id can give
                // several rows, in file order.
                if (filename == "0009.ds")
                {
                    columns_name = new string[] { "idstatistic", "id", "type", "value", "iscalculate" };
                    columns_type = new string[] { "Int32", "Int32", "Int32", "Int32", "Int32" };

                    for (int i = 0; i < columns_name.Length; i++)
                    {
                        DataColumn col = new System.Data.DataColumn(columns_name[i], System.Type.GetType("System." + columns_type[i]));
                        _dtable_settings_statistics_by_id.Columns.Add(col);
                    }

                    using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // The 100000-record cap bounds the scan. With 20-byte records it covers
                        // files up to 2,000,000 bytes; records beyond that are never read.
                        for (int i = 0; i < (100000); i++)
                        {
                            try
                            {
                                // Records are five Int32 values, 5 × 4 = 20 bytes. Record i starts
                                // at i × 20; for example, the third record (i = 2) starts at byte
                                // 40.
                                reader.BaseStream.Position = i * 20;

                                int _idstatistic;

                                _idstatistic = reader.ReadInt32();
                                int _id;
                                _id = reader.ReadInt32();
                                int _type;
                                _type = reader.ReadInt32();
                                int _value;
                                _value = reader.ReadInt32();
                                int _iscalculate;
                                _iscalculate = reader.ReadInt32();

                                // No break: the scan continues to the end of the file or the cap,
                                // whichever comes first. The cost grows with file size even after
                                // all matches are found.
                                if (_idstatistic == id_statistics)
                                {
                                    DataRow r = _dtable_settings_statistics_by_id.NewRow();
                                    r.ItemArray = new object[] { _idstatistic, _id, _type, _value, _iscalculate };
                                    _dtable_settings_statistics_by_id.Rows.Add(r);
                                }
                            }
                            catch (EndOfStreamException)
                            {
                                break;
                            }
                        }
                    }
                }

                #endregion

                #region 0015.ds STATISTICS "TIMES ZONES"                              //

                // Keeps every record with the stored id, like 0009.ds. Each record has two string
                // fields between its four leading Int32 values and its trailing one.
                if (filename == "0015.ds")
                {
                    columns_name = new string[] { "idstatistic", "is_special_day", "time_zone_number", "peak", "time_start", "time_end", "is_active" };
                    columns_type = new string[] { "Int32", "Int32", "Int32", "Int32", "String", "String", "Int32" };

                    for (int i = 0; i < columns_name.Length; i++)
                    {
                        DataColumn col = new System.Data.DataColumn(columns_name[i], System.Type.GetType("System." + columns_type[i]));
                        _dtable_settings_statistics_by_id.Columns.Add(col);
                    }

                    using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        for (int i = 0; i < 100000; i++)
                        {
                            try
                            {
                                // Records are 38 bytes: the five Int32 values take 20, leaving 18
                                // for the two length-prefixed strings. Because the position is
                                // reset per record, shorter strings leave unused bytes that the
                                // next iteration skips. Example: record 2 starts at byte 76.
                                reader.BaseStream.Position = i * 38;

                                int _idstatistic;

                                _idstatistic = reader.ReadInt32();
                                int _is_special_day;
                                _is_special_day = reader.ReadInt32();
                                int _time_zone_number;
                                _time_zone_number = reader.ReadInt32();
                                int _peak;
                                _peak = reader.ReadInt32();
                                string _time_start;
                                // The trailing is_active value is read from wherever the second
                                // string ends, not from a fixed offset. The strings' stored
                                // lengths therefore decide where it is taken from.
                                _time_start = reader.ReadString();
                                string _time_end;
                                _time_end = reader.ReadString();
                                int _is_active;
                                _is_active = reader.ReadInt32();

                                if (_idstatistic == id_statistics)
                                {
                                    DataRow r = _dtable_settings_statistics_by_id.NewRow();
                                    // Positional, in the order of columns_name; the two strings go
                                    // into the String columns as read.
                                    r.ItemArray = new object[] { _idstatistic, _is_special_day, _time_zone_number, _peak, _time_start, _time_end, _is_active };

                                    _dtable_settings_statistics_by_id.Rows.Add(r);
                                }
                            }
                            catch (EndOfStreamException)
                            {
                                break;
                            }
                        }
                    }
                }

                #endregion

                #region filename == "0013.ds" STATISTICS                              //!

                // Two modes share one layout: three Int32 values (id, zone type, zone number)
                // followed by 32 Single values, one for each Decimal column after the first three.
                // Modes 0 and 1 filter by the stored id. Mode 2 filters by list_id, zone type and
                // zone number, and keeps only one group of eight value columns.
                if (filename == "0013.ds")
                {
                    columns_name = new string[] { "idstatistic", "time_zone_type", "time_zone_number", "bu_limitupper_phase", "bu_limitupper_interphase", "bu_normalupper_phase", "bu_normalupper_interphase", "bu_normallower_phase", "bu_normallower_interphase", "bu_limitlower_phase", "bu_limitlower_interphase", "bu1_limitupper_phase", "bu1_limitupper_interphase", "bu1_normalupper_phase", "bu1_normalupper_interphase", "bu1_normallower_phase", "bu1_normallower_interphase", "bu1_limitlower_phase", "bu1_limitlower_interphase", "buplus_limitupper_phase", "buplus_limitupper_interphase", "buplus_normalupper_phase", "buplus_normalupper_interphase", "buplus_normallower_phase", "buplus_normallower_interphase", "buplus_limitlower_phase", "buplus_limitlower_interphase", "buminus_limitupper_phase", "buminus_limitupper_interphase", "buminus_normalupper_phase", "buminus_normalupper_interphase", "buminus_normallower_phase", "buminus_normallower_interphase", "buminus_limitlower_phase", "buminus_limitlower_interphase" };
                    columns_type = new string[] { "Int32", "Int32", "Int32", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal" };

                    // Any mode other than 2 takes this branch, including values other than 0 and
                    // 1. For those other values the result is read but copied nowhere at the end.
                    if (datatable_for_save != 2)
                    {
                        for (int i = 0; i < columns_name.Length; i++)
                        {
                            DataColumn col = new System.Data.DataColumn(columns_name[i], System.Type.GetType("System." + columns_type[i]));
                            _dtable_settings_statistics_by_id.Columns.Add(col);
                        }

                        using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            // Cap of 100000 records, which covers the first 14,000,000 bytes at
                            // 140 bytes each.
                            for (int i = 0; i < (100000); i++)
                            {
                                try
                                {
                                    // Stride 140 = 3 × 4 bytes for the Int32 header + 32 × 4 bytes
                                    // for the Single values. The layout has no strings, so records
                                    // are fully packed and record i starts at i × 140.
                                    reader.BaseStream.Position = i * 140;

                                    int _idstatistic;

                                    _idstatistic = reader.ReadInt32();
                                    int _time_zone_type;
                                    _time_zone_type = reader.ReadInt32();
                                    int _time_zone_number;
                                    _time_zone_number = reader.ReadInt32();

                                    // The length is derived from the column count (35 - 3 = 32),
                                    // so the number of values read stays tied to columns_name and
                                    // to the 140-byte stride together.
                                    float[] f = new float[columns_name.Length - 3];
                                    for (int j = 0; j < f.Length; j++)
                                    {
                                        f[j] = reader.ReadSingle();
                                    }

                                    // Every matching record becomes a row (there is no break), so
                                    // one id can yield several rows in file order.
                                    if (_idstatistic == id_statistics)
                                    {
                                        // Rows.Add() with no arguments appends an empty row.
                                        // last_row is its index, and its cells are then filled one
                                        // by one: the header in columns 0 to 2 and the Single
                                        // values from column 3 onward.
                                        _dtable_settings_statistics_by_id.Rows.Add();
                                        int last_row = _dtable_settings_statistics_by_id.Rows.Count - 1;
                                        _dtable_settings_statistics_by_id.Rows[last_row][0] = _idstatistic;
                                        _dtable_settings_statistics_by_id.Rows[last_row][1] = _time_zone_type;
                                        _dtable_settings_statistics_by_id.Rows[last_row][2] = _time_zone_number;

                                        for (int g = 0; g < f.Length; g++)
                                        {
                                            _dtable_settings_statistics_by_id.Rows[last_row][3 + g] = f[g];
                                        }
                                    }

                                }
                                catch (EndOfStreamException)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else //для datatable_for_save == 2 т. е. экспортируемый файл
                    {
                        // Export mode writes into the shared dtable_markers table instead of the
                        // local one. It expects that table to exist and to have none of these
                        // column names yet. A name already present makes Columns.Add throw, and
                        // the outer catch then ends the call with the table partly extended.
                        for (int i = 0; i < columns_name.Length; i++)
                        {
                            DataColumn col = new System.Data.DataColumn(columns_name[i], System.Type.GetType("System." + columns_type[i]));
                            DataTables_for_DataGrids.dtable_markers.Columns.Add(col);
                        }

                        using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            // rr counts the rows this call has added and is used directly as their
                            // row index. That matches the rows Rows.Add appends only when
                            // dtable_markers has no rows at the start of the call.
                            int rr = 0;

                            // Unlike the mode 0 and 1 scans, this loop reads sequentially without
                            // setting the position. Every record, matching or not, must therefore
                            // consume exactly 140 bytes: 12 for the header and 128 for the values,
                            // read either into the new row or into the throwaway array. The loop
                            // ends when the position reaches the stream length.
                            while (reader.BaseStream.Position != reader.BaseStream.Length)
                            {
                                try
                                {
                                    int _idstatistic;
                                    _idstatistic = reader.ReadInt32();
                                    int _time_zone_type;
                                    _time_zone_type = reader.ReadInt32();
                                    int _time_zone_number;
                                    _time_zone_number = reader.ReadInt32();

                                    // A record is exported only if its id is in list_id and its
                                    // zone type and zone number equal _index_type and _index_zone.
                                    // list_id must be non-null in this mode, because Contains is
                                    // called on it for every record.
                                    if (list_id.Contains(_idstatistic) && _index_type == _time_zone_type && _index_zone == _time_zone_number)
                                    {
                                        DataTables_for_DataGrids.dtable_markers.Rows.Add();

                                        DataTables_for_DataGrids.dtable_markers.Rows[rr][0] = _idstatistic;
                                        DataTables_for_DataGrids.dtable_markers.Rows[rr][1] = _time_zone_type;
                                        DataTables_for_DataGrids.dtable_markers.Rows[rr][2] = _time_zone_number;

                                        for (int i = 0; i < (columns_name.Length - 3); i++)
                                        {
                                            // ReadSingle goes straight into the cell, consuming
                                            // the 32 values in column order 3 to 34. The cells are
                                            // Decimal columns, so each float is converted when
                                            // stored.
                                            DataTables_for_DataGrids.dtable_markers.Rows[rr][3 + i] = reader.ReadSingle();
                                        }
                                        rr++;
                                    }
                                    else
                                    {
                                        // Records that do not match still have their 32 values
                                        // read and discarded. This keeps the sequential reader
                                        // aligned on the start of the next record.
                                        float[] f = new float[columns_name.Length - 3];
                                        for (int j = 0; j < f.Length; j++)
                                        {
                                            f[j] = reader.ReadSingle();
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                }
                            }
                        }

                        // _parametrs picks which of the four groups of eight columns survives;
                        // each list names the other 24. Example: _parametrs = 2 removes the bu,
                        // bu1 and buminus groups. That leaves idstatistic, time_zone_type,
                        // time_zone_number and the eight buplus columns, 11 in all. Any other
                        // value leaves the removal list empty, and all 35 columns stay.
                        if (_parametrs == 0)
                        {
                            columns_name_for_del = new string[] { "bu1_limitupper_phase", "bu1_limitupper_interphase", "bu1_normalupper_phase", "bu1_normalupper_interphase", "bu1_normallower_phase", "bu1_normallower_interphase", "bu1_limitlower_phase", "bu1_limitlower_interphase", "buplus_limitupper_phase", "buplus_limitupper_interphase", "buplus_normalupper_phase", "buplus_normalupper_interphase", "buplus_normallower_phase", "buplus_normallower_interphase", "buplus_limitlower_phase", "buplus_limitlower_interphase", "buminus_limitupper_phase", "buminus_limitupper_interphase", "buminus_normalupper_phase", "buminus_normalupper_interphase", "buminus_normallower_phase", "buminus_normallower_interphase", "buminus_limitlower_phase", "buminus_limitlower_interphase" };
                        }
                        if (_parametrs == 1)
                        {
                            columns_name_for_del = new string[] { "bu_limitupper_phase", "bu_limitupper_interphase", "bu_normalupper_phase", "bu_normalupper_interphase", "bu_normallower_phase", "bu_normallower_interphase", "bu_limitlower_phase", "bu_limitlower_interphase", "buplus_limitupper_phase", "buplus_limitupper_interphase", "buplus_normalupper_phase", "buplus_normalupper_interphase", "buplus_normallower_phase", "buplus_normallower_interphase", "buplus_limitlower_phase", "buplus_limitlower_interphase", "buminus_limitupper_phase", "buminus_limitupper_interphase", "buminus_normalupper_phase", "buminus_normalupper_interphase", "buminus_normallower_phase", "buminus_normallower_interphase", "buminus_limitlower_phase", "buminus_limitlower_interphase" };
                        }
                        if (_parametrs == 2)
                        {
                            columns_name_for_del = new string[] { "bu_limitupper_phase", "bu_limitupper_interphase", "bu_normalupper_phase", "bu_normalupper_interphase", "bu_normallower_phase", "bu_normallower_interphase", "bu_limitlower_phase", "bu_limitlower_interphase", "bu1_limitupper_phase", "bu1_limitupper_interphase", "bu1_normalupper_phase", "bu1_normalupper_interphase", "bu1_normallower_phase", "bu1_normallower_interphase", "bu1_limitlower_phase", "bu1_limitlower_interphase", "buminus_limitupper_phase", "buminus_limitupper_interphase", "buminus_normalupper_phase", "buminus_normalupper_interphase", "buminus_normallower_phase", "buminus_normallower_interphase", "buminus_limitlower_phase", "buminus_limitlower_interphase" };
                        }
                        if (_parametrs == 3)
                        {
                            columns_name_for_del = new string[] { "bu_limitupper_phase", "bu_limitupper_interphase", "bu_normalupper_phase", "bu_normalupper_interphase", "bu_normallower_phase", "bu_normallower_interphase", "bu_limitlower_phase", "bu_limitlower_interphase", "bu1_limitupper_phase", "bu1_limitupper_interphase", "bu1_normalupper_phase", "bu1_normalupper_interphase", "bu1_normallower_phase", "bu1_normallower_interphase", "bu1_limitlower_phase", "bu1_limitlower_interphase", "buplus_limitupper_phase", "buplus_limitupper_interphase", "buplus_normalupper_phase", "buplus_normalupper_interphase", "buplus_normallower_phase", "buplus_normallower_interphase", "buplus_limitlower_phase", "buplus_limitlower_interphase" };
                        }

                        // Columns are removed after the rows are filled, so the removed values
                        // were read and stored and are dropped here from every row. Each listed
                        // name has to be one of the columns added above, since Remove throws for a
                        // name the table lacks.
                        for (int i = 0; i < columns_name_for_del.Length; i++)
                        {
                            DataTables_for_DataGrids.dtable_markers.Columns.Remove(columns_name_for_del[i]);
                        }

                    }
                }
                #endregion

                #region filename == "0011.ds" STATISTICS                              //!

                // Layout with one Int32 id followed by 212 Single values. Modes 0 and 1 keep only
                // the first matching record. Export mode keeps every record whose id is in
                // list_id, then cuts the columns down to one family of limits chosen by
                // _index_type and _parametrs.
                if (filename == "0011.ds")
                {
                    columns_name = new string[] { "idstatistic", "df_limitupper", "df_limitlower", "df_normalupper", "df_normallower", "pst_limitupper", "pst_normalupper", "plt_limitupper", "plt_normalupper", "k0u_limitupper", "k0u_normalupper", "k2u_limitupper", "k2u_normalupper", "ku_limitupper", "ku_normalupper", "kun_limitupper_2", "kun_limitupper_3", "kun_limitupper_4", "kun_limitupper_5", "kun_limitupper_6", "kun_limitupper_7", "kun_limitupper_8", "kun_limitupper_9", "kun_limitupper_10", "kun_limitupper_11", "kun_limitupper_12", "kun_limitupper_13", "kun_limitupper_14", "kun_limitupper_15", "kun_limitupper_16", "kun_limitupper_17", "kun_limitupper_18", "kun_limitupper_19", "kun_limitupper_20", "kun_limitupper_21", "kun_limitupper_22", "kun_limitupper_23", "kun_limitupper_24", "kun_limitupper_25", "kun_limitupper_26", "kun_limitupper_27", "kun_limitupper_28", "kun_limitupper_29", "kun_limitupper_30", "kun_limitupper_31", "kun_limitupper_32", "kun_limitupper_33", "kun_limitupper_34", "kun_limitupper_35", "kun_limitupper_36", "kun_limitupper_37", "kun_limitupper_38", "kun_limitupper_39", "kun_limitupper_40", "kun_limitupper_41", "kun_limitupper_42", "kun_limitupper_43", "kun_limitupper_44", "kun_limitupper_45", "kun_limitupper_46", "kun_limitupper_47", "kun_limitupper_48", "kun_limitupper_49", "kun_limitupper_50", "kun_normalupper_2", "kun_normalupper_3", "kun_normalupper_4", "kun_normalupper_5", "kun_normalupper_6", "kun_normalupper_7", "kun_normalupper_8", "kun_normalupper_9", "kun_normalupper_10", "kun_normalupper_11", "kun_normalupper_12", "kun_normalupper_13", "kun_normalupper_14", "kun_normalupper_15", "kun_normalupper_16", "kun_normalupper_17", "kun_normalupper_18", "kun_normalupper_19", "kun_normalupper_20", "kun_normalupper_21", "kun_normalupper_22", "kun_normalupper_23", "kun_normalupper_24", "kun_normalupper_25", "kun_normalupper_26", "kun_normalupper_27", "kun_normalupper_28", "kun_normalupper_29", "kun_normalupper_30", "kun_normalupper_31", "kun_normalupper_32", "kun_normalupper_33", "kun_normalupper_34", "kun_normalupper_35", "kun_normalupper_36", "kun_normalupper_37", "kun_normalupper_38", "kun_normalupper_39", "kun_normalupper_40", "kun_normalupper_41", "kun_normalupper_42", "kun_normalupper_43", "kun_normalupper_44", "kun_normalupper_45", "kun_normalupper_46", "kun_normalupper_47", "kun_normalupper_48", "kun_normalupper_49", "kun_normalupper_50", "kuih_limitupper_1", "kuih_limitupper_2", "kuih_limitupper_3", "kuih_limitupper_4", "kuih_limitupper_5", "kuih_limitupper_6", "kuih_limitupper_7", "kuih_limitupper_8", "kuih_limitupper_9", "kuih_limitupper_10", "kuih_limitupper_11", "kuih_limitupper_12", "kuih_limitupper_13", "kuih_limitupper_14", "kuih_limitupper_15", "kuih_limitupper_16", "kuih_limitupper_17", "kuih_limitupper_18", "kuih_limitupper_19", "kuih_limitupper_20", "kuih_limitupper_21", "kuih_limitupper_22", "kuih_limitupper_23", "kuih_limitupper_24", "kuih_limitupper_25", "kuih_limitupper_26", "kuih_limitupper_27", "kuih_limitupper_28", "kuih_limitupper_29", "kuih_limitupper_30", "kuih_limitupper_31", "kuih_limitupper_32", "kuih_limitupper_33", "kuih_limitupper_34", "kuih_limitupper_35", "kuih_limitupper_36", "kuih_limitupper_37", "kuih_limitupper_38", "kuih_limitupper_39", "kuih_limitupper_40", "kuih_limitupper_41", "kuih_limitupper_42", "kuih_limitupper_43", "kuih_limitupper_44", "kuih_limitupper_45", "kuih_limitupper_46", "kuih_limitupper_47", "kuih_limitupper_48", "kuih_limitupper_49", "kuih_limitupper_50", "kuih_normalupper_1", "kuih_normalupper_2", "kuih_normalupper_3", "kuih_normalupper_4", "kuih_normalupper_5", "kuih_normalupper_6", "kuih_normalupper_7", "kuih_normalupper_8", "kuih_normalupper_9", "kuih_normalupper_10", "kuih_normalupper_11", "kuih_normalupper_12", "kuih_normalupper_13", "kuih_normalupper_14", "kuih_normalupper_15", "kuih_normalupper_16", "kuih_normalupper_17", "kuih_normalupper_18", "kuih_normalupper_19", "kuih_normalupper_20", "kuih_normalupper_21", "kuih_normalupper_22", "kuih_normalupper_23", "kuih_normalupper_24", "kuih_normalupper_25", "kuih_normalupper_26", "kuih_normalupper_27", "kuih_normalupper_28", "kuih_normalupper_29", "kuih_normalupper_30", "kuih_normalupper_31", "kuih_normalupper_32", "kuih_normalupper_33", "kuih_normalupper_34", "kuih_normalupper_35", "kuih_normalupper_36", "kuih_normalupper_37", "kuih_normalupper_38", "kuih_normalupper_39", "kuih_normalupper_40", "kuih_normalupper_41", "kuih_normalupper_42", "kuih_normalupper_43", "kuih_normalupper_44", "kuih_normalupper_45", "kuih_normalupper_46", "kuih_normalupper_47", "kuih_normalupper_48", "kuih_normalupper_49", "kuih_normalupper_50" };
                    // 213 entries, one per name: Int32 for the id and Decimal for the 212 limits.
                    // The counts must stay equal, because the column loop indexes both arrays with
                    // the same i.
                    columns_type = new string[] { "Int32", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal", "Decimal" };

                    if (datatable_for_save != 2)
                    {
                        for (int i = 0; i < columns_name.Length; i++)
                        {
                            DataColumn col = new System.Data.DataColumn(columns_name[i], System.Type.GetType("System." + columns_type[i]));
                            _dtable_settings_statistics_by_id.Columns.Add(col);
                        }

                        using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            // Cap of 100000 records, which covers the first 85,200,000 bytes at
                            // 852 bytes each.
                            for (int i = 0; i < (100000); i++)
                            {
                                try
                                {
                                    // Stride 852 = 4 bytes for the id + 212 × 4. The 212 values
                                    // are df (4); pst, plt, k0u, k2u and ku (2 each); kun limit
                                    // and normal for 2 to 50 (49 each); and kuih limit and normal
                                    // for 1 to 50 (50 each): 4 + 10 + 98 + 100 = 212. Example:
                                    // record 2 starts at byte 1704.
                                    reader.BaseStream.Position = i * 852;

                                    int _idstatistic;

                                    _idstatistic = reader.ReadInt32();

                                    // 212 = columns_name.Length - 1 values, read in column order
                                    // after the id.
                                    float[] f = new float[columns_name.Length - 1];
                                    for (int j = 0; j < f.Length; j++)
                                    {
                                        f[j] = reader.ReadSingle();
                                    }

                                    if (_idstatistic == id_statistics)
                                    {
                                        _dtable_settings_statistics_by_id.Rows.Add();
                                        // Rows[0] is the row just added: the table is new for this
                                        // call, and the loop breaks right after the first match,
                                        // so this row is the only one.
                                        _dtable_settings_statistics_by_id.Rows[0][0] = _idstatistic;

                                        for (int g = 0; g < f.Length; g++)
                                        {
                                            _dtable_settings_statistics_by_id.Rows[0][1 + g] = f[g];
                                        }
                                        // Stops at the first matching record, so this branch
                                        // yields at most one row, unlike 0013.ds.
                                        break;
                                    }
                                }
                                catch (EndOfStreamException)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else  //для datatable_for_save == 2 т. е. экспортируемый файл
                    {
                        // Same rules as the 0013.ds export: dtable_markers must not already have
                        // any of these 213 column names, and rows are indexed from zero by the rr
                        // counter.
                        for (int i = 0; i < columns_name.Length; i++)
                        {
                            DataColumn col = new System.Data.DataColumn(columns_name[i], System.Type.GetType("System." + columns_type[i]));
                            DataTables_for_DataGrids.dtable_markers.Columns.Add(col);
                        }

                        using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            int rr = 0;

                            // Sequential read again. Each record is exactly 4 + 848 bytes, and
                            // both branches below consume all of it, so the next ReadInt32 starts
                            // at the next record's id.
                            while (reader.BaseStream.Position != reader.BaseStream.Length)
                            {
                                try
                                {
                                    int _idstatistic;
                                    _idstatistic = reader.ReadInt32();

                                    // Only the id is filtered here. _index_zone is not read in
                                    // this branch, and _index_type is used below only to choose
                                    // the columns to keep.
                                    if (list_id.Contains(_idstatistic))
                                    {
                                        DataTables_for_DataGrids.dtable_markers.Rows.Add();

                                        DataTables_for_DataGrids.dtable_markers.Rows[rr][0] = _idstatistic;

                                        for (int i = 0; i < (columns_name.Length - 1); i++)
                                        {
                                            // Values go straight from the stream into columns 1 to
                                            // 212, in order, each converted to decimal when
                                            // stored.
                                            DataTables_for_DataGrids.dtable_markers.Rows[rr][1 + i] = reader.ReadSingle();
                                        }
                                        rr++;
                                    }
                                    else
                                    {
                                        float[] f = new float[columns_name.Length - 1];

                                        for (int j = 0; j < f.Length; j++)
                                        {
                                            f[j] = reader.ReadSingle();
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                }
                            }
                        }

                        // _index_type 2 ignores _parametrs and keeps idstatistic plus the four df
                        // columns, 5 columns in all. A combination of _index_type and _parametrs
                        // matching none of these cases removes nothing, leaving all 213 columns.
                        if (_index_type == 2) //электродвигатели
                        {
                            columns_name_for_del = new string[] { "pst_limitupper", "pst_normalupper", "plt_limitupper", "plt_normalupper", "k0u_limitupper", "k0u_normalupper", "k2u_limitupper", "k2u_normalupper", "ku_limitupper", "ku_normalupper", "kun_limitupper_2", "kun_limitupper_3", "kun_limitupper_4", "kun_limitupper_5", "kun_limitupper_6", "kun_limitupper_7", "kun_limitupper_8", "kun_limitupper_9", "kun_limitupper_10", "kun_limitupper_11", "kun_limitupper_12", "kun_limitupper_13", "kun_limitupper_14", "kun_limitupper_15", "kun_limitupper_16", "kun_limitupper_17", "kun_limitupper_18", "kun_limitupper_19", "kun_limitupper_20", "kun_limitupper_21", "kun_limitupper_22", "kun_limitupper_23", "kun_limitupper_24", "kun_limitupper_25", "kun_limitupper_26", "kun_limitupper_27", "kun_limitupper_28", "kun_limitupper_29", "kun_limitupper_30", "kun_limitupper_31", "kun_limitupper_32", "kun_limitupper_33", "kun_limitupper_34", "kun_limitupper_35", "kun_limitupper_36", "kun_limitupper_37", "kun_limitupper_38", "kun_limitupper_39", "kun_limitupper_40", "kun_limitupper_41", "kun_limitupper_42", "kun_limitupper_43", "kun_limitupper_44", "kun_limitupper_45", "kun_limitupper_46", "kun_limitupper_47", "kun_limitupper_48", "kun_limitupper_49", "kun_limitupper_50", "kun_normalupper_2", "kun_normalupper_3", "kun_normalupper_4", "kun_normalupper_5", "kun_normalupper_6", "kun_normalupper_7", "kun_normalupper_8", "kun_normalupper_9", "kun_normalupper_10", "kun_normalupper_11", "kun_normalupper_12", "kun_normalupper_13", "kun_normalupper_14", "kun_normalupper_15", "kun_normalupper_16", "kun_normalupper_17", "kun_normalupper_18", "kun_normalupper_19", "kun_normalupper_20", "kun_normalupper_21", "kun_normalupper_22", "kun_normalupper_23", "kun_normalupper_24", "kun_normalupper_25", "kun_normalupper_26", "kun_normalupper_27", "kun_normalupper_28", "kun_normalupper_29", "kun_normalupper_30", "kun_normalupper_31", "kun_normalupper_32", "kun_normalupper_33", "kun_normalupper_34", "kun_normalupper_35", "kun_normalupper_36", "kun_normalupper_37", "kun_normalupper_38", "kun_normalupper_39", "kun_normalupper_40", "kun_normalupper_41", "kun_normalupper_42", "kun_normalupper_43", "kun_normalupper_44", "kun_normalupper_45", "kun_normalupper_46", "kun_normalupper_47", "kun_normalupper_48", "kun_normalupper_49", "kun_normalupper_50", "kuih_limitupper_1", "kuih_limitupper_2", "kuih_limitupper_3", "kuih_limitupper_4", "kuih_limitupper_5", "kuih_limitupper_6", "kuih_limitupper_7", "kuih_limitupper_8", "kuih_limitupper_9", "kuih_limitupper_10", "kuih_limitupper_11", "kuih_limitupper_12", "kuih_limitupper_13", "kuih_limitupper_14", "kuih_limitupper_15", "kuih_limitupper_16", "kuih_limitupper_17", "kuih_limitupper_18", "kuih_limitupper_19", "kuih_limitupper_20", "kuih_limitupper_21", "kuih_limitupper_22", "kuih_limitupper_23", "kuih_limitupper_24", "kuih_limitupper_25", "kuih_limitupper_26", "kuih_limitupper_27", "kuih_limitupper_28", "kuih_limitupper_29", "kuih_limitupper_30", "kuih_limitupper_31", "kuih_limitupper_32", "kuih_limitupper_33", "kuih_limitupper_34", "kuih_limitupper_35", "kuih_limitupper_36", "kuih_limitupper_37", "kuih_limitupper_38", "kuih_limitupper_39", "kuih_limitupper_40", "kuih_limitupper_41", "kuih_limitupper_42", "kuih_limitupper_43", "kuih_limitupper_44", "kuih_limitupper_45", "kuih_limitupper_46", "kuih_limitupper_47", "kuih_limitupper_48", "kuih_limitupper_49", "kuih_limitupper_50", "kuih_normalupper_1", "kuih_normalupper_2", "kuih_normalupper_3", "kuih_normalupper_4", "kuih_normalupper_5", "kuih_normalupper_6", "kuih_normalupper_7", "kuih_normalupper_8", "kuih_normalupper_9", "kuih_normalupper_10", "kuih_normalupper_11", "kuih_normalupper_12", "kuih_normalupper_13", "kuih_normalupper_14", "kuih_normalupper_15", "kuih_normalupper_16", "kuih_normalupper_17", "kuih_normalupper_18", "kuih_normalupper_19", "kuih_normalupper_20", "kuih_normalupper_21", "kuih_normalupper_22", "kuih_normalupper_23", "kuih_normalupper_24", "kuih_normalupper_25", "kuih_normalupper_26", "kuih_normalupper_27", "kuih_normalupper_28", "kuih_normalupper_29", "kuih_normalupper_30", "kuih_normalupper_31", "kuih_normalupper_32", "kuih_normalupper_33", "kuih_normalupper_34", "kuih_normalupper_35", "kuih_normalupper_36", "kuih_normalupper_37", "kuih_normalupper_38", "kuih_normalupper_39", "kuih_normalupper_40", "kuih_normalupper_41", "kuih_normalupper_42", "kuih_normalupper_43", "kuih_normalupper_44", "kuih_normalupper_45", "kuih_normalupper_46", "kuih_normalupper_47", "kuih_normalupper_48", "kuih_normalupper_49", "kuih_normalupper_50" };
                        }

                        // With _index_type 3, each _parametrs value keeps idstatistic plus one
                        // family. 0 keeps k0u (2 columns, 3 in all), 1 keeps k2u, 2 keeps ku, 3
                        // keeps the 98 kun columns, and 4 keeps the 100 kuih columns.
                        if (_index_type == 3 && _parametrs == 0) //статистики
                        {
                            columns_name_for_del = new string[] { "df_limitupper", "df_limitlower", "df_normalupper", "df_normallower", "pst_limitupper", "pst_normalupper", "plt_limitupper", "plt_normalupper", "k2u_limitupper", "k2u_normalupper", "ku_limitupper", "ku_normalupper", "kun_limitupper_2", "kun_limitupper_3", "kun_limitupper_4", "kun_limitupper_5", "kun_limitupper_6", "kun_limitupper_7", "kun_limitupper_8", "kun_limitupper_9", "kun_limitupper_10", "kun_limitupper_11", "kun_limitupper_12", "kun_limitupper_13", "kun_limitupper_14", "kun_limitupper_15", "kun_limitupper_16", "kun_limitupper_17", "kun_limitupper_18", "kun_limitupper_19", "kun_limitupper_20", "kun_limitupper_21", "kun_limitupper_22", "kun_limitupper_23", "kun_limitupper_24", "kun_limitupper_25", "kun_limitupper_26", "kun_limitupper_27", "kun_limitupper_28", "kun_limitupper_29", "kun_limitupper_30", "kun_limitupper_31", "kun_limitupper_32", "kun_limitupper_33", "kun_limitupper_34", "kun_limitupper_35", "kun_limitupper_36", "kun_limitupper_37", "kun_limitupper_38", "kun_limitupper_39", "kun_limitupper_40", "kun_limitupper_41", "kun_limitupper_42", "kun_limitupper_43", "kun_limitupper_44", "kun_limitupper_45", "kun_limitupper_46", "kun_limitupper_47", "kun_limitupper_48", "kun_limitupper_49", "kun_limitupper_50", "kun_normalupper_2", "kun_normalupper_3", "kun_normalupper_4", "kun_normalupper_5", "kun_normalupper_6", "kun_normalupper_7", "kun_normalupper_8", "kun_normalupper_9", "kun_normalupper_10", "kun_normalupper_11", "kun_normalupper_12", "kun_normalupper_13", "kun_normalupper_14", "kun_normalupper_15", "kun_normalupper_16", "kun_normalupper_17", "kun_normalupper_18", "kun_normalupper_19", "kun_normalupper_20", "kun_normalupper_21", "kun_normalupper_22", "kun_normalupper_23", "kun_normalupper_24", "kun_normalupper_25", "kun_normalupper_26", "kun_normalupper_27", "kun_normalupper_28", "kun_normalupper_29", "kun_normalupper_30", "kun_normalupper_31", "kun_normalupper_32", "kun_normalupper_33", "kun_normalupper_34", "kun_normalupper_35", "kun_normalupper_36", "kun_normalupper_37", "kun_normalupper_38", "kun_normalupper_39", "kun_normalupper_40", "kun_normalupper_41", "kun_normalupper_42", "kun_normalupper_43", "kun_normalupper_44", "kun_normalupper_45", "kun_normalupper_46", "kun_normalupper_47", "kun_normalupper_48", "kun_normalupper_49", "kun_normalupper_50", "kuih_limitupper_1", "kuih_limitupper_2", "kuih_limitupper_3", "kuih_limitupper_4", "kuih_limitupper_5", "kuih_limitupper_6", "kuih_limitupper_7", "kuih_limitupper_8", "kuih_limitupper_9", "kuih_limitupper_10", "kuih_limitupper_11", "kuih_limitupper_12", "kuih_limitupper_13", "kuih_limitupper_14", "kuih_limitupper_15", "kuih_limitupper_16", "kuih_limitupper_17", "kuih_limitupper_18", "kuih_limitupper_19", "kuih_limitupper_20", "kuih_limitupper_21", "kuih_limitupper_22", "kuih_limitupper_23", "kuih_limitupper_24", "kuih_limitupper_25", "kuih_limitupper_26", "kuih_limitupper_27", "kuih_limitupper_28", "kuih_limitupper_29", "kuih_limitupper_30", "kuih_limitupper_31", "kuih_limitupper_32", "kuih_limitupper_33", "kuih_limitupper_34", "kuih_limitupper_35", "kuih_limitupper_36", "kuih_limitupper_37", "kuih_limitupper_38", "kuih_limitupper_39", "kuih_limitupper_40", "kuih_limitupper_41", "kuih_limitupper_42", "kuih_limitupper_43", "kuih_limitupper_44", "kuih_limitupper_45", "kuih_limitupper_46", "kuih_limitupper_47", "kuih_limitupper_48", "kuih_limitupper_49", "kuih_limitupper_50", "kuih_normalupper_1", "kuih_normalupper_2", "kuih_normalupper_3", "kuih_normalupper_4", "kuih_normalupper_5", "kuih_normalupper_6", "kuih_normalupper_7", "kuih_normalupper_8", "kuih_normalupper_9", "kuih_normalupper_10", "kuih_normalupper_11", "kuih_normalupper_12", "kuih_normalupper_13", "kuih_normalupper_14", "kuih_normalupper_15", "kuih_normalupper_16", "kuih_normalupper_17", "kuih_normalupper_18", "kuih_normalupper_19", "kuih_normalupper_20", "kuih_normalupper_21", "kuih_normalupper_22", "kuih_normalupper_23", "kuih_normalupper_24", "kuih_normalupper_25", "kuih_normalupper_26", "kuih_normalupper_27", "kuih_normalupper_28", "kuih_normalupper_29", "kuih_normalupper_30", "kuih_normalupper_31", "kuih_normalupper_32", "kuih_normalupper_33", "kuih_normalupper_34", "kuih_normalupper_35", "kuih_normalupper_36", "kuih_normalupper_37", "kuih_normalupper_38", "kuih_normalupper_39", "kuih_normalupper_40", "kuih_normalupper_41", "kuih_normalupper_42", "kuih_normalupper_43", "kuih_normalupper_44", "kuih_normalupper_45", "kuih_normalupper_46", "kuih_normalupper_47", "kuih_normalupper_48", "kuih_normalupper_49", "kuih_normalupper_50" };
                        }
                        // Keeps the two k2u columns; the k0u pair appears in this list instead.
                        if (_index_type == 3 && _parametrs == 1)
                        {
                            columns_name_for_del = new string[] { "df_limitupper", "df_limitlower", "df_normalupper", "df_normallower", "pst_limitupper", "pst_normalupper", "plt_limitupper", "plt_normalupper", "k0u_limitupper", "k0u_normalupper", "ku_limitupper", "ku_normalupper", "kun_limitupper_2", "kun_limitupper_3", "kun_limitupper_4", "kun_limitupper_5", "kun_limitupper_6", "kun_limitupper_7", "kun_limitupper_8", "kun_limitupper_9", "kun_limitupper_10", "kun_limitupper_11", "kun_limitupper_12", "kun_limitupper_13", "kun_limitupper_14", "kun_limitupper_15", "kun_limitupper_16", "kun_limitupper_17", "kun_limitupper_18", "kun_limitupper_19", "kun_limitupper_20", "kun_limitupper_21", "kun_limitupper_22", "kun_limitupper_23", "kun_limitupper_24", "kun_limitupper_25", "kun_limitupper_26", "kun_limitupper_27", "kun_limitupper_28", "kun_limitupper_29", "kun_limitupper_30", "kun_limitupper_31", "kun_limitupper_32", "kun_limitupper_33", "kun_limitupper_34", "kun_limitupper_35", "kun_limitupper_36", "kun_limitupper_37", "kun_limitupper_38", "kun_limitupper_39", "kun_limitupper_40", "kun_limitupper_41", "kun_limitupper_42", "kun_limitupper_43", "kun_limitupper_44", "kun_limitupper_45", "kun_limitupper_46", "kun_limitupper_47", "kun_limitupper_48", "kun_limitupper_49", "kun_limitupper_50", "kun_normalupper_2", "kun_normalupper_3", "kun_normalupper_4", "kun_normalupper_5", "kun_normalupper_6", "kun_normalupper_7", "kun_normalupper_8", "kun_normalupper_9", "kun_normalupper_10", "kun_normalupper_11", "kun_normalupper_12", "kun_normalupper_13", "kun_normalupper_14", "kun_normalupper_15", "kun_normalupper_16", "kun_normalupper_17", "kun_normalupper_18", "kun_normalupper_19", "kun_normalupper_20", "kun_normalupper_21", "kun_normalupper_22", "kun_normalupper_23", "kun_normalupper_24", "kun_normalupper_25", "kun_normalupper_26", "kun_normalupper_27", "kun_normalupper_28", "kun_normalupper_29", "kun_normalupper_30", "kun_normalupper_31", "kun_normalupper_32", "kun_normalupper_33", "kun_normalupper_34", "kun_normalupper_35", "kun_normalupper_36", "kun_normalupper_37", "kun_normalupper_38", "kun_normalupper_39", "kun_normalupper_40", "kun_normalupper_41", "kun_normalupper_42", "kun_normalupper_43", "kun_normalupper_44", "kun_normalupper_45", "kun_normalupper_46", "kun_normalupper_47", "kun_normalupper_48", "kun_normalupper_49", "kun_normalupper_50", "kuih_limitupper_1", "kuih_limitupper_2", "kuih_limitupper_3", "kuih_limitupper_4", "kuih_limitupper_5", "kuih_limitupper_6", "kuih_limitupper_7", "kuih_limitupper_8", "kuih_limitupper_9", "kuih_limitupper_10", "kuih_limitupper_11", "kuih_limitupper_12", "kuih_limitupper_13", "kuih_limitupper_14", "kuih_limitupper_15", "kuih_limitupper_16", "kuih_limitupper_17", "kuih_limitupper_18", "kuih_limitupper_19", "kuih_limitupper_20", "kuih_limitupper_21", "kuih_limitupper_22", "kuih_limitupper_23", "kuih_limitupper_24", "kuih_limitupper_25", "kuih_limitupper_26", "kuih_limitupper_27", "kuih_limitupper_28", "kuih_limitupper_29", "kuih_limitupper_30", "kuih_limitupper_31", "kuih_limitupper_32", "kuih_limitupper_33", "kuih_limitupper_34", "kuih_limitupper_35", "kuih_limitupper_36", "kuih_limitupper_37", "kuih_limitupper_38", "kuih_limitupper_39", "kuih_limitupper_40", "kuih_limitupper_41", "kuih_limitupper_42", "kuih_limitupper_43", "kuih_limitupper_44", "kuih_limitupper_45", "kuih_limitupper_46", "kuih_limitupper_47", "kuih_limitupper_48", "kuih_limitupper_49", "kuih_limitupper_50", "kuih_normalupper_1", "kuih_normalupper_2", "kuih_normalupper_3", "kuih_normalupper_4", "kuih_normalupper_5", "kuih_normalupper_6", "kuih_normalupper_7", "kuih_normalupper_8", "kuih_normalupper_9", "kuih_normalupper_10", "kuih_normalupper_11", "kuih_normalupper_12", "kuih_normalupper_13", "kuih_normalupper_14", "kuih_normalupper_15", "kuih_normalupper_16", "kuih_normalupper_17", "kuih_normalupper_18", "kuih_normalupper_19", "kuih_normalupper_20", "kuih_normalupper_21", "kuih_normalupper_22", "kuih_normalupper_23", "kuih_normalupper_24", "kuih_normalupper_25", "kuih_normalupper_26", "kuih_normalupper_27", "kuih_normalupper_28", "kuih_normalupper_29", "kuih_normalupper_30", "kuih_normalupper_31", "kuih_normalupper_32", "kuih_normalupper_33", "kuih_normalupper_34", "kuih_normalupper_35", "kuih_normalupper_36", "kuih_normalupper_37", "kuih_normalupper_38", "kuih_normalupper_39", "kuih_normalupper_40", "kuih_normalupper_41", "kuih_normalupper_42", "kuih_normalupper_43", "kuih_normalupper_44", "kuih_normalupper_45", "kuih_normalupper_46", "kuih_normalupper_47", "kuih_normalupper_48", "kuih_normalupper_49", "kuih_normalupper_50" };
                        }
                        if (_index_type == 3 && _parametrs == 2)
                        {
                            columns_name_for_del = new string[] { "df_limitupper", "df_limitlower", "df_normalupper", "df_normallower", "pst_limitupper", "pst_normalupper", "plt_limitupper", "plt_normalupper", "k0u_limitupper", "k0u_normalupper", "k2u_limitupper", "k2u_normalupper", "kun_limitupper_2", "kun_limitupper_3", "kun_limitupper_4", "kun_limitupper_5", "kun_limitupper_6", "kun_limitupper_7", "kun_limitupper_8", "kun_limitupper_9", "kun_limitupper_10", "kun_limitupper_11", "kun_limitupper_12", "kun_limitupper_13", "kun_limitupper_14", "kun_limitupper_15", "kun_limitupper_16", "kun_limitupper_17", "kun_limitupper_18", "kun_limitupper_19", "kun_limitupper_20", "kun_limitupper_21", "kun_limitupper_22", "kun_limitupper_23", "kun_limitupper_24", "kun_limitupper_25", "kun_limitupper_26", "kun_limitupper_27", "kun_limitupper_28", "kun_limitupper_29", "kun_limitupper_30", "kun_limitupper_31", "kun_limitupper_32", "kun_limitupper_33", "kun_limitupper_34", "kun_limitupper_35", "kun_limitupper_36", "kun_limitupper_37", "kun_limitupper_38", "kun_limitupper_39", "kun_limitupper_40", "kun_limitupper_41", "kun_limitupper_42", "kun_limitupper_43", "kun_limitupper_44", "kun_limitupper_45", "kun_limitupper_46", "kun_limitupper_47", "kun_limitupper_48", "kun_limitupper_49", "kun_limitupper_50", "kun_normalupper_2", "kun_normalupper_3", "kun_normalupper_4", "kun_normalupper_5", "kun_normalupper_6", "kun_normalupper_7", "kun_normalupper_8", "kun_normalupper_9", "kun_normalupper_10", "kun_normalupper_11", "kun_normalupper_12", "kun_normalupper_13", "kun_normalupper_14", "kun_normalupper_15", "kun_normalupper_16", "kun_normalupper_17", "kun_normalupper_18", "kun_normalupper_19", "kun_normalupper_20", "kun_normalupper_21", "kun_normalupper_22", "kun_normalupper_23", "kun_normalupper_24", "kun_normalupper_25", "kun_normalupper_26", "kun_normalupper_27", "kun_normalupper_28", "kun_normalupper_29", "kun_normalupper_30", "kun_normalupper_31", "kun_normalupper_32", "kun_normalupper_33", "kun_normalupper_34", "kun_normalupper_35", "kun_normalupper_36", "kun_normalupper_37", "kun_normalupper_38", "kun_normalupper_39", "kun_normalupper_40", "kun_normalupper_41", "kun_normalupper_42", "kun_normalupper_43", "kun_normalupper_44", "kun_normalupper_45", "kun_normalupper_46", "kun_normalupper_47", "kun_normalupper_48", "kun_normalupper_49", "kun_normalupper_50", "kuih_limitupper_1", "kuih_limitupper_2", "kuih_limitupper_3", "kuih_limitupper_4", "kuih_limitupper_5", "kuih_limitupper_6", "kuih_limitupper_7", "kuih_limitupper_8", "kuih_limitupper_9", "kuih_limitupper_10", "kuih_limitupper_11", "kuih_limitupper_12", "kuih_limitupper_13", "kuih_limitupper_14", "kuih_limitupper_15", "kuih_limitupper_16", "kuih_limitupper_17", "kuih_limitupper_18", "kuih_limitupper_19", "kuih_limitupper_20", "kuih_limitupper_21", "kuih_limitupper_22", "kuih_limitupper_23", "kuih_limitupper_24", "kuih_limitupper_25", "kuih_limitupper_26", "kuih_limitupper_27", "kuih_limitupper_28", "kuih_limitupper_29", "kuih_limitupper_30", "kuih_limitupper_31", "kuih_limitupper_32", "kuih_limitupper_33", "kuih_limitupper_34", "kuih_limitupper_35", "kuih_limitupper_36", "kuih_limitupper_37", "kuih_limitupper_38", "kuih_limitupper_39", "kuih_limitupper_40", "kuih_limitupper_41", "kuih_limitupper_42", "kuih_limitupper_43", "kuih_limitupper_44", "kuih_limitupper_45", "kuih_limitupper_46", "kuih_limitupper_47", "kuih_limitupper_48", "kuih_limitupper_49", "kuih_limitupper_50", "kuih_normalupper_1", "kuih_normalupper_2", "kuih_normalupper_3", "kuih_normalupper_4", "kuih_normalupper_5", "kuih_normalupper_6", "kuih_normalupper_7", "kuih_normalupper_8", "kuih_normalupper_9", "kuih_normalupper_10", "kuih_normalupper_11", "kuih_normalupper_12", "kuih_normalupper_13", "kuih_normalupper_14", "kuih_normalupper_15", "kuih_normalupper_16", "kuih_normalupper_17", "kuih_normalupper_18", "kuih_normalupper_19", "kuih_normalupper_20", "kuih_normalupper_21", "kuih_normalupper_22", "kuih_normalupper_23", "kuih_normalupper_24", "kuih_normalupper_25", "kuih_normalupper_26", "kuih_normalupper_27", "kuih_normalupper_28", "kuih_normalupper_29", "kuih_normalupper_30", "kuih_normalupper_31", "kuih_normalupper_32", "kuih_normalupper_33", "kuih_normalupper_34", "kuih_normalupper_35", "kuih_normalupper_36", "kuih_normalupper_37", "kuih_normalupper_38", "kuih_normalupper_39", "kuih_normalupper_40", "kuih_normalupper_41", "kuih_normalupper_42", "kuih_normalupper_43", "kuih_normalupper_44", "kuih_normalupper_45", "kuih_normalupper_46", "kuih_normalupper_47", "kuih_normalupper_48", "kuih_normalupper_49", "kuih_normalupper_50" };
                        }
                        // Keeps the 98 kun columns, so the table ends with 99 columns.
                        if (_index_type == 3 && _parametrs == 3)
                        {
                            columns_name_for_del = new string[] { "df_limitupper", "df_limitlower", "df_normalupper", "df_normallower", "pst_limitupper", "pst_normalupper", "plt_limitupper", "plt_normalupper", "k0u_limitupper", "k0u_normalupper", "k2u_limitupper", "k2u_normalupper", "ku_limitupper", "ku_normalupper", "kuih_limitupper_1", "kuih_limitupper_2", "kuih_limitupper_3", "kuih_limitupper_4", "kuih_limitupper_5", "kuih_limitupper_6", "kuih_limitupper_7", "kuih_limitupper_8", "kuih_limitupper_9", "kuih_limitupper_10", "kuih_limitupper_11", "kuih_limitupper_12", "kuih_limitupper_13", "kuih_limitupper_14", "kuih_limitupper_15", "kuih_limitupper_16", "kuih_limitupper_17", "kuih_limitupper_18", "kuih_limitupper_19", "kuih_limitupper_20", "kuih_limitupper_21", "kuih_limitupper_22", "kuih_limitupper_23", "kuih_limitupper_24", "kuih_limitupper_25", "kuih_limitupper_26", "kuih_limitupper_27", "kuih_limitupper_28", "kuih_limitupper_29", "kuih_limitupper_30", "kuih_limitupper_31", "kuih_limitupper_32", "kuih_limitupper_33", "kuih_limitupper_34", "kuih_limitupper_35", "kuih_limitupper_36", "kuih_limitupper_37", "kuih_limitupper_38", "kuih_limitupper_39", "kuih_limitupper_40", "kuih_limitupper_41", "kuih_limitupper_42", "kuih_limitupper_43", "kuih_limitupper_44", "kuih_limitupper_45", "kuih_limitupper_46", "kuih_limitupper_47", "kuih_limitupper_48", "kuih_limitupper_49", "kuih_limitupper_50", "kuih_normalupper_1", "kuih_normalupper_2", "kuih_normalupper_3", "kuih_normalupper_4", "kuih_normalupper_5", "kuih_normalupper_6", "kuih_normalupper_7", "kuih_normalupper_8", "kuih_normalupper_9", "kuih_normalupper_10", "kuih_normalupper_11", "kuih_normalupper_12", "kuih_normalupper_13", "kuih_normalupper_14", "kuih_normalupper_15", "kuih_normalupper_16", "kuih_normalupper_17", "kuih_normalupper_18", "kuih_normalupper_19", "kuih_normalupper_20", "kuih_normalupper_21", "kuih_normalupper_22", "kuih_normalupper_23", "kuih_normalupper_24", "kuih_normalupper_25", "kuih_normalupper_26", "kuih_normalupper_27", "kuih_normalupper_28", "kuih_normalupper_29", "kuih_normalupper_30", "kuih_normalupper_31", "kuih_normalupper_32", "kuih_normalupper_33", "kuih_normalupper_34", "kuih_normalupper_35", "kuih_normalupper_36", "kuih_normalupper_37", "kuih_normalupper_38", "kuih_normalupper_39", "kuih_normalupper_40", "kuih_normalupper_41", "kuih_normalupper_42", "kuih_normalupper_43", "kuih_normalupper_44", "kuih_normalupper_45", "kuih_normalupper_46", "kuih_normalupper_47", "kuih_normalupper_48", "kuih_normalupper_49", "kuih_normalupper_50" };
                        }
                        // Keeps the 100 kuih columns, so the table ends with 101 columns.
                        if (_index_type == 3 && _parametrs == 4)
                        {
                            columns_name_for_del = new string[] { "df_limitupper", "df_limitlower", "df_normalupper", "df_normallower", "pst_limitupper", "pst_normalupper", "plt_limitupper", "plt_normalupper", "k0u_limitupper", "k0u_normalupper", "k2u_limitupper", "k2u_normalupper", "ku_limitupper", "ku_normalupper", "kun_limitupper_2", "kun_limitupper_3", "kun_limitupper_4", "kun_limitupper_5", "kun_limitupper_6", "kun_limitupper_7", "kun_limitupper_8", "kun_limitupper_9", "kun_limitupper_10", "kun_limitupper_11", "kun_limitupper_12", "kun_limitupper_13", "kun_limitupper_14", "kun_limitupper_15", "kun_limitupper_16", "kun_limitupper_17", "kun_limitupper_18", "kun_limitupper_19", "kun_limitupper_20", "kun_limitupper_21", "kun_limitupper_22", "kun_limitupper_23", "kun_limitupper_24", "kun_limitupper_25", "kun_limitupper_26", "kun_limitupper_27", "kun_limitupper_28", "kun_limitupper_29", "kun_limitupper_30", "kun_limitupper_31", "kun_limitupper_32", "kun_limitupper_33", "kun_limitupper_34", "kun_limitupper_35", "kun_limitupper_36", "kun_limitupper_37", "kun_limitupper_38", "kun_limitupper_39", "kun_limitupper_40", "kun_limitupper_41", "kun_limitupper_42", "kun_limitupper_43", "kun_limitupper_44", "kun_limitupper_45", "kun_limitupper_46", "kun_limitupper_47", "kun_limitupper_48", "kun_limitupper_49", "kun_limitupper_50", "kun_normalupper_2", "kun_normalupper_3", "kun_normalupper_4", "kun_normalupper_5", "kun_normalupper_6", "kun_normalupper_7", "kun_normalupper_8", "kun_normalupper_9", "kun_normalupper_10", "kun_normalupper_11", "kun_normalupper_12", "kun_normalupper_13", "kun_normalupper_14", "kun_normalupper_15", "kun_normalupper_16", "kun_normalupper_17", "kun_normalupper_18", "kun_normalupper_19", "kun_normalupper_20", "kun_normalupper_21", "kun_normalupper_22", "kun_normalupper_23", "kun_normalupper_24", "kun_normalupper_25", "kun_normalupper_26", "kun_normalupper_27", "kun_normalupper_28", "kun_normalupper_29", "kun_normalupper_30", "kun_normalupper_31", "kun_normalupper_32", "kun_normalupper_33", "kun_normalupper_34", "kun_normalupper_35", "kun_normalupper_36", "kun_normalupper_37", "kun_normalupper_38", "kun_normalupper_39", "kun_normalupper_40", "kun_normalupper_41", "kun_normalupper_42", "kun_normalupper_43", "kun_normalupper_44", "kun_normalupper_45", "kun_normalupper_46", "kun_normalupper_47", "kun_normalupper_48", "kun_normalupper_49", "kun_normalupper_50" };
                        }

                        // With _index_type 4, _parametrs 0 keeps the two pst columns and 1 keeps
                        // the two plt columns; other _parametrs values remove nothing.
                        if (_index_type == 4 && _parametrs == 0) //НЭЗ
                        {
                            columns_name_for_del = new string[] { "df_limitupper", "df_limitlower", "df_normalupper", "df_normallower", "plt_limitupper", "plt_normalupper", "k0u_limitupper", "k0u_normalupper", "k2u_limitupper", "k2u_normalupper", "ku_limitupper", "ku_normalupper", "kun_limitupper_2", "kun_limitupper_3", "kun_limitupper_4", "kun_limitupper_5", "kun_limitupper_6", "kun_limitupper_7", "kun_limitupper_8", "kun_limitupper_9", "kun_limitupper_10", "kun_limitupper_11", "kun_limitupper_12", "kun_limitupper_13", "kun_limitupper_14", "kun_limitupper_15", "kun_limitupper_16", "kun_limitupper_17", "kun_limitupper_18", "kun_limitupper_19", "kun_limitupper_20", "kun_limitupper_21", "kun_limitupper_22", "kun_limitupper_23", "kun_limitupper_24", "kun_limitupper_25", "kun_limitupper_26", "kun_limitupper_27", "kun_limitupper_28", "kun_limitupper_29", "kun_limitupper_30", "kun_limitupper_31", "kun_limitupper_32", "kun_limitupper_33", "kun_limitupper_34", "kun_limitupper_35", "kun_limitupper_36", "kun_limitupper_37", "kun_limitupper_38", "kun_limitupper_39", "kun_limitupper_40", "kun_limitupper_41", "kun_limitupper_42", "kun_limitupper_43", "kun_limitupper_44", "kun_limitupper_45", "kun_limitupper_46", "kun_limitupper_47", "kun_limitupper_48", "kun_limitupper_49", "kun_limitupper_50", "kun_normalupper_2", "kun_normalupper_3", "kun_normalupper_4", "kun_normalupper_5", "kun_normalupper_6", "kun_normalupper_7", "kun_normalupper_8", "kun_normalupper_9", "kun_normalupper_10", "kun_normalupper_11", "kun_normalupper_12", "kun_normalupper_13", "kun_normalupper_14", "kun_normalupper_15", "kun_normalupper_16", "kun_normalupper_17", "kun_normalupper_18", "kun_normalupper_19", "kun_normalupper_20", "kun_normalupper_21", "kun_normalupper_22", "kun_normalupper_23", "kun_normalupper_24", "kun_normalupper_25", "kun_normalupper_26", "kun_normalupper_27", "kun_normalupper_28", "kun_normalupper_29", "kun_normalupper_30", "kun_normalupper_31", "kun_normalupper_32", "kun_normalupper_33", "kun_normalupper_34", "kun_normalupper_35", "kun_normalupper_36", "kun_normalupper_37", "kun_normalupper_38", "kun_normalupper_39", "kun_normalupper_40", "kun_normalupper_41", "kun_normalupper_42", "kun_normalupper_43", "kun_normalupper_44", "kun_normalupper_45", "kun_normalupper_46", "kun_normalupper_47", "kun_normalupper_48", "kun_normalupper_49", "kun_normalupper_50", "kuih_limitupper_1", "kuih_limitupper_2", "kuih_limitupper_3", "kuih_limitupper_4", "kuih_limitupper_5", "kuih_limitupper_6", "kuih_limitupper_7", "kuih_limitupper_8", "kuih_limitupper_9", "kuih_limitupper_10", "kuih_limitupper_11", "kuih_limitupper_12", "kuih_limitupper_13", "kuih_limitupper_14", "kuih_limitupper_15", "kuih_limitupper_16", "kuih_limitupper_17", "kuih_limitupper_18", "kuih_limitupper_19", "kuih_limitupper_20", "kuih_limitupper_21", "kuih_limitupper_22", "kuih_limitupper_23", "kuih_limitupper_24", "kuih_limitupper_25", "kuih_limitupper_26", "kuih_limitupper_27", "kuih_limitupper_28", "kuih_limitupper_29", "kuih_limitupper_30", "kuih_limitupper_31", "kuih_limitupper_32", "kuih_limitupper_33", "kuih_limitupper_34", "kuih_limitupper_35", "kuih_limitupper_36", "kuih_limitupper_37", "kuih_limitupper_38", "kuih_limitupper_39", "kuih_limitupper_40", "kuih_limitupper_41", "kuih_limitupper_42", "kuih_limitupper_43", "kuih_limitupper_44", "kuih_limitupper_45", "kuih_limitupper_46", "kuih_limitupper_47", "kuih_limitupper_48", "kuih_limitupper_49", "kuih_limitupper_50", "kuih_normalupper_1", "kuih_normalupper_2", "kuih_normalupper_3", "kuih_normalupper_4", "kuih_normalupper_5", "kuih_normalupper_6", "kuih_normalupper_7", "kuih_normalupper_8", "kuih_normalupper_9", "kuih_normalupper_10", "kuih_normalupper_11", "kuih_normalupper_12", "kuih_normalupper_13", "kuih_normalupper_14", "kuih_normalupper_15", "kuih_normalupper_16", "kuih_normalupper_17", "kuih_normalupper_18", "kuih_normalupper_19", "kuih_normalupper_20", "kuih_normalupper_21", "kuih_normalupper_22", "kuih_normalupper_23", "kuih_normalupper_24", "kuih_normalupper_25", "kuih_normalupper_26", "kuih_normalupper_27", "kuih_normalupper_28", "kuih_normalupper_29", "kuih_normalupper_30", "kuih_normalupper_31", "kuih_normalupper_32", "kuih_normalupper_33", "kuih_normalupper_34", "kuih_normalupper_35", "kuih_normalupper_36", "kuih_normalupper_37", "kuih_normalupper_38", "kuih_normalupper_39", "kuih_normalupper_40", "kuih_normalupper_41", "kuih_normalupper_42", "kuih_normalupper_43", "kuih_normalupper_44", "kuih_normalupper_45", "kuih_normalupper_46", "kuih_normalupper_47", "kuih_normalupper_48", "kuih_normalupper_49", "kuih_normalupper_50" };
                        }
                        if (_index_type == 4 && _parametrs == 1)
                        {
                            columns_name_for_del = new string[] { "df_limitupper", "df_limitlower", "df_normalupper", "df_normallower", "pst_limitupper", "pst_normalupper", "k0u_limitupper", "k0u_normalupper", "k2u_limitupper", "k2u_normalupper", "ku_limitupper", "ku_normalupper", "kun_limitupper_2", "kun_limitupper_3", "kun_limitupper_4", "kun_limitupper_5", "kun_limitupper_6", "kun_limitupper_7", "kun_limitupper_8", "kun_limitupper_9", "kun_limitupper_10", "kun_limitupper_11", "kun_limitupper_12", "kun_limitupper_13", "kun_limitupper_14", "kun_limitupper_15", "kun_limitupper_16", "kun_limitupper_17", "kun_limitupper_18", "kun_limitupper_19", "kun_limitupper_20", "kun_limitupper_21", "kun_limitupper_22", "kun_limitupper_23", "kun_limitupper_24", "kun_limitupper_25", "kun_limitupper_26", "kun_limitupper_27", "kun_limitupper_28", "kun_limitupper_29", "kun_limitupper_30", "kun_limitupper_31", "kun_limitupper_32", "kun_limitupper_33", "kun_limitupper_34", "kun_limitupper_35", "kun_limitupper_36", "kun_limitupper_37", "kun_limitupper_38", "kun_limitupper_39", "kun_limitupper_40", "kun_limitupper_41", "kun_limitupper_42", "kun_limitupper_43", "kun_limitupper_44", "kun_limitupper_45", "kun_limitupper_46", "kun_limitupper_47", "kun_limitupper_48", "kun_limitupper_49", "kun_limitupper_50", "kun_normalupper_2", "kun_normalupper_3", "kun_normalupper_4", "kun_normalupper_5", "kun_normalupper_6", "kun_normalupper_7", "kun_normalupper_8", "kun_normalupper_9", "kun_normalupper_10", "kun_normalupper_11", "kun_normalupper_12", "kun_normalupper_13", "kun_normalupper_14", "kun_normalupper_15", "kun_normalupper_16", "kun_normalupper_17", "kun_normalupper_18", "kun_normalupper_19", "kun_normalupper_20", "kun_normalupper_21", "kun_normalupper_22", "kun_normalupper_23", "kun_normalupper_24", "kun_normalupper_25", "kun_normalupper_26", "kun_normalupper_27", "kun_normalupper_28", "kun_normalupper_29", "kun_normalupper_30", "kun_normalupper_31", "kun_normalupper_32", "kun_normalupper_33", "kun_normalupper_34", "kun_normalupper_35", "kun_normalupper_36", "kun_normalupper_37", "kun_normalupper_38", "kun_normalupper_39", "kun_normalupper_40", "kun_normalupper_41", "kun_normalupper_42", "kun_normalupper_43", "kun_normalupper_44", "kun_normalupper_45", "kun_normalupper_46", "kun_normalupper_47", "kun_normalupper_48", "kun_normalupper_49", "kun_normalupper_50", "kuih_limitupper_1", "kuih_limitupper_2", "kuih_limitupper_3", "kuih_limitupper_4", "kuih_limitupper_5", "kuih_limitupper_6", "kuih_limitupper_7", "kuih_limitupper_8", "kuih_limitupper_9", "kuih_limitupper_10", "kuih_limitupper_11", "kuih_limitupper_12", "kuih_limitupper_13", "kuih_limitupper_14", "kuih_limitupper_15", "kuih_limitupper_16", "kuih_limitupper_17", "kuih_limitupper_18", "kuih_limitupper_19", "kuih_limitupper_20", "kuih_limitupper_21", "kuih_limitupper_22", "kuih_limitupper_23", "kuih_limitupper_24", "kuih_limitupper_25", "kuih_limitupper_26", "kuih_limitupper_27", "kuih_limitupper_28", "kuih_limitupper_29", "kuih_limitupper_30", "kuih_limitupper_31", "kuih_limitupper_32", "kuih_limitupper_33", "kuih_limitupper_34", "kuih_limitupper_35", "kuih_limitupper_36", "kuih_limitupper_37", "kuih_limitupper_38", "kuih_limitupper_39", "kuih_limitupper_40", "kuih_limitupper_41", "kuih_limitupper_42", "kuih_limitupper_43", "kuih_limitupper_44", "kuih_limitupper_45", "kuih_limitupper_46", "kuih_limitupper_47", "kuih_limitupper_48", "kuih_limitupper_49", "kuih_limitupper_50", "kuih_normalupper_1", "kuih_normalupper_2", "kuih_normalupper_3", "kuih_normalupper_4", "kuih_normalupper_5", "kuih_normalupper_6", "kuih_normalupper_7", "kuih_normalupper_8", "kuih_normalupper_9", "kuih_normalupper_10", "kuih_normalupper_11", "kuih_normalupper_12", "kuih_normalupper_13", "kuih_normalupper_14", "kuih_normalupper_15", "kuih_normalupper_16", "kuih_normalupper_17", "kuih_normalupper_18", "kuih_normalupper_19", "kuih_normalupper_20", "kuih_normalupper_21", "kuih_normalupper_22", "kuih_normalupper_23", "kuih_normalupper_24", "kuih_normalupper_25", "kuih_normalupper_26", "kuih_normalupper_27", "kuih_normalupper_28", "kuih_normalupper_29", "kuih_normalupper_30", "kuih_normalupper_31", "kuih_normalupper_32", "kuih_normalupper_33", "kuih_normalupper_34", "kuih_normalupper_35", "kuih_normalupper_36", "kuih_normalupper_37", "kuih_normalupper_38", "kuih_normalupper_39", "kuih_normalupper_40", "kuih_normalupper_41", "kuih_normalupper_42", "kuih_normalupper_43", "kuih_normalupper_44", "kuih_normalupper_45", "kuih_normalupper_46", "kuih_normalupper_47", "kuih_normalupper_48", "kuih_normalupper_49", "kuih_normalupper_50" };
                        }

                        // Removal happens after all rows are filled. Removing a column drops its
                        // values from every row already added.
                        for (int i = 0; i < columns_name_for_del.Length; i++)
                        {
                            DataTables_for_DataGrids.dtable_markers.Columns.Remove(columns_name_for_del[i]);
                        }

                    }
                }
                #endregion

                #region 0029.ds SPECIAL DAYS                                          //!

                // This branch writes only to dtable_special_days, replacing it with a new table
                // before reading. Earlier contents are lost even when the read later fails, and
                // the local table stays without columns.
                if (filename == "0029.ds")
                {
                    DataTables_for_DataGrids.dtable_special_days = new DataTable();

                    // Two columns: a running Int32 number and the date as text.
                    columns_name = new string[] { "№ п/п", "Дата" };
                    columns_type = new string[] { "Int32", "String" };

                    for (int i = 0; i < columns_name.Length; i++)
                    {
                        DataColumn col = new System.Data.DataColumn(columns_name[i], System.Type.GetType("System." + columns_type[i]));
                        DataTables_for_DataGrids.dtable_special_days.Columns.Add(col);
                    }

                    // данные не всегда есть в системе (файл может не существовать)
                    if (File.Exists(path_and_part_filename))
                    {
                        // Records here vary in length: an Int32 id followed by a length-prefixed
                        // date string. They are therefore read one after another without setting
                        // the position.
                        using (BinaryReader reader = new BinaryReader(File.Open(path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                        {
                            // number is incremented only for matching records. The first kept row
                            // is numbered 1, and numbers stay consecutive regardless of records
                            // with other ids between them.
                            int number = 0;

                            // Here the cap counts records rather than bytes, because the records
                            // vary in length.
                            for (int i = 0; i < 100000; i++)
                            {
                                try
                                {
                                    int _idstatistic;
                                    _idstatistic = reader.ReadInt32();
                                    // DateTime.Parse uses the current culture, so the stored text
                                    // must be in a form that culture accepts. Rejected text throws
                                    // FormatException, which the EndOfStreamException catch does
                                    // not handle. The outer catch then ends the call, keeping the
                                    // rows read so far.
                                    System.DateTime my_date = System.DateTime.Parse(reader.ReadString());
                                    // Reformats the date as a four-digit year, two-digit month and
                                    // two-digit day separated by dots. The dot is a literal in
                                    // this custom format, so the output does not depend on the
                                    // culture's date separator.
                                    string _date = string.Format("{0:yyyy.MM.dd}", my_date);

                                    // Each record is parsed before its id is compared, so a
                                    // malformed date in any record, not only in matching ones,
                                    // ends the read.
                                    if (_idstatistic == id_statistics)
                                    {
                                        number++;
                                        DataRow r = DataTables_for_DataGrids.dtable_special_days.NewRow();
                                        r.ItemArray = new object[] { number, _date };
                                        DataTables_for_DataGrids.dtable_special_days.Rows.Add(r);
                                    }
                                }
                                catch (EndOfStreamException)
                                {
                                    // End of file, or a record cut short, ends the loop normally.
                                    // With no matching records, the table has columns and no rows.
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A missing file gives a single placeholder row numbered 0 instead of an
                        // empty table.
                        DataRow r = DataTables_for_DataGrids.dtable_special_days.NewRow();
                        r.ItemArray = new object[] { 0, "нет данных" };
                        DataTables_for_DataGrids.dtable_special_days.Rows.Add(r);
                    }
                }
                #endregion

                #region сохранение в соответыствующие таблицы для возможности выбора сохраняемого файла

                // Modes 0 and 1 each take a Copy, so the shared table gets its own rows and
                // columns, unaffected by later use of the local table. For 0029.ds and for unknown
                // file names, a mode 0 or 1 call replaces the shared table with one that has no
                // columns.
                if (datatable_for_save == 0)
                {
                    DataTables_for_DataGrids.dtable = _dtable_settings_statistics_by_id.Copy();
                }

                // Replaces dtable_settings_statistics_by_id entirely. The two destinations are
                // never both written in one call, and mode 2 writes neither.
                if (datatable_for_save == 1)
                {
                    DataTables_for_DataGrids.dtable_settings_statistics_by_id = _dtable_settings_statistics_by_id.Copy();
                }

                #endregion

            }
            catch (System.Exception)
            {
            }
        }
    }
}
