/*
 * Holds static state that any code in the assembly can read or overwrite: one class keeps
 * DataTable instances and chart settings, the other keeps field values as strings, flags and
 * arrays. Nothing here computes or validates, so the last write wins and every reader sees it.
 * Reference members start as null, numbers as 0 and booleans as false until something assigns
 * them. There is no locking, so access from more than one thread is unsynchronized.
 */
using System.Data;

namespace PQA_content
{
    /// <summary>
    /// Each table is held by reference. Changing rows of a table taken from here changes what every
    /// other reader sees, while assigning a new table replaces it for everyone.
    /// </summary>
    static class DataTables_for_DataGrids
    {
        /// <summary>
        /// This is a public field rather than a property. When unassigned it is 0, which by its own
        /// code list means table mode.
        /// </summary>
        public static int type_chart; // 0-table;1-chart_spe1;2-chart_auto;3-к.н.U;5-к.н.Iн
        public static DataTable dtable { get; set; } // таблица общих результатов
        public static DataTable dtable_charts_energy { get; set; } // таблица для DataGridView1 - вкладка "Графики". ПКЭ напряжения и недоинтегрированной остаточной энергии 
        /// <summary>
        /// This is null until assigned. Its length is not tied to any table here, so the number of
        /// colours must cover whatever lines are drawn.
        /// </summary>
        public static System.Drawing.Color[] set_colors_for_charts; // задание цветов линии графиков
        public static DataTable dtable_settings_statistics_by_id { get; set; } // таблица с настройками статистики, формируемой по id клещей
        public static DataTable dtable_settings_statistics { get; set; } // таблица с настройками статистики, отображается в DataGridViev1
        /// <summary>
        /// The two marker tables are separate properties, so assigning one does not update the
        /// other.
        /// </summary>
        public static DataTable dtable_markers { get; set; } // таблица с отметками событий, остаётся в функции
        public static DataTable dtable_markers_for_scroll { get; set; } // таблица с отметками событий - для функции прокрутки и нахождения номера последнего интервала
        public static DataTable dtable_Kq { get; set; } // таблица Iп/Iн
        public static DataTable dtable_log { get; set; } // таблица для чтения журнала событий в txt-файле
        public static DataTable dtable_special_days { get; set; } // таблица особых дней
    }
   
