/*
 * Defines plain record types for device and service headers, measurement settings, computed
 * statistics and archived measurements, each as a struct nested in one container class. Every
 * struct is a set of public fields plus one constructor that copies each argument into the field
 * of the same stem, with no checks or conversions. Several structs hold arrays, which are
 * reference types, so a struct stores the caller's array rather than a copy of its elements. Time
 * values appear as strings in the settings, log and statistic types, and as a double named dt in
 * the archive types.
 */
using System;

namespace PQA_content.ReadDataFromDB_SaveToBinaryFiles
{
    /// <summary>
    /// Has no fields or methods of its own, only the nested structs below, so an instance of it
    /// carries no state.
    /// </summary>
    class StructuresFiles
    {
        /// <summary>
        /// Does nothing; nested types are reached through the type name, as in
        /// StructuresFiles.Settings, so no instance is needed to build any of the structs.
        /// </summary>
        public StructuresFiles()
        {
        }

        /// <summary>
        /// Device header: a string tag, an integer number, four integer address parts and a
        /// three-part data version. Like every struct here,
        /// default(Service_information_from_settings) gives a null string and zeros, since no field
        /// has an initialiser.
        /// </summary>
        public struct Service_information_from_settings
        {
            public string type_device;
            public int numb_device;

            /// <summary>
            /// The four address parts are separate ints in order 0 to 3; nothing limits them to a
            /// byte range, so a value such as 300 or -1 is kept as given.
            /// </summary>
            public int ip0_device;
            public int ip1_device;
            public int ip2_device;
            public int ip3_device;

            /// <summary>
            /// The same three-int version layout appears in Settings_text_infoTK, so a version can
            /// be copied across field by field.
            /// </summary>
            public int version_data_0;
            public int version_data_1;
            public int version_data_2;

            /// <summary>
            /// All parameters are positional, and most share the type int; swapping two arguments,
            /// for example ip1_device_1 and ip2_device_1, still compiles and silently stores the
            /// parts in the wrong fields.
            /// </summary>
            public Service_information_from_settings(string type_device_1, int numb_device_1, int ip0_device_1, int ip1_device_1, int ip2_device_1, int ip3_device_1, int version_data_0_1, int version_data_1_1, int version_data_2_1)
            {
                type_device = type_device_1;
                numb_device = numb_device_1;

                ip0_device = ip0_device_1;
                ip1_device = ip1_device_1;
                ip2_device = ip2_device_1;
                ip3_device = ip3_device_1;

                version_data_0 = version_data_0_1;
                version_data_1 = version_data_1_1;
                version_data_2 = version_data_2_1;
            }
        }


        /// <summary>
        /// Pairs a start date held as a string with an integer count; the string is not parsed
        /// here, so its format is whatever the caller supplies, and a zero or negative count is not
        /// rejected.
        /// </summary>
        public struct Service_information_from_archives
        {
            public string date_begin;
            public int number_of_dates;


            public Service_information_from_archives(string date_begin_1, int number_of_dates_1)
            {
                date_begin = date_begin_1;
                number_of_dates = number_of_dates_1;
            }
        }

        /// <summary>
        /// Four-part version, one part more than the version_data fields in the header structs, so
        /// the two version kinds cannot be copied into each other one-to-one.
        /// </summary>
        public struct Service_software_version_device
        {
            public int software_version_device_0;
            public int software_version_device_1;
            public int software_version_device_2;
            public int software_version_device_3;

            /// <summary>
            /// Parts are taken in order 0 to 3; since all four are ints, a misordered call compiles
            /// without warning.
            /// </summary>
            public Service_software_version_device(int software_version_device_0_1, int software_version_device_1_1, int software_version_device_2_1, int software_version_device_3_1)
            {
                software_version_device_0 = software_version_device_0_1;
                software_version_device_1 = software_version_device_1_1;
                software_version_device_2 = software_version_device_2_1;
                software_version_device_3 = software_version_device_3_1;
            }
        }

