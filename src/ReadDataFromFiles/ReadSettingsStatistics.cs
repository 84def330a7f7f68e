/*
 * Reads statistics settings from files under path_for_open_data and reshapes them into tables for
 * display. GetIdStatisticForReadData turns a 1-based record number in the \002\1000.da index into
 * the id stored in that record and leaves it in get_id_statistics. ReadSettingsStatisticsByID
 * takes such an id and has ReadSettingsByID read 0013.ds or 0011.ds. It then rebuilds the static
 * DataTables_for_DataGrids.dtable_settings_statistics_by_id from values it reads out of that same
 * table. Because that shared table is both the input and the output of every branch, each branch
 * reads everything it needs before it replaces the table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace PQA_content.ReadDataFromFiles
{
    /// <summary>
    /// Holds no state between calls apart from the two public fields, which callers set or read
    /// around the method calls.
    /// </summary>
    class ReadSettingsStatistics
    {
        /// <summary>
        /// Root folder for both methods; sub-paths such as "\\002\\1000.da" and the .ds file names
        /// are resolved under it.
        /// </summary>
        public string path_for_open_data;
        /// <summary>
        /// Result of GetIdStatisticForReadData; it keeps its previous value when that method fails.
        /// </summary>
        public int get_id_statistics;
        string filename;

        /// <summary>
        /// number_statistic_for_get_id is 1-based: 1 selects the first 68-byte record. Every
        /// exception, including a missing file or a number past the last record, is swallowed, so
        /// callers cannot tell success from failure except by watching get_id_statistics.
        /// </summary>
        public void GetIdStatisticForReadData(int number_statistic_for_get_id)
        {
            try
            {
                Dictionary<int, int> dictionary_idstatistic = new Dictionary<int, int>();
                Dictionary<int, string> dictionary_path_to_catalog_periods_statistics = new Dictionary<int, string>();

                // The path concatenates to path_for_open_data + "\002\1000.da".
                // FileShare.ReadWrite lets the file be opened even while another handle has it
                // open for writing.
                using (BinaryReader reader = new BinaryReader(File.Open(path_for_open_data + "\\002\\" + 1000 + ".da", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // 100000 is only an upper bound; the loop normally ends at the first read past
                    // the end of the file.
                    for (int i = 0; i < 100000; i++)
                    {
                        try
                        {
                            // Records sit at a fixed stride of 68 bytes, so record 3 (i = 2)
                            // starts at byte 136. Seeking past the end does not throw; the
                            // ReadInt32 after it does, and that ends the loop.
                            reader.BaseStream.Position = i * 68;
                            // ReadString reads a length-prefixed string, so the two strings may
                            // use fewer than the remaining 64 bytes; the next seek skips any
                            // padding. A record cut off partway throws before the Add calls, so it
                            // is dropped rather than half-stored.
                            int idstatistic = reader.ReadInt32(); string path_to_catalog_periods_statistics = reader.ReadString(); string created_datetime = reader.ReadString();
                            // Keys start at 1 so the dictionary index matches the caller's 1-based
                            // number.
                            dictionary_idstatistic.Add(i + 1, idstatistic);
                            dictionary_path_to_catalog_periods_statistics.Add(i + 1, path_to_catalog_periods_statistics);
                        }
                        catch (EndOfStreamException)
                        {
                            // Only a short read ends the scan; any other exception escapes to the
                            // outer catch and also leaves get_id_statistics unchanged.
                            break; // Выход из цикла, когда достигнут конец файла
                        }
                    }
                }
                // A number below 1 or above the count of full records throws KeyNotFoundException,
                // which the outer catch silently absorbs.
                get_id_statistics = dictionary_idstatistic[number_statistic_for_get_id];
            }
            catch (Exception) { }
        }

        /// <summary>
        /// number_tabPage__tabControl_archive_data_statistics (1 to 4) chooses the source file and
        /// the layout, and select_parametrs chooses the quantity inside that tab.
        /// select_days_or_channels and modepowers matter only for tab 1. Any other tab number, or
        /// an unmatched select_parametrs on tabs 3 and 4, leaves the shared table as it was.
        /// Nothing is caught here, so exceptions from reading or indexing reach the caller.
        /// </summary>
        public void ReadSettingsStatisticsByID(int id_statistics, int number_tabPage__tabControl_archive_data_statistics, int select_parametrs = 0, int select_days_or_channels = 0, int modepowers = 0)
        {
            // Built afresh on each call; at most one branch fills it because each tab test
            // compares against a different value.
            DataTable dTable_local = new DataTable();

            #region УЭ U

            if (number_tabPage__tabControl_archive_data_statistics == 1)
            {
                // The rows indexed below come from the shared table, so this branch relies on that
                // table holding the 0013.ds settings for id_statistics once Read returns.
                ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0013.ds", id_statistics);
                readSettingsByID.Read(1, 0, 0, 0);
                #region Даные таблицы и их типа данных для отображения на вкладки
                // There are four header sets, one per select_parametrs value from 0 to 3; a value
                // outside that range throws IndexOutOfRangeException at the loop below.
                string[][] columnns = new string[4][]; columnns[0] = new string[5] { "idstatistic", "δU пд ₊ %", "δU нд ₊ %", "δU нд ₋ %", "δU пд ₋ %" };
                columnns[1] = new string[5] { "idstatistic", "δU(1) пд ₊ %", "δU(1) нд ₊ %", "δU(1) нд ₋ %", "δU(1) пд ₋ %" };
                columnns[2] = new string[5] { "idstatistic", "δU(+) пд ₊ %", "δU(+) нд ₊ %", "δU(+) нд ₋ %", "δU(+) пд ₋ %" };
                columnns[3] = new string[5] { "idstatistic", "δU(-) пд ₊ %", "δU(-) нд ₊ %", "δU(-) нд ₋ %", "δU(-) пд ₋ %" };

                // Type.GetType receives "System.String" or "System.Decimal". Both are core-library
                // types, so the name resolves without an assembly qualifier.
                string[] columnns_type = new string[5] { "String", "Decimal", "Decimal", "Decimal", "Decimal" };


                for (int i = 0; i < columnns[select_parametrs].Length; i++)
                {
                    DataColumn dataColumn = new DataColumn(columnns[select_parametrs][i], Type.GetType("System." + columnns_type[i]));
                    dTable_local.Columns.Add(dataColumn);
                }

                #endregion
                #region Заполнения таблицы данными с выводом параметра локального или дополнительного параметра

                // Field names are listed in the same order as headers 1 to 4, so field j lands in
                // column j + 1: limitupper in the first value column, limitlower in the last.
                string[][] names_po_parametrs_localparameters_or_extraparametrs_get_data = new string[4][];
                names_po_parametrs_localparameters_or_extraparametrs_get_data[0] = new String[4] { "bu_limitupper_phase", "bu_normalupper_phase", "bu_normallower_phase", "bu_limitlower_phase" };
                names_po_parametrs_localparameters_or_extraparametrs_get_data[1] = new String[4] { "bu1_limitupper_phase", "bu1_normalupper_phase", "bu1_normallower_phase", "bu1_limitlower_phase" };
                names_po_parametrs_localparameters_or_extraparametrs_get_data[2] = new String[4] { "buplus_limitupper_phase", "buplus_normalupper_phase", "buplus_normallower_phase", "buplus_limitlower_phase" };
                names_po_parametrs_localparameters_or_extraparametrs_get_data[3] = new String[4] { "buminus_limitupper_phase", "buminus_normalupper_phase", "buminus_normallower_phase", "buminus_limitlower_phase" };

                // All eight rows receive the same values, because the source row depends only on
                // select_days_or_channels and modepowers and not on i.
                for (int i = 0; i < 8; i++) //цикл для добавления строк в таблицу (страница 0013.ds - 8)
                {
                    dTable_local.Rows.Add();
                    for (int j = 0; j < 4; j++) //цикл для добавления строк в таблицу
                    {
                        // Column 0 gets a single space rather than staying DBNull.
                        dTable_local.Rows[i][0] = " ";

                        // The source row is select_days_or_channels * 5 plus an offset chosen by
                        // modepowers: 0 gives +4, 1 gives +3, 2 gives +0, 3 gives +1 and 4 gives
                        // +2. For example, select_days_or_channels = 2 with modepowers = 3 reads
                        // row 11. Any other modepowers value leaves every value cell DBNull.
                        if (modepowers == 0) { dTable_local.Rows[i][j + 1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[select_days_or_channels * 5 + 4][names_po_parametrs_localparameters_or_extraparametrs_get_data[select_parametrs][j]]; }
                        if (modepowers == 1) { dTable_local.Rows[i][j + 1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[select_days_or_channels * 5 + 3][names_po_parametrs_localparameters_or_extraparametrs_get_data[select_parametrs][j]]; }
                        if (modepowers == 2) { dTable_local.Rows[i][j + 1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[select_days_or_channels * 5 + 0][names_po_parametrs_localparameters_or_extraparametrs_get_data[select_parametrs][j]]; }
                        if (modepowers == 3) { dTable_local.Rows[i][j + 1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[select_days_or_channels * 5 + 1][names_po_parametrs_localparameters_or_extraparametrs_get_data[select_parametrs][j]]; }
                        if (modepowers == 4) { dTable_local.Rows[i][j + 1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[select_days_or_channels * 5 + 2][names_po_parametrs_localparameters_or_extraparametrs_get_data[select_parametrs][j]]; }
                    }
                }

                // The shared table is only replaced after every read from it has finished.
                DataTables_for_DataGrids.dtable_settings_statistics_by_id = dTable_local.Copy();
                #endregion
            }

            #endregion
            #region Частота и отклонения напряжения питания

            if (number_tabPage__tabControl_archive_data_statistics == 2)
            {
                // Tabs 2 to 4 all read 0011.ds and take their values from row 0 of the shared
                // table only.
                ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                readSettingsByID.Read(1, 0, 0, 0);
                #region Даные таблицы и их типа данных для отображения на вкладки
                string[] columnns = new string[5] { "idstatistic", "Δf пд ₊ Гц", "Δf нд ₊ Гц", "Δf нд ₋ Гц", "Δf пд ₋ Гц" };
                string[] columnns_type = new string[5] { "String", "Decimal", "Decimal", "Decimal", "Decimal" };

                for (int i = 0; i < columnns.Length; i++)
                {
                    DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                    dTable_local.Columns.Add(dataColumn);
                }

                #endregion
                #region Заполнения таблицы данными с выводом параметра локального или дополнительного параметра

                // Three identical rows are built from row 0. Column 0 is never assigned here, so
                // it stays DBNull, unlike the single space written in tab 1.
                for (int i = 0; i < 3; i++) //цикл для добавления строк в таблицу
                {
                    dTable_local.Rows.Add();

                    dTable_local.Rows[i][1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["df_limitupper"];
                    dTable_local.Rows[i][2] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["df_normalupper"];
                    dTable_local.Rows[i][3] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["df_normallower"];
                    dTable_local.Rows[i][4] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["df_limitlower"];
                }

                // Replacing the table only after the loop matters: the loop reads row 0 of the old
                // table on every pass.
                DataTables_for_DataGrids.dtable_settings_statistics_by_id = dTable_local.Copy();
                #endregion
            }

            #endregion
            #region Коэффициенты симметрии напряжения

            // select_parametrs 0 to 2 produce single-limit tables, 3 and 4 produce transposed
            // per-order tables, and any other value changes nothing.
            if (number_tabPage__tabControl_archive_data_statistics == 3)
            {
                if (select_parametrs == 0)
                {
                    ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                    readSettingsByID.Read(1, 0, 0, 0);
                    #region Даные таблицы и их типа данных для отображения на вкладки
                    string[] columnns = new string[3] { "idstatistic", "K0U пд₊%", "K0U нд₊%" };
                    string[] columnns_type = new string[3] { "String", "Decimal", "Decimal" };

                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        dTable_local.Columns.Add(dataColumn);
                    }

                    #endregion
                    #region Заполнения таблицы данными с выводом параметра локального или дополнительного параметра

                    // Three identical rows are filled with the two K0U limits from row 0.
                    for (int i = 0; i < 3; i++) //цикл для добавления строк в таблицу
                    {
                        dTable_local.Rows.Add();

                        dTable_local.Rows[i][1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["k0u_limitupper"];
                        dTable_local.Rows[i][2] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["k0u_normalupper"];
                    }

                    DataTables_for_DataGrids.dtable_settings_statistics_by_id = dTable_local.Copy();
                    #endregion
                }

                if (select_parametrs == 1)
                {
                    ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                    readSettingsByID.Read(1, 0, 0, 0);
                    #region Даные таблицы и их типа данных для отображения на вкладки
                    string[] columnns = new string[3] { "idstatistic", "K2U пд₊%", "K2U нд₊%" };
                    string[] columnns_type = new string[3] { "String", "Decimal", "Decimal" };

                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        dTable_local.Columns.Add(dataColumn);
                    }

                    #endregion
                    #region Заполнения таблицы данными с выводом параметра локального или дополнительного параметра

                    // Same shape as the K0U case: three rows of the two K2U limits.
                    for (int i = 0; i < 3; i++) //цикл для добавления строк в таблицу
                    {
                        dTable_local.Rows.Add();

                        dTable_local.Rows[i][1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["k2u_limitupper"];
                        dTable_local.Rows[i][2] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["k2u_normalupper"];
                    }

                    DataTables_for_DataGrids.dtable_settings_statistics_by_id = dTable_local.Copy();
                    #endregion
                }
                if (select_parametrs == 2)
                {
                    ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                    readSettingsByID.Read(1, 0, 0, 0);
                    #region Даные таблицы и их типа данных для отображения на вкладки
                    string[] columnns = new string[3] { "idstatistic", "KU пд₊%", "KU нд₊%" };
                    string[] columnns_type = new string[3] { "String", "Decimal", "Decimal" };

                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        dTable_local.Columns.Add(dataColumn);
                    }

                    #endregion
                    #region Заполнения таблицы данными с выводом параметра локального или дополнительного параметра

                    // This case builds eight rows rather than three; each row repeats the same two
                    // KU limits.
                    for (int i = 0; i < 8; i++) //цикл для добавления строк в таблицу
                    {
                        dTable_local.Rows.Add();

                        dTable_local.Rows[i][1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["ku_limitupper"];
                        dTable_local.Rows[i][2] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["ku_normalupper"];
                    }

                    DataTables_for_DataGrids.dtable_settings_statistics_by_id = dTable_local.Copy();
                    #endregion
                }
                if (select_parametrs == 3)
                {
                    ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                    readSettingsByID.Read(1, 0, 0, 0);
                    #region Даные таблицы и их типа данных для отображения на вкладки
                    // Column 0 is a label, followed by 49 value columns for orders 2 to 50.
                    string[] columnns = new string[50] { "Параметр", "KU(2)₊%", "KU(3)₊%", "KU(4)₊%", "KU(5)₊%", "KU(6)₊%", "KU(7)₊%", "KU(8)₊%", "KU(9)₊%", "KU(10)₊%", "KU(11)₊%", "KU(12)₊%", "KU(13)₊%", "KU(14)₊%", "KU(15)₊%", "KU(16)₊%", "KU(17)₊%", "KU(18)₊%", "KU(19)₊%", "KU(20)₊%", "KU(21)₊%", "KU(22)₊%", "KU(23)₊%", "KU(24)₊%", "KU(25)₊%", "KU(26)₊%", "KU(27)₊%", "KU(28)₊%", "KU(29)₊%", "KU(30)₊%", "KU(31)₊%", "KU(32)₊%", "KU(33)₊%", "KU(34)₊%", "KU(35)₊%", "KU(36)₊%", "KU(37)₊%", "KU(38)₊%", "KU(39)₊%", "KU(40)₊%", "KU(41)₊%", "KU(42)₊%", "KU(43)₊%", "KU(44)₊%", "KU(45)₊%", "KU(46)₊%", "KU(47)₊%", "KU(48)₊%", "KU(49)₊%", "KU(50)₊%" };
                    // Types are filled by loop instead of literally: column 0 is String and
                    // columns 1 to 49 are Decimal.
                    string[] columnns_type = new string[columnns.Length];
                    columnns_type[0] = "String";
                    for (int i = 1; i < columnns.Length; i++)
                    {
                        columnns_type[i] = "Decimal";
                    }


                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        dTable_local.Columns.Add(dataColumn);
                    }

                    // Two rows hold the two value sets before the data is transposed into the
                    // shared table below.
                    dTable_local.Rows.Add();
                    dTable_local.Rows.Add();

                    // Values are taken by column ordinal, not by name, so this depends on the
                    // column order of the table present after Read. For i = 1 row 0 reads ordinal
                    // 64 and row 1 reads ordinal 15; for i = 49 they read ordinals 112 and 63.
                    for (int i = 1; i < columnns.Length; i++)
                    {
                        dTable_local.Rows[0][i] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][63 + i];
                        dTable_local.Rows[1][i] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][14 + i];
                    }
                    // The shared table is emptied only after row 0 has been copied into
                    // dTable_local; swapping these steps would leave the reads above indexing an
                    // empty table.
                    DataTables_for_DataGrids.dtable_settings_statistics_by_id = new DataTable();

                    columnns = new string[3] { "№", "KU(n) нд₊%", "KU(n) пд₊%" };
                    columnns_type = new string[3] { "String", "Decimal", "Decimal" };

                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns.Add(dataColumn);
                    }

                    DataTables_for_DataGrids.dtable_settings_statistics_by_id.NewRow();
                    // This loop runs 49 times, once per value column, and transposes them into
                    // rows. Each row holds the source header as its label, row 0's value under the
                    // "нд" header and row 1's value under the "пд" header. For example, the first
                    // row is "KU(2)₊%" with the values from ordinals 64 and 15.
                    for (int i = 0; i < dTable_local.Columns.Count - 1; i++)
                    {
                        DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows.Add(dTable_local.Columns[i + 1].ColumnName, dTable_local.Rows[0][i + 1], dTable_local.Rows[1][i + 1]);
                    }
                    #endregion
                }
                if (select_parametrs == 4)
                {
                    ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                    readSettingsByID.Read(1, 0, 0, 0);
                    #region Даные таблицы и их типа данных для отображения на вкладки
                    // Column 0 is a label, followed by 50 value columns for orders 1 to 50, which
                    // makes one more column than the harmonic case.
                    string[] columnns = new string[51] { "Параметр", "KUig(1)₊%", "KUig(2)₊%", "KUig(3)₊%", "KUig(4)₊%", "KUig(5)₊%", "KUig(6)₊%", "KUig(7)₊%", "KUig(8)₊%", "KUig(9)₊%", "KUig(10)₊%", "KUig(11)₊%", "KUig(12)₊%", "KUig(13)₊%", "KUig(14)₊%", "KUig(15)₊%", "KUig(16)₊%", "KUig(17)₊%", "KUig(18)₊%", "KUig(19)₊%", "KUig(20)₊%", "KUig(21)₊%", "KUig(22)₊%", "KUig(23)₊%", "KUig(24)₊%", "KUig(25)₊%", "KUig(26)₊%", "KUig(27)₊%", "KUig(28)₊%", "KUig(29)₊%", "KUig(30)₊%", "KUig(31)₊%", "KUig(32)₊%", "KUig(33)₊%", "KUig(34)₊%", "KUig(35)₊%", "KUig(36)₊%", "KUig(37)₊%", "KUig(38)₊%", "KUig(39)₊%", "KUig(40)₊%", "KUig(41)₊%", "KUig(42)₊%", "KUig(43)₊%", "KUig(44)₊%", "KUig(45)₊%", "KUig(46)₊%", "KUig(47)₊%", "KUig(48)₊%", "KUig(49)₊%", "KUig(50)₊%" };
                    string[] columnns_type = new string[columnns.Length];
                    columnns_type[0] = "String";
                    for (int i = 1; i < columnns.Length; i++)
                    {
                        columnns_type[i] = "Decimal";
                    }


                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        dTable_local.Columns.Add(dataColumn);
                    }

                    dTable_local.Rows.Add();
                    dTable_local.Rows.Add();

                    for (int i = 1; i < columnns.Length; i++)
                    {
                        // This works the same way as the harmonic case with different offsets. For
                        // i = 1 row 0 reads ordinal 163 and row 1 reads ordinal 113; for i = 50
                        // they read 212 and 162.
                        dTable_local.Rows[0][i] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][162 + i];
                        dTable_local.Rows[1][i] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0][112 + i];
                    }
                    DataTables_for_DataGrids.dtable_settings_statistics_by_id = new DataTable();

                    columnns = new string[3] { "№", "KUig(m) нд₊%", "KUig(m) пд₊%" };
                    columnns_type = new string[3] { "String", "Decimal", "Decimal" };

                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        DataTables_for_DataGrids.dtable_settings_statistics_by_id.Columns.Add(dataColumn);
                    }

                    DataTables_for_DataGrids.dtable_settings_statistics_by_id.NewRow();
                    // This runs 50 times, producing rows "KUig(1)₊%" through "KUig(50)₊%".
                    for (int i = 0; i < dTable_local.Columns.Count - 1; i++)
                    {
                        DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows.Add(dTable_local.Columns[i + 1].ColumnName, dTable_local.Rows[0][i + 1], dTable_local.Rows[1][i + 1]);
                    }
                    #endregion
                }
            }

            #endregion
            #region Кратковременная и длительная дозы фликера

            // select_parametrs 0 shows Pst and 1 shows Plt; any other value leaves the shared
            // table untouched.
            if (number_tabPage__tabControl_archive_data_statistics == 4)
            {
                if (select_parametrs == 0)
                {
                    ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                    readSettingsByID.Read(1, 0, 0, 0);
                    #region Даные таблицы и их типа данных для отображения на вкладки
                    string[] columnns = new string[3] { "idstatistic", "Pst пд", "Pst нд" };
                    string[] columnns_type = new string[3] { "String", "Decimal", "Decimal" };

                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        dTable_local.Columns.Add(dataColumn);
                    }

                    #endregion
                    #region Заполнения таблицы данными с выводом параметра локального или дополнительного параметра

                    // Eight identical rows of the two Pst limits are built from row 0.
                    for (int i = 0; i < 8; i++) //цикл для добавления строк в таблицу
                    {
                        dTable_local.Rows.Add();

                        dTable_local.Rows[i][1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pst_limitupper"];
                        dTable_local.Rows[i][2] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["pst_normalupper"];
                    }

                    DataTables_for_DataGrids.dtable_settings_statistics_by_id = dTable_local.Copy();
                    #endregion
                }

                if (select_parametrs == 1)
                {
                    ReadSettingsByID readSettingsByID = new ReadSettingsByID(path_for_open_data, "0011.ds", id_statistics);
                    readSettingsByID.Read(1, 0, 0, 0);
                    #region Даные таблицы и их типа данных для отображения на вкладки
                    string[] columnns = new string[3] { "idstatistic", "Plt пд", "Plt нд" };
                    string[] columnns_type = new string[3] { "String", "Decimal", "Decimal" };

                    for (int i = 0; i < columnns.Length; i++)
                    {
                        DataColumn dataColumn = new DataColumn(columnns[i], Type.GetType("System." + columnns_type[i]));
                        dTable_local.Columns.Add(dataColumn);
                    }

                    #endregion
                    #region Заполнения таблицы данными с выводом параметра локального или дополнительного параметра

                    // Eight identical rows of the two Plt limits are built from row 0.
                    for (int i = 0; i < 8; i++) //цикл для добавления строк в таблицу
                    {
                        dTable_local.Rows.Add();

                        dTable_local.Rows[i][1] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["plt_limitupper"];
                        dTable_local.Rows[i][2] = DataTables_for_DataGrids.dtable_settings_statistics_by_id.Rows[0]["plt_normalupper"];
                    }

                    // This is copied only after the eight passes above have finished reading row 0
                    // of the old table.
                    DataTables_for_DataGrids.dtable_settings_statistics_by_id = dTable_local.Copy();
                    #endregion
                }
            }

            #endregion
        }
    }
}
