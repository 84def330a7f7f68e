/*
 * Loads a measurement session's saved settings from fixed-name binary files under the \001
 * subfolder of Paths.path_for_open_data and publishes them as display strings, flags and arrays on
 * the static ExchangeDataForUI. Most stored integers are zero-based indexes into lookup tables and
 * are turned into text that way, while floats and strings are shown as read. ReadSettingsStat runs
 * ReadStatistics on the same directory and turns the rows of DataTables_for_DataGrids.dtable into
 * combo-box entries, and ReadLog appends the records of 0050.ds to dtable_log. The methods share
 * state only through these static classes and Paths.path_and_part_filename, which each step
 * overwrites with the file it is about to open, so Paths.path_for_open_data must be set before any
 * call.
 */
using System;
using System.IO;
using System.Data;

namespace PQA_content.ReadDataFromFiles
{
    /// <summary>
    /// Holds no fields; each method leaves its results in static holders instead of returning them,
    /// so callers read ExchangeDataForUI or DataTables_for_DataGrids once the call returns.
    /// </summary>
    class ReadSettingsSystem
    {
        /// <summary>
        /// Opens the files in a fixed order: 0000, 0002, 0007, 0008, 0014, 0012, 0010, then
        /// 0016/0022/0024, then 0018/0020/0026, and finally 0001. A stored index outside its lookup
        /// table throws IndexOutOfRangeException, which also ends the method. 0007 must come after
        /// 0002, because its lookup matches on the value that 0002 leaves in textBox_Inom.
        /// </summary>
        public void Read()
        {
            {
                // Every file read below is opened by a fixed name under the \001 subfolder of the
                // session directory; a missing file or a short read throws to the caller, so
                // fields after the failing file keep their earlier values.
                Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\0000.ds";

                // The three version parts are kept as ints only long enough to build the dotted
                // version string.
                int version1;
                int version2;
                int version3;

                using (BinaryReader readStreamPart1 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Three consecutive Int32 values are joined with dots, so stored values 2, 1
                    // and 7 give "2.1.7".
                    version1 = readStreamPart1.ReadInt32();
                    version2 = readStreamPart1.ReadInt32();
                    version3 = readStreamPart1.ReadInt32();
                    ExchangeDataForUI.textBox_version_data = Convert.ToString(version1) + "." + Convert.ToString(version2) + "." + Convert.ToString(version3);

                    // BinaryReader.ReadString reads a length-prefixed string, so these two reads
                    // must follow the twelve version bytes exactly.
                    ExchangeDataForUI.textBox_infoTK_name = readStreamPart1.ReadString();
                    ExchangeDataForUI.textBox_infoTK_comment = readStreamPart1.ReadString();
                }

                Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\0002.ds";

                float read_var;
                int skipped_int;

                // Lookup table for the primary voltage. Its position is what the file stores in
                // In_u, and it is used only when type_in_u is 1; for example, In_u = 4 gives
                // "400".
                int[] N_IU = { 100, 220, 230, 380, 400, 660, 690, 1000, 3000, 3150, 3300, 5000, 6000, 6300, 6600, 6900, 10000, 10500, 11000, 13800, 15000, 15750, 16000, 18000, 20000, 22000, 24000, 27000, 27500, 33000, 35000, 36000, 110000, 150000, 220000, 330000, 500000, 750000 };
                // Secondary-voltage texts, indexed by U_ts when type_in_u is 1; for example, U_ts
                // = 5 gives "220".
                string[] T_IU_1 = { "100", "110", "120", "127", "200", "220", "230" };
                // Primary current values, indexed by id_TT_1 unless id_TT_1 is -1.
                int[] I_phase = { 1, 5, 10, 15, 20, 30, 40, 50, 75, 80, 100, 150, 200, 300, 400, 500, 600, 750, 800, 1000, 1200, 1500, 1600, 2000, 3000, 4000, 5000, 6000, 8000, 10000, 12000, 14000, 16000, 18000, 20000, 25000, 28000, 30000, 32000, 35000, 40000 };
                // Secondary current values, indexed by id_TT_2, which must be 0, 1 or 2.
                int[] I_phase_sec = { 1, 2, 5 };

                // 0002.ds is a fixed sequence of fields read strictly in order; the values read
                // into read_var and skipped_int are discarded, but they must still be read so that
                // the fields after them line up. Adding, removing or reordering a read shifts
                // every later field.
                using (BinaryReader readStreamPart1 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Must be 0 or 1, because the two-entry table below is indexed by it.
                    int type_in_u = readStreamPart1.ReadInt32(); // прямое / трансформаторное
                    // In_u selects from a different table depending on type_in_u: prnUin (three
                    // entries) when it is 0, and N_IU (38 entries) when it is 1.
                    int In_u = readStreamPart1.ReadInt32();
                    int U_ts = readStreamPart1.ReadInt32();
                    // Read and thrown away; the assignment only advances the stream by four bytes.
                    read_var = readStreamPart1.ReadSingle();
                    float U_phase = readStreamPart1.ReadSingle();
                    read_var = readStreamPart1.ReadSingle();
                    float U_interphase = readStreamPart1.ReadSingle();
                    read_var = readStreamPart1.ReadSingle();
                    skipped_int = readStreamPart1.ReadInt32();
                    int U_Ph = readStreamPart1.ReadInt32();
                    int f_index = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    int summary_harmonic = readStreamPart1.ReadInt32();
                    int grouping_harmonic = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    int clamp_number = readStreamPart1.ReadInt32();
                    int id_TT_1 = readStreamPart1.ReadInt32();
                    float KTT = readStreamPart1.ReadSingle();
                    int id_TT_2 = readStreamPart1.ReadInt32();
                    int id_scheme_I = readStreamPart1.ReadInt32();
                    int typeU = readStreamPart1.ReadInt32();
                    float histeresis = readStreamPart1.ReadSingle();
                    int multichannel = readStreamPart1.ReadInt32();
                    float dip_limit = readStreamPart1.ReadSingle();
                    float dip_max = readStreamPart1.ReadSingle();
                    float dip_min = readStreamPart1.ReadSingle();
                    float over_limit = readStreamPart1.ReadSingle();
                    float over_max = readStreamPart1.ReadSingle();
                    float over_min = readStreamPart1.ReadSingle();
                    float interrupt_limit = readStreamPart1.ReadSingle();
                    float interrupt_min = readStreamPart1.ReadSingle();
                    float fastchange_limit = readStreamPart1.ReadSingle();
                    skipped_int = readStreamPart1.ReadInt32();
                    float fastchange_histeresis = readStreamPart1.ReadSingle();
                    int id_microsec_f = readStreamPart1.ReadInt32();
                    // The two Double reads take eight bytes each, while every Int32 and Single
                    // read here takes four.
                    double microsec_up = readStreamPart1.ReadDouble();
                    double microsec_low = readStreamPart1.ReadDouble();
                    skipped_int = readStreamPart1.ReadInt32();
                    // The two strings in this stretch are length-prefixed, so the byte offsets of
                    // all later fields depend on their lengths.
                    string input_timeStr = readStreamPart1.ReadString();
                    int multiplicity = readStreamPart1.ReadInt32();
                    string input_dateStr = readStreamPart1.ReadString();
                    int calculating_day = readStreamPart1.ReadInt32();
                    int duration_of_test = readStreamPart1.ReadInt32();
                    int marking_events = readStreamPart1.ReadInt32();
                    int marking_changes = readStreamPart1.ReadInt32();
                    int marking_intervals = readStreamPart1.ReadInt32();
                    int interval_of_test = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    int average_f_measure = readStreamPart1.ReadInt32();
                    int average_f_value = readStreamPart1.ReadInt32();
                    int average_Pst_measure = readStreamPart1.ReadInt32();
                    int average_Pst_value = readStreamPart1.ReadInt32();
                    int average_Plt_measure = readStreamPart1.ReadInt32();
                    int average_Plt_value = readStreamPart1.ReadInt32();
                    int average_energy_measure = readStreamPart1.ReadInt32();
                    int average_energy_value = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    skipped_int = readStreamPart1.ReadInt32();
                    // Two strings are read and dropped so that the stream reaches the final Int32.
                    readStreamPart1.ReadString();
                    readStreamPart1.ReadString();
                    // Last field read from 0002.ds; any bytes after it are ignored.
                    int Is_dU_registration_downvalue = readStreamPart1.ReadInt32();


                    // Indexed by Is_dU_registration_downvalue: 0 selects the first entry and 1 the
                    // second.
                    string[] str_yes_no = { "нет", "да" };

                    // Unit suffix tables indexed by a stored unit code from 0 to 3, which is
                    // appended to a count.
                    string[] time_unit_suffixes = { " Т", " с", " мин", " ч" };
                    // One table serves both grouping outputs below.
                    string[] str_h_harm_subharm = { "гармоники", "группы", "подгруппы" };

                    // Each inline array here maps a stored zero-based code to its label. A code at
                    // or beyond the array length throws and stops Read with the remaining fields
                    // unset.
                    ExchangeDataForUI.textBox_type_in_U = (new string[] { "прямой", "трансформ." })[type_in_u];
                    ExchangeDataForUI.textBox_scheme_U = (new string[] { "3ф-4пр", "3ф-3пр", "3ф-5пр" })[U_Ph];
                    
                    // The raw 0/1 code is also published so that the UI can tell the two
                    // connection types apart without parsing the label.
                    ExchangeDataForUI.isuintransform = type_in_u;
                    // Only the transformer case sets label_T_U2 and textBox_T_U2; when type_in_u
                    // is 0, those two keep whatever value they already held.
                    if (type_in_u == 1)
                    {
                        ExchangeDataForUI.label_T_U1 = "Ном. первичное напряжение ТН, В";
                        ExchangeDataForUI.label_T_U2 = "Ном. вторичное напряжение ТН, В";
                        ExchangeDataForUI.textBox_T_U1 = Convert.ToString(N_IU[In_u]);
                        ExchangeDataForUI.textBox_T_U2 = T_IU_1[U_ts];
                        
                    }
                    // With type_in_u 0, In_u must be 0, 1 or 2 to fit this table.
                    int[] prnUin = { 220, 230, 240 };
                    // For example, type_in_u 0 with In_u 1 shows "230".
                    if (type_in_u == 0)
                    {
                        ExchangeDataForUI.label_T_U1 = "Номинальное напряжение, В";
                        ExchangeDataForUI.textBox_T_U1 = Convert.ToString(prnUin[In_u]);
                    }


                    // f_index 0 shows "50" and 1 shows "60"; any other value throws.
                    ExchangeDataForUI.textBox_f = (new string[] { "50", "60" })[f_index];

                    // float.ToString uses the current culture, so the decimal separator shown
                    // depends on the machine's settings.
                    ExchangeDataForUI.textBox_U_phase = U_phase.ToString();
                    ExchangeDataForUI.textBox_U_interphase = U_interphase.ToString();

                    // The stored clamp_number value is 1-based, so it is shifted by one to
                    // index the name table; a stored 0 would throw and abort the rest of Read. The
                    // raw number is also kept in textBox_Inom because the 0007.ds loop later
                    // matches on it.
                    ExchangeDataForUI.textBox_id_clump = (new string[] { "Другие (жесткие)", "Другие (гибкие)", "C5", "C10", "C50", "C100", "C500", "C1000", "CF5", "CF10", "CF50", "CF100", "CF500", "CF1000", "CF3000", "CF6000", "CF3000", "C10", "C100", "C1000", "C10" })[clamp_number - 1];
                    ExchangeDataForUI.textBox_Inom = clamp_number.ToString();

                    // id_scheme_I must be 0 to 4; for example, 3 gives "ABC".
                    ExchangeDataForUI.textBox_scheme_I = (new string[] { "AB", "BC", "CA", "ABC", "ABCN" })[id_scheme_I];

                    // The ratio is shown as stored, independently of the two current codes below.
                    ExchangeDataForUI.textBox_KTT = KTT.ToString();
                    // -1 is the marker for a non-standard primary; any other value indexes
                    // I_phase, so 12 gives "200".
                    if (id_TT_1 != -1)
                    {
                        ExchangeDataForUI.textBox_TT_I1 = Convert.ToString(I_phase[id_TT_1]);
                    }
                    else
                    {
                        ExchangeDataForUI.textBox_TT_I1 = "нестандартный";
                    }

                    // For example, id_TT_2 = 1 gives "2".
                    ExchangeDataForUI.textBox_TT_I2 = Convert.ToString(I_phase_sec[id_TT_2]);

                    // typeU selects the first or second label; hysteresis is shown unformatted.
                    ExchangeDataForUI.textBox_events_typeU = (new string[] { "номинальное", "скользящее" })[typeU];
                    ExchangeDataForUI.textBox_events_histeresis = Convert.ToString(histeresis);

                    // multichannel must be 0, 1 or 2.
                    ExchangeDataForUI.textBox_events_multichannel = (new string[] { "фазные", "междуфазные", "фазные+междуфазные" })[multichannel];
                    ExchangeDataForUI.textBox_events_dip_limit = Convert.ToString(dip_limit);
                    ExchangeDataForUI.textBox_events_dip_max = Convert.ToString(dip_max);
                    ExchangeDataForUI.textBox_events_dip_min = Convert.ToString(dip_min);
                    ExchangeDataForUI.textBox_events_over_limit = Convert.ToString(over_limit);
                    ExchangeDataForUI.textBox_events_over_max = Convert.ToString(over_max);
                    ExchangeDataForUI.textBox_events_over_min = Convert.ToString(over_min);
                    ExchangeDataForUI.textBox_events_intrrupt_limit = Convert.ToString(interrupt_limit);
                    ExchangeDataForUI.textBox_events_intrrupt_min = Convert.ToString(interrupt_min);
                    ExchangeDataForUI.textBox_events_fastchange_limit = Convert.ToString(fastchange_limit);
                    ExchangeDataForUI.textBox_events_fastchange_histeresis = Convert.ToString(fastchange_histeresis);

                    // Eight fixed values indexed by id_microsec_f (0 to 7); for example, index 3
                    // shows "625".
                    int[] events_microsec_f = { 5100, 2500, 1250, 625, 312, 156, 78, 39 };
                    ExchangeDataForUI.textBox_events_microsec_f = events_microsec_f[id_microsec_f].ToString();
                    ExchangeDataForUI.textBox_events_microsec_up = microsec_up.ToString();
                    ExchangeDataForUI.textBox_events_microsec_low = microsec_low.ToString();

                    // The int is concatenated with its suffix, so a value of 3 with measure 2
                    // gives "3 мин".
                    ExchangeDataForUI.textBox_average_f = (average_f_value + time_unit_suffixes[average_f_measure]);
                    ExchangeDataForUI.textBox_average_Pst = (average_Pst_value + time_unit_suffixes[average_Pst_measure]);
                    ExchangeDataForUI.textBox_average_Plt = (average_Plt_value + time_unit_suffixes[average_Plt_measure]);
                    ExchangeDataForUI.textBox_average_energy = (average_energy_value + time_unit_suffixes[average_energy_measure]);

                    // summary_harmonic 0 gives "50" and 1 gives "40".
                    ExchangeDataForUI.textBox_symmary_harmonic = ((new string[] { "50", "40" })[summary_harmonic]);
                    ExchangeDataForUI.textBox_grouping_harmonic = str_h_harm_subharm[grouping_harmonic];
                    // The interharmonic grouping is not read separately; it reuses
                    // grouping_harmonic, so both boxes always show the same text.
                    ExchangeDataForUI.textBox_grouping_interharmonic = str_h_harm_subharm[grouping_harmonic];

                    // The date and time strings are passed through as read, without parsing.
                    ExchangeDataForUI.textBox_date_start_tests = input_dateStr;
                    ExchangeDataForUI.textBox_time_start_tests = input_timeStr;
                    ExchangeDataForUI.textBox_multiplicity_start_tests = ((new string[] { "расчетный час", "календарное время" })[multiplicity]);
                    ExchangeDataForUI.textBox_calculating_day = calculating_day.ToString();
                    // interval_of_test must be 0 to 11; for example, 7 gives "15 мин" and 10 gives
                    // "1 ч".
                    ExchangeDataForUI.textBox_interval_sync = ((new string[] { "1 мин", "3 мин", "4 мин", "5 мин", "6 мин", "10 мин", "12 мин", "15 мин", "20 мин", "30 мин", "1 ч", "2 ч" })[interval_of_test]);
                    ExchangeDataForUI.textBox_duration = duration_of_test.ToString();
                    // Each marking flag uses 0 for the first label and 1 for the second.
                    ExchangeDataForUI.textBox_marking_events = ((new string[] { "учитывать", "не учитывать" })[marking_events]);
                    ExchangeDataForUI.textBox_marking_changes = ((new string[] { "учитывать", "не учитывать" })[marking_changes]);
                    ExchangeDataForUI.textBox_marking_intervals = ((new string[] { "учитывать", "не учитывать" })[marking_intervals]);
                    ExchangeDataForUI.textBox_dU_registration_downvalue = str_yes_no[Is_dU_registration_downvalue];

                }

                // 0007.ds is a run of 24-byte records (Int32, Int32, Single, Single, Int32, Int32)
                // that is searched for the selected clamp number.
                Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\0007.ds";

                using (BinaryReader readStreamPart3 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // The scan ends at the first match, at end of file, or after 100000 records.
                    // If nothing matches, textBox_Inom keeps the raw clamp number and
                    // textBox_U_clump is left untouched.
                    for (int i = 0; i < 100000; i++)
                    {
                        try
                        {

                            // The record key is compared with the clamp number stored in 0002.ds.
                            int inomkln = readStreamPart3.ReadInt32();
                            skipped_int = readStreamPart3.ReadInt32();
                            float Uclump = readStreamPart3.ReadSingle();
                            float Inomkln = readStreamPart3.ReadSingle();
                            skipped_int = readStreamPart3.ReadInt32();
                            skipped_int = readStreamPart3.ReadInt32();

                            // textBox_Inom still holds the integer written from clamp_number at
                            // this point; it is reparsed on every record, so the assignment below
                            // must come only after a match, or a later Convert.ToInt32 on a float
                            // string could throw.
                            int inomlamp = Convert.ToInt32(ExchangeDataForUI.textBox_Inom);
                            // Only the first matching record is used; later records with the same
                            // key are never read.
                            if (inomkln == inomlamp)
                            {
                                ExchangeDataForUI.textBox_Inom = Inomkln.ToString();
                                ExchangeDataForUI.textBox_U_clump = Uclump.ToString();
                                break;
                            }
                        }
                        catch (System.IO.EndOfStreamException)
                        {
                            // Running out of bytes, including a trailing partial record, ends the
                            // scan quietly. Other exceptions still propagate.
                            break;
                        }                     
                    }

                }

                // Средние значения по архивам

                Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\0008.ds";
                // 0008.ds holds five 16-byte groups. Each group has a skipped Int32, a unit code,
                // a count and a flag word f_all that drives the archive check boxes.
                using (BinaryReader readStreamPart4 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // The first Int32 of each group is read only to keep alignment.
                    skipped_int = readStreamPart4.ReadInt32();
                    int TimeMeasureArchives1 = readStreamPart4.ReadInt32();
                    int NumberAfterArchiveTimeArchives1 = readStreamPart4.ReadInt32();
                    int f_all1 = readStreamPart4.ReadInt32();
                    skipped_int = readStreamPart4.ReadInt32();
                    int TimeMeasureArchives2 = readStreamPart4.ReadInt32();
                    int NumberAfterArchiveTimeArchives2 = readStreamPart4.ReadInt32();
                    int f_all2 = readStreamPart4.ReadInt32();
                    skipped_int = readStreamPart4.ReadInt32();
                    int TimeMeasureArchives3 = readStreamPart4.ReadInt32();
                    int NumberAfterArchiveTimeArchives3 = readStreamPart4.ReadInt32();
                    int f_all3 = readStreamPart4.ReadInt32();
                    skipped_int = readStreamPart4.ReadInt32();
                    int TimeMeasureArchives4 = readStreamPart4.ReadInt32();
                    int NumberAfterArchiveTimeArchives4 = readStreamPart4.ReadInt32();
                    int f_all4 = readStreamPart4.ReadInt32();
                    skipped_int = readStreamPart4.ReadInt32();
                    int TimeMeasureArchives5 = readStreamPart4.ReadInt32();
                    int NumberAfterArchiveTimeArchives5 = readStreamPart4.ReadInt32();
                    int f_all5 = readStreamPart4.ReadInt32();

                    // Same suffix table as the one used for the 0002.ds averages.
                    string[] time_unit_suffixes = { " Т", " с", " мин", " ч" };

                    // Count plus unit suffix; for example, 10 with unit code 2 gives "10 мин".
                    ExchangeDataForUI.textBox_average_archive1 = NumberAfterArchiveTimeArchives1 + time_unit_suffixes[TimeMeasureArchives1];
                    // Worked examples of the four rules below: f_all 0 gives average off, min/max
                    // off, harmonics on, interharmonics on. f_all 3 gives on, on, on, off. f_all 6
                    // gives on, off, off, off.
                    ExchangeDataForUI.checkBox_average_archive1 = f_all1 > 0;

                    // Min/max is set only for the odd values 1, 3, 5 and 7.
                    if (f_all1 == 1 || f_all1==3 || f_all1==5 || f_all1==7)
                        ExchangeDataForUI.checkBox_minmax_archive1 = true;
                        else
                        ExchangeDataForUI.checkBox_minmax_archive1 = false;

                    // Harmonics are set for any value below 5, including zero and negatives.
                    ExchangeDataForUI.checkBox_harm_archive1 = f_all1 < 5;

                    // Interharmonics are cleared only for values 3 to 6.
                    if (f_all1 < 3 || f_all1 > 6)
                        ExchangeDataForUI.checkBox_interharm_archive1 = true;
                    else
                        ExchangeDataForUI.checkBox_interharm_archive1 = false;


                    // Archives 2 to 5 repeat the same four rules on their own f_all values.
                    ExchangeDataForUI.textBox_average_archive2 = NumberAfterArchiveTimeArchives2 + time_unit_suffixes[TimeMeasureArchives2];
                    ExchangeDataForUI.checkBox_average_archive2 = f_all2 > 0;

                    if (f_all2 == 1 || f_all2 == 3 || f_all2 == 5 || f_all2 == 7)
                        ExchangeDataForUI.checkBox_minmax_archive2 = true;
                    else
                        ExchangeDataForUI.checkBox_minmax_archive2 = false;

                    ExchangeDataForUI.checkBox_harm_archive2 = f_all2 < 5;

                    if (f_all2 < 3 || f_all2 > 6)
                        ExchangeDataForUI.checkBox_interharm_archive2 = true;
                    else
                        ExchangeDataForUI.checkBox_interharm_archive2 = false;


                    ExchangeDataForUI.textBox_average_archive3 = NumberAfterArchiveTimeArchives3 + time_unit_suffixes[TimeMeasureArchives3];
                    ExchangeDataForUI.checkBox_average_archive3 = f_all3 > 0;

                    if (f_all3 == 1 || f_all3 == 3 || f_all3 == 5 || f_all3 == 7)
                        ExchangeDataForUI.checkBox_minmax_archive3 = true;
                    else
                        ExchangeDataForUI.checkBox_minmax_archive3 = false;

                    ExchangeDataForUI.checkBox_harm_archive3 = f_all3 < 5;

                    if (f_all3 < 3 || f_all3 > 6)
                        ExchangeDataForUI.checkBox_interharm_archive3 = true;
                    else
                        ExchangeDataForUI.checkBox_interharm_archive3 = false;


                    ExchangeDataForUI.textBox_average_archive4 = NumberAfterArchiveTimeArchives4 + time_unit_suffixes[TimeMeasureArchives4];
                    ExchangeDataForUI.checkBox_average_archive4 = f_all4 > 0;

                    if (f_all4 == 1 || f_all4 == 3 || f_all4 == 5 || f_all4 == 7)
                        ExchangeDataForUI.checkBox_minmax_archive4 = true;
                    else
                        ExchangeDataForUI.checkBox_minmax_archive4 = false;

                    ExchangeDataForUI.checkBox_harm_archive4 = f_all4 < 5;

                    if (f_all4 < 3 || f_all4 > 6)
                        ExchangeDataForUI.checkBox_interharm_archive4 = true;
                    else
                        ExchangeDataForUI.checkBox_interharm_archive4 = false;


                    ExchangeDataForUI.textBox_average_archive5 = NumberAfterArchiveTimeArchives5 + time_unit_suffixes[TimeMeasureArchives5];
                    ExchangeDataForUI.checkBox_average_archive5 = f_all5 > 0;

                    if (f_all5 == 1 || f_all5 == 3 || f_all5 == 5 || f_all5 == 7)
                        ExchangeDataForUI.checkBox_minmax_archive5 = true;
                    else
                        ExchangeDataForUI.checkBox_minmax_archive5 = false;

                    ExchangeDataForUI.checkBox_harm_archive5 = f_all5 < 5;

                    if (f_all5 < 3 || f_all5 > 6)
                        ExchangeDataForUI.checkBox_interharm_archive5 = true;
                    else
                        ExchangeDataForUI.checkBox_interharm_archive5 = false;
                    
                }

                // Сбор статистики

                Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\0014.ds";
                // 0014.ds holds 24 records, each three Int32 values, two length-prefixed strings
                // and an Int32, which describe maximum-load periods.
                using (BinaryReader readStreamPart4 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Parallel arrays: index i holds the fields of the i-th record.
                    int[] winter_summer = new int[24];
                    int[] week_weekend = new int[24];
                    int[] work_time = new int[24];
                    string[] start_time = new string[24];
                    string[] end_time = new string[24];
                    int[] enable = new int[24];

                    // All 24 records are read first, so the mapping below works only on memory.
                    for (int i = 0; i < winter_summer.Length; i++)
                    {
                        winter_summer[i] = readStreamPart4.ReadInt32();
                        week_weekend[i] = readStreamPart4.ReadInt32();
                        work_time[i] = readStreamPart4.ReadInt32();
                        start_time[i] = readStreamPart4.ReadString();
                        end_time[i] = readStreamPart4.ReadString();
                        enable[i] = readStreamPart4.ReadInt32();
                    }

                    // Fresh arrays start every slot empty or false, so slots that no record
                    // reaches show nothing.
                    ExchangeDataForUI.textBox_alldays_maxload = new string[24] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                    ExchangeDataForUI.checkBox_alldays_maxload = new bool[24];

                    // A record's text goes to slot winter_summer*12 + (week_weekend-1)*4 +
                    // (work_time-1); for example, 1, 2 and 3 give 12 + 4 + 2 = 18. The check flag
                    // is written at the record index i, not at that slot. Records with
                    // winter_summer outside 0–1, week_weekend outside 1–3 or work_time outside 1–4
                    // write nothing, and a later record for the same slot overwrites an earlier
                    // one.
                    for (int i = 0; i < winter_summer.Length; i++)
                    {
                        // winter_summer 0 fills slots 0 to 11.
                        if (winter_summer[i] == 0)
                        {
                            if (week_weekend[i] == 1)
                            {
                                // The loop over ii only finds which of 1 to 4 equals work_time; at
                                // most one iteration writes.
                                for (int ii = 1; ii < 5; ii++)
                                {
                                    if (work_time[i] == ii)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[ii - 1] = (start_time[i] + "-" + end_time[i]);
                                        // enable 1 sets the flag and 0 clears it; any other value
                                        // leaves it at its current value, which is false in the
                                        // freshly created array.
                                        if (enable[i] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = true;
                                        }
                                        if (enable[i] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = false;
                                        }
                                    }
                                }
                            }

                            // week_weekend 2 uses the second block of four, slots 4 to 7 here.
                            if (week_weekend[i] == 2)
                            {
                                for (int ii = 1; ii < 5; ii++)
                                {
                                    if (work_time[i] == ii)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[ii - 1 + 4] = (start_time[i] + "-" + end_time[i]);
                                        if (enable[i] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = true;
                                        }
                                        if (enable[i] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = false;
                                        }
                                    }
                                }
                            }

                            // week_weekend 3 uses slots 8 to 11 here.
                            if (week_weekend[i] == 3)
                            {
                                for (int ii = 1; ii < 5; ii++)
                                {
                                    if (work_time[i] == ii)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[ii - 1 + 8] = (start_time[i] + "-" + end_time[i]);
                                        if (enable[i] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = true;
                                        }
                                        if (enable[i] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = false;
                                        }
                                    }
                                }
                            }
                        }

                        // winter_summer 1 fills slots 12 to 23 with the same layout shifted by 12.
                        if (winter_summer[i] == 1)
                        {
                            if (week_weekend[i] == 1)
                            {
                                for (int ii = 1; ii < 5; ii++)
                                {
                                    if (work_time[i] == ii)
                                    {
                                        // Slots 12 to 15.
                                        ExchangeDataForUI.textBox_alldays_maxload[ii - 1 + 12] = (start_time[i] + "-" + end_time[i]);
                                        if (enable[i] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = true;
                                        }
                                        if (enable[i] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = false;
                                        }
                                    }
                                }
                            }

                            if (week_weekend[i] == 2)
                            {
                                for (int ii = 1; ii < 5; ii++)
                                {
                                    if (work_time[i] == ii)
                                    {
                                        // Slots 16 to 19.
                                        ExchangeDataForUI.textBox_alldays_maxload[ii - 1 + 16] = (start_time[i] + "-" + end_time[i]);
                                        if (enable[i] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = true;
                                        }
                                        if (enable[i] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = false;
                                        }
                                    }
                                }
                            }

                            if (week_weekend[i] == 3)
                            {
                                for (int ii = 1; ii < 5; ii++)
                                {
                                    if (work_time[i] == ii)
                                    {
                                        // Slots 20 to 23.
                                        ExchangeDataForUI.textBox_alldays_maxload[ii - 1 + 20] = (start_time[i] + "-" + end_time[i]);
                                        if (enable[i] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = true;
                                        }
                                        if (enable[i] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[i] = false;
                                        }
                                    }
                                }
                            }

                        }
                    }

                }