        //SETTINGS
        public struct Settings
        {
            /// <summary>
            /// Flat record of the full settings set: ints for identifiers, codes and on/off values,
            /// floats for nominal values, limits and durations, two doubles for the microsecond
            /// impulse limits, and strings for start times. The struct only stores these values; it
            /// does not interpret the integer codes or relate one field to another.
            /// </summary>
            public int isuintransform;
            public int idprimaryvoltagetransformer;
            public int idsecondaryvoltagetransformer;
            public float ktuuntypical;
            public float unomphase;
            public float bunomphase;
            public float unominterphase;
            public float bunominterphase;
            /// <summary>
            /// Stored as an int like the other is-prefixed fields; the struct accepts any integer
            /// here, not only 0 and 1.
            /// </summary>
            public int iscalculatenominal;
            public int voltagescheme;
            public int idfrequencynom;
            public int isstandartharmonic;
            public int isfortyharmonicforsymmaryk;
            public int harmonictype;
            public int interharmonictype;
            public int idclump;
            public int idprimarycurrenttransformer;
            public float primarycurrenttransformeruntypical;
            public int idsecondarycurrenttransformer;
            public int currentscheme;
            public int typeureference;
            /// <summary>
            /// Hysteresis and the dip, overvoltage and interrupt limits are floats, so values are
            /// held to float precision, about seven significant digits.
            /// </summary>
            public float histeresis;
            public int multichannelnonperiodicaleventscheme;
            public float diplimit;
            public float dipdurationmax;
            public float dipdurationmin;
            public float overvoltagelimit;
            public float overvoltagedurationmax;
            public float overvoltagedurationmin;
            public float interruptlimit;
            public float interruptdurationmin;
            public float fastchangelimit;
            /// <summary>
            /// An int, unlike the neighbouring fastchangelimit and fastchangehistersis, which are
            /// floats; a fractional duration passed here must be converted by the caller before the
            /// call compiles.
            /// </summary>
            public int fastchangedurationmax;
            public float fastchangehistersis;
            public int microsecondimpulsefrequencysamples;
            /// <summary>
            /// These two limits are double while the other limits are float; putting them into a
            /// float[] needs an explicit cast, which rounds them to float precision.
            /// </summary>
            public double microsecondimpulseupperlimit;
            public double microsecondimpulselowerlimit;
            public int microsecondimpulsecountsamplesprehistory;
            /// <summary>
            /// timestartday and statisticstart are held as raw strings; no parsing or format check
            /// happens here, so a bad value only surfaces where it is later read.
            /// </summary>
            public string timestartday;
            public int usetimestartday;
            public string statisticstart;
            public int startmonth;
            public int statisticduration;
            public int excludenonperiodicaleventfromstatistic;
            public int excludefastchangeeventfromstatistic;
            public int excludenonfullintervalfromstatistic;
            public int intervalsynchronizationmeasurementwindow;
            public int statisticintervalbu;
            public int statisticintervalasymmetry;
            public int statisticintervalnonsinusoidality;
            public int statisticintervalinterharmonic;
            /// <summary>
            /// Each measured quantity below uses a type/value pair of ints, the same pairing that
            /// Settings_intervals carries together with an id.
            /// </summary>
            public int frequencydurationtype;
            public int frequencydurationvalue;
            public int pstdurationtype;
            public int pstdurationvalue;
            public int pltdurationtype;
            public int pltdurationvalue;
            public int energydurationtype;
            public int energydurationvalue;
            public int state;
            public int operativedurationtype;
            public int operativedurationvalue;
            public int calibrategaintype;
            public int calibrategainvalue;
            /// <summary>
            /// The two recalculation times are stored as given; nothing here checks that the start
            /// is earlier than the end or that either string is non-empty.
            /// </summary>
            public string timestartrecalculationstatistic;
            public string timeendrecalculationstatistic;
            public int iscalculatestatisticbuplusminuslower;



