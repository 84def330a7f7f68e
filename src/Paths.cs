namespace PQA_content
{
    /// <summary>
    /// Static holder of the folders and files the program works with; shared by all screens and
    /// threads like Flags.
    /// </summary>
    class Paths
    {
        static public string path_for_save_data { get; set; }
        static public string path_for_export_data { get; set; }
        static public string path_for_open_data { get; set; }
        static public string path_for_open_read_and_save_settings { get; set; }
        static public string path_and_part_filename { get; set; }
        static public string path_and_filename_template_export_PKE { get; set; }
        static public string path_and_filename_template_export_PKE_data { get; set; }
        static public string path_and_filename_template_export_PKE_data_chart { get; set; }
    }
}