                // Значения отклонений напряжения от номинального

                Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\0012.ds";

                // 0012.ds holds 10 records of two Int32 values and 32 Singles, 136 bytes each,
                // which are loaded into bU row by row.
                using (BinaryReader readStreamPart8 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // These two codes per record are read only to keep alignment; nothing below
                    // uses them.
                    int[] winter_summer = new int[10];
                    int[] week_weekend = new int[10];
                    // bU is replaced with a new 10×32 jagged array on every call, so values from
                    // an earlier session do not survive.
                    ExchangeDataForUI.bU = new float[10][];
                    for (int i = 0; i < ExchangeDataForUI.bU.Length; i++)
                    {
                        ExchangeDataForUI.bU[i] = new float[32];
                    }

                    for (int i = 0; i < ExchangeDataForUI.bU.Length; i++)
                    {
                        winter_summer[i] = readStreamPart8.ReadInt32();
                        week_weekend[i] = readStreamPart8.ReadInt32();
                        for (int j = 0; j < ExchangeDataForUI.bU[i].Length; j++)
                        {
                            ExchangeDataForUI.bU[i][j] = readStreamPart8.ReadSingle();
                        }

                    }
                }

                // Normal and limit values

                Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\0010.ds";

                // 0010.ds holds five Single arrays back to back: 14, 49, 49, 50 and 50 values, 212
                // floats in all.
                using (BinaryReader readStreamPart9 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // The lengths set here determine how many floats each loop consumes. Changing
                    // one length shifts every array read after it.
                    ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU = new float[14];
                    ExchangeDataForUI.kun_limitupper = new float[49];
                    ExchangeDataForUI.kun_normalupper = new float[49];
                    ExchangeDataForUI.kuih_limitupper = new float[50];
                    ExchangeDataForUI.kuih_normalupper = new float[50];

                    for (int i = 0; i < ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU.Length; i++)
                    {
                        ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU[i] = readStreamPart9.ReadSingle();
                    }

                    for (int i = 0; i < ExchangeDataForUI.kun_limitupper.Length; i++)
                    {
                        ExchangeDataForUI.kun_limitupper[i] = readStreamPart9.ReadSingle();
                    }

                    for (int i = 0; i < ExchangeDataForUI.kun_normalupper.Length; i++)
                    {
                        ExchangeDataForUI.kun_normalupper[i] = readStreamPart9.ReadSingle();
                    }

                    for (int i = 0; i < ExchangeDataForUI.kuih_limitupper.Length; i++)
                    {
                        ExchangeDataForUI.kuih_limitupper[i] = readStreamPart9.ReadSingle();
                    }

                    for (int i = 0; i < ExchangeDataForUI.kuih_normalupper.Length; i++)
                    {
                        ExchangeDataForUI.kuih_normalupper[i] = readStreamPart9.ReadSingle();
                    }


                }