            /// <summary>
            /// Takes one argument per field, in the same order as the field declarations, and
            /// assigns each to its field. Long runs of same-typed parameters, such as diplimit_1,
            /// dipdurationmax_1 and dipdurationmin_1, all float, mean a call with two of them
            /// swapped still compiles; named arguments keep the mapping visible at the call site.
            /// </summary>
            public Settings(int isuintransform_1,int idprimaryvoltagetransformer_1,int idsecondaryvoltagetransformer_1,float ktuuntypical_1,float unomphase_1,float bunomphase_1,float unominterphase_1,float bunominterphase_1,int iscalculatenominal_1,int voltagescheme_1,int idfrequencynom_1,int isstandartharmonic_1,int isfortyharmonicforsymmaryk_1,int harmonictype_1,int interharmonictype_1,int idclump_1,int idprimarycurrenttransformer_1,float primarycurrenttransformeruntypical_1,int idsecondarycurrenttransformer_1,int currentscheme_1,int typeureference_1,float histeresis_1,int multichannelnonperiodicaleventscheme_1,float diplimit_1,float dipdurationmax_1,float dipdurationmin_1,float overvoltagelimit_1,float overvoltagedurationmax_1,float overvoltagedurationmin_1,float interruptlimit_1,float interruptdurationmin_1,float fastchangelimit_1,int fastchangedurationmax_1,float fastchangehistersis_1,int microsecondimpulsefrequencysamples_1,double microsecondimpulseupperlimit_1,double microsecondimpulselowerlimit_1,int microsecondimpulsecountsamplesprehistory_1,string timestartday_1,int usetimestartday_1,string statisticstart_1,int startmonth_1,int statisticduration_1,int excludenonperiodicaleventfromstatistic_1,int excludefastchangeeventfromstatistic_1,int excludenonfullintervalfromstatistic_1,int intervalsynchronizationmeasurementwindow_1,int statisticintervalbu_1,int statisticintervalasymmetry_1,int statisticintervalnonsinusoidality_1,int statisticintervalinterharmonic_1,int frequencydurationtype_1,int frequencydurationvalue_1,int pstdurationtype_1,int pstdurationvalue_1,int pltdurationtype_1,int pltdurationvalue_1,int energydurationtype_1,int energydurationvalue_1,int state_1,int operativedurationtype_1,int operativedurationvalue_1,int calibrategaintype_1,int calibrategainvalue_1,string timestartrecalculationstatistic_1,string timeendrecalculationstatistic_1,int iscalculatestatisticbuplusminuslower_1)
            {
                isuintransform = isuintransform_1;
                idprimaryvoltagetransformer = idprimaryvoltagetransformer_1;
                idsecondaryvoltagetransformer = idsecondaryvoltagetransformer_1;
                ktuuntypical = ktuuntypical_1;
                unomphase = unomphase_1;
                bunomphase = bunomphase_1;
                unominterphase = unominterphase_1;
                bunominterphase = bunominterphase_1;
                iscalculatenominal = iscalculatenominal_1;
                voltagescheme = voltagescheme_1;
                idfrequencynom = idfrequencynom_1;
                isstandartharmonic = isstandartharmonic_1;
                isfortyharmonicforsymmaryk = isfortyharmonicforsymmaryk_1;
                harmonictype = harmonictype_1;
                interharmonictype = interharmonictype_1;
                idclump = idclump_1;
                idprimarycurrenttransformer = idprimarycurrenttransformer_1;
                primarycurrenttransformeruntypical = primarycurrenttransformeruntypical_1;
                idsecondarycurrenttransformer = idsecondarycurrenttransformer_1;
                currentscheme = currentscheme_1;
                typeureference = typeureference_1;
                histeresis = histeresis_1;
                multichannelnonperiodicaleventscheme = multichannelnonperiodicaleventscheme_1;
                diplimit = diplimit_1;
                dipdurationmax = dipdurationmax_1;
                dipdurationmin = dipdurationmin_1;
                overvoltagelimit = overvoltagelimit_1;
                overvoltagedurationmax = overvoltagedurationmax_1;
                overvoltagedurationmin = overvoltagedurationmin_1;
                interruptlimit = interruptlimit_1;
                interruptdurationmin = interruptdurationmin_1;
                fastchangelimit = fastchangelimit_1;
                fastchangedurationmax = fastchangedurationmax_1;
                fastchangehistersis = fastchangehistersis_1;
                microsecondimpulsefrequencysamples = microsecondimpulsefrequencysamples_1;
                microsecondimpulseupperlimit = microsecondimpulseupperlimit_1;
                microsecondimpulselowerlimit = microsecondimpulselowerlimit_1;
                microsecondimpulsecountsamplesprehistory = microsecondimpulsecountsamplesprehistory_1;
                timestartday = timestartday_1;
                usetimestartday = usetimestartday_1;
                statisticstart = statisticstart_1;
                startmonth = startmonth_1;
                statisticduration = statisticduration_1;
                excludenonperiodicaleventfromstatistic = excludenonperiodicaleventfromstatistic_1;
                excludefastchangeeventfromstatistic = excludefastchangeeventfromstatistic_1;
                excludenonfullintervalfromstatistic = excludenonfullintervalfromstatistic_1;
                intervalsynchronizationmeasurementwindow = intervalsynchronizationmeasurementwindow_1;
                statisticintervalbu = statisticintervalbu_1;
                statisticintervalasymmetry = statisticintervalasymmetry_1;
                statisticintervalnonsinusoidality = statisticintervalnonsinusoidality_1;
                statisticintervalinterharmonic = statisticintervalinterharmonic_1;
                frequencydurationtype = frequencydurationtype_1;
                frequencydurationvalue = frequencydurationvalue_1;
                pstdurationtype = pstdurationtype_1;
                pstdurationvalue = pstdurationvalue_1;
                pltdurationtype = pltdurationtype_1;
                pltdurationvalue = pltdurationvalue_1;
                energydurationtype = energydurationtype_1;
                energydurationvalue = energydurationvalue_1;
                state = state_1;
                operativedurationtype = operativedurationtype_1;
                operativedurationvalue = operativedurationvalue_1;
                calibrategaintype = calibrategaintype_1;
                calibrategainvalue = calibrategainvalue_1;
                timestartrecalculationstatistic = timestartrecalculationstatistic_1;
                timeendrecalculationstatistic = timeendrecalculationstatistic_1;
                iscalculatestatisticbuplusminuslower = iscalculatestatisticbuplusminuslower_1;
            }
        }

        //SETTINGS_CLUMP
        public struct Settings_clump
        {
            /// <summary>
            /// Clamp record; name is an int here, not a string, so it carries a code rather than
            /// text.
            /// </summary>
            public int id;
            public int name;
            public float uout;
            public float inom;
            public int typeclump;
            public int isstandart;