    /// <summary>
    /// Most values are kept as text, in the form a text box would hold them. Any numeric use needs
    /// parsing and must cope with null or empty strings.
    /// </summary>
    static public class ExchangeDataForUI
    {
        /// <summary>
        /// These two arrays are assigned independently, and nothing here keeps their lengths or
        /// order aligned.
        /// </summary>
        public static string[] monitoring_point_for_comboBox { get; set; }
        public static string[] monitoring_point_list_for_request { get; set; }
        public static string text_infoTK_name { get; set; }
        public static string text_infoTK_comment { get; set; }
        /// <summary>
        /// This stays null until set, so indexing it before assignment throws.
        /// </summary>
        public static int[] software_version_device { get; set; }
        public static string textBox_version_data { get; set; } 
        public static string textBox_infoTK_name { get; set; }
        public static string textBox_infoTK_comment { get; set; }
        public static string textBox_type_in_U { get; set; }
        public static string textBox_scheme_U { get; set; }
        /// <summary>
        /// This is stored as an int rather than a bool, and it reads 0 until assigned.
        /// </summary>
        public static int isuintransform { get; set; }
        public static string label_T_U1 { get; set; }
        public static string label_T_U2 { get; set; }
        public static string textBox_T_U1 { get; set; }
        public static string textBox_T_U2 { get; set; }
        public static string textBox_f { get; set; }
        public static string textBox_U_phase { get; set; }
        public static string textBox_U_interphase { get; set; }
        public static string textBox_id_clump { get; set; }
        public static string textBox_Inom { get; set; }
        public static string textBox_scheme_I { get; set; }
        public static string textBox_KTT { get; set; }
        public static string textBox_TT_I1 { get; set; }
        public static string textBox_TT_I2 { get; set; }
        public static string textBox_events_typeU { get; set; }
        public static string textBox_events_histeresis { get; set; }
        public static string textBox_events_multichannel { get; set; }
        public static string textBox_events_dip_limit { get; set; }
        public static string textBox_events_dip_max { get; set; }
        public static string textBox_events_dip_min { get; set; }
        public static string textBox_events_over_limit { get; set; }
        public static string textBox_events_over_max { get; set; }
        public static string textBox_events_over_min { get; set; }
        public static string textBox_events_intrrupt_limit { get; set; }
        public static string textBox_events_intrrupt_min { get; set; }
        public static string textBox_events_fastchange_limit { get; set; }
        public static string textBox_events_fastchange_histeresis { get; set; }
        public static string textBox_events_microsec_f { get; set; }
        public static string textBox_events_microsec_up { get; set; }
        public static string textBox_events_microsec_low { get; set; }
        public static string textBox_average_f { get; set; }
        public static string textBox_average_Pst { get; set; }
        public static string textBox_average_Plt { get; set; }
        public static string textBox_average_energy { get; set; }
        public static string textBox_symmary_harmonic { get; set; }
        public static string textBox_grouping_harmonic { get; set; }
        public static string textBox_grouping_interharmonic { get; set; }
        public static string textBox_date_start_tests { get; set; }
        public static string textBox_time_start_tests { get; set; }
        public static string textBox_multiplicity_start_tests { get; set; }
        public static string date_begin { get; set; } // устанавливается в часть "ТЕСТИРОВАНИЕ" (т.к. Настройка интервалов была в U и I)
        public static string textBox_calculating_day { get; set; }
        public static string textBox_interval_sync { get; set; }
        public static string textBox_duration { get; set; }
        public static string textBox_marking_events { get; set; }
        public static string textBox_marking_changes { get; set; }
        public static string textBox_marking_intervals { get; set; }
        public static string textBox_dU_registration_downvalue { get; set; }
        public static string textBox_U_clump { get; set; }
        /// <summary>
        /// The same pattern repeats for archives 1 to 5: one text value and four flags each. An
        /// archive that was never set reads as empty text with every flag false.
        /// </summary>
        public static string textBox_average_archive1 { get; set; }
        public static bool checkBox_average_archive1 { get; set; }
        public static bool checkBox_minmax_archive1 { get; set; }
        public static bool checkBox_harm_archive1 { get; set; }
        public static bool checkBox_interharm_archive1 { get; set; }
        public static string textBox_average_archive2 { get; set; }
        public static bool checkBox_average_archive2 { get; set; }
        public static bool checkBox_minmax_archive2 { get; set; }
        public static bool checkBox_harm_archive2 { get; set; }
        public static bool checkBox_interharm_archive2 { get; set; }
        public static string textBox_average_archive3 { get; set; }
        public static bool checkBox_average_archive3 { get; set; }
        public static bool checkBox_minmax_archive3 { get; set; }
        public static bool checkBox_harm_archive3 { get; set; }
        public static bool checkBox_interharm_archive3 { get; set; }
        public static string textBox_average_archive4 { get; set; }
        public static bool checkBox_average_archive4 { get; set; }
        public static bool checkBox_minmax_archive4 { get; set; }
        public static bool checkBox_harm_archive4 { get; set; }
        public static bool checkBox_interharm_archive4 { get; set; }
        public static string textBox_average_archive5 { get; set; }
        public static bool checkBox_average_archive5 { get; set; }
        public static bool checkBox_minmax_archive5 { get; set; }
        public static bool checkBox_harm_archive5 { get; set; }
        public static bool checkBox_interharm_archive5 { get; set; }
        /// <summary>
        /// These are parallel text and flag arrays, set separately with no length check, so index i
        /// in one need not have a partner in the other.
        /// </summary>
        public static string[] textBox_alldays_maxload { get; set; }
        public static bool[] checkBox_alldays_maxload { get; set; }
        /// <summary>
        /// This is a jagged array, so each inner array has its own length and may itself be null
        /// even when the outer array is set.
        /// </summary>
        public static float[][] bU { get; set; } // начала усреднённых граничных интервалов
        public static float[] df_Pst_Plt_K0U_K2U_KU { get; set; }
        /// <summary>
        /// The four bound arrays are assigned independently, and none of them is checked against
        /// the others here.
        /// </summary>
        public static float[] kun_limitupper { get; set; } // верхняя граница «нет данных (Кн 100%)», %
        public static float[] kun_normalupper { get; set; } // верхняя граница «норма (66% < Кн <= 100%)», %
        public static float[] kuih_limitupper { get; set; } // верхняя граница «нет данных (Кн 100%)», %
        public static float[] kuih_normalupper { get; set; } // верхняя граница «норма (66% < Кн <= 100%)», %
        /// <summary>
        /// These are jagged string arrays, so the inner arrays can differ in length and each
        /// element is still raw text.
        /// </summary>
        public static string[][] array_textbox_T { get; set; } // T
        public static string[][] array_textbox_U { get; set; } // U
        /// <summary>
        /// Start and stop are kept as strings, not DateTime, so their format is whatever the writer
        /// used, and any comparison first needs parsing.
        /// </summary>
        public static string dt_start { get; set; }
        public static string dt_stop { get; set; } // для функции проверки месяца
        /// <summary>
        /// This is null until assigned.
        /// </summary>
        public static string[] array_comboBox_select_datetime_PKE { get; set; }
    }
}