                // Each of these three files holds seven (Int32 slot, Single value) pairs; file jj
                // fills row jj of array_textbox_T.
                string[] T_part_filenames = { "0016", "0022", "0024" };

                // Each row has seven empty strings, so a slot that no pair names stays empty.
                ExchangeDataForUI.array_textbox_T = new string[3][];
                ExchangeDataForUI.array_textbox_T[0] = new string[] { "", "", "", "", "", "", "" };
                ExchangeDataForUI.array_textbox_T[1] = new string[] { "", "", "", "", "", "", "" };
                ExchangeDataForUI.array_textbox_T[2] = new string[] { "", "", "", "", "", "", "" };

                for (int jj = 0; jj < T_part_filenames.Length; jj++)
                {
                    Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\" + T_part_filenames[jj] + ".ds";

                    using (BinaryReader readStreamPart9 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // Exactly seven pairs are read per file; any extra bytes are ignored.
                        for (int ii = 0; ii < 7; ii++)
                        {
                            // The slot comes from the file, not from ii. A slot outside 0–6
                            // throws, and a repeated slot overwrites the earlier value.
                            int read_1 = readStreamPart9.ReadInt32();
                            float Tread_var_2 = readStreamPart9.ReadSingle();

                            // The stored value is divided by 1000 before display, so 2500 is shown
                            // as 2.5 with the culture's decimal separator.
                            ExchangeDataForUI.array_textbox_T[jj][read_1] = (Tread_var_2/1000).ToString();

                        }

                    }
                }

