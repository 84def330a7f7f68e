namespace PQA_content
{
    partial class Form_main
    {
        #region Код, автоматично создаваемый конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_connections.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_connections.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_connections.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14});
            this.dataGridView_connections.Location = new System.Drawing.Point(31, 52);
            this.dataGridView_connections.Name = "dataGridView_connections";
            this.dataGridView_connections.ReadOnly = true;
            this.dataGridView_connections.RowHeadersVisible = false;
            this.dataGridView_connections.Size = new System.Drawing.Size(440, 366);
            this.dataGridView_connections.TabIndex = 3;
            this.dataGridView_connections.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_connections_CellClick);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Тип измерителя";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Width = 140;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Заводской номер";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "IP-адрес";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Количество соединений";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Width = 80;
            // 
            // tabPage_systemdata
            // 
            this.tabPage_systemdata.Controls.Add(this.tabControl_settings);
            this.tabPage_systemdata.Location = new System.Drawing.Point(4, 22);
            this.tabPage_systemdata.Name = "tabPage_systemdata";
            this.tabPage_systemdata.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_systemdata.Size = new System.Drawing.Size(762, 448);
            this.tabPage_systemdata.TabIndex = 1;
            this.tabPage_systemdata.Text = "Системные";
            this.tabPage_systemdata.UseVisualStyleBackColor = true;
            // 
            // tabControl_settings
            // 
            this.tabControl_settings.Controls.Add(this.tabPage_all);
            this.tabControl_settings.Controls.Add(this.tabPage_PKE);
            this.tabControl_settings.Controls.Add(this.tabPage_archive);
            this.tabControl_settings.Controls.Add(this.tabPage_events);
            this.tabControl_settings.Controls.Add(this.tabPage_log);
            this.tabControl_settings.Location = new System.Drawing.Point(0, 3);
            this.tabControl_settings.Name = "tabControl_settings";
            this.tabControl_settings.SelectedIndex = 0;
            this.tabControl_settings.Size = new System.Drawing.Size(762, 445);
            this.tabControl_settings.TabIndex = 34;
            // 
            // tabPage_all
            // 
            this.tabPage_all.Controls.Add(this.textBox_version_device);
            this.tabPage_all.Controls.Add(this.label210);
            this.tabPage_all.Controls.Add(this.textBox_version_data);
            this.tabPage_all.Controls.Add(this.label192);
            this.tabPage_all.Controls.Add(this.groupBox_info_TK);
            this.tabPage_all.Controls.Add(this.groupBox12);
            this.tabPage_all.Location = new System.Drawing.Point(4, 22);
            this.tabPage_all.Name = "tabPage_all";
            this.tabPage_all.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_all.Size = new System.Drawing.Size(754, 419);
            this.tabPage_all.TabIndex = 0;
            this.tabPage_all.Text = "Общие";
            this.tabPage_all.UseVisualStyleBackColor = true;
            // 
            // textBox_version_device
            // 
            this.textBox_version_device.Location = new System.Drawing.Point(199, 384);
            this.textBox_version_device.Name = "textBox_version_device";
            this.textBox_version_device.ReadOnly = true;
            this.textBox_version_device.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_version_device.Size = new System.Drawing.Size(100, 20);
            this.textBox_version_device.TabIndex = 39;
            this.textBox_version_device.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(70, 387);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(108, 13);
            this.label210.TabIndex = 38;
            this.label210.Text = "Версия измерителя";
            // 
            // textBox_version_data
            // 
            this.textBox_version_data.Location = new System.Drawing.Point(565, 384);
            this.textBox_version_data.Name = "textBox_version_data";
            this.textBox_version_data.ReadOnly = true;
            this.textBox_version_data.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_version_data.Size = new System.Drawing.Size(100, 20);
            this.textBox_version_data.TabIndex = 37;
            this.textBox_version_data.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(461, 387);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(84, 13);
            this.label192.TabIndex = 36;
            this.label192.Text = "Версия данных";
            // 
            // groupBox_info_TK
            // 
            this.groupBox_info_TK.Controls.Add(this.groupBox35);
            this.groupBox_info_TK.Controls.Add(this.groupBox11);
            this.groupBox_info_TK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox_info_TK.Location = new System.Drawing.Point(3, 5);
            this.groupBox_info_TK.Name = "groupBox_info_TK";
            this.groupBox_info_TK.Size = new System.Drawing.Size(746, 104);
            this.groupBox_info_TK.TabIndex = 35;
            this.groupBox_info_TK.TabStop = false;
            this.groupBox_info_TK.Text = "Информация о точке контроля";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.textBox_infoTK_comment);
            this.groupBox35.Location = new System.Drawing.Point(386, 25);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(353, 72);
            this.groupBox35.TabIndex = 1;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Комментарий";
            // 
            // textBox_infoTK_comment
            // 
            this.textBox_infoTK_comment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_infoTK_comment.Location = new System.Drawing.Point(6, 19);
            this.textBox_infoTK_comment.Multiline = true;
            this.textBox_infoTK_comment.Name = "textBox_infoTK_comment";
            this.textBox_infoTK_comment.ReadOnly = true;
            this.textBox_infoTK_comment.Size = new System.Drawing.Size(341, 46);
            this.textBox_infoTK_comment.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBox_infoTK_name);
            this.groupBox11.Location = new System.Drawing.Point(6, 25);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(372, 72);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Наименование присоединения";
            // 
            // textBox_infoTK_name
            // 
            this.textBox_infoTK_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_infoTK_name.Location = new System.Drawing.Point(6, 19);
            this.textBox_infoTK_name.Multiline = true;
            this.textBox_infoTK_name.Name = "textBox_infoTK_name";
            this.textBox_infoTK_name.ReadOnly = true;
            this.textBox_infoTK_name.Size = new System.Drawing.Size(360, 46);
            this.textBox_infoTK_name.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.groupBox17);
            this.groupBox12.Controls.Add(this.groupBox16);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox12.Location = new System.Drawing.Point(3, 127);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(746, 237);
            this.groupBox12.TabIndex = 34;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Измерительные входы";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label7);
            this.groupBox17.Controls.Add(this.label159);
            this.groupBox17.Controls.Add(this.textBox_KTT);
            this.groupBox17.Controls.Add(this.label13);
            this.groupBox17.Controls.Add(this.textBox_TT_I2);
            this.groupBox17.Controls.Add(this.label158);
            this.groupBox17.Controls.Add(this.textBox_U_clump);
            this.groupBox17.Controls.Add(this.textBox_TT_I1);
            this.groupBox17.Controls.Add(this.textBox_id_clump);
            this.groupBox17.Controls.Add(this.label19);
            this.groupBox17.Controls.Add(this.label18);
            this.groupBox17.Controls.Add(this.textBox_Inom);
            this.groupBox17.Controls.Add(this.textBox_scheme_I);
            this.groupBox17.Controls.Add(this.label17);
            this.groupBox17.Location = new System.Drawing.Point(386, 19);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(353, 212);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Входы тока";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(21, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 13);
            this.label7.TabIndex = 51;
            this.label7.Text = "Ном. вторичный ток ТТ, А";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label159.Location = new System.Drawing.Point(20, 129);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(178, 13);
            this.label159.TabIndex = 44;
            this.label159.Text = "Коэффициент трансформации ТТ";
            // 
            // textBox_KTT
            // 
            this.textBox_KTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_KTT.Location = new System.Drawing.Point(242, 126);
            this.textBox_KTT.Name = "textBox_KTT";
            this.textBox_KTT.Size = new System.Drawing.Size(96, 20);
            this.textBox_KTT.TabIndex = 43;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(20, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 13);
            this.label13.TabIndex = 49;
            this.label13.Text = "Ном. первичный ток ТТ, А";
            // 
            // textBox_TT_I2
            // 
            this.textBox_TT_I2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_TT_I2.Location = new System.Drawing.Point(242, 178);
            this.textBox_TT_I2.Name = "textBox_TT_I2";
            this.textBox_TT_I2.Size = new System.Drawing.Size(96, 20);
            this.textBox_TT_I2.TabIndex = 50;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label158.Location = new System.Drawing.Point(20, 77);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(204, 13);
            this.label158.TabIndex = 42;
            this.label158.Text = "Ном. выходное напряжение клещей, В";
            // 
            // textBox_U_clump
            // 
            this.textBox_U_clump.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_U_clump.Location = new System.Drawing.Point(242, 74);
            this.textBox_U_clump.Name = "textBox_U_clump";
            this.textBox_U_clump.Size = new System.Drawing.Size(96, 20);
            this.textBox_U_clump.TabIndex = 41;
            // 
            // textBox_TT_I1
            // 
            this.textBox_TT_I1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_TT_I1.Location = new System.Drawing.Point(242, 152);
            this.textBox_TT_I1.Name = "textBox_TT_I1";
            this.textBox_TT_I1.Size = new System.Drawing.Size(96, 20);
            this.textBox_TT_I1.TabIndex = 41;
            // 
            // textBox_id_clump
            // 
            this.textBox_id_clump.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_id_clump.Location = new System.Drawing.Point(242, 22);
            this.textBox_id_clump.Name = "textBox_id_clump";
            this.textBox_id_clump.Size = new System.Drawing.Size(96, 20);
            this.textBox_id_clump.TabIndex = 37;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(20, 103);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(124, 13);
            this.label19.TabIndex = 36;
            this.label19.Text = "Схема измерения тока";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(20, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(172, 13);
            this.label18.TabIndex = 35;
            this.label18.Text = "Измерительные токовые клещи";
            // 
            // textBox_Inom
            // 
            this.textBox_Inom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Inom.Location = new System.Drawing.Point(242, 48);
            this.textBox_Inom.Name = "textBox_Inom";
            this.textBox_Inom.Size = new System.Drawing.Size(96, 20);
            this.textBox_Inom.TabIndex = 39;
            // 
            // textBox_scheme_I
            // 
            this.textBox_scheme_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_scheme_I.Location = new System.Drawing.Point(242, 100);
            this.textBox_scheme_I.Name = "textBox_scheme_I";
            this.textBox_scheme_I.Size = new System.Drawing.Size(96, 20);
            this.textBox_scheme_I.TabIndex = 38;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(20, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(151, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "Ном. входной ток клещей, А";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label5);
            this.groupBox16.Controls.Add(this.label2);
            this.groupBox16.Controls.Add(this.textBox_T_U1);
            this.groupBox16.Controls.Add(this.label10);
            this.groupBox16.Controls.Add(this.textBox_f);
            this.groupBox16.Controls.Add(this.textBox_U_interphase);
            this.groupBox16.Controls.Add(this.textBox_scheme_U);
            this.groupBox16.Controls.Add(this.label11);
            this.groupBox16.Controls.Add(this.textBox_type_in_U);
            this.groupBox16.Controls.Add(this.label16);
            this.groupBox16.Controls.Add(this.textBox_T_U2);
            this.groupBox16.Controls.Add(this.textBox_U_phase);
            this.groupBox16.Controls.Add(this.label_T_U2);
            this.groupBox16.Controls.Add(this.label_T_U1);
            this.groupBox16.Location = new System.Drawing.Point(6, 19);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(372, 212);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Входы напряжения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(20, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(237, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Согласованное междуфазное напряжение, В";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(20, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Тип входа";
            // 
            // textBox_T_U1
            // 
            this.textBox_T_U1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_T_U1.Location = new System.Drawing.Point(285, 74);
            this.textBox_T_U1.Name = "textBox_T_U1";
            this.textBox_T_U1.Size = new System.Drawing.Size(71, 20);
            this.textBox_T_U1.TabIndex = 23;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(20, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Схема измерения";
            // 
            // textBox_f
            // 
            this.textBox_f.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_f.Location = new System.Drawing.Point(285, 126);
            this.textBox_f.Name = "textBox_f";
            this.textBox_f.Size = new System.Drawing.Size(71, 20);
            this.textBox_f.TabIndex = 29;
            // 
            // textBox_U_interphase
            // 
            this.textBox_U_interphase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_U_interphase.Location = new System.Drawing.Point(285, 178);
            this.textBox_U_interphase.Name = "textBox_U_interphase";
            this.textBox_U_interphase.Size = new System.Drawing.Size(71, 20);
            this.textBox_U_interphase.TabIndex = 31;
            // 
            // textBox_scheme_U
            // 
            this.textBox_scheme_U.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_scheme_U.Location = new System.Drawing.Point(285, 48);
            this.textBox_scheme_U.Name = "textBox_scheme_U";
            this.textBox_scheme_U.Size = new System.Drawing.Size(71, 20);
            this.textBox_scheme_U.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(20, 129);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(139, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Ном. частота напряжения";
            // 
            // textBox_type_in_U
            // 
            this.textBox_type_in_U.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_type_in_U.Location = new System.Drawing.Point(285, 22);
            this.textBox_type_in_U.Name = "textBox_type_in_U";
            this.textBox_type_in_U.Size = new System.Drawing.Size(71, 20);
            this.textBox_type_in_U.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(20, 155);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(204, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Согласованное фазное напряжение, В";
            // 
            // textBox_T_U2
            // 
            this.textBox_T_U2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_T_U2.Location = new System.Drawing.Point(285, 100);
            this.textBox_T_U2.Name = "textBox_T_U2";
            this.textBox_T_U2.Size = new System.Drawing.Size(71, 20);
            this.textBox_T_U2.TabIndex = 25;
            // 
            // textBox_U_phase
            // 
            this.textBox_U_phase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_U_phase.Location = new System.Drawing.Point(285, 152);
            this.textBox_U_phase.Name = "textBox_U_phase";
            this.textBox_U_phase.Size = new System.Drawing.Size(71, 20);
            this.textBox_U_phase.TabIndex = 30;
            // 
            // label_T_U2
            // 
            this.label_T_U2.AutoSize = true;
            this.label_T_U2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_T_U2.Location = new System.Drawing.Point(20, 103);
            this.label_T_U2.Name = "label_T_U2";
            this.label_T_U2.Size = new System.Drawing.Size(183, 13);
            this.label_T_U2.TabIndex = 26;
            this.label_T_U2.Text = "Ном. вторичное напряжение ТН, В";
            // 
            // label_T_U1
            // 
            this.label_T_U1.AutoSize = true;
            this.label_T_U1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_T_U1.Location = new System.Drawing.Point(20, 77);
            this.label_T_U1.Name = "label_T_U1";
            this.label_T_U1.Size = new System.Drawing.Size(184, 13);
            this.label_T_U1.TabIndex = 24;
            this.label_T_U1.Text = "Ном. первичное напряжение ТН, В";
            // 
            // tabPage_PKE
            // 
            this.tabPage_PKE.Controls.Add(this.label_select_datetime_PKE);
            this.tabPage_PKE.Controls.Add(this.label150);
            this.tabPage_PKE.Controls.Add(this.comboBox_select_datetime_PKE);
            this.tabPage_PKE.Controls.Add(this.comboBox_select_settings_PKE);
            this.tabPage_PKE.Controls.Add(this.tabControl_settings_PKE);
            this.tabPage_PKE.Location = new System.Drawing.Point(4, 22);
            this.tabPage_PKE.Name = "tabPage_PKE";
            this.tabPage_PKE.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_PKE.Size = new System.Drawing.Size(754, 419);
            this.tabPage_PKE.TabIndex = 1;
            this.tabPage_PKE.Text = "Статистика ПКЭ";
            this.tabPage_PKE.UseVisualStyleBackColor = true;
            // 
            // label_select_datetime_PKE
            // 
            this.label_select_datetime_PKE.AutoSize = true;
            this.label_select_datetime_PKE.Location = new System.Drawing.Point(389, 9);
            this.label_select_datetime_PKE.Name = "label_select_datetime_PKE";
            this.label_select_datetime_PKE.Size = new System.Drawing.Size(117, 13);
            this.label_select_datetime_PKE.TabIndex = 4;
            this.label_select_datetime_PKE.Text = "Дата стат. интервала";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(85, 9);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(126, 13);
            this.label150.TabIndex = 3;
            this.label150.Text = "Отображение настроек";
            // 
            // comboBox_select_datetime_PKE
            // 
            this.comboBox_select_datetime_PKE.FormattingEnabled = true;
            this.comboBox_select_datetime_PKE.Location = new System.Drawing.Point(512, 6);
            this.comboBox_select_datetime_PKE.Name = "comboBox_select_datetime_PKE";
            this.comboBox_select_datetime_PKE.Size = new System.Drawing.Size(145, 21);
            this.comboBox_select_datetime_PKE.TabIndex = 2;
            this.comboBox_select_datetime_PKE.TextChanged += new System.EventHandler(this.comboBox_select_datetime_PKE_TextChanged);
            // 
            // comboBox_select_settings_PKE
            // 
            this.comboBox_select_settings_PKE.FormattingEnabled = true;
            this.comboBox_select_settings_PKE.Location = new System.Drawing.Point(217, 6);
            this.comboBox_select_settings_PKE.Name = "comboBox_select_settings_PKE";
            this.comboBox_select_settings_PKE.Size = new System.Drawing.Size(103, 21);
            this.comboBox_select_settings_PKE.TabIndex = 1;
            this.comboBox_select_settings_PKE.SelectionChangeCommitted += new System.EventHandler(this.comboBox_select_settings_PKE_SelectionChangeCommitted);
            // 
            // tabControl_settings_PKE
            // 
            this.tabControl_settings_PKE.Controls.Add(this.tabPage3);
            this.tabControl_settings_PKE.Controls.Add(this.tabPage4);
            this.tabControl_settings_PKE.Controls.Add(this.tabPage5);
            this.tabControl_settings_PKE.Controls.Add(this.tabPage6);
            this.tabControl_settings_PKE.Controls.Add(this.tabPage7);
            this.tabControl_settings_PKE.Location = new System.Drawing.Point(0, 31);
            this.tabControl_settings_PKE.Name = "tabControl_settings_PKE";
            this.tabControl_settings_PKE.SelectedIndex = 0;
            this.tabControl_settings_PKE.Size = new System.Drawing.Size(754, 388);
            this.tabControl_settings_PKE.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox_average_interval_for_statistic);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox26);
            this.tabPage3.Controls.Add(this.dataGridView_settings_special_days);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(746, 362);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Расчет";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridView_settings_special_days
            // 
            this.dataGridView_settings_special_days.AllowUserToAddRows = false;
            this.dataGridView_settings_special_days.AllowUserToDeleteRows = false;
            this.dataGridView_settings_special_days.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_settings_special_days.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_settings_special_days.Location = new System.Drawing.Point(378, 230);
            this.dataGridView_settings_special_days.Name = "dataGridView_settings_special_days";
            this.dataGridView_settings_special_days.ReadOnly = true;
            this.dataGridView_settings_special_days.RowHeadersVisible = false;
            this.dataGridView_settings_special_days.Size = new System.Drawing.Size(362, 126);
            this.dataGridView_settings_special_days.TabIndex = 38;
            // 
            // groupBox_average_interval_for_statistic
            // 
            this.groupBox_average_interval_for_statistic.Controls.Add(this.textBox_interval_for_statistic_plt);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.label157);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.textBox_interval_for_statistic_pst);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.label151);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.label152);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.textBox_interval_for_statistic_kigm);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.textBox_interval_for_statistic_df);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.textBox_interval_for_statistic_dU);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.label153);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.label154);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.label155);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.textBox_interval_for_statistic_k0k2);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.label156);
            this.groupBox_average_interval_for_statistic.Controls.Add(this.textBox_interval_for_statistic_kun);
            this.groupBox_average_interval_for_statistic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox_average_interval_for_statistic.Location = new System.Drawing.Point(378, 8);
            this.groupBox_average_interval_for_statistic.Name = "groupBox_average_interval_for_statistic";
            this.groupBox_average_interval_for_statistic.Size = new System.Drawing.Size(362, 216);
            this.groupBox_average_interval_for_statistic.TabIndex = 48;
            this.groupBox_average_interval_for_statistic.TabStop = false;
            this.groupBox_average_interval_for_statistic.Text = "Усреднения исходных данных";
            // 
            // textBox_interval_for_statistic_plt
            // 
            this.textBox_interval_for_statistic_plt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_interval_for_statistic_plt.Location = new System.Drawing.Point(279, 186);
            this.textBox_interval_for_statistic_plt.Name = "textBox_interval_for_statistic_plt";
            this.textBox_interval_for_statistic_plt.Size = new System.Drawing.Size(63, 20);
            this.textBox_interval_for_statistic_plt.TabIndex = 49;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label157.Location = new System.Drawing.Point(20, 189);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(149, 13);
            this.label157.TabIndex = 48;
            this.label157.Text = "Длительнаяя доза фликера";
            // 
            // textBox_interval_for_statistic_pst
            // 
            this.textBox_interval_for_statistic_pst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_interval_for_statistic_pst.Location = new System.Drawing.Point(279, 160);
            this.textBox_interval_for_statistic_pst.Name = "textBox_interval_for_statistic_pst";
            this.textBox_interval_for_statistic_pst.Size = new System.Drawing.Size(63, 20);
            this.textBox_interval_for_statistic_pst.TabIndex = 47;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label151.Location = new System.Drawing.Point(20, 21);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(133, 13);
            this.label151.TabIndex = 28;
            this.label151.Text = "Отклонения напряжений";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label152.Location = new System.Drawing.Point(20, 163);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(173, 13);
            this.label152.TabIndex = 46;
            this.label152.Text = "Кратковременная доза фликера";
            // 
            // textBox_interval_for_statistic_kigm
            // 
            this.textBox_interval_for_statistic_kigm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_interval_for_statistic_kigm.Location = new System.Drawing.Point(279, 108);
            this.textBox_interval_for_statistic_kigm.Name = "textBox_interval_for_statistic_kigm";
            this.textBox_interval_for_statistic_kigm.Size = new System.Drawing.Size(63, 20);
            this.textBox_interval_for_statistic_kigm.TabIndex = 43;
            // 
            // textBox_interval_for_statistic_df
            // 
            this.textBox_interval_for_statistic_df.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_interval_for_statistic_df.Location = new System.Drawing.Point(279, 134);
            this.textBox_interval_for_statistic_df.Name = "textBox_interval_for_statistic_df";
            this.textBox_interval_for_statistic_df.Size = new System.Drawing.Size(63, 20);
            this.textBox_interval_for_statistic_df.TabIndex = 45;
            // 
            // textBox_interval_for_statistic_dU
            // 
            this.textBox_interval_for_statistic_dU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_interval_for_statistic_dU.Location = new System.Drawing.Point(279, 18);
            this.textBox_interval_for_statistic_dU.Name = "textBox_interval_for_statistic_dU";
            this.textBox_interval_for_statistic_dU.Size = new System.Drawing.Size(63, 20);
            this.textBox_interval_for_statistic_dU.TabIndex = 30;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label153.Location = new System.Drawing.Point(20, 137);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(112, 13);
            this.label153.TabIndex = 44;
            this.label153.Text = "Отклонение частоты";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label154.Location = new System.Drawing.Point(20, 47);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(143, 13);
            this.label154.TabIndex = 38;
            this.label154.Text = "Несимметрия напряжений";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label155.Location = new System.Drawing.Point(20, 104);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(195, 26);
            this.label155.TabIndex = 42;
            this.label155.Text = "Интергармонические составляющие\r\n напряжения";
            // 
            // textBox_interval_for_statistic_k0k2
            // 
            this.textBox_interval_for_statistic_k0k2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_interval_for_statistic_k0k2.Location = new System.Drawing.Point(279, 44);
            this.textBox_interval_for_statistic_k0k2.Name = "textBox_interval_for_statistic_k0k2";
            this.textBox_interval_for_statistic_k0k2.Size = new System.Drawing.Size(63, 20);
            this.textBox_interval_for_statistic_k0k2.TabIndex = 39;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label156.Location = new System.Drawing.Point(20, 70);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(165, 26);
            this.label156.TabIndex = 40;
            this.label156.Text = "Гармонические составляющие\r\n напряжения";
            // 
            // textBox_interval_for_statistic_kun
            // 
            this.textBox_interval_for_statistic_kun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_interval_for_statistic_kun.Location = new System.Drawing.Point(279, 76);
            this.textBox_interval_for_statistic_kun.Name = "textBox_interval_for_statistic_kun";
            this.textBox_interval_for_statistic_kun.Size = new System.Drawing.Size(63, 20);
            this.textBox_interval_for_statistic_kun.TabIndex = 41;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textBox_marking_intervals);
            this.groupBox7.Controls.Add(this.label28);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.textBox_marking_changes);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.textBox_marking_events);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox7.Location = new System.Drawing.Point(5, 194);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(366, 103);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Учет маркированных значений";
            // 
            // textBox_marking_intervals
            // 
            this.textBox_marking_intervals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_marking_intervals.Location = new System.Drawing.Point(265, 48);
            this.textBox_marking_intervals.Name = "textBox_marking_intervals";
            this.textBox_marking_intervals.Size = new System.Drawing.Size(81, 20);
            this.textBox_marking_intervals.TabIndex = 47;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(20, 77);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(177, 13);
            this.label28.TabIndex = 44;
            this.label28.Text = "Быстрые изменения напряжения";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label33.Location = new System.Drawing.Point(20, 25);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(213, 13);
            this.label33.TabIndex = 42;
            this.label33.Text = "Провалы, перенапряжения, прерывания";
            // 
            // textBox_marking_changes
            // 
            this.textBox_marking_changes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_marking_changes.Location = new System.Drawing.Point(265, 74);
            this.textBox_marking_changes.Name = "textBox_marking_changes";
            this.textBox_marking_changes.Size = new System.Drawing.Size(81, 20);
            this.textBox_marking_changes.TabIndex = 45;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label27.Location = new System.Drawing.Point(20, 51);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(117, 13);
            this.label27.TabIndex = 46;
            this.label27.Text = "Неполные интервалы";
            // 
            // textBox_marking_events
            // 
            this.textBox_marking_events.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_marking_events.Location = new System.Drawing.Point(265, 22);
            this.textBox_marking_events.Name = "textBox_marking_events";
            this.textBox_marking_events.Size = new System.Drawing.Size(81, 20);
            this.textBox_marking_events.TabIndex = 43;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.textBox_duration);
            this.groupBox26.Controls.Add(this.label29);
            this.groupBox26.Controls.Add(this.label26);
            this.groupBox26.Controls.Add(this.textBox_calculating_day);
            this.groupBox26.Controls.Add(this.textBox_interval_sync);
            this.groupBox26.Controls.Add(this.textBox_date_start_tests);
            this.groupBox26.Controls.Add(this.label25);
            this.groupBox26.Controls.Add(this.label30);
            this.groupBox26.Controls.Add(this.label32);
            this.groupBox26.Controls.Add(this.textBox_time_start_tests);
            this.groupBox26.Controls.Add(this.label31);
            this.groupBox26.Controls.Add(this.textBox_multiplicity_start_tests);
            this.groupBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox26.Location = new System.Drawing.Point(5, 8);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(366, 180);
            this.groupBox26.TabIndex = 35;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Расчетный интервал";
            // 
            // textBox_duration
            // 
            this.textBox_duration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_duration.Location = new System.Drawing.Point(236, 148);
            this.textBox_duration.Name = "textBox_duration";
            this.textBox_duration.Size = new System.Drawing.Size(110, 20);
            this.textBox_duration.TabIndex = 47;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label29.Location = new System.Drawing.Point(20, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(129, 13);
            this.label29.TabIndex = 28;
            this.label29.Text = "Дата начала испытаний";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(20, 151);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(131, 13);
            this.label26.TabIndex = 46;
            this.label26.Text = "Длительность (в сутках)";
            // 
            // textBox_calculating_day
            // 
            this.textBox_calculating_day.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_calculating_day.Location = new System.Drawing.Point(236, 96);
            this.textBox_calculating_day.Name = "textBox_calculating_day";
            this.textBox_calculating_day.Size = new System.Drawing.Size(110, 20);
            this.textBox_calculating_day.TabIndex = 43;
            // 
            // textBox_interval_sync
            // 
            this.textBox_interval_sync.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_interval_sync.Location = new System.Drawing.Point(236, 122);
            this.textBox_interval_sync.Name = "textBox_interval_sync";
            this.textBox_interval_sync.Size = new System.Drawing.Size(110, 20);
            this.textBox_interval_sync.TabIndex = 45;
            // 
            // textBox_date_start_tests
            // 
            this.textBox_date_start_tests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_date_start_tests.Location = new System.Drawing.Point(236, 18);
            this.textBox_date_start_tests.Name = "textBox_date_start_tests";
            this.textBox_date_start_tests.Size = new System.Drawing.Size(110, 20);
            this.textBox_date_start_tests.TabIndex = 30;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new System.Drawing.Point(20, 125);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(136, 13);
            this.label25.TabIndex = 44;
            this.label25.Text = "Интервал синхронизации";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label30.Location = new System.Drawing.Point(20, 47);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(136, 13);
            this.label30.TabIndex = 38;
            this.label30.Text = "Время начала испытаний";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label32.Location = new System.Drawing.Point(20, 99);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 13);
            this.label32.TabIndex = 42;
            this.label32.Text = "Расчетный день месяца";
            // 
            // textBox_time_start_tests
            // 
            this.textBox_time_start_tests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_time_start_tests.Location = new System.Drawing.Point(236, 44);
            this.textBox_time_start_tests.Name = "textBox_time_start_tests";
            this.textBox_time_start_tests.Size = new System.Drawing.Size(110, 20);
            this.textBox_time_start_tests.TabIndex = 39;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label31.Location = new System.Drawing.Point(20, 73);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(156, 13);
            this.label31.TabIndex = 40;
            this.label31.Text = "Кратность начала испытаний";
            // 
            // textBox_multiplicity_start_tests
            // 
            this.textBox_multiplicity_start_tests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_multiplicity_start_tests.Location = new System.Drawing.Point(236, 70);
            this.textBox_multiplicity_start_tests.Name = "textBox_multiplicity_start_tests";
            this.textBox_multiplicity_start_tests.Size = new System.Drawing.Size(110, 20);
            this.textBox_multiplicity_start_tests.TabIndex = 41;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox28);
            this.tabPage4.Controls.Add(this.groupBox27);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(746, 362);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Режимы нагрузок";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.groupBox10);
            this.groupBox28.Controls.Add(this.groupBox8);
            this.groupBox28.Controls.Add(this.groupBox9);
            this.groupBox28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox28.Location = new System.Drawing.Point(378, 3);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(356, 357);
            this.groupBox28.TabIndex = 37;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Особые дни";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox_day_maxload3_4);
            this.groupBox10.Controls.Add(this.checkBox_day_maxload3_3);
            this.groupBox10.Controls.Add(this.checkBox_day_maxload3_2);
            this.groupBox10.Controls.Add(this.checkBox_day_maxload3_1);
            this.groupBox10.Controls.Add(this.textBox_day_maxload3_4);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.textBox_day_maxload3_3);
            this.groupBox10.Controls.Add(this.label43);
            this.groupBox10.Controls.Add(this.textBox_day_maxload3_1);
            this.groupBox10.Controls.Add(this.label44);
            this.groupBox10.Controls.Add(this.label45);
            this.groupBox10.Controls.Add(this.textBox_day_maxload3_2);
            this.groupBox10.Location = new System.Drawing.Point(20, 241);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(316, 112);
            this.groupBox10.TabIndex = 53;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Наибольших нагрузок 3";
            // 
            // checkBox_day_maxload3_4
            // 
            this.checkBox_day_maxload3_4.AutoSize = true;
            this.checkBox_day_maxload3_4.Enabled = false;
            this.checkBox_day_maxload3_4.Location = new System.Drawing.Point(283, 89);
            this.checkBox_day_maxload3_4.Name = "checkBox_day_maxload3_4";
            this.checkBox_day_maxload3_4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload3_4.TabIndex = 52;
            this.checkBox_day_maxload3_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_day_maxload3_3
            // 
            this.checkBox_day_maxload3_3.AutoSize = true;
            this.checkBox_day_maxload3_3.Enabled = false;
            this.checkBox_day_maxload3_3.Location = new System.Drawing.Point(283, 67);
            this.checkBox_day_maxload3_3.Name = "checkBox_day_maxload3_3";
            this.checkBox_day_maxload3_3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload3_3.TabIndex = 51;
            this.checkBox_day_maxload3_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_day_maxload3_2
            // 
            this.checkBox_day_maxload3_2.AutoSize = true;
            this.checkBox_day_maxload3_2.Enabled = false;
            this.checkBox_day_maxload3_2.Location = new System.Drawing.Point(283, 45);
            this.checkBox_day_maxload3_2.Name = "checkBox_day_maxload3_2";
            this.checkBox_day_maxload3_2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload3_2.TabIndex = 50;
            this.checkBox_day_maxload3_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_day_maxload3_1
            // 
            this.checkBox_day_maxload3_1.AutoSize = true;
            this.checkBox_day_maxload3_1.Enabled = false;
            this.checkBox_day_maxload3_1.Location = new System.Drawing.Point(283, 23);
            this.checkBox_day_maxload3_1.Name = "checkBox_day_maxload3_1";
            this.checkBox_day_maxload3_1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload3_1.TabIndex = 2;
            this.checkBox_day_maxload3_1.UseVisualStyleBackColor = true;
            // 
            // textBox_day_maxload3_4
            // 
            this.textBox_day_maxload3_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_day_maxload3_4.Location = new System.Drawing.Point(145, 86);
            this.textBox_day_maxload3_4.Name = "textBox_day_maxload3_4";
            this.textBox_day_maxload3_4.Size = new System.Drawing.Size(126, 20);
            this.textBox_day_maxload3_4.TabIndex = 49;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label42.Location = new System.Drawing.Point(20, 89);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(65, 13);
            this.label42.TabIndex = 48;
            this.label42.Text = "Интервал 4";
            // 
            // textBox_day_maxload3_3
            // 
            this.textBox_day_maxload3_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_day_maxload3_3.Location = new System.Drawing.Point(145, 64);
            this.textBox_day_maxload3_3.Name = "textBox_day_maxload3_3";
            this.textBox_day_maxload3_3.Size = new System.Drawing.Size(126, 20);
            this.textBox_day_maxload3_3.TabIndex = 47;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label43.Location = new System.Drawing.Point(20, 23);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 13);
            this.label43.TabIndex = 42;
            this.label43.Text = "Интервал 1";
            // 
            // textBox_day_maxload3_1
            // 
            this.textBox_day_maxload3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_day_maxload3_1.Location = new System.Drawing.Point(145, 20);
            this.textBox_day_maxload3_1.Name = "textBox_day_maxload3_1";
            this.textBox_day_maxload3_1.Size = new System.Drawing.Size(126, 20);
            this.textBox_day_maxload3_1.TabIndex = 43;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label44.Location = new System.Drawing.Point(20, 67);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 13);
            this.label44.TabIndex = 46;
            this.label44.Text = "Интервал 3";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label45.Location = new System.Drawing.Point(20, 45);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 13);
            this.label45.TabIndex = 44;
            this.label45.Text = "Интервал 2";
            // 
            // textBox_day_maxload3_2
            // 
            this.textBox_day_maxload3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_day_maxload3_2.Location = new System.Drawing.Point(145, 42);
            this.textBox_day_maxload3_2.Name = "textBox_day_maxload3_2";
            this.textBox_day_maxload3_2.Size = new System.Drawing.Size(126, 20);
            this.textBox_day_maxload3_2.TabIndex = 45;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox_day_maxload1_4);
            this.groupBox8.Controls.Add(this.checkBox_day_maxload1_3);
            this.groupBox8.Controls.Add(this.checkBox_day_maxload1_2);
            this.groupBox8.Controls.Add(this.checkBox_day_maxload1_1);
            this.groupBox8.Controls.Add(this.textBox_day_maxload1_4);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.textBox_day_maxload1_3);
            this.groupBox8.Controls.Add(this.label34);
            this.groupBox8.Controls.Add(this.textBox_day_maxload1_1);
            this.groupBox8.Controls.Add(this.label35);
            this.groupBox8.Controls.Add(this.label36);
            this.groupBox8.Controls.Add(this.textBox_day_maxload1_2);
            this.groupBox8.Location = new System.Drawing.Point(20, 16);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(316, 112);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Наибольших нагрузок 1";
            // 
            // checkBox_day_maxload1_4
            // 
            this.checkBox_day_maxload1_4.AutoSize = true;
            this.checkBox_day_maxload1_4.Enabled = false;
            this.checkBox_day_maxload1_4.Location = new System.Drawing.Point(283, 89);
            this.checkBox_day_maxload1_4.Name = "checkBox_day_maxload1_4";
            this.checkBox_day_maxload1_4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload1_4.TabIndex = 52;
            this.checkBox_day_maxload1_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_day_maxload1_3
            // 
            this.checkBox_day_maxload1_3.AutoSize = true;
            this.checkBox_day_maxload1_3.Enabled = false;
            this.checkBox_day_maxload1_3.Location = new System.Drawing.Point(283, 68);
            this.checkBox_day_maxload1_3.Name = "checkBox_day_maxload1_3";
            this.checkBox_day_maxload1_3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload1_3.TabIndex = 51;
            this.checkBox_day_maxload1_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_day_maxload1_2
            // 
            this.checkBox_day_maxload1_2.AutoSize = true;
            this.checkBox_day_maxload1_2.Enabled = false;
            this.checkBox_day_maxload1_2.Location = new System.Drawing.Point(283, 45);
            this.checkBox_day_maxload1_2.Name = "checkBox_day_maxload1_2";
            this.checkBox_day_maxload1_2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload1_2.TabIndex = 50;
            this.checkBox_day_maxload1_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_day_maxload1_1
            // 
            this.checkBox_day_maxload1_1.AutoSize = true;
            this.checkBox_day_maxload1_1.Enabled = false;
            this.checkBox_day_maxload1_1.Location = new System.Drawing.Point(283, 22);
            this.checkBox_day_maxload1_1.Name = "checkBox_day_maxload1_1";
            this.checkBox_day_maxload1_1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload1_1.TabIndex = 2;
            this.checkBox_day_maxload1_1.UseVisualStyleBackColor = true;
            // 
            // textBox_day_maxload1_4
            // 
            this.textBox_day_maxload1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_day_maxload1_4.Location = new System.Drawing.Point(145, 86);
            this.textBox_day_maxload1_4.Name = "textBox_day_maxload1_4";
            this.textBox_day_maxload1_4.Size = new System.Drawing.Size(126, 20);
            this.textBox_day_maxload1_4.TabIndex = 49;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label37.Location = new System.Drawing.Point(20, 89);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 13);
            this.label37.TabIndex = 48;
            this.label37.Text = "Интервал 4";
            // 
            // textBox_day_maxload1_3
            // 
            this.textBox_day_maxload1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_day_maxload1_3.Location = new System.Drawing.Point(145, 64);
            this.textBox_day_maxload1_3.Name = "textBox_day_maxload1_3";
            this.textBox_day_maxload1_3.Size = new System.Drawing.Size(126, 20);
            this.textBox_day_maxload1_3.TabIndex = 47;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label34.Location = new System.Drawing.Point(20, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 13);
            this.label34.TabIndex = 42;
            this.label34.Text = "Интервал 1";
            // 
            // textBox_day_maxload1_1
            // 
            this.textBox_day_maxload1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_day_maxload1_1.Location = new System.Drawing.Point(145, 20);
            this.textBox_day_maxload1_1.Name = "textBox_day_maxload1_1";
            this.textBox_day_maxload1_1.Size = new System.Drawing.Size(126, 20);
            this.textBox_day_maxload1_1.TabIndex = 43;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label35.Location = new System.Drawing.Point(20, 68);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 13);
            this.label35.TabIndex = 46;
            this.label35.Text = "Интервал 3";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label36.Location = new System.Drawing.Point(20, 45);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(65, 13);
            this.label36.TabIndex = 44;
            this.label36.Text = "Интервал 2";
            // 
            // textBox_day_maxload1_2
            // 
            this.textBox_day_maxload1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_day_maxload1_2.Location = new System.Drawing.Point(145, 42);
            this.textBox_day_maxload1_2.Name = "textBox_day_maxload1_2";
            this.textBox_day_maxload1_2.Size = new System.Drawing.Size(126, 20);
            this.textBox_day_maxload1_2.TabIndex = 45;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox_day_maxload2_4);
            this.groupBox9.Controls.Add(this.checkBox_day_maxload2_3);
            this.groupBox9.Controls.Add(this.checkBox_day_maxload2_2);
            this.groupBox9.Controls.Add(this.checkBox_day_maxload2_1);
            this.groupBox9.Controls.Add(this.textBox_day_maxload2_4);
            this.groupBox9.Controls.Add(this.label38);
            this.groupBox9.Controls.Add(this.textBox_day_maxload2_3);
            this.groupBox9.Controls.Add(this.label39);
            this.groupBox9.Controls.Add(this.textBox_day_maxload2_1);
            this.groupBox9.Controls.Add(this.label40);
            this.groupBox9.Controls.Add(this.label41);
            this.groupBox9.Controls.Add(this.textBox_day_maxload2_2);
            this.groupBox9.Location = new System.Drawing.Point(20, 128);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(316, 112);
            this.groupBox9.TabIndex = 53;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Наибольших нагрузок 2";
            // 
            // checkBox_day_maxload2_4
            // 
            this.checkBox_day_maxload2_4.AutoSize = true;
            this.checkBox_day_maxload2_4.Enabled = false;
            this.checkBox_day_maxload2_4.Location = new System.Drawing.Point(283, 89);
            this.checkBox_day_maxload2_4.Name = "checkBox_day_maxload2_4";
            this.checkBox_day_maxload2_4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload2_4.TabIndex = 52;
            this.checkBox_day_maxload2_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_day_maxload2_3
            // 
            this.checkBox_day_maxload2_3.AutoSize = true;
            this.checkBox_day_maxload2_3.Enabled = false;
            this.checkBox_day_maxload2_3.Location = new System.Drawing.Point(283, 67);
            this.checkBox_day_maxload2_3.Name = "checkBox_day_maxload2_3";
            this.checkBox_day_maxload2_3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload2_3.TabIndex = 51;
            this.checkBox_day_maxload2_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_day_maxload2_2
            // 
            this.checkBox_day_maxload2_2.AutoSize = true;
            this.checkBox_day_maxload2_2.Enabled = false;
            this.checkBox_day_maxload2_2.Location = new System.Drawing.Point(283, 45);
            this.checkBox_day_maxload2_2.Name = "checkBox_day_maxload2_2";
            this.checkBox_day_maxload2_2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_day_maxload2_2.TabIndex = 50;
            this.checkBox_day_maxload2_2.UseVisualStyleBackColor = true;
        }

        #endregion
    }
}
