/*
 * Handles the settings dialog for the data, export and template paths. Opening it loads the
 * current Paths values into its text boxes. OK copies the boxes back into both the runtime Paths
 * fields and the persisted application settings, while cancel only hides the dialog. The default
 * button fills the boxes with standard locations and raises
 * Flags.flag_default_path_save_and_export; OK uses that flag to create the default data folder,
 * and both OK and cancel clear it. Browse buttons fill single boxes through folder or file
 * dialogs, and SettingsToolTips sets or clears menu tooltips according to the checkbox.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        private void toolStripMenuItem_service_settings_Click(object sender, EventArgs e)
        {
            groupBox_dialog_settings_path.Visible = true;
            // Switches to the first main tab while the dialog is shown.
            tabControl_mainmenu.SelectedIndex = 0;

            textBox_path_save_data.Text = Paths.path_for_save_data;
            textBox_path_export_data.Text = Paths.path_for_export_data;
            textBox_template_export_PKE.Text = Paths.path_and_filename_template_export_PKE;
            textBox_template_export_PKE_data.Text = Paths.path_and_filename_template_export_PKE_data;
            textBox_template_export_PKE_data_chart.Text = Paths.path_and_filename_template_export_PKE_data_chart;
        }

        private void button_new_settings_ok_Click(object sender, EventArgs e)
        {
            // Paths is updated first so the running session uses the new values at once. The
            // settings below persist the same text across runs.
            Paths.path_for_save_data = textBox_path_save_data.Text;
            Paths.path_for_export_data = textBox_path_export_data.Text;
            Paths.path_and_filename_template_export_PKE = textBox_template_export_PKE.Text;
            Paths.path_and_filename_template_export_PKE_data = textBox_template_export_PKE_data.Text;
            Paths.path_and_filename_template_export_PKE_data_chart = textBox_template_export_PKE_data_chart.Text;

            Properties.Settings.Default.path_save_data = textBox_path_save_data.Text;
            Properties.Settings.Default.path_export_data = textBox_path_export_data.Text;
            Properties.Settings.Default.path_and_filename_template_export_PKE = textBox_template_export_PKE.Text;
            Properties.Settings.Default.path_and_filename_template_export_PKE_data = textBox_template_export_PKE_data.Text;
            Properties.Settings.Default.path_and_filename_template_export_PKE_data_chart = textBox_template_export_PKE_data_chart.Text;
            // Writes the changed settings values to the application's settings storage.
            Properties.Settings.Default.Save();

            groupBox_dialog_settings_path.Visible = false;

            // Создание папки поиска данных после обновления
            // путей
            if (Flags.flag_default_path_save_and_export == true)
            {
                // Folder creation runs only if the defaults button was pressed since the dialog
                // was last closed. Custom paths typed by hand are stored without creating
                // anything.
                CreateFolderSaveData_default(true);
            }

            // Cleared so that a later OK without pressing defaults does not create the folder
            // again.
            Flags.flag_default_path_save_and_export = false;

            // Reapplies the tooltips from the current checkbox state once the dialog closes.
            SettingsToolTips();
        }

        private void button_new_settings_cancel_Click(object sender, EventArgs e)
        {
            groupBox_dialog_settings_path.Visible = false;
            // Dropping the flag means defaults that were filled in and then cancelled do not
            // trigger folder creation on a later OK.
            Flags.flag_default_path_save_and_export = false;
        }

        private void button_new_settings_default_Click(object sender, EventArgs e)
        {
            // Defaults only fill the text boxes; nothing is applied or saved until OK. Data and
            // export folders go under the Personal (Documents) folder and templates under the temp
            // path. GetTempPath already ends with a separator, so no backslash is added before
            // "PQA content".
            textBox_path_save_data.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ET\PQA content\Данные";
            textBox_path_export_data.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\ET\PQA content\Экспорт";
            textBox_template_export_PKE.Text = Path.GetTempPath()
                          + @"PQA content\Шаблоны\PQA протокол.xlsx";
            textBox_template_export_PKE_data.Text = Path.GetTempPath()
                          + @"PQA content\Шаблоны\PQA протокол(с исх.данными).xlsx";
            textBox_template_export_PKE_data_chart.Text = Path.GetTempPath()
                          + @"PQA content\Шаблоны\PQA протокол(с исх.данными+графики).xlsx";

            Flags.flag_default_path_save_and_export = true;
        }

        /// <summary>
        /// When the checkbox is ticked, each listed menu item gets its text from ToolTipTexts.
        /// Otherwise each item gets an empty string, which shows no tooltip. Both branches list the
        /// same items, so an item added to one branch also needs adding to the other.
        /// </summary>
        private void SettingsToolTips()
        {
            // Cправочная информация
            if (checkBox_tooltips.Checked == true)
            {
                toolStripMenuItem_file.ToolTipText = ToolTipTexts.toolStripMenuItem_file;
                ToolStripMenuItem_file_open.ToolTipText = ToolTipTexts.toolStripMenuItem_file_open;
                toolStripMenuItem_exit_app.ToolTipText = ToolTipTexts.toolStripMenuItem_exit_app;
                toolStripMenuItem_mode.ToolTipText = ToolTipTexts.toolStripMenuItem_mode;
                ToolStripMenuItem_online.ToolTipText = ToolTipTexts.toolStripMenuItem_online;
                ToolStripMenuItem_fileswork.ToolTipText = ToolTipTexts.toolStripMenuItem_fileswork;
                toolStripMenuItem_read.ToolTipText = ToolTipTexts.toolStripMenuItem_read;
                toolStripMenuItem_request_readsystem.ToolTipText = ToolTipTexts.toolStripMenuItem_request_readsystem;
                toolStripMenuItem_request_readarchive.ToolTipText = ToolTipTexts.toolStripMenuItem_request_readarchive;
                toolStripMenuItem_request_readcancel.ToolTipText = ToolTipTexts.toolStripMenuItem_request_readcancel;
                toolStripMenuItem_export.ToolTipText = ToolTipTexts.toolStripMenuItem_export;
                toolStripMenuItem_protocol_PKEstd.ToolTipText = ToolTipTexts.toolStripMenuItem_protocol_PKEstd;
                toolStripMenuItem_protocol_PKEplus.ToolTipText = ToolTipTexts.toolStripMenuItem_protocol_PKEplus;
                toolStripMenuItem_current_data.ToolTipText = ToolTipTexts.toolStripMenuItem_current_data;
                toolStripMenuItem_set_data.ToolTipText = ToolTipTexts.toolStripMenuItem_set_data;
                toolStripMenuItem_setdata_begin.ToolTipText = ToolTipTexts.toolStripMenuItem_setdata_begin;
                toolStripMenuItem_setdata_continue.ToolTipText = ToolTipTexts.toolStripMenuItem_setdata_continue;
                toolStripMenuItem_setdata_end.ToolTipText = ToolTipTexts.toolStripMenuItem_setdata_end;
                toolStripMenuItem_service.ToolTipText = ToolTipTexts.toolStripMenuItem_service;
                toolStripMenuItem_service_settings.ToolTipText = ToolTipTexts.toolStripMenuItem_service_settings;
                toolStripMenuItem_info.ToolTipText = ToolTipTexts.toolStripMenuItem_info;
            }
            else
            {
                toolStripMenuItem_file.ToolTipText = "";
                ToolStripMenuItem_file_open.ToolTipText = "";
                toolStripMenuItem_exit_app.ToolTipText = "";
                toolStripMenuItem_mode.ToolTipText = "";
                ToolStripMenuItem_online.ToolTipText = "";
                ToolStripMenuItem_fileswork.ToolTipText = "";
                toolStripMenuItem_read.ToolTipText = "";
                toolStripMenuItem_request_readsystem.ToolTipText = "";
                toolStripMenuItem_request_readarchive.ToolTipText = "";
                toolStripMenuItem_request_readcancel.ToolTipText = "";
                toolStripMenuItem_export.ToolTipText = "";
                toolStripMenuItem_protocol_PKEstd.ToolTipText = "";
                toolStripMenuItem_protocol_PKEplus.ToolTipText = "";
                toolStripMenuItem_current_data.ToolTipText = "";
                toolStripMenuItem_set_data.ToolTipText = "";
                toolStripMenuItem_setdata_begin.ToolTipText = "";
                toolStripMenuItem_setdata_continue.ToolTipText = "";
                toolStripMenuItem_setdata_end.ToolTipText = "";
                toolStripMenuItem_service.ToolTipText = "";
                toolStripMenuItem_service_settings.ToolTipText = "";
                toolStripMenuItem_info.ToolTipText = "";
            }
        }

        private void button_new_path_save_data_Click(object sender, EventArgs e)
        {
            // Index 0 targets the save-data box.
            SelectPaths(0);
        }

        private void button_new_path_export_data_Click(object sender, EventArgs e)
        {
            // Index 1 targets the export-data box.
            SelectPaths(1);
        }

        // Для type_path - 0, 1 - выбирает пути для сохранения и экспорта данных
        private void SelectPaths(int type_path)
        {
            // Диалог выбора пути существующей папки

            try
            {
                // type_path selects the target box: 0 is save data, 1 is export data. If the user
                // cancels the dialog, the box keeps its text.
                TextBox[] textbox_path = new TextBox[2] { textBox_path_save_data, textBox_path_export_data };
                FolderBrowserDialog dialog = new FolderBrowserDialog();

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (type_path != 2)
                    {
                        textbox_path[type_path].Text = dialog.SelectedPath;
                    }
                    else
                    {
                        textbox_path[type_path].Text = dialog.SelectedPath + @"\Шаблоны";
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while showing the dialog or setting the text is reported in a
                // message box instead of propagating.
                MessageBox.Show("Ошибка выбора пути !!!");
            }
        }

        private void button_template_export_PKE_Click(object sender, EventArgs e)
        {
            SelectTemplateExport(0);
        }

        private void button_template_export_PKE_data_Click(object sender, EventArgs e)
        {
            SelectTemplateExport(1);
        }

        private void button_template_export_PKE_data_chart_Click(object sender, EventArgs e)
        {
            SelectTemplateExport(2);
        }

        // Для type_template - 0, 1, 2 - выбирает шаблоны для экспорта данных 
        private void SelectTemplateExport(int type_template)
        {
            // Диалог выбора существующего файла
            try
            {
                // Indices 0, 1 and 2 match the plain, source-data and source-data-with-charts
                // template boxes, in the order the three buttons above pass them.
                TextBox[] textbox_path = new TextBox[3] {
                                                   textBox_template_export_PKE,
                                                   textBox_template_export_PKE_data,
                                                   textBox_template_export_PKE_data_chart };
                
                // The using block disposes the dialog after use. Browsing starts in the same
                // temp-path templates folder used by the defaults, and the filter lists only .xlsx
                // files.
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.InitialDirectory = Path.GetTempPath()
                                              + @"PQA content\Шаблоны";
                    dialog.Filter = @"Таблицы Excel (*.xlsx) | *.xlsx";

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Stores the full path of the chosen file. Cancelling leaves the previous
                        // text unchanged.
                        textbox_path[type_template].Text = dialog.FileName;
                    }
                }

            }
            catch (Exception)
            {
                MessageBox.Show("Ошибка выбора шаблона !!!");
            }
        }
    }
}