                // Загрузка напряжения и коэфф несиммметрии 

                string[] U_part_filenames = { "0018", "0020", "0026" };

                // Same slot-and-value layout as the T files, with seven slots per row but fewer
                // pairs read.
                ExchangeDataForUI.array_textbox_U = new string[3][];
                ExchangeDataForUI.array_textbox_U[0] = new string[] { "", "", "", "", "", "", "" };
                ExchangeDataForUI.array_textbox_U[1] = new string[] { "", "", "", "", "", "", "" };
                ExchangeDataForUI.array_textbox_U[2] = new string[] { "", "", "", "", "", "", "" };

                for (int jj = 0; jj < U_part_filenames.Length; jj++)
                {
                    Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\" + U_part_filenames[jj] + ".ds";

                    using (BinaryReader readStreamPart10 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // 0018 and 0020 supply six pairs; 0026 (jj == 2) supplies only two, so its
                        // other five slots stay empty.
                        int limt = 6;
                        if (jj == 2)
                        {
                            limt = 2;
                        }
                        for (int ii = 0; ii < limt; ii++)
                        {
                            int read_1 = readStreamPart10.ReadInt32();
                            float Tread_var_2 = readStreamPart10.ReadSingle();

                            // Unlike the T values, these are shown unscaled.
                            ExchangeDataForUI.array_textbox_U[jj][read_1] = Tread_var_2.ToString();
                            
                        }

                    }
                }

