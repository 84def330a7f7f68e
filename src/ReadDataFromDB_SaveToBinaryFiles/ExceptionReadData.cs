/*
 * Holds one static boolean flag that any caller can read or set process-wide.
 */
namespace PQA_content.ReadDataFromDB_SaveToBinaryFiles
{
    class ExceptionReadData
    {
        public static bool status_exception_read_error { get; set; }
    }
}