            /// <summary>
            /// Copies the six arguments in declaration order; uout_1 and inom_1 are both floats, so
            /// swapping them compiles.
            /// </summary>
            public Settings_clump(int id_1, int name_1, float uout_1, float inom_1, int typeclump_1, int isstandart_1)
            {
                id = id_1;
                name = name_1;
                uout = uout_1;
                inom = inom_1;
                typeclump = typeclump_1;
                isstandart = isstandart_1;
            }
        }

        //SETTINGS_ARCHIVE
        public struct Settings_archive
        {
            /// <summary>
            /// Packs settings into positional arrays instead of named fields; the meaning of each
            /// index comes only from the order written beside it, so inserting or removing an entry
            /// shifts every later index for both writer and reader. Array lengths are not fixed or
            /// checked by the struct.
            /// </summary>
            public int[] parametrs_1;//Пропуск 5, isuintransform, idprimaryvoltagetransformer, idsecondaryvoltagetransformer, unomphase, unominterphase, bunomphase, bunominterphase, iscalculatenominal,  voltagescheme, idfrequencynom, isstandartharmonic, isfortyharmonicforsymmaryk, interharmonictype, idclump, idprimarycurrenttransformer,  idsecondarycurrenttransformer, currentscheme, typeureference, multichannelnonperiodicaleventscheme, Пропуск 10, harmonictype, excludenonperiodicaleventfromstatistic, excludefastchangeeventfromstatistic, excludenonfullintervalfromstatistic, intervalsynchronizationmeasurementwindow, statisticintervalbu, statisticintervalasymmetry, statisticintervalnonsinusoidality, statisticintervalinterharmonic, frequencydurationtype, frequencydurationvalue, pstdurationtype, pstdurationvalue, pltdurationtype, pltdurationvalue, microsecondimpulsefrequencysamples, microsecondimpulsecountsamplesprehistory, startmonth, statisticduration, energydurationtype, energydurationvalue, state, operativedurationtype, operativedurationvalue, calibrategaintype, calibrategainvalue, iscalculatestatisticbuplusminuslower
            public float[] parametrs_2;//Пропуск , ktuuntypical, primarycurrenttransformeruntypical, histeresis, Пропуск , diplimit, dipdurationmax, dipdurationmin, overvoltagelimit, overvoltagedurationmax, overvoltagedurationmin, interruptlimit, interruptdurationmin,   fastchangelimit, Пропуск 1, microsecondimpulseupperlimit, microsecondimpulselowerlimit
            /// <summary>
            /// Its layout note gives no named entries, so its length and contents depend entirely
            /// on the caller.
            /// </summary>
            public int[] parametrs_3;//Пропуск
            public float[] parametrs_4;//Пропуск 2, fastchangehistersis, Пропуск
            /// <summary>
            /// These scalar fields sit outside the arrays; timestartday and statisticstart are
            /// strings and cannot be held in the numeric arrays.
            /// </summary>
            public int fastchangedurationmax;
            public float fastchangehistersis;
            public string timestartday;
            public int usetimestartday;
            public string statisticstart;
            /// <summary>
            /// Has no layout note; its contents are set entirely by the caller.
            /// </summary>
            public int[] parametrs_5;

            /// <summary>
            /// Stores the array references it is given, so later writes to those arrays by the
            /// caller are visible through this struct, and a null argument is kept as null.
            /// </summary>
            public Settings_archive(int[] parametrs_1_1, float[] parametrs_2_1, int[] parametrs_3_1, float[] parametrs_4_1, int fastchangedurationmax_1, float fastchangehistersis_1, string timestartday_1, int usetimestartday_1, string statisticstart_1, int[] parametrs_5_1)
            {
                parametrs_1 = parametrs_1_1;
                parametrs_2 = parametrs_2_1;
                parametrs_3 = parametrs_3_1;
                parametrs_4 = parametrs_4_1;
                fastchangedurationmax = fastchangedurationmax_1;
                fastchangehistersis = fastchangehistersis_1;
                timestartday = timestartday_1;
                usetimestartday = usetimestartday_1;
                statisticstart = statisticstart_1;
                parametrs_5 = parametrs_5_1;
            }
        }

        //SETTINGS_PART_1
        public struct Settings_part_1
        {
            //isuintransform, 
            //idprimaryvoltagetransformer, 
            //idsecondaryvoltagetransformer,
            //unomphase, 
            //unominterphase, 
            //bunomphase, 
            //bunominterphase, 
            //iscalculatenominal, 
            //voltagescheme, 
            //idfrequencynom,
            //isstandartharmonic, 
            //isfortyharmonicforsymmaryk, 
            //harmonictype, 
            //interharmonictype, 
            //idclump,
            //idprimarycurrenttransformer, 
            //idsecondarycurrenttransformer, 
            //currentscheme, typeureference,  
            public int[] parametrs;