                // 0001.ds holds two length-prefixed strings, stored unparsed as the session start
                // and stop.
                Paths.path_and_part_filename = Paths.path_for_open_data + @"\001\0001.ds";

                using (BinaryReader readStreamPart2 = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    ExchangeDataForUI.dt_start = readStreamPart2.ReadString();
                    ExchangeDataForUI.dt_stop = readStreamPart2.ReadString();
                }

            }

        }

        /// <summary>
        /// The combo-box entries are built from whatever rows DataTables_for_DataGrids.dtable holds
        /// after rdStat.Read(0, 0) returns.
        /// </summary>
        public void ReadSettingsStat()
        {
            // Reset first so that an empty table leaves the array null instead of keeping an
            // earlier list.
            ExchangeDataForUI.array_comboBox_select_datetime_PKE = null;
            
            ReadStatistics rdStat;
            rdStat = new ReadStatistics(Paths.path_for_open_data, 0, 0, 0);
            rdStat.Read(0, 0);

            // With zero rows the array stays null, so consumers must handle null as well as a
            // filled array.
            if (DataTables_for_DataGrids.dtable.Rows.Count != 0)
            {
                ExchangeDataForUI.array_comboBox_select_datetime_PKE = new string[DataTables_for_DataGrids.dtable.Rows.Count];
                for (int ii = 0; ii < DataTables_for_DataGrids.dtable.Rows.Count; ii++)
                {
                    // Column 1 is followed by column 0 in parentheses; for example, values "A" and
                    // 3 give "A (3)".
                    ExchangeDataForUI.array_comboBox_select_datetime_PKE[ii] = DataTables_for_DataGrids.dtable.Rows[ii][1] + " (" + DataTables_for_DataGrids.dtable.Rows[ii][0] + ")";
                }
            }
        }



        /// <summary>
        /// Adds three typed columns to dtable_log and then one row per record of 0050.ds. The outer
        /// catch absorbs every exception, so a failure just ends the method with the rows added so
        /// far. If the table already has these column names, Columns.Add throws
        /// DuplicateNameException and no rows are read.
        /// </summary>
        public void ReadLog()
        {
            try
            {


                // The log lives in its own file, apart from the settings files that Read opens.
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0050.ds";

                // Columns are paired by position with columns_var_types.
                string[] columns = { "№ п/п", "Дата‚ время", "Событие" };
                string[] columns_var_types = { "Int32", "String", "String" };

                for (int i = 0; i < columns.Length; i++)
                {
                    // Type.GetType("System." + name) resolves "Int32" and "String" to System.Int32
                    // and System.String.
                    DataColumn datacolumns = new DataColumn(columns[i], Type.GetType("System." + columns_var_types[i]));
                    DataTables_for_DataGrids.dtable_log.Columns.Add(datacolumns);
                }


                using (BinaryReader readStream = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Reads at most 100000 records; end of file normally stops it sooner.
                    for (int i = 0; i < 100000; i++)
                    {
                        try
                        {
                            // Record layout: Int32, string, four Int32 values, string. Only the
                            // two strings are kept; the Int32 values are read so that the next
                            // record lines up.
                            int read_int = readStream.ReadInt32();
                            string readStr = readStream.ReadString();
                            int read_int2 = readStream.ReadInt32();
                            int read_int3 = readStream.ReadInt32();
                            int read_int4 = readStream.ReadInt32();
                            int read_int5 = readStream.ReadInt32();
                            string readStr2 = readStream.ReadString();

                            DataRow dataRow = DataTables_for_DataGrids.dtable_log.NewRow();
                            // The row number comes from the loop counter, so the third record read
                            // gets 3 regardless of the stored first Int32.
                            dataRow.ItemArray = new object[] { (i + 1), readStr, readStr2 };
                            DataTables_for_DataGrids.dtable_log.Rows.Add(dataRow);
                        }
                        catch (System.IO.EndOfStreamException)
                        {
                            // End of file, including a partial last record, ends the loop without
                            // an error.
                            break;
                        }

                    }
                }

            }
            catch (System.Exception)
            {
                // Any other failure, such as a missing file, returns silently with the table as it
                // stood.
                return;
            }

        }
    }


}
