/*
 * Implements a multi-step data-set export built from "begin", "continue" and "end" menu items that
 * share one ExportToExcel instance in export_to_excel_setdata. Begin creates a fresh exporter with
 * status_export_setdata 0 and sets Flags.flag_status_export_setdata. Continue reuses that exporter
 * with status 1. End clears the flag and the name without calling the exporter. Each step needs
 * the archive tab open and a non-empty archive grid, and the flag is what enforces the begin,
 * continue, end order.
 */
using System;
using System.Windows.Forms;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        private void toolStripMenuItem_setdata_begin_Click(object sender, EventArgs e)
        {
            if (tabControl_mainmenu.SelectedIndex == 2 // если выбрана вкладка экспорта
                && dataGridView_data_archives.RowCount != 0) // если данные не пустые
            {
                // The flag marks an export that was started and not yet ended. If it is set, the
                // user must confirm before a new exporter replaces the existing one.
                if (Flags.flag_status_export_setdata == false) // если файл экспорта еще не создан
                {
                    DataStatusString.text_textBox_perform_operation = "Экспорт - Набор данных - Начать";
                    DataStatusString.text_textBox_status_operation = "Выполнение";
                    UpdateStatusString();

                    // The name helper runs before namedata_for_export_excel_set_data is copied
                    // into the exporter. The flag is set only after ExportSetData returns.
                    CreateNamedataFor_ExportToExcelSetData();
                    export_to_excel_setdata = new ExportToExcel();
                    export_to_excel_setdata.path_for_open_data = Paths.path_for_open_data;
                    export_to_excel_setdata.status_export_setdata = 0;
                    export_to_excel_setdata.name_export_setdata = namedata_for_export_excel_set_data;

                    export_to_excel_setdata.ExportSetData(Paths.path_for_export_data);

                    // подтверждаем действие создания нового файла
                    Flags.flag_status_export_setdata = true;

                    DataStatusString.text_textBox_status_operation = "Выполнено";
                    UpdateStatusString();
                }
                else // если файл уже создавался
                {
                    // Confirming repeats the begin sequence exactly. Cancelling keeps the earlier
                    // exporter and flag, so continue still works with them.
                    if (MessageBox.Show("Существует не завершенный файл экспорта,\n" +
                                                        " создать новый?", "Предупреждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)
                                                        == DialogResult.OK)
                    {
                        DataStatusString.text_textBox_perform_operation = "Экспорт - Набор данных - Начать";
                        DataStatusString.text_textBox_status_operation = "Выполнение";
                        UpdateStatusString();

                        CreateNamedataFor_ExportToExcelSetData();
                        export_to_excel_setdata = new ExportToExcel();
                        export_to_excel_setdata.path_for_open_data = Paths.path_for_open_data;
                        export_to_excel_setdata.status_export_setdata = 0;
                        export_to_excel_setdata.name_export_setdata = namedata_for_export_excel_set_data;

                        export_to_excel_setdata.ExportSetData(Paths.path_for_export_data);

                        // подтверждаем действие создания нового файла
                        Flags.flag_status_export_setdata = true;

                        DataStatusString.text_textBox_status_operation = "Выполнено";
                        UpdateStatusString();
                    }
                }
            }
            else
            {
                MessageBox.Show("Нет открытых данных для экспорта !!!");
            }
        }

        private void toolStripMenuItem_setdata_continue_Click(object sender, EventArgs e)
        {
            if (tabControl_mainmenu.SelectedIndex == 2 // если выбрана вкладка экспорта
                && dataGridView_data_archives.RowCount != 0) // если данные не пустые
            {
                // Continue reuses the exporter created by begin. In this file the flag is set only
                // after begin has assigned export_to_excel_setdata.
                if (Flags.flag_status_export_setdata == true) // если файл экспорта уже создан
                {
                    DataStatusString.text_textBox_perform_operation = "Экспорт - Набор данных - Продолжить";
                    DataStatusString.text_textBox_status_operation = "Выполнение";
                    UpdateStatusString();

                    CreateNamedataFor_ExportToExcelSetData();
                    // Status 1 tells the same exporter to continue rather than start over. The
                    // name is refreshed for this step first.
                    export_to_excel_setdata.status_export_setdata = 1;
                    export_to_excel_setdata.name_export_setdata = namedata_for_export_excel_set_data;

                    export_to_excel_setdata.ExportSetData(Paths.path_for_export_data);

                    DataStatusString.text_textBox_status_operation = "Выполнено";
                    UpdateStatusString();
                }
                else
                {
                    MessageBox.Show("Отсутствует не завершенный \n" +
                                           " файл экспорта !!!", "Ошибка");
                }
            }
            else
            {
                MessageBox.Show("Нет открытых данных для экспорта !!!", "Ошибка");
            }
        }

        private void toolStripMenuItem_setdata_end_Click(object sender, EventArgs e)
        {
            if (tabControl_mainmenu.SelectedIndex == 2 // если выбрана вкладка экспорта
                && dataGridView_data_archives.RowCount != 0) // если данные не пустые
            {
                if (Flags.flag_status_export_setdata == true) // если файл экспорта уже создан
                {
                    DataStatusString.text_textBox_perform_operation = "Экспорт - Набор данных - Завершить";
                    DataStatusString.text_textBox_status_operation = "Выполнение";
                    UpdateStatusString();

                    // Ending only resets state. No further exporter call is made, so the last
                    // begin or continue step is the final write.
                    namedata_for_export_excel_set_data = "";
                    Flags.flag_status_export_setdata = false;

                    DataStatusString.text_textBox_status_operation = "Выполнено";
                    UpdateStatusString();
                }
                else
                {
                    MessageBox.Show("Отсутствует не завершенный \n" +
                                           " файл экспорта !!!", "Ошибка");
                }
            }
            else
            {
                MessageBox.Show("Нет открытых данных для экспорта !!!", "Ошибка");
            }
        }
    }
}