            /// <summary>
            /// Wraps a single int array whose index order is the list written above it; the
            /// constructor keeps the caller's array reference and does not check its length.
            /// </summary>
            public Settings_part_1(int[] parametrs_1)
            {
                parametrs = parametrs_1;
            }
        }

        //SETTINGS_CALIBRATE_COEFFICIENTS
        public struct Settings_calibrate_coefficients
        {
            /// <summary>
            /// An integer id paired with a double array of coefficients; the array's length is not
            /// fixed here, and copying the struct copies only the array reference, so both copies
            /// see the same elements.
            /// </summary>
            public int id;
            public double[] parametrs;

            public Settings_calibrate_coefficients(int id_1, double[] parametrs_1)
            {
                id = id_1;
                parametrs = parametrs_1;
            }
        }

        //SETTINGS_INTERVALS
        public struct Settings_intervals
        {
            /// <summary>
            /// Four ints: an id, a type and a value forming the same type/value pairing used by the
            /// duration fields of Settings, and a calculate setting stored as a raw int.
            /// </summary>
            public int id;
            public int type;
            public int value;
            public int iscalculate;

            public Settings_intervals(int id_1, int type_1, int value_1, int iscalculate_1)
            {
                id = id_1;
                type = type_1;
                value = value_1;
                iscalculate = iscalculate_1;
            }
        }

        //SETTINGS_STATISTIC
        public struct Settings_statistic
        {
            /// <summary>
            /// Holds only a float array; the meaning of each index is not defined in this struct.
            /// </summary>
            public float[] parametrs;

            public Settings_statistic(float[] parametrs_1)
            {
                parametrs = parametrs_1;
            }
        }

        //SETTINGS_STATISTIC_ARCHIVE
        public struct Settings_statistic_archive
        {
            /// <summary>
            /// Same float array shape as Settings_statistic with an idstatistic key added, so one
            /// can be built from the other by attaching an id to its parametrs array.
            /// </summary>
            public int idstatistic;
            public float[] parametrs;

            public Settings_statistic_archive(int idstatistic_1, float[] parametrs_1)
            {
                idstatistic = idstatistic_1;
                parametrs = parametrs_1;
            }

        }

        //SETTINGS_STATISTIC_BU
        public struct Settings_statistic_bu
        {
            /// <summary>
            /// Two independent arrays, ints in parametrs and floats in bU; nothing here ties their
            /// lengths together, so a reader must not assume matching indices.
            /// </summary>
            public int[] parametrs;
            public float[] bU;

            public Settings_statistic_bu(int[] parametrs_1, float[] bU_1)
            {
                parametrs = parametrs_1;
                bU = bU_1;
            }
        }

        //SETTINGS_STATISTIC_TIMEZONES
        public struct Settings_statistic_timezones
        {
            /// <summary>
            /// Start and end times are strings, with no parsing or ordering check; is_active is a
            /// raw int rather than a bool.
            /// </summary>
            public int[] parametrs;
            public string time_start;
            public string time_end;
            public int is_active;


            public Settings_statistic_timezones(int[] parametrs_1, string time_start_1, string time_end_1, int is_active_1)
            {
                parametrs = parametrs_1;
                time_start = time_start_1;
                time_end = time_end_1;
                is_active = is_active_1;
            }
        }

        //SETTINGS_STATISTIC_EVENTS
        public struct Settings_statistic_events
        {
            /// <summary>
            /// A single id/value pair; one settings list is a collection of these, one per id.
            /// </summary>
            public int id;
            public float value;

            public Settings_statistic_events(int id_1, float value_1)
            {
                id = id_1;
                value = value_1;
            }
        }

        //SETTINGS_STATISTIC_EVENTS_ARCHIVE
        public struct Settings_statistic_events_archive
        {
            /// <summary>
            /// Adds idstatistic to the id/value pair of Settings_statistic_events, so the same
            /// event setting can appear once per statistic record.
            /// </summary>
            public int idstatistic;
            public int id;
            public float value;

            public Settings_statistic_events_archive(int idstatistic_1, int id_1, float value_1)
            {
                idstatistic = idstatistic_1;
                id = id_1;
                value = value_1;
            }
        }

        //SETTINGS_MONITORING_POINT_NAME
        public struct Settings_monitoring_point_name
        {
            /// <summary>
            /// Holds only two strings, dt_start and dt_stop, stored as given; there is no name
            /// string in this struct.
            /// </summary>
            public string dt_start;
            public string dt_stop;
            public Settings_monitoring_point_name(string dt_start_1, string dt_stop_1)
            {
                dt_start = dt_start_1;
                dt_stop = dt_stop_1;
            }
        }

        //SETTINGS_TEXT_INFOTK
        public struct Settings_text_infoTK
        {
            /// <summary>
            /// Combines a three-int data version with two free-text strings; either string may be
            /// null when the struct is built with default().
            /// </summary>
            public int version_data_0;
            public int version_data_1;
            public int version_data_2;

            public string text_infoTK_name;
            public string text_infoTK_comment;

