/*
 * Sets the properties of the bottom operation and status boxes, the mode box, the time picker and
 * the mode picture, adds the top-level controls, wires the Load and FormClosing handlers, then
 * resumes layout of the containers.
 */
namespace PQA_content
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Drawing.Drawing2D;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Npgsql;

    partial class Form_main
    {
        /// <summary>
        /// The container ResumeLayout(false) calls skip immediate layout, so the form's
        /// PerformLayout at the end lays everything out once.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            this.comboBox_groups_parameters_energy.Name = "comboBox_groups_parameters_energy";
            this.comboBox_groups_parameters_energy.Size = new System.Drawing.Size(172, 21);
            this.comboBox_groups_parameters_energy.TabIndex = 96;
            this.comboBox_groups_parameters_energy.SelectedIndexChanged += new System.EventHandler(this.comboBox_groups_parameters_energy_SelectedIndexChanged);
            // 
            // textBox_status_operation
            // 
            this.textBox_status_operation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_status_operation.Location = new System.Drawing.Point(566, 569);
            this.textBox_status_operation.Name = "textBox_status_operation";
            this.textBox_status_operation.ReadOnly = true;
            this.textBox_status_operation.Size = new System.Drawing.Size(171, 20);
            this.textBox_status_operation.TabIndex = 54;
            // 
            // textBox_perform_operation
            // 
            this.textBox_perform_operation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_perform_operation.Location = new System.Drawing.Point(110, 569);
            this.textBox_perform_operation.Name = "textBox_perform_operation";
            this.textBox_perform_operation.ReadOnly = true;
            this.textBox_perform_operation.Size = new System.Drawing.Size(309, 20);
            this.textBox_perform_operation.TabIndex = 55;
            // 
            // label160
            // 
            this.label160.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(32, 572);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(57, 13);
            this.label160.TabIndex = 56;
            this.label160.Text = "Операция";
            // 
            // label161
            // 
            this.label161.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(505, 572);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(41, 13);
            this.label161.TabIndex = 57;
            this.label161.Text = "Статус";
            // 
            // textBox_mode
            // 
            this.textBox_mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_mode.Location = new System.Drawing.Point(666, 44);
            this.textBox_mode.Name = "textBox_mode";
            this.textBox_mode.Size = new System.Drawing.Size(21, 20);
            this.textBox_mode.TabIndex = 59;
            this.textBox_mode.Text = "0";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label163.Location = new System.Drawing.Point(374, 61);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(143, 18);
            this.label163.TabIndex = 60;
            this.label163.Text = "Время кратности";
            // 
            // dateTimePicker_select_time
            // 
            this.dateTimePicker_select_time.CustomFormat = "yyyy.MM.dd";
            this.dateTimePicker_select_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dateTimePicker_select_time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_select_time.Location = new System.Drawing.Point(523, 56);
            this.dateTimePicker_select_time.Name = "dateTimePicker_select_time";
            this.dateTimePicker_select_time.ShowUpDown = true;
            this.dateTimePicker_select_time.Size = new System.Drawing.Size(97, 24);
            this.dateTimePicker_select_time.TabIndex = 61;
            this.dateTimePicker_select_time.ValueChanged += new System.EventHandler(this.dateTimePicker_select_time_ValueChanged);
            // 
            // pictureBox_mode
            // 
            this.pictureBox_mode.Image = global::PQA_content.Properties.Resources.package_network;
            this.pictureBox_mode.Location = new System.Drawing.Point(699, 29);
            this.pictureBox_mode.Name = "pictureBox_mode";
            this.pictureBox_mode.Size = new System.Drawing.Size(50, 50);
            this.pictureBox_mode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_mode.TabIndex = 58;
            this.pictureBox_mode.TabStop = false;
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 592);
            this.Controls.Add(this.dateTimePicker_select_time);
            this.Controls.Add(this.label163);
            this.Controls.Add(this.textBox_mode);
            this.Controls.Add(this.pictureBox_mode);
            this.Controls.Add(this.label161);
            this.Controls.Add(this.label160);
            this.Controls.Add(this.textBox_perform_operation);
            this.Controls.Add(this.textBox_status_operation);
            this.Controls.Add(this.tabControl_mainmenu);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button_test);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_activenumber);
            this.Controls.Add(this.dateTimePicker_select_date);
            this.Controls.Add(this.textBox_activeIP);
            this.Controls.Add(this.label118);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_main";
            this.Text = "PQA content";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_main_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl_mainmenu.ResumeLayout(false);
            this.tabPage_connection.ResumeLayout(false);
            this.tabPage_connection.PerformLayout();
            this.groupBox_dialog_info_TK.ResumeLayout(false);
            this.groupBox38.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox_dialog_settings_path.ResumeLayout(false);
            this.groupBox_dialog_settings_path.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox_dialog_read_archive.ResumeLayout(false);
            this.groupBox_dialog_read_archive.PerformLayout();
            this.groupBox_select_archive_for_read.ResumeLayout(false);
            this.groupBox_select_archive_for_read.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_save_data)).EndInit();
            this.groupBox_select_time_for_read_archive.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox_dialog_connection.ResumeLayout(false);
            this.groupBox_dialog_connection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_connections)).EndInit();
            this.tabPage_systemdata.ResumeLayout(false);
            this.tabControl_settings.ResumeLayout(false);
            this.tabPage_all.ResumeLayout(false);
            this.tabPage_all.PerformLayout();
            this.groupBox_info_TK.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage_PKE.ResumeLayout(false);
            this.tabPage_PKE.PerformLayout();
            this.tabControl_settings_PKE.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox_average_interval_for_statistic.ResumeLayout(false);
            this.groupBox_average_interval_for_statistic.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_day_dU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_settings_special_days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_alldays_dU)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_harmonics)).EndInit();
            this.groupBox29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_interharmonics)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage_archive.ResumeLayout(false);
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPage_events.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabPage_log.ResumeLayout(false);
            this.groupBox42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_log)).EndInit();
            this.tabPage_archivedata.ResumeLayout(false);
            this.tabPage_archivedata.PerformLayout();
            this.groupBox_menu_export_PKE.ResumeLayout(false);
            this.groupBox_menu_export_PKE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_load_data)).EndInit();
            this.groupBox_chart.ResumeLayout(false);
            this.groupBox_chart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_data_archives)).EndInit();
            this.tabControl_archive_data.ResumeLayout(false);
            this.tabPage_archive_data_statistics.ResumeLayout(false);
            this.tabControl_archive_data_statistics.ResumeLayout(false);
            this.tabPage_archive_data_statistics_U.ResumeLayout(false);
            this.tabPage_archive_data_statistics_U.PerformLayout();
            this.tabPage_archive_data_statistics_f.ResumeLayout(false);
            this.tabPage_archive_data_statistics_f.PerformLayout();
            this.tabPage_archive_data_statistics_K.ResumeLayout(false);
            this.tabPage_archive_data_statistics_K.PerformLayout();
            this.tabPage_archive_data_statistics_flickers.ResumeLayout(false);
            this.tabPage_archive_data_statistics_flickers.PerformLayout();
            this.tabPage_archive_data_statistics_events.ResumeLayout(false);
            this.tabPage_archive_data_statistics_events.PerformLayout();
            this.tabPage_archive_data_f.ResumeLayout(false);
            this.tabControl_archive_data_f.ResumeLayout(false);
            this.tabPage_archive_data_interval1.ResumeLayout(false);
            this.tabControl_archive_data_archive1.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage25.ResumeLayout(false);
            this.tabPage25.PerformLayout();
            this.tabPage30.ResumeLayout(false);
            this.tabPage30.PerformLayout();
            this.tabPage_archive_data_interval2.ResumeLayout(false);
            this.tabControl_archive_data_archive2.ResumeLayout(false);
            this.tabPage31.ResumeLayout(false);
            this.tabPage31.PerformLayout();
            this.tabPage35.ResumeLayout(false);
            this.tabPage35.PerformLayout();
            this.tabPage36.ResumeLayout(false);
            this.tabPage36.PerformLayout();
            this.tabPage_archive_data_interval3.ResumeLayout(false);
            this.tabControl_archive_data_archive3.ResumeLayout(false);
            this.tabPage37.ResumeLayout(false);
            this.tabPage37.PerformLayout();
            this.tabPage38.ResumeLayout(false);
            this.tabPage38.PerformLayout();
            this.tabPage39.ResumeLayout(false);
            this.tabPage39.PerformLayout();
            this.tabPage_archive_data_interval4.ResumeLayout(false);
            this.tabControl_archive_data_archive4.ResumeLayout(false);
            this.tabPage40.ResumeLayout(false);
            this.tabPage40.PerformLayout();
            this.tabPage41.ResumeLayout(false);
            this.tabPage41.PerformLayout();
            this.tabPage42.ResumeLayout(false);
            this.tabPage42.PerformLayout();
            this.tabPage_archive_data_interval5.ResumeLayout(false);
            this.tabControl_archive_data_archive5.ResumeLayout(false);
            this.tabPage43.ResumeLayout(false);
            this.tabPage43.PerformLayout();
            this.tabPage44.ResumeLayout(false);
            this.tabPage44.PerformLayout();
            this.tabPage45.ResumeLayout(false);
            this.tabPage45.PerformLayout();
            this.tabPage_archive_data_fliker.ResumeLayout(false);
            this.tabControl_archive_data_flickers.ResumeLayout(false);
            this.tabPage_archive_data_events.ResumeLayout(false);
            this.tabControl_archive_data_events.ResumeLayout(false);
            this.tabPage_archive_events_dip.ResumeLayout(false);
            this.tabPage_archive_events_dip.PerformLayout();
            this.tabPage_archive_events_overvoltage.ResumeLayout(false);
            this.tabPage_archive_events_overvoltage.PerformLayout();
            this.tabPage_archive_events_interrupt.ResumeLayout(false);
            this.tabPage_archive_events_interrupt.PerformLayout();
            this.tabPage_archive_events_fastchange.ResumeLayout(false);
            this.tabPage_archive_events_fastchange.PerformLayout();
            this.tabPage_archive_events_impulse.ResumeLayout(false);
            this.tabPage_archive_data_energy.ResumeLayout(false);
            this.tabPage_archive_data_energy.PerformLayout();
            this.tabControl_archive_data_energy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_status_operation;
        private System.Windows.Forms.TextBox textBox_perform_operation;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.PictureBox pictureBox_mode;
        private System.Windows.Forms.Label label163;
    }
}
