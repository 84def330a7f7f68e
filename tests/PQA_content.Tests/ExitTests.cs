using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PQA_content.Tests
{
    public class ExitTests
    {
        [Fact]
        public void ClosingInOnlineModeDeletesTheTempFiles()
        {
            string temp_data = Path.Combine(Path.GetTempPath(), "PQA content", "Temp_data");
            Directory.CreateDirectory(Path.Combine(temp_data, "РЕСУРС-PQA (7) old", "004"));
            File.WriteAllText(Path.Combine(temp_data, "РЕСУРС-PQA (7) old", "004", "6000 (2026.12.01).da"), "x");
            Form_main form = FormHost.Start();
            FormHost.Click(form, "ToolStripMenuItem_online_Click");
            form.Close();
            Assert.Empty(Directory.GetFileSystemEntries(temp_data));
        }
    }
}