            public Settings_text_infoTK(int version_data_0_1, int version_data_1_1, int version_data_2_1, string text_infoTK_name_1, string text_infoTK_comment_1)
            {
                version_data_0 = version_data_0_1;
                version_data_1 = version_data_1_1;
                version_data_2 = version_data_2_1;
                text_infoTK_name = text_infoTK_name_1;
                text_infoTK_comment = text_infoTK_comment_1;
            }
        }

        //SETTINT_LOG
        public struct Settings_log
        {
            /// <summary>
            /// Log entry; its date is a string, unlike the archive event types, which keep dt as a
            /// double.
            /// </summary>
            public int id;//тип ошибки
            public string dt;//дата ошибки
            public int src;//Ошибка в настройках или вычислениях (0-настроек, 1-вычислениях)
            public int code;//код ошибки
            public int type;//тип ошибки
            public int param;//параметр ошибки
            public string description;//описание ошибки

            /// <summary>
            /// Unlike the other constructors, parameters use a leading underscore; assignment is
            /// still strictly positional, and id, src, code, type and param are all ints, so a
            /// swapped argument compiles.
            /// </summary>
            public Settings_log(int _id, string _dt, int _src, int _code, int _type, int _param, string _description)
            {
                id = _id;
                dt = _dt;
                src = _src;
                code = _code;
                type = _type;
                param = _param;
                description = _description;
            }
        }

        //STATISTIC
        public struct Statistic
        {
            /// <summary>
            /// Statistic record with an int id and three time strings; Statistic_bu,
            /// Statistic_bu_quality and the Statistic_Type_Table structs carry an int idstatistic,
            /// but no link between them is enforced by these types.
            /// </summary>
            public int id;
            public string dt_from;
            public string dt_to;
            public string dt_calculaton;
            public int isauto;

            /// <summary>
            /// dt_calculaton_1 fills dt_calculaton; the three time strings are consecutive, so
            /// passing them in another order compiles and stores them in the wrong fields.
            /// </summary>
            public Statistic(int id_1, string dt_from_1, string dt_to_1, string dt_calculaton_1, int isauto_1)
            {
                id = id_1;
                dt_from = dt_from_1;
                dt_to = dt_to_1;
                dt_calculaton = dt_calculaton_1;
                isauto = isauto_1;
            }
        }

        //STATISTIC_BU
        public struct Statistic_bu
        {
            /// <summary>
            /// Keyed by idstatistic, type and zone, with a float array bU whose length is not fixed
            /// by the struct.
            /// </summary>
            public int idstatistic;
            public int type;
            public int zone;
            public float[] bU;

            public Statistic_bu(int idstatistic_1, int type_1, int zone_1, float[] bU_1)
            {
                idstatistic = idstatistic_1;
                type = type_1;
                zone = zone_1;
                bU = bU_1;
            }
        }

        //STATISTIC_BU_QUALITY
        public struct Statistic_bu_quality
        {
            /// <summary>
            /// Per-date counts and durations kept in one int array; how counts and durations are
            /// interleaved or split inside it is not defined here and must match between writer and
            /// reader.
            /// </summary>
            public int idstatistic;
            public int type; //тип показателя
            public int zone; //тип зоны
            public string dt; //дата
            public int[] count_and_duration;

            public Statistic_bu_quality(int idstatistic_1, int type_1, int zone_1, string dt_1, int[] count_and_duration_1)
            {
                idstatistic = idstatistic_1;
                type = type_1;
                zone = zone_1;
                dt = dt_1;
                count_and_duration = count_and_duration_1;
            }
        }

        //STATISTIC_TYPE_TABLE_1
        public struct Statistic_Type_Table_1
        {
            /// <summary>
            /// An idstatistic key with a float array; the array is stored by reference.
            /// </summary>
            public int idstatistic;
            public float[] parametrs;

            public Statistic_Type_Table_1(int idstatistic_1, float[] parametrs_1)
            {
                idstatistic = idstatistic_1;
                parametrs = parametrs_1;
            }
        }

        //STATISTIC_TYPE_TABLE_2
        public struct Statistic_Type_Table_2
        {
            /// <summary>
            /// Same count_and_duration int array as Statistic_bu_quality but without type and zone,
            /// keyed only by idstatistic and a date string.
            /// </summary>
            public int idstatistic;
            public string dt;
            public int[] count_and_duration;

            public Statistic_Type_Table_2(int idstatistic_1, string dt_1, int[] count_and_duration_1)
            {
                idstatistic = idstatistic_1;
                dt = dt_1;
                count_and_duration = count_and_duration_1;
            }
        }

        //STATISTIC_TYPE_TABLE_3
        public struct Statistic_Type_Table_3
        {
            /// <summary>
            /// Only an int array, with no idstatistic key, so any association with a statistic
            /// record must come from outside this struct.
            /// </summary>
            public int[] parametrs;

