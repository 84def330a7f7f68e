namespace PQA_content {
    using System;
    
    
    /// <summary>
    ///Класс представляет форму Windows Form.
    ///</summary>
    public partial class Form_main : System.Windows.Forms.Form {
        
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.comboBox_select_subgroups_archive1_max.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive1_max.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive1_max.Name = "comboBox_select_subgroups_archive1_max";
            this.comboBox_select_subgroups_archive1_max.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive1_max.TabIndex = 98;
            // 
            // tabPage_archive_data_interval2
            // 
            this.tabPage_archive_data_interval2.Controls.Add(this.tabControl_archive_data_archive2);
            this.tabPage_archive_data_interval2.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_data_interval2.Name = "tabPage_archive_data_interval2";
            this.tabPage_archive_data_interval2.Size = new System.Drawing.Size(753, 50);
            this.tabPage_archive_data_interval2.TabIndex = 3;
            this.tabPage_archive_data_interval2.Text = "Архив 2";
            this.tabPage_archive_data_interval2.UseVisualStyleBackColor = true;
            // 
            // tabControl_archive_data_archive2
            // 
            this.tabControl_archive_data_archive2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_archive_data_archive2.Controls.Add(this.tabPage31);
            this.tabControl_archive_data_archive2.Controls.Add(this.tabPage35);
            this.tabControl_archive_data_archive2.Controls.Add(this.tabPage36);
            this.tabControl_archive_data_archive2.Location = new System.Drawing.Point(-1, 0);
            this.tabControl_archive_data_archive2.Name = "tabControl_archive_data_archive2";
            this.tabControl_archive_data_archive2.SelectedIndex = 0;
            this.tabControl_archive_data_archive2.Size = new System.Drawing.Size(760, 53);
            this.tabControl_archive_data_archive2.TabIndex = 107;
            this.tabControl_archive_data_archive2.SelectedIndexChanged += new System.EventHandler(this.tabControl_archive_data_archive2_SelectedIndexChanged);
            // 
            // tabPage31
            // 
            this.tabPage31.Controls.Add(this.comboBox_select_groups_archive2_average);
            this.tabPage31.Controls.Add(this.label103);
            this.tabPage31.Controls.Add(this.label108);
            this.tabPage31.Controls.Add(this.comboBox_select_parametrs_archive2_average);
            this.tabPage31.Controls.Add(this.label109);
            this.tabPage31.Controls.Add(this.comboBox_select_subgroups_archive2_average);
            this.tabPage31.Location = new System.Drawing.Point(4, 22);
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage31.Size = new System.Drawing.Size(752, 27);
            this.tabPage31.TabIndex = 0;
            this.tabPage31.Text = "Усредненные значения";
            this.tabPage31.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive2_average
            // 
            this.comboBox_select_groups_archive2_average.FormattingEnabled = true;
            this.comboBox_select_groups_archive2_average.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive2_average.Name = "comboBox_select_groups_archive2_average";
            this.comboBox_select_groups_archive2_average.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive2_average.TabIndex = 97;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(19, 6);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(44, 13);
            this.label103.TabIndex = 96;
            this.label103.Text = "Группы";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(486, 6);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(66, 13);
            this.label108.TabIndex = 95;
            this.label108.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive2_average
            // 
            this.comboBox_select_parametrs_archive2_average.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive2_average.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive2_average.Name = "comboBox_select_parametrs_archive2_average";
            this.comboBox_select_parametrs_archive2_average.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive2_average.TabIndex = 94;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(237, 6);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(63, 13);
            this.label109.TabIndex = 93;
            this.label109.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive2_average
            // 
            this.comboBox_select_subgroups_archive2_average.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive2_average.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive2_average.Name = "comboBox_select_subgroups_archive2_average";
            this.comboBox_select_subgroups_archive2_average.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive2_average.TabIndex = 92;
            // 
            // tabPage35
            // 
            this.tabPage35.Controls.Add(this.comboBox_select_groups_archive2_min);
            this.tabPage35.Controls.Add(this.label110);
            this.tabPage35.Controls.Add(this.label111);
            this.tabPage35.Controls.Add(this.comboBox_select_parametrs_archive2_min);
            this.tabPage35.Controls.Add(this.label112);
            this.tabPage35.Controls.Add(this.comboBox_select_subgroups_archive2_min);
            this.tabPage35.Location = new System.Drawing.Point(4, 22);
            this.tabPage35.Name = "tabPage35";
            this.tabPage35.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage35.Size = new System.Drawing.Size(752, 27);
            this.tabPage35.TabIndex = 1;
            this.tabPage35.Text = "Минимальные значения";
            this.tabPage35.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive2_min
            // 
            this.comboBox_select_groups_archive2_min.FormattingEnabled = true;
            this.comboBox_select_groups_archive2_min.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive2_min.Name = "comboBox_select_groups_archive2_min";
            this.comboBox_select_groups_archive2_min.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive2_min.TabIndex = 103;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(19, 6);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(44, 13);
            this.label110.TabIndex = 102;
            this.label110.Text = "Группы";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(486, 6);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(66, 13);
            this.label111.TabIndex = 101;
            this.label111.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive2_min
            // 
            this.comboBox_select_parametrs_archive2_min.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive2_min.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive2_min.Name = "comboBox_select_parametrs_archive2_min";
            this.comboBox_select_parametrs_archive2_min.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive2_min.TabIndex = 100;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(237, 6);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(63, 13);
            this.label112.TabIndex = 99;
            this.label112.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive2_min
            // 
            this.comboBox_select_subgroups_archive2_min.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive2_min.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive2_min.Name = "comboBox_select_subgroups_archive2_min";
            this.comboBox_select_subgroups_archive2_min.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive2_min.TabIndex = 98;
            // 
            // tabPage36
            // 
            this.tabPage36.Controls.Add(this.comboBox_select_groups_archive2_max);
            this.tabPage36.Controls.Add(this.label113);
            this.tabPage36.Controls.Add(this.label114);
            this.tabPage36.Controls.Add(this.comboBox_select_parametrs_archive2_max);
            this.tabPage36.Controls.Add(this.label115);
            this.tabPage36.Controls.Add(this.comboBox_select_subgroups_archive2_max);
            this.tabPage36.Location = new System.Drawing.Point(4, 22);
            this.tabPage36.Name = "tabPage36";
            this.tabPage36.Size = new System.Drawing.Size(752, 27);
            this.tabPage36.TabIndex = 2;
            this.tabPage36.Text = "Максимальные значения";
            this.tabPage36.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive2_max
            // 
            this.comboBox_select_groups_archive2_max.FormattingEnabled = true;
            this.comboBox_select_groups_archive2_max.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive2_max.Name = "comboBox_select_groups_archive2_max";
            this.comboBox_select_groups_archive2_max.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive2_max.TabIndex = 103;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(19, 6);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(44, 13);
            this.label113.TabIndex = 102;
            this.label113.Text = "Группы";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(486, 6);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(66, 13);
            this.label114.TabIndex = 101;
            this.label114.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive2_max
            // 
            this.comboBox_select_parametrs_archive2_max.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive2_max.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive2_max.Name = "comboBox_select_parametrs_archive2_max";
            this.comboBox_select_parametrs_archive2_max.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive2_max.TabIndex = 100;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(237, 6);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(63, 13);
            this.label115.TabIndex = 99;
            this.label115.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive2_max
            // 
            this.comboBox_select_subgroups_archive2_max.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive2_max.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive2_max.Name = "comboBox_select_subgroups_archive2_max";
            this.comboBox_select_subgroups_archive2_max.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive2_max.TabIndex = 98;
            // 
            // tabPage_archive_data_interval3
            // 
            this.tabPage_archive_data_interval3.Controls.Add(this.tabControl_archive_data_archive3);
            this.tabPage_archive_data_interval3.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_data_interval3.Name = "tabPage_archive_data_interval3";
            this.tabPage_archive_data_interval3.Size = new System.Drawing.Size(753, 50);
            this.tabPage_archive_data_interval3.TabIndex = 4;
            this.tabPage_archive_data_interval3.Text = "Архив 3";
            this.tabPage_archive_data_interval3.UseVisualStyleBackColor = true;
            // 
            // tabControl_archive_data_archive3
            // 
            this.tabControl_archive_data_archive3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_archive_data_archive3.Controls.Add(this.tabPage37);
            this.tabControl_archive_data_archive3.Controls.Add(this.tabPage38);
            this.tabControl_archive_data_archive3.Controls.Add(this.tabPage39);
            this.tabControl_archive_data_archive3.Location = new System.Drawing.Point(-1, 0);
            this.tabControl_archive_data_archive3.Name = "tabControl_archive_data_archive3";
            this.tabControl_archive_data_archive3.SelectedIndex = 0;
            this.tabControl_archive_data_archive3.Size = new System.Drawing.Size(760, 53);
            this.tabControl_archive_data_archive3.TabIndex = 107;
            this.tabControl_archive_data_archive3.SelectedIndexChanged += new System.EventHandler(this.tabControl_archive_data_archive3_SelectedIndexChanged);
            // 
            // tabPage37
            // 
            this.tabPage37.Controls.Add(this.comboBox_select_groups_archive3_average);
            this.tabPage37.Controls.Add(this.label116);
            this.tabPage37.Controls.Add(this.label117);
            this.tabPage37.Controls.Add(this.comboBox_select_parametrs_archive3_average);
            this.tabPage37.Controls.Add(this.label119);
            this.tabPage37.Controls.Add(this.comboBox_select_subgroups_archive3_average);
            this.tabPage37.Location = new System.Drawing.Point(4, 22);
            this.tabPage37.Name = "tabPage37";
            this.tabPage37.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage37.Size = new System.Drawing.Size(752, 27);
            this.tabPage37.TabIndex = 0;
            this.tabPage37.Text = "Усредненные значения";
            this.tabPage37.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive3_average
            // 
            this.comboBox_select_groups_archive3_average.FormattingEnabled = true;
            this.comboBox_select_groups_archive3_average.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive3_average.Name = "comboBox_select_groups_archive3_average";
            this.comboBox_select_groups_archive3_average.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive3_average.TabIndex = 97;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(19, 6);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(44, 13);
            this.label116.TabIndex = 96;
            this.label116.Text = "Группы";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(486, 6);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(66, 13);
            this.label117.TabIndex = 95;
            this.label117.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive3_average
            // 
            this.comboBox_select_parametrs_archive3_average.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive3_average.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive3_average.Name = "comboBox_select_parametrs_archive3_average";
            this.comboBox_select_parametrs_archive3_average.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive3_average.TabIndex = 94;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(237, 6);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(63, 13);
            this.label119.TabIndex = 93;
            this.label119.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive3_average
            // 
            this.comboBox_select_subgroups_archive3_average.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive3_average.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive3_average.Name = "comboBox_select_subgroups_archive3_average";
            this.comboBox_select_subgroups_archive3_average.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive3_average.TabIndex = 92;
            // 
            // tabPage38
            // 
            this.tabPage38.Controls.Add(this.comboBox_select_groups_archive3_min);
            this.tabPage38.Controls.Add(this.label120);
            this.tabPage38.Controls.Add(this.label121);
            this.tabPage38.Controls.Add(this.comboBox_select_parametrs_archive3_min);
            this.tabPage38.Controls.Add(this.label122);
            this.tabPage38.Controls.Add(this.comboBox_select_subgroups_archive3_min);
            this.tabPage38.Location = new System.Drawing.Point(4, 22);
            this.tabPage38.Name = "tabPage38";
            this.tabPage38.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage38.Size = new System.Drawing.Size(752, 27);
            this.tabPage38.TabIndex = 1;
            this.tabPage38.Text = "Минимальные значения";
            this.tabPage38.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive3_min
            // 
            this.comboBox_select_groups_archive3_min.FormattingEnabled = true;
            this.comboBox_select_groups_archive3_min.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive3_min.Name = "comboBox_select_groups_archive3_min";
            this.comboBox_select_groups_archive3_min.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive3_min.TabIndex = 103;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(19, 6);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(44, 13);
            this.label120.TabIndex = 102;
            this.label120.Text = "Группы";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(486, 6);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(66, 13);
            this.label121.TabIndex = 101;
            this.label121.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive3_min
            // 
            this.comboBox_select_parametrs_archive3_min.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive3_min.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive3_min.Name = "comboBox_select_parametrs_archive3_min";
            this.comboBox_select_parametrs_archive3_min.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive3_min.TabIndex = 100;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(237, 6);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(63, 13);
            this.label122.TabIndex = 99;
            this.label122.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive3_min
            // 
            this.comboBox_select_subgroups_archive3_min.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive3_min.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive3_min.Name = "comboBox_select_subgroups_archive3_min";
            this.comboBox_select_subgroups_archive3_min.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive3_min.TabIndex = 98;
            // 
            // tabPage39
            // 
            this.tabPage39.Controls.Add(this.comboBox_select_groups_archive3_max);
            this.tabPage39.Controls.Add(this.label123);
            this.tabPage39.Controls.Add(this.label124);
            this.tabPage39.Controls.Add(this.comboBox_select_parametrs_archive3_max);
            this.tabPage39.Controls.Add(this.label125);
            this.tabPage39.Controls.Add(this.comboBox_select_subgroups_archive3_max);
            this.tabPage39.Location = new System.Drawing.Point(4, 22);
            this.tabPage39.Name = "tabPage39";
            this.tabPage39.Size = new System.Drawing.Size(752, 27);
            this.tabPage39.TabIndex = 2;
            this.tabPage39.Text = "Максимальные значения";
            this.tabPage39.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive3_max
            // 
            this.comboBox_select_groups_archive3_max.FormattingEnabled = true;
            this.comboBox_select_groups_archive3_max.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive3_max.Name = "comboBox_select_groups_archive3_max";
            this.comboBox_select_groups_archive3_max.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive3_max.TabIndex = 103;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(19, 6);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(44, 13);
            this.label123.TabIndex = 102;
            this.label123.Text = "Группы";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(486, 6);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(66, 13);
            this.label124.TabIndex = 101;
            this.label124.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive3_max
            // 
            this.comboBox_select_parametrs_archive3_max.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive3_max.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive3_max.Name = "comboBox_select_parametrs_archive3_max";
            this.comboBox_select_parametrs_archive3_max.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive3_max.TabIndex = 100;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(237, 6);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(63, 13);
            this.label125.TabIndex = 99;
            this.label125.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive3_max
            // 
            this.comboBox_select_subgroups_archive3_max.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive3_max.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive3_max.Name = "comboBox_select_subgroups_archive3_max";
            this.comboBox_select_subgroups_archive3_max.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive3_max.TabIndex = 98;
            // 
            // tabPage_archive_data_interval4
            // 
            this.tabPage_archive_data_interval4.Controls.Add(this.tabControl_archive_data_archive4);
            this.tabPage_archive_data_interval4.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_data_interval4.Name = "tabPage_archive_data_interval4";
            this.tabPage_archive_data_interval4.Size = new System.Drawing.Size(753, 50);
            this.tabPage_archive_data_interval4.TabIndex = 5;
            this.tabPage_archive_data_interval4.Text = "Архив 4";
            this.tabPage_archive_data_interval4.UseVisualStyleBackColor = true;
            // 
            // tabControl_archive_data_archive4
            // 
            this.tabControl_archive_data_archive4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_archive_data_archive4.Controls.Add(this.tabPage40);
            this.tabControl_archive_data_archive4.Controls.Add(this.tabPage41);
            this.tabControl_archive_data_archive4.Controls.Add(this.tabPage42);
            this.tabControl_archive_data_archive4.Location = new System.Drawing.Point(-1, 0);
            this.tabControl_archive_data_archive4.Name = "tabControl_archive_data_archive4";
            this.tabControl_archive_data_archive4.SelectedIndex = 0;
            this.tabControl_archive_data_archive4.Size = new System.Drawing.Size(760, 53);
            this.tabControl_archive_data_archive4.TabIndex = 107;
            this.tabControl_archive_data_archive4.SelectedIndexChanged += new System.EventHandler(this.tabControl_archive_data_archive4_SelectedIndexChanged);
            // 
            // tabPage40
            // 
            this.tabPage40.Controls.Add(this.comboBox_select_groups_archive4_average);
            this.tabPage40.Controls.Add(this.label126);
            this.tabPage40.Controls.Add(this.label127);
            this.tabPage40.Controls.Add(this.comboBox_select_parametrs_archive4_average);
            this.tabPage40.Controls.Add(this.label128);
            this.tabPage40.Controls.Add(this.comboBox_select_subgroups_archive4_average);
            this.tabPage40.Location = new System.Drawing.Point(4, 22);
            this.tabPage40.Name = "tabPage40";
            this.tabPage40.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage40.Size = new System.Drawing.Size(752, 27);
            this.tabPage40.TabIndex = 0;
            this.tabPage40.Text = "Усредненные значения";
            this.tabPage40.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive4_average
            // 
            this.comboBox_select_groups_archive4_average.FormattingEnabled = true;
            this.comboBox_select_groups_archive4_average.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive4_average.Name = "comboBox_select_groups_archive4_average";
            this.comboBox_select_groups_archive4_average.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive4_average.TabIndex = 97;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(19, 6);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(44, 13);
            this.label126.TabIndex = 96;
            this.label126.Text = "Группы";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(486, 6);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(66, 13);
            this.label127.TabIndex = 95;
            this.label127.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive4_average
            // 
            this.comboBox_select_parametrs_archive4_average.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive4_average.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive4_average.Name = "comboBox_select_parametrs_archive4_average";
            this.comboBox_select_parametrs_archive4_average.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive4_average.TabIndex = 94;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(237, 6);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(63, 13);
            this.label128.TabIndex = 93;
            this.label128.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive4_average
            // 
            this.comboBox_select_subgroups_archive4_average.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive4_average.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive4_average.Name = "comboBox_select_subgroups_archive4_average";
            this.comboBox_select_subgroups_archive4_average.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive4_average.TabIndex = 92;
            // 
            // tabPage41
            // 
            this.tabPage41.Controls.Add(this.comboBox_select_groups_archive4_min);
            this.tabPage41.Controls.Add(this.label129);
            this.tabPage41.Controls.Add(this.label130);
            this.tabPage41.Controls.Add(this.comboBox_select_parametrs_archive4_min);
            this.tabPage41.Controls.Add(this.label131);
            this.tabPage41.Controls.Add(this.comboBox_select_subgroups_archive4_min);
            this.tabPage41.Location = new System.Drawing.Point(4, 22);
            this.tabPage41.Name = "tabPage41";
            this.tabPage41.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage41.Size = new System.Drawing.Size(752, 27);
            this.tabPage41.TabIndex = 1;
            this.tabPage41.Text = "Минимальные значения";
            this.tabPage41.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive4_min
            // 
            this.comboBox_select_groups_archive4_min.FormattingEnabled = true;
            this.comboBox_select_groups_archive4_min.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive4_min.Name = "comboBox_select_groups_archive4_min";
            this.comboBox_select_groups_archive4_min.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive4_min.TabIndex = 103;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(19, 6);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(44, 13);
            this.label129.TabIndex = 102;
            this.label129.Text = "Группы";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(486, 6);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(66, 13);
            this.label130.TabIndex = 101;
            this.label130.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive4_min
            // 
            this.comboBox_select_parametrs_archive4_min.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive4_min.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive4_min.Name = "comboBox_select_parametrs_archive4_min";
            this.comboBox_select_parametrs_archive4_min.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive4_min.TabIndex = 100;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(237, 6);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(63, 13);
            this.label131.TabIndex = 99;
            this.label131.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive4_min
            // 
            this.comboBox_select_subgroups_archive4_min.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive4_min.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive4_min.Name = "comboBox_select_subgroups_archive4_min";
            this.comboBox_select_subgroups_archive4_min.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive4_min.TabIndex = 98;
            // 
            // tabPage42
            // 
            this.tabPage42.Controls.Add(this.comboBox_select_groups_archive4_max);
            this.tabPage42.Controls.Add(this.label132);
            this.tabPage42.Controls.Add(this.label133);
            this.tabPage42.Controls.Add(this.comboBox_select_parametrs_archive4_max);
            this.tabPage42.Controls.Add(this.label134);
            this.tabPage42.Controls.Add(this.comboBox_select_subgroups_archive4_max);
            this.tabPage42.Location = new System.Drawing.Point(4, 22);
            this.tabPage42.Name = "tabPage42";
            this.tabPage42.Size = new System.Drawing.Size(752, 27);
            this.tabPage42.TabIndex = 2;
            this.tabPage42.Text = "Максимальные значения";
            this.tabPage42.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive4_max
            // 
            this.comboBox_select_groups_archive4_max.FormattingEnabled = true;
            this.comboBox_select_groups_archive4_max.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive4_max.Name = "comboBox_select_groups_archive4_max";
            this.comboBox_select_groups_archive4_max.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive4_max.TabIndex = 103;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(19, 6);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(44, 13);
            this.label132.TabIndex = 102;
            this.label132.Text = "Группы";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(486, 6);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(66, 13);
            this.label133.TabIndex = 101;
            this.label133.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive4_max
            // 
            this.comboBox_select_parametrs_archive4_max.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive4_max.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive4_max.Name = "comboBox_select_parametrs_archive4_max";
            this.comboBox_select_parametrs_archive4_max.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive4_max.TabIndex = 100;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(237, 6);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(63, 13);
            this.label134.TabIndex = 99;
            this.label134.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive4_max
            // 
            this.comboBox_select_subgroups_archive4_max.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive4_max.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive4_max.Name = "comboBox_select_subgroups_archive4_max";
            this.comboBox_select_subgroups_archive4_max.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive4_max.TabIndex = 98;
            // 
            // tabPage_archive_data_interval5
            // 
            this.tabPage_archive_data_interval5.Controls.Add(this.tabControl_archive_data_archive5);
            this.tabPage_archive_data_interval5.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_data_interval5.Name = "tabPage_archive_data_interval5";
            this.tabPage_archive_data_interval5.Size = new System.Drawing.Size(753, 50);
            this.tabPage_archive_data_interval5.TabIndex = 6;
            this.tabPage_archive_data_interval5.Text = "Архив5";
            this.tabPage_archive_data_interval5.UseVisualStyleBackColor = true;
            // 
            // tabControl_archive_data_archive5
            // 
            this.tabControl_archive_data_archive5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_archive_data_archive5.Controls.Add(this.tabPage43);
            this.tabControl_archive_data_archive5.Controls.Add(this.tabPage44);
            this.tabControl_archive_data_archive5.Controls.Add(this.tabPage45);
            this.tabControl_archive_data_archive5.Location = new System.Drawing.Point(-1, 0);
            this.tabControl_archive_data_archive5.Name = "tabControl_archive_data_archive5";
            this.tabControl_archive_data_archive5.SelectedIndex = 0;
            this.tabControl_archive_data_archive5.Size = new System.Drawing.Size(760, 53);
            this.tabControl_archive_data_archive5.TabIndex = 107;
            this.tabControl_archive_data_archive5.SelectedIndexChanged += new System.EventHandler(this.tabControl_archive_data_archive5_SelectedIndexChanged);
            // 
            // tabPage43
            // 
            this.tabPage43.Controls.Add(this.comboBox_select_groups_archive5_average);
            this.tabPage43.Controls.Add(this.label135);
            this.tabPage43.Controls.Add(this.label136);
            this.tabPage43.Controls.Add(this.comboBox_select_parametrs_archive5_average);
            this.tabPage43.Controls.Add(this.label137);
            this.tabPage43.Controls.Add(this.comboBox_select_subgroups_archive5_average);
            this.tabPage43.Location = new System.Drawing.Point(4, 22);
            this.tabPage43.Name = "tabPage43";
            this.tabPage43.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage43.Size = new System.Drawing.Size(752, 27);
            this.tabPage43.TabIndex = 0;
            this.tabPage43.Text = "Усредненные значения";
            this.tabPage43.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive5_average
            // 
            this.comboBox_select_groups_archive5_average.FormattingEnabled = true;
            this.comboBox_select_groups_archive5_average.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive5_average.Name = "comboBox_select_groups_archive5_average";
            this.comboBox_select_groups_archive5_average.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive5_average.TabIndex = 97;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(19, 6);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(44, 13);
            this.label135.TabIndex = 96;
            this.label135.Text = "Группы";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(486, 6);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(66, 13);
            this.label136.TabIndex = 95;
            this.label136.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive5_average
            // 
            this.comboBox_select_parametrs_archive5_average.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive5_average.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive5_average.Name = "comboBox_select_parametrs_archive5_average";
            this.comboBox_select_parametrs_archive5_average.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive5_average.TabIndex = 94;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(237, 6);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(63, 13);
            this.label137.TabIndex = 93;
            this.label137.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive5_average
            // 
            this.comboBox_select_subgroups_archive5_average.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive5_average.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive5_average.Name = "comboBox_select_subgroups_archive5_average";
            this.comboBox_select_subgroups_archive5_average.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive5_average.TabIndex = 92;
            // 
            // tabPage44
            // 
            this.tabPage44.Controls.Add(this.comboBox_select_groups_archive5_min);
            this.tabPage44.Controls.Add(this.label138);
            this.tabPage44.Controls.Add(this.label139);
            this.tabPage44.Controls.Add(this.comboBox_select_parametrs_archive5_min);
            this.tabPage44.Controls.Add(this.label140);
            this.tabPage44.Controls.Add(this.comboBox_select_subgroups_archive5_min);
            this.tabPage44.Location = new System.Drawing.Point(4, 22);
            this.tabPage44.Name = "tabPage44";
            this.tabPage44.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage44.Size = new System.Drawing.Size(752, 27);
            this.tabPage44.TabIndex = 1;
            this.tabPage44.Text = "Минимальные значения";
            this.tabPage44.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive5_min
            // 
            this.comboBox_select_groups_archive5_min.FormattingEnabled = true;
            this.comboBox_select_groups_archive5_min.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive5_min.Name = "comboBox_select_groups_archive5_min";
            this.comboBox_select_groups_archive5_min.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive5_min.TabIndex = 103;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(19, 6);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(44, 13);
            this.label138.TabIndex = 102;
            this.label138.Text = "Группы";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(486, 6);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(66, 13);
            this.label139.TabIndex = 101;
            this.label139.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive5_min
            // 
            this.comboBox_select_parametrs_archive5_min.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive5_min.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive5_min.Name = "comboBox_select_parametrs_archive5_min";
            this.comboBox_select_parametrs_archive5_min.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive5_min.TabIndex = 100;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(237, 6);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(63, 13);
            this.label140.TabIndex = 99;
            this.label140.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive5_min
            // 
            this.comboBox_select_subgroups_archive5_min.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive5_min.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive5_min.Name = "comboBox_select_subgroups_archive5_min";
            this.comboBox_select_subgroups_archive5_min.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive5_min.TabIndex = 98;
            // 
            // tabPage45
            // 
            this.tabPage45.Controls.Add(this.comboBox_select_groups_archive5_max);
            this.tabPage45.Controls.Add(this.label141);
            this.tabPage45.Controls.Add(this.label142);
            this.tabPage45.Controls.Add(this.comboBox_select_parametrs_archive5_max);
            this.tabPage45.Controls.Add(this.label143);
            this.tabPage45.Controls.Add(this.comboBox_select_subgroups_archive5_max);
            this.tabPage45.Location = new System.Drawing.Point(4, 22);
            this.tabPage45.Name = "tabPage45";
            this.tabPage45.Size = new System.Drawing.Size(752, 27);
            this.tabPage45.TabIndex = 2;
            this.tabPage45.Text = "Максимальные значения";
            this.tabPage45.UseVisualStyleBackColor = true;
            // 
            // comboBox_select_groups_archive5_max
            // 
            this.comboBox_select_groups_archive5_max.FormattingEnabled = true;
            this.comboBox_select_groups_archive5_max.Location = new System.Drawing.Point(69, 3);
            this.comboBox_select_groups_archive5_max.Name = "comboBox_select_groups_archive5_max";
            this.comboBox_select_groups_archive5_max.Size = new System.Drawing.Size(118, 21);
            this.comboBox_select_groups_archive5_max.TabIndex = 103;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(19, 6);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(44, 13);
            this.label141.TabIndex = 102;
            this.label141.Text = "Группы";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(486, 6);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(66, 13);
            this.label142.TabIndex = 101;
            this.label142.Text = "Параметры";
            // 
            // comboBox_select_parametrs_archive5_max
            // 
            this.comboBox_select_parametrs_archive5_max.FormattingEnabled = true;
            this.comboBox_select_parametrs_archive5_max.Location = new System.Drawing.Point(555, 3);
            this.comboBox_select_parametrs_archive5_max.Name = "comboBox_select_parametrs_archive5_max";
            this.comboBox_select_parametrs_archive5_max.Size = new System.Drawing.Size(63, 21);
            this.comboBox_select_parametrs_archive5_max.TabIndex = 100;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(237, 6);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(63, 13);
            this.label143.TabIndex = 99;
            this.label143.Text = "Подгруппы";
            // 
            // comboBox_select_subgroups_archive5_max
            // 
            this.comboBox_select_subgroups_archive5_max.FormattingEnabled = true;
            this.comboBox_select_subgroups_archive5_max.Location = new System.Drawing.Point(306, 3);
            this.comboBox_select_subgroups_archive5_max.Name = "comboBox_select_subgroups_archive5_max";
            this.comboBox_select_subgroups_archive5_max.Size = new System.Drawing.Size(140, 21);
            this.comboBox_select_subgroups_archive5_max.TabIndex = 98;
            // 
            // tabPage_archive_data_fliker
            // 
            this.tabPage_archive_data_fliker.Controls.Add(this.tabControl_archive_data_flickers);
            this.tabPage_archive_data_fliker.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_data_fliker.Name = "tabPage_archive_data_fliker";
            this.tabPage_archive_data_fliker.Size = new System.Drawing.Size(753, 50);
            this.tabPage_archive_data_fliker.TabIndex = 7;
            this.tabPage_archive_data_fliker.Text = "Фликеры";
            this.tabPage_archive_data_fliker.UseVisualStyleBackColor = true;
            // 
            // tabControl_archive_data_flickers
            // 
            this.tabControl_archive_data_flickers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_archive_data_flickers.Controls.Add(this.tabPage46);
            this.tabControl_archive_data_flickers.Controls.Add(this.tabPage47);
            this.tabControl_archive_data_flickers.Location = new System.Drawing.Point(-1, 0);
            this.tabControl_archive_data_flickers.Name = "tabControl_archive_data_flickers";
            this.tabControl_archive_data_flickers.SelectedIndex = 0;
            this.tabControl_archive_data_flickers.Size = new System.Drawing.Size(760, 53);
            this.tabControl_archive_data_flickers.TabIndex = 104;
            this.tabControl_archive_data_flickers.SelectedIndexChanged += new System.EventHandler(this.tabControl_archive_data_flickers_SelectedIndexChanged);
            // 
            // tabPage46
            // 
            this.tabPage46.Location = new System.Drawing.Point(4, 22);
            this.tabPage46.Name = "tabPage46";
            this.tabPage46.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage46.Size = new System.Drawing.Size(752, 27);
            this.tabPage46.TabIndex = 0;
            this.tabPage46.Text = "Кратковременный";
            this.tabPage46.UseVisualStyleBackColor = true;
            // 
            // tabPage47
            // 
            this.tabPage47.Location = new System.Drawing.Point(4, 22);
            this.tabPage47.Name = "tabPage47";
            this.tabPage47.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage47.Size = new System.Drawing.Size(752, 27);
            this.tabPage47.TabIndex = 1;
            this.tabPage47.Text = "Длительный";
            this.tabPage47.UseVisualStyleBackColor = true;
            // 
            // tabPage_archive_data_events
            // 
            this.tabPage_archive_data_events.Controls.Add(this.tabControl_archive_data_events);
            this.tabPage_archive_data_events.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_data_events.Name = "tabPage_archive_data_events";
            this.tabPage_archive_data_events.Size = new System.Drawing.Size(753, 50);
            this.tabPage_archive_data_events.TabIndex = 8;
            this.tabPage_archive_data_events.Text = "Случайные события";
            this.tabPage_archive_data_events.UseVisualStyleBackColor = true;
            // 
            // tabControl_archive_data_events
            // 
            this.tabControl_archive_data_events.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_archive_data_events.Controls.Add(this.tabPage_archive_events_dip);
            this.tabControl_archive_data_events.Controls.Add(this.tabPage_archive_events_overvoltage);
            this.tabControl_archive_data_events.Controls.Add(this.tabPage_archive_events_interrupt);
            this.tabControl_archive_data_events.Controls.Add(this.tabPage_archive_events_fastchange);
            this.tabControl_archive_data_events.Controls.Add(this.tabPage_archive_events_impulse);
            this.tabControl_archive_data_events.Location = new System.Drawing.Point(-1, 0);
            this.tabControl_archive_data_events.Name = "tabControl_archive_data_events";
            this.tabControl_archive_data_events.SelectedIndex = 0;
            this.tabControl_archive_data_events.Size = new System.Drawing.Size(760, 53);
            this.tabControl_archive_data_events.TabIndex = 105;
            this.tabControl_archive_data_events.SelectedIndexChanged += new System.EventHandler(this.tabControl_archive_data_events_SelectedIndexChanged);
            // 
            // tabPage_archive_events_dip
            // 
            this.tabPage_archive_events_dip.Controls.Add(this.label144);
            this.tabPage_archive_events_dip.Controls.Add(this.comboBox_select_channel_dip);
            this.tabPage_archive_events_dip.Controls.Add(this.button_read_dip_all_time);
            this.tabPage_archive_events_dip.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_events_dip.Name = "tabPage_archive_events_dip";
            this.tabPage_archive_events_dip.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_archive_events_dip.Size = new System.Drawing.Size(752, 27);
            this.tabPage_archive_events_dip.TabIndex = 0;
            this.tabPage_archive_events_dip.Text = "Провалы";
            this.tabPage_archive_events_dip.UseVisualStyleBackColor = true;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(331, 7);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(46, 13);
            this.label144.TabIndex = 97;
            this.label144.Text = "Каналы";
            // 
            // comboBox_select_channel_dip
            // 
            this.comboBox_select_channel_dip.FormattingEnabled = true;
            this.comboBox_select_channel_dip.Location = new System.Drawing.Point(383, 4);
            this.comboBox_select_channel_dip.Name = "comboBox_select_channel_dip";
            this.comboBox_select_channel_dip.Size = new System.Drawing.Size(80, 21);
            this.comboBox_select_channel_dip.TabIndex = 96;
            this.comboBox_select_channel_dip.SelectedIndexChanged += new System.EventHandler(this.comboBox_select_channel_dip_SelectedIndexChanged);
            // 
            // button_read_dip_all_time
            // 
            this.button_read_dip_all_time.Location = new System.Drawing.Point(570, 3);
            this.button_read_dip_all_time.Name = "button_read_dip_all_time";
            this.button_read_dip_all_time.Size = new System.Drawing.Size(146, 21);
            this.button_read_dip_all_time.TabIndex = 0;
            this.button_read_dip_all_time.Text = "Показать за все время";
            this.button_read_dip_all_time.UseVisualStyleBackColor = true;
            this.button_read_dip_all_time.Click += new System.EventHandler(this.button_read_dip_all_time_Click);
            // 
            // tabPage_archive_events_overvoltage
            // 
            this.tabPage_archive_events_overvoltage.Controls.Add(this.label145);
            this.tabPage_archive_events_overvoltage.Controls.Add(this.comboBox_select_channel_overvoltage);
            this.tabPage_archive_events_overvoltage.Controls.Add(this.button_read_overvoltage_all_time);
            this.tabPage_archive_events_overvoltage.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_events_overvoltage.Name = "tabPage_archive_events_overvoltage";
            this.tabPage_archive_events_overvoltage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_archive_events_overvoltage.Size = new System.Drawing.Size(752, 27);
            this.tabPage_archive_events_overvoltage.TabIndex = 1;
            this.tabPage_archive_events_overvoltage.Text = "Перенапряжения";
            this.tabPage_archive_events_overvoltage.UseVisualStyleBackColor = true;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(331, 7);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(46, 13);
            this.label145.TabIndex = 99;
            this.label145.Text = "Каналы";
            // 
            // comboBox_select_channel_overvoltage
            // 
            this.comboBox_select_channel_overvoltage.FormattingEnabled = true;
            this.comboBox_select_channel_overvoltage.Location = new System.Drawing.Point(383, 4);
            this.comboBox_select_channel_overvoltage.Name = "comboBox_select_channel_overvoltage";
            this.comboBox_select_channel_overvoltage.Size = new System.Drawing.Size(80, 21);
            this.comboBox_select_channel_overvoltage.TabIndex = 98;
            // 
            // button_read_overvoltage_all_time
            // 
            this.button_read_overvoltage_all_time.Location = new System.Drawing.Point(570, 3);
            this.button_read_overvoltage_all_time.Name = "button_read_overvoltage_all_time";
            this.button_read_overvoltage_all_time.Size = new System.Drawing.Size(146, 21);
            this.button_read_overvoltage_all_time.TabIndex = 1;
            this.button_read_overvoltage_all_time.Text = "Показать за все время";
            this.button_read_overvoltage_all_time.UseVisualStyleBackColor = true;
            this.button_read_overvoltage_all_time.Click += new System.EventHandler(this.button_read_overvoltage_all_time_Click);
            // 
            // tabPage_archive_events_interrupt
            // 
            this.tabPage_archive_events_interrupt.Controls.Add(this.label146);
            this.tabPage_archive_events_interrupt.Controls.Add(this.comboBox_select_channel_interrupt);
            this.tabPage_archive_events_interrupt.Controls.Add(this.button_read_interrupt_all_time);
            this.tabPage_archive_events_interrupt.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_events_interrupt.Name = "tabPage_archive_events_interrupt";
            this.tabPage_archive_events_interrupt.Size = new System.Drawing.Size(752, 27);
            this.tabPage_archive_events_interrupt.TabIndex = 2;
            this.tabPage_archive_events_interrupt.Text = "Прерывания";
            this.tabPage_archive_events_interrupt.UseVisualStyleBackColor = true;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(331, 7);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(46, 13);
            this.label146.TabIndex = 99;
            this.label146.Text = "Каналы";
            // 
            // comboBox_select_channel_interrupt
            // 
            this.comboBox_select_channel_interrupt.FormattingEnabled = true;
            this.comboBox_select_channel_interrupt.Location = new System.Drawing.Point(383, 4);
            this.comboBox_select_channel_interrupt.Name = "comboBox_select_channel_interrupt";
            this.comboBox_select_channel_interrupt.Size = new System.Drawing.Size(80, 21);
            this.comboBox_select_channel_interrupt.TabIndex = 98;
            // 
            // button_read_interrupt_all_time
            // 
            this.button_read_interrupt_all_time.Location = new System.Drawing.Point(570, 3);
            this.button_read_interrupt_all_time.Name = "button_read_interrupt_all_time";
            this.button_read_interrupt_all_time.Size = new System.Drawing.Size(146, 21);
            this.button_read_interrupt_all_time.TabIndex = 1;
            this.button_read_interrupt_all_time.Text = "Показать за все время";
            this.button_read_interrupt_all_time.UseVisualStyleBackColor = true;
            this.button_read_interrupt_all_time.Click += new System.EventHandler(this.button_read_interrupt_all_time_Click);
            // 
            // tabPage_archive_events_fastchange
            // 
            this.tabPage_archive_events_fastchange.Controls.Add(this.label147);
            this.tabPage_archive_events_fastchange.Controls.Add(this.comboBox_select_channel_fastchange);
            this.tabPage_archive_events_fastchange.Controls.Add(this.button_read_fastchange_all_time);
            this.tabPage_archive_events_fastchange.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_events_fastchange.Name = "tabPage_archive_events_fastchange";
            this.tabPage_archive_events_fastchange.Size = new System.Drawing.Size(752, 27);
            this.tabPage_archive_events_fastchange.TabIndex = 3;
            this.tabPage_archive_events_fastchange.Text = "Быстрые изменения";
            this.tabPage_archive_events_fastchange.UseVisualStyleBackColor = true;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(331, 7);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(46, 13);
            this.label147.TabIndex = 99;
            this.label147.Text = "Каналы";
            // 
            // comboBox_select_channel_fastchange
            // 
            this.comboBox_select_channel_fastchange.FormattingEnabled = true;
            this.comboBox_select_channel_fastchange.Location = new System.Drawing.Point(383, 4);
            this.comboBox_select_channel_fastchange.Name = "comboBox_select_channel_fastchange";
            this.comboBox_select_channel_fastchange.Size = new System.Drawing.Size(80, 21);
            this.comboBox_select_channel_fastchange.TabIndex = 98;
            // 
            // button_read_fastchange_all_time
            // 
            this.button_read_fastchange_all_time.Location = new System.Drawing.Point(570, 3);
            this.button_read_fastchange_all_time.Name = "button_read_fastchange_all_time";
            this.button_read_fastchange_all_time.Size = new System.Drawing.Size(146, 21);
            this.button_read_fastchange_all_time.TabIndex = 1;
            this.button_read_fastchange_all_time.Text = "Показать за все время";
            this.button_read_fastchange_all_time.UseVisualStyleBackColor = true;
            this.button_read_fastchange_all_time.Click += new System.EventHandler(this.button_read_fastchange_all_time_Click);
            // 
            // tabPage_archive_events_impulse
            // 
            this.tabPage_archive_events_impulse.Controls.Add(this.button_read_impulses_all_time);
            this.tabPage_archive_events_impulse.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_events_impulse.Name = "tabPage_archive_events_impulse";
            this.tabPage_archive_events_impulse.Size = new System.Drawing.Size(752, 27);
            this.tabPage_archive_events_impulse.TabIndex = 4;
            this.tabPage_archive_events_impulse.Text = "Импульсы";
            this.tabPage_archive_events_impulse.UseVisualStyleBackColor = true;
            // 
            // button_read_impulses_all_time
            // 
            this.button_read_impulses_all_time.Location = new System.Drawing.Point(570, 3);
            this.button_read_impulses_all_time.Name = "button_read_impulses_all_time";
            this.button_read_impulses_all_time.Size = new System.Drawing.Size(146, 21);
            this.button_read_impulses_all_time.TabIndex = 1;
            this.button_read_impulses_all_time.Text = "Показать за все время";
            this.button_read_impulses_all_time.UseVisualStyleBackColor = true;
            this.button_read_impulses_all_time.Click += new System.EventHandler(this.button_read_impulses_all_time_Click);
            // 
            // tabPage_archive_data_energy
            // 
            this.tabPage_archive_data_energy.Controls.Add(this.label209);
            this.tabPage_archive_data_energy.Controls.Add(this.tabControl_archive_data_energy);
            this.tabPage_archive_data_energy.Controls.Add(this.comboBox_groups_parameters_energy);
            this.tabPage_archive_data_energy.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive_data_energy.Name = "tabPage_archive_data_energy";
            this.tabPage_archive_data_energy.Size = new System.Drawing.Size(753, 50);
            this.tabPage_archive_data_energy.TabIndex = 9;
            this.tabPage_archive_data_energy.Text = "Энергия";
            this.tabPage_archive_data_energy.UseVisualStyleBackColor = true;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(463, 29);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(108, 13);
            this.label209.TabIndex = 97;
            this.label209.Text = "Группы параметров";
            // 
            // tabControl_archive_data_energy
            // 
            this.tabControl_archive_data_energy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_archive_data_energy.Controls.Add(this.tabPage_energy_profile);
            this.tabControl_archive_data_energy.Controls.Add(this.tabPage_energy_day);
            this.tabControl_archive_data_energy.Controls.Add(this.tabPage_energy_interval);
            this.tabControl_archive_data_energy.Controls.Add(this.tabPage_energy_period);
            this.tabControl_archive_data_energy.Controls.Add(this.tabPage_energy_result);
            this.tabControl_archive_data_energy.Location = new System.Drawing.Point(-1, 0);
            this.tabControl_archive_data_energy.Name = "tabControl_archive_data_energy";
            this.tabControl_archive_data_energy.SelectedIndex = 0;
            this.tabControl_archive_data_energy.Size = new System.Drawing.Size(760, 20);
            this.tabControl_archive_data_energy.TabIndex = 106;
            this.tabControl_archive_data_energy.SelectedIndexChanged += new System.EventHandler(this.tabControl_archive_data_energy_SelectedIndexChanged);
            // 
            // tabPage_energy_profile
            // 
            this.tabPage_energy_profile.Location = new System.Drawing.Point(4, 22);
            this.tabPage_energy_profile.Name = "tabPage_energy_profile";
            this.tabPage_energy_profile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_energy_profile.Size = new System.Drawing.Size(752, 0);
            this.tabPage_energy_profile.TabIndex = 0;
            this.tabPage_energy_profile.Text = "Профиль";
            this.tabPage_energy_profile.UseVisualStyleBackColor = true;
            // 
            // tabPage_energy_day
            // 
            this.tabPage_energy_day.Location = new System.Drawing.Point(4, 22);
            this.tabPage_energy_day.Name = "tabPage_energy_day";
            this.tabPage_energy_day.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_energy_day.Size = new System.Drawing.Size(752, 0);
            this.tabPage_energy_day.TabIndex = 1;
            this.tabPage_energy_day.Text = "Сутки";
            this.tabPage_energy_day.UseVisualStyleBackColor = true;
            // 
            // tabPage_energy_interval
            // 
            this.tabPage_energy_interval.Location = new System.Drawing.Point(4, 22);
            this.tabPage_energy_interval.Name = "tabPage_energy_interval";
            this.tabPage_energy_interval.Size = new System.Drawing.Size(752, 0);
            this.tabPage_energy_interval.TabIndex = 2;
            this.tabPage_energy_interval.Text = "Интервал испытаний";
            this.tabPage_energy_interval.UseVisualStyleBackColor = true;
            // 
            // tabPage_energy_period
            // 
            this.tabPage_energy_period.Location = new System.Drawing.Point(4, 22);
            this.tabPage_energy_period.Name = "tabPage_energy_period";
            this.tabPage_energy_period.Size = new System.Drawing.Size(752, 0);
            this.tabPage_energy_period.TabIndex = 3;
            this.tabPage_energy_period.Text = "Расчетный период";
            this.tabPage_energy_period.UseVisualStyleBackColor = true;
            // 
            // tabPage_energy_result
            // 
            this.tabPage_energy_result.Location = new System.Drawing.Point(4, 22);
            this.tabPage_energy_result.Name = "tabPage_energy_result";
            this.tabPage_energy_result.Size = new System.Drawing.Size(752, 0);
            this.tabPage_energy_result.TabIndex = 4;
            this.tabPage_energy_result.Text = "С нарастающим итогом";
            this.tabPage_energy_result.UseVisualStyleBackColor = true;
            // 
            // comboBox_groups_parameters_energy
            // 
            this.comboBox_groups_parameters_energy.FormattingEnabled = true;
            this.comboBox_groups_parameters_energy.Location = new System.Drawing.Point(577, 26);
        }

        #endregion
    }
}
