/*
 * Sets the layout, captions and event handlers for the export menus, the date picker, the device
 * fields, the main tabs and the connection tab's dialog panels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using OfficeOpenXml;
using Newtonsoft.Json.Linq;

namespace PQA_content
{
    public partial class Form_main : Form
    {
      /// <summary>
      /// Four dialog group boxes share location (16, 14) and size 730×420, so they sit on top of
      /// one another within the connection tab page.
      /// </summary>
      private void InitializeComponentPart2()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
          this.toolStripMenuItem_protocol_PKEstd.Text = "Протокол ПКЭ";
          this.toolStripMenuItem_protocol_PKEstd.ToolTipText = "далее выберите рассчитанный интервал";
          this.toolStripMenuItem_protocol_PKEstd.Click += new System.EventHandler(this.toolStripMenuItem_protocol_PKEstd_Click);
          this.toolStripMenuItem_protocol_PKEplus.Image = global::PQA_content.Properties.Resources.xls_file_ПКЭ__;
          this.toolStripMenuItem_protocol_PKEplus.Name = "toolStripMenuItem_protocol_PKEplus";
          this.toolStripMenuItem_protocol_PKEplus.Size = new System.Drawing.Size(301, 22);
          this.toolStripMenuItem_protocol_PKEplus.Text = "Протокол ПКЭ с исх.данными";
          this.toolStripMenuItem_protocol_PKEplus.ToolTipText = "далее выберите рассчитанный интервал";
          this.toolStripMenuItem_protocol_PKEplus.Click += new System.EventHandler(this.toolStripMenuItem_protocol_PKEplus_Click);
          // 
          // toolStripMenuItem_protocol_PKEpluscharts
          // 
          this.toolStripMenuItem_protocol_PKEpluscharts.Image = global::PQA_content.Properties.Resources.xls_file_ПКЭ__;
          this.toolStripMenuItem_protocol_PKEpluscharts.Name = "toolStripMenuItem_protocol_PKEpluscharts";
          this.toolStripMenuItem_protocol_PKEpluscharts.Size = new System.Drawing.Size(301, 22);
          this.toolStripMenuItem_protocol_PKEpluscharts.Text = "Протокол ПКЭ с исх.данными + графики";
          this.toolStripMenuItem_protocol_PKEpluscharts.ToolTipText = "далее выберите рассчитанный интервал";
          this.toolStripMenuItem_protocol_PKEpluscharts.Click += new System.EventHandler(this.toolStripMenuItem_protocol_PKEpluscharts_Click);
          // 
          // toolStripMenuItem_current_data
          // 
          this.toolStripMenuItem_current_data.Image = global::PQA_content.Properties.Resources.xls_file;
          this.toolStripMenuItem_current_data.Name = "toolStripMenuItem_current_data";
          this.toolStripMenuItem_current_data.Size = new System.Drawing.Size(301, 22);
          this.toolStripMenuItem_current_data.Text = "Отображаемые данные";
          this.toolStripMenuItem_current_data.ToolTipText = "экспорт отображаемых параметров";
          this.toolStripMenuItem_current_data.Click += new System.EventHandler(this.toolStripMenuItem_current_data_Click);
          // 
          // toolStripMenuItem_set_data
          // 
          this.toolStripMenuItem_set_data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_setdata_begin,
            this.toolStripMenuItem_setdata_continue,
            this.toolStripMenuItem_setdata_end});
          this.toolStripMenuItem_set_data.Image = global::PQA_content.Properties.Resources.xls_file;
          this.toolStripMenuItem_set_data.Name = "toolStripMenuItem_set_data";
          this.toolStripMenuItem_set_data.Size = new System.Drawing.Size(301, 22);
          this.toolStripMenuItem_set_data.Text = "Набор данных";
          // 
          // toolStripMenuItem_setdata_begin
          // 
          this.toolStripMenuItem_setdata_begin.Name = "toolStripMenuItem_setdata_begin";
          this.toolStripMenuItem_setdata_begin.Size = new System.Drawing.Size(144, 22);
          this.toolStripMenuItem_setdata_begin.Text = "Начать";
          this.toolStripMenuItem_setdata_begin.Click += new System.EventHandler(this.toolStripMenuItem_setdata_begin_Click);
          //
          // toolStripMenuItem_setdata_continue
          //
          this.toolStripMenuItem_setdata_continue.Name = "toolStripMenuItem_setdata_continue";
          this.toolStripMenuItem_setdata_continue.Size = new System.Drawing.Size(144, 22);
          this.toolStripMenuItem_setdata_continue.Text = "Продолжить";
          this.toolStripMenuItem_setdata_continue.Click += new System.EventHandler(this.toolStripMenuItem_setdata_continue_Click);
          //
          // toolStripMenuItem_setdata_end
          //
          this.toolStripMenuItem_setdata_end.Name = "toolStripMenuItem_setdata_end";
          this.toolStripMenuItem_setdata_end.Size = new System.Drawing.Size(144, 22);
          this.toolStripMenuItem_setdata_end.Text = "Завершить";
          this.toolStripMenuItem_setdata_end.Click += new System.EventHandler(this.toolStripMenuItem_setdata_end_Click);
          //
          // toolStripMenuItem_service
          //
          this.toolStripMenuItem_service.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_service_settings});
          this.toolStripMenuItem_service.Name = "toolStripMenuItem_service";
          this.toolStripMenuItem_service.Size = new System.Drawing.Size(59, 20);
          this.toolStripMenuItem_service.Text = "Сервис";
          // 
          // toolStripMenuItem_service_settings
          // 
          this.toolStripMenuItem_service_settings.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_service_settings.Image")));
          this.toolStripMenuItem_service_settings.Name = "toolStripMenuItem_service_settings";
          this.toolStripMenuItem_service_settings.Size = new System.Drawing.Size(134, 22);
          this.toolStripMenuItem_service_settings.Text = "Настройки";
          this.toolStripMenuItem_service_settings.Click += new System.EventHandler(this.toolStripMenuItem_service_settings_Click);
          // 
          // toolStripMenuItem_info
          // 
          this.toolStripMenuItem_info.Name = "toolStripMenuItem_info";
          this.toolStripMenuItem_info.Size = new System.Drawing.Size(94, 20);
          this.toolStripMenuItem_info.Text = "О программе";
          this.toolStripMenuItem_info.Click += new System.EventHandler(this.toolStripMenuItem_info_Click);
          //
          // dateTimePicker_select_date
          //
          this.dateTimePicker_select_date.CustomFormat = "yyyy.MM.dd";
          this.dateTimePicker_select_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.dateTimePicker_select_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
          this.dateTimePicker_select_date.Location = new System.Drawing.Point(523, 29);
          this.dateTimePicker_select_date.Name = "dateTimePicker_select_date";
          this.dateTimePicker_select_date.Size = new System.Drawing.Size(97, 24);
          this.dateTimePicker_select_date.TabIndex = 20;
          this.dateTimePicker_select_date.CloseUp += new System.EventHandler(this.dateTimePicker_select_date_CloseUp);
          this.dateTimePicker_select_date.ValueChanged += new System.EventHandler(this.dateTimePicker_select_date_ValueChanged);
          this.dateTimePicker_select_date.MouseEnter += new System.EventHandler(this.dateTimePicker_select_date_MouseEnter);
          this.dateTimePicker_select_date.MouseLeave += new System.EventHandler(this.dateTimePicker_select_date_MouseLeave);
          // 
          // label118
          // 
          this.label118.AutoSize = true;
          this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.label118.Location = new System.Drawing.Point(374, 34);
          this.label118.Name = "label118";
          this.label118.Size = new System.Drawing.Size(47, 18);
          this.label118.TabIndex = 18;
          this.label118.Text = "Дата";
          //
          // button_test
          //
          this.button_test.Location = new System.Drawing.Point(492, 0);
          this.button_test.Name = "button_test";
          this.button_test.Size = new System.Drawing.Size(71, 21);
          this.button_test.TabIndex = 8;
          this.button_test.Text = "test";
          this.button_test.UseVisualStyleBackColor = true;
          this.button_test.Click += new System.EventHandler(this.button_test_Click);
          // 
          // textBox_activeIP
          // 
          this.textBox_activeIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.textBox_activeIP.Location = new System.Drawing.Point(155, 58);
          this.textBox_activeIP.Name = "textBox_activeIP";
          this.textBox_activeIP.ReadOnly = true;
          this.textBox_activeIP.Size = new System.Drawing.Size(127, 24);
          this.textBox_activeIP.TabIndex = 42;
          this.textBox_activeIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          //
          // textBox_activenumber
          //
          this.textBox_activenumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.textBox_activenumber.Location = new System.Drawing.Point(155, 27);
          this.textBox_activenumber.Name = "textBox_activenumber";
          this.textBox_activenumber.ReadOnly = true;
          this.textBox_activenumber.Size = new System.Drawing.Size(127, 24);
          this.textBox_activenumber.TabIndex = 43;
          this.textBox_activenumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // 
          // label3
          //
          this.label3.AutoSize = true;
          this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.label3.Location = new System.Drawing.Point(25, 29);
          this.label3.Name = "label3";
          this.label3.Size = new System.Drawing.Size(124, 18);
          this.label3.TabIndex = 44;
          this.label3.Text = "Ресурс-PQA №";
          // 
          // label12
          //
          this.label12.AutoSize = true;
          this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.label12.Location = new System.Drawing.Point(25, 61);
          this.label12.Name = "label12";
          this.label12.Size = new System.Drawing.Size(75, 18);
          this.label12.TabIndex = 45;
          this.label12.Text = "IP-адрес";
          // 
          // tabControl_mainmenu
          //
          this.tabControl_mainmenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
          this.tabControl_mainmenu.Controls.Add(this.tabPage_connection);
          this.tabControl_mainmenu.Controls.Add(this.tabPage_systemdata);
          this.tabControl_mainmenu.Controls.Add(this.tabPage_archivedata);
          this.tabControl_mainmenu.Location = new System.Drawing.Point(3, 92);
          this.tabControl_mainmenu.Name = "tabControl_mainmenu";
          this.tabControl_mainmenu.SelectedIndex = 0;
          this.tabControl_mainmenu.Size = new System.Drawing.Size(770, 474);
          this.tabControl_mainmenu.TabIndex = 53;
          this.tabControl_mainmenu.SelectedIndexChanged += new System.EventHandler(this.tabControl_mainmenu_SelectedIndexChanged);
          // 
          // tabPage_connection
          //
          this.tabPage_connection.Controls.Add(this.groupBox_dialog_info_TK);
          this.tabPage_connection.Controls.Add(this.groupBox_dialog_settings_path);
          this.tabPage_connection.Controls.Add(this.groupBox_dialog_read_archive);
          this.tabPage_connection.Controls.Add(this.groupBox_dialog_connection);
          this.tabPage_connection.Controls.Add(this.button_connection_delete);
          this.tabPage_connection.Controls.Add(this.button_connection_transform);
          this.tabPage_connection.Controls.Add(this.button_connection_add);
          this.tabPage_connection.Controls.Add(this.label1);
          this.tabPage_connection.Controls.Add(this.dataGridView_connections);
          this.tabPage_connection.Location = new System.Drawing.Point(4, 22);
          this.tabPage_connection.Name = "tabPage_connection";
          this.tabPage_connection.Padding = new System.Windows.Forms.Padding(3);
          this.tabPage_connection.Size = new System.Drawing.Size(762, 448);
          this.tabPage_connection.TabIndex = 0;
          this.tabPage_connection.Text = "Подключения";
          this.tabPage_connection.UseVisualStyleBackColor = true;
          //
          // groupBox_dialog_info_TK
          //
          this.groupBox_dialog_info_TK.Controls.Add(this.groupBox38);
          this.groupBox_dialog_info_TK.Controls.Add(this.groupBox1);
          this.groupBox_dialog_info_TK.Controls.Add(this.button_dialog_info_TK_cancel);
          this.groupBox_dialog_info_TK.Controls.Add(this.button_dialog_info_TK_OK);
          this.groupBox_dialog_info_TK.Location = new System.Drawing.Point(16, 14);
          this.groupBox_dialog_info_TK.Name = "groupBox_dialog_info_TK";
          this.groupBox_dialog_info_TK.Size = new System.Drawing.Size(730, 420);
          this.groupBox_dialog_info_TK.TabIndex = 51;
          this.groupBox_dialog_info_TK.TabStop = false;
          this.groupBox_dialog_info_TK.Text = "Информация о точках контроля";
          //
          // groupBox38
          //
          this.groupBox38.Controls.Add(this.comboBox_monitoring_points);
          this.groupBox38.Location = new System.Drawing.Point(15, 28);
          this.groupBox38.Name = "groupBox38";
          this.groupBox38.Size = new System.Drawing.Size(441, 96);
          this.groupBox38.TabIndex = 42;
          this.groupBox38.TabStop = false;
          this.groupBox38.Text = "Выбор точки контроля";
          //
          // comboBox_monitoring_points
          //
          this.comboBox_monitoring_points.FormattingEnabled = true;
          this.comboBox_monitoring_points.Location = new System.Drawing.Point(29, 42);
          this.comboBox_monitoring_points.Name = "comboBox_monitoring_points";
          this.comboBox_monitoring_points.Size = new System.Drawing.Size(138, 21);
          this.comboBox_monitoring_points.TabIndex = 0;
          this.comboBox_monitoring_points.DropDownClosed += new System.EventHandler(this.comboBox_monitoring_points_DropDownClosed);
          //
          // groupBox1
          //
          this.groupBox1.Controls.Add(this.groupBox36);
          this.groupBox1.Controls.Add(this.groupBox37);
          this.groupBox1.Controls.Add(this.label162);
          this.groupBox1.Location = new System.Drawing.Point(15, 143);
          this.groupBox1.Name = "groupBox1";
          this.groupBox1.Size = new System.Drawing.Size(441, 261);
          this.groupBox1.TabIndex = 41;
          this.groupBox1.TabStop = false;
          this.groupBox1.Text = "Ввод информации о точке контроля";
          // groupBox36
          this.groupBox36.Controls.Add(this.textBox_input_infoTK_comment);
          this.groupBox36.Location = new System.Drawing.Point(29, 128);
          this.groupBox36.Name = "groupBox36";
          this.groupBox36.Size = new System.Drawing.Size(372, 82);
          this.groupBox36.TabIndex = 1;
          this.groupBox36.TabStop = false;
          this.groupBox36.Text = "Комментарий";
          //
          // textBox_input_infoTK_comment
          //
          this.textBox_input_infoTK_comment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.textBox_input_infoTK_comment.Location = new System.Drawing.Point(6, 29);
          this.textBox_input_infoTK_comment.MaxLength = 150;
          this.textBox_input_infoTK_comment.Multiline = true;
          this.textBox_input_infoTK_comment.Name = "textBox_input_infoTK_comment";
          this.textBox_input_infoTK_comment.Size = new System.Drawing.Size(360, 46);
          this.textBox_input_infoTK_comment.TabIndex = 1;
          //
          // groupBox37
          //
          this.groupBox37.Controls.Add(this.textBox_input_infoTK_name);
          this.groupBox37.Location = new System.Drawing.Point(29, 40);
          this.groupBox37.Name = "groupBox37";
          this.groupBox37.Size = new System.Drawing.Size(372, 82);
          this.groupBox37.TabIndex = 0;
          this.groupBox37.TabStop = false;
          this.groupBox37.Text = "Наименование присоединения";
          //
          // textBox_input_infoTK_name
          //
          this.textBox_input_infoTK_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.textBox_input_infoTK_name.Location = new System.Drawing.Point(6, 29);
          this.textBox_input_infoTK_name.MaxLength = 150;
          this.textBox_input_infoTK_name.Multiline = true;
          this.textBox_input_infoTK_name.Name = "textBox_input_infoTK_name";
          this.textBox_input_infoTK_name.Size = new System.Drawing.Size(360, 46);
          this.textBox_input_infoTK_name.TabIndex = 0;
          // label162
          this.label162.AutoSize = true;
          this.label162.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.label162.Location = new System.Drawing.Point(69, 232);
          this.label162.Name = "label162";
          this.label162.Size = new System.Drawing.Size(290, 13);
          this.label162.TabIndex = 40;
          this.label162.Text = "Поля ввода не могут содержать более 150 символов !!!";
          //
          // button_dialog_info_TK_cancel
          //
          this.button_dialog_info_TK_cancel.Location = new System.Drawing.Point(542, 83);
          this.button_dialog_info_TK_cancel.Name = "button_dialog_info_TK_cancel";
          this.button_dialog_info_TK_cancel.Size = new System.Drawing.Size(100, 25);
          this.button_dialog_info_TK_cancel.TabIndex = 39;
          this.button_dialog_info_TK_cancel.Text = "Отмена";
          this.button_dialog_info_TK_cancel.UseVisualStyleBackColor = true;
          this.button_dialog_info_TK_cancel.Click += new System.EventHandler(this.button_dialog_info_TK_cancel_Click);
          // 
          // button_dialog_info_TK_OK
          //
          this.button_dialog_info_TK_OK.Location = new System.Drawing.Point(542, 52);
          this.button_dialog_info_TK_OK.Name = "button_dialog_info_TK_OK";
          this.button_dialog_info_TK_OK.Size = new System.Drawing.Size(100, 25);
          this.button_dialog_info_TK_OK.TabIndex = 38;
          this.button_dialog_info_TK_OK.Text = "Применить";
          this.button_dialog_info_TK_OK.UseVisualStyleBackColor = true;
          this.button_dialog_info_TK_OK.Click += new System.EventHandler(this.button_dialog_info_TK_OK_Click);
          //
          // groupBox_dialog_settings_path
          //
          this.groupBox_dialog_settings_path.Controls.Add(this.groupBox44);
          this.groupBox_dialog_settings_path.Controls.Add(this.checkBox_tooltips);
          this.groupBox_dialog_settings_path.Controls.Add(this.button_new_settings_default);
          this.groupBox_dialog_settings_path.Controls.Add(this.groupBox5);
          this.groupBox_dialog_settings_path.Controls.Add(this.groupBox6);
          this.groupBox_dialog_settings_path.Controls.Add(this.button_new_settings_cancel);
          this.groupBox_dialog_settings_path.Controls.Add(this.button_new_settings_ok);
          this.groupBox_dialog_settings_path.Location = new System.Drawing.Point(16, 14);
          this.groupBox_dialog_settings_path.Name = "groupBox_dialog_settings_path";
          this.groupBox_dialog_settings_path.Size = new System.Drawing.Size(730, 420);
          this.groupBox_dialog_settings_path.TabIndex = 50;
          this.groupBox_dialog_settings_path.TabStop = false;
          this.groupBox_dialog_settings_path.Text = "Настройки приложения";
          // groupBox44
          //
          this.groupBox44.BackColor = System.Drawing.SystemColors.Control;
          this.groupBox44.Controls.Add(this.groupBox47);
          this.groupBox44.Controls.Add(this.groupBox46);
          this.groupBox44.Controls.Add(this.groupBox45);
          this.groupBox44.Location = new System.Drawing.Point(29, 190);
          this.groupBox44.Name = "groupBox44";
          this.groupBox44.Size = new System.Drawing.Size(515, 177);
          this.groupBox44.TabIndex = 44;
          this.groupBox44.TabStop = false;
          this.groupBox44.Text = "Шаблоны экспорта";
          //
          // groupBox47
          //
          this.groupBox47.Controls.Add(this.textBox_template_export_PKE_data_chart);
          this.groupBox47.Controls.Add(this.button_template_export_PKE_data_chart);
          this.groupBox47.Location = new System.Drawing.Point(6, 126);
          this.groupBox47.Name = "groupBox47";
          this.groupBox47.Size = new System.Drawing.Size(501, 44);
          this.groupBox47.TabIndex = 44;
          this.groupBox47.TabStop = false;
          this.groupBox47.Text = "Шаблон \"Протокол ПКЭ с исх.данными + графики\"";
          //
          // textBox_template_export_PKE_data_chart
          //
          this.textBox_template_export_PKE_data_chart.Location = new System.Drawing.Point(6, 19);
          this.textBox_template_export_PKE_data_chart.Name = "textBox_template_export_PKE_data_chart";
          this.textBox_template_export_PKE_data_chart.Size = new System.Drawing.Size(408, 20);
          this.textBox_template_export_PKE_data_chart.TabIndex = 30;
          //
          // button_template_export_PKE_data_chart
          //
          this.button_template_export_PKE_data_chart.Location = new System.Drawing.Point(420, 18);
          this.button_template_export_PKE_data_chart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
          this.button_template_export_PKE_data_chart.Name = "button_template_export_PKE_data_chart";
          this.button_template_export_PKE_data_chart.Size = new System.Drawing.Size(75, 21);
          this.button_template_export_PKE_data_chart.TabIndex = 31;
          this.button_template_export_PKE_data_chart.Text = "Изменить";
          this.button_template_export_PKE_data_chart.UseVisualStyleBackColor = true;
          this.button_template_export_PKE_data_chart.Click += new System.EventHandler(this.button_template_export_PKE_data_chart_Click);
          // groupBox46
          //
          this.groupBox46.Controls.Add(this.textBox_template_export_PKE_data);
          this.groupBox46.Controls.Add(this.button_template_export_PKE_data);
          this.groupBox46.Location = new System.Drawing.Point(6, 76);
          this.groupBox46.Name = "groupBox46";
          this.groupBox46.Size = new System.Drawing.Size(501, 44);
          this.groupBox46.TabIndex = 44;
          this.groupBox46.TabStop = false;
          this.groupBox46.Text = "Шаблон \"Протокол ПКЭ с исх.данными\"";
          //
          // textBox_template_export_PKE_data
          //
          this.textBox_template_export_PKE_data.Location = new System.Drawing.Point(6, 19);
          this.textBox_template_export_PKE_data.Name = "textBox_template_export_PKE_data";
          this.textBox_template_export_PKE_data.Size = new System.Drawing.Size(408, 20);
          this.textBox_template_export_PKE_data.TabIndex = 30;
          //
          // button_template_export_PKE_data
          //
          this.button_template_export_PKE_data.Location = new System.Drawing.Point(420, 18);
          this.button_template_export_PKE_data.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
          this.button_template_export_PKE_data.Name = "button_template_export_PKE_data";
          this.button_template_export_PKE_data.Size = new System.Drawing.Size(75, 21);
          this.button_template_export_PKE_data.TabIndex = 31;
          this.button_template_export_PKE_data.Text = "Изменить";
          this.button_template_export_PKE_data.UseVisualStyleBackColor = true;
          this.button_template_export_PKE_data.Click += new System.EventHandler(this.button_template_export_PKE_data_Click);
          // groupBox45
          //
          this.groupBox45.Controls.Add(this.textBox_template_export_PKE);
          this.groupBox45.Controls.Add(this.button_template_export_PKE);
          this.groupBox45.Location = new System.Drawing.Point(6, 26);
          this.groupBox45.Name = "groupBox45";
          this.groupBox45.Size = new System.Drawing.Size(501, 44);
          this.groupBox45.TabIndex = 43;
          this.groupBox45.TabStop = false;
          this.groupBox45.Text = "Шаблон \"Протокол ПКЭ\"";
          // textBox_template_export_PKE
          //
          this.textBox_template_export_PKE.Location = new System.Drawing.Point(6, 19);
          this.textBox_template_export_PKE.Name = "textBox_template_export_PKE";
          this.textBox_template_export_PKE.Size = new System.Drawing.Size(408, 20);
          this.textBox_template_export_PKE.TabIndex = 30;
          //
          // button_template_export_PKE
          //
          this.button_template_export_PKE.Location = new System.Drawing.Point(420, 18);
          this.button_template_export_PKE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
          this.button_template_export_PKE.Name = "button_template_export_PKE";
          this.button_template_export_PKE.Size = new System.Drawing.Size(75, 21);
          this.button_template_export_PKE.TabIndex = 31;
          this.button_template_export_PKE.Text = "Изменить";
          this.button_template_export_PKE.UseVisualStyleBackColor = true;
          this.button_template_export_PKE.Click += new System.EventHandler(this.button_template_export_PKE_Click);
          //
          // checkBox_tooltips
          //
          this.checkBox_tooltips.AutoSize = true;
          this.checkBox_tooltips.BackColor = System.Drawing.SystemColors.Control;
          this.checkBox_tooltips.Location = new System.Drawing.Point(573, 323);
          this.checkBox_tooltips.Name = "checkBox_tooltips";
          this.checkBox_tooltips.Size = new System.Drawing.Size(117, 30);
          this.checkBox_tooltips.TabIndex = 43;
          this.checkBox_tooltips.Text = "  Всплывающие \r\n  подсказки меню";
          this.checkBox_tooltips.UseVisualStyleBackColor = false;
          this.checkBox_tooltips.CheckedChanged += new System.EventHandler(this.checkBox_tooltips_CheckedChanged);
          //
          // button_new_settings_default
          //
          this.button_new_settings_default.Location = new System.Drawing.Point(579, 170);
          this.button_new_settings_default.Name = "button_new_settings_default";
          this.button_new_settings_default.Size = new System.Drawing.Size(100, 25);
          this.button_new_settings_default.TabIndex = 42;
          this.button_new_settings_default.Text = "По умолчанию";
          this.button_new_settings_default.UseVisualStyleBackColor = true;
          this.button_new_settings_default.Click += new System.EventHandler(this.button_new_settings_default_Click);
          // 
          // groupBox5
          //
          this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
          this.groupBox5.Controls.Add(this.textBox_path_export_data);
          this.groupBox5.Controls.Add(this.button_new_path_export_data);
          this.groupBox5.Location = new System.Drawing.Point(29, 114);
          this.groupBox5.Name = "groupBox5";
          this.groupBox5.Size = new System.Drawing.Size(515, 55);
          this.groupBox5.TabIndex = 41;
          this.groupBox5.TabStop = false;
          this.groupBox5.Text = "Каталог для экспорта данных";
          //
          // textBox_path_export_data
          //
          this.textBox_path_export_data.Location = new System.Drawing.Point(12, 24);
          this.textBox_path_export_data.Name = "textBox_path_export_data";
          this.textBox_path_export_data.Size = new System.Drawing.Size(408, 20);
          this.textBox_path_export_data.TabIndex = 30;
          //
          // button_new_path_export_data
          //
          this.button_new_path_export_data.Location = new System.Drawing.Point(426, 23);
          this.button_new_path_export_data.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
          this.button_new_path_export_data.Name = "button_new_path_export_data";
          this.button_new_path_export_data.Size = new System.Drawing.Size(75, 21);
          this.button_new_path_export_data.TabIndex = 31;
          this.button_new_path_export_data.Text = "Изменить";
          this.button_new_path_export_data.UseVisualStyleBackColor = true;
          this.button_new_path_export_data.Click += new System.EventHandler(this.button_new_path_export_data_Click);
          //
          // groupBox6
          //
          this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
          this.groupBox6.Controls.Add(this.textBox_path_save_data);
          this.groupBox6.Controls.Add(this.button_new_path_save_data);
          this.groupBox6.Location = new System.Drawing.Point(29, 38);
          this.groupBox6.Name = "groupBox6";
          this.groupBox6.Size = new System.Drawing.Size(515, 55);
          this.groupBox6.TabIndex = 40;
          this.groupBox6.TabStop = false;
          this.groupBox6.Text = "Каталог для сохранения данных";
          //
          // textBox_path_save_data
          //
          this.textBox_path_save_data.Location = new System.Drawing.Point(12, 23);
          this.textBox_path_save_data.Name = "textBox_path_save_data";
          this.textBox_path_save_data.Size = new System.Drawing.Size(408, 20);
          this.textBox_path_save_data.TabIndex = 30;
          //
          // button_new_path_save_data
          //
          this.button_new_path_save_data.Location = new System.Drawing.Point(426, 22);
          this.button_new_path_save_data.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
          this.button_new_path_save_data.Name = "button_new_path_save_data";
          this.button_new_path_save_data.Size = new System.Drawing.Size(75, 21);
          this.button_new_path_save_data.TabIndex = 31;
          this.button_new_path_save_data.Text = "Изменить";
          this.button_new_path_save_data.UseVisualStyleBackColor = true;
          this.button_new_path_save_data.Click += new System.EventHandler(this.button_new_path_save_data_Click);
          // 
          // button_new_settings_cancel
          //
          this.button_new_settings_cancel.Location = new System.Drawing.Point(579, 90);
          this.button_new_settings_cancel.Name = "button_new_settings_cancel";
          this.button_new_settings_cancel.Size = new System.Drawing.Size(100, 25);
          this.button_new_settings_cancel.TabIndex = 39;
          this.button_new_settings_cancel.Text = "Отмена";
          this.button_new_settings_cancel.UseVisualStyleBackColor = true;
          this.button_new_settings_cancel.Click += new System.EventHandler(this.button_new_settings_cancel_Click);
          //
          // button_new_settings_ok
          //
          this.button_new_settings_ok.Location = new System.Drawing.Point(579, 59);
          this.button_new_settings_ok.Name = "button_new_settings_ok";
          this.button_new_settings_ok.Size = new System.Drawing.Size(100, 25);
          this.button_new_settings_ok.TabIndex = 38;
          this.button_new_settings_ok.Text = "Применить";
          this.button_new_settings_ok.UseVisualStyleBackColor = true;
          this.button_new_settings_ok.Click += new System.EventHandler(this.button_new_settings_ok_Click);
          //
          // groupBox_dialog_read_archive
          //
          this.groupBox_dialog_read_archive.Controls.Add(this.groupBox_select_archive_for_read);
          this.groupBox_dialog_read_archive.Controls.Add(this.pictureBox_save_data);
          this.groupBox_dialog_read_archive.Controls.Add(this.button_dialog_read_archive_cancel);
          this.groupBox_dialog_read_archive.Controls.Add(this.button_dialog_read_archive_ok);
          this.groupBox_dialog_read_archive.Controls.Add(this.groupBox_select_time_for_read_archive);
          this.groupBox_dialog_read_archive.Location = new System.Drawing.Point(16, 14);
          this.groupBox_dialog_read_archive.Name = "groupBox_dialog_read_archive";
          this.groupBox_dialog_read_archive.Size = new System.Drawing.Size(730, 420);
          this.groupBox_dialog_read_archive.TabIndex = 48;
          this.groupBox_dialog_read_archive.TabStop = false;
          this.groupBox_dialog_read_archive.Text = "Запрос чтения архивных данных";
          // groupBox_select_archive_for_read
          //
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_energy);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox10);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_events);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_max5);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_Pslt);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_max4);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_f);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_max3);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_PKE);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_max2);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox2);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_max1);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox3);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_min5);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox4);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_min4);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox5);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_min3);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox6);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_min2);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox1);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_min1);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox14);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox13);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox_dialog_read_archive_interval_1);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox_dialog_read_archive_interval_2);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox_dialog_read_archive_interval_3);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox_dialog_read_archive_interval_4);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox_dialog_read_archive_interval_5);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_average5);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_average4);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_average3);
          this.groupBox_select_archive_for_read.Controls.Add(this.textBox9);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_average2);
          this.groupBox_select_archive_for_read.Controls.Add(this.checkBox_dialog_read_archive_average1);
          this.groupBox_select_archive_for_read.Location = new System.Drawing.Point(21, 41);
          this.groupBox_select_archive_for_read.Name = "groupBox_select_archive_for_read";
          this.groupBox_select_archive_for_read.Size = new System.Drawing.Size(477, 179);
          this.groupBox_select_archive_for_read.TabIndex = 40;
          this.groupBox_select_archive_for_read.TabStop = false;
          this.groupBox_select_archive_for_read.Text = "Выбор результатов измерений";
          // checkBox_dialog_read_archive_energy
          //
          this.checkBox_dialog_read_archive_energy.AutoSize = true;
          this.checkBox_dialog_read_archive_energy.Location = new System.Drawing.Point(172, 146);
          this.checkBox_dialog_read_archive_energy.Name = "checkBox_dialog_read_archive_energy";
          this.checkBox_dialog_read_archive_energy.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_energy.TabIndex = 84;
          this.checkBox_dialog_read_archive_energy.UseVisualStyleBackColor = true;
          // textBox10
          //
          this.textBox10.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox10.Location = new System.Drawing.Point(227, 28);
          this.textBox10.Multiline = true;
          this.textBox10.Name = "textBox10";
          this.textBox10.ReadOnly = true;
          this.textBox10.Size = new System.Drawing.Size(74, 35);
          this.textBox10.TabIndex = 73;
          this.textBox10.Text = "\r\nАрхивы";
          this.textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // checkBox_dialog_read_archive_events
          //
          this.checkBox_dialog_read_archive_events.AutoSize = true;
          this.checkBox_dialog_read_archive_events.Location = new System.Drawing.Point(172, 126);
          this.checkBox_dialog_read_archive_events.Name = "checkBox_dialog_read_archive_events";
          this.checkBox_dialog_read_archive_events.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_events.TabIndex = 83;
          this.checkBox_dialog_read_archive_events.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_max5
          //
          this.checkBox_dialog_read_archive_max5.AutoSize = true;
          this.checkBox_dialog_read_archive_max5.Location = new System.Drawing.Point(428, 146);
          this.checkBox_dialog_read_archive_max5.Name = "checkBox_dialog_read_archive_max5";
          this.checkBox_dialog_read_archive_max5.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_max5.TabIndex = 72;
          this.checkBox_dialog_read_archive_max5.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_Pslt
          //
          this.checkBox_dialog_read_archive_Pslt.AutoSize = true;
          this.checkBox_dialog_read_archive_Pslt.Location = new System.Drawing.Point(172, 106);
          this.checkBox_dialog_read_archive_Pslt.Name = "checkBox_dialog_read_archive_Pslt";
          this.checkBox_dialog_read_archive_Pslt.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_Pslt.TabIndex = 82;
          this.checkBox_dialog_read_archive_Pslt.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_max4
          //
          this.checkBox_dialog_read_archive_max4.AutoSize = true;
          this.checkBox_dialog_read_archive_max4.Location = new System.Drawing.Point(428, 126);
          this.checkBox_dialog_read_archive_max4.Name = "checkBox_dialog_read_archive_max4";
          this.checkBox_dialog_read_archive_max4.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_max4.TabIndex = 71;
          this.checkBox_dialog_read_archive_max4.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_f
          //
          this.checkBox_dialog_read_archive_f.AutoSize = true;
          this.checkBox_dialog_read_archive_f.Location = new System.Drawing.Point(172, 86);
          this.checkBox_dialog_read_archive_f.Name = "checkBox_dialog_read_archive_f";
          this.checkBox_dialog_read_archive_f.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_f.TabIndex = 81;
          this.checkBox_dialog_read_archive_f.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_max3
          //
          this.checkBox_dialog_read_archive_max3.AutoSize = true;
          this.checkBox_dialog_read_archive_max3.Location = new System.Drawing.Point(428, 106);
          this.checkBox_dialog_read_archive_max3.Name = "checkBox_dialog_read_archive_max3";
          this.checkBox_dialog_read_archive_max3.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_max3.TabIndex = 70;
          this.checkBox_dialog_read_archive_max3.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_PKE
          //
          this.checkBox_dialog_read_archive_PKE.AutoSize = true;
          this.checkBox_dialog_read_archive_PKE.Location = new System.Drawing.Point(172, 66);
          this.checkBox_dialog_read_archive_PKE.Name = "checkBox_dialog_read_archive_PKE";
          this.checkBox_dialog_read_archive_PKE.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_PKE.TabIndex = 80;
          this.checkBox_dialog_read_archive_PKE.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_max2
          //
          this.checkBox_dialog_read_archive_max2.AutoSize = true;
          this.checkBox_dialog_read_archive_max2.Location = new System.Drawing.Point(428, 86);
          this.checkBox_dialog_read_archive_max2.Name = "checkBox_dialog_read_archive_max2";
          this.checkBox_dialog_read_archive_max2.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_max2.TabIndex = 69;
          this.checkBox_dialog_read_archive_max2.UseVisualStyleBackColor = true;
          // textBox2
          //
          this.textBox2.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox2.Location = new System.Drawing.Point(14, 63);
          this.textBox2.Name = "textBox2";
          this.textBox2.ReadOnly = true;
          this.textBox2.Size = new System.Drawing.Size(137, 20);
          this.textBox2.TabIndex = 75;
          this.textBox2.Text = "     Статистика ПКЭ";
          // checkBox_dialog_read_archive_max1
          //
          this.checkBox_dialog_read_archive_max1.AutoSize = true;
          this.checkBox_dialog_read_archive_max1.Location = new System.Drawing.Point(428, 66);
          this.checkBox_dialog_read_archive_max1.Name = "checkBox_dialog_read_archive_max1";
          this.checkBox_dialog_read_archive_max1.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_max1.TabIndex = 68;
          this.checkBox_dialog_read_archive_max1.UseVisualStyleBackColor = true;
          // textBox3
          //
          this.textBox3.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox3.Location = new System.Drawing.Point(14, 83);
          this.textBox3.Name = "textBox3";
          this.textBox3.ReadOnly = true;
          this.textBox3.Size = new System.Drawing.Size(137, 20);
          this.textBox3.TabIndex = 76;
          this.textBox3.Text = "     Частота";
          // checkBox_dialog_read_archive_min5
          //
          this.checkBox_dialog_read_archive_min5.AutoSize = true;
          this.checkBox_dialog_read_archive_min5.Location = new System.Drawing.Point(375, 146);
          this.checkBox_dialog_read_archive_min5.Name = "checkBox_dialog_read_archive_min5";
          this.checkBox_dialog_read_archive_min5.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_min5.TabIndex = 67;
          this.checkBox_dialog_read_archive_min5.UseVisualStyleBackColor = true;
          // textBox4
          //
          this.textBox4.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox4.Location = new System.Drawing.Point(14, 103);
          this.textBox4.Name = "textBox4";
          this.textBox4.ReadOnly = true;
          this.textBox4.Size = new System.Drawing.Size(137, 20);
          this.textBox4.TabIndex = 77;
          this.textBox4.Text = "     Доза фликера";
          // checkBox_dialog_read_archive_min4
          //
          this.checkBox_dialog_read_archive_min4.AutoSize = true;
          this.checkBox_dialog_read_archive_min4.Location = new System.Drawing.Point(375, 126);
          this.checkBox_dialog_read_archive_min4.Name = "checkBox_dialog_read_archive_min4";
          this.checkBox_dialog_read_archive_min4.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_min4.TabIndex = 66;
          this.checkBox_dialog_read_archive_min4.UseVisualStyleBackColor = true;
          // textBox5
          //
          this.textBox5.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox5.Location = new System.Drawing.Point(14, 123);
          this.textBox5.Name = "textBox5";
          this.textBox5.ReadOnly = true;
          this.textBox5.Size = new System.Drawing.Size(137, 20);
          this.textBox5.TabIndex = 78;
          this.textBox5.Text = "     Случайные события";
          // checkBox_dialog_read_archive_min3
          //
          this.checkBox_dialog_read_archive_min3.AutoSize = true;
          this.checkBox_dialog_read_archive_min3.Location = new System.Drawing.Point(375, 106);
          this.checkBox_dialog_read_archive_min3.Name = "checkBox_dialog_read_archive_min3";
          this.checkBox_dialog_read_archive_min3.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_min3.TabIndex = 65;
          this.checkBox_dialog_read_archive_min3.UseVisualStyleBackColor = true;
          // textBox6
          //
          this.textBox6.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox6.Location = new System.Drawing.Point(14, 143);
          this.textBox6.Name = "textBox6";
          this.textBox6.ReadOnly = true;
          this.textBox6.Size = new System.Drawing.Size(137, 20);
          this.textBox6.TabIndex = 79;
          this.textBox6.Text = "     Энергия";
          // checkBox_dialog_read_archive_min2
          //
          this.checkBox_dialog_read_archive_min2.AutoSize = true;
          this.checkBox_dialog_read_archive_min2.Location = new System.Drawing.Point(375, 86);
          this.checkBox_dialog_read_archive_min2.Name = "checkBox_dialog_read_archive_min2";
          this.checkBox_dialog_read_archive_min2.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_min2.TabIndex = 64;
          this.checkBox_dialog_read_archive_min2.UseVisualStyleBackColor = true;
          // textBox1
          //
          this.textBox1.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox1.Location = new System.Drawing.Point(14, 28);
          this.textBox1.Multiline = true;
          this.textBox1.Name = "textBox1";
          this.textBox1.ReadOnly = true;
          this.textBox1.Size = new System.Drawing.Size(192, 35);
          this.textBox1.TabIndex = 74;
          this.textBox1.Text = "\r\nАрхивы";
          this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // checkBox_dialog_read_archive_min1
          //
          this.checkBox_dialog_read_archive_min1.AutoSize = true;
          this.checkBox_dialog_read_archive_min1.Location = new System.Drawing.Point(375, 66);
          this.checkBox_dialog_read_archive_min1.Name = "checkBox_dialog_read_archive_min1";
          this.checkBox_dialog_read_archive_min1.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_min1.TabIndex = 63;
          this.checkBox_dialog_read_archive_min1.UseVisualStyleBackColor = true;
          // textBox14
          //
          this.textBox14.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox14.Location = new System.Drawing.Point(409, 28);
          this.textBox14.Multiline = true;
          this.textBox14.Name = "textBox14";
          this.textBox14.ReadOnly = true;
          this.textBox14.Size = new System.Drawing.Size(54, 35);
          this.textBox14.TabIndex = 62;
          this.textBox14.Text = "Макси-\r\nмальные";
          this.textBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // textBox13
          //
          this.textBox13.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox13.Location = new System.Drawing.Point(355, 28);
          this.textBox13.Multiline = true;
          this.textBox13.Name = "textBox13";
          this.textBox13.ReadOnly = true;
          this.textBox13.Size = new System.Drawing.Size(54, 35);
          this.textBox13.TabIndex = 61;
          this.textBox13.Text = "Мини-\r\nмальные";
          this.textBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // textBox_dialog_read_archive_interval_1
          //
          this.textBox_dialog_read_archive_interval_1.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox_dialog_read_archive_interval_1.Location = new System.Drawing.Point(227, 63);
          this.textBox_dialog_read_archive_interval_1.Name = "textBox_dialog_read_archive_interval_1";
          this.textBox_dialog_read_archive_interval_1.ReadOnly = true;
          this.textBox_dialog_read_archive_interval_1.Size = new System.Drawing.Size(74, 20);
          this.textBox_dialog_read_archive_interval_1.TabIndex = 31;
          this.textBox_dialog_read_archive_interval_1.Text = "150 Т";
          this.textBox_dialog_read_archive_interval_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // textBox_dialog_read_archive_interval_2
          //
          this.textBox_dialog_read_archive_interval_2.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox_dialog_read_archive_interval_2.Location = new System.Drawing.Point(227, 83);
          this.textBox_dialog_read_archive_interval_2.Name = "textBox_dialog_read_archive_interval_2";
          this.textBox_dialog_read_archive_interval_2.ReadOnly = true;
          this.textBox_dialog_read_archive_interval_2.Size = new System.Drawing.Size(74, 20);
          this.textBox_dialog_read_archive_interval_2.TabIndex = 40;
          this.textBox_dialog_read_archive_interval_2.Text = "30 мин";
          this.textBox_dialog_read_archive_interval_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // textBox_dialog_read_archive_interval_3
          //
          this.textBox_dialog_read_archive_interval_3.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox_dialog_read_archive_interval_3.Location = new System.Drawing.Point(227, 103);
          this.textBox_dialog_read_archive_interval_3.Name = "textBox_dialog_read_archive_interval_3";
          this.textBox_dialog_read_archive_interval_3.ReadOnly = true;
          this.textBox_dialog_read_archive_interval_3.Size = new System.Drawing.Size(74, 20);
          this.textBox_dialog_read_archive_interval_3.TabIndex = 41;
          this.textBox_dialog_read_archive_interval_3.Text = "30 мин";
          this.textBox_dialog_read_archive_interval_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // textBox_dialog_read_archive_interval_4
          //
          this.textBox_dialog_read_archive_interval_4.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox_dialog_read_archive_interval_4.Location = new System.Drawing.Point(227, 123);
          this.textBox_dialog_read_archive_interval_4.Name = "textBox_dialog_read_archive_interval_4";
          this.textBox_dialog_read_archive_interval_4.ReadOnly = true;
          this.textBox_dialog_read_archive_interval_4.Size = new System.Drawing.Size(74, 20);
          this.textBox_dialog_read_archive_interval_4.TabIndex = 42;
          this.textBox_dialog_read_archive_interval_4.Text = "30 мин";
          this.textBox_dialog_read_archive_interval_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // textBox_dialog_read_archive_interval_5
          //
          this.textBox_dialog_read_archive_interval_5.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox_dialog_read_archive_interval_5.Location = new System.Drawing.Point(227, 143);
          this.textBox_dialog_read_archive_interval_5.Name = "textBox_dialog_read_archive_interval_5";
          this.textBox_dialog_read_archive_interval_5.ReadOnly = true;
          this.textBox_dialog_read_archive_interval_5.Size = new System.Drawing.Size(74, 20);
          this.textBox_dialog_read_archive_interval_5.TabIndex = 43;
          this.textBox_dialog_read_archive_interval_5.Text = "30 мин";
          this.textBox_dialog_read_archive_interval_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // checkBox_dialog_read_archive_average5
          //
          this.checkBox_dialog_read_archive_average5.AutoSize = true;
          this.checkBox_dialog_read_archive_average5.Location = new System.Drawing.Point(322, 146);
          this.checkBox_dialog_read_archive_average5.Name = "checkBox_dialog_read_archive_average5";
          this.checkBox_dialog_read_archive_average5.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_average5.TabIndex = 60;
          this.checkBox_dialog_read_archive_average5.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_average4
          //
          this.checkBox_dialog_read_archive_average4.AutoSize = true;
          this.checkBox_dialog_read_archive_average4.Location = new System.Drawing.Point(322, 126);
          this.checkBox_dialog_read_archive_average4.Name = "checkBox_dialog_read_archive_average4";
          this.checkBox_dialog_read_archive_average4.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_average4.TabIndex = 59;
          this.checkBox_dialog_read_archive_average4.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_average3
          //
          this.checkBox_dialog_read_archive_average3.AutoSize = true;
          this.checkBox_dialog_read_archive_average3.Location = new System.Drawing.Point(322, 106);
          this.checkBox_dialog_read_archive_average3.Name = "checkBox_dialog_read_archive_average3";
          this.checkBox_dialog_read_archive_average3.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_average3.TabIndex = 58;
          this.checkBox_dialog_read_archive_average3.UseVisualStyleBackColor = true;
          // textBox9
          //
          this.textBox9.BackColor = System.Drawing.Color.Gainsboro;
          this.textBox9.Location = new System.Drawing.Point(301, 28);
          this.textBox9.Multiline = true;
          this.textBox9.Name = "textBox9";
          this.textBox9.ReadOnly = true;
          this.textBox9.Size = new System.Drawing.Size(54, 35);
          this.textBox9.TabIndex = 48;
          this.textBox9.Text = "Усред-\r\nненные";
          this.textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // checkBox_dialog_read_archive_average2
          //
          this.checkBox_dialog_read_archive_average2.AutoSize = true;
          this.checkBox_dialog_read_archive_average2.Location = new System.Drawing.Point(322, 86);
          this.checkBox_dialog_read_archive_average2.Name = "checkBox_dialog_read_archive_average2";
          this.checkBox_dialog_read_archive_average2.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_average2.TabIndex = 57;
          this.checkBox_dialog_read_archive_average2.UseVisualStyleBackColor = true;
          // checkBox_dialog_read_archive_average1
          //
          this.checkBox_dialog_read_archive_average1.AutoSize = true;
          this.checkBox_dialog_read_archive_average1.Location = new System.Drawing.Point(322, 66);
          this.checkBox_dialog_read_archive_average1.Name = "checkBox_dialog_read_archive_average1";
          this.checkBox_dialog_read_archive_average1.Size = new System.Drawing.Size(15, 14);
          this.checkBox_dialog_read_archive_average1.TabIndex = 56;
          this.checkBox_dialog_read_archive_average1.UseVisualStyleBackColor = true;
          // pictureBox_save_data
          //
          this.pictureBox_save_data.Anchor = System.Windows.Forms.AnchorStyles.None;
          this.pictureBox_save_data.Image = global::PQA_content.Properties.Resources.load;
          this.pictureBox_save_data.Location = new System.Drawing.Point(326, 226);
          this.pictureBox_save_data.Name = "pictureBox_save_data";
          this.pictureBox_save_data.Size = new System.Drawing.Size(112, 14);
          this.pictureBox_save_data.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
          this.pictureBox_save_data.TabIndex = 49;
          this.pictureBox_save_data.TabStop = false;
          // button_dialog_read_archive_cancel
          // 
          this.button_dialog_read_archive_cancel.Location = new System.Drawing.Point(564, 110);
          this.button_dialog_read_archive_cancel.Name = "button_dialog_read_archive_cancel";
          this.button_dialog_read_archive_cancel.Size = new System.Drawing.Size(100, 25);
          this.button_dialog_read_archive_cancel.TabIndex = 49;
          this.button_dialog_read_archive_cancel.Text = "Отмена";
          this.button_dialog_read_archive_cancel.UseVisualStyleBackColor = true;
          this.button_dialog_read_archive_cancel.Click += new System.EventHandler(this.button_dialog_read_archive_cancel_Click);
          // button_dialog_read_archive_ok
          //
          this.button_dialog_read_archive_ok.Location = new System.Drawing.Point(564, 79);
          this.button_dialog_read_archive_ok.Name = "button_dialog_read_archive_ok";
          this.button_dialog_read_archive_ok.Size = new System.Drawing.Size(100, 25);
          this.button_dialog_read_archive_ok.TabIndex = 48;
          this.button_dialog_read_archive_ok.Text = "Применить";
          this.button_dialog_read_archive_ok.UseVisualStyleBackColor = true;
          this.button_dialog_read_archive_ok.Click += new System.EventHandler(this.button_dialog_read_archive_ok_Click);
          //
          // groupBox_select_time_for_read_archive
          //
          this.groupBox_select_time_for_read_archive.Controls.Add(this.groupBox4);
          this.groupBox_select_time_for_read_archive.Controls.Add(this.groupBox3);
          this.groupBox_select_time_for_read_archive.Location = new System.Drawing.Point(21, 242);
          this.groupBox_select_time_for_read_archive.Name = "groupBox_select_time_for_read_archive";
          this.groupBox_select_time_for_read_archive.Size = new System.Drawing.Size(477, 139);
          this.groupBox_select_time_for_read_archive.TabIndex = 41;
          this.groupBox_select_time_for_read_archive.TabStop = false;
          this.groupBox_select_time_for_read_archive.Text = "Выбор интервала опроса";
          // groupBox4
          //
          this.groupBox4.Controls.Add(this.button_time_stop_device);
          this.groupBox4.Controls.Add(this.dateTimePicker_time_end);
          this.groupBox4.Controls.Add(this.dateTimePicker_date_end);
          this.groupBox4.Location = new System.Drawing.Point(258, 30);
          this.groupBox4.Name = "groupBox4";
          this.groupBox4.Size = new System.Drawing.Size(180, 88);
          this.groupBox4.TabIndex = 1;
          this.groupBox4.TabStop = false;
          this.groupBox4.Text = "Окончание";
          // button_time_stop_device
          //
          this.button_time_stop_device.Location = new System.Drawing.Point(15, 51);
          this.button_time_stop_device.Name = "button_time_stop_device";
          this.button_time_stop_device.Size = new System.Drawing.Size(151, 23);
          this.button_time_stop_device.TabIndex = 42;
          this.button_time_stop_device.Text = "Время стопа прибора";
          this.button_time_stop_device.UseVisualStyleBackColor = true;
          this.button_time_stop_device.Click += new System.EventHandler(this.button_time_stop_device_Click);
          // dateTimePicker_time_end
          //
          this.dateTimePicker_time_end.CustomFormat = "yyyy.MM.dd";
          this.dateTimePicker_time_end.Format = System.Windows.Forms.DateTimePickerFormat.Time;
          this.dateTimePicker_time_end.Location = new System.Drawing.Point(98, 25);
          this.dateTimePicker_time_end.Name = "dateTimePicker_time_end";
          this.dateTimePicker_time_end.ShowUpDown = true;
          this.dateTimePicker_time_end.Size = new System.Drawing.Size(68, 20);
          this.dateTimePicker_time_end.TabIndex = 2;
          // dateTimePicker_date_end
          //
          this.dateTimePicker_date_end.CustomFormat = "yyyy.MM.dd";
          this.dateTimePicker_date_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
          this.dateTimePicker_date_end.Location = new System.Drawing.Point(15, 25);
          this.dateTimePicker_date_end.Name = "dateTimePicker_date_end";
          this.dateTimePicker_date_end.Size = new System.Drawing.Size(77, 20);
          this.dateTimePicker_date_end.TabIndex = 0;
          //
          // groupBox3
          //
          this.groupBox3.Controls.Add(this.dateTimePicker_time_begin);
          this.groupBox3.Controls.Add(this.dateTimePicker_date_begin);
          this.groupBox3.Controls.Add(this.button_time_start_device);
          this.groupBox3.Location = new System.Drawing.Point(38, 30);
          this.groupBox3.Name = "groupBox3";
          this.groupBox3.Size = new System.Drawing.Size(180, 88);
          this.groupBox3.TabIndex = 0;
          this.groupBox3.TabStop = false;
          this.groupBox3.Text = "Начало";
          // dateTimePicker_time_begin
          //
          this.dateTimePicker_time_begin.CustomFormat = "yyyy.MM.dd";
          this.dateTimePicker_time_begin.Format = System.Windows.Forms.DateTimePickerFormat.Time;
          this.dateTimePicker_time_begin.Location = new System.Drawing.Point(98, 25);
          this.dateTimePicker_time_begin.Name = "dateTimePicker_time_begin";
          this.dateTimePicker_time_begin.ShowUpDown = true;
          this.dateTimePicker_time_begin.Size = new System.Drawing.Size(68, 20);
          this.dateTimePicker_time_begin.TabIndex = 1;
          // dateTimePicker_date_begin
          //
          this.dateTimePicker_date_begin.CustomFormat = "yyyy.MM.dd";
          this.dateTimePicker_date_begin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
          this.dateTimePicker_date_begin.Location = new System.Drawing.Point(15, 25);
          this.dateTimePicker_date_begin.Name = "dateTimePicker_date_begin";
          this.dateTimePicker_date_begin.Size = new System.Drawing.Size(77, 20);
          this.dateTimePicker_date_begin.TabIndex = 0;
          // button_time_start_device
          //
          this.button_time_start_device.Location = new System.Drawing.Point(15, 51);
          this.button_time_start_device.Name = "button_time_start_device";
          this.button_time_start_device.Size = new System.Drawing.Size(151, 23);
          this.button_time_start_device.TabIndex = 38;
          this.button_time_start_device.Text = "Время пуска прибора";
          this.button_time_start_device.UseVisualStyleBackColor = true;
          this.button_time_start_device.Click += new System.EventHandler(this.button_time_start_device_Click);
          //
          // groupBox_dialog_connection
          //
          this.groupBox_dialog_connection.Controls.Add(this.button_connection_cancel);
          this.groupBox_dialog_connection.Controls.Add(this.textBox_dialog_connection_numb_connect);
          this.groupBox_dialog_connection.Controls.Add(this.button_connection_ok);
          this.groupBox_dialog_connection.Controls.Add(this.label22);
          this.groupBox_dialog_connection.Controls.Add(this.textBox_dialog_connection_ip);
          this.groupBox_dialog_connection.Controls.Add(this.label21);
          this.groupBox_dialog_connection.Controls.Add(this.textBox_dialog_connection_numbdevice);
          this.groupBox_dialog_connection.Controls.Add(this.label15);
          this.groupBox_dialog_connection.Controls.Add(this.textBox_dialog_connection_type);
          this.groupBox_dialog_connection.Controls.Add(this.label20);
          this.groupBox_dialog_connection.Location = new System.Drawing.Point(16, 14);
          this.groupBox_dialog_connection.Name = "groupBox_dialog_connection";
          this.groupBox_dialog_connection.Size = new System.Drawing.Size(730, 420);
          this.groupBox_dialog_connection.TabIndex = 46;
          this.groupBox_dialog_connection.TabStop = false;
          this.groupBox_dialog_connection.Text = "groupBox_dialog_connection";
          // button_connection_cancel
          //
          this.button_connection_cancel.Location = new System.Drawing.Point(542, 83);
          this.button_connection_cancel.Name = "button_connection_cancel";
          this.button_connection_cancel.Size = new System.Drawing.Size(100, 25);
          this.button_connection_cancel.TabIndex = 39;
          this.button_connection_cancel.Text = "Отмена";
          this.button_connection_cancel.UseVisualStyleBackColor = true;
          this.button_connection_cancel.Click += new System.EventHandler(this.button_connection_cancel_Click);
          // textBox_dialog_connection_numb_connect
          //
          this.textBox_dialog_connection_numb_connect.Location = new System.Drawing.Point(265, 135);
          this.textBox_dialog_connection_numb_connect.MaxLength = 2;
          this.textBox_dialog_connection_numb_connect.Name = "textBox_dialog_connection_numb_connect";
          this.textBox_dialog_connection_numb_connect.Size = new System.Drawing.Size(117, 20);
          this.textBox_dialog_connection_numb_connect.TabIndex = 37;
          this.textBox_dialog_connection_numb_connect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.textBox_dialog_connection_numb_connect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_dialog_connection_numb_connect_KeyPress);
          //
          // button_connection_ok
          //
          this.button_connection_ok.Location = new System.Drawing.Point(542, 52);
          this.button_connection_ok.Name = "button_connection_ok";
          this.button_connection_ok.Size = new System.Drawing.Size(100, 25);
          this.button_connection_ok.TabIndex = 38;
          this.button_connection_ok.Text = "Применить";
          this.button_connection_ok.UseVisualStyleBackColor = true;
          this.button_connection_ok.Click += new System.EventHandler(this.button_connection_ok_Click);
          // label22
          //
          this.label22.AutoSize = true;
          this.label22.Location = new System.Drawing.Point(128, 133);
          this.label22.Name = "label22";
          this.label22.Size = new System.Drawing.Size(129, 26);
          this.label22.TabIndex = 36;
          this.label22.Text = "Количество соединений\r\n(при разрывах связи)";
          //
          // textBox_dialog_connection_ip
          //
          this.textBox_dialog_connection_ip.Location = new System.Drawing.Point(265, 109);
          this.textBox_dialog_connection_ip.MaxLength = 15;
          this.textBox_dialog_connection_ip.Name = "textBox_dialog_connection_ip";
          this.textBox_dialog_connection_ip.Size = new System.Drawing.Size(117, 20);
          this.textBox_dialog_connection_ip.TabIndex = 35;
          this.textBox_dialog_connection_ip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.textBox_dialog_connection_ip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_dialog_connection_ip_KeyPress);
          //
          // label21
          //
          this.label21.AutoSize = true;
          this.label21.Location = new System.Drawing.Point(128, 112);
          this.label21.Name = "label21";
          this.label21.Size = new System.Drawing.Size(50, 13);
          this.label21.TabIndex = 34;
          this.label21.Text = "IP-адрес";
          //
          // textBox_dialog_connection_numbdevice
          //
          this.textBox_dialog_connection_numbdevice.Location = new System.Drawing.Point(265, 83);
          this.textBox_dialog_connection_numbdevice.MaxLength = 8;
          this.textBox_dialog_connection_numbdevice.Name = "textBox_dialog_connection_numbdevice";
          this.textBox_dialog_connection_numbdevice.Size = new System.Drawing.Size(117, 20);
          this.textBox_dialog_connection_numbdevice.TabIndex = 33;
          this.textBox_dialog_connection_numbdevice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.textBox_dialog_connection_numbdevice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_dialog_connection_numbdevice_KeyPress);
          //
          // label15
          //
          this.label15.AutoSize = true;
          this.label15.Location = new System.Drawing.Point(128, 86);
          this.label15.Name = "label15";
          this.label15.Size = new System.Drawing.Size(97, 13);
          this.label15.TabIndex = 32;
          this.label15.Text = "Заводской номер";
          //
          // textBox_dialog_connection_type
          //
          this.textBox_dialog_connection_type.Location = new System.Drawing.Point(265, 57);
          this.textBox_dialog_connection_type.Name = "textBox_dialog_connection_type";
          this.textBox_dialog_connection_type.ReadOnly = true;
          this.textBox_dialog_connection_type.Size = new System.Drawing.Size(117, 20);
          this.textBox_dialog_connection_type.TabIndex = 31;
          this.textBox_dialog_connection_type.Text = "Ресурс-PQA";
          this.textBox_dialog_connection_type.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          //
          // label20
          //
          this.label20.AutoSize = true;
          this.label20.Location = new System.Drawing.Point(128, 59);
          this.label20.Name = "label20";
          this.label20.Size = new System.Drawing.Size(90, 13);
          this.label20.TabIndex = 30;
          this.label20.Text = "Тип измерителя";
          //
          // button_connection_delete
          //
          this.button_connection_delete.Location = new System.Drawing.Point(542, 114);
          this.button_connection_delete.Name = "button_connection_delete";
          this.button_connection_delete.Size = new System.Drawing.Size(100, 25);
          this.button_connection_delete.TabIndex = 7;
          this.button_connection_delete.Text = "Удалить";
          this.button_connection_delete.UseVisualStyleBackColor = true;
          this.button_connection_delete.Click += new System.EventHandler(this.button_connection_delete_Click);
          //
          // button_connection_transform
          //
          this.button_connection_transform.Location = new System.Drawing.Point(542, 83);
          this.button_connection_transform.Name = "button_connection_transform";
          this.button_connection_transform.Size = new System.Drawing.Size(100, 25);
          this.button_connection_transform.TabIndex = 6;
          this.button_connection_transform.Text = "Изменить";
          this.button_connection_transform.UseVisualStyleBackColor = true;
          this.button_connection_transform.Click += new System.EventHandler(this.button_connection_transform_Click);
          //
          // button_connection_add
          // 
          this.button_connection_add.Location = new System.Drawing.Point(542, 52);
          this.button_connection_add.Name = "button_connection_add";
          this.button_connection_add.Size = new System.Drawing.Size(100, 25);
          this.button_connection_add.TabIndex = 5;
          this.button_connection_add.Text = "Добавить";
          this.button_connection_add.UseVisualStyleBackColor = true;
          this.button_connection_add.Click += new System.EventHandler(this.button_connection_add_Click);
          //
          // label1
          //
          this.label1.AutoSize = true;
          this.label1.Location = new System.Drawing.Point(28, 26);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(114, 13);
          this.label1.TabIndex = 4;
          this.label1.Text = "Список подключений";
          //
          // dataGridView_connections
          //
          this.dataGridView_connections.AllowUserToAddRows = false;
          this.dataGridView_connections.AllowUserToDeleteRows = false;
          this.dataGridView_connections.BackgroundColor = System.Drawing.Color.White;
      }
    } // end of class Form_main
} // end of namespace