            public Statistic_Type_Table_3(int[] parametrs_1)
            {
                parametrs = parametrs_1;
            }
        }

        //ARCHIVE_INTERVAL
        public struct Archive_interval
        {
            /// <summary>
            /// Interval archive record: a double timestamp and a float array of values; the array
            /// length is set by the caller.
            /// </summary>
            public double dt;
            public float[] parametrs_1;


            public Archive_interval(double dt_1, float[] parametrs_1_1)
            {
                dt = dt_1;
                parametrs_1 = parametrs_1_1;
            }
        }

        //ARCHIVE_MARKERS_ENERGY
        public struct Archive_markers_energy
        {
            /// <summary>
            /// Timestamp plus an isfull value stored as a raw int.
            /// </summary>
            public double dt;
            public int isfull;

            public Archive_markers_energy(double dt_1, int isfull_1)
            {
                dt = dt_1;
                isfull = isfull_1;
            }
        }

        //ARCHIVE_INTERVAL_MARKERS
        public struct Archive_interval_markers
        {
            /// <summary>
            /// Extends the energy marker shape with two int arrays, parametrs_0 and parametrs_1,
            /// whose lengths are independent.
            /// </summary>
            public double dt;
            public int isfull;
            public int[] parametrs_0;

            public int[] parametrs_1;

            public Archive_interval_markers(double dt_1, int isfull_1, int[] parametrs_0_1, int[] parametrs_1_1)
            {
                dt = dt_1;
                isfull = isfull_1;
                parametrs_0 = parametrs_0_1;
                parametrs_1 = parametrs_1_1;
            }
        }

        //ARCHIVE_FREQUENCY_MARKERS
        public struct Archive_frequency_markers
        {
            /// <summary>
            /// Mixes a float frequency and deviation, an int fisfull and an int duration, a float
            /// percentfull and an int marker array; percentfull is a plain float with no range
            /// limit.
            /// </summary>
            public double dt;
            public float f;
            public float df;
            public int fisfull;
            public int duration;
            public float percentfull;
            public int[] markers;

            public Archive_frequency_markers(double dt_1, float f_1, float df_1, int fisfull_1, int duration_1, float percentfull_1, int[] markers_1)
            {
                dt = dt_1;
                f = f_1;
                df = df_1;
                fisfull = fisfull_1;
                duration = duration_1;
                percentfull = percentfull_1;
                markers = markers_1;
            }
        }

        //ARCHIVE_ENERGY
        public struct Archive_energy
        {
            /// <summary>
            /// Timestamp followed by eight pairs, each an Int64 en_N with an int en_1_N. Int64
            /// holds values far beyond the int limit of 2,147,483,647, which the int companions
            /// cannot.
            /// </summary>
            public double dt;
            public Int64 en_1;
            public int en_1_1;
            public Int64 en_2;
            public int en_1_2;
            public Int64 en_3;
            public int en_1_3;
            public Int64 en_4;
            public int en_1_4;

            public Int64 en_5;
            public int en_1_5;
            public Int64 en_6;
            public int en_1_6;
            public Int64 en_7;
            public int en_1_7;
            public Int64 en_8;
            public int en_1_8;
            /// <summary>
            /// Arguments alternate Int64 and int. Swapping en_2_new with en_1_2_new fails to
            /// compile, because an Int64 does not convert implicitly to int, but swapping en_1_new
            /// with en_2_new compiles, since both are Int64.
            /// </summary>
            public Archive_energy(double dt_new, Int64 en_1_new, int en_1_1_new, Int64 en_2_new, int en_1_2_new, Int64 en_3_new, int en_1_3_new, Int64 en_4_new, int en_1_4_new, Int64 en_5_new, int en_1_5_new, Int64 en_6_new, int en_1_6_new, Int64 en_7_new, int en_1_7_new, Int64 en_8_new, int en_1_8_new)
            {
                dt = dt_new;
                en_1 = en_1_new;
                en_1_1 = en_1_1_new;
                en_2 = en_2_new;
                en_1_2 = en_1_2_new;
                en_3 = en_3_new;
                en_1_3 = en_1_3_new;
                en_4 = en_4_new;
                en_1_4 = en_1_4_new;
                en_5 = en_5_new;
                en_1_5 = en_1_5_new;
                en_6 = en_6_new;
                en_1_6 = en_1_6_new;
                en_7 = en_7_new;
                en_1_7 = en_1_7_new;
                en_8 = en_8_new;
                en_1_8 = en_1_8_new;

            }
        }

        //ARCHIVE_ENERGY
        public struct Archive_energy_result
        {
            /// <summary>
            /// Same sixteen fields and order as Archive_energy without dt, so a result can be
            /// filled from one record by copying every field except the timestamp.
            /// </summary>
            public Int64 en_1;
            public int en_1_1;
            public Int64 en_2;
            public int en_1_2;
            public Int64 en_3;
            public int en_1_3;
            public Int64 en_4;
            public int en_1_4;

