using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PQA_content.ReadDataFromDB_SaveToBinaryFiles;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        private bool control_mouse_dateTimePicker_select_date;
        private int type_export_to_excel_for_dataGridView_data_archives_SelectionChanged;
        private List<string> list_id_export_statistics;
        private ExportToExcel export_to_excel_setdata;
        private string namedata_for_export_excel_set_data;
        private ReadDataAndSaveToFile read_data_and_save;
        private string[][] array_comboBox_select_subgroups_archive;
        private string[][] array_comboBox_select_parametrs_archive_all;
        private string[][] array_comboBox_select_parametrs_archive_harm;
        private string[][] array_comboBox_select_parametrs_archive_inter;

        public Form_main()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void button_test_Click(object sender, EventArgs e)
        {
        }

        private void button_connection_add_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView_connections_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DefineActiveNumberAndIP()
        {
        }

        private void ToolStripMenuItem_file_open_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem_request_readsystem_Click(object sender, EventArgs e)
        {
        }

        private void comboBox_monitoring_points_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void button_dialog_info_TK_OK_Click(object sender, EventArgs e)
        {
        }

        private void button_dialog_info_TK_cancel_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem_request_readarchive_Click(object sender, EventArgs e)
        {
        }

        private void button_dialog_read_archive_ok_Click(object sender, EventArgs e)
        {
        }

        private void button_dialog_read_archive_cancel_Click(object sender, EventArgs e)
        {
        }

        private void CreateFolderSaveData_default(bool create)
        {
        }

        private void CreateNamedataFor_ExportToExcelSetData()
        {
        }
    }
}
