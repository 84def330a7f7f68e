/*
 * Copies tables from a PostgreSQL database, read through Npgsql, into binary files in a per-device
 * folder tree. RecordAndSaveToFile_service_information has to run first. It sets the parent folder
 * and the folder-name suffix that every later read reuses, and it writes a small header file. Each
 * public ReadDataAndSaveToFile_* method holds tables of output keys, source tables, column lists
 * and sort clauses. It passes them one entry at a time to ReadDataFromDB. That method retries the
 * query, resolves the target subfolder and hands the filled DataTable to WriteDataToStructures. A
 * static flag on ExceptionReadData is shared across the process and stops all further reads once
 * one table has used up its attempts.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using Npgsql;
using System.Windows.Forms;

namespace PQA_content.ReadDataFromDB_SaveToBinaryFiles
{
    /// <summary>
    /// One instance carries a whole export. The constructor fixes the device, the database and the
    /// retry count. The service-information call fixes where files go. Each read method then reuses
    /// those fields. The private fields below carry state from one call to the next: the target
    /// folder, the last table read and the statistic ids. Every method reads and rewrites them
    /// without locking, so calls on one instance are expected to run one after another on a single
    /// thread.
    /// </summary>
    class ReadDataAndSaveToFile
    {
        /// <summary>
        /// Device number as text. It is placed in parentheses in every folder name and passed to
        /// WriteDataToStructures. The settings header converts it with Convert.ToInt32, so when
        /// that header is written it must hold only digits, or a FormatException leaves the method.
        /// </summary>
        public string active_number_device;
        /// <summary>
        /// Host name or address inserted into the connection string of every query. The settings
        /// header also splits it on '.' and converts the first four parts to integers. That header
        /// therefore needs four dot-separated numbers; anything shorter or non-numeric throws
        /// there.
        /// </summary>
        public string active_ip_address_device;
        /// <summary>
        /// Starts as the constructor argument. It is overwritten by the service-information call
        /// and again by every successful read. At any moment it names the last folder a file was
        /// written into. DeleteTempFiles takes the device folder name out of this value, so it must
        /// still contain that folder when DeleteTempFiles runs.
        /// </summary>
        public string path_for_save_data;
        /// <summary>
        /// Database name placed into the connection string of every query that ReadDataFromDB
        /// opens.
        /// </summary>
        public string name_database;
        /// <summary>
        /// Number of tries per table in ReadDataFromDB. A value below 1 is raised to 1 on the first
        /// read and written back to this field. Zero or a negative count therefore still makes
        /// exactly one attempt per table.
        /// </summary>
        public int max_number_of_read_attempts;
        public bool temp_files;
        // Значения параметров @datetime_begin и @datetime_end условий выборки по времени
        public DateTime datetime_begin_request;
        /// <summary>
        /// Neither bound is set by the constructor. Both keep the default DateTime value until the
        /// caller assigns them. They are attached as named parameters to every query, including
        /// settings and energy-total reads whose condition text never mentions them.
        /// </summary>
        public DateTime datetime_end_request;

        /// <summary>
        /// Full path of the header file. It is rebuilt on each service-information call from the
        /// folder that call resolves, so the settings and archive passes write to the same file
        /// when they run for the same folder.
        /// </summary>
        string path_and_filename;
        /// <summary>
        /// Parent folder supplied by the caller. ReadDataFromDB appends the device folder name and
        /// a type subfolder to it on every read. Only the service-information call assigns it, so
        /// that call must come before any read method.
        /// </summary>
        string path_create_folder;
        /// <summary>
        /// Suffix of the device folder name, copied from the caller's folder-name argument.
        /// Combined with the fixed prefix and the device number in parentheses, it names the folder
        /// that every read and the header file use.
        /// </summary>
        string part_fname;
        string name_folder_interval;
        /// <summary>
        /// Ids taken from column 0 of the last table read with type '002'. It starts empty. If the
        /// statistics method indexes element 0 before any '002' read has stored rows, it throws,
        /// and that method's catch absorbs the exception and stops the remaining statistics reads.
        /// </summary>
        string[] array_id_statistics = new string[0];
        /// <summary>
        /// DataTable from the most recent successful query. It is replaced on each read and handed
        /// straight to WriteDataToStructures, so it never holds more than one result.
        /// </summary>
        DataTable dtable = new DataTable();

        /// <summary>
        /// Stores the device, host, folder, database and retry settings. The error flag lives on
        /// ExceptionReadData and is shared by every instance. Passing false here makes every later
        /// ReadDataFromDB call in the process return at once, until some code sets the flag back to
        /// true.
        /// </summary>
        public ReadDataAndSaveToFile(string _active_number_device, string _active_ip_address_device, string _path_for_save_data, string _name_database, int _max_number_of_read_attempts, bool _status_exception_read_error, bool _temp_files)
        {
            active_number_device = _active_number_device;
            active_ip_address_device = _active_ip_address_device;
            path_for_save_data = _path_for_save_data;
            name_database = _name_database;
            max_number_of_read_attempts = _max_number_of_read_attempts;
            // True lets reads run. ReadDataFromDB sets it to false after a table fails on its last
            // attempt, and from then on every remaining table in every method is skipped without a
            // message.
            ExceptionReadData.status_exception_read_error = _status_exception_read_error;            
        }
        //формирование служебной информации
        public void RecordAndSaveToFile_service_information(string path_create_folder_from_Form, string datetime_folder_name, string call_when_reading_type_data, string date_begin, int number_of_dates)
        {
            // This assignment has to precede any read. ReadDataFromDB builds its target path from
            // path_create_folder and part_fname, and this method is the only one that sets them.
            path_create_folder = path_create_folder_from_Form;
            // проверка на существование директории назначения и её создание 
            part_fname = datetime_folder_name;

            // Only the settings pass calls Create(true) on the full device folder path with an
            // empty subfolder name, before the Create(false) call below. An archive pass skips
            // this step and uses the folder as Create(false) resolves it.
            if (call_when_reading_type_data == "settings")
            {
                CreateFolder folder = new CreateFolder((path_create_folder + "\\РЕСУРС-PQA (" + active_number_device + ") " + part_fname), "");
                folder.Create(true);
            }
            // Resolves the device folder under the parent. Its name is the fixed prefix, the
            // device number in parentheses and part_fname, for example prefix + ' (12) ' + suffix.
            // The path returned by Create(false) becomes the folder of the header file and the new
            // path_for_save_data.
            CreateFolder folder1 = new CreateFolder(path_create_folder, "РЕСУРС-PQA (" + active_number_device + ") " + part_fname);
            path_for_save_data = folder1.Create(false);
            // Publishes the same folder through the static Paths holder, so code elsewhere that
            // opens saved settings reads them from the folder this export writes into.
            Paths.path_for_open_read_and_save_settings = path_for_save_data;
            // запись файла
            path_and_filename = path_for_save_data + "\\PQA content.dsi";
            //запись служебной информации от настроек
            if (call_when_reading_type_data == "settings")
            {                
                // A one-element array is filled and then written in a loop, so the loop writes
                // exactly one record. Adding elements would append further records of the same
                // layout one after another.
                StructuresFiles.Service_information_from_settings[] servise_info_from_settings = new StructuresFiles.Service_information_from_settings[1];
                // Splits the address on '.' into its four parts. Fewer than four parts throw
                // IndexOutOfRangeException, and a non-numeric part throws FormatException; neither
                // is caught in this method.
                string[] ip = active_ip_address_device.Split('.');
                // Application.ProductVersion is the version text of the running program. Only its
                // first three dot-separated parts are converted, so a version text with fewer than
                // three numeric parts throws here.
                string[] version_info = Application.ProductVersion.Split('.');
                // Argument order: a fixed device-type label, the device number, the four address
                // parts in order, then the three program version parts. The writes below emit them
                // in the same order.
                servise_info_from_settings[0] = new StructuresFiles.Service_information_from_settings("Ресурс-PQA", Convert.ToInt32(active_number_device), Convert.ToInt32(ip[0]), Convert.ToInt32(ip[1]), Convert.ToInt32(ip[2]), Convert.ToInt32(ip[3]), Convert.ToInt32(version_info[0]), Convert.ToInt32(version_info[1]), Convert.ToInt32(version_info[2]));
                // FileMode.Create truncates an existing header file or creates a new one. The
                // settings pass therefore always starts the file fresh, and the archive pass later
                // appends to what this pass left.
                using (BinaryWriter writer = new BinaryWriter(File.Open(path_and_filename, FileMode.Create)))
                {
                    foreach (var res in servise_info_from_settings)
                    {
                        // Fields go out one after another with no separators, each through the
                        // BinaryWriter overload for its declared type. Whatever reads this file
                        // must consume them in exactly this order and with the same types.
                        writer.Write(res.type_device);
                        writer.Write(res.numb_device);
                        writer.Write(res.ip0_device);
                        writer.Write(res.ip1_device);
                        writer.Write(res.ip2_device);
                        writer.Write(res.ip3_device);
                        writer.Write(res.version_data_0);
                        writer.Write(res.version_data_1);
                        writer.Write(res.version_data_2);
                    }
                }
            }
            //запись служебной информации от архивов
            if (call_when_reading_type_data == "archives")
            {
                // Archive header record: the caller's begin-date text and the number of dates,
                // stored as one record appended to the header file.
                StructuresFiles.Service_information_from_archives[] servise_info_from_archives = new StructuresFiles.Service_information_from_archives[1];
                servise_info_from_archives[0] = new StructuresFiles.Service_information_from_archives(date_begin, number_of_dates);
                // FileMode.Append adds to the existing header file, or creates it if absent.
                // Calling the archive pass with no earlier settings pass writes these records with
                // no settings header ahead of them, and a settings pass run afterwards truncates
                // them.
                using (BinaryWriter writer = new BinaryWriter(File.Open(path_and_filename, FileMode.Append)))
                {
                    foreach (var res in servise_info_from_archives)
                    {
                        writer.Write(res.date_begin);
                        writer.Write(res.number_of_dates);
                    }
                }

                // Second appended record: the four software version numbers of the device that
                // ExchangeDataForUI holds. They follow the date record in index order.
                StructuresFiles.Service_software_version_device[] servise_software_from_device = new StructuresFiles.Service_software_version_device[1];
                // Reads indexes 0 to 3, so ExchangeDataForUI.software_version_device must already
                // hold at least four entries when the archive pass runs, or
                // IndexOutOfRangeException leaves the method.
                servise_software_from_device[0] = new StructuresFiles.Service_software_version_device(ExchangeDataForUI.software_version_device[0], ExchangeDataForUI.software_version_device[1], ExchangeDataForUI.software_version_device[2], ExchangeDataForUI.software_version_device[3]);
                using (BinaryWriter writer = new BinaryWriter(File.Open(path_and_filename, FileMode.Append)))
                {
                    foreach (var res in servise_software_from_device)
                    {
                        // Written through a separate append. The file therefore ends with the
                        // begin date, the date count and then these four version numbers, in that
                        // order.
                        writer.Write(res.software_version_device_0);
                        writer.Write(res.software_version_device_1);
                        writer.Write(res.software_version_device_2);
                        writer.Write(res.software_version_device_3);
                    }
                }
            }
        }
        //выборка и запись в бинарный файл таблиц с настройками (изменение от 26/10/17)
        public void ReadDataAndSaveToFile_settings()
        {
            // Maps each output file key to its source table. The loop below walks this dictionary
            // with a running index into arrayFields and arrayOrderBy, so entry N here must line up
            // with element N in both arrays. The pairing depends on the dictionary enumerating in
            // insertion order, which holds while entries are only added and never removed. A
            // repeated key throws when this initializer runs.
            Dictionary<string, string> dictFilenames = new Dictionary<string, string>
            {
                {"0002", "settings"},
                {"0003", "settings_archive"},
                {"0004", "settings_battery"},
                {"0005", "settings_calibrate_coefficients_current"},
                {"0006", "settings_calibrate_coefficients_voltage"},
                {"0007", "settings_clump"},
                {"0008", "settings_intervals"},
                {"0009", "settings_intervals_archive"},
                {"0010", "settings_statistic"},
                {"0011", "settings_statistic_archive"},
                {"0012", "settings_statistic_bu"},
                {"0013", "settings_statistic_bu_archive"},
                {"0014", "settings_statistic_timezones"},
                {"0015", "settings_statistic_timezones_archive"},
                {"0016", "settings_statistic_dip_durations"},
                {"0017", "settings_statistic_dip_durations_archive"},
                {"0018", "settings_statistic_dip_levels"},
                {"0019", "settings_statistic_dip_levels_archive"},
                {"0020", "settings_statistic_overvoltage_coefficients"},
                {"0021", "settings_statistic_overvoltage_coefficients_archive"},
                {"0022", "settings_statistic_overvoltage_durations"},
                {"0023", "settings_statistic_overvoltage_durations_archive"},
                {"0024", "settings_statistic_interrupt_durations"},
                {"0025", "settings_statistic_interrupt_durations_archive"},
                {"0026", "settings_statistic_interrupt_levels"},
                {"0027", "settings_statistic_interrupt_levels_archive"},
                {"0001", "monitoring_point_name"},
                {"0050", "log"}
            };
            // Column lists, one string per dictionary entry in the same position. Each list is
            // inserted verbatim between 'select ' and ' from '. Every name must therefore exist in
            // its table; otherwise the query fails, and the failure uses up retry attempts like a
            // connection error.
            string[] arrayFields = new string[]
            {
                //0002
                "isuintransform, idprimaryvoltagetransformer, idsecondaryvoltagetransformer, ktuuntypical, unomphase, bunomphase, unominterphase, bunominterphase, iscalculatenominal, voltagescheme, idfrequencynom, isstandartharmonic, isfortyharmonicforsymmaryk, harmonictype, interharmonictype, idclump, idprimarycurrenttransformer, primarycurrenttransformeruntypical, idsecondarycurrenttransformer, currentscheme, typeureference, histeresis, multichannelnonperiodicaleventscheme, diplimit, dipdurationmax, dipdurationmin, overvoltagelimit, overvoltagedurationmax, overvoltagedurationmin, interruptlimit, interruptdurationmin, fastchangelimit, fastchangedurationmax, fastchangehistersis, microsecondimpulsefrequencysamples, microsecondimpulseupperlimit, microsecondimpulselowerlimit, microsecondimpulsecountsamplesprehistory, timestartday, usetimestartday, statisticstart, startmonth, statisticduration, excludenonperiodicaleventfromstatistic, excludefastchangeeventfromstatistic, excludenonfullintervalfromstatistic, intervalsynchronizationmeasurementwindow, statisticintervalbu, statisticintervalasymmetry, statisticintervalnonsinusoidality, statisticintervalinterharmonic, frequencydurationtype, frequencydurationvalue, pstdurationtype, pstdurationvalue, pltdurationtype, pltdurationvalue, energydurationtype, energydurationvalue, state, operativedurationtype, operativedurationvalue, calibrategaintype, calibrategainvalue, timestartrecalculationstatistic, timeendrecalculationstatistic, iscalculatestatisticbuplusminuslower",

                //0003
                "idstatistic, isuintransform, idprimaryvoltagetransformer, idsecondaryvoltagetransformer, ktuuntypical, unomphase, bunomphase, unominterphase, bunominterphase, voltagescheme, idfrequencynom, isstandartharmonic, isfortyharmonicforsymmaryk, harmonictype, interharmonictype, typeureference, histeresis, diplimit, dipdurationmax, dipdurationmin, overvoltagelimit, overvoltagedurationmax, overvoltagedurationmin, interruptlimit, interruptdurationmin, fastchangelimit, fastchangedurationmax, fastchangehistersis, timestartday, usetimestartday, statisticstart, statisticduration, excludenonperiodicaleventfromstatistic, excludefastchangeeventfromstatistic, excludenonfullintervalfromstatistic, intervalsynchronizationmeasurementwindow, statisticintervalbu, statisticintervalasymmetry, statisticintervalnonsinusoidality, statisticintervalinterharmonic, frequencydurationtype, frequencydurationvalue, pstdurationtype, pstdurationvalue, pltdurationtype, pltdurationvalue, iscalculatestatisticbuplusminuslower",

                //0004
                "countbatterynodes, nominalcapacity, ischarge",

                //0005
                "id, rangecurrentvalue1, rangecurrentvalue2, rangecurrentvalue3, rangecurrentvalue4, rangecurrentvalue5, rangecurrentvalue6, rangecurrentvalue7, rangecurrentvalue8, rangecurrentvalue9, rangecurrentvalue10, rangecurrentvalue11, rangecurrentvalue12, rangecurrentvalue13, rangecurrentvalue14, rangecurrentvalue15, rangecurrentvalue16, calibratecurrenta1, calibratecurrentb1, calibratecurrentc1, calibratecurrentn1, calibratecurrenta2, calibratecurrentb2, calibratecurrentc2, calibratecurrentn2, calibratecurrenta3, calibratecurrentb3, calibratecurrentc3, calibratecurrentn3, calibratecurrenta4, calibratecurrentb4, calibratecurrentc4, calibratecurrentn4, calibratecurrenta5, calibratecurrentb5, calibratecurrentc5, calibratecurrentn5, calibratecurrenta6, calibratecurrentb6, calibratecurrentc6, calibratecurrentn6, calibratecurrenta7, calibratecurrentb7, calibratecurrentc7, calibratecurrentn7, calibratecurrenta8, calibratecurrentb8, calibratecurrentc8, calibratecurrentn8, calibratecurrenta9, calibratecurrentb9, calibratecurrentc9, calibratecurrentn9, calibratecurrenta10, calibratecurrentb10, calibratecurrentc10, calibratecurrentn10, calibratecurrenta11, calibratecurrentb11, calibratecurrentc11, calibratecurrentn11, calibratecurrenta12, calibratecurrentb12, calibratecurrentc12, calibratecurrentn12, calibratecurrenta13, calibratecurrentb13, calibratecurrentc13, calibratecurrentn13, calibratecurrenta14, calibratecurrentb14, calibratecurrentc14, calibratecurrentn14, calibratecurrenta15, calibratecurrentb15, calibratecurrentc15, calibratecurrentn15, calibratecurrenta16, calibratecurrentb16, calibratecurrentc16, calibratecurrentn16, calibratecurrentphasea1, calibratecurrentphaseb1, calibratecurrentphasec1, calibratecurrentphasen1, calibratecurrentphasea2, calibratecurrentphaseb2, calibratecurrentphasec2, calibratecurrentphasen2, calibratecurrentphasea3, calibratecurrentphaseb3, calibratecurrentphasec3, calibratecurrentphasen3, calibratecurrentphasea4, calibratecurrentphaseb4, calibratecurrentphasec4, calibratecurrentphasen4, calibratecurrentphasea5, calibratecurrentphaseb5, calibratecurrentphasec5, calibratecurrentphasen5, calibratecurrentphasea6, calibratecurrentphaseb6, calibratecurrentphasec6, calibratecurrentphasen6, calibratecurrentphasea7, calibratecurrentphaseb7, calibratecurrentphasec7, calibratecurrentphasen7, calibratecurrentphasea8, calibratecurrentphaseb8, calibratecurrentphasec8, calibratecurrentphasen8, calibratecurrentphasea9, calibratecurrentphaseb9, calibratecurrentphasec9, calibratecurrentphasen9, calibratecurrentphasea10, calibratecurrentphaseb10, calibratecurrentphasec10, calibratecurrentphasen10, calibratecurrentphasea11, calibratecurrentphaseb11, calibratecurrentphasec11, calibratecurrentphasen11, calibratecurrentphasea12, calibratecurrentphaseb12, calibratecurrentphasec12, calibratecurrentphasen12, calibratecurrentphasea13, calibratecurrentphaseb13, calibratecurrentphasec13, calibratecurrentphasen13, calibratecurrentphasea14, calibratecurrentphaseb14, calibratecurrentphasec14, calibratecurrentphasen14, calibratecurrentphasea15, calibratecurrentphaseb15, calibratecurrentphasec15, calibratecurrentphasen15, calibratecurrentphasea16, calibratecurrentphaseb16, calibratecurrentphasec16, calibratecurrentphasen16, calibratecurrentphasena1, calibratecurrentphasenb1, calibratecurrentphasenc1, calibratecurrentphasenn1, calibratecurrentphasena2, calibratecurrentphasenb2, calibratecurrentphasenc2, calibratecurrentphasenn2, calibratecurrentphasena3, calibratecurrentphasenb3, calibratecurrentphasenc3, calibratecurrentphasenn3, calibratecurrentphasena4, calibratecurrentphasenb4, calibratecurrentphasenc4, calibratecurrentphasenn4, calibratecurrentphasena5, calibratecurrentphasenb5, calibratecurrentphasenc5, calibratecurrentphasenn5, calibratecurrentphasena6, calibratecurrentphasenb6, calibratecurrentphasenc6, calibratecurrentphasenn6, calibratecurrentphasena7, calibratecurrentphasenb7, calibratecurrentphasenc7, calibratecurrentphasenn7, calibratecurrentphasena8, calibratecurrentphasenb8, calibratecurrentphasenc8, calibratecurrentphasenn8, calibratecurrentphasena9, calibratecurrentphasenb9, calibratecurrentphasenc9, calibratecurrentphasenn9, calibratecurrentphasena10, calibratecurrentphasenb10, calibratecurrentphasenc10, calibratecurrentphasenn10, calibratecurrentphasena11, calibratecurrentphasenb11, calibratecurrentphasenc11, calibratecurrentphasenn11, calibratecurrentphasena12, calibratecurrentphasenb12, calibratecurrentphasenc12, calibratecurrentphasenn12, calibratecurrentphasena13, calibratecurrentphasenb13, calibratecurrentphasenc13, calibratecurrentphasenn13, calibratecurrentphasena14, calibratecurrentphasenb14, calibratecurrentphasenc14, calibratecurrentphasenn14, calibratecurrentphasena15, calibratecurrentphasenb15, calibratecurrentphasenc15, calibratecurrentphasenn15, calibratecurrentphasena16, calibratecurrentphasenb16, calibratecurrentphasenc16, calibratecurrentphasenn16",

                //0006
                "id, rangevoltagevalue1, rangevoltagevalue2, rangevoltagevalue3, rangevoltagevalue4, calibratevoltagea1, calibratevoltageb1, calibratevoltagec1, calibratevoltagen1, calibratevoltagea2, calibratevoltageb2, calibratevoltagec2, calibratevoltagen2, calibratevoltagea3, calibratevoltageb3, calibratevoltagec3, calibratevoltagen3, calibratevoltagea4, calibratevoltageb4, calibratevoltagec4, calibratevoltagen4",

                //0007
                "id, name, uout, inom, typeclump, isstandart",

                //0008
                "id, type, value, iscalculate",

                //0009
                "idstatistic, id, type, value, iscalculate",

                //0010
                "df_limitupper, df_limitlower, df_normalupper, df_normallower, pst_limitupper, pst_normalupper, plt_limitupper, plt_normalupper, k0u_limitupper, k0u_normalupper, k2u_limitupper, k2u_normalupper, ku_limitupper, ku_normalupper, kun_limitupper_2, kun_limitupper_3, kun_limitupper_4, kun_limitupper_5, kun_limitupper_6, kun_limitupper_7, kun_limitupper_8, kun_limitupper_9, kun_limitupper_10, kun_limitupper_11, kun_limitupper_12, kun_limitupper_13, kun_limitupper_14, kun_limitupper_15, kun_limitupper_16, kun_limitupper_17, kun_limitupper_18, kun_limitupper_19, kun_limitupper_20, kun_limitupper_21, kun_limitupper_22, kun_limitupper_23, kun_limitupper_24, kun_limitupper_25, kun_limitupper_26, kun_limitupper_27, kun_limitupper_28, kun_limitupper_29, kun_limitupper_30, kun_limitupper_31, kun_limitupper_32, kun_limitupper_33, kun_limitupper_34, kun_limitupper_35, kun_limitupper_36, kun_limitupper_37, kun_limitupper_38, kun_limitupper_39, kun_limitupper_40, kun_limitupper_41, kun_limitupper_42, kun_limitupper_43, kun_limitupper_44, kun_limitupper_45, kun_limitupper_46, kun_limitupper_47, kun_limitupper_48, kun_limitupper_49, kun_limitupper_50, kun_normalupper_2, kun_normalupper_3, kun_normalupper_4, kun_normalupper_5, kun_normalupper_6, kun_normalupper_7, kun_normalupper_8, kun_normalupper_9, kun_normalupper_10, kun_normalupper_11, kun_normalupper_12, kun_normalupper_13, kun_normalupper_14, kun_normalupper_15, kun_normalupper_16, kun_normalupper_17, kun_normalupper_18, kun_normalupper_19, kun_normalupper_20, kun_normalupper_21, kun_normalupper_22, kun_normalupper_23, kun_normalupper_24, kun_normalupper_25, kun_normalupper_26, kun_normalupper_27, kun_normalupper_28, kun_normalupper_29, kun_normalupper_30, kun_normalupper_31, kun_normalupper_32, kun_normalupper_33, kun_normalupper_34, kun_normalupper_35, kun_normalupper_36, kun_normalupper_37, kun_normalupper_38, kun_normalupper_39, kun_normalupper_40, kun_normalupper_41, kun_normalupper_42, kun_normalupper_43, kun_normalupper_44, kun_normalupper_45, kun_normalupper_46, kun_normalupper_47, kun_normalupper_48, kun_normalupper_49, kun_normalupper_50, kuih_limitupper_1, kuih_limitupper_2, kuih_limitupper_3, kuih_limitupper_4, kuih_limitupper_5, kuih_limitupper_6, kuih_limitupper_7, kuih_limitupper_8, kuih_limitupper_9, kuih_limitupper_10, kuih_limitupper_11, kuih_limitupper_12, kuih_limitupper_13, kuih_limitupper_14, kuih_limitupper_15, kuih_limitupper_16, kuih_limitupper_17, kuih_limitupper_18, kuih_limitupper_19, kuih_limitupper_20, kuih_limitupper_21, kuih_limitupper_22, kuih_limitupper_23, kuih_limitupper_24, kuih_limitupper_25, kuih_limitupper_26, kuih_limitupper_27, kuih_limitupper_28, kuih_limitupper_29, kuih_limitupper_30, kuih_limitupper_31, kuih_limitupper_32, kuih_limitupper_33, kuih_limitupper_34, kuih_limitupper_35, kuih_limitupper_36, kuih_limitupper_37, kuih_limitupper_38, kuih_limitupper_39, kuih_limitupper_40, kuih_limitupper_41, kuih_limitupper_42, kuih_limitupper_43, kuih_limitupper_44, kuih_limitupper_45, kuih_limitupper_46, kuih_limitupper_47, kuih_limitupper_48, kuih_limitupper_49, kuih_limitupper_50, kuih_normalupper_1, kuih_normalupper_2, kuih_normalupper_3, kuih_normalupper_4, kuih_normalupper_5, kuih_normalupper_6, kuih_normalupper_7, kuih_normalupper_8, kuih_normalupper_9, kuih_normalupper_10, kuih_normalupper_11, kuih_normalupper_12, kuih_normalupper_13, kuih_normalupper_14, kuih_normalupper_15, kuih_normalupper_16, kuih_normalupper_17, kuih_normalupper_18, kuih_normalupper_19, kuih_normalupper_20, kuih_normalupper_21, kuih_normalupper_22, kuih_normalupper_23, kuih_normalupper_24, kuih_normalupper_25, kuih_normalupper_26, kuih_normalupper_27, kuih_normalupper_28, kuih_normalupper_29, kuih_normalupper_30, kuih_normalupper_31, kuih_normalupper_32, kuih_normalupper_33, kuih_normalupper_34, kuih_normalupper_35, kuih_normalupper_36, kuih_normalupper_37, kuih_normalupper_38, kuih_normalupper_39, kuih_normalupper_40, kuih_normalupper_41, kuih_normalupper_42, kuih_normalupper_43, kuih_normalupper_44, kuih_normalupper_45, kuih_normalupper_46, kuih_normalupper_47, kuih_normalupper_48, kuih_normalupper_49, kuih_normalupper_50",

                //0011
                "idstatistic, df_limitupper, df_limitlower, df_normalupper, df_normallower, pst_limitupper, pst_normalupper, plt_limitupper, plt_normalupper, k0u_limitupper, k0u_normalupper, k2u_limitupper, k2u_normalupper, ku_limitupper, ku_normalupper, kun_limitupper_2, kun_limitupper_3, kun_limitupper_4, kun_limitupper_5, kun_limitupper_6, kun_limitupper_7, kun_limitupper_8, kun_limitupper_9, kun_limitupper_10, kun_limitupper_11, kun_limitupper_12, kun_limitupper_13, kun_limitupper_14, kun_limitupper_15, kun_limitupper_16, kun_limitupper_17, kun_limitupper_18, kun_limitupper_19, kun_limitupper_20, kun_limitupper_21, kun_limitupper_22, kun_limitupper_23, kun_limitupper_24, kun_limitupper_25, kun_limitupper_26, kun_limitupper_27, kun_limitupper_28, kun_limitupper_29, kun_limitupper_30, kun_limitupper_31, kun_limitupper_32, kun_limitupper_33, kun_limitupper_34, kun_limitupper_35, kun_limitupper_36, kun_limitupper_37, kun_limitupper_38, kun_limitupper_39, kun_limitupper_40, kun_limitupper_41, kun_limitupper_42, kun_limitupper_43, kun_limitupper_44, kun_limitupper_45, kun_limitupper_46, kun_limitupper_47, kun_limitupper_48, kun_limitupper_49, kun_limitupper_50, kun_normalupper_2, kun_normalupper_3, kun_normalupper_4, kun_normalupper_5, kun_normalupper_6, kun_normalupper_7, kun_normalupper_8, kun_normalupper_9, kun_normalupper_10, kun_normalupper_11, kun_normalupper_12, kun_normalupper_13, kun_normalupper_14, kun_normalupper_15, kun_normalupper_16, kun_normalupper_17, kun_normalupper_18, kun_normalupper_19, kun_normalupper_20, kun_normalupper_21, kun_normalupper_22, kun_normalupper_23, kun_normalupper_24, kun_normalupper_25, kun_normalupper_26, kun_normalupper_27, kun_normalupper_28, kun_normalupper_29, kun_normalupper_30, kun_normalupper_31, kun_normalupper_32, kun_normalupper_33, kun_normalupper_34, kun_normalupper_35, kun_normalupper_36, kun_normalupper_37, kun_normalupper_38, kun_normalupper_39, kun_normalupper_40, kun_normalupper_41, kun_normalupper_42, kun_normalupper_43, kun_normalupper_44, kun_normalupper_45, kun_normalupper_46, kun_normalupper_47, kun_normalupper_48, kun_normalupper_49, kun_normalupper_50, kuih_limitupper_1, kuih_limitupper_2, kuih_limitupper_3, kuih_limitupper_4, kuih_limitupper_5, kuih_limitupper_6, kuih_limitupper_7, kuih_limitupper_8, kuih_limitupper_9, kuih_limitupper_10, kuih_limitupper_11, kuih_limitupper_12, kuih_limitupper_13, kuih_limitupper_14, kuih_limitupper_15, kuih_limitupper_16, kuih_limitupper_17, kuih_limitupper_18, kuih_limitupper_19, kuih_limitupper_20, kuih_limitupper_21, kuih_limitupper_22, kuih_limitupper_23, kuih_limitupper_24, kuih_limitupper_25, kuih_limitupper_26, kuih_limitupper_27, kuih_limitupper_28, kuih_limitupper_29, kuih_limitupper_30, kuih_limitupper_31, kuih_limitupper_32, kuih_limitupper_33, kuih_limitupper_34, kuih_limitupper_35, kuih_limitupper_36, kuih_limitupper_37, kuih_limitupper_38, kuih_limitupper_39, kuih_limitupper_40, kuih_limitupper_41, kuih_limitupper_42, kuih_limitupper_43, kuih_limitupper_44, kuih_limitupper_45, kuih_limitupper_46, kuih_limitupper_47, kuih_limitupper_48, kuih_limitupper_49, kuih_limitupper_50, kuih_normalupper_1, kuih_normalupper_2, kuih_normalupper_3, kuih_normalupper_4, kuih_normalupper_5, kuih_normalupper_6, kuih_normalupper_7, kuih_normalupper_8, kuih_normalupper_9, kuih_normalupper_10, kuih_normalupper_11, kuih_normalupper_12, kuih_normalupper_13, kuih_normalupper_14, kuih_normalupper_15, kuih_normalupper_16, kuih_normalupper_17, kuih_normalupper_18, kuih_normalupper_19, kuih_normalupper_20, kuih_normalupper_21, kuih_normalupper_22, kuih_normalupper_23, kuih_normalupper_24, kuih_normalupper_25, kuih_normalupper_26, kuih_normalupper_27, kuih_normalupper_28, kuih_normalupper_29, kuih_normalupper_30, kuih_normalupper_31, kuih_normalupper_32, kuih_normalupper_33, kuih_normalupper_34, kuih_normalupper_35, kuih_normalupper_36, kuih_normalupper_37, kuih_normalupper_38, kuih_normalupper_39, kuih_normalupper_40, kuih_normalupper_41, kuih_normalupper_42, kuih_normalupper_43, kuih_normalupper_44, kuih_normalupper_45, kuih_normalupper_46, kuih_normalupper_47, kuih_normalupper_48, kuih_normalupper_49, kuih_normalupper_50",

                //0012
                "time_zone_type, time_zone_number, bu_limitupper_phase, bu_limitupper_interphase, bu_normalupper_phase, bu_normalupper_interphase, bu_normallower_phase, bu_normallower_interphase, bu_limitlower_phase, bu_limitlower_interphase, bu1_limitupper_phase, bu1_limitupper_interphase, bu1_normalupper_phase, bu1_normalupper_interphase, bu1_normallower_phase, bu1_normallower_interphase, bu1_limitlower_phase, bu1_limitlower_interphase, buplus_limitupper_phase, buplus_limitupper_interphase, buplus_normalupper_phase, buplus_normalupper_interphase, buplus_normallower_phase, buplus_normallower_interphase, buplus_limitlower_phase, buplus_limitlower_interphase, buminus_limitupper_phase, buminus_limitupper_interphase, buminus_normalupper_phase, buminus_normalupper_interphase, buminus_normallower_phase, buminus_normallower_interphase, buminus_limitlower_phase, buminus_limitlower_interphase",

                //0013
                "idstatistic, time_zone_type, time_zone_number, bu_limitupper_phase, bu_limitupper_interphase, bu_normalupper_phase, bu_normalupper_interphase, bu_normallower_phase, bu_normallower_interphase, bu_limitlower_phase, bu_limitlower_interphase, bu1_limitupper_phase, bu1_limitupper_interphase, bu1_normalupper_phase, bu1_normalupper_interphase, bu1_normallower_phase, bu1_normallower_interphase, bu1_limitlower_phase, bu1_limitlower_interphase, buplus_limitupper_phase, buplus_limitupper_interphase, buplus_normalupper_phase, buplus_normalupper_interphase, buplus_normallower_phase, buplus_normallower_interphase, buplus_limitlower_phase, buplus_limitlower_interphase, buminus_limitupper_phase, buminus_limitupper_interphase, buminus_normalupper_phase, buminus_normalupper_interphase, buminus_normallower_phase, buminus_normallower_interphase, buminus_limitlower_phase, buminus_limitlower_interphase",

                //0014
                "is_special_day, time_zone_number, peak, time_start, time_end, is_active",

                //0015
                "idstatistic, is_special_day, time_zone_number, peak, time_start, time_end, is_active",

                //0016
                "id, value",

                //0017
                "idstatistic, id, value",

                //0018
                "id, value",

                //0019
                "idstatistic, id, value",

                //0020
                "id, value",

                //0021
                "idstatistic, id, value",

                //0022
                "id, value",

                //0023
                "idstatistic, id, value",

                //0024
                "id, value",

                //0025
                "idstatistic, id, value",

                //0026
                "id, value",

                //0027
                "idstatistic, id, value",

                //0001
                "dt_start, dt_stop",

                //0050
                "id, dt, src, code, type, param, description"
            };
            // Sort suffixes in the same positions. An empty string reads the table unsorted.
            // Settings reads pass no filter, so each entry here is the whole tail after the table
            // name, and each non-empty entry starts with a space for that reason.
            string[] arrayOrderBy = new string[]
            {
                //0002
                "",
                //0003
                " order by idstatistic",
                //0004
                "",
                //0005
                " order by id",
                //0006
                " order by id",
                //0007
                " order by id",
                //0008
                " order by id",
                //0009
                " order by idstatistic,id",
                //0010
                "",
                //0011
                " order by idstatistic",
                //0012
                " order by time_zone_type,time_zone_number",
                //0013
                " order by idstatistic,time_zone_type,time_zone_number",
                //0014
                " order by is_special_day,time_zone_number,peak",
                //0015
                " order by idstatistic,is_special_day, time_zone_number, peak",
                //0016
                " order by id, value",
                //0017
                " order by idstatistic, id, value",
                //0018
                " order by id, value",
                //0019
                " order by idstatistic, id, value",
                //0020
                " order by id, value",
                //0021
                " order by idstatistic, id, value",
                //0022
                " order by id, value",
                //0023
                " order by idstatistic, id, value",
                //0024
                " order by id, value",
                //0025
                " order by idstatistic, id, value",
                //0026
                " order by id, value",
                //0027
                " order by idstatistic, id, value",
                //0001
                "",
                //0050
                " order by id"
            };

            // Starts at -1 so that the increment at the top of the first iteration makes it 0,
            // matching the first element of both arrays.
            int counter = -1;
            foreach (var dfn in dictFilenames)
            {
                // Each call below writes '<key>.ds' with type '001', for example '0002.ds' from
                // table 'settings'. The type selects the subfolder and the writer layout. A
                // failing table is retried; once the shared flag clears, the remaining iterations
                // do nothing.
                counter++;
                //обращение к DataTable и создание файлов основных настроек
                ReadDataFromDB(active_ip_address_device, arrayFields[counter], dictFilenames[dfn.Key], arrayOrderBy[counter], "001", dfn.Key + ".ds");
            }
            //запись версии ПО в файл, из которого будет читаться версия во время открытия
            string[] version_info = Application.ProductVersion.Split('.');
            // No device number and no table are passed, because this writer is only used for the
            // version record. path_for_save_data now holds the folder returned for the last
            // successful '001' read, so 0000.ds lands beside the other settings files.
            WriteDataToStructures write_data = new WriteDataToStructures(null, path_for_save_data, null);
            // Stores the program's first three version numbers in 0000.ds. The file is written
            // even when every table read above was skipped because of the error flag.
            write_data.WriteDataToStruct_Settings_text_infoTK("0000.ds", Convert.ToInt32(version_info[0]), Convert.ToInt32(version_info[1]), Convert.ToInt32(version_info[2]));
        }

        //изменение от 06/11/2017 // уточнение при открытии статистик и их графическое представление (основные настройки больше не получаем)
        public void ReadDataAndSaveToFile_statistics(string parametr_reading_rows_for_request)
        {
            //выборка и запись в бинарный файл таблиц со служебной информацией и статистиками
            try
            {
                // Key-to-table map for statistics. Several keys read the same table with different
                // column sets; for example 1100 to 1103 all come from statistic_bu. Positions must
                // match arrayStatisticsFields and arrayStatisticsOrderBy. The first entry must
                // stay the statistic table, because the loop treats index 0 specially. Any
                // exception inside this try ends the method through its empty catch.
                Dictionary<string, string> dictStatisticsFilenames = new Dictionary<string, string>
                {
                    {"1000", "statistic"},
                    {"1100", "statistic_bu"},
                    {"1101", "statistic_bu"},
                    {"1102", "statistic_bu"},
                    {"1103", "statistic_bu"},
                    {"1110", "statistic_bu_general"},
                    {"1111", "statistic_bu_general"},
                    {"1112", "statistic_bu_general"},
                    {"1113", "statistic_bu_general"},
                    {"1120", "statistic_bu_quality"},
                    {"1200", "statistic_df"},
                    {"1201", "statistic_df_quality"},
                    {"1310", "statistic_k0u"},
                    {"1301", "statistic_k0u_k2u_quality"},
                    {"1320", "statistic_k2u"},
                    {"1410", "statistic_ku"},
                    {"1401", "statistic_ku_kun_quality"},
                    {"1510", "statistic_kuih"},
                    {"1520", "statistic_kuih"},
                    {"1530", "statistic_kuih"},
                    {"1540", "statistic_kuih"},
                    {"1550", "statistic_kuih"},
                    {"1560", "statistic_kuih"},
                    {"1501", "statistic_kuih_quality"},
                    {"1420", "statistic_kun"},
                    {"1430", "statistic_kun"},
                    {"1440", "statistic_kun"},
                    {"1450", "statistic_kun"},
                    {"1460", "statistic_kun"},
                    {"1470", "statistic_kun"},
                    {"1600", "statistic_plt"},
                    {"1601", "statistic_plt_quality"},
                    {"1700", "statistic_pst"},
                    {"1701", "statistic_pst_quality"},
                    {"1810", "statistic_dips"},
                    {"1820", "statistic_overvoltages"},
                    {"1830", "statistic_interrupts"}
                };
                // Column lists aligned by position with the dictionary above. Keys that share a
                // table each select a different subset, so each output file holds only its own
                // columns, with idstatistic first.
                string[] arrayStatisticsFields = new string[]
                {
                    //1000
                    "id, dt_from, dt_to, dt_calculaton, isauto",// .da
                    //1100
                    "idstatistic, type, zone, bua_min, bua_lower, bua_upper, bua_max, bua_t1, bua_t2, bub_min, bub_lower, bub_upper, bub_max, bub_t1, bub_t2, buc_min, buc_lower, buc_upper, buc_max, buc_t1, buc_t2, buab_min, buab_lower, buab_upper, buab_max, buab_t1, buab_t2, bubc_min, bubc_lower, bubc_upper, bubc_max, bubc_t1, bubc_t2, buca_min, buca_lower, buca_upper, buca_max, buca_t1, buca_t2",// .da
                    //1101
                    "idstatistic, type, zone, bua1_min, bua1_lower, bua1_upper, bua1_max, bua1_t1, bua1_t2, bub1_min, bub1_lower, bub1_upper, bub1_max, bub1_t1, bub1_t2, buc1_min, buc1_lower, buc1_upper, buc1_max, buc1_t1, buc1_t2, buab1_min, buab1_lower, buab1_upper, buab1_max, buab1_t1, buab1_t2, bubc1_min, bubc1_lower, bubc1_upper, bubc1_max, bubc1_t1, bubc1_t2, buca1_min, buca1_lower, buca1_upper, buca1_max, buca1_t1, buca1_t2",// .da
                    //1102
                    "idstatistic, type, zone, buaplus_min, buaplus_lower, buaplus_upper, buaplus_max, buaplus_t1, buaplus_t2, bubplus_min, bubplus_lower, bubplus_upper, bubplus_max, bubplus_t1, bubplus_t2, bucplus_min, bucplus_lower, bucplus_upper, bucplus_max, bucplus_t1, bucplus_t2, buabplus_min, buabplus_lower, buabplus_upper, buabplus_max, buabplus_t1, buabplus_t2, bubcplus_min, bubcplus_lower, bubcplus_upper, bubcplus_max, bubcplus_t1, bubcplus_t2, bucaplus_min, bucaplus_lower, bucaplus_upper, bucaplus_max, bucaplus_t1, bucaplus_t2",// .da
                    //1103
                    "idstatistic, type, zone, buaminus_min, buaminus_lower, buaminus_upper, buaminus_max, buaminus_t1, buaminus_t2, bubminus_min, bubminus_lower, bubminus_upper, bubminus_max, bubminus_t1, bubminus_t2, bucminus_min, bucminus_lower, bucminus_upper, bucminus_max, bucminus_t1, bucminus_t2, buabminus_min, buabminus_lower, buabminus_upper, buabminus_max, buabminus_t1, buabminus_t2, bubcminus_min, bubcminus_lower, bubcminus_upper, bubcminus_max, bubcminus_t1, bubcminus_t2, bucaminus_min, bucaminus_lower, bucaminus_upper, bucaminus_max, bucaminus_t1, bucaminus_t2",// .da
                    //1110
                    "idstatistic, bua_t1, bua_t2, bub_t1, bub_t2, buc_t1, buc_t2, buab_t1, buab_t2, bubc_t1, bubc_t2, buca_t1, buca_t2",// .da
                    //1111
                    "idstatistic, bua1_t1, bua1_t2, bub1_t1, bub1_t2, buc1_t1, buc1_t2, buab1_t1, buab1_t2, bubc1_t1, bubc1_t2, buca1_t1, buca1_t2",// .da
                    //1112
                    "idstatistic, buaplus_t1, buaplus_t2, bubplus_t1, bubplus_t2, bucplus_t1, bucplus_t2, buabplus_t1, buabplus_t2, bubcplus_t1, bubcplus_t2, bucaplus_t1, bucaplus_t2",// .da
                    //1113
                    "idstatistic, buaminus_t1, buaminus_t2, bubminus_t1, bubminus_t2, bucminus_t1, bucminus_t2, buabminus_t1, buabminus_t2, bubcminus_t1, bubcminus_t2, bucaminus_t1, bucaminus_t2",// .da
                    //1120
                    "idstatistic, type, zone, dt, count_marked_a, duration_marked_a, count_nonmarked_a, duration_nonmarked_a, count_marked_b, duration_marked_b, count_nonmarked_b, duration_nonmarked_b, count_marked_c, duration_marked_c, count_nonmarked_c, duration_nonmarked_c, count_marked_ab, duration_marked_ab, count_nonmarked_ab, duration_nonmarked_ab, count_marked_bc, duration_marked_bc, count_nonmarked_bc, duration_nonmarked_bc, count_marked_ca, duration_marked_ca, count_nonmarked_ca, duration_nonmarked_ca",// .da
                    //1200
                    "idstatistic, df_min, df_lower, df_upper, df_max, df_t1, df_t2",// .da
                    //1201
                    "idstatistic, dt, count_marked, duration_marked, count_nonmarked, duration_nonmarked",// .da
                    //1310
                    "idstatistic, k0u_upper, k0u_max, k0u_t1, k0u_t2",// .da
                    //1301
                    "idstatistic, dt, count_marked, duration_marked, count_nonmarked, duration_nonmarked",// .da
                    //1320
                    "idstatistic, k2u_upper, k2u_max, k2u_t1, k2u_t2",// .da
                    //1410
                    "idstatistic, kua_upper, kua_max, kua_t1, kua_t2, kub_upper, kub_max, kub_t1, kub_t2, kuc_upper, kuc_max, kuc_t1, kuc_t2, kuab_upper, kuab_max, kuab_t1, kuab_t2, kubc_upper, kubc_max, kubc_t1, kubc_t2, kuca_upper, kuca_max, kuca_t1, kuca_t2",// .da
                    //1401
                    "idstatistic, dt, count_marked_a, duration_marked_a, count_nonmarked_a, duration_nonmarked_a, count_marked_b, duration_marked_b, count_nonmarked_b, duration_nonmarked_b, count_marked_c, duration_marked_c, count_nonmarked_c, duration_nonmarked_c, count_marked_ab, duration_marked_ab, count_nonmarked_ab, duration_nonmarked_ab, count_marked_bc, duration_marked_bc, count_nonmarked_bc, duration_nonmarked_bc, count_marked_ca, duration_marked_ca, count_nonmarked_ca, duration_nonmarked_ca",// .da
                    //1510
                    "idstatistic, kuiha_1_upper, kuiha_2_upper, kuiha_3_upper, kuiha_4_upper, kuiha_5_upper, kuiha_6_upper, kuiha_7_upper, kuiha_8_upper, kuiha_9_upper, kuiha_10_upper, kuiha_11_upper, kuiha_12_upper, kuiha_13_upper, kuiha_14_upper, kuiha_15_upper, kuiha_16_upper, kuiha_17_upper, kuiha_18_upper, kuiha_19_upper, kuiha_20_upper, kuiha_21_upper, kuiha_22_upper, kuiha_23_upper, kuiha_24_upper, kuiha_25_upper, kuiha_26_upper, kuiha_27_upper, kuiha_28_upper, kuiha_29_upper, kuiha_30_upper, kuiha_31_upper, kuiha_32_upper, kuiha_33_upper, kuiha_34_upper, kuiha_35_upper, kuiha_36_upper, kuiha_37_upper, kuiha_38_upper, kuiha_39_upper, kuiha_40_upper, kuiha_41_upper, kuiha_42_upper, kuiha_43_upper, kuiha_44_upper, kuiha_45_upper, kuiha_46_upper, kuiha_47_upper, kuiha_48_upper, kuiha_49_upper, kuiha_50_upper, kuiha_1_max, kuiha_2_max, kuiha_3_max, kuiha_4_max, kuiha_5_max, kuiha_6_max, kuiha_7_max, kuiha_8_max, kuiha_9_max, kuiha_10_max, kuiha_11_max, kuiha_12_max, kuiha_13_max, kuiha_14_max, kuiha_15_max, kuiha_16_max, kuiha_17_max, kuiha_18_max, kuiha_19_max, kuiha_20_max, kuiha_21_max, kuiha_22_max, kuiha_23_max, kuiha_24_max, kuiha_25_max, kuiha_26_max, kuiha_27_max, kuiha_28_max, kuiha_29_max, kuiha_30_max, kuiha_31_max, kuiha_32_max, kuiha_33_max, kuiha_34_max, kuiha_35_max, kuiha_36_max, kuiha_37_max, kuiha_38_max, kuiha_39_max, kuiha_40_max, kuiha_41_max, kuiha_42_max, kuiha_43_max, kuiha_44_max, kuiha_45_max, kuiha_46_max, kuiha_47_max, kuiha_48_max, kuiha_49_max, kuiha_50_max, kuiha_1_t1, kuiha_2_t1, kuiha_3_t1, kuiha_4_t1, kuiha_5_t1, kuiha_6_t1, kuiha_7_t1, kuiha_8_t1, kuiha_9_t1, kuiha_10_t1, kuiha_11_t1, kuiha_12_t1, kuiha_13_t1, kuiha_14_t1, kuiha_15_t1, kuiha_16_t1, kuiha_17_t1, kuiha_18_t1, kuiha_19_t1, kuiha_20_t1, kuiha_21_t1, kuiha_22_t1, kuiha_23_t1, kuiha_24_t1, kuiha_25_t1, kuiha_26_t1, kuiha_27_t1, kuiha_28_t1, kuiha_29_t1, kuiha_30_t1, kuiha_31_t1, kuiha_32_t1, kuiha_33_t1, kuiha_34_t1, kuiha_35_t1, kuiha_36_t1, kuiha_37_t1, kuiha_38_t1, kuiha_39_t1, kuiha_40_t1, kuiha_41_t1, kuiha_42_t1, kuiha_43_t1, kuiha_44_t1, kuiha_45_t1, kuiha_46_t1, kuiha_47_t1, kuiha_48_t1, kuiha_49_t1, kuiha_50_t1, kuiha_1_t2, kuiha_2_t2, kuiha_3_t2, kuiha_4_t2, kuiha_5_t2, kuiha_6_t2, kuiha_7_t2, kuiha_8_t2, kuiha_9_t2, kuiha_10_t2, kuiha_11_t2, kuiha_12_t2, kuiha_13_t2, kuiha_14_t2, kuiha_15_t2, kuiha_16_t2, kuiha_17_t2, kuiha_18_t2, kuiha_19_t2, kuiha_20_t2, kuiha_21_t2, kuiha_22_t2, kuiha_23_t2, kuiha_24_t2, kuiha_25_t2, kuiha_26_t2, kuiha_27_t2, kuiha_28_t2, kuiha_29_t2, kuiha_30_t2, kuiha_31_t2, kuiha_32_t2, kuiha_33_t2, kuiha_34_t2, kuiha_35_t2, kuiha_36_t2, kuiha_37_t2, kuiha_38_t2, kuiha_39_t2, kuiha_40_t2, kuiha_41_t2, kuiha_42_t2, kuiha_43_t2, kuiha_44_t2, kuiha_45_t2, kuiha_46_t2, kuiha_47_t2, kuiha_48_t2, kuiha_49_t2, kuiha_50_t2",// .da
                    //1520
                    "idstatistic, kuihb_1_upper, kuihb_2_upper, kuihb_3_upper, kuihb_4_upper, kuihb_5_upper, kuihb_6_upper, kuihb_7_upper, kuihb_8_upper, kuihb_9_upper, kuihb_10_upper, kuihb_11_upper, kuihb_12_upper, kuihb_13_upper, kuihb_14_upper, kuihb_15_upper, kuihb_16_upper, kuihb_17_upper, kuihb_18_upper, kuihb_19_upper, kuihb_20_upper, kuihb_21_upper, kuihb_22_upper, kuihb_23_upper, kuihb_24_upper, kuihb_25_upper, kuihb_26_upper, kuihb_27_upper, kuihb_28_upper, kuihb_29_upper, kuihb_30_upper, kuihb_31_upper, kuihb_32_upper, kuihb_33_upper, kuihb_34_upper, kuihb_35_upper, kuihb_36_upper, kuihb_37_upper, kuihb_38_upper, kuihb_39_upper, kuihb_40_upper, kuihb_41_upper, kuihb_42_upper, kuihb_43_upper, kuihb_44_upper, kuihb_45_upper, kuihb_46_upper, kuihb_47_upper, kuihb_48_upper, kuihb_49_upper, kuihb_50_upper, kuihb_1_max, kuihb_2_max, kuihb_3_max, kuihb_4_max, kuihb_5_max, kuihb_6_max, kuihb_7_max, kuihb_8_max, kuihb_9_max, kuihb_10_max, kuihb_11_max, kuihb_12_max, kuihb_13_max, kuihb_14_max, kuihb_15_max, kuihb_16_max, kuihb_17_max, kuihb_18_max, kuihb_19_max, kuihb_20_max, kuihb_21_max, kuihb_22_max, kuihb_23_max, kuihb_24_max, kuihb_25_max, kuihb_26_max, kuihb_27_max, kuihb_28_max, kuihb_29_max, kuihb_30_max, kuihb_31_max, kuihb_32_max, kuihb_33_max, kuihb_34_max, kuihb_35_max, kuihb_36_max, kuihb_37_max, kuihb_38_max, kuihb_39_max, kuihb_40_max, kuihb_41_max, kuihb_42_max, kuihb_43_max, kuihb_44_max, kuihb_45_max, kuihb_46_max, kuihb_47_max, kuihb_48_max, kuihb_49_max, kuihb_50_max, kuihb_1_t1, kuihb_2_t1, kuihb_3_t1, kuihb_4_t1, kuihb_5_t1, kuihb_6_t1, kuihb_7_t1, kuihb_8_t1, kuihb_9_t1, kuihb_10_t1, kuihb_11_t1, kuihb_12_t1, kuihb_13_t1, kuihb_14_t1, kuihb_15_t1, kuihb_16_t1, kuihb_17_t1, kuihb_18_t1, kuihb_19_t1, kuihb_20_t1, kuihb_21_t1, kuihb_22_t1, kuihb_23_t1, kuihb_24_t1, kuihb_25_t1, kuihb_26_t1, kuihb_27_t1, kuihb_28_t1, kuihb_29_t1, kuihb_30_t1, kuihb_31_t1, kuihb_32_t1, kuihb_33_t1, kuihb_34_t1, kuihb_35_t1, kuihb_36_t1, kuihb_37_t1, kuihb_38_t1, kuihb_39_t1, kuihb_40_t1, kuihb_41_t1, kuihb_42_t1, kuihb_43_t1, kuihb_44_t1, kuihb_45_t1, kuihb_46_t1, kuihb_47_t1, kuihb_48_t1, kuihb_49_t1, kuihb_50_t1, kuihb_1_t2, kuihb_2_t2, kuihb_3_t2, kuihb_4_t2, kuihb_5_t2, kuihb_6_t2, kuihb_7_t2, kuihb_8_t2, kuihb_9_t2, kuihb_10_t2, kuihb_11_t2, kuihb_12_t2, kuihb_13_t2, kuihb_14_t2, kuihb_15_t2, kuihb_16_t2, kuihb_17_t2, kuihb_18_t2, kuihb_19_t2, kuihb_20_t2, kuihb_21_t2, kuihb_22_t2, kuihb_23_t2, kuihb_24_t2, kuihb_25_t2, kuihb_26_t2, kuihb_27_t2, kuihb_28_t2, kuihb_29_t2, kuihb_30_t2, kuihb_31_t2, kuihb_32_t2, kuihb_33_t2, kuihb_34_t2, kuihb_35_t2, kuihb_36_t2, kuihb_37_t2, kuihb_38_t2, kuihb_39_t2, kuihb_40_t2, kuihb_41_t2, kuihb_42_t2, kuihb_43_t2, kuihb_44_t2, kuihb_45_t2, kuihb_46_t2, kuihb_47_t2, kuihb_48_t2, kuihb_49_t2, kuihb_50_t2",// .da
                    //1530
                    "idstatistic, kuihc_1_upper, kuihc_2_upper, kuihc_3_upper, kuihc_4_upper, kuihc_5_upper, kuihc_6_upper, kuihc_7_upper, kuihc_8_upper, kuihc_9_upper, kuihc_10_upper, kuihc_11_upper, kuihc_12_upper, kuihc_13_upper, kuihc_14_upper, kuihc_15_upper, kuihc_16_upper, kuihc_17_upper, kuihc_18_upper, kuihc_19_upper, kuihc_20_upper, kuihc_21_upper, kuihc_22_upper, kuihc_23_upper, kuihc_24_upper, kuihc_25_upper, kuihc_26_upper, kuihc_27_upper, kuihc_28_upper, kuihc_29_upper, kuihc_30_upper, kuihc_31_upper, kuihc_32_upper, kuihc_33_upper, kuihc_34_upper, kuihc_35_upper, kuihc_36_upper, kuihc_37_upper, kuihc_38_upper, kuihc_39_upper, kuihc_40_upper, kuihc_41_upper, kuihc_42_upper, kuihc_43_upper, kuihc_44_upper, kuihc_45_upper, kuihc_46_upper, kuihc_47_upper, kuihc_48_upper, kuihc_49_upper, kuihc_50_upper, kuihc_1_max, kuihc_2_max, kuihc_3_max, kuihc_4_max, kuihc_5_max, kuihc_6_max, kuihc_7_max, kuihc_8_max, kuihc_9_max, kuihc_10_max, kuihc_11_max, kuihc_12_max, kuihc_13_max, kuihc_14_max, kuihc_15_max, kuihc_16_max, kuihc_17_max, kuihc_18_max, kuihc_19_max, kuihc_20_max, kuihc_21_max, kuihc_22_max, kuihc_23_max, kuihc_24_max, kuihc_25_max, kuihc_26_max, kuihc_27_max, kuihc_28_max, kuihc_29_max, kuihc_30_max, kuihc_31_max, kuihc_32_max, kuihc_33_max, kuihc_34_max, kuihc_35_max, kuihc_36_max, kuihc_37_max, kuihc_38_max, kuihc_39_max, kuihc_40_max, kuihc_41_max, kuihc_42_max, kuihc_43_max, kuihc_44_max, kuihc_45_max, kuihc_46_max, kuihc_47_max, kuihc_48_max, kuihc_49_max, kuihc_50_max, kuihc_1_t1, kuihc_2_t1, kuihc_3_t1, kuihc_4_t1, kuihc_5_t1, kuihc_6_t1, kuihc_7_t1, kuihc_8_t1, kuihc_9_t1, kuihc_10_t1, kuihc_11_t1, kuihc_12_t1, kuihc_13_t1, kuihc_14_t1, kuihc_15_t1, kuihc_16_t1, kuihc_17_t1, kuihc_18_t1, kuihc_19_t1, kuihc_20_t1, kuihc_21_t1, kuihc_22_t1, kuihc_23_t1, kuihc_24_t1, kuihc_25_t1, kuihc_26_t1, kuihc_27_t1, kuihc_28_t1, kuihc_29_t1, kuihc_30_t1, kuihc_31_t1, kuihc_32_t1, kuihc_33_t1, kuihc_34_t1, kuihc_35_t1, kuihc_36_t1, kuihc_37_t1, kuihc_38_t1, kuihc_39_t1, kuihc_40_t1, kuihc_41_t1, kuihc_42_t1, kuihc_43_t1, kuihc_44_t1, kuihc_45_t1, kuihc_46_t1, kuihc_47_t1, kuihc_48_t1, kuihc_49_t1, kuihc_50_t1, kuihc_1_t2, kuihc_2_t2, kuihc_3_t2, kuihc_4_t2, kuihc_5_t2, kuihc_6_t2, kuihc_7_t2, kuihc_8_t2, kuihc_9_t2, kuihc_10_t2, kuihc_11_t2, kuihc_12_t2, kuihc_13_t2, kuihc_14_t2, kuihc_15_t2, kuihc_16_t2, kuihc_17_t2, kuihc_18_t2, kuihc_19_t2, kuihc_20_t2, kuihc_21_t2, kuihc_22_t2, kuihc_23_t2, kuihc_24_t2, kuihc_25_t2, kuihc_26_t2, kuihc_27_t2, kuihc_28_t2, kuihc_29_t2, kuihc_30_t2, kuihc_31_t2, kuihc_32_t2, kuihc_33_t2, kuihc_34_t2, kuihc_35_t2, kuihc_36_t2, kuihc_37_t2, kuihc_38_t2, kuihc_39_t2, kuihc_40_t2, kuihc_41_t2, kuihc_42_t2, kuihc_43_t2, kuihc_44_t2, kuihc_45_t2, kuihc_46_t2, kuihc_47_t2, kuihc_48_t2, kuihc_49_t2, kuihc_50_t2",// .da
                    //1540
                    "idstatistic, kuihab_1_upper, kuihab_2_upper, kuihab_3_upper, kuihab_4_upper, kuihab_5_upper, kuihab_6_upper, kuihab_7_upper, kuihab_8_upper, kuihab_9_upper, kuihab_10_upper, kuihab_11_upper, kuihab_12_upper, kuihab_13_upper, kuihab_14_upper, kuihab_15_upper, kuihab_16_upper, kuihab_17_upper, kuihab_18_upper, kuihab_19_upper, kuihab_20_upper, kuihab_21_upper, kuihab_22_upper, kuihab_23_upper, kuihab_24_upper, kuihab_25_upper, kuihab_26_upper, kuihab_27_upper, kuihab_28_upper, kuihab_29_upper, kuihab_30_upper, kuihab_31_upper, kuihab_32_upper, kuihab_33_upper, kuihab_34_upper, kuihab_35_upper, kuihab_36_upper, kuihab_37_upper, kuihab_38_upper, kuihab_39_upper, kuihab_40_upper, kuihab_41_upper, kuihab_42_upper, kuihab_43_upper, kuihab_44_upper, kuihab_45_upper, kuihab_46_upper, kuihab_47_upper, kuihab_48_upper, kuihab_49_upper, kuihab_50_upper, kuihab_1_max, kuihab_2_max, kuihab_3_max, kuihab_4_max, kuihab_5_max, kuihab_6_max, kuihab_7_max, kuihab_8_max, kuihab_9_max, kuihab_10_max, kuihab_11_max, kuihab_12_max, kuihab_13_max, kuihab_14_max, kuihab_15_max, kuihab_16_max, kuihab_17_max, kuihab_18_max, kuihab_19_max, kuihab_20_max, kuihab_21_max, kuihab_22_max, kuihab_23_max, kuihab_24_max, kuihab_25_max, kuihab_26_max, kuihab_27_max, kuihab_28_max, kuihab_29_max, kuihab_30_max, kuihab_31_max, kuihab_32_max, kuihab_33_max, kuihab_34_max, kuihab_35_max, kuihab_36_max, kuihab_37_max, kuihab_38_max, kuihab_39_max, kuihab_40_max, kuihab_41_max, kuihab_42_max, kuihab_43_max, kuihab_44_max, kuihab_45_max, kuihab_46_max, kuihab_47_max, kuihab_48_max, kuihab_49_max, kuihab_50_max, kuihab_1_t1, kuihab_2_t1, kuihab_3_t1, kuihab_4_t1, kuihab_5_t1, kuihab_6_t1, kuihab_7_t1, kuihab_8_t1, kuihab_9_t1, kuihab_10_t1, kuihab_11_t1, kuihab_12_t1, kuihab_13_t1, kuihab_14_t1, kuihab_15_t1, kuihab_16_t1, kuihab_17_t1, kuihab_18_t1, kuihab_19_t1, kuihab_20_t1, kuihab_21_t1, kuihab_22_t1, kuihab_23_t1, kuihab_24_t1, kuihab_25_t1, kuihab_26_t1, kuihab_27_t1, kuihab_28_t1, kuihab_29_t1, kuihab_30_t1, kuihab_31_t1, kuihab_32_t1, kuihab_33_t1, kuihab_34_t1, kuihab_35_t1, kuihab_36_t1, kuihab_37_t1, kuihab_38_t1, kuihab_39_t1, kuihab_40_t1, kuihab_41_t1, kuihab_42_t1, kuihab_43_t1, kuihab_44_t1, kuihab_45_t1, kuihab_46_t1, kuihab_47_t1, kuihab_48_t1, kuihab_49_t1, kuihab_50_t1, kuihab_1_t2, kuihab_2_t2, kuihab_3_t2, kuihab_4_t2, kuihab_5_t2, kuihab_6_t2, kuihab_7_t2, kuihab_8_t2, kuihab_9_t2, kuihab_10_t2, kuihab_11_t2, kuihab_12_t2, kuihab_13_t2, kuihab_14_t2, kuihab_15_t2, kuihab_16_t2, kuihab_17_t2, kuihab_18_t2, kuihab_19_t2, kuihab_20_t2, kuihab_21_t2, kuihab_22_t2, kuihab_23_t2, kuihab_24_t2, kuihab_25_t2, kuihab_26_t2, kuihab_27_t2, kuihab_28_t2, kuihab_29_t2, kuihab_30_t2, kuihab_31_t2, kuihab_32_t2, kuihab_33_t2, kuihab_34_t2, kuihab_35_t2, kuihab_36_t2, kuihab_37_t2, kuihab_38_t2, kuihab_39_t2, kuihab_40_t2, kuihab_41_t2, kuihab_42_t2, kuihab_43_t2, kuihab_44_t2, kuihab_45_t2, kuihab_46_t2, kuihab_47_t2, kuihab_48_t2, kuihab_49_t2, kuihab_50_t2",// .da
                    //1550
                    "idstatistic, kuihbc_1_upper, kuihbc_2_upper, kuihbc_3_upper, kuihbc_4_upper, kuihbc_5_upper, kuihbc_6_upper, kuihbc_7_upper, kuihbc_8_upper, kuihbc_9_upper, kuihbc_10_upper, kuihbc_11_upper, kuihbc_12_upper, kuihbc_13_upper, kuihbc_14_upper, kuihbc_15_upper, kuihbc_16_upper, kuihbc_17_upper, kuihbc_18_upper, kuihbc_19_upper, kuihbc_20_upper, kuihbc_21_upper, kuihbc_22_upper, kuihbc_23_upper, kuihbc_24_upper, kuihbc_25_upper, kuihbc_26_upper, kuihbc_27_upper, kuihbc_28_upper, kuihbc_29_upper, kuihbc_30_upper, kuihbc_31_upper, kuihbc_32_upper, kuihbc_33_upper, kuihbc_34_upper, kuihbc_35_upper, kuihbc_36_upper, kuihbc_37_upper, kuihbc_38_upper, kuihbc_39_upper, kuihbc_40_upper, kuihbc_41_upper, kuihbc_42_upper, kuihbc_43_upper, kuihbc_44_upper, kuihbc_45_upper, kuihbc_46_upper, kuihbc_47_upper, kuihbc_48_upper, kuihbc_49_upper, kuihbc_50_upper, kuihbc_1_max, kuihbc_2_max, kuihbc_3_max, kuihbc_4_max, kuihbc_5_max, kuihbc_6_max, kuihbc_7_max, kuihbc_8_max, kuihbc_9_max, kuihbc_10_max, kuihbc_11_max, kuihbc_12_max, kuihbc_13_max, kuihbc_14_max, kuihbc_15_max, kuihbc_16_max, kuihbc_17_max, kuihbc_18_max, kuihbc_19_max, kuihbc_20_max, kuihbc_21_max, kuihbc_22_max, kuihbc_23_max, kuihbc_24_max, kuihbc_25_max, kuihbc_26_max, kuihbc_27_max, kuihbc_28_max, kuihbc_29_max, kuihbc_30_max, kuihbc_31_max, kuihbc_32_max, kuihbc_33_max, kuihbc_34_max, kuihbc_35_max, kuihbc_36_max, kuihbc_37_max, kuihbc_38_max, kuihbc_39_max, kuihbc_40_max, kuihbc_41_max, kuihbc_42_max, kuihbc_43_max, kuihbc_44_max, kuihbc_45_max, kuihbc_46_max, kuihbc_47_max, kuihbc_48_max, kuihbc_49_max, kuihbc_50_max, kuihbc_1_t1, kuihbc_2_t1, kuihbc_3_t1, kuihbc_4_t1, kuihbc_5_t1, kuihbc_6_t1, kuihbc_7_t1, kuihbc_8_t1, kuihbc_9_t1, kuihbc_10_t1, kuihbc_11_t1, kuihbc_12_t1, kuihbc_13_t1, kuihbc_14_t1, kuihbc_15_t1, kuihbc_16_t1, kuihbc_17_t1, kuihbc_18_t1, kuihbc_19_t1, kuihbc_20_t1, kuihbc_21_t1, kuihbc_22_t1, kuihbc_23_t1, kuihbc_24_t1, kuihbc_25_t1, kuihbc_26_t1, kuihbc_27_t1, kuihbc_28_t1, kuihbc_29_t1, kuihbc_30_t1, kuihbc_31_t1, kuihbc_32_t1, kuihbc_33_t1, kuihbc_34_t1, kuihbc_35_t1, kuihbc_36_t1, kuihbc_37_t1, kuihbc_38_t1, kuihbc_39_t1, kuihbc_40_t1, kuihbc_41_t1, kuihbc_42_t1, kuihbc_43_t1, kuihbc_44_t1, kuihbc_45_t1, kuihbc_46_t1, kuihbc_47_t1, kuihbc_48_t1, kuihbc_49_t1, kuihbc_50_t1, kuihbc_1_t2, kuihbc_2_t2, kuihbc_3_t2, kuihbc_4_t2, kuihbc_5_t2, kuihbc_6_t2, kuihbc_7_t2, kuihbc_8_t2, kuihbc_9_t2, kuihbc_10_t2, kuihbc_11_t2, kuihbc_12_t2, kuihbc_13_t2, kuihbc_14_t2, kuihbc_15_t2, kuihbc_16_t2, kuihbc_17_t2, kuihbc_18_t2, kuihbc_19_t2, kuihbc_20_t2, kuihbc_21_t2, kuihbc_22_t2, kuihbc_23_t2, kuihbc_24_t2, kuihbc_25_t2, kuihbc_26_t2, kuihbc_27_t2, kuihbc_28_t2, kuihbc_29_t2, kuihbc_30_t2, kuihbc_31_t2, kuihbc_32_t2, kuihbc_33_t2, kuihbc_34_t2, kuihbc_35_t2, kuihbc_36_t2, kuihbc_37_t2, kuihbc_38_t2, kuihbc_39_t2, kuihbc_40_t2, kuihbc_41_t2, kuihbc_42_t2, kuihbc_43_t2, kuihbc_44_t2, kuihbc_45_t2, kuihbc_46_t2, kuihbc_47_t2, kuihbc_48_t2, kuihbc_49_t2, kuihbc_50_t2",// .da
                    //1560
                    "idstatistic, kuihca_1_upper, kuihca_2_upper, kuihca_3_upper, kuihca_4_upper, kuihca_5_upper, kuihca_6_upper, kuihca_7_upper, kuihca_8_upper, kuihca_9_upper, kuihca_10_upper, kuihca_11_upper, kuihca_12_upper, kuihca_13_upper, kuihca_14_upper, kuihca_15_upper, kuihca_16_upper, kuihca_17_upper, kuihca_18_upper, kuihca_19_upper, kuihca_20_upper, kuihca_21_upper, kuihca_22_upper, kuihca_23_upper, kuihca_24_upper, kuihca_25_upper, kuihca_26_upper, kuihca_27_upper, kuihca_28_upper, kuihca_29_upper, kuihca_30_upper, kuihca_31_upper, kuihca_32_upper, kuihca_33_upper, kuihca_34_upper, kuihca_35_upper, kuihca_36_upper, kuihca_37_upper, kuihca_38_upper, kuihca_39_upper, kuihca_40_upper, kuihca_41_upper, kuihca_42_upper, kuihca_43_upper, kuihca_44_upper, kuihca_45_upper, kuihca_46_upper, kuihca_47_upper, kuihca_48_upper, kuihca_49_upper, kuihca_50_upper, kuihca_1_max, kuihca_2_max, kuihca_3_max, kuihca_4_max, kuihca_5_max, kuihca_6_max, kuihca_7_max, kuihca_8_max, kuihca_9_max, kuihca_10_max, kuihca_11_max, kuihca_12_max, kuihca_13_max, kuihca_14_max, kuihca_15_max, kuihca_16_max, kuihca_17_max, kuihca_18_max, kuihca_19_max, kuihca_20_max, kuihca_21_max, kuihca_22_max, kuihca_23_max, kuihca_24_max, kuihca_25_max, kuihca_26_max, kuihca_27_max, kuihca_28_max, kuihca_29_max, kuihca_30_max, kuihca_31_max, kuihca_32_max, kuihca_33_max, kuihca_34_max, kuihca_35_max, kuihca_36_max, kuihca_37_max, kuihca_38_max, kuihca_39_max, kuihca_40_max, kuihca_41_max, kuihca_42_max, kuihca_43_max, kuihca_44_max, kuihca_45_max, kuihca_46_max, kuihca_47_max, kuihca_48_max, kuihca_49_max, kuihca_50_max, kuihca_1_t1, kuihca_2_t1, kuihca_3_t1, kuihca_4_t1, kuihca_5_t1, kuihca_6_t1, kuihca_7_t1, kuihca_8_t1, kuihca_9_t1, kuihca_10_t1, kuihca_11_t1, kuihca_12_t1, kuihca_13_t1, kuihca_14_t1, kuihca_15_t1, kuihca_16_t1, kuihca_17_t1, kuihca_18_t1, kuihca_19_t1, kuihca_20_t1, kuihca_21_t1, kuihca_22_t1, kuihca_23_t1, kuihca_24_t1, kuihca_25_t1, kuihca_26_t1, kuihca_27_t1, kuihca_28_t1, kuihca_29_t1, kuihca_30_t1, kuihca_31_t1, kuihca_32_t1, kuihca_33_t1, kuihca_34_t1, kuihca_35_t1, kuihca_36_t1, kuihca_37_t1, kuihca_38_t1, kuihca_39_t1, kuihca_40_t1, kuihca_41_t1, kuihca_42_t1, kuihca_43_t1, kuihca_44_t1, kuihca_45_t1, kuihca_46_t1, kuihca_47_t1, kuihca_48_t1, kuihca_49_t1, kuihca_50_t1, kuihca_1_t2, kuihca_2_t2, kuihca_3_t2, kuihca_4_t2, kuihca_5_t2, kuihca_6_t2, kuihca_7_t2, kuihca_8_t2, kuihca_9_t2, kuihca_10_t2, kuihca_11_t2, kuihca_12_t2, kuihca_13_t2, kuihca_14_t2, kuihca_15_t2, kuihca_16_t2, kuihca_17_t2, kuihca_18_t2, kuihca_19_t2, kuihca_20_t2, kuihca_21_t2, kuihca_22_t2, kuihca_23_t2, kuihca_24_t2, kuihca_25_t2, kuihca_26_t2, kuihca_27_t2, kuihca_28_t2, kuihca_29_t2, kuihca_30_t2, kuihca_31_t2, kuihca_32_t2, kuihca_33_t2, kuihca_34_t2, kuihca_35_t2, kuihca_36_t2, kuihca_37_t2, kuihca_38_t2, kuihca_39_t2, kuihca_40_t2, kuihca_41_t2, kuihca_42_t2, kuihca_43_t2, kuihca_44_t2, kuihca_45_t2, kuihca_46_t2, kuihca_47_t2, kuihca_48_t2, kuihca_49_t2, kuihca_50_t2",// .da
                    //1501
                    "idstatistic, dt, count_marked_a, duration_marked_a, count_nonmarked_a, duration_nonmarked_a, count_marked_b, duration_marked_b, count_nonmarked_b, duration_nonmarked_b, count_marked_c, duration_marked_c, count_nonmarked_c, duration_nonmarked_c, count_marked_ab, duration_marked_ab, count_nonmarked_ab, duration_nonmarked_ab, count_marked_bc, duration_marked_bc, count_nonmarked_bc, duration_nonmarked_bc, count_marked_ca, duration_marked_ca, count_nonmarked_ca, duration_nonmarked_ca",// .da
                    //1420
                    "idstatistic, kuna_2_upper, kuna_3_upper, kuna_4_upper, kuna_5_upper, kuna_6_upper, kuna_7_upper, kuna_8_upper, kuna_9_upper, kuna_10_upper, kuna_11_upper, kuna_12_upper, kuna_13_upper, kuna_14_upper, kuna_15_upper, kuna_16_upper, kuna_17_upper, kuna_18_upper, kuna_19_upper, kuna_20_upper, kuna_21_upper, kuna_22_upper, kuna_23_upper, kuna_24_upper, kuna_25_upper, kuna_26_upper, kuna_27_upper, kuna_28_upper, kuna_29_upper, kuna_30_upper, kuna_31_upper, kuna_32_upper, kuna_33_upper, kuna_34_upper, kuna_35_upper, kuna_36_upper, kuna_37_upper, kuna_38_upper, kuna_39_upper, kuna_40_upper, kuna_41_upper, kuna_42_upper, kuna_43_upper, kuna_44_upper, kuna_45_upper, kuna_46_upper, kuna_47_upper, kuna_48_upper, kuna_49_upper, kuna_50_upper, kuna_2_max, kuna_3_max, kuna_4_max, kuna_5_max, kuna_6_max, kuna_7_max, kuna_8_max, kuna_9_max, kuna_10_max, kuna_11_max, kuna_12_max, kuna_13_max, kuna_14_max, kuna_15_max, kuna_16_max, kuna_17_max, kuna_18_max, kuna_19_max, kuna_20_max, kuna_21_max, kuna_22_max, kuna_23_max, kuna_24_max, kuna_25_max, kuna_26_max, kuna_27_max, kuna_28_max, kuna_29_max, kuna_30_max, kuna_31_max, kuna_32_max, kuna_33_max, kuna_34_max, kuna_35_max, kuna_36_max, kuna_37_max, kuna_38_max, kuna_39_max, kuna_40_max, kuna_41_max, kuna_42_max, kuna_43_max, kuna_44_max, kuna_45_max, kuna_46_max, kuna_47_max, kuna_48_max, kuna_49_max, kuna_50_max, kuna_2_t1, kuna_3_t1, kuna_4_t1, kuna_5_t1, kuna_6_t1, kuna_7_t1, kuna_8_t1, kuna_9_t1, kuna_10_t1, kuna_11_t1, kuna_12_t1, kuna_13_t1, kuna_14_t1, kuna_15_t1, kuna_16_t1, kuna_17_t1, kuna_18_t1, kuna_19_t1, kuna_20_t1, kuna_21_t1, kuna_22_t1, kuna_23_t1, kuna_24_t1, kuna_25_t1, kuna_26_t1, kuna_27_t1, kuna_28_t1, kuna_29_t1, kuna_30_t1, kuna_31_t1, kuna_32_t1, kuna_33_t1, kuna_34_t1, kuna_35_t1, kuna_36_t1, kuna_37_t1, kuna_38_t1, kuna_39_t1, kuna_40_t1, kuna_41_t1, kuna_42_t1, kuna_43_t1, kuna_44_t1, kuna_45_t1, kuna_46_t1, kuna_47_t1, kuna_48_t1, kuna_49_t1, kuna_50_t1, kuna_2_t2, kuna_3_t2, kuna_4_t2, kuna_5_t2, kuna_6_t2, kuna_7_t2, kuna_8_t2, kuna_9_t2, kuna_10_t2, kuna_11_t2, kuna_12_t2, kuna_13_t2, kuna_14_t2, kuna_15_t2, kuna_16_t2, kuna_17_t2, kuna_18_t2, kuna_19_t2, kuna_20_t2, kuna_21_t2, kuna_22_t2, kuna_23_t2, kuna_24_t2, kuna_25_t2, kuna_26_t2, kuna_27_t2, kuna_28_t2, kuna_29_t2, kuna_30_t2, kuna_31_t2, kuna_32_t2, kuna_33_t2, kuna_34_t2, kuna_35_t2, kuna_36_t2, kuna_37_t2, kuna_38_t2, kuna_39_t2, kuna_40_t2, kuna_41_t2, kuna_42_t2, kuna_43_t2, kuna_44_t2, kuna_45_t2, kuna_46_t2, kuna_47_t2, kuna_48_t2, kuna_49_t2, kuna_50_t2",// .da
                    //1430
                    "idstatistic, kunb_2_upper, kunb_3_upper, kunb_4_upper, kunb_5_upper, kunb_6_upper, kunb_7_upper, kunb_8_upper, kunb_9_upper, kunb_10_upper, kunb_11_upper, kunb_12_upper, kunb_13_upper, kunb_14_upper, kunb_15_upper, kunb_16_upper, kunb_17_upper, kunb_18_upper, kunb_19_upper, kunb_20_upper, kunb_21_upper, kunb_22_upper, kunb_23_upper, kunb_24_upper, kunb_25_upper, kunb_26_upper, kunb_27_upper, kunb_28_upper, kunb_29_upper, kunb_30_upper, kunb_31_upper, kunb_32_upper, kunb_33_upper, kunb_34_upper, kunb_35_upper, kunb_36_upper, kunb_37_upper, kunb_38_upper, kunb_39_upper, kunb_40_upper, kunb_41_upper, kunb_42_upper, kunb_43_upper, kunb_44_upper, kunb_45_upper, kunb_46_upper, kunb_47_upper, kunb_48_upper, kunb_49_upper, kunb_50_upper, kunb_2_max, kunb_3_max, kunb_4_max, kunb_5_max, kunb_6_max, kunb_7_max, kunb_8_max, kunb_9_max, kunb_10_max, kunb_11_max, kunb_12_max, kunb_13_max, kunb_14_max, kunb_15_max, kunb_16_max, kunb_17_max, kunb_18_max, kunb_19_max, kunb_20_max, kunb_21_max, kunb_22_max, kunb_23_max, kunb_24_max, kunb_25_max, kunb_26_max, kunb_27_max, kunb_28_max, kunb_29_max, kunb_30_max, kunb_31_max, kunb_32_max, kunb_33_max, kunb_34_max, kunb_35_max, kunb_36_max, kunb_37_max, kunb_38_max, kunb_39_max, kunb_40_max, kunb_41_max, kunb_42_max, kunb_43_max, kunb_44_max, kunb_45_max, kunb_46_max, kunb_47_max, kunb_48_max, kunb_49_max, kunb_50_max, kunb_2_t1, kunb_3_t1, kunb_4_t1, kunb_5_t1, kunb_6_t1, kunb_7_t1, kunb_8_t1, kunb_9_t1, kunb_10_t1, kunb_11_t1, kunb_12_t1, kunb_13_t1, kunb_14_t1, kunb_15_t1, kunb_16_t1, kunb_17_t1, kunb_18_t1, kunb_19_t1, kunb_20_t1, kunb_21_t1, kunb_22_t1, kunb_23_t1, kunb_24_t1, kunb_25_t1, kunb_26_t1, kunb_27_t1, kunb_28_t1, kunb_29_t1, kunb_30_t1, kunb_31_t1, kunb_32_t1, kunb_33_t1, kunb_34_t1, kunb_35_t1, kunb_36_t1, kunb_37_t1, kunb_38_t1, kunb_39_t1, kunb_40_t1, kunb_41_t1, kunb_42_t1, kunb_43_t1, kunb_44_t1, kunb_45_t1, kunb_46_t1, kunb_47_t1, kunb_48_t1, kunb_49_t1, kunb_50_t1, kunb_2_t2, kunb_3_t2, kunb_4_t2, kunb_5_t2, kunb_6_t2, kunb_7_t2, kunb_8_t2, kunb_9_t2, kunb_10_t2, kunb_11_t2, kunb_12_t2, kunb_13_t2, kunb_14_t2, kunb_15_t2, kunb_16_t2, kunb_17_t2, kunb_18_t2, kunb_19_t2, kunb_20_t2, kunb_21_t2, kunb_22_t2, kunb_23_t2, kunb_24_t2, kunb_25_t2, kunb_26_t2, kunb_27_t2, kunb_28_t2, kunb_29_t2, kunb_30_t2, kunb_31_t2, kunb_32_t2, kunb_33_t2, kunb_34_t2, kunb_35_t2, kunb_36_t2, kunb_37_t2, kunb_38_t2, kunb_39_t2, kunb_40_t2, kunb_41_t2, kunb_42_t2, kunb_43_t2, kunb_44_t2, kunb_45_t2, kunb_46_t2, kunb_47_t2, kunb_48_t2, kunb_49_t2, kunb_50_t2",// .da
                    //1440
                    "idstatistic, kunc_2_upper, kunc_3_upper, kunc_4_upper, kunc_5_upper, kunc_6_upper, kunc_7_upper, kunc_8_upper, kunc_9_upper, kunc_10_upper, kunc_11_upper, kunc_12_upper, kunc_13_upper, kunc_14_upper, kunc_15_upper, kunc_16_upper, kunc_17_upper, kunc_18_upper, kunc_19_upper, kunc_20_upper, kunc_21_upper, kunc_22_upper, kunc_23_upper, kunc_24_upper, kunc_25_upper, kunc_26_upper, kunc_27_upper, kunc_28_upper, kunc_29_upper, kunc_30_upper, kunc_31_upper, kunc_32_upper, kunc_33_upper, kunc_34_upper, kunc_35_upper, kunc_36_upper, kunc_37_upper, kunc_38_upper, kunc_39_upper, kunc_40_upper, kunc_41_upper, kunc_42_upper, kunc_43_upper, kunc_44_upper, kunc_45_upper, kunc_46_upper, kunc_47_upper, kunc_48_upper, kunc_49_upper, kunc_50_upper, kunc_2_max, kunc_3_max, kunc_4_max, kunc_5_max, kunc_6_max, kunc_7_max, kunc_8_max, kunc_9_max, kunc_10_max, kunc_11_max, kunc_12_max, kunc_13_max, kunc_14_max, kunc_15_max, kunc_16_max, kunc_17_max, kunc_18_max, kunc_19_max, kunc_20_max, kunc_21_max, kunc_22_max, kunc_23_max, kunc_24_max, kunc_25_max, kunc_26_max, kunc_27_max, kunc_28_max, kunc_29_max, kunc_30_max, kunc_31_max, kunc_32_max, kunc_33_max, kunc_34_max, kunc_35_max, kunc_36_max, kunc_37_max, kunc_38_max, kunc_39_max, kunc_40_max, kunc_41_max, kunc_42_max, kunc_43_max, kunc_44_max, kunc_45_max, kunc_46_max, kunc_47_max, kunc_48_max, kunc_49_max, kunc_50_max, kunc_2_t1, kunc_3_t1, kunc_4_t1, kunc_5_t1, kunc_6_t1, kunc_7_t1, kunc_8_t1, kunc_9_t1, kunc_10_t1, kunc_11_t1, kunc_12_t1, kunc_13_t1, kunc_14_t1, kunc_15_t1, kunc_16_t1, kunc_17_t1, kunc_18_t1, kunc_19_t1, kunc_20_t1, kunc_21_t1, kunc_22_t1, kunc_23_t1, kunc_24_t1, kunc_25_t1, kunc_26_t1, kunc_27_t1, kunc_28_t1, kunc_29_t1, kunc_30_t1, kunc_31_t1, kunc_32_t1, kunc_33_t1, kunc_34_t1, kunc_35_t1, kunc_36_t1, kunc_37_t1, kunc_38_t1, kunc_39_t1, kunc_40_t1, kunc_41_t1, kunc_42_t1, kunc_43_t1, kunc_44_t1, kunc_45_t1, kunc_46_t1, kunc_47_t1, kunc_48_t1, kunc_49_t1, kunc_50_t1, kunc_2_t2, kunc_3_t2, kunc_4_t2, kunc_5_t2, kunc_6_t2, kunc_7_t2, kunc_8_t2, kunc_9_t2, kunc_10_t2, kunc_11_t2, kunc_12_t2, kunc_13_t2, kunc_14_t2, kunc_15_t2, kunc_16_t2, kunc_17_t2, kunc_18_t2, kunc_19_t2, kunc_20_t2, kunc_21_t2, kunc_22_t2, kunc_23_t2, kunc_24_t2, kunc_25_t2, kunc_26_t2, kunc_27_t2, kunc_28_t2, kunc_29_t2, kunc_30_t2, kunc_31_t2, kunc_32_t2, kunc_33_t2, kunc_34_t2, kunc_35_t2, kunc_36_t2, kunc_37_t2, kunc_38_t2, kunc_39_t2, kunc_40_t2, kunc_41_t2, kunc_42_t2, kunc_43_t2, kunc_44_t2, kunc_45_t2, kunc_46_t2, kunc_47_t2, kunc_48_t2, kunc_49_t2, kunc_50_t2",// .da
                    //1450
                    "idstatistic, kunab_2_upper, kunab_3_upper, kunab_4_upper, kunab_5_upper, kunab_6_upper, kunab_7_upper, kunab_8_upper, kunab_9_upper, kunab_10_upper, kunab_11_upper, kunab_12_upper, kunab_13_upper, kunab_14_upper, kunab_15_upper, kunab_16_upper, kunab_17_upper, kunab_18_upper, kunab_19_upper, kunab_20_upper, kunab_21_upper, kunab_22_upper, kunab_23_upper, kunab_24_upper, kunab_25_upper, kunab_26_upper, kunab_27_upper, kunab_28_upper, kunab_29_upper, kunab_30_upper, kunab_31_upper, kunab_32_upper, kunab_33_upper, kunab_34_upper, kunab_35_upper, kunab_36_upper, kunab_37_upper, kunab_38_upper, kunab_39_upper, kunab_40_upper, kunab_41_upper, kunab_42_upper, kunab_43_upper, kunab_44_upper, kunab_45_upper, kunab_46_upper, kunab_47_upper, kunab_48_upper, kunab_49_upper, kunab_50_upper, kunab_2_max, kunab_3_max, kunab_4_max, kunab_5_max, kunab_6_max, kunab_7_max, kunab_8_max, kunab_9_max, kunab_10_max, kunab_11_max, kunab_12_max, kunab_13_max, kunab_14_max, kunab_15_max, kunab_16_max, kunab_17_max, kunab_18_max, kunab_19_max, kunab_20_max, kunab_21_max, kunab_22_max, kunab_23_max, kunab_24_max, kunab_25_max, kunab_26_max, kunab_27_max, kunab_28_max, kunab_29_max, kunab_30_max, kunab_31_max, kunab_32_max, kunab_33_max, kunab_34_max, kunab_35_max, kunab_36_max, kunab_37_max, kunab_38_max, kunab_39_max, kunab_40_max, kunab_41_max, kunab_42_max, kunab_43_max, kunab_44_max, kunab_45_max, kunab_46_max, kunab_47_max, kunab_48_max, kunab_49_max, kunab_50_max, kunab_2_t1, kunab_3_t1, kunab_4_t1, kunab_5_t1, kunab_6_t1, kunab_7_t1, kunab_8_t1, kunab_9_t1, kunab_10_t1, kunab_11_t1, kunab_12_t1, kunab_13_t1, kunab_14_t1, kunab_15_t1, kunab_16_t1, kunab_17_t1, kunab_18_t1, kunab_19_t1, kunab_20_t1, kunab_21_t1, kunab_22_t1, kunab_23_t1, kunab_24_t1, kunab_25_t1, kunab_26_t1, kunab_27_t1, kunab_28_t1, kunab_29_t1, kunab_30_t1, kunab_31_t1, kunab_32_t1, kunab_33_t1, kunab_34_t1, kunab_35_t1, kunab_36_t1, kunab_37_t1, kunab_38_t1, kunab_39_t1, kunab_40_t1, kunab_41_t1, kunab_42_t1, kunab_43_t1, kunab_44_t1, kunab_45_t1, kunab_46_t1, kunab_47_t1, kunab_48_t1, kunab_49_t1, kunab_50_t1, kunab_2_t2, kunab_3_t2, kunab_4_t2, kunab_5_t2, kunab_6_t2, kunab_7_t2, kunab_8_t2, kunab_9_t2, kunab_10_t2, kunab_11_t2, kunab_12_t2, kunab_13_t2, kunab_14_t2, kunab_15_t2, kunab_16_t2, kunab_17_t2, kunab_18_t2, kunab_19_t2, kunab_20_t2, kunab_21_t2, kunab_22_t2, kunab_23_t2, kunab_24_t2, kunab_25_t2, kunab_26_t2, kunab_27_t2, kunab_28_t2, kunab_29_t2, kunab_30_t2, kunab_31_t2, kunab_32_t2, kunab_33_t2, kunab_34_t2, kunab_35_t2, kunab_36_t2, kunab_37_t2, kunab_38_t2, kunab_39_t2, kunab_40_t2, kunab_41_t2, kunab_42_t2, kunab_43_t2, kunab_44_t2, kunab_45_t2, kunab_46_t2, kunab_47_t2, kunab_48_t2, kunab_49_t2, kunab_50_t2",// .da
                    //1460
                    "idstatistic, kunbc_2_upper, kunbc_3_upper, kunbc_4_upper, kunbc_5_upper, kunbc_6_upper, kunbc_7_upper, kunbc_8_upper, kunbc_9_upper, kunbc_10_upper, kunbc_11_upper, kunbc_12_upper, kunbc_13_upper, kunbc_14_upper, kunbc_15_upper, kunbc_16_upper, kunbc_17_upper, kunbc_18_upper, kunbc_19_upper, kunbc_20_upper, kunbc_21_upper, kunbc_22_upper, kunbc_23_upper, kunbc_24_upper, kunbc_25_upper, kunbc_26_upper, kunbc_27_upper, kunbc_28_upper, kunbc_29_upper, kunbc_30_upper, kunbc_31_upper, kunbc_32_upper, kunbc_33_upper, kunbc_34_upper, kunbc_35_upper, kunbc_36_upper, kunbc_37_upper, kunbc_38_upper, kunbc_39_upper, kunbc_40_upper, kunbc_41_upper, kunbc_42_upper, kunbc_43_upper, kunbc_44_upper, kunbc_45_upper, kunbc_46_upper, kunbc_47_upper, kunbc_48_upper, kunbc_49_upper, kunbc_50_upper, kunbc_2_max, kunbc_3_max, kunbc_4_max, kunbc_5_max, kunbc_6_max, kunbc_7_max, kunbc_8_max, kunbc_9_max, kunbc_10_max, kunbc_11_max, kunbc_12_max, kunbc_13_max, kunbc_14_max, kunbc_15_max, kunbc_16_max, kunbc_17_max, kunbc_18_max, kunbc_19_max, kunbc_20_max, kunbc_21_max, kunbc_22_max, kunbc_23_max, kunbc_24_max, kunbc_25_max, kunbc_26_max, kunbc_27_max, kunbc_28_max, kunbc_29_max, kunbc_30_max, kunbc_31_max, kunbc_32_max, kunbc_33_max, kunbc_34_max, kunbc_35_max, kunbc_36_max, kunbc_37_max, kunbc_38_max, kunbc_39_max, kunbc_40_max, kunbc_41_max, kunbc_42_max, kunbc_43_max, kunbc_44_max, kunbc_45_max, kunbc_46_max, kunbc_47_max, kunbc_48_max, kunbc_49_max, kunbc_50_max, kunbc_2_t1, kunbc_3_t1, kunbc_4_t1, kunbc_5_t1, kunbc_6_t1, kunbc_7_t1, kunbc_8_t1, kunbc_9_t1, kunbc_10_t1, kunbc_11_t1, kunbc_12_t1, kunbc_13_t1, kunbc_14_t1, kunbc_15_t1, kunbc_16_t1, kunbc_17_t1, kunbc_18_t1, kunbc_19_t1, kunbc_20_t1, kunbc_21_t1, kunbc_22_t1, kunbc_23_t1, kunbc_24_t1, kunbc_25_t1, kunbc_26_t1, kunbc_27_t1, kunbc_28_t1, kunbc_29_t1, kunbc_30_t1, kunbc_31_t1, kunbc_32_t1, kunbc_33_t1, kunbc_34_t1, kunbc_35_t1, kunbc_36_t1, kunbc_37_t1, kunbc_38_t1, kunbc_39_t1, kunbc_40_t1, kunbc_41_t1, kunbc_42_t1, kunbc_43_t1, kunbc_44_t1, kunbc_45_t1, kunbc_46_t1, kunbc_47_t1, kunbc_48_t1, kunbc_49_t1, kunbc_50_t1, kunbc_2_t2, kunbc_3_t2, kunbc_4_t2, kunbc_5_t2, kunbc_6_t2, kunbc_7_t2, kunbc_8_t2, kunbc_9_t2, kunbc_10_t2, kunbc_11_t2, kunbc_12_t2, kunbc_13_t2, kunbc_14_t2, kunbc_15_t2, kunbc_16_t2, kunbc_17_t2, kunbc_18_t2, kunbc_19_t2, kunbc_20_t2, kunbc_21_t2, kunbc_22_t2, kunbc_23_t2, kunbc_24_t2, kunbc_25_t2, kunbc_26_t2, kunbc_27_t2, kunbc_28_t2, kunbc_29_t2, kunbc_30_t2, kunbc_31_t2, kunbc_32_t2, kunbc_33_t2, kunbc_34_t2, kunbc_35_t2, kunbc_36_t2, kunbc_37_t2, kunbc_38_t2, kunbc_39_t2, kunbc_40_t2, kunbc_41_t2, kunbc_42_t2, kunbc_43_t2, kunbc_44_t2, kunbc_45_t2, kunbc_46_t2, kunbc_47_t2, kunbc_48_t2, kunbc_49_t2, kunbc_50_t2",// .da
                    //1470
                    "idstatistic, kunca_2_upper, kunca_3_upper, kunca_4_upper, kunca_5_upper, kunca_6_upper, kunca_7_upper, kunca_8_upper, kunca_9_upper, kunca_10_upper, kunca_11_upper, kunca_12_upper, kunca_13_upper, kunca_14_upper, kunca_15_upper, kunca_16_upper, kunca_17_upper, kunca_18_upper, kunca_19_upper, kunca_20_upper, kunca_21_upper, kunca_22_upper, kunca_23_upper, kunca_24_upper, kunca_25_upper, kunca_26_upper, kunca_27_upper, kunca_28_upper, kunca_29_upper, kunca_30_upper, kunca_31_upper, kunca_32_upper, kunca_33_upper, kunca_34_upper, kunca_35_upper, kunca_36_upper, kunca_37_upper, kunca_38_upper, kunca_39_upper, kunca_40_upper, kunca_41_upper, kunca_42_upper, kunca_43_upper, kunca_44_upper, kunca_45_upper, kunca_46_upper, kunca_47_upper, kunca_48_upper, kunca_49_upper, kunca_50_upper, kunca_2_max, kunca_3_max, kunca_4_max, kunca_5_max, kunca_6_max, kunca_7_max, kunca_8_max, kunca_9_max, kunca_10_max, kunca_11_max, kunca_12_max, kunca_13_max, kunca_14_max, kunca_15_max, kunca_16_max, kunca_17_max, kunca_18_max, kunca_19_max, kunca_20_max, kunca_21_max, kunca_22_max, kunca_23_max, kunca_24_max, kunca_25_max, kunca_26_max, kunca_27_max, kunca_28_max, kunca_29_max, kunca_30_max, kunca_31_max, kunca_32_max, kunca_33_max, kunca_34_max, kunca_35_max, kunca_36_max, kunca_37_max, kunca_38_max, kunca_39_max, kunca_40_max, kunca_41_max, kunca_42_max, kunca_43_max, kunca_44_max, kunca_45_max, kunca_46_max, kunca_47_max, kunca_48_max, kunca_49_max, kunca_50_max, kunca_2_t1, kunca_3_t1, kunca_4_t1, kunca_5_t1, kunca_6_t1, kunca_7_t1, kunca_8_t1, kunca_9_t1, kunca_10_t1, kunca_11_t1, kunca_12_t1, kunca_13_t1, kunca_14_t1, kunca_15_t1, kunca_16_t1, kunca_17_t1, kunca_18_t1, kunca_19_t1, kunca_20_t1, kunca_21_t1, kunca_22_t1, kunca_23_t1, kunca_24_t1, kunca_25_t1, kunca_26_t1, kunca_27_t1, kunca_28_t1, kunca_29_t1, kunca_30_t1, kunca_31_t1, kunca_32_t1, kunca_33_t1, kunca_34_t1, kunca_35_t1, kunca_36_t1, kunca_37_t1, kunca_38_t1, kunca_39_t1, kunca_40_t1, kunca_41_t1, kunca_42_t1, kunca_43_t1, kunca_44_t1, kunca_45_t1, kunca_46_t1, kunca_47_t1, kunca_48_t1, kunca_49_t1, kunca_50_t1, kunca_2_t2, kunca_3_t2, kunca_4_t2, kunca_5_t2, kunca_6_t2, kunca_7_t2, kunca_8_t2, kunca_9_t2, kunca_10_t2, kunca_11_t2, kunca_12_t2, kunca_13_t2, kunca_14_t2, kunca_15_t2, kunca_16_t2, kunca_17_t2, kunca_18_t2, kunca_19_t2, kunca_20_t2, kunca_21_t2, kunca_22_t2, kunca_23_t2, kunca_24_t2, kunca_25_t2, kunca_26_t2, kunca_27_t2, kunca_28_t2, kunca_29_t2, kunca_30_t2, kunca_31_t2, kunca_32_t2, kunca_33_t2, kunca_34_t2, kunca_35_t2, kunca_36_t2, kunca_37_t2, kunca_38_t2, kunca_39_t2, kunca_40_t2, kunca_41_t2, kunca_42_t2, kunca_43_t2, kunca_44_t2, kunca_45_t2, kunca_46_t2, kunca_47_t2, kunca_48_t2, kunca_49_t2, kunca_50_t2",// .da
                    //1600
                    "idstatistic, plta_upper, plta_max, plta_t1, plta_t2, pltb_upper, pltb_max, pltb_t1, pltb_t2, pltc_upper, pltc_max, pltc_t1, pltc_t2, pltab_upper, pltab_max, pltab_t1, pltab_t2, pltbc_upper, pltbc_max, pltbc_t1, pltbc_t2, pltca_upper, pltca_max, pltca_t1, pltca_t2",// .da
                    //1601
                    "idstatistic, dt, count_marked_a, duration_marked_a, count_nonmarked_a, duration_nonmarked_a, count_marked_b, duration_marked_b, count_nonmarked_b, duration_nonmarked_b, count_marked_c, duration_marked_c, count_nonmarked_c, duration_nonmarked_c, count_marked_ab, duration_marked_ab, count_nonmarked_ab, duration_nonmarked_ab, count_marked_bc, duration_marked_bc, count_nonmarked_bc, duration_nonmarked_bc, count_marked_ca, duration_marked_ca, count_nonmarked_ca, duration_nonmarked_ca",// .da
                    //1700
                    "idstatistic, psta_upper, psta_max, psta_t1, psta_t2, pstb_upper, pstb_max, pstb_t1, pstb_t2, pstc_upper, pstc_max, pstc_t1, pstc_t2, pstab_upper, pstab_max, pstab_t1, pstab_t2, pstbc_upper, pstbc_max, pstbc_t1, pstbc_t2, pstca_upper, pstca_max, pstca_t1, pstca_t2",// .da
                    //1701
                    "idstatistic, dt, count_marked_a, duration_marked_a, count_nonmarked_a, duration_nonmarked_a, count_marked_b, duration_marked_b, count_nonmarked_b, duration_nonmarked_b, count_marked_c, duration_marked_c, count_nonmarked_c, duration_nonmarked_c, count_marked_ab, duration_marked_ab, count_nonmarked_ab, duration_nonmarked_ab, count_marked_bc, duration_marked_bc, count_nonmarked_bc, duration_nonmarked_bc, count_marked_ca, duration_marked_ca, count_nonmarked_ca, duration_nonmarked_ca",// .da
                    //1810
                    "idstatistic, channel, depth_group, duration_group, count",// .da
                    //1820
                    "idstatistic, channel, coefficient_group, duration_group, count",// .da
                    //1830
                    "idstatistic, channel, depth_group, duration_group, count"// .da
                };
                // Sort clauses aligned by position. Every entry after the first is appended to the
                // id filter built from the first read, so each one starts with a space and none
                // begins with a condition keyword.
                string[] arrayStatisticsOrderBy = new string[]
                {
                    //1000
                    "",
                    //1100
                    " order by idstatistic, type, zone",
                    //1101
                    " order by idstatistic, type, zone",
                    //1102
                    " order by idstatistic, type, zone",
                    //1103
                    " order by idstatistic, type, zone",
                    //1110
                    " order by idstatistic",
                    //1111
                    " order by idstatistic",
                    //1112
                    " order by idstatistic",
                    //1113
                    " order by idstatistic",
                    //1120
                    " order by idstatistic, type, zone, dt",
                    //1200
                    " order by idstatistic",
                    //1201
                    " order by idstatistic, dt",
                    //1310
                    " order by idstatistic",
                    //1301
                    " order by idstatistic, dt",
                    //1320
                    " order by idstatistic",
                    //1410
                    " order by idstatistic",
                    //1401
                    " order by idstatistic, dt",
                    //1510
                    " order by idstatistic",
                    //1520
                    " order by idstatistic",
                    //1530
                    " order by idstatistic",
                    //1540
                    " order by idstatistic",
                    //1550
                    " order by idstatistic",
                    //1560
                    " order by idstatistic",
                    //1501
                    " order by idstatistic, dt",
                    //1420
                    " order by idstatistic",
                    //1430
                    " order by idstatistic",
                    //1440
                    " order by idstatistic",
                    //1450
                    " order by idstatistic",
                    //1460
                    " order by idstatistic",
                    //1470
                    " order by idstatistic",
                    //1600
                    " order by idstatistic",
                    //1601
                    " order by idstatistic, dt",
                    //1700
                    " order by idstatistic",
                    //1701
                    " order by idstatistic, dt",
                    //1810
                    " order by idstatistic, channel",
                    //1820
                    " order by idstatistic, channel",
                    //1830
                    " order by idstatistic, channel"
                };
                // Position index into both arrays, starting at -1 so that the first increment
                // yields 0. Every read in this loop uses type '002', so array_id_statistics is
                // refilled from the first column of each table. By then the filter string is
                // already built, and it is never rebuilt.
                int counter = -1;
                foreach (var dfn in dictStatisticsFilenames)
                {
                    // Moves to the position of the current dictionary entry in both parallel
                    // arrays before that entry's read.
                    counter++;
                    // Index 0 is the statistic table. It is read with the caller's condition
                    // exactly as given and no sort clause, and the ids it returns restrict every
                    // later table in this method.
                    if (counter == 0)
                    {
                        //файл "1000"
                        ReadDataFromDB(active_ip_address_device, arrayStatisticsFields[counter], dictStatisticsFilenames[dfn.Key], parametr_reading_rows_for_request, "002", "1000.da");
                        // Builds the filter from the ids that the '002' read just stored, doubling
                        // single quotes so each id stays inside its quoted literal. With ids 5 and
                        // 7 the result is " WHERE idstatistic = '5' or idstatistic = '7'". If the
                        // read returned no rows, or was skipped after an earlier failure, element
                        // 0 is missing and the throw ends the method.
                        parametr_reading_rows_for_request = " WHERE idstatistic = '" + array_id_statistics[0].Replace("'", "''") + "'";
                        // Starts at 1 because element 0 opened the condition above. Each further
                        // id adds one ' or idstatistic = ' term, so n ids give one WHERE term and
                        // n-1 'or' terms.
                        for (int i = 1; i < array_id_statistics.Length; i++)
                        {
                            // The sort clause is not part of this string; it is appended per table
                            // in the else branch, so one condition serves every table.
                            parametr_reading_rows_for_request = parametr_reading_rows_for_request + " or idstatistic = '" + array_id_statistics[i].Replace("'", "''") + "'";
                        }
                    }
                    else
                    {
                        //остальные файлы, сервак идет строго в порядке очередности
                        ReadDataFromDB(active_ip_address_device, arrayStatisticsFields[counter], dictStatisticsFilenames[dfn.Key], (parametr_reading_rows_for_request + arrayStatisticsOrderBy[counter]), "002", dfn.Key + ".da");
                    }
                }
            }
            catch (Exception)
            {
                //ошибка при чтении таблицы id, dt_from, dt_to, dt_calculaton, isauto далее читать будет нечего
            }
        }

        //выборка и запись в бинарный файл таблиц с интервалами (изменение от 06/11/2017 - )
        public void ReadDataAndSaveToFile_intervals(int full_interval_1, int full_interval_2, int full_interval_3, int full_interval_4, int full_interval_5, string parametr_reading_rows_for_request, string datetime_for_filename, string key_temp_file = "")
        {
            // The caller's condition followed by a date sort. Every interval table is read with
            // this same tail, so the condition text must begin with a space and a keyword that
            // fits directly after a table name.
            string parametr_orderby = parametr_reading_rows_for_request + " order by dt";
            // A non-empty key means a single-table re-read, so the temp folders are cleared before
            // any table name is looked up or any query runs.
            if (key_temp_file != "") DeleteTempFiles();
            string table_name_ds;
            // Suffix of each base table, keyed by a three-digit file key. The table name is the
            // interval word from directory_name_for_interval plus this suffix, for example
            // 'first_interval'. Key '000' must stay first, because the min and max loops skip
            // their first entry on the assumption that it is this marker table.
            Dictionary<string, string> tblnames_min_max_for_graph = new Dictionary<string, string>
            {
                {"000", "_interval"},
                {"010", "_interval"},
                {"011", "_interval"},
                {"012", "_interval"},
                {"013", "_interval"},
                {"014", "_interval"},
                {"015", "_interval"},
                {"020", "_interval"},
                {"021", "_interval"},
                {"030", "_interval"},
                {"031", "_interval"},
                {"032", "_interval"},
                {"033", "_interval"},
                {"034", "_interval"},
                {"035", "_interval"},
                {"040", "_interval"},
                {"041", "_interval"},
                {"042", "_interval"},
                {"043", "_interval"},
                {"050", "_interval"},
                {"051", "_interval"},
                {"060", "_interval"},
                {"061", "_interval"},
                {"062", "_interval"},
                {"063", "_interval"}
            };
            // Column lists for the base tables, keyed like the dictionary above. Every list starts
            // with 'dt, ' and separates names with exactly ', '. The min and max rewriting below
            // depends on both of these.
            Dictionary<string, string> sql_fields_min_max_for_graph = new Dictionary<string, string>
            {
                {"000", "dt, isfull, dipmarkera, dipmarkerb, dipmarkerc, dipmarkerab, dipmarkerbc, dipmarkerca, dipmarkerabc, dipmarkerabbcca, dipmarkerabcabbcca, overvoltagemarkera, overvoltagemarkerb, overvoltagemarkerc, overvoltagemarkerab, overvoltagemarkerbc, overvoltagemarkerca, overvoltagemarkerabc, overvoltagemarkerabbcca, overvoltagemarkerabcabbcca, interruptmarkera, interruptmarkerb, interruptmarkerc, interruptmarkerab, interruptmarkerbc, interruptmarkerca, interruptmarkerabc, interruptmarkerabbcca, interruptmarkerabcabbcca, fastchangemarkera, fastchangemarkerb, fastchangemarkerc, fastchangemarkerab, fastchangemarkerbc, fastchangemarkerca, fastchangemarkerabc, fastchangemarkerabbcca, fastchangemarkerabcabbcca" },
                {"010", "dt, ua, ub, uc, un, uab, ubc, uca, u1_interphase, u2_interphase, u0_phase" },
                {"011", "dt, ua1, ub1, uc1, un1, uab1, ubc1, uca1" },
                {"012", "dt, bua, bub, buc, bun, buab, bubc, buca" },
                {"013", "dt, bua1, bub1, buc1, bun1, buab1, bubc1, buca1" },
                {"014", "dt, bua_plus, bub_plus, buc_plus, buab_plus, bubc_plus, buca_plus" },
                {"015", "dt, bua_minus, bub_minus, buc_minus, buab_minus, bubc_minus, buca_minus" },
                {"020", "dt, ia, ib, ic, im, i1, i2, i0" },
                {"021", "dt, ia1, ib1, ic1, in1" },
                {"030", "dt, pa, pb, pc, pn, p1, p2, p0, pabc" },
                {"031", "dt, pa1, pb1, pc1, pn1, pabc1" },
                {"032", "dt, qa, qb, qc, qn, q1, q2, q0, qabc" },
                {"033", "dt, qa1, qb1, qc1, qn1, qabc1" },
                {"034", "dt, sa, sb, sc, sn, s1, s2, s0, sabc" },
                {"035", "dt, sa1, sb1, sc1, sn1, sabc1" },
                {"040", "dt, kua, kub, kuc, kun, kuab, kubc, kuca, k2u, k0u" },
                {"041", "dt, kia, kib, kic, kin, k2i, k0i" },
                {"042", "dt, kpa, kpb, kpc, kpn, kpabc" },
                {"043", "dt, kpa1, kpb1, kpc1, kpn1, kpabc1" },
                {"050", "dt, fuab, fubc, fuca, fiab, fibc, fica" },
                {"051", "dt, fuia, fuib, fuic, fuin, fui1, fui2, fui0" },
                {"060", "dt, dia, dib, dic, dua, dub, duc" },
                {"061", "dt, sha, shb, shc, snafull, snbfull, sncfull" },
                {"062", "dt, pha, phb, phc, dha, dhb, dhc" },            
                {"063", "dt, se, ke, k1, dei, deu, seh, sen, ph, deh, hp, lu" }
            };

            // Tables of the first per-order group, keyed by file key and sent to the writer as
            // group 1. Several keys share one table; for example 110 to 113 all read the phase
            // table, each with its own column list.
            Dictionary<string, string> tblnames_quality = new Dictionary<string, string>
            {
                {"110", "_interval_un_phase"},
                {"111", "_interval_un_phase"},
                {"112", "_interval_un_phase"},
                {"113", "_interval_un_phase"},
                {"114", "_interval_un_interphase"},
                {"115", "_interval_un_interphase"},
                {"116", "_interval_un_interphase"},
                {"120", "_interval_kun_phase"},
                {"121", "_interval_kun_phase"},
                {"122", "_interval_kun_phase"},
                {"123", "_interval_kun_phase"},
                {"124", "_interval_kun_interphase"},
                {"125", "_interval_kun_interphase"},
                {"126", "_interval_kun_interphase"},
                {"130", "_interval_in_phase"},
                {"131", "_interval_in_phase"},
                {"132", "_interval_in_phase"},
                {"133", "_interval_in_phase"},
                {"140", "_interval_kin_phase"},
                {"141", "_interval_kin_phase"},
                {"142", "_interval_kin_phase"},
                {"143", "_interval_kin_phase"},
                {"150", "_interval_pn_phase"},
                {"151", "_interval_pn_phase"},
                {"152", "_interval_pn_phase"},
                {"153", "_interval_pn_phase"},
                {"154", "_interval_pnqnsn_abc"},
                {"160", "_interval_qn_phase"},
                {"161", "_interval_qn_phase"},
                {"162", "_interval_qn_phase"},
                {"163", "_interval_qn_phase"},
                {"164", "_interval_pnqnsn_abc"},
                {"170", "_interval_sn_phase"},
                {"171", "_interval_sn_phase"},
                {"172", "_interval_sn_phase"},
                {"173", "_interval_sn_phase"},
                {"174", "_interval_pnqnsn_abc"},
                {"180", "_interval_fu1nn_phase"},
                {"181", "_interval_fu1nn_phase"},
                {"182", "_interval_fu1nn_phase"},
                {"183", "_interval_fu1nn_phase"},
                {"190", "_interval_fuin_phase"},
                {"191", "_interval_fuin_phase"},
                {"192", "_interval_fuin_phase"},
                {"193", "_interval_fuin_phase"}
            };
            // Columns for the keys above, 49 numbered columns after dt in each list, separated by
            // ', ' so that the suffix rewriting works on them too.
            Dictionary<string, string> sql_fields_quality = new Dictionary<string, string>
            {
                {"110", "dt, una_2, una_3, una_4, una_5, una_6, una_7, una_8, una_9, una_10, una_11, una_12, una_13, una_14, una_15, una_16, una_17, una_18, una_19, una_20, una_21, una_22, una_23, una_24, una_25, una_26, una_27, una_28, una_29, una_30, una_31, una_32, una_33, una_34, una_35, una_36, una_37, una_38, una_39, una_40, una_41, una_42, una_43, una_44, una_45, una_46, una_47, una_48, una_49, una_50" },
                {"111", "dt, unb_2, unb_3, unb_4, unb_5, unb_6, unb_7, unb_8, unb_9, unb_10, unb_11, unb_12, unb_13, unb_14, unb_15, unb_16, unb_17, unb_18, unb_19, unb_20, unb_21, unb_22, unb_23, unb_24, unb_25, unb_26, unb_27, unb_28, unb_29, unb_30, unb_31, unb_32, unb_33, unb_34, unb_35, unb_36, unb_37, unb_38, unb_39, unb_40, unb_41, unb_42, unb_43, unb_44, unb_45, unb_46, unb_47, unb_48, unb_49, unb_50" },
                {"112", "dt, unc_2, unc_3, unc_4, unc_5, unc_6, unc_7, unc_8, unc_9, unc_10, unc_11, unc_12, unc_13, unc_14, unc_15, unc_16, unc_17, unc_18, unc_19, unc_20, unc_21, unc_22, unc_23, unc_24, unc_25, unc_26, unc_27, unc_28, unc_29, unc_30, unc_31, unc_32, unc_33, unc_34, unc_35, unc_36, unc_37, unc_38, unc_39, unc_40, unc_41, unc_42, unc_43, unc_44, unc_45, unc_46, unc_47, unc_48, unc_49, unc_50" },
                {"113", "dt, unn_2, unn_3, unn_4, unn_5, unn_6, unn_7, unn_8, unn_9, unn_10, unn_11, unn_12, unn_13, unn_14, unn_15, unn_16, unn_17, unn_18, unn_19, unn_20, unn_21, unn_22, unn_23, unn_24, unn_25, unn_26, unn_27, unn_28, unn_29, unn_30, unn_31, unn_32, unn_33, unn_34, unn_35, unn_36, unn_37, unn_38, unn_39, unn_40, unn_41, unn_42, unn_43, unn_44, unn_45, unn_46, unn_47, unn_48, unn_49, unn_50" },
                {"114", "dt, unab_2, unab_3, unab_4, unab_5, unab_6, unab_7, unab_8, unab_9, unab_10, unab_11, unab_12, unab_13, unab_14, unab_15, unab_16, unab_17, unab_18, unab_19, unab_20, unab_21, unab_22, unab_23, unab_24, unab_25, unab_26, unab_27, unab_28, unab_29, unab_30, unab_31, unab_32, unab_33, unab_34, unab_35, unab_36, unab_37, unab_38, unab_39, unab_40, unab_41, unab_42, unab_43, unab_44, unab_45, unab_46, unab_47, unab_48, unab_49, unab_50" },
                {"115", "dt, unbc_2, unbc_3, unbc_4, unbc_5, unbc_6, unbc_7, unbc_8, unbc_9, unbc_10, unbc_11, unbc_12, unbc_13, unbc_14, unbc_15, unbc_16, unbc_17, unbc_18, unbc_19, unbc_20, unbc_21, unbc_22, unbc_23, unbc_24, unbc_25, unbc_26, unbc_27, unbc_28, unbc_29, unbc_30, unbc_31, unbc_32, unbc_33, unbc_34, unbc_35, unbc_36, unbc_37, unbc_38, unbc_39, unbc_40, unbc_41, unbc_42, unbc_43, unbc_44, unbc_45, unbc_46, unbc_47, unbc_48, unbc_49, unbc_50" },
                {"116", "dt, unca_2, unca_3, unca_4, unca_5, unca_6, unca_7, unca_8, unca_9, unca_10, unca_11, unca_12, unca_13, unca_14, unca_15, unca_16, unca_17, unca_18, unca_19, unca_20, unca_21, unca_22, unca_23, unca_24, unca_25, unca_26, unca_27, unca_28, unca_29, unca_30, unca_31, unca_32, unca_33, unca_34, unca_35, unca_36, unca_37, unca_38, unca_39, unca_40, unca_41, unca_42, unca_43, unca_44, unca_45, unca_46, unca_47, unca_48, unca_49, unca_50" },
                {"120", "dt, kuna_2, kuna_3, kuna_4, kuna_5, kuna_6, kuna_7, kuna_8, kuna_9, kuna_10, kuna_11, kuna_12, kuna_13, kuna_14, kuna_15, kuna_16, kuna_17, kuna_18, kuna_19, kuna_20, kuna_21, kuna_22, kuna_23, kuna_24, kuna_25, kuna_26, kuna_27, kuna_28, kuna_29, kuna_30, kuna_31, kuna_32, kuna_33, kuna_34, kuna_35, kuna_36, kuna_37, kuna_38, kuna_39, kuna_40, kuna_41, kuna_42, kuna_43, kuna_44, kuna_45, kuna_46, kuna_47, kuna_48, kuna_49, kuna_50" },
                {"121", "dt, kunb_2, kunb_3, kunb_4, kunb_5, kunb_6, kunb_7, kunb_8, kunb_9, kunb_10, kunb_11, kunb_12, kunb_13, kunb_14, kunb_15, kunb_16, kunb_17, kunb_18, kunb_19, kunb_20, kunb_21, kunb_22, kunb_23, kunb_24, kunb_25, kunb_26, kunb_27, kunb_28, kunb_29, kunb_30, kunb_31, kunb_32, kunb_33, kunb_34, kunb_35, kunb_36, kunb_37, kunb_38, kunb_39, kunb_40, kunb_41, kunb_42, kunb_43, kunb_44, kunb_45, kunb_46, kunb_47, kunb_48, kunb_49, kunb_50" },
                {"122", "dt, kunc_2, kunc_3, kunc_4, kunc_5, kunc_6, kunc_7, kunc_8, kunc_9, kunc_10, kunc_11, kunc_12, kunc_13, kunc_14, kunc_15, kunc_16, kunc_17, kunc_18, kunc_19, kunc_20, kunc_21, kunc_22, kunc_23, kunc_24, kunc_25, kunc_26, kunc_27, kunc_28, kunc_29, kunc_30, kunc_31, kunc_32, kunc_33, kunc_34, kunc_35, kunc_36, kunc_37, kunc_38, kunc_39, kunc_40, kunc_41, kunc_42, kunc_43, kunc_44, kunc_45, kunc_46, kunc_47, kunc_48, kunc_49, kunc_50" },
                {"123", "dt, kunn_2, kunn_3, kunn_4, kunn_5, kunn_6, kunn_7, kunn_8, kunn_9, kunn_10, kunn_11, kunn_12, kunn_13, kunn_14, kunn_15, kunn_16, kunn_17, kunn_18, kunn_19, kunn_20, kunn_21, kunn_22, kunn_23, kunn_24, kunn_25, kunn_26, kunn_27, kunn_28, kunn_29, kunn_30, kunn_31, kunn_32, kunn_33, kunn_34, kunn_35, kunn_36, kunn_37, kunn_38, kunn_39, kunn_40, kunn_41, kunn_42, kunn_43, kunn_44, kunn_45, kunn_46, kunn_47, kunn_48, kunn_49, kunn_50" },
                {"124", "dt, kunab_2, kunab_3, kunab_4, kunab_5, kunab_6, kunab_7, kunab_8, kunab_9, kunab_10, kunab_11, kunab_12, kunab_13, kunab_14, kunab_15, kunab_16, kunab_17, kunab_18, kunab_19, kunab_20, kunab_21, kunab_22, kunab_23, kunab_24, kunab_25, kunab_26, kunab_27, kunab_28, kunab_29, kunab_30, kunab_31, kunab_32, kunab_33, kunab_34, kunab_35, kunab_36, kunab_37, kunab_38, kunab_39, kunab_40, kunab_41, kunab_42, kunab_43, kunab_44, kunab_45, kunab_46, kunab_47, kunab_48, kunab_49, kunab_50" },
                {"125", "dt, kunbc_2, kunbc_3, kunbc_4, kunbc_5, kunbc_6, kunbc_7, kunbc_8, kunbc_9, kunbc_10, kunbc_11, kunbc_12, kunbc_13, kunbc_14, kunbc_15, kunbc_16, kunbc_17, kunbc_18, kunbc_19, kunbc_20, kunbc_21, kunbc_22, kunbc_23, kunbc_24, kunbc_25, kunbc_26, kunbc_27, kunbc_28, kunbc_29, kunbc_30, kunbc_31, kunbc_32, kunbc_33, kunbc_34, kunbc_35, kunbc_36, kunbc_37, kunbc_38, kunbc_39, kunbc_40, kunbc_41, kunbc_42, kunbc_43, kunbc_44, kunbc_45, kunbc_46, kunbc_47, kunbc_48, kunbc_49, kunbc_50" },
                {"126", "dt, kunca_2, kunca_3, kunca_4, kunca_5, kunca_6, kunca_7, kunca_8, kunca_9, kunca_10, kunca_11, kunca_12, kunca_13, kunca_14, kunca_15, kunca_16, kunca_17, kunca_18, kunca_19, kunca_20, kunca_21, kunca_22, kunca_23, kunca_24, kunca_25, kunca_26, kunca_27, kunca_28, kunca_29, kunca_30, kunca_31, kunca_32, kunca_33, kunca_34, kunca_35, kunca_36, kunca_37, kunca_38, kunca_39, kunca_40, kunca_41, kunca_42, kunca_43, kunca_44, kunca_45, kunca_46, kunca_47, kunca_48, kunca_49, kunca_50" },
                {"130", "dt, ina_2, ina_3, ina_4, ina_5, ina_6, ina_7, ina_8, ina_9, ina_10, ina_11, ina_12, ina_13, ina_14, ina_15, ina_16, ina_17, ina_18, ina_19, ina_20, ina_21, ina_22, ina_23, ina_24, ina_25, ina_26, ina_27, ina_28, ina_29, ina_30, ina_31, ina_32, ina_33, ina_34, ina_35, ina_36, ina_37, ina_38, ina_39, ina_40, ina_41, ina_42, ina_43, ina_44, ina_45, ina_46, ina_47, ina_48, ina_49, ina_50" },
                {"131", "dt, inb_2, inb_3, inb_4, inb_5, inb_6, inb_7, inb_8, inb_9, inb_10, inb_11, inb_12, inb_13, inb_14, inb_15, inb_16, inb_17, inb_18, inb_19, inb_20, inb_21, inb_22, inb_23, inb_24, inb_25, inb_26, inb_27, inb_28, inb_29, inb_30, inb_31, inb_32, inb_33, inb_34, inb_35, inb_36, inb_37, inb_38, inb_39, inb_40, inb_41, inb_42, inb_43, inb_44, inb_45, inb_46, inb_47, inb_48, inb_49, inb_50" },
                {"132", "dt, inc_2, inc_3, inc_4, inc_5, inc_6, inc_7, inc_8, inc_9, inc_10, inc_11, inc_12, inc_13, inc_14, inc_15, inc_16, inc_17, inc_18, inc_19, inc_20, inc_21, inc_22, inc_23, inc_24, inc_25, inc_26, inc_27, inc_28, inc_29, inc_30, inc_31, inc_32, inc_33, inc_34, inc_35, inc_36, inc_37, inc_38, inc_39, inc_40, inc_41, inc_42, inc_43, inc_44, inc_45, inc_46, inc_47, inc_48, inc_49, inc_50" },
                {"133", "dt, inn_2, inn_3, inn_4, inn_5, inn_6, inn_7, inn_8, inn_9, inn_10, inn_11, inn_12, inn_13, inn_14, inn_15, inn_16, inn_17, inn_18, inn_19, inn_20, inn_21, inn_22, inn_23, inn_24, inn_25, inn_26, inn_27, inn_28, inn_29, inn_30, inn_31, inn_32, inn_33, inn_34, inn_35, inn_36, inn_37, inn_38, inn_39, inn_40, inn_41, inn_42, inn_43, inn_44, inn_45, inn_46, inn_47, inn_48, inn_49, inn_50" },
                {"140", "dt, kina_2, kina_3, kina_4, kina_5, kina_6, kina_7, kina_8, kina_9, kina_10, kina_11, kina_12, kina_13, kina_14, kina_15, kina_16, kina_17, kina_18, kina_19, kina_20, kina_21, kina_22, kina_23, kina_24, kina_25, kina_26, kina_27, kina_28, kina_29, kina_30, kina_31, kina_32, kina_33, kina_34, kina_35, kina_36, kina_37, kina_38, kina_39, kina_40, kina_41, kina_42, kina_43, kina_44, kina_45, kina_46, kina_47, kina_48, kina_49, kina_50" },
                {"141", "dt, kinb_2, kinb_3, kinb_4, kinb_5, kinb_6, kinb_7, kinb_8, kinb_9, kinb_10, kinb_11, kinb_12, kinb_13, kinb_14, kinb_15, kinb_16, kinb_17, kinb_18, kinb_19, kinb_20, kinb_21, kinb_22, kinb_23, kinb_24, kinb_25, kinb_26, kinb_27, kinb_28, kinb_29, kinb_30, kinb_31, kinb_32, kinb_33, kinb_34, kinb_35, kinb_36, kinb_37, kinb_38, kinb_39, kinb_40, kinb_41, kinb_42, kinb_43, kinb_44, kinb_45, kinb_46, kinb_47, kinb_48, kinb_49, kinb_50" },
                {"142", "dt, kinc_2, kinc_3, kinc_4, kinc_5, kinc_6, kinc_7, kinc_8, kinc_9, kinc_10, kinc_11, kinc_12, kinc_13, kinc_14, kinc_15, kinc_16, kinc_17, kinc_18, kinc_19, kinc_20, kinc_21, kinc_22, kinc_23, kinc_24, kinc_25, kinc_26, kinc_27, kinc_28, kinc_29, kinc_30, kinc_31, kinc_32, kinc_33, kinc_34, kinc_35, kinc_36, kinc_37, kinc_38, kinc_39, kinc_40, kinc_41, kinc_42, kinc_43, kinc_44, kinc_45, kinc_46, kinc_47, kinc_48, kinc_49, kinc_50" },
                {"143", "dt, kinn_2, kinn_3, kinn_4, kinn_5, kinn_6, kinn_7, kinn_8, kinn_9, kinn_10, kinn_11, kinn_12, kinn_13, kinn_14, kinn_15, kinn_16, kinn_17, kinn_18, kinn_19, kinn_20, kinn_21, kinn_22, kinn_23, kinn_24, kinn_25, kinn_26, kinn_27, kinn_28, kinn_29, kinn_30, kinn_31, kinn_32, kinn_33, kinn_34, kinn_35, kinn_36, kinn_37, kinn_38, kinn_39, kinn_40, kinn_41, kinn_42, kinn_43, kinn_44, kinn_45, kinn_46, kinn_47, kinn_48, kinn_49, kinn_50" },
                {"150", "dt, pna_2, pna_3, pna_4, pna_5, pna_6, pna_7, pna_8, pna_9, pna_10, pna_11, pna_12, pna_13, pna_14, pna_15, pna_16, pna_17, pna_18, pna_19, pna_20, pna_21, pna_22, pna_23, pna_24, pna_25, pna_26, pna_27, pna_28, pna_29, pna_30, pna_31, pna_32, pna_33, pna_34, pna_35, pna_36, pna_37, pna_38, pna_39, pna_40, pna_41, pna_42, pna_43, pna_44, pna_45, pna_46, pna_47, pna_48, pna_49, pna_50" },
                {"151", "dt, pnb_2, pnb_3, pnb_4, pnb_5, pnb_6, pnb_7, pnb_8, pnb_9, pnb_10, pnb_11, pnb_12, pnb_13, pnb_14, pnb_15, pnb_16, pnb_17, pnb_18, pnb_19, pnb_20, pnb_21, pnb_22, pnb_23, pnb_24, pnb_25, pnb_26, pnb_27, pnb_28, pnb_29, pnb_30, pnb_31, pnb_32, pnb_33, pnb_34, pnb_35, pnb_36, pnb_37, pnb_38, pnb_39, pnb_40, pnb_41, pnb_42, pnb_43, pnb_44, pnb_45, pnb_46, pnb_47, pnb_48, pnb_49, pnb_50" },
                {"152", "dt, pnc_2, pnc_3, pnc_4, pnc_5, pnc_6, pnc_7, pnc_8, pnc_9, pnc_10, pnc_11, pnc_12, pnc_13, pnc_14, pnc_15, pnc_16, pnc_17, pnc_18, pnc_19, pnc_20, pnc_21, pnc_22, pnc_23, pnc_24, pnc_25, pnc_26, pnc_27, pnc_28, pnc_29, pnc_30, pnc_31, pnc_32, pnc_33, pnc_34, pnc_35, pnc_36, pnc_37, pnc_38, pnc_39, pnc_40, pnc_41, pnc_42, pnc_43, pnc_44, pnc_45, pnc_46, pnc_47, pnc_48, pnc_49, pnc_50" },
                {"153", "dt, pnn_2, pnn_3, pnn_4, pnn_5, pnn_6, pnn_7, pnn_8, pnn_9, pnn_10, pnn_11, pnn_12, pnn_13, pnn_14, pnn_15, pnn_16, pnn_17, pnn_18, pnn_19, pnn_20, pnn_21, pnn_22, pnn_23, pnn_24, pnn_25, pnn_26, pnn_27, pnn_28, pnn_29, pnn_30, pnn_31, pnn_32, pnn_33, pnn_34, pnn_35, pnn_36, pnn_37, pnn_38, pnn_39, pnn_40, pnn_41, pnn_42, pnn_43, pnn_44, pnn_45, pnn_46, pnn_47, pnn_48, pnn_49, pnn_50" },
                {"154", "dt, pnabc_2, pnabc_3, pnabc_4, pnabc_5, pnabc_6, pnabc_7, pnabc_8, pnabc_9, pnabc_10, pnabc_11, pnabc_12, pnabc_13, pnabc_14, pnabc_15, pnabc_16, pnabc_17, pnabc_18, pnabc_19, pnabc_20, pnabc_21, pnabc_22, pnabc_23, pnabc_24, pnabc_25, pnabc_26, pnabc_27, pnabc_28, pnabc_29, pnabc_30, pnabc_31, pnabc_32, pnabc_33, pnabc_34, pnabc_35, pnabc_36, pnabc_37, pnabc_38, pnabc_39, pnabc_40, pnabc_41, pnabc_42, pnabc_43, pnabc_44, pnabc_45, pnabc_46, pnabc_47, pnabc_48, pnabc_49, pnabc_50" },
                {"160", "dt, qna_2, qna_3, qna_4, qna_5, qna_6, qna_7, qna_8, qna_9, qna_10, qna_11, qna_12, qna_13, qna_14, qna_15, qna_16, qna_17, qna_18, qna_19, qna_20, qna_21, qna_22, qna_23, qna_24, qna_25, qna_26, qna_27, qna_28, qna_29, qna_30, qna_31, qna_32, qna_33, qna_34, qna_35, qna_36, qna_37, qna_38, qna_39, qna_40, qna_41, qna_42, qna_43, qna_44, qna_45, qna_46, qna_47, qna_48, qna_49, qna_50" },
                {"161", "dt, qnb_2, qnb_3, qnb_4, qnb_5, qnb_6, qnb_7, qnb_8, qnb_9, qnb_10, qnb_11, qnb_12, qnb_13, qnb_14, qnb_15, qnb_16, qnb_17, qnb_18, qnb_19, qnb_20, qnb_21, qnb_22, qnb_23, qnb_24, qnb_25, qnb_26, qnb_27, qnb_28, qnb_29, qnb_30, qnb_31, qnb_32, qnb_33, qnb_34, qnb_35, qnb_36, qnb_37, qnb_38, qnb_39, qnb_40, qnb_41, qnb_42, qnb_43, qnb_44, qnb_45, qnb_46, qnb_47, qnb_48, qnb_49, qnb_50" },
                {"162", "dt, qnc_2, qnc_3, qnc_4, qnc_5, qnc_6, qnc_7, qnc_8, qnc_9, qnc_10, qnc_11, qnc_12, qnc_13, qnc_14, qnc_15, qnc_16, qnc_17, qnc_18, qnc_19, qnc_20, qnc_21, qnc_22, qnc_23, qnc_24, qnc_25, qnc_26, qnc_27, qnc_28, qnc_29, qnc_30, qnc_31, qnc_32, qnc_33, qnc_34, qnc_35, qnc_36, qnc_37, qnc_38, qnc_39, qnc_40, qnc_41, qnc_42, qnc_43, qnc_44, qnc_45, qnc_46, qnc_47, qnc_48, qnc_49, qnc_50" },
                {"163", "dt, qnn_2, qnn_3, qnn_4, qnn_5, qnn_6, qnn_7, qnn_8, qnn_9, qnn_10, qnn_11, qnn_12, qnn_13, qnn_14, qnn_15, qnn_16, qnn_17, qnn_18, qnn_19, qnn_20, qnn_21, qnn_22, qnn_23, qnn_24, qnn_25, qnn_26, qnn_27, qnn_28, qnn_29, qnn_30, qnn_31, qnn_32, qnn_33, qnn_34, qnn_35, qnn_36, qnn_37, qnn_38, qnn_39, qnn_40, qnn_41, qnn_42, qnn_43, qnn_44, qnn_45, qnn_46, qnn_47, qnn_48, qnn_49, qnn_50" },
                {"164", "dt, qnabc_2, qnabc_3, qnabc_4, qnabc_5, qnabc_6, qnabc_7, qnabc_8, qnabc_9, qnabc_10, qnabc_11, qnabc_12, qnabc_13, qnabc_14, qnabc_15, qnabc_16, qnabc_17, qnabc_18, qnabc_19, qnabc_20, qnabc_21, qnabc_22, qnabc_23, qnabc_24, qnabc_25, qnabc_26, qnabc_27, qnabc_28, qnabc_29, qnabc_30, qnabc_31, qnabc_32, qnabc_33, qnabc_34, qnabc_35, qnabc_36, qnabc_37, qnabc_38, qnabc_39, qnabc_40, qnabc_41, qnabc_42, qnabc_43, qnabc_44, qnabc_45, qnabc_46, qnabc_47, qnabc_48, qnabc_49, qnabc_50" },
                {"170", "dt, sna_2, sna_3, sna_4, sna_5, sna_6, sna_7, sna_8, sna_9, sna_10, sna_11, sna_12, sna_13, sna_14, sna_15, sna_16, sna_17, sna_18, sna_19, sna_20, sna_21, sna_22, sna_23, sna_24, sna_25, sna_26, sna_27, sna_28, sna_29, sna_30, sna_31, sna_32, sna_33, sna_34, sna_35, sna_36, sna_37, sna_38, sna_39, sna_40, sna_41, sna_42, sna_43, sna_44, sna_45, sna_46, sna_47, sna_48, sna_49, sna_50" },
                {"171", "dt, snb_2, snb_3, snb_4, snb_5, snb_6, snb_7, snb_8, snb_9, snb_10, snb_11, snb_12, snb_13, snb_14, snb_15, snb_16, snb_17, snb_18, snb_19, snb_20, snb_21, snb_22, snb_23, snb_24, snb_25, snb_26, snb_27, snb_28, snb_29, snb_30, snb_31, snb_32, snb_33, snb_34, snb_35, snb_36, snb_37, snb_38, snb_39, snb_40, snb_41, snb_42, snb_43, snb_44, snb_45, snb_46, snb_47, snb_48, snb_49, snb_50" },
                {"172", "dt, snc_2, snc_3, snc_4, snc_5, snc_6, snc_7, snc_8, snc_9, snc_10, snc_11, snc_12, snc_13, snc_14, snc_15, snc_16, snc_17, snc_18, snc_19, snc_20, snc_21, snc_22, snc_23, snc_24, snc_25, snc_26, snc_27, snc_28, snc_29, snc_30, snc_31, snc_32, snc_33, snc_34, snc_35, snc_36, snc_37, snc_38, snc_39, snc_40, snc_41, snc_42, snc_43, snc_44, snc_45, snc_46, snc_47, snc_48, snc_49, snc_50" },
                {"173", "dt, snn_2, snn_3, snn_4, snn_5, snn_6, snn_7, snn_8, snn_9, snn_10, snn_11, snn_12, snn_13, snn_14, snn_15, snn_16, snn_17, snn_18, snn_19, snn_20, snn_21, snn_22, snn_23, snn_24, snn_25, snn_26, snn_27, snn_28, snn_29, snn_30, snn_31, snn_32, snn_33, snn_34, snn_35, snn_36, snn_37, snn_38, snn_39, snn_40, snn_41, snn_42, snn_43, snn_44, snn_45, snn_46, snn_47, snn_48, snn_49, snn_50" },
                {"174", "dt, snabc_2, snabc_3, snabc_4, snabc_5, snabc_6, snabc_7, snabc_8, snabc_9, snabc_10, snabc_11, snabc_12, snabc_13, snabc_14, snabc_15, snabc_16, snabc_17, snabc_18, snabc_19, snabc_20, snabc_21, snabc_22, snabc_23, snabc_24, snabc_25, snabc_26, snabc_27, snabc_28, snabc_29, snabc_30, snabc_31, snabc_32, snabc_33, snabc_34, snabc_35, snabc_36, snabc_37, snabc_38, snabc_39, snabc_40, snabc_41, snabc_42, snabc_43, snabc_44, snabc_45, snabc_46, snabc_47, snabc_48, snabc_49, snabc_50" },
                {"180", "dt, fu1nna_2, fu1nna_3, fu1nna_4, fu1nna_5, fu1nna_6, fu1nna_7, fu1nna_8, fu1nna_9, fu1nna_10, fu1nna_11, fu1nna_12, fu1nna_13, fu1nna_14, fu1nna_15, fu1nna_16, fu1nna_17, fu1nna_18, fu1nna_19, fu1nna_20, fu1nna_21, fu1nna_22, fu1nna_23, fu1nna_24, fu1nna_25, fu1nna_26, fu1nna_27, fu1nna_28, fu1nna_29, fu1nna_30, fu1nna_31, fu1nna_32, fu1nna_33, fu1nna_34, fu1nna_35, fu1nna_36, fu1nna_37, fu1nna_38, fu1nna_39, fu1nna_40, fu1nna_41, fu1nna_42, fu1nna_43, fu1nna_44, fu1nna_45, fu1nna_46, fu1nna_47, fu1nna_48, fu1nna_49, fu1nna_50" },
                {"181", "dt, fu1nnb_2, fu1nnb_3, fu1nnb_4, fu1nnb_5, fu1nnb_6, fu1nnb_7, fu1nnb_8, fu1nnb_9, fu1nnb_10, fu1nnb_11, fu1nnb_12, fu1nnb_13, fu1nnb_14, fu1nnb_15, fu1nnb_16, fu1nnb_17, fu1nnb_18, fu1nnb_19, fu1nnb_20, fu1nnb_21, fu1nnb_22, fu1nnb_23, fu1nnb_24, fu1nnb_25, fu1nnb_26, fu1nnb_27, fu1nnb_28, fu1nnb_29, fu1nnb_30, fu1nnb_31, fu1nnb_32, fu1nnb_33, fu1nnb_34, fu1nnb_35, fu1nnb_36, fu1nnb_37, fu1nnb_38, fu1nnb_39, fu1nnb_40, fu1nnb_41, fu1nnb_42, fu1nnb_43, fu1nnb_44, fu1nnb_45, fu1nnb_46, fu1nnb_47, fu1nnb_48, fu1nnb_49, fu1nnb_50" },
                {"182", "dt, fu1nnc_2, fu1nnc_3, fu1nnc_4, fu1nnc_5, fu1nnc_6, fu1nnc_7, fu1nnc_8, fu1nnc_9, fu1nnc_10, fu1nnc_11, fu1nnc_12, fu1nnc_13, fu1nnc_14, fu1nnc_15, fu1nnc_16, fu1nnc_17, fu1nnc_18, fu1nnc_19, fu1nnc_20, fu1nnc_21, fu1nnc_22, fu1nnc_23, fu1nnc_24, fu1nnc_25, fu1nnc_26, fu1nnc_27, fu1nnc_28, fu1nnc_29, fu1nnc_30, fu1nnc_31, fu1nnc_32, fu1nnc_33, fu1nnc_34, fu1nnc_35, fu1nnc_36, fu1nnc_37, fu1nnc_38, fu1nnc_39, fu1nnc_40, fu1nnc_41, fu1nnc_42, fu1nnc_43, fu1nnc_44, fu1nnc_45, fu1nnc_46, fu1nnc_47, fu1nnc_48, fu1nnc_49, fu1nnc_50" },
                {"183", "dt, fu1nnn_2, fu1nnn_3, fu1nnn_4, fu1nnn_5, fu1nnn_6, fu1nnn_7, fu1nnn_8, fu1nnn_9, fu1nnn_10, fu1nnn_11, fu1nnn_12, fu1nnn_13, fu1nnn_14, fu1nnn_15, fu1nnn_16, fu1nnn_17, fu1nnn_18, fu1nnn_19, fu1nnn_20, fu1nnn_21, fu1nnn_22, fu1nnn_23, fu1nnn_24, fu1nnn_25, fu1nnn_26, fu1nnn_27, fu1nnn_28, fu1nnn_29, fu1nnn_30, fu1nnn_31, fu1nnn_32, fu1nnn_33, fu1nnn_34, fu1nnn_35, fu1nnn_36, fu1nnn_37, fu1nnn_38, fu1nnn_39, fu1nnn_40, fu1nnn_41, fu1nnn_42, fu1nnn_43, fu1nnn_44, fu1nnn_45, fu1nnn_46, fu1nnn_47, fu1nnn_48, fu1nnn_49, fu1nnn_50" },
                {"190", "dt, fuina_2, fuina_3, fuina_4, fuina_5, fuina_6, fuina_7, fuina_8, fuina_9, fuina_10, fuina_11, fuina_12, fuina_13, fuina_14, fuina_15, fuina_16, fuina_17, fuina_18, fuina_19, fuina_20, fuina_21, fuina_22, fuina_23, fuina_24, fuina_25, fuina_26, fuina_27, fuina_28, fuina_29, fuina_30, fuina_31, fuina_32, fuina_33, fuina_34, fuina_35, fuina_36, fuina_37, fuina_38, fuina_39, fuina_40, fuina_41, fuina_42, fuina_43, fuina_44, fuina_45, fuina_46, fuina_47, fuina_48, fuina_49, fuina_50" },
                {"191", "dt, fuinb_2, fuinb_3, fuinb_4, fuinb_5, fuinb_6, fuinb_7, fuinb_8, fuinb_9, fuinb_10, fuinb_11, fuinb_12, fuinb_13, fuinb_14, fuinb_15, fuinb_16, fuinb_17, fuinb_18, fuinb_19, fuinb_20, fuinb_21, fuinb_22, fuinb_23, fuinb_24, fuinb_25, fuinb_26, fuinb_27, fuinb_28, fuinb_29, fuinb_30, fuinb_31, fuinb_32, fuinb_33, fuinb_34, fuinb_35, fuinb_36, fuinb_37, fuinb_38, fuinb_39, fuinb_40, fuinb_41, fuinb_42, fuinb_43, fuinb_44, fuinb_45, fuinb_46, fuinb_47, fuinb_48, fuinb_49, fuinb_50" },
                {"192", "dt, fuinc_2, fuinc_3, fuinc_4, fuinc_5, fuinc_6, fuinc_7, fuinc_8, fuinc_9, fuinc_10, fuinc_11, fuinc_12, fuinc_13, fuinc_14, fuinc_15, fuinc_16, fuinc_17, fuinc_18, fuinc_19, fuinc_20, fuinc_21, fuinc_22, fuinc_23, fuinc_24, fuinc_25, fuinc_26, fuinc_27, fuinc_28, fuinc_29, fuinc_30, fuinc_31, fuinc_32, fuinc_33, fuinc_34, fuinc_35, fuinc_36, fuinc_37, fuinc_38, fuinc_39, fuinc_40, fuinc_41, fuinc_42, fuinc_43, fuinc_44, fuinc_45, fuinc_46, fuinc_47, fuinc_48, fuinc_49, fuinc_50" },
                {"193", "dt, fuinn_2, fuinn_3, fuinn_4, fuinn_5, fuinn_6, fuinn_7, fuinn_8, fuinn_9, fuinn_10, fuinn_11, fuinn_12, fuinn_13, fuinn_14, fuinn_15, fuinn_16, fuinn_17, fuinn_18, fuinn_19, fuinn_20, fuinn_21, fuinn_22, fuinn_23, fuinn_24, fuinn_25, fuinn_26, fuinn_27, fuinn_28, fuinn_29, fuinn_30, fuinn_31, fuinn_32, fuinn_33, fuinn_34, fuinn_35, fuinn_36, fuinn_37, fuinn_38, fuinn_39, fuinn_40, fuinn_41, fuinn_42, fuinn_43, fuinn_44, fuinn_45, fuinn_46, fuinn_47, fuinn_48, fuinn_49, fuinn_50" }
            };

            // Second per-order group, sent to the writer as group 2. Its keys start with '2', so a
            // temp re-read can tell this group from the others by the second character of the key.
            Dictionary<string, string> tblnames_asymmetry = new Dictionary<string, string>
            {
                {"210", "_interval_uih_phase"},
                {"211", "_interval_uih_phase"},
                {"212", "_interval_uih_phase"},
                {"213", "_interval_uih_phase"},
                {"214", "_interval_uih_interphase"},
                {"215", "_interval_uih_interphase"},
                {"216", "_interval_uih_interphase"},
                {"220", "_interval_kuih_phase"},
                {"221", "_interval_kuih_phase"},
                {"222", "_interval_kuih_phase"},
                {"223", "_interval_kuih_phase"},
                {"224", "_interval_kuih_interphase"},
                {"225", "_interval_kuih_interphase"},
                {"226", "_interval_kuih_interphase"},
                {"230", "_interval_iih_phase"},
                {"231", "_interval_iih_phase"},
                {"232", "_interval_iih_phase"},
                {"233", "_interval_iih_phase"},
                {"240", "_interval_kiih_phase"},
                {"241", "_interval_kiih_phase"},
                {"242", "_interval_kiih_phase"},
                {"243", "_interval_kiih_phase"}
            };
            // Columns for that group, each list starting with dt and numbered from 1 to 50.
            Dictionary<string, string> sql_fields_asymmetry = new Dictionary<string, string>
            {
                {"210", "dt, uiha_1, uiha_2, uiha_3, uiha_4, uiha_5, uiha_6, uiha_7, uiha_8, uiha_9, uiha_10, uiha_11, uiha_12, uiha_13, uiha_14, uiha_15, uiha_16, uiha_17, uiha_18, uiha_19, uiha_20, uiha_21, uiha_22, uiha_23, uiha_24, uiha_25, uiha_26, uiha_27, uiha_28, uiha_29, uiha_30, uiha_31, uiha_32, uiha_33, uiha_34, uiha_35, uiha_36, uiha_37, uiha_38, uiha_39, uiha_40, uiha_41, uiha_42, uiha_43, uiha_44, uiha_45, uiha_46, uiha_47, uiha_48, uiha_49, uiha_50" },
                {"211", "dt, uihb_1, uihb_2, uihb_3, uihb_4, uihb_5, uihb_6, uihb_7, uihb_8, uihb_9, uihb_10, uihb_11, uihb_12, uihb_13, uihb_14, uihb_15, uihb_16, uihb_17, uihb_18, uihb_19, uihb_20, uihb_21, uihb_22, uihb_23, uihb_24, uihb_25, uihb_26, uihb_27, uihb_28, uihb_29, uihb_30, uihb_31, uihb_32, uihb_33, uihb_34, uihb_35, uihb_36, uihb_37, uihb_38, uihb_39, uihb_40, uihb_41, uihb_42, uihb_43, uihb_44, uihb_45, uihb_46, uihb_47, uihb_48, uihb_49, uihb_50" },
                {"212", "dt, uihc_1, uihc_2, uihc_3, uihc_4, uihc_5, uihc_6, uihc_7, uihc_8, uihc_9, uihc_10, uihc_11, uihc_12, uihc_13, uihc_14, uihc_15, uihc_16, uihc_17, uihc_18, uihc_19, uihc_20, uihc_21, uihc_22, uihc_23, uihc_24, uihc_25, uihc_26, uihc_27, uihc_28, uihc_29, uihc_30, uihc_31, uihc_32, uihc_33, uihc_34, uihc_35, uihc_36, uihc_37, uihc_38, uihc_39, uihc_40, uihc_41, uihc_42, uihc_43, uihc_44, uihc_45, uihc_46, uihc_47, uihc_48, uihc_49, uihc_50" },
                {"213", "dt, uihn_1, uihn_2, uihn_3, uihn_4, uihn_5, uihn_6, uihn_7, uihn_8, uihn_9, uihn_10, uihn_11, uihn_12, uihn_13, uihn_14, uihn_15, uihn_16, uihn_17, uihn_18, uihn_19, uihn_20, uihn_21, uihn_22, uihn_23, uihn_24, uihn_25, uihn_26, uihn_27, uihn_28, uihn_29, uihn_30, uihn_31, uihn_32, uihn_33, uihn_34, uihn_35, uihn_36, uihn_37, uihn_38, uihn_39, uihn_40, uihn_41, uihn_42, uihn_43, uihn_44, uihn_45, uihn_46, uihn_47, uihn_48, uihn_49, uihn_50" },
                {"214", "dt, uihab_1, uihab_2, uihab_3, uihab_4, uihab_5, uihab_6, uihab_7, uihab_8, uihab_9, uihab_10, uihab_11, uihab_12, uihab_13, uihab_14, uihab_15, uihab_16, uihab_17, uihab_18, uihab_19, uihab_20, uihab_21, uihab_22, uihab_23, uihab_24, uihab_25, uihab_26, uihab_27, uihab_28, uihab_29, uihab_30, uihab_31, uihab_32, uihab_33, uihab_34, uihab_35, uihab_36, uihab_37, uihab_38, uihab_39, uihab_40, uihab_41, uihab_42, uihab_43, uihab_44, uihab_45, uihab_46, uihab_47, uihab_48, uihab_49, uihab_50" },
                {"215", "dt, uihbc_1, uihbc_2, uihbc_3, uihbc_4, uihbc_5, uihbc_6, uihbc_7, uihbc_8, uihbc_9, uihbc_10, uihbc_11, uihbc_12, uihbc_13, uihbc_14, uihbc_15, uihbc_16, uihbc_17, uihbc_18, uihbc_19, uihbc_20, uihbc_21, uihbc_22, uihbc_23, uihbc_24, uihbc_25, uihbc_26, uihbc_27, uihbc_28, uihbc_29, uihbc_30, uihbc_31, uihbc_32, uihbc_33, uihbc_34, uihbc_35, uihbc_36, uihbc_37, uihbc_38, uihbc_39, uihbc_40, uihbc_41, uihbc_42, uihbc_43, uihbc_44, uihbc_45, uihbc_46, uihbc_47, uihbc_48, uihbc_49, uihbc_50" },
                {"216", "dt, uihca_1, uihca_2, uihca_3, uihca_4, uihca_5, uihca_6, uihca_7, uihca_8, uihca_9, uihca_10, uihca_11, uihca_12, uihca_13, uihca_14, uihca_15, uihca_16, uihca_17, uihca_18, uihca_19, uihca_20, uihca_21, uihca_22, uihca_23, uihca_24, uihca_25, uihca_26, uihca_27, uihca_28, uihca_29, uihca_30, uihca_31, uihca_32, uihca_33, uihca_34, uihca_35, uihca_36, uihca_37, uihca_38, uihca_39, uihca_40, uihca_41, uihca_42, uihca_43, uihca_44, uihca_45, uihca_46, uihca_47, uihca_48, uihca_49, uihca_50" },
                {"220", "dt, kuiha_1, kuiha_2, kuiha_3, kuiha_4, kuiha_5, kuiha_6, kuiha_7, kuiha_8, kuiha_9, kuiha_10, kuiha_11, kuiha_12, kuiha_13, kuiha_14, kuiha_15, kuiha_16, kuiha_17, kuiha_18, kuiha_19, kuiha_20, kuiha_21, kuiha_22, kuiha_23, kuiha_24, kuiha_25, kuiha_26, kuiha_27, kuiha_28, kuiha_29, kuiha_30, kuiha_31, kuiha_32, kuiha_33, kuiha_34, kuiha_35, kuiha_36, kuiha_37, kuiha_38, kuiha_39, kuiha_40, kuiha_41, kuiha_42, kuiha_43, kuiha_44, kuiha_45, kuiha_46, kuiha_47, kuiha_48, kuiha_49, kuiha_50" },
                {"221", "dt, kuihb_1, kuihb_2, kuihb_3, kuihb_4, kuihb_5, kuihb_6, kuihb_7, kuihb_8, kuihb_9, kuihb_10, kuihb_11, kuihb_12, kuihb_13, kuihb_14, kuihb_15, kuihb_16, kuihb_17, kuihb_18, kuihb_19, kuihb_20, kuihb_21, kuihb_22, kuihb_23, kuihb_24, kuihb_25, kuihb_26, kuihb_27, kuihb_28, kuihb_29, kuihb_30, kuihb_31, kuihb_32, kuihb_33, kuihb_34, kuihb_35, kuihb_36, kuihb_37, kuihb_38, kuihb_39, kuihb_40, kuihb_41, kuihb_42, kuihb_43, kuihb_44, kuihb_45, kuihb_46, kuihb_47, kuihb_48, kuihb_49, kuihb_50" },
                {"222", "dt, kuihc_1, kuihc_2, kuihc_3, kuihc_4, kuihc_5, kuihc_6, kuihc_7, kuihc_8, kuihc_9, kuihc_10, kuihc_11, kuihc_12, kuihc_13, kuihc_14, kuihc_15, kuihc_16, kuihc_17, kuihc_18, kuihc_19, kuihc_20, kuihc_21, kuihc_22, kuihc_23, kuihc_24, kuihc_25, kuihc_26, kuihc_27, kuihc_28, kuihc_29, kuihc_30, kuihc_31, kuihc_32, kuihc_33, kuihc_34, kuihc_35, kuihc_36, kuihc_37, kuihc_38, kuihc_39, kuihc_40, kuihc_41, kuihc_42, kuihc_43, kuihc_44, kuihc_45, kuihc_46, kuihc_47, kuihc_48, kuihc_49, kuihc_50" },
                {"223", "dt, kuihn_1, kuihn_2, kuihn_3, kuihn_4, kuihn_5, kuihn_6, kuihn_7, kuihn_8, kuihn_9, kuihn_10, kuihn_11, kuihn_12, kuihn_13, kuihn_14, kuihn_15, kuihn_16, kuihn_17, kuihn_18, kuihn_19, kuihn_20, kuihn_21, kuihn_22, kuihn_23, kuihn_24, kuihn_25, kuihn_26, kuihn_27, kuihn_28, kuihn_29, kuihn_30, kuihn_31, kuihn_32, kuihn_33, kuihn_34, kuihn_35, kuihn_36, kuihn_37, kuihn_38, kuihn_39, kuihn_40, kuihn_41, kuihn_42, kuihn_43, kuihn_44, kuihn_45, kuihn_46, kuihn_47, kuihn_48, kuihn_49, kuihn_50" },
                {"224", "dt, kuihab_1, kuihab_2, kuihab_3, kuihab_4, kuihab_5, kuihab_6, kuihab_7, kuihab_8, kuihab_9, kuihab_10, kuihab_11, kuihab_12, kuihab_13, kuihab_14, kuihab_15, kuihab_16, kuihab_17, kuihab_18, kuihab_19, kuihab_20, kuihab_21, kuihab_22, kuihab_23, kuihab_24, kuihab_25, kuihab_26, kuihab_27, kuihab_28, kuihab_29, kuihab_30, kuihab_31, kuihab_32, kuihab_33, kuihab_34, kuihab_35, kuihab_36, kuihab_37, kuihab_38, kuihab_39, kuihab_40, kuihab_41, kuihab_42, kuihab_43, kuihab_44, kuihab_45, kuihab_46, kuihab_47, kuihab_48, kuihab_49, kuihab_50" },
                {"225", "dt, kuihbc_1, kuihbc_2, kuihbc_3, kuihbc_4, kuihbc_5, kuihbc_6, kuihbc_7, kuihbc_8, kuihbc_9, kuihbc_10, kuihbc_11, kuihbc_12, kuihbc_13, kuihbc_14, kuihbc_15, kuihbc_16, kuihbc_17, kuihbc_18, kuihbc_19, kuihbc_20, kuihbc_21, kuihbc_22, kuihbc_23, kuihbc_24, kuihbc_25, kuihbc_26, kuihbc_27, kuihbc_28, kuihbc_29, kuihbc_30, kuihbc_31, kuihbc_32, kuihbc_33, kuihbc_34, kuihbc_35, kuihbc_36, kuihbc_37, kuihbc_38, kuihbc_39, kuihbc_40, kuihbc_41, kuihbc_42, kuihbc_43, kuihbc_44, kuihbc_45, kuihbc_46, kuihbc_47, kuihbc_48, kuihbc_49, kuihbc_50" },
                {"226", "dt, kuihca_1, kuihca_2, kuihca_3, kuihca_4, kuihca_5, kuihca_6, kuihca_7, kuihca_8, kuihca_9, kuihca_10, kuihca_11, kuihca_12, kuihca_13, kuihca_14, kuihca_15, kuihca_16, kuihca_17, kuihca_18, kuihca_19, kuihca_20, kuihca_21, kuihca_22, kuihca_23, kuihca_24, kuihca_25, kuihca_26, kuihca_27, kuihca_28, kuihca_29, kuihca_30, kuihca_31, kuihca_32, kuihca_33, kuihca_34, kuihca_35, kuihca_36, kuihca_37, kuihca_38, kuihca_39, kuihca_40, kuihca_41, kuihca_42, kuihca_43, kuihca_44, kuihca_45, kuihca_46, kuihca_47, kuihca_48, kuihca_49, kuihca_50" },
                {"230", "dt, iiha_1, iiha_2, iiha_3, iiha_4, iiha_5, iiha_6, iiha_7, iiha_8, iiha_9, iiha_10, iiha_11, iiha_12, iiha_13, iiha_14, iiha_15, iiha_16, iiha_17, iiha_18, iiha_19, iiha_20, iiha_21, iiha_22, iiha_23, iiha_24, iiha_25, iiha_26, iiha_27, iiha_28, iiha_29, iiha_30, iiha_31, iiha_32, iiha_33, iiha_34, iiha_35, iiha_36, iiha_37, iiha_38, iiha_39, iiha_40, iiha_41, iiha_42, iiha_43, iiha_44, iiha_45, iiha_46, iiha_47, iiha_48, iiha_49, iiha_50" },
                {"231", "dt, iihb_1, iihb_2, iihb_3, iihb_4, iihb_5, iihb_6, iihb_7, iihb_8, iihb_9, iihb_10, iihb_11, iihb_12, iihb_13, iihb_14, iihb_15, iihb_16, iihb_17, iihb_18, iihb_19, iihb_20, iihb_21, iihb_22, iihb_23, iihb_24, iihb_25, iihb_26, iihb_27, iihb_28, iihb_29, iihb_30, iihb_31, iihb_32, iihb_33, iihb_34, iihb_35, iihb_36, iihb_37, iihb_38, iihb_39, iihb_40, iihb_41, iihb_42, iihb_43, iihb_44, iihb_45, iihb_46, iihb_47, iihb_48, iihb_49, iihb_50" },
                {"232", "dt, iihc_1, iihc_2, iihc_3, iihc_4, iihc_5, iihc_6, iihc_7, iihc_8, iihc_9, iihc_10, iihc_11, iihc_12, iihc_13, iihc_14, iihc_15, iihc_16, iihc_17, iihc_18, iihc_19, iihc_20, iihc_21, iihc_22, iihc_23, iihc_24, iihc_25, iihc_26, iihc_27, iihc_28, iihc_29, iihc_30, iihc_31, iihc_32, iihc_33, iihc_34, iihc_35, iihc_36, iihc_37, iihc_38, iihc_39, iihc_40, iihc_41, iihc_42, iihc_43, iihc_44, iihc_45, iihc_46, iihc_47, iihc_48, iihc_49, iihc_50" },
                {"233", "dt, iihn_1, iihn_2, iihn_3, iihn_4, iihn_5, iihn_6, iihn_7, iihn_8, iihn_9, iihn_10, iihn_11, iihn_12, iihn_13, iihn_14, iihn_15, iihn_16, iihn_17, iihn_18, iihn_19, iihn_20, iihn_21, iihn_22, iihn_23, iihn_24, iihn_25, iihn_26, iihn_27, iihn_28, iihn_29, iihn_30, iihn_31, iihn_32, iihn_33, iihn_34, iihn_35, iihn_36, iihn_37, iihn_38, iihn_39, iihn_40, iihn_41, iihn_42, iihn_43, iihn_44, iihn_45, iihn_46, iihn_47, iihn_48, iihn_49, iihn_50" },
                {"240", "dt, kiiha_1, kiiha_2, kiiha_3, kiiha_4, kiiha_5, kiiha_6, kiiha_7, kiiha_8, kiiha_9, kiiha_10, kiiha_11, kiiha_12, kiiha_13, kiiha_14, kiiha_15, kiiha_16, kiiha_17, kiiha_18, kiiha_19, kiiha_20, kiiha_21, kiiha_22, kiiha_23, kiiha_24, kiiha_25, kiiha_26, kiiha_27, kiiha_28, kiiha_29, kiiha_30, kiiha_31, kiiha_32, kiiha_33, kiiha_34, kiiha_35, kiiha_36, kiiha_37, kiiha_38, kiiha_39, kiiha_40, kiiha_41, kiiha_42, kiiha_43, kiiha_44, kiiha_45, kiiha_46, kiiha_47, kiiha_48, kiiha_49, kiiha_50" },
                {"241", "dt, kiihb_1, kiihb_2, kiihb_3, kiihb_4, kiihb_5, kiihb_6, kiihb_7, kiihb_8, kiihb_9, kiihb_10, kiihb_11, kiihb_12, kiihb_13, kiihb_14, kiihb_15, kiihb_16, kiihb_17, kiihb_18, kiihb_19, kiihb_20, kiihb_21, kiihb_22, kiihb_23, kiihb_24, kiihb_25, kiihb_26, kiihb_27, kiihb_28, kiihb_29, kiihb_30, kiihb_31, kiihb_32, kiihb_33, kiihb_34, kiihb_35, kiihb_36, kiihb_37, kiihb_38, kiihb_39, kiihb_40, kiihb_41, kiihb_42, kiihb_43, kiihb_44, kiihb_45, kiihb_46, kiihb_47, kiihb_48, kiihb_49, kiihb_50" },
                {"242", "dt, kiihc_1, kiihc_2, kiihc_3, kiihc_4, kiihc_5, kiihc_6, kiihc_7, kiihc_8, kiihc_9, kiihc_10, kiihc_11, kiihc_12, kiihc_13, kiihc_14, kiihc_15, kiihc_16, kiihc_17, kiihc_18, kiihc_19, kiihc_20, kiihc_21, kiihc_22, kiihc_23, kiihc_24, kiihc_25, kiihc_26, kiihc_27, kiihc_28, kiihc_29, kiihc_30, kiihc_31, kiihc_32, kiihc_33, kiihc_34, kiihc_35, kiihc_36, kiihc_37, kiihc_38, kiihc_39, kiihc_40, kiihc_41, kiihc_42, kiihc_43, kiihc_44, kiihc_45, kiihc_46, kiihc_47, kiihc_48, kiihc_49, kiihc_50" },
                {"243", "dt, kiihn_1, kiihn_2, kiihn_3, kiihn_4, kiihn_5, kiihn_6, kiihn_7, kiihn_8, kiihn_9, kiihn_10, kiihn_11, kiihn_12, kiihn_13, kiihn_14, kiihn_15, kiihn_16, kiihn_17, kiihn_18, kiihn_19, kiihn_20, kiihn_21, kiihn_22, kiihn_23, kiihn_24, kiihn_25, kiihn_26, kiihn_27, kiihn_28, kiihn_29, kiihn_30, kiihn_31, kiihn_32, kiihn_33, kiihn_34, kiihn_35, kiihn_36, kiihn_37, kiihn_38, kiihn_39, kiihn_40, kiihn_41, kiihn_42, kiihn_43, kiihn_44, kiihn_45, kiihn_46, kiihn_47, kiihn_48, kiihn_49, kiihn_50" }
            };

            // The caller's choice code for each interval. In the full read, codes 1 to 4 read the
            // base tables, codes 1, 3, 5 and 7 the _min tables, and codes 1, 4, 6 and 7 the _max
            // tables. So 1 reads all three, 2 only base, 3 base and min, 4 base and max, 5 only
            // min, 6 only max, 7 min and max. Any other code, such as 0, reads nothing for that
            // interval.
            int[] full_interval = new int[5] { full_interval_1, full_interval_2, full_interval_3, full_interval_4, full_interval_5 };
            // Table-name prefixes for the five intervals, indexed like full_interval: interval
            // number i+1 uses element i.
            string[] directory_name_for_interval = new string[5] { "first", "second", "third", "fourth", "fifth" };
            // An empty key reads every selected group for every interval. Otherwise the else
            // branch re-reads only the one table named by the key.
            if (key_temp_file == "")
            {
                // Outer loop over the five intervals. The three conditions below are tested
                // independently, so one interval can produce base, min and max files in turn.
                for (int i = 0; i < full_interval.Length; i++)
                {
                    // Output key: the interval number followed by the table key. For example, loop
                    // index 1 with key '020' gives '2020' and the file '2020 (<datetime>).da'.
                    string key_tablename;
                    //формирование минимум/максимум по каналам, если выбраны соответствующие интервалы
                    if ((full_interval[i] == 1) || (full_interval[i] == 2) || (full_interval[i] == 3) || (full_interval[i] == 4))
                    {
                        // The cancel flag is checked only before each group of tables. A cancel
                        // pressed mid-group still lets that group finish, and the return leaves
                        // every file written so far in place.
                        if (Flags.flag_readcancel_Click) return;
                        key_tablename = "";
                        foreach (var tblname in tblnames_min_max_for_graph)
                        {
                            // For example, loop index 2 with suffix '_interval_kun_phase' gives
                            // table 'third_interval_kun_phase'.
                            table_name_ds = directory_name_for_interval[i] + tblnames_min_max_for_graph[tblname.Key];
                            key_tablename = (i + 1).ToString() + tblname.Key;
                            // Base marker and value tables go to the writer with the default 0 for
                            // both aver_min_max and all_harm_interharm.
                            ReadDataFromDB(active_ip_address_device, sql_fields_min_max_for_graph[tblname.Key], table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da");                            
                        }
                        //качество и асимметрия
                        foreach (var tblname in tblnames_quality)
                        {
                            table_name_ds = directory_name_for_interval[i] + tblnames_quality[tblname.Key];
                            key_tablename = (i + 1).ToString() + tblname.Key;
                            // Same key and naming scheme for the first per-order group. The
                            // trailing arguments pass average type 0 and group 1 to the writer.
                            ReadDataFromDB(active_ip_address_device, sql_fields_quality[tblname.Key], table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da", 0, 1);
                        }
                        foreach (var tblname in tblnames_asymmetry)
                        {
                            table_name_ds = directory_name_for_interval[i] + tblnames_asymmetry[tblname.Key];
                            key_tablename = (i + 1).ToString() + tblname.Key;
                            // The second per-order group goes to the writer as average type 0 and
                            // group 2.
                            ReadDataFromDB(active_ip_address_device, sql_fields_asymmetry[tblname.Key], table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da", 0, 2);
                        }
                    }
                    if ((full_interval[i] == 1) || (full_interval[i] == 3) || (full_interval[i] == 5) || (full_interval[i] == 7))
                    {
                        // Same cancel check before the min group. Codes 1, 3, 5 and 7 reach this
                        // branch.
                        if (Flags.flag_readcancel_Click) return;
                        key_tablename = "";
                        string sql_fields_tmp = "";
                        // Counts entries so that the first one, key '000', can be recognised and
                        // skipped.
                        int counter = 0;
                        //формирование минимум по каналам, если выбраны соответствующие интервалы
                        foreach (var tblname in tblnames_min_max_for_graph)
                        {
                            counter++;
                            // Skips the marker table, which has no _min read here. Every other
                            // entry reads '<prefix><suffix>_min'.
                            if (counter != 1)
                            {
                                table_name_ds = directory_name_for_interval[i] + tblnames_min_max_for_graph[tblname.Key] + "_min";
                                key_tablename = (i + 1).ToString() + tblname.Key;
                                sql_fields_tmp = sql_fields_min_max_for_graph[tblname.Key];
                                // Turns each separator into '_min, ', so 'dt, ua, ub' becomes
                                // 'dt_min, ua_min, ub'.
                                sql_fields_tmp = sql_fields_tmp.Replace(", ", "_min, ");
                                // Restores the date column, so 'dt_min, ua_min, ub' becomes 'dt,
                                // ua_min, ub'.
                                sql_fields_tmp = sql_fields_tmp.Replace("dt_min", "dt");
                                // The last name has no separator after it, so its suffix is added
                                // here, giving 'dt, ua_min, ub_min'. This works only because every
                                // list starts with dt and uses exactly ', ' between names.
                                sql_fields_tmp = sql_fields_tmp + "_min";
                                // The file key and file name match the base read of the same
                                // entry. aver_min_max 1 is the argument that marks this as the
                                // minimum table when it reaches the writer.
                                ReadDataFromDB(active_ip_address_device, sql_fields_tmp, table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da", 1, 0);
                            }
                        }
                        //качество минимум
                        foreach (var tblname in tblnames_quality)
                        {
                            // Min tables of the first per-order group, for example
                            // 'first_interval_un_phase_min', with their columns rewritten the same
                            // way.
                            table_name_ds = directory_name_for_interval[i] + tblnames_quality[tblname.Key] + "_min";
                            key_tablename = (i + 1).ToString() + tblname.Key;
                            sql_fields_tmp = sql_fields_quality[tblname.Key];
                            sql_fields_tmp = sql_fields_tmp.Replace(", ", "_min, ");
                            sql_fields_tmp = sql_fields_tmp.Replace("dt_min", "dt");
                            sql_fields_tmp = sql_fields_tmp + "_min";
                            // Sent as average type 1, group 1.
                            ReadDataFromDB(active_ip_address_device, sql_fields_tmp, table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da", 1, 1);
                        }
                        foreach (var tblname in tblnames_asymmetry)
                        {
                            table_name_ds = directory_name_for_interval[i] + tblnames_asymmetry[tblname.Key] + "_min";
                            key_tablename = (i + 1).ToString() + tblname.Key;
                            sql_fields_tmp = sql_fields_asymmetry[tblname.Key];
                            sql_fields_tmp = sql_fields_tmp.Replace(", ", "_min, ");
                            sql_fields_tmp = sql_fields_tmp.Replace("dt_min", "dt");
                            sql_fields_tmp = sql_fields_tmp + "_min";
                            // Min tables of the second per-order group: average type 1, group 2.
                            ReadDataFromDB(active_ip_address_device, sql_fields_tmp, table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da", 1, 2);
                        }
                    }
                    // Max branch for codes 1, 4, 6 and 7. It mirrors the min branch, with '_max'
                    // in table and column names and aver_min_max 2.
                    if ((full_interval[i] == 1) || (full_interval[i] == 4) || (full_interval[i] == 6) || (full_interval[i] == 7))
                    {
                        // Cancel check before the max group, so a cancel after the min group stops
                        // before any max table is read.
                        if (Flags.flag_readcancel_Click) return;
                        key_tablename = "";
                        string sql_fields_tmp = "";
                        int counter = 0;
                        //формирование максимум по каналам, если выбраны соответствующие интервалы
                        foreach (var tblname in tblnames_min_max_for_graph)
                        {
                            counter++;
                            // Skips key '000', as in the min branch.
                            if (counter != 1)
                            {
                                table_name_ds = directory_name_for_interval[i] + tblnames_min_max_for_graph[tblname.Key] + "_max";
                                key_tablename = (i + 1).ToString() + tblname.Key;
                                sql_fields_tmp = sql_fields_min_max_for_graph[tblname.Key];
                                // Same three-step rewrite: 'dt, f1, f2' becomes 'dt_max, f1_max,
                                // f2', then 'dt, f1_max, f2', then 'dt, f1_max, f2_max'.
                                sql_fields_tmp = sql_fields_tmp.Replace(", ", "_max, ");
                                sql_fields_tmp = sql_fields_tmp.Replace("dt_max", "dt");
                                sql_fields_tmp = sql_fields_tmp + "_max";
                                // Average type 2 marks the maximum table for the writer.
                                ReadDataFromDB(active_ip_address_device, sql_fields_tmp, table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da", 2, 0);
                            }
                        }
                        //качество максимум
                        foreach (var tblname in tblnames_quality)
                        {
                            table_name_ds = directory_name_for_interval[i] + tblnames_quality[tblname.Key] + "_max";
                            key_tablename = (i + 1).ToString() + tblname.Key;
                            sql_fields_tmp = sql_fields_quality[tblname.Key];
                            sql_fields_tmp = sql_fields_tmp.Replace(", ", "_max, ");
                            sql_fields_tmp = sql_fields_tmp.Replace("dt_max", "dt");
                            sql_fields_tmp = sql_fields_tmp + "_max";
                            // Max tables of the first per-order group: type 2, group 1.
                            ReadDataFromDB(active_ip_address_device, sql_fields_tmp, table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da", 2, 1);
                        }
                        foreach (var tblname in tblnames_asymmetry)
                        {
                            table_name_ds = directory_name_for_interval[i] + tblnames_asymmetry[tblname.Key] + "_max";
                            key_tablename = (i + 1).ToString() + tblname.Key;
                            sql_fields_tmp = sql_fields_asymmetry[tblname.Key];
                            sql_fields_tmp = sql_fields_tmp.Replace(", ", "_max, ");
                            sql_fields_tmp = sql_fields_tmp.Replace("dt_max", "dt");
                            sql_fields_tmp = sql_fields_tmp + "_max";
                            // Max tables of the second per-order group: type 2, group 2.
                            ReadDataFromDB(active_ip_address_device, sql_fields_tmp, table_name_ds, parametr_orderby, "003", (key_tablename) + " (" + datetime_for_filename + ").da", 2, 2);
                        }
                    }
                }
            }
            else
            {
                // Indexed by type code: 0 gives the base table with no suffix, 1 '_min' and 2
                // '_max'.
                string[] tblnames_type_min_max = new string[3] { "", "_min", "_max" };
                // Groups ordered to match the second key character: 0 base tables, 1 first
                // per-order group, 2 second per-order group. The column dictionaries on the next
                // line must use the same order.
                Dictionary<string, string>[] tblnames_groups_min_max_for_graph = new Dictionary<string, string>[3] { tblnames_min_max_for_graph, tblnames_quality, tblnames_asymmetry };
                Dictionary<string, string>[] sql_fields_groups_min_max_for_graph = new Dictionary<string, string>[3] { sql_fields_min_max_for_graph, sql_fields_quality, sql_fields_asymmetry };
                // The first key character is the interval number, 1 to 5. For key '2120' it is 2.
                int intervalKey = Convert.ToInt32(key_temp_file.Substring(0, 1));
                // The second character picks the group. In '2120' it is 1, the first per-order
                // group.
                int tblnameKey = Convert.ToInt32(key_temp_file.Substring(1, 1)); //0=min_max, 1=quality, 2=asymmetry 
                // Characters 2 to 4 form the table key within the group, '120' for '2120'. Group
                // keys begin with the group digit, so this key exists only in the group picked
                // above; a mismatch throws KeyNotFoundException.
                string tblnameGroupKey = key_temp_file.Substring(1, 3);
                // The caller's code for that interval doubles as the type index, so in this branch
                // it must be 0, 1 or 2. Code 0 selects the base table, 1 the _min table and 2 the
                // _max table. Any larger code throws when it indexes tblnames_type_min_max.
                int typenameKey = full_interval[intervalKey - 1];
                // Cancel check before the single re-read. If the user has already cancelled, the
                // temp folders stay cleared and nothing is written.
                if (Flags.flag_readcancel_Click) return;
                // For '2120' with type 1 this gives 'second_interval_kun_phase_min'.
                table_name_ds = directory_name_for_interval[intervalKey - 1] + tblnames_groups_min_max_for_graph[tblnameKey][tblnameGroupKey] + tblnames_type_min_max[typenameKey];
                string sql_fields_tmp = sql_fields_groups_min_max_for_graph[tblnameKey][tblnameGroupKey];
                // Same column rewrite as in the full read, chosen by the type. Type 0 keeps the
                // list unchanged.
                if (typenameKey == 1)
                {
                    sql_fields_tmp = sql_fields_tmp.Replace(", ", "_min, ");
                    sql_fields_tmp = sql_fields_tmp.Replace("dt_min", "dt");
                    sql_fields_tmp = sql_fields_tmp + "_min";
                }
                else if (typenameKey == 2)
                {
                    sql_fields_tmp = sql_fields_tmp.Replace(", ", "_max, ");
                    sql_fields_tmp = sql_fields_tmp.Replace("dt_max", "dt");
                    sql_fields_tmp = sql_fields_tmp + "_max";
                }
                // The file is named from the whole key, and the writer receives the type and group
                // parsed from that key.
                ReadDataFromDB(active_ip_address_device, sql_fields_tmp, table_name_ds, parametr_orderby, "003", (key_temp_file) + " (" + datetime_for_filename + ").da", typenameKey, tblnameKey);                
                //запись "среднего" интервала
                if (typenameKey == 0)
                {
                    // Only after a base-table re-read, the marker table of the same interval, key
                    // '000', is written as well, next to the value file.
                    string key_tblname_min_max = "000";
                    // Reuses key_temp_file as the output key: interval 2 with '000' gives '2000'.
                    key_temp_file = intervalKey.ToString() + key_tblname_min_max;
                    // A cancel between the two reads leaves the value file without its marker
                    // file.
                    if (Flags.flag_readcancel_Click) return;
                    // Group 0 with key '000' gives '<interval>_interval' with no type suffix,
                    // since typenameKey is 0 here.
                    table_name_ds = directory_name_for_interval[intervalKey - 1] + tblnames_groups_min_max_for_graph[0][key_tblname_min_max] + tblnames_type_min_max[typenameKey];
                    sql_fields_tmp = sql_fields_groups_min_max_for_graph[0][key_tblname_min_max];                    
                    // Written as average type 0, group 0, the same as the marker read in the full
                    // pass.
                    ReadDataFromDB(active_ip_address_device, sql_fields_tmp, table_name_ds, parametr_orderby, "003", (key_temp_file) + " (" + datetime_for_filename + ").da", typenameKey, 0);
                }
            }
        }

        //выборка и запись в бинарный файл таблиц с прочими данными и статистиками (изменение от 06/11/2017 - )
        public void ReadDataAndSaveToFile_other(string parametr_reading_rows_for_request, string datetime_for_filename, bool checked_from_dialog_f = false, bool checked_from_dialog_Pslt = false, bool checked_from_dialog_energy = false, string key_temp_file = "")
        {
            // Same condition-plus-date-sort tail as for intervals. The daily, period, monthly and
            // total energy tables below do not use it and pass their own tails.
            string parametr_orderby = parametr_reading_rows_for_request + " order by dt";
            // A single-table re-read clears the temp folders first, as the other re-read methods
            // do.
            if (key_temp_file != "") DeleteTempFiles();
            string table_name_ds;
            string key_tablename = "";
            // Group number for the writer. Each section below sets its own value: frequency 0, pst
            // 1, plt 2, energy 3.
            int all_harm_interharm = 0; //интересующий столбец считывания
            // Set for each table from its key or table name before that table's write. It is
            // carried over between sections wherever a section does not set it.
            int aver_min_max = 0; // 0-среднее, 1-минимум, 2-максимум
            //частота
            if (checked_from_dialog_f)
            {                
                // Frequency keys: '000' is the marker table and '010' the average values, both
                // read from 'frequency'; '020' and '030' read 'frequency_min' and 'frequency_max'.
                Dictionary<string, string> tblnames_frequency_min_max_for_graph = new Dictionary<string, string>
                {
                    {"000", "frequency"},
                    {"010", "frequency"},
                    {"020", "frequency_min"},
                    {"030", "frequency_max"}
                };
                // Columns for each key. In temp mode the key is looked up directly, so while this
                // section is enabled key_temp_file must be one of these four keys, or a
                // KeyNotFoundException leaves the method.
                Dictionary<string, string> sql_fields_frequency_type_min_max_for_graph = new Dictionary<string, string>
                {
                    {"000", "dt, fisfull, dipmarkera, dipmarkerb, dipmarkerc, dipmarkerab, dipmarkerbc, dipmarkerca, dipmarkerabc, dipmarkerabbcca, dipmarkerabcabbcca, overvoltagemarkera, overvoltagemarkerb, overvoltagemarkerc, overvoltagemarkerab, overvoltagemarkerbc, overvoltagemarkerca, overvoltagemarkerabc, overvoltagemarkerabbcca, overvoltagemarkerabcabbcca, interruptmarkera, interruptmarkerb, interruptmarkerc, interruptmarkerab, interruptmarkerbc, interruptmarkerca, interruptmarkerabc, interruptmarkerabbcca, interruptmarkerabcabbcca, fastchangemarkera, fastchangemarkerb, fastchangemarkerc, fastchangemarkerab, fastchangemarkerbc, fastchangemarkerca, fastchangemarkerabc, fastchangemarkerabbcca, fastchangemarkerabcabbcca" },
                    {"010", "dt, f, df" },
                    {"020", "dt, f_min, df_min" },
                    {"030", "dt, f_max, df_max" }
                };

                all_harm_interharm = 0;
                // The full read writes '6000', '6010', '6020' and '6030', in key order.
                if (key_temp_file == "")
                {
                    foreach (var fields in sql_fields_frequency_type_min_max_for_graph)
                    {
                        table_name_ds = tblnames_frequency_min_max_for_graph[fields.Key];
                        // The type is taken from the table name. The first two tables contain
                        // neither suffix, so they keep the initial 0. That holds only while '000'
                        // and '010' come before the _min and _max entries.
                        if (table_name_ds.Contains("_min")) aver_min_max = 1;
                        else if (table_name_ds.Contains("_max")) aver_min_max = 2;
                        // The output key is '6' plus the table key, for example '6020'.
                        key_tablename = "6" + fields.Key;
                        ReadDataFromDB(active_ip_address_device, fields.Value, table_name_ds, parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                    }
                }
                else
                {
                    // Re-read of one frequency file, named '6' plus the key.
                    key_tablename = "6" + key_temp_file;
                    // Type from the key: '020' is the minimum, '030' the maximum, and anything
                    // else the average.
                    if (key_temp_file == "020") aver_min_max = 1;
                    else if (key_temp_file == "030") aver_min_max = 2;
                    else aver_min_max = 0;
                    ReadDataFromDB(active_ip_address_device, sql_fields_frequency_type_min_max_for_graph[key_temp_file], tblnames_frequency_min_max_for_graph[key_temp_file], parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                    // Any re-read other than the marker file also rewrites the marker file '6000'
                    // with type 0.
                    if (key_temp_file != "000")
                    {
                        key_tablename = "6000";
                        aver_min_max = 0;
                        ReadDataFromDB(active_ip_address_device, sql_fields_frequency_type_min_max_for_graph["000"], tblnames_frequency_min_max_for_graph["000"], parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                    }
                }
            }
            //pst-plt
            if (checked_from_dialog_Pslt)
            {                
                // pst keys: '100' holds markers and '110' values, both from table 'pst'.
                Dictionary<string, string> tblnames_pst_min_max_for_graph = new Dictionary<string, string>
                {
                    {"100", "pst"},
                    {"110", "pst"}
                };
                Dictionary<string, string> sql_fields_pst_type_min_max_for_graph = new Dictionary<string, string>
                {
                    {"100", "dt, pstisfull, dipmarkera, dipmarkerb, dipmarkerc, dipmarkerab, dipmarkerbc, dipmarkerca, dipmarkerabc, dipmarkerabbcca, dipmarkerabcabbcca, overvoltagemarkera, overvoltagemarkerb, overvoltagemarkerc, overvoltagemarkerab, overvoltagemarkerbc, overvoltagemarkerca, overvoltagemarkerabc, overvoltagemarkerabbcca, overvoltagemarkerabcabbcca, interruptmarkera, interruptmarkerb, interruptmarkerc, interruptmarkerab, interruptmarkerbc, interruptmarkerca, interruptmarkerabc, interruptmarkerabbcca, interruptmarkerabcabbcca, fastchangemarkera, fastchangemarkerb, fastchangemarkerc, fastchangemarkerab, fastchangemarkerbc, fastchangemarkerca, fastchangemarkerabc, fastchangemarkerabbcca, fastchangemarkerabcabbcca" },
                    {"110", "dt, psta, pstb, pstc, pstab, pstbc, pstca" }
                };

                // pst files go to the writer as group 1.
                all_harm_interharm = 1;
                if (key_temp_file == "")
                {
                    foreach (var fields in sql_fields_pst_type_min_max_for_graph)
                    {
                        // Both pst tables share one name, so the loop differs only in key and
                        // column list. The files are '6100' and '6110'.
                        table_name_ds = tblnames_pst_min_max_for_graph[fields.Key];
                        if (table_name_ds.Contains("pst")) aver_min_max = 0;
                        key_tablename = "6" + fields.Key;
                        ReadDataFromDB(active_ip_address_device, fields.Value, table_name_ds, parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                    }
                }
                else if (key_temp_file == "110")
                {
                    // Only key '110' triggers a pst re-read: '6110' first, then the marker file
                    // '6100'. aver_min_max is not set in this branch; it is still 0 here, because
                    // a frequency re-read with this key would already have thrown.
                    key_tablename = "6" + key_temp_file;
                    ReadDataFromDB(active_ip_address_device, sql_fields_pst_type_min_max_for_graph[key_temp_file], tblnames_pst_min_max_for_graph[key_temp_file], parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                    key_tablename = "6100";
                    ReadDataFromDB(active_ip_address_device, sql_fields_pst_type_min_max_for_graph["100"], tblnames_pst_min_max_for_graph["100"], parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                }
                {                
                    // This unlabelled block always runs when the pst-plt option is set. It handles
                    // the 'plt' table with keys '200' (markers) and '210' (values).
                    Dictionary<string, string> tblnames_plt_min_max_for_graph = new Dictionary<string, string>
                    {
                        {"200", "plt"},
                        {"210", "plt"}
                    };
                    Dictionary<string, string> sql_fields_plt_type_min_max_for_graph = new Dictionary<string, string>
                    {
                       {"200", "dt, pltisfull, dipmarkera, dipmarkerb, dipmarkerc, dipmarkerab, dipmarkerbc, dipmarkerca, dipmarkerabc, dipmarkerabbcca, dipmarkerabcabbcca, overvoltagemarkera, overvoltagemarkerb, overvoltagemarkerc, overvoltagemarkerab, overvoltagemarkerbc, overvoltagemarkerca, overvoltagemarkerabc, overvoltagemarkerabbcca, overvoltagemarkerabcabbcca, interruptmarkera, interruptmarkerb, interruptmarkerc, interruptmarkerab, interruptmarkerbc, interruptmarkerca, interruptmarkerabc, interruptmarkerabbcca, interruptmarkerabcabbcca, fastchangemarkera, fastchangemarkerb, fastchangemarkerc, fastchangemarkerab, fastchangemarkerbc, fastchangemarkerca, fastchangemarkerabc, fastchangemarkerabbcca, fastchangemarkerabcabbcca" },
                       {"210", "dt, plta, pltb, pltc, pltab, pltbc, pltca" }
                    };

                    // plt files go to the writer as group 2.
                    all_harm_interharm = 2;
                    if (key_temp_file == "")
                    {
                        foreach (var fields in sql_fields_plt_type_min_max_for_graph)
                        {
                            table_name_ds = tblnames_plt_min_max_for_graph[fields.Key];
                            if (table_name_ds.Contains("pst")) aver_min_max = 0;
                            // Output files '6200' and '6210'.
                            key_tablename = "6" + fields.Key;
                            ReadDataFromDB(active_ip_address_device, fields.Value, table_name_ds, parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                        }
                    }
                    else if (key_temp_file == "210")
                    {
                        // Key '210' re-reads '6210' and then its marker file '6200', with
                        // aver_min_max left as it is.
                        key_tablename = "6" + key_temp_file;
                        ReadDataFromDB(active_ip_address_device, sql_fields_plt_type_min_max_for_graph[key_temp_file], tblnames_plt_min_max_for_graph[key_temp_file], parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                        key_tablename = "6200";
                        ReadDataFromDB(active_ip_address_device, sql_fields_plt_type_min_max_for_graph["200"], tblnames_plt_min_max_for_graph["200"], parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                    }
                }
            }
            //мощности и энергии
            if (checked_from_dialog_energy)
            {                
                // Energy files go to the writer as group 3.
                all_harm_interharm = 3;
                string type_energy = "";
                // In temp mode the second key character picks the energy family: '0' interval
                // energy (300 to 303), '1' daily, '2' period, '3' monthly, '4' totals. For '321'
                // it is '2'.
                if (key_temp_file != "") type_energy = key_temp_file.Substring(1, 1);                
                // Keys '300' to '303' all read table 'energy'. '300' holds only the fullness flag;
                // the others hold different counter column sets.
                Dictionary<string, string> tblnames_energy_min_max_for_graph = new Dictionary<string, string>
                {
                    {"300", "energy"},
                    {"301", "energy"},
                    {"302", "energy"},
                    {"303", "energy"}
                };
                Dictionary<string, string> sql_fields_energy_type_min_max_for_graph = new Dictionary<string, string>
                {
                    {"300", "dt, wisfull"},
                    {"301", "dt, wa_forward, wa_reverse, wr_forward, wr_reverse, wr_1quadrant, wr_2quadrant, wr_3quadrant, wr_4quadrant" },
                    {"302", "dt, wa1_forward, wa1_reverse, wr1_forward, wr1_reverse, wr1_1quadrant, wr1_2quadrant, wr1_3quadrant, wr1_4quadrant" },
                    {"303", "dt, w1a_forward, w1a_reverse, w1r_forward, w1r_reverse, w1r_1quadrant, w1r_2quadrant, w1r_3quadrant, w1r_4quadrant" }
                };
                if (key_temp_file == "")
                {
                    foreach (var fields in sql_fields_energy_type_min_max_for_graph)
                    {
                        table_name_ds = tblnames_energy_min_max_for_graph[fields.Key];
                        // Keys '302' and '303' are written as types 1 and 2, and the rest as type
                        // 0.
                        if (fields.Key == "302") aver_min_max = 1;
                        else if (fields.Key == "303") aver_min_max = 2;
                        else aver_min_max = 0;
                        key_tablename = "6" + fields.Key;
                        ReadDataFromDB(active_ip_address_device, fields.Value, table_name_ds, parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                    }
                }
                else if ((key_temp_file != "") && (type_energy == "0"))
                {
                    // Re-read of one interval energy file, typed the same way as in the full read.
                    key_tablename = "6" + key_temp_file;
                    if (key_temp_file == "302") aver_min_max = 1;
                    else if (key_temp_file == "303") aver_min_max = 2;
                    else aver_min_max = 0;
                    ReadDataFromDB(active_ip_address_device, sql_fields_energy_type_min_max_for_graph[key_temp_file], tblnames_energy_min_max_for_graph[key_temp_file], parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", aver_min_max, all_harm_interharm);
                    key_tablename = "6300";
                    // The marker file '6300' is always rewritten after the re-read, with type 0.
                    ReadDataFromDB(active_ip_address_device, sql_fields_energy_type_min_max_for_graph["300"], tblnames_energy_min_max_for_graph["300"], parametr_orderby, "004", (key_tablename) + " (" + datetime_for_filename + ").da", 0, all_harm_interharm);
                }
                // появиться в 6-ой ревизии ПО
                if ((ExchangeDataForUI.software_version_device[0] >= 1) && (ExchangeDataForUI.software_version_device[1] >= 6))
                {                    
                    // These tables are read only when the device reports a first version number of
                    // at least 1 and a second of at least 6. Keys '310' to '312' read
                    // 'energy_daily'.
                    Dictionary<string, string> tblnames_energy_day_min_max_for_graph = new Dictionary<string, string>
                    {
                        {"310", "energy_daily"},
                        {"311", "energy_daily"},
                        {"312", "energy_daily"}
                    };
                    Dictionary<string, string> sql_fields_energy_day_type_min_max_for_graph = new Dictionary<string, string>
                    {
                        {"310", "dt, wa_f, wa_f_nano, wa_r, wa_r_nano, wr_f, wr_f_nano, wr_r, wr_r_nano, wr_1, wr_1_nano, wr_2, wr_2_nano, wr_3, wr_3_nano, wr_4, wr_4_nano" },
                        {"311", "dt, wa1_f, wa1_f_nano, wa1_r, wa1_r_nano, wr1_f, wr1_f_nano, wr1_r, wr1_r_nano, wr1_1, wr1_1_nano, wr1_2, wr1_2_nano, wr1_3, wr1_3_nano, wr1_4, wr1_4_nano" },
                        {"312", "dt, w1a_f, w1a_f_nano, w1a_r, w1a_r_nano, w1r_f, w1r_f_nano, w1r_r, w1r_r_nano, w1r_1, w1r_1_nano, w1r_2, w1r_2_nano, w1r_3, w1r_3_nano, w1r_4, w1r_4_nano" }
                    };
                    if (key_temp_file == "")
                    {
                        foreach (var fields in sql_fields_energy_day_type_min_max_for_graph)
                        {
                            table_name_ds = tblnames_energy_day_min_max_for_graph[fields.Key];
                            // The third key character is the type: '310' gives 0, '311' gives 1
                            // and '312' gives 2.
                            aver_min_max = Convert.ToInt32(fields.Key.Substring(2, 1));
                            key_tablename = "6" + fields.Key;
                            // The daily, period and monthly files use only ' order by dt'. The
                            // caller's condition is not applied, so the whole table is read, and
                            // the file name, such as '6310.da', has no date suffix.
                            ReadDataFromDB(active_ip_address_device, fields.Value, table_name_ds, " order by dt", "004", (key_tablename) + ".da", aver_min_max, all_harm_interharm);
                        }
                    }
                    else if ((key_temp_file != "") && (type_energy == "1"))
                    {
                        key_tablename = "6" + key_temp_file;
                        // Re-read of one daily file when the family character is '1'.
                        aver_min_max = Convert.ToInt32(key_temp_file.Substring(2, 1));
                        ReadDataFromDB(active_ip_address_device, sql_fields_energy_day_type_min_max_for_graph[key_temp_file], tblnames_energy_day_min_max_for_graph[key_temp_file], " order by dt", "004", (key_tablename) + ".da", aver_min_max, all_harm_interharm);
                    }
                    {                        
                        // A nested block that always runs under the version check. Keys '320' to
                        // '322' read 'energy_period' the same way as the daily tables.
                        Dictionary<string, string> tblnames_energy_period_min_max_for_graph = new Dictionary<string, string>
                        {
                            {"320", "energy_period"},
                            {"321", "energy_period"},
                            {"322", "energy_period"}
                        };
                        Dictionary<string, string> sql_fields_energy_period_type_min_max_for_graph = new Dictionary<string, string>
                        {
                             {"320", "dt, wa_f, wa_f_nano, wa_r, wa_r_nano, wr_f, wr_f_nano, wr_r, wr_r_nano, wr_1, wr_1_nano, wr_2, wr_2_nano, wr_3, wr_3_nano, wr_4, wr_4_nano" },
                             {"321", "dt, wa1_f, wa1_f_nano, wa1_r, wa1_r_nano, wr1_f, wr1_f_nano, wr1_r, wr1_r_nano, wr1_1, wr1_1_nano, wr1_2, wr1_2_nano, wr1_3, wr1_3_nano, wr1_4, wr1_4_nano" },
                             {"322", "dt, w1a_f, w1a_f_nano, w1a_r, w1a_r_nano, w1r_f, w1r_f_nano, w1r_r, w1r_r_nano, w1r_1, w1r_1_nano, w1r_2, w1r_2_nano, w1r_3, w1r_3_nano, w1r_4, w1r_4_nano" }
                        };
                        if (key_temp_file == "")
                        {
                            foreach (var fields in sql_fields_energy_period_type_min_max_for_graph)
                            {
                                table_name_ds = tblnames_energy_period_min_max_for_graph[fields.Key];
                                // Type from the third key character, as for the daily tables:
                                // '321' gives 1.
                                aver_min_max = Convert.ToInt32(fields.Key.Substring(2, 1));
                                key_tablename = "6" + fields.Key;
                                ReadDataFromDB(active_ip_address_device, fields.Value, table_name_ds, " order by dt", "004", (key_tablename) + ".da", aver_min_max, all_harm_interharm);
                            }
                        }
                        else if ((key_temp_file != "") && (type_energy == "2"))
                        {
                            key_tablename = "6" + key_temp_file;
                            aver_min_max = Convert.ToInt32(key_temp_file.Substring(2, 1));
                            // Re-read of one period file when the family character is '2'.
                            ReadDataFromDB(active_ip_address_device, sql_fields_energy_period_type_min_max_for_graph[key_temp_file], tblnames_energy_period_min_max_for_graph[key_temp_file], " order by dt", "004", (key_tablename) + ".da", aver_min_max, all_harm_interharm);
                        }
                        {                            
                            // Monthly tables, keys '330' to '332', read from 'energy_monthly' with
                            // the same pattern.
                            Dictionary<string, string> tblnames_energy_monthly_min_max_for_graph = new Dictionary<string, string>
                            {
                                {"330", "energy_monthly"},
                                {"331", "energy_monthly"},
                                {"332", "energy_monthly"}
                            };
                            Dictionary<string, string> sql_fields_energy_monthly_type_min_max_for_graph = new Dictionary<string, string>
                            {
                                 {"330", "dt, wa_f, wa_f_nano, wa_r, wa_r_nano, wr_f, wr_f_nano, wr_r, wr_r_nano, wr_1, wr_1_nano, wr_2, wr_2_nano, wr_3, wr_3_nano, wr_4, wr_4_nano" },
                                 {"331", "dt, wa1_f, wa1_f_nano, wa1_r, wa1_r_nano, wr1_f, wr1_f_nano, wr1_r, wr1_r_nano, wr1_1, wr1_1_nano, wr1_2, wr1_2_nano, wr1_3, wr1_3_nano, wr1_4, wr1_4_nano" },
                                 {"332", "dt, w1a_f, w1a_f_nano, w1a_r, w1a_r_nano, w1r_f, w1r_f_nano, w1r_r, w1r_r_nano, w1r_1, w1r_1_nano, w1r_2, w1r_2_nano, w1r_3, w1r_3_nano, w1r_4, w1r_4_nano" }
                            };
                            if (key_temp_file == "")
                            {
                                foreach (var fields in sql_fields_energy_monthly_type_min_max_for_graph)
                                {
                                    table_name_ds = tblnames_energy_monthly_min_max_for_graph[fields.Key];
                                    aver_min_max = Convert.ToInt32(fields.Key.Substring(2, 1));
                                    key_tablename = "6" + fields.Key;
                                    ReadDataFromDB(active_ip_address_device, fields.Value, table_name_ds, " order by dt", "004", (key_tablename) + ".da", aver_min_max, all_harm_interharm);
                                }
                            }
                            else if ((key_temp_file != "") && (type_energy == "3"))
                            {
                                key_tablename = "6" + key_temp_file;
                                aver_min_max = Convert.ToInt32(key_temp_file.Substring(2, 1));
                                // Re-read of one monthly file when the family character is '3'.
                                ReadDataFromDB(active_ip_address_device, sql_fields_energy_monthly_type_min_max_for_graph[key_temp_file], tblnames_energy_monthly_min_max_for_graph[key_temp_file], " order by dt", "004", (key_tablename) + ".da", aver_min_max, all_harm_interharm);
                            }
                            {                                
                                // Totals, keys '340' to '342', read from 'energy_total'.
                                Dictionary<string, string> tblnames_energy_total_min_max_for_graph = new Dictionary<string, string>
                                {
                                    {"340", "energy_total"},
                                    {"341", "energy_total"},
                                    {"342", "energy_total"}
                                };
                                // These column lists have no dt column, so the writer receives one
                                // fewer column than for the other energy tables.
                                Dictionary<string, string> sql_fields_energy_total_type_min_max_for_graph = new Dictionary<string, string>
                                {
                                     {"340", "wa_f, wa_f_nano, wa_r, wa_r_nano, wr_f, wr_f_nano, wr_r, wr_r_nano, wr_1, wr_1_nano, wr_2, wr_2_nano, wr_3, wr_3_nano, wr_4, wr_4_nano" },
                                     {"341", "wa1_f, wa1_f_nano, wa1_r, wa1_r_nano, wr1_f, wr1_f_nano, wr1_r, wr1_r_nano, wr1_1, wr1_1_nano, wr1_2, wr1_2_nano, wr1_3, wr1_3_nano, wr1_4, wr1_4_nano" },
                                     {"342", "w1a_f, w1a_f_nano, w1a_r, w1a_r_nano, w1r_f, w1r_f_nano, w1r_r, w1r_r_nano, w1r_1, w1r_1_nano, w1r_2, w1r_2_nano, w1r_3, w1r_3_nano, w1r_4, w1r_4_nano" }
                                };
                                if (key_temp_file == "")
                                {
                                    foreach (var fields in sql_fields_energy_total_type_min_max_for_graph)
                                    {
                                        table_name_ds = tblnames_energy_total_min_max_for_graph[fields.Key];
                                        aver_min_max = Convert.ToInt32(fields.Key.Substring(2, 1));
                                        key_tablename = "6" + fields.Key;
                                        // Totals are read with an empty tail: no condition and no
                                        // sort.
                                        ReadDataFromDB(active_ip_address_device, fields.Value, table_name_ds, "", "004", (key_tablename) + ".da", aver_min_max, all_harm_interharm);
                                    }
                                }
                                else if ((key_temp_file != "") && (type_energy == "4"))
                                {
                                    key_tablename = "6" + key_temp_file;
                                    aver_min_max = Convert.ToInt32(key_temp_file.Substring(2, 1));
                                    // Re-read of one totals file when the family character is '4'.
                                    ReadDataFromDB(active_ip_address_device, sql_fields_energy_total_type_min_max_for_graph[key_temp_file], tblnames_energy_total_min_max_for_graph[key_temp_file], "", "004", (key_tablename) + ".da", aver_min_max, all_harm_interharm);
                                }
                            }
                        }
                    }
                }
            }            
        }

        //выборка и запись в бинарный файл таблиц с событиями (изменение от 06/11/2017 - )
        public void ReadDataAndSaveToFile_events(string parametr_reading_rows_for_request, string datetime_for_filename, string key_temp_file = "")
        {
            string table_name_ds;
            // Output key of the current event file: '7' plus the event key.
            string key_tablename = "";
            // A single-table re-read clears the temp folders first.
            if (key_temp_file != "") DeleteTempFiles();            
            // In temp mode, the event type index passed to the writer in the aver_min_max slot.
            // The full loop passes its own counter instead.
            int event_folder_index=0;
            // Event keys '000' to '040', one table each.
            Dictionary<string, string> tblnames_events_type_for_graph = new Dictionary<string, string>
            {
                {"000", "dip"},
                {"010", "overvoltage"},
                {"020", "interrupt"},
                {"030", "fast_change"},
                {"040", "microsecond_impulse"}
            };
            // Columns per event type. The impulse type has its own layout with no channel column.
            Dictionary<string, string> sql_fields_events_type_for_graph = new Dictionary<string, string>
            {
                {"000", "id, dt, channel, depth, limitvoltage, duration, referencevoltage" },
                {"010", "id, dt, channel, kovervoltage, limitvoltage, duration, referencevoltage" },
                {"020", "id, dt, channel, depth, limitvoltage, duration, referencevoltage" },
                {"030", "id, dt, channel, depth, avgdepth, limitvoltage, avgvoltage, duration, referencevoltage, reliability" },
                {"040", "id, dt, ua, durationa, ub, durationb, uc, durationc, un, durationn, uab, durationab, ubc, durationbc, uca, durationca, tresholda, tresholdb, tresholdc, tresholdn, upperlimit, lowerlimit, frequencysamples" }
            };

            // Default sort for event tables: by time, then by channel.
            string parametr_orderby = " order by dt, channel";
            if (key_temp_file == "")
            {
                // Counts from -1 so that the first event type gets 0. The value reaches the writer
                // in the aver_min_max slot as the event type index.
                int counter = -1;
                foreach (var par in sql_fields_events_type_for_graph)
                {
                    // The impulse table has no channel column, so it is read unsorted. The
                    // assignment is never undone. This works only while that entry stays last; any
                    // entry added after it would lose its sort too.
                    if (tblnames_events_type_for_graph[par.Key] == "microsecond_impulse") parametr_orderby = "";
                    table_name_ds = tblnames_events_type_for_graph[par.Key];
                    counter++;
                    key_tablename = "7" + par.Key;
                    // Each type writes '7' plus its key, for example '7010 (<datetime>).da'. The
                    // query tail is the caller's condition followed by the sort.
                    ReadDataFromDB(active_ip_address_device, par.Value, table_name_ds, parametr_reading_rows_for_request + parametr_orderby, "005", (key_tablename) + " (" + datetime_for_filename + ").da", counter, 0);                    
                }
            }
            else
            {
                // The same unsorted rule applies to a single impulse re-read.
                if (tblnames_events_type_for_graph[key_temp_file] == "microsecond_impulse") parametr_orderby = "";
                table_name_ds = tblnames_events_type_for_graph[key_temp_file];
                key_tablename = "7" + key_temp_file;
                // The index comes from the key: removing the zeros from '010' leaves '1', and from
                // '040' leaves '4', matching the full loop's counter. '000' is mapped directly,
                // because removing its zeros leaves no digits.
                if (key_temp_file == "000") event_folder_index = 0;
                else event_folder_index = Convert.ToInt32(key_temp_file.Replace("0", ""));
                // Writes the one file with the same key, name and index as the full read would
                // use.
                ReadDataFromDB(active_ip_address_device, sql_fields_events_type_for_graph[key_temp_file], table_name_ds, parametr_reading_rows_for_request + parametr_orderby, "005", (key_tablename) + " (" + datetime_for_filename + ").da", event_folder_index, 0);
            }            
        }

        //чтение данных с БД и запись в бинарный файл
        private void ReadDataFromDB(string ip_server, string filds, string table, string paramert_reading_rows, string type_read_data, string filename_for_save, int aver_min_max = 0, int all_harm_interharm = 0)
        {
            // Once any table has failed on every attempt, this returns at once for every later
            // table, without a message and without touching any file.
            if (ExceptionReadData.status_exception_read_error == false) return;
            // Raises a non-positive attempt count to 1 and stores it in the field, so later reads
            // also see 1.
            if ((max_number_of_read_attempts < 1) || (ExceptionReadData.status_exception_read_error == false))
            {
                max_number_of_read_attempts = 1;
            }

            // Each pass opens its own connection. A success writes the file and leaves the loop. A
            // failure pauses ten seconds and tries again, until the attempt count is used up.
            for (int i = 0; i != max_number_of_read_attempts; i++)
            {
                try
                {
                    // Fixed port, the usual PostgreSQL default.
                    string port = "5432";
                    // The user and credentials are fixed in this string. Only the host, from
                    // ip_server, and the database, from name_database, vary between calls.
                    NpgsqlConnection connection = new NpgsqlConnection("Server=" + ip_server + ";Port=" + port + ";UID=postgres;Password=YOUR_DB_PASSWORD;Database=" + name_database + ";");
                    connection.Open();
                    // The query text is 'select ' + columns + ' from ' + table + tail. Every
                    // caller's tail therefore begins with a space, or is empty.
                    NpgsqlDataAdapter myCommand = new NpgsqlDataAdapter("select " + filds + " from " + table + paramert_reading_rows, connection);
                    // Both parameters are attached to every command. A caller's condition text
                    // refers to them as @datetime_begin and @datetime_end.
                    myCommand.SelectCommand.Parameters.AddWithValue("datetime_begin", datetime_begin_request);
                    myCommand.SelectCommand.Parameters.AddWithValue("datetime_end", datetime_end_request);

                    DataSet myDataSet = new DataSet();
                    myDataSet.Reset();
                    // Fill runs the select on the already open connection and stores the rows as
                    // the first table of the data set.
                    myCommand.Fill(myDataSet);
                    // The class-level dtable is replaced, so only the latest result stays
                    // available to this instance.
                    dtable = myDataSet.Tables[0];
                    connection.Close();
                    // The column and row counts go to the writer. A result with zero rows still
                    // leads to a Write call and a file.
                    int count_columns = dtable.Columns.Count;
                    int count_rows = dtable.Rows.Count;
                    // Type '002' also records column 0 of every row, as text, in
                    // array_id_statistics, replacing the previous list. The statistics method
                    // builds its id filter from this list.
                    if (type_read_data == "002")
                    {
                        array_id_statistics = new string[count_rows];
                        for (int i1 = 0; i1 != count_rows; i1++)
                        {
                            array_id_statistics[i1] = dtable.Rows[i1][0].ToString();
                        }
                    }
                    //запись файла
                    CreateFolder folder1 = new CreateFolder(path_create_folder + "\\РЕСУРС-PQA (" + active_number_device + ") " + part_fname, type_read_data);
                    // The target is '<parent>\<prefix> (<number>) <suffix>', with the type code
                    // ('001' to '005') as its subfolder. The returned folder becomes
                    // path_for_save_data, which later code in this class reads.
                    path_for_save_data = folder1.Create(false);
                    // The writer receives the device number, the folder and the table that was
                    // just filled.
                    WriteDataToStructures write_data = new WriteDataToStructures(active_number_device, path_for_save_data, dtable);
                    //запись в бинарник
                    write_data.Write(type_read_data, table, count_rows, filename_for_save, count_columns, aver_min_max, all_harm_interharm);
                    // A success leaves the loop without the ten-second pause.
                    break;
                }
                catch (Exception)
                {
                    // Only the last attempt reports. Earlier failures fall through to the pause
                    // and the next try. With three attempts that all fail, the code pauses twice,
                    // 20 seconds in total, before giving up.
                    if (i == max_number_of_read_attempts - 1)
                    {
                        // Clears the shared flag, which makes every later ReadDataFromDB call
                        // return at its first line.
                        ExceptionReadData.status_exception_read_error = false;
                        // A modal message box, so this thread waits until the user closes it.
                        MessageBox.Show("Не прочитано, WEB-сервер PQA не отвечает");
                        break;
                    }
                }
                //приостановка потока на 10 секунд
                System.Threading.Thread.Sleep(10000);
                // Reached only after a failed attempt that was not the last one, once the pause
                // has ended.
                continue;
            }
        }

        //удаление временных файлов
        private void DeleteTempFiles()
        {
            // Root of the temporary data tree in the user's temp folder.
            string path_temp_data = System.IO.Path.GetTempPath() + "\\PQA content\\Temp_data";
            // path_for_save_data must contain the fixed folder prefix. If it does not, IndexOf
            // returns -1 and the Substring call below throws before any try block is reached.
            int index = path_for_save_data.IndexOf("РЕСУРС-PQA");
            // Keeps only the device folder name. For a path ending '<prefix> (12) <suffix>\003',
            // the result is '<prefix> (12) <suffix>'.
            string short_filename = path_for_save_data.Substring(index).Split('\\')[0];
            // Temp subfolders for the interval, other and event reads. All three are cleared on
            // every call, whichever method made it.
            string[] tmp_folders= new string[3] { "003", "004", "005" };
            for (int i = 0; i != tmp_folders.Length; i++)
            {
                try
                {
                    // Deletes every file in the subfolder, then every child folder with its
                    // contents. A missing folder or a locked file stops work on that subfolder
                    // only, because the catch ignores the error and the loop moves on to the next
                    // one.
                    foreach (string path_file in System.IO.Directory.GetFiles(path_temp_data + "\\" + short_filename + "\\" + tmp_folders[i]))
                    {
                        File.Delete(path_file);
                    }
                    foreach (string path_dir in System.IO.Directory.GetDirectories(path_temp_data + "\\" + short_filename + "\\" + tmp_folders[i]))
                    {
                        Directory.Delete(path_dir, true);
                    }
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
