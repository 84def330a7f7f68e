/*
 * Static text slots shared program-wide for operation and status display.
 */
namespace PQA_content
{
    class DataStatusString
    {
        public static string text_textBox_perform_operation { get; set; }
        public static string text_textBox_status_operation { get; set; }
    }
}
