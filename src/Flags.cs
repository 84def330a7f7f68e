/*
 * Holds program-wide boolean switches as static auto-properties, so all code reads and writes the
 * same values without creating an instance.
 */
using System;

namespace PQA_content
{
    /// <summary>
    /// Has no instance members, and every property starts false until some code sets it.
    /// </summary>
    class Flags
    {
        static public bool flag_existence_numb_and_ip { get; set; }
        static public bool flag_read_system_data { get; set; }
        static public bool flag_availability_of_data { get; set; }
        static public bool flag_default_path_save_and_export { get; set; }
        static public bool flag_status_export_setdata { get; set; }
        static public bool flag_read_and_save_archive_data { get; set; }
        static public bool flag_online_read_and_save_archive_data { get; set; }
        static public bool flag_scroll_up { get; set; }
        static public bool flag_no_scroll_down { get; set; }
        /// <summary>
        /// This and flag_no_scroll_down are independent properties, so nothing here keeps them
        /// opposite; both can be true at once.
        /// </summary>
        static public bool flag_scroll_down { get; set; }
        static public bool flug_run_thread_read_with_file { get; set; }
        static public bool flag_readcancel_Click { get; set; }
        static public bool flag_datetime_set_user { get; set; }
        static public bool flag_MouseLeave { get; set; }
        static public bool flag_MouseMove { get; set; }
        static public bool flag_OutputNextData_ForScroll { get; set; }
        static public bool flag_start_export_PKE { get; set; }
    }
}
