/*
 * Loads saved device settings from binary files in the "001" subfolder of
 * Paths.path_for_open_data. Stored index codes are turned into display text through fixed lookup
 * tables, and the results go into static fields of ExchangeDataForUI and tables of
 * DataTables_for_DataGrids for the UI. Read walks a fixed list of settings files. ReadSettingsStat
 * builds a combo-box list from DataTables_for_DataGrids.dtable after calling ReadStatistics.Read,
 * and ReadLog fills the log table. Before each file is opened, its full path is written into the
 * shared static Paths.path_and_part_filename, so after a failure that field names the file being
 * read. Within Read, the 0007 lookup depends on textBox_Inom having been set from 0002 earlier in
 * the same call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace PQA_content.ReadDataFromFiles
{
    /// <summary>
    /// Has no fields; every method writes its results to static members of other classes, so a new
    /// instance per call behaves the same as a shared one.
    /// </summary>
    class ReadSettingsSystem
    {
        /// <summary>
        /// Each file is read with BinaryReader, so numbers are little-endian 4- or 8-byte values
        /// and strings carry a length prefix. The read calls must match the file layout one for
        /// one, since a missing or extra read shifts every later value. Files are opened with
        /// FileShare.ReadWrite, so another process may hold them open for writing while they are
        /// read.
        /// </summary>
        public void Read()
        {
            // Files are read one after another in this fixed order. An exception in any of them
            // goes on to the caller, which shows its error message; fields set by earlier files
            // keep their new values and later files are skipped.
            {
                //версия данных'0000'
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0000.ds";
                // File 0000 holds three Int32 version parts followed by two strings.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    int index_0;
                    int index_1;
                    int index_2;
                    index_0 = fs.ReadInt32();
                    index_1 = fs.ReadInt32();
                    index_2 = fs.ReadInt32();
                    // The parts are joined with dots in read order, so stored values 2, 5 and 11
                    // become "2.5.11".
                    ExchangeDataForUI.textBox_version_data = index_0.ToString() + "." + index_1.ToString() + "." + index_2.ToString();
                    // ReadString reads a length prefix and then that many bytes, decoded as UTF-8,
                    // the BinaryReader default when no encoding is given.
                    ExchangeDataForUI.textBox_infoTK_name = fs.ReadString();
                    ExchangeDataForUI.textBox_infoTK_comment = fs.ReadString();
                }
                //настройки '0002'
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0002.ds";
                // File 0002 is one fixed record. Most of its values are index codes decoded after
                // all reads are done, and a code outside the bounds of its lookup array throws
                // IndexOutOfRangeException at the point of decoding.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    int tip_vklu_0; //Тип входа U
                    int Unom_index_0; //Un
                    int Unom_index_1; //Un
                    float Uf; //номинальное напряжение
                    float Unomf;  //номинальное напряжение
                    int set_delta_Unom; //clump
                    int f_index; //частота
                    int U_scheme_index;//U схема
                    int I_scheme_index;//I схема
                    float TT_KTT;//КТ-
                    int TT_I1_index;//TT  I1
                    int TT_I2_index;//TT  I2
                    int Events_Type_Unom;//событы тип U
                    float Events_Histeresis;//события гистерезис
                    int Events_MultiphaseSwell_Type;//события многоканальн
                    float Dip_Threshold_Unom;
                    float Dip_Maximum_limit;
                    float Dip_Minimum_limit;
                    float Swell_Threshold_Unom;
                    float Swell_Maximum_limit;
                    float Swell_Minimum_limit;
                    float Interruption_Threshold;
                    float Interruption_Minimum_limit;
                    float RapidVoltageChange_Threshold;
                    float RapidVoltageChange_Histeresis;
                    int Events_Microseconds_fN;
                    double Events_Microseconds_Threshold_Up_Unom;
                    double Events_Microseconds_Threshold_Low_Unom;
                    int convert_params;
                    string Events_Time_Test;
                    int U_registration_correction;//регистрация отклонений коррекция
                    string registration_correction_start_time;//регистрация отклонений коррекция
                    int registration_average_value;//регистрация отклонений интервал средних
                    int registration_marking_events;//маркировка данных событий
                    int registration_marking_changes;//маркировка данных изменений
                    int registration_marking_intervals;//маркировка данных интервалов
                    int correction_interval_sync;//коррекция интервал синхронизации
                    int unit_average_f;
                    int registration_average_f;
                    int unit_average_Pst;
                    int registration_average_Pst;
                    int unit_average_Plt;
                    int registration_average_Plt;
                    int unit_average_energy;
                    int registration_average_energy;
                    int QS_Av_F_Index;
                    int GroupTask_Index;
                    int dU_registration_downvalue;
                    tip_vklu_0 = fs.ReadInt32();
                    Unom_index_0 = fs.ReadInt32();
                    Unom_index_1 = fs.ReadInt32();
                    // Reads whose results are dropped still consume 4 bytes each and must stay, or
                    // every following field would be taken from the wrong offset.
                    fs.ReadSingle();
                    Uf = fs.ReadSingle();
                    fs.ReadSingle();
                    Unomf = fs.ReadSingle();
                    fs.ReadSingle();
                    fs.ReadInt32();
                    U_scheme_index = fs.ReadInt32();
                    f_index = fs.ReadInt32();
                    fs.ReadInt32();
                    QS_Av_F_Index = fs.ReadInt32();
                    GroupTask_Index = fs.ReadInt32();
                    fs.ReadInt32();
                    set_delta_Unom = fs.ReadInt32();
                    TT_I1_index = fs.ReadInt32();
                    TT_KTT = fs.ReadSingle();
                    TT_I2_index = fs.ReadInt32();
                    I_scheme_index = fs.ReadInt32();
                    Events_Type_Unom = fs.ReadInt32();
                    Events_Histeresis = fs.ReadSingle();
                    Events_MultiphaseSwell_Type = fs.ReadInt32();
                    Dip_Threshold_Unom = fs.ReadSingle();
                    Dip_Maximum_limit = fs.ReadSingle();
                    Dip_Minimum_limit = fs.ReadSingle();
                    Swell_Threshold_Unom = fs.ReadSingle();
                    Swell_Maximum_limit = fs.ReadSingle();
                    Swell_Minimum_limit = fs.ReadSingle();
                    Interruption_Threshold = fs.ReadSingle();
                    Interruption_Minimum_limit = fs.ReadSingle();
                    RapidVoltageChange_Threshold = fs.ReadSingle();
                    fs.ReadInt32();
                    RapidVoltageChange_Histeresis = fs.ReadSingle();
                    Events_Microseconds_fN = fs.ReadInt32();
                    Events_Microseconds_Threshold_Up_Unom = fs.ReadDouble();
                    Events_Microseconds_Threshold_Low_Unom = fs.ReadDouble();
                    fs.ReadInt32();
                    // Strings in this record are length-prefixed, so the offsets of all fields
                    // after them depend on their stored lengths.
                    Events_Time_Test = fs.ReadString();
                    convert_params = fs.ReadInt32();
                    registration_correction_start_time = fs.ReadString();
                    U_registration_correction = fs.ReadInt32();
                    registration_average_value = fs.ReadInt32();
                    registration_marking_events = fs.ReadInt32();
                    registration_marking_changes = fs.ReadInt32();
                    registration_marking_intervals = fs.ReadInt32();
                    correction_interval_sync = fs.ReadInt32();
                    fs.ReadInt32();
                    fs.ReadInt32();
                    fs.ReadInt32();
                    fs.ReadInt32();
                    unit_average_f = fs.ReadInt32();
                    registration_average_f = fs.ReadInt32();
                    unit_average_Pst = fs.ReadInt32();
                    registration_average_Pst = fs.ReadInt32();
                    unit_average_Plt = fs.ReadInt32();
                    registration_average_Plt = fs.ReadInt32();
                    unit_average_energy = fs.ReadInt32();
                    registration_average_energy = fs.ReadInt32();
                    fs.ReadInt32();
                    fs.ReadInt32();
                    fs.ReadInt32();
                    fs.ReadInt32();
                    fs.ReadInt32();
                    // These two strings are skipped by reading them; their lengths vary, so they
                    // can't be replaced by a fixed byte skip.
                    fs.ReadString();
                    fs.ReadString();
                    dU_registration_downvalue = fs.ReadInt32();
                    //заполнение вкладка прогр
                    ExchangeDataForUI.textBox_type_in_U = new string[2] { "прямой", "трансформ." }[tip_vklu_0];
                    // Code 0, 1 or 2 picks the scheme name; any larger code throws.
                    ExchangeDataForUI.textBox_scheme_U = new string[3] { "3ф-4пр", "3ф-3пр", "3ф-5пр" }[U_scheme_index];
                    // Primary voltages in volts for transformer input, indexed by Unom_index_0
                    // (0..37). The unt_mas array below gives the secondary values indexed by
                    // Unom_index_1 (0..6).
                    int[] un_mas = new int[38] { 100, 220, 230, 380, 400, 660, 690, 1000, 3000, 3150, 3300, 5000, 6000, 6300, 6600, 6900, 10000, 10500, 11000, 13800, 15000, 15750, 16000, 18000, 20000, 22000, 24000, 27000, 27500, 33000, 35000, 36000, 110000, 150000, 220000, 330000, 500000, 750000 }; //3
                    string[] unt_mas = new string[7] { "100", "110", "120", "127", "200", "220", "230" };//8
                    // The raw input-type code is stored as a number as well as the text set above.
                    ExchangeDataForUI.isuintransform = tip_vklu_0;
                    // For code 1, both transformer labels and both values are set, taking
                    // Unom_index_0 into un_mas and Unom_index_1 into unt_mas.
                    if (tip_vklu_0 == 1)//=1
                    {
                        ExchangeDataForUI.label_T_U1 = "Ном. первичное напряжение ТН, В";
                        ExchangeDataForUI.label_T_U2 = "Ном. вторичное напряжение ТН, В";
                        ExchangeDataForUI.textBox_T_U1 = un_mas[Unom_index_0].ToString();
                        ExchangeDataForUI.textBox_T_U2 = unt_mas[Unom_index_1];
                    }
                    int[] unt_2 = new int[] { 220, 230, 240 };
                    // For code 0, only the first label and value are set, from unt_2 (0..2; for
                    // example, 1 gives "230"). label_T_U2 and textBox_T_U2 are not touched and
                    // keep what they held before. Any other code sets neither pair.
                    if (tip_vklu_0 == 0)
                    {
                        ExchangeDataForUI.label_T_U1 = "Номинальное напряжение, В";
                        ExchangeDataForUI.textBox_T_U1 = unt_2[Unom_index_0].ToString();
                    }
                    // Code 0 gives "50" and code 1 gives "60".
                    ExchangeDataForUI.textBox_f = new string[2] { "50", "60" }[f_index];
                    // float.ToString uses the current culture, so the decimal separator in these
                    // texts follows the system settings.
                    ExchangeDataForUI.textBox_U_phase = Uf.ToString(); //4   
                    ExchangeDataForUI.textBox_U_interphase = Unomf.ToString();
                    // The stored code starts at 1: code 1 maps to element 0, so a code of 0 or
                    // above 21 throws.
                    ExchangeDataForUI.textBox_id_clump = new string[21] { "Другие (жесткие)", "Другие (гибкие)", "C5", "C10", "C50", "C100", "C500", "C1000", "CF5", "CF10", "CF50", "CF100", "CF500", "CF1000", "CF3000", "CF6000", "CF3000", "C10", "C100", "C1000", "C10" }[set_delta_Unom - 1];
                    // Holds the raw code, not a current, until the 0007 lookup below replaces it.
                    // That lookup parses this text back to an integer, so nothing may change it in
                    // between.
                    ExchangeDataForUI.textBox_Inom = set_delta_Unom.ToString(); //5
                    ExchangeDataForUI.textBox_scheme_I = new string[5] { "AB", "BC", "CA", "ABC", "ABCN" }[I_scheme_index];//6
                    ExchangeDataForUI.textBox_KTT = TT_KTT.ToString();
                    // A code of -1 shows a fixed word instead of a number; any other code must be
                    // 0..40.
                    if (TT_I1_index != -1)
                    {
                        ExchangeDataForUI.textBox_TT_I1 = new int[41] { 1, 5, 10, 15, 20, 30, 40, 50, 75, 80, 100, 150, 200, 300, 400, 500, 600, 750, 800, 1000, 1200, 1500, 1600, 2000, 3000, 4000, 5000, 6000, 8000, 10000, 12000, 14000, 16000, 18000, 20000, 25000, 28000, 30000, 32000, 35000, 40000 }[TT_I1_index].ToString(); //7
                    }
                    else
                    {
                        ExchangeDataForUI.textBox_TT_I1 = "нестандартный";
                    }
                    // Codes 0, 1 and 2 give 1, 2 and 5.
                    ExchangeDataForUI.textBox_TT_I2 = new int[3] { 1, 2, 5 }[TT_I2_index].ToString();//9
                    ExchangeDataForUI.textBox_events_typeU = new string[2] { "номинальное", "скользящее" }[Events_Type_Unom];//18
                    ExchangeDataForUI.textBox_events_histeresis = Events_Histeresis.ToString();//19
                    ExchangeDataForUI.textBox_events_multichannel = new string[3] { "фазные", "междуфазные", "фазные+междуфазные" }[Events_MultiphaseSwell_Type];//20
                    ExchangeDataForUI.textBox_events_dip_limit = Dip_Threshold_Unom.ToString();//21
                    ExchangeDataForUI.textBox_events_dip_max = Dip_Maximum_limit.ToString();//22
                    ExchangeDataForUI.textBox_events_dip_min = Dip_Minimum_limit.ToString();//23
                    ExchangeDataForUI.textBox_events_over_limit = Swell_Threshold_Unom.ToString();//24
                    ExchangeDataForUI.textBox_events_over_max = Swell_Maximum_limit.ToString();//25
                    ExchangeDataForUI.textBox_events_over_min = Swell_Minimum_limit.ToString();//26
                    ExchangeDataForUI.textBox_events_intrrupt_limit = Interruption_Threshold.ToString();//27
                    ExchangeDataForUI.textBox_events_intrrupt_min = Interruption_Minimum_limit.ToString();//28
                    ExchangeDataForUI.textBox_events_fastchange_limit = RapidVoltageChange_Threshold.ToString();//29
                    ExchangeDataForUI.textBox_events_fastchange_histeresis = RapidVoltageChange_Histeresis.ToString();//30
                    // Code 0..7 picks the value from the table; for example, code 3 gives "625".
                    ExchangeDataForUI.textBox_events_microsec_f = new int[8] { 5100, 2500, 1250, 625, 312, 156, 78, 39 }[Events_Microseconds_fN].ToString();//31
                    ExchangeDataForUI.textBox_events_microsec_up = Events_Microseconds_Threshold_Up_Unom.ToString();//31
                    ExchangeDataForUI.textBox_events_microsec_low = Events_Microseconds_Threshold_Low_Unom.ToString();//31
                    // Unit suffixes shared by the four averaging intervals. The unit code 0..3
                    // picks one, and the stored number is put in front of it unchanged.
                    string[] unit_mas = new string[4] { " Т", " с", " мин", " ч" };
                    // Example: registration_average_f 10 with unit_average_f 2 gives "10 мин".
                    ExchangeDataForUI.textBox_average_f = registration_average_f.ToString() + unit_mas[unit_average_f];
                    ExchangeDataForUI.textBox_average_Pst = registration_average_Pst.ToString() + unit_mas[unit_average_Pst];
                    ExchangeDataForUI.textBox_average_Plt = registration_average_Plt.ToString() + unit_mas[unit_average_Plt];
                    ExchangeDataForUI.textBox_average_energy = registration_average_energy.ToString() + unit_mas[unit_average_energy];
                    // Code 0 gives "50" and code 1 gives "40".
                    ExchangeDataForUI.textBox_symmary_harmonic = new string[2] { "50", "40" }[QS_Av_F_Index];
                    string[] gg = new string[3] { "гармоники", "группы", "подгруппы" };
                    // The same GroupTask_Index decides both the harmonic and the interharmonic
                    // text, so in this method the two fields always show the same word.
                    ExchangeDataForUI.textBox_grouping_harmonic = gg[GroupTask_Index];
                    ExchangeDataForUI.textBox_grouping_interharmonic = gg[GroupTask_Index];
                    // The date text comes from registration_correction_start_time and the time
                    // text from Events_Time_Test; both are copied as stored, without parsing.
                    ExchangeDataForUI.textBox_date_start_tests = registration_correction_start_time;
                    ExchangeDataForUI.textBox_time_start_tests = Events_Time_Test;
                    // Code 0 gives "расчетный час" and code 1 gives "календарное время".
                    ExchangeDataForUI.textBox_multiplicity_start_tests = new string[2] { "расчетный час", "календарное время" }[convert_params];
                    ExchangeDataForUI.textBox_calculating_day = U_registration_correction.ToString();
                    // Twelve interval codes, 0..11; for example, code 7 gives "15 мин".
                    ExchangeDataForUI.textBox_interval_sync = new string[12] { "1 мин", "3 мин", "4 мин", "5 мин", "6 мин", "10 мин", "12 мин", "15 мин", "20 мин", "30 мин", "1 ч", "2 ч" }[correction_interval_sync];
                    ExchangeDataForUI.textBox_duration = registration_average_value.ToString();
                    // For the three marking flags, code 0 gives "учитывать" and code 1 gives "не
                    // учитывать".
                    string[] ff = new string[2] { "учитывать", "не учитывать" };
                    ExchangeDataForUI.textBox_marking_events = ff[registration_marking_events];
                    ExchangeDataForUI.textBox_marking_changes = ff[registration_marking_changes];
                    ExchangeDataForUI.textBox_marking_intervals = ff[registration_marking_intervals];
                    // Code 0 gives "нет" and code 1 gives "да".
                    ExchangeDataForUI.textBox_dU_registration_downvalue = new string[2] { "нет", "да" }[dU_registration_downvalue];
                }
                //настройки напряжение клемм
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0007.ds";
                // File 0007 is a list of 24-byte records: an Int32 key, an Int32, a float voltage,
                // a float current and two Int32 values. The first record whose key equals the code
                // saved in textBox_Inom supplies the current and voltage texts.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Stops at the first match, at end of file, or after 100000 records. If
                    // nothing matches, textBox_Inom keeps the raw code and textBox_U_clump is not
                    // set here.
                    for (int uu = 0; uu < 100000; uu++)
                    {
                        // A record cut short at the end of the file also raises
                        // EndOfStreamException and ends the search the same way.
                        try
                        {
                            int In_mas = fs.ReadInt32();
                            fs.ReadInt32();
                            float clamp_voltage = fs.ReadSingle();
                            float clamp_current = fs.ReadSingle();
                            fs.ReadInt32();
                            fs.ReadInt32();
                            // Parsed anew on each pass; until a match, the field still holds the
                            // integer code written from 0002.
                            int set_Inom_int = Convert.ToInt32(ExchangeDataForUI.textBox_Inom);
                            if (In_mas == set_Inom_int)
                            {
                                // After this assignment the field holds float text, and only the
                                // break stops the next pass from trying to parse it as an integer.
                                ExchangeDataForUI.textBox_Inom = clamp_current.ToString();
                                ExchangeDataForUI.textBox_U_clump = clamp_voltage.ToString();
                                break;
                            }
                        }
                        catch (EndOfStreamException) { break; }
                    }
                }
                //настройки Усреднение архивов
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0008.ds";
                // File 0008 has five 16-byte blocks, one per archive: an Int32 that is passed
                // over, a time-unit code, a time value and a selection code.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    int time_value_unit_archive1;
                    int time_value_archive1;
                    int select_archive1;
                    int time_value_unit_archive2;
                    int time_value_archive2;
                    int select_archive2;
                    int time_value_unit_archive3;
                    int time_value_archive3;
                    int select_archive3;
                    int time_value_unit_archive4;
                    int time_value_archive4;
                    int select_archive4;
                    int time_value_unit_archive5;
                    int time_value_archive5;
                    int select_archive5;
                    // The first Int32 of each block is read only to move past it.
                    fs.ReadInt32();
                    time_value_unit_archive1 = fs.ReadInt32();
                    time_value_archive1 = fs.ReadInt32();
                    select_archive1 = fs.ReadInt32();
                    fs.ReadInt32();
                    time_value_unit_archive2 = fs.ReadInt32();
                    time_value_archive2 = fs.ReadInt32();
                    select_archive2 = fs.ReadInt32();
                    fs.ReadInt32();
                    time_value_unit_archive3 = fs.ReadInt32();
                    time_value_archive3 = fs.ReadInt32();
                    select_archive3 = fs.ReadInt32();
                    fs.ReadInt32();
                    time_value_unit_archive4 = fs.ReadInt32();
                    time_value_archive4 = fs.ReadInt32();
                    select_archive4 = fs.ReadInt32();
                    fs.ReadInt32();
                    time_value_unit_archive5 = fs.ReadInt32();
                    time_value_archive5 = fs.ReadInt32();
                    select_archive5 = fs.ReadInt32();
                    // Same unit suffixes as the averaging intervals of 0002, picked by unit code
                    // 0..3.
                    string[] arch_time_unit_mas = new string[4] { " Т", " с", " мин", " ч" };
                    ExchangeDataForUI.textBox_average_archive1 = time_value_archive1.ToString() + arch_time_unit_mas[time_value_unit_archive1];
                    // The selection code drives four check boxes by fixed rules. Average is on for
                    // any code above 0, and min/max for the odd codes 1, 3, 5 and 7. Harmonics are
                    // on for codes below 5, and interharmonics for codes below 3 or above 6.
                    ExchangeDataForUI.checkBox_average_archive1 = select_archive1 > 0;
                    // Example: code 3 gives average on, min/max on, harmonics on and
                    // interharmonics off. Code 0 gives average and min/max off, harmonics and
                    // interharmonics on.
                    ExchangeDataForUI.checkBox_minmax_archive1 = (select_archive1 == 1) ||
                                                                    (select_archive1 == 3) ||
                                                                    (select_archive1 == 5) ||
                                                                    (select_archive1 == 7);
                    // Example: code 6 turns off harmonics, and by the other rules also
                    // interharmonics and min/max, leaving only average on.
                    ExchangeDataForUI.checkBox_harm_archive1 = select_archive1 < 5;
                    ExchangeDataForUI.checkBox_interharm_archive1 = (select_archive1 < 3) ||
                                                                    (select_archive1 > 6);

                    // Archives 2 to 5 repeat the same rules with their own codes, so a change to
                    // the rules has to be made in all five blocks.
                    ExchangeDataForUI.textBox_average_archive2 = time_value_archive2.ToString() + arch_time_unit_mas[time_value_unit_archive2];
                    ExchangeDataForUI.checkBox_average_archive2 = select_archive2 > 0;
                    ExchangeDataForUI.checkBox_minmax_archive2 = (select_archive2 == 1) ||
                                                                    (select_archive2 == 3) ||
                                                                    (select_archive2 == 5) ||
                                                                    (select_archive2 == 7);
                    ExchangeDataForUI.checkBox_harm_archive2 = select_archive2 < 5;
                    ExchangeDataForUI.checkBox_interharm_archive2 = (select_archive2 < 3) ||
                                                                    (select_archive2 > 6);

                    ExchangeDataForUI.textBox_average_archive3 = time_value_archive3.ToString() + arch_time_unit_mas[time_value_unit_archive3];
                    ExchangeDataForUI.checkBox_average_archive3 = select_archive3 > 0;
                    ExchangeDataForUI.checkBox_minmax_archive3 = (select_archive3 == 1) ||
                                                                    (select_archive3 == 3) ||
                                                                    (select_archive3 == 5) ||
                                                                    (select_archive3 == 7);
                    ExchangeDataForUI.checkBox_harm_archive3 = select_archive3 < 5;
                    ExchangeDataForUI.checkBox_interharm_archive3 = (select_archive3 < 3) ||
                                                                    (select_archive3 > 6);

                    ExchangeDataForUI.textBox_average_archive4 = time_value_archive4.ToString() + arch_time_unit_mas[time_value_unit_archive4];
                    ExchangeDataForUI.checkBox_average_archive4 = select_archive4 > 0;
                    ExchangeDataForUI.checkBox_minmax_archive4 = (select_archive4 == 1) ||
                                                                    (select_archive4 == 3) ||
                                                                    (select_archive4 == 5) ||
                                                                    (select_archive4 == 7);
                    ExchangeDataForUI.checkBox_harm_archive4 = select_archive4 < 5;
                    ExchangeDataForUI.checkBox_interharm_archive4 = (select_archive4 < 3) ||
                                                                    (select_archive4 > 6);

                    ExchangeDataForUI.textBox_average_archive5 = time_value_archive5.ToString() + arch_time_unit_mas[time_value_unit_archive5];
                    ExchangeDataForUI.checkBox_average_archive5 = select_archive5 > 0;
                    ExchangeDataForUI.checkBox_minmax_archive5 = (select_archive5 == 1) ||
                                                                    (select_archive5 == 3) ||
                                                                    (select_archive5 == 5) ||
                                                                    (select_archive5 == 7);
                    ExchangeDataForUI.checkBox_harm_archive5 = select_archive5 < 5;
                    ExchangeDataForUI.checkBox_interharm_archive5 = (select_archive5 < 3) ||
                                                                    (select_archive5 > 6);
                }

                //настройки Величины всех дней
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0014.ds";
                // File 0014 is read as exactly 24 records; a shorter file throws
                // EndOfStreamException, which is not caught here.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Parallel arrays indexed by record number. Each record is status, type and
                    // price band as Int32, start and end as strings, then a max-load flag as
                    // Int32.
                    int[] status = new int[24];
                    int[] type = new int[24];
                    int[] price_band = new int[24];
                    string[] start_time = new string[24];
                    string[] end_time = new string[24];
                    int[] maxload_utilized = new int[24];
                    for (int i = 0; i < status.Length; i++)
                    {
                        status[i] = fs.ReadInt32();
                        type[i] = fs.ReadInt32();
                        price_band[i] = fs.ReadInt32();
                        start_time[i] = fs.ReadString();
                        end_time[i] = fs.ReadString();
                        maxload_utilized[i] = fs.ReadInt32();
                    }
                    //соответствие == -> меняет
                    ExchangeDataForUI.textBox_alldays_maxload = new string[24] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                    // A new array is made on each call, so every flag starts false and stays false
                    // for records that don't reach a slot below.
                    ExchangeDataForUI.checkBox_alldays_maxload = new bool[24];
                    // A record with status 0 or 1, type 1..3 and price band 1..4 writes
                    // "start-end" into slot status*12 + (type-1)*4 + (band-1). For example, status
                    // 1, type 2, band 3 goes to slot 18. Records outside these ranges change no
                    // text, and a later record mapped to the same slot overwrites an earlier one.
                    for(int x=0;x<status.Length;x++)
                    {
                        if(status[x]==0)
                        {
                            if(type[x]==1)
                            {
                                // The inner loop only tests whether price_band equals 1, 2, 3 or
                                // 4; at most one y matches.
                                for(int y=1;y<5;y++)
                                {
                                    if(price_band[x]==y)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[y - 1] = start_time[x] + "-" + end_time[x];
                                        if (maxload_utilized[x]==1)
                                        {
                                            // The flag is stored at the record index x, not at the
                                            // text slot, and only flag values 1 and 0 change it.
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = true;
                                        }
                                        if (maxload_utilized[x] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = false;
                                        }
                                    }
                                }
                            }
                            // Type 2 uses slots 4..7 and type 3 uses slots 8..11.
                            if (type[x] == 2)
                            {
                                for (int y = 1; y < 5; y++)
                                {
                                    if (price_band[x] == y)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[y - 1+4] = start_time[x] + "-" + end_time[x];
                                        if (maxload_utilized[x] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = true;
                                        }
                                        if (maxload_utilized[x] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = false;
                                        }
                                    }
                                }
                            }
                            if (type[x] == 3)
                            {
                                for (int y = 1; y < 5; y++)
                                {
                                    if (price_band[x] == y)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[y - 1 + 8] = start_time[x] + "-" + end_time[x];
                                        if (maxload_utilized[x] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = true;
                                        }
                                        if (maxload_utilized[x] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = false;
                                        }
                                    }
                                }
                            }
                        }

                        // Status 1 uses the second half of the slots: type 1 uses 12..15, type 2
                        // uses 16..19 and type 3 uses 20..23.
                        if (status[x] == 1)
                        {
                            if (type[x] == 1)
                            {
                                for (int y = 1; y < 5; y++)
                                {
                                    if (price_band[x] == y)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[y - 1 + 12] = start_time[x] + "-" + end_time[x];
                                        if (maxload_utilized[x] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = true;
                                        }
                                        if (maxload_utilized[x] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = false;
                                        }
                                    }
                                }
                            }
                            if (type[x] == 2)
                            {
                                for (int y = 1; y < 5; y++)
                                {
                                    if (price_band[x] == y)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[y - 1 + 16] = start_time[x] + "-" + end_time[x];
                                        if (maxload_utilized[x] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = true;
                                        }
                                        if (maxload_utilized[x] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = false;
                                        }
                                    }
                                }
                            }
                            if (type[x] == 3)
                            {
                                for (int y = 1; y < 5; y++)
                                {
                                    if (price_band[x] == y)
                                    {
                                        ExchangeDataForUI.textBox_alldays_maxload[y - 1 + 20] = start_time[x] + "-" + end_time[x];
                                        if (maxload_utilized[x] == 1)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = true;
                                        }
                                        if (maxload_utilized[x] == 0)
                                        {
                                            ExchangeDataForUI.checkBox_alldays_maxload[x] = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //настройки величин график утил нагр
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0012.ds";
                // File 0012 holds ten records, each made of two Int32 values followed by 32
                // floats, so 136 bytes per record.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    int[] A = new int[10];
                    int[] B = new int[10];
                    // Jagged array of 10 rows with 32 floats each, replaced on every call; rows
                    // are filled in file order.
                    ExchangeDataForUI.bU = new float[10][];
                    for(int rr=0;rr<ExchangeDataForUI.bU.Length;rr++)
                    {
                        ExchangeDataForUI.bU[rr] = new float[32];
                    }
                    for(int uu=0;uu<ExchangeDataForUI.bU.Length;uu++)
                    {
                        // Both leading Int32 values must be read before the floats so each row
                        // starts at the right offset.
                        A[uu] = fs.ReadInt32();
                        B[uu] = fs.ReadInt32();
                        for(int yy=0;yy<ExchangeDataForUI.bU[uu].Length;yy++)
                        {
                            ExchangeDataForUI.bU[uu][yy] = fs.ReadSingle();
                        }
                    }

                }
                //настройка график ЭМС
                Paths.path_and_part_filename = Paths.path_for_open_data + "\\001\\0010.ds";
                // File 0010 is 212 floats in a row, in groups of 14, 49, 49, 50 and 50. The loops
                // below fill the arrays in that order, so their order must match the file.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // New arrays are made on each call, and their lengths set how many floats each
                    // loop reads.
                    ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU = new float[14];
                    ExchangeDataForUI.kun_limitupper = new float[49];
                    ExchangeDataForUI.kun_normalupper = new float[49];
                    ExchangeDataForUI.kuih_limitupper = new float[50];
                    ExchangeDataForUI.kuih_normalupper = new float[50];
                    for (int yy = 0;yy<ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU.Length;yy++)
                    {
                        ExchangeDataForUI.df_Pst_Plt_K0U_K2U_KU[yy] = fs.ReadSingle();
                    }
                    for (int cc = 0; cc<ExchangeDataForUI.kun_limitupper.Length;cc++)
                    {
                        ExchangeDataForUI.kun_limitupper[cc] = fs.ReadSingle();
                    }
                    for (int cc = 0; cc<ExchangeDataForUI.kun_normalupper.Length;cc++)
                    {
                        ExchangeDataForUI.kun_normalupper[cc] = fs.ReadSingle();
                    }
                    for (int cc = 0; cc<ExchangeDataForUI.kuih_limitupper.Length;cc++)
                    {
                        ExchangeDataForUI.kuih_limitupper[cc] = fs.ReadSingle();
                    }
                    for (int cc = 0; cc<ExchangeDataForUI.kuih_normalupper.Length;cc++)
                    {
                        ExchangeDataForUI.kuih_normalupper[cc] = fs.ReadSingle();
                    }
                }
                
                // отклонения напряжения длительн и статик
                string[] name_mas_1 = new string[3] { "0016", "0022", "0024" };
                // Three rows of seven text slots, one row per file; slots not named in a file stay
                // "".
                ExchangeDataForUI.array_textbox_T = new string[3][];
                ExchangeDataForUI.array_textbox_T[0] = new string[7] { "", "", "", "", "", "", "" };
                ExchangeDataForUI.array_textbox_T[1] = new string[7] { "", "", "", "", "", "", "" };
                ExchangeDataForUI.array_textbox_T[2] = new string[7] { "", "", "", "", "", "", "" };
                // The loop index mas1 picks both the file name and the row of array_textbox_T, so
                // the order of name_mas_1 decides which row each file fills.
                for (int mas1 = 0; mas1 < name_mas_1.Length; mas1++)
                {
                    Paths.path_and_part_filename = Paths.path_for_open_data +"\\001\\"+ name_mas_1[mas1]+".ds";
                    using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // Each file holds seven pairs of an Int32 slot and a float value; a slot
                        // outside 0..6 makes the assignment throw.
                        for(int yy=0;yy<7;yy++)
                        {
                            int index_;
                            float value;
                            index_ = fs.ReadInt32();
                            value = fs.ReadSingle();
                            // The value is divided by 1000 before display: 1500 becomes "1.5" in a
                            // culture with a dot separator.
                            ExchangeDataForUI.array_textbox_T[mas1][index_] = (value / 1000).ToString();
                        }
                    }
                }
                // перенапряжение статик и длительн
                string[] name_mas_2 = new string[3] { "0018", "0020", "0026" };
                // Same layout as array_textbox_T, filled from name_mas_2, but values are shown
                // without scaling.
                ExchangeDataForUI.array_textbox_U = new string[3][];
                ExchangeDataForUI.array_textbox_U[0] = new string[7] { "", "", "", "", "", "", "" };
                ExchangeDataForUI.array_textbox_U[1] = new string[7] { "", "", "", "", "", "", "" };
                ExchangeDataForUI.array_textbox_U[2] = new string[7] { "", "", "", "", "", "", "" };
                for (int mas2 = 0; mas2 < name_mas_2.Length; mas2++)
                {
                    Paths.path_and_part_filename = Paths.path_for_open_data +"\\001\\"+ name_mas_2[mas2] + ".ds";
                    using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                            // The first two files hold six pairs each and the third holds two.
                            // With seven slots per row, at least one slot of every row stays "".
                            int num = 6;
                            if(mas2==2)
                            {
                                num = 2;
                            }
                            for (int U = 0; U < num; U++)
                            {
                                int index_;
                                float value_;
                                index_ = fs.ReadInt32();
                                value_ = fs.ReadSingle();
                                // The slot index read from the file must be 0..6.
                                ExchangeDataForUI.array_textbox_U[mas2][index_] = (value_).ToString();
                        }
                    }
                }
                //текущие даты=================================================
                Paths.path_and_part_filename = Paths.path_for_open_data+ "\\001\\0001.ds";
                // File 0001 holds two strings, copied as they are with no parsing.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    ExchangeDataForUI.dt_start = fs.ReadString();
                    ExchangeDataForUI.dt_stop = fs.ReadString();
                }
                //специальные дни=================================================
                DataTables_for_DataGrids.dtable_special_days = new DataTable();
                // dtable_special_days was just replaced by an empty table, so rows from an earlier
                // call are gone; columns are added below before any row.
                Paths.path_and_part_filename = Paths.path_for_open_data +"\\001\\0028.ds";

                // Column headers and their type names are matched by position in these two arrays.
                string[] columns =  {   "№ п/п",
                                        "Дата",
                                        };
                string[] data_type = {  "String",
                                        "String",
                                        }; 
                for (int i = 0; i < columns.Length; i++)
                {
                    // Type.GetType("System.String") resolves to the string type, so both columns
                    // hold text.
                    DataColumn imported_columns = new DataColumn(columns[i], Type.GetType("System." + data_type[i]));

                    DataTables_for_DataGrids.dtable_special_days.Columns.Add(imported_columns);
                }
                // Unlike the other files, a missing 0028 is not an error: the table then gets one
                // placeholder row.
                if (File.Exists(Paths.path_and_part_filename))
                {
                    using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        // Reads one string per row until end of file or 100000 rows.
                        for (int i = 0; i < 100000; i++)
                        {
                            try
                            {
                                // DateTime.Parse uses the current culture. A string it can't parse
                                // throws FormatException, which this loop does not catch, so the
                                // exception leaves Read with the rows added so far still in the
                                // table.
                                DateTime temp_date1 = DateTime.Parse(fs.ReadString());
                                // Output is a four-digit year, month and day separated by dots,
                                // whatever format the file used.
                                string date_string1 = string.Format("{0:yyyy.MM.dd}", temp_date1);
                                DataRow ROW = DataTables_for_DataGrids.dtable_special_days.NewRow();
                                // The row number is the 1-based position in the file, stored as
                                // text.
                                ROW.ItemArray = new object[] { (i + 1).ToString(), date_string1 };
                                DataTables_for_DataGrids.dtable_special_days.Rows.Add(ROW);
                            }
                            catch (EndOfStreamException) { break; }
                        }
                    }
                }
                else
                {
                    // Placeholder row: an empty number and the "нет данных" text in the date
                    // column.
                    DataRow ROW = DataTables_for_DataGrids.dtable_special_days.NewRow();
                    ROW.ItemArray = new object[] { "", "нет данных"  };
                    DataTables_for_DataGrids.dtable_special_days.Rows.Add(ROW);

                }

            }

        }

        /// <summary>
        /// Resets the archive list to null, runs ReadStatistics.Read, then builds one entry per row
        /// of DataTables_for_DataGrids.dtable as it stands afterwards. When the table has no rows
        /// the list stays null, so readers of array_comboBox_select_datetime_PKE must handle null.
        /// </summary>
        public void ReadSettingsStat() //finish
        {
            //комбобокс выбора архивов
            ExchangeDataForUI.array_comboBox_select_datetime_PKE = null;

            // Nothing returned by these calls is used here; only the rows in dtable afterwards
            // matter to this method.
            ReadStatistics rs = new ReadStatistics(Paths.path_for_open_data, 0, 0, 0);
            rs.Read(0, 0);

            if (DataTables_for_DataGrids.dtable.Rows.Count != 0)
            {
                ExchangeDataForUI.array_comboBox_select_datetime_PKE = new string[DataTables_for_DataGrids.dtable.Rows.Count];
                for (int i = 0; i < DataTables_for_DataGrids.dtable.Rows.Count; i++)
                {
                    // Each entry is column 1 followed by column 0 in parentheses: a row with "5"
                    // in column 0 and "X" in column 1 gives "X (5)". Entries keep table order.
                    ExchangeDataForUI.array_comboBox_select_datetime_PKE[i] = DataTables_for_DataGrids.dtable.Rows[i][1] + " (" + DataTables_for_DataGrids.dtable.Rows[i][0] + ")";
                }
            }
        }

        /// <summary>
        /// Fills DataTables_for_DataGrids.dtable_log from file 0050. The whole body sits in a try
        /// whose catch ignores every exception, so a missing file or bad record ends the method
        /// silently, keeping any columns and rows added before the failure.
        /// </summary>
        public void ReadLog()
        {
            try
            {
                //название файлов
                Paths.path_and_part_filename = Paths.path_for_open_data +"\\001\\0050.ds" ;
                //подключение таблиц
                string[] columns =  {   "№ п/п",
                                        "Дата‚ время",
                                        "Событие",
                                        };
                // The first column is Int32, unlike the text row number of the special days table.
                string[] data_type = {  "Int32",
                                        "String",
                                        "String",
                                        }; 
                // dtable_log is not recreated here, so it must not already hold columns with these
                // names. If it does, Columns.Add throws and the catch ends the method before the
                // file is read.
                for (int i = 0; i < columns.Length; i++)
                {
                    DataColumn imported_columns = new DataColumn(columns[i], Type.GetType("System." + data_type[i]));

                    DataTables_for_DataGrids.dtable_log.Columns.Add(imported_columns);
                }

                // Each log record is an Int32, a date-time string, four Int32 values and the event
                // text; only the two strings are kept.
                using (BinaryReader fs = new BinaryReader(File.Open(Paths.path_and_part_filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Stops at end of file or after 100000 records. A record cut short at the end
                    // is not added, because the exception comes before the row is created.
                    for (int i = 0; i < 100000; i++)
                    {
                        try
                        {
                            fs.ReadInt32();
                            string date_time = fs.ReadString();
                            fs.ReadInt32();
                            fs.ReadInt32();
                            fs.ReadInt32();
                            fs.ReadInt32();
                            string log = fs.ReadString();

                            DataRow ROW = DataTables_for_DataGrids.dtable_log.NewRow();
                            // The row number is the 1-based record position, stored as an integer
                            // to match the Int32 column.
                            ROW.ItemArray = new object[] { i + 1, date_time, log };
                            DataTables_for_DataGrids.dtable_log.Rows.Add(ROW);

                        }
                        catch (EndOfStreamException) { break; }
                    }
                }

            }
            catch (Exception error) { }

        }
    }
}