            public Int64 en_5;
            public int en_1_5;
            public Int64 en_6;
            public int en_1_6;
            public Int64 en_7;
            public int en_1_7;
            public Int64 en_8;
            public int en_1_8;
            /// <summary>
            /// Same positional rules as the Archive_energy constructor, minus the leading timestamp
            /// argument.
            /// </summary>
            public Archive_energy_result(Int64 en_1_new, int en_1_1_new, Int64 en_2_new, int en_1_2_new, Int64 en_3_new, int en_1_3_new, Int64 en_4_new, int en_1_4_new, Int64 en_5_new, int en_1_5_new, Int64 en_6_new, int en_1_6_new, Int64 en_7_new, int en_1_7_new, Int64 en_8_new, int en_1_8_new)
            {
                en_1 = en_1_new;
                en_1_1 = en_1_1_new;
                en_2 = en_2_new;
                en_1_2 = en_1_2_new;
                en_3 = en_3_new;
                en_1_3 = en_1_3_new;
                en_4 = en_4_new;
                en_1_4 = en_1_4_new;
                en_5 = en_5_new;
                en_1_5 = en_1_5_new;
                en_6 = en_6_new;
                en_1_6 = en_1_6_new;
                en_7 = en_7_new;
                en_1_7 = en_1_7_new;
                en_8 = en_8_new;
                en_1_8 = en_1_8_new;

            }
        }

        //ARCHIVE_INTERRUPT_DIP_OVERVOLTAGE
        public struct Archive_interrupt_dip_overvoltage
        {
            /// <summary>
            /// One record shape for interrupts, dips and overvoltages, told apart only by id;
            /// depth_or_kovervoltage therefore holds either a depth or an overvoltage value
            /// depending on that id.
            /// </summary>
            public int id;//тип события
            public double dt;//дата фиксации события
            public int channel;//канал
            public float depth_or_kovervoltage;//глубина провала или величина перенапряжения
            public float limitvoltage;//порог провала или перенапряжения
            public int duration;//длительность
            public float referencevoltage;//опорное напряжение

            /// <summary>
            /// Four floats and an int follow the channel; limitvoltage_1 and referencevoltage_1 are
            /// both floats, so swapping them compiles and stores them in the wrong fields.
            /// </summary>
            public Archive_interrupt_dip_overvoltage(int id_1, double dt_1, int channel_1, float depth_or_kovervoltage_1, float limitvoltage_1, int duration_1, float referencevoltage_1)
            {
                id = id_1;
                dt = dt_1;
                channel = channel_1;
                depth_or_kovervoltage = depth_or_kovervoltage_1;
                limitvoltage = limitvoltage_1;
                duration = duration_1;
                referencevoltage = referencevoltage_1;
            }
        }

        //ARCHIVE_FAST_CHANGE
        public struct Archive_fast_change
        {
            /// <summary>
            /// Holds both instantaneous and effective value measures; reliability is a raw int.
            /// </summary>
            public int id;//тип события
            public double dt;//дата фиксации события
            public int channel;//канал
            public float depth;//глубина мгновенного значения
            public float avgdepth;//глубина действующего значения
            public float limitvoltage;//порог мгновенного значения
            public float avgvoltage;//порог действующего значения
            public int duration;//длительность
            public float referencevoltage;//опорное напряжение
            public int reliability;//достоверность события
            /// <summary>
            /// The parameter avglimitvoltage_1 is stored in the field avgvoltage. The four floats
            /// from depth_1 to avglimitvoltage_1 are consecutive, so a swapped pair among them
            /// compiles unnoticed.
            /// </summary>
            public Archive_fast_change(int id_1, double dt_1, int channel_1, float depth_1, float avgdepth_1, float limitvoltage_1, float avglimitvoltage_1, int duration_1, float referencevoltage_1, int reliability_1)
            {
                id = id_1;
                dt = dt_1;
                channel = channel_1;
                depth = depth_1;
                avgdepth = avgdepth_1;
                limitvoltage = limitvoltage_1;
                avgvoltage = avglimitvoltage_1;
                duration = duration_1;
                referencevoltage = referencevoltage_1;
                reliability = reliability_1;
            }
        }


        //ARCHIVE_MICROSECOND_IMPULSE
        public struct Archive_microsecond_impulse
        {
            /// <summary>
            /// Event id and timestamp with a float array; the layout of values inside parametrs is
            /// not defined by this struct.
            /// </summary>
            public int id;//тип события
            public double dt;//дата фиксации события
            public float[] parametrs;

            /// <summary>
            /// Keeps the caller's array reference, so the same array must not be reused and
            /// overwritten for the next event while this record is still held.
            /// </summary>
            public Archive_microsecond_impulse(int id_1, double dt_1, float[] parametrs_1)
            {
                id = id_1;
                dt = dt_1;
                parametrs = parametrs_1;
            }
        }

    }
}
