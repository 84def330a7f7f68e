/*
 * Lays out the form's controls for dip and overvoltage thresholds, archive settings and event
 * detection limits.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;


namespace PQA_content
{
    public partial class Form_main :Form
    {
       

        /// <summary>
        /// The dip and overvoltage groups use identical row positions, so a layout change to one
        /// should be mirrored.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dU4);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dU3);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dU2);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dU1);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dU0);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dT6);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dT5);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dT4);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dT3);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dT2);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dT0);
            this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dT1);
            this.groupBox39.Controls.Add(this.label189);
            this.groupBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox39.Location = new System.Drawing.Point(252, 6);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(240, 350);
            this.groupBox39.TabIndex = 76;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Перенапряжения";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label177.Location = new System.Drawing.Point(44, 327);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(38, 13);
            this.label177.TabIndex = 75;
            this.label177.Text = "U5, % ";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label178.Location = new System.Drawing.Point(44, 301);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(38, 13);
            this.label178.TabIndex = 74;
            this.label178.Text = "U4, % ";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label179.Location = new System.Drawing.Point(44, 275);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(38, 13);
            this.label179.TabIndex = 73;
            this.label179.Text = "U3, % ";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label180.Location = new System.Drawing.Point(44, 249);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(38, 13);
            this.label180.TabIndex = 72;
            this.label180.Text = "U2, % ";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label181.Location = new System.Drawing.Point(44, 223);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(38, 13);
            this.label181.TabIndex = 71;
            this.label181.Text = "U1, % ";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label182.Location = new System.Drawing.Point(44, 197);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(38, 13);
            this.label182.TabIndex = 70;
            this.label182.Text = "U0, % ";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label183.Location = new System.Drawing.Point(44, 171);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(38, 13);
            this.label183.TabIndex = 69;
            this.label183.Text = "Δt6, с ";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label184.Location = new System.Drawing.Point(44, 145);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(38, 13);
            this.label184.TabIndex = 68;
            this.label184.Text = "Δt5, с ";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label185.Location = new System.Drawing.Point(44, 119);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(38, 13);
            this.label185.TabIndex = 67;
            this.label185.Text = "Δt4, с ";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label186.Location = new System.Drawing.Point(44, 93);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(38, 13);
            this.label186.TabIndex = 66;
            this.label186.Text = "Δt3, с ";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label187.Location = new System.Drawing.Point(44, 67);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(38, 13);
            this.label187.TabIndex = 65;
            this.label187.Text = "Δt2, с ";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label188.Location = new System.Drawing.Point(44, 41);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(38, 13);
            this.label188.TabIndex = 64;
            this.label188.Text = "Δt1, с ";
            // 
            // textBox_stat_overvoltage_dU5
            // 
            this.textBox_stat_overvoltage_dU5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dU5.Location = new System.Drawing.Point(134, 324);
            this.textBox_stat_overvoltage_dU5.Name = "textBox_stat_overvoltage_dU5";
            this.textBox_stat_overvoltage_dU5.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dU5.TabIndex = 63;
            // 
            // textBox_stat_overvoltage_dU4
            // 
            this.textBox_stat_overvoltage_dU4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dU4.Location = new System.Drawing.Point(134, 298);
            this.textBox_stat_overvoltage_dU4.Name = "textBox_stat_overvoltage_dU4";
            this.textBox_stat_overvoltage_dU4.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dU4.TabIndex = 62;
            // 
            // textBox_stat_overvoltage_dU3
            // 
            this.textBox_stat_overvoltage_dU3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dU3.Location = new System.Drawing.Point(134, 272);
            this.textBox_stat_overvoltage_dU3.Name = "textBox_stat_overvoltage_dU3";
            this.textBox_stat_overvoltage_dU3.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dU3.TabIndex = 61;
            // 
            // textBox_stat_overvoltage_dU2
            // 
            this.textBox_stat_overvoltage_dU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dU2.Location = new System.Drawing.Point(134, 246);
            this.textBox_stat_overvoltage_dU2.Name = "textBox_stat_overvoltage_dU2";
            this.textBox_stat_overvoltage_dU2.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dU2.TabIndex = 60;
            // 
            // textBox_stat_overvoltage_dU1
            // 
            this.textBox_stat_overvoltage_dU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dU1.Location = new System.Drawing.Point(134, 220);
            this.textBox_stat_overvoltage_dU1.Name = "textBox_stat_overvoltage_dU1";
            this.textBox_stat_overvoltage_dU1.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dU1.TabIndex = 59;
            // 
            // textBox_stat_overvoltage_dU0
            // 
            this.textBox_stat_overvoltage_dU0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dU0.Location = new System.Drawing.Point(134, 194);
            this.textBox_stat_overvoltage_dU0.Name = "textBox_stat_overvoltage_dU0";
            this.textBox_stat_overvoltage_dU0.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dU0.TabIndex = 58;
            // 
            // textBox_stat_overvoltage_dT6
            // 
            this.textBox_stat_overvoltage_dT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dT6.Location = new System.Drawing.Point(134, 168);
            this.textBox_stat_overvoltage_dT6.Name = "textBox_stat_overvoltage_dT6";
            this.textBox_stat_overvoltage_dT6.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dT6.TabIndex = 57;
            // 
            // textBox_stat_overvoltage_dT5
            // 
            this.textBox_stat_overvoltage_dT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dT5.Location = new System.Drawing.Point(134, 142);
            this.textBox_stat_overvoltage_dT5.Name = "textBox_stat_overvoltage_dT5";
            this.textBox_stat_overvoltage_dT5.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dT5.TabIndex = 56;
            // 
            // textBox_stat_overvoltage_dT4
            // 
            this.textBox_stat_overvoltage_dT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dT4.Location = new System.Drawing.Point(134, 116);
            this.textBox_stat_overvoltage_dT4.Name = "textBox_stat_overvoltage_dT4";
            this.textBox_stat_overvoltage_dT4.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dT4.TabIndex = 55;
            // 
            // textBox_stat_overvoltage_dT3
            // 
            this.textBox_stat_overvoltage_dT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dT3.Location = new System.Drawing.Point(134, 90);
            this.textBox_stat_overvoltage_dT3.Name = "textBox_stat_overvoltage_dT3";
            this.textBox_stat_overvoltage_dT3.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dT3.TabIndex = 54;
            // 
            // textBox_stat_overvoltage_dT2
            // 
            this.textBox_stat_overvoltage_dT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dT2.Location = new System.Drawing.Point(134, 64);
            this.textBox_stat_overvoltage_dT2.Name = "textBox_stat_overvoltage_dT2";
            this.textBox_stat_overvoltage_dT2.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dT2.TabIndex = 53;
            // 
            // textBox_stat_overvoltage_dT0
            // 
            this.textBox_stat_overvoltage_dT0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dT0.Location = new System.Drawing.Point(134, 12);
            this.textBox_stat_overvoltage_dT0.Name = "textBox_stat_overvoltage_dT0";
            this.textBox_stat_overvoltage_dT0.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dT0.TabIndex = 52;
            // 
            // textBox_stat_overvoltage_dT1
            // 
            this.textBox_stat_overvoltage_dT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_overvoltage_dT1.Location = new System.Drawing.Point(134, 38);
            this.textBox_stat_overvoltage_dT1.Name = "textBox_stat_overvoltage_dT1";
            this.textBox_stat_overvoltage_dT1.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_overvoltage_dT1.TabIndex = 50;
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label189.Location = new System.Drawing.Point(44, 15);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(38, 13);
            this.label189.TabIndex = 51;
            this.label189.Text = "Δt0, с ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label176);
            this.groupBox2.Controls.Add(this.label175);
            this.groupBox2.Controls.Add(this.label174);
            this.groupBox2.Controls.Add(this.label173);
            this.groupBox2.Controls.Add(this.label172);
            this.groupBox2.Controls.Add(this.label171);
            this.groupBox2.Controls.Add(this.label170);
            this.groupBox2.Controls.Add(this.label169);
            this.groupBox2.Controls.Add(this.label168);
            this.groupBox2.Controls.Add(this.label167);
            this.groupBox2.Controls.Add(this.label166);
            this.groupBox2.Controls.Add(this.label164);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dU5);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dU4);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dU3);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dU2);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dU1);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dU0);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dT6);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dT5);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dT4);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dT3);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dT2);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dT0);
            this.groupBox2.Controls.Add(this.textBox_stat_dip_dT1);
            this.groupBox2.Controls.Add(this.label165);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(240, 350);
            this.groupBox2.TabIndex = 60;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Провалы";
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label176.Location = new System.Drawing.Point(44, 327);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(38, 13);
            this.label176.TabIndex = 75;
            this.label176.Text = "U5, % ";
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label175.Location = new System.Drawing.Point(44, 301);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(38, 13);
            this.label175.TabIndex = 74;
            this.label175.Text = "U4, % ";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label174.Location = new System.Drawing.Point(44, 275);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(38, 13);
            this.label174.TabIndex = 73;
            this.label174.Text = "U3, % ";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label173.Location = new System.Drawing.Point(44, 249);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(38, 13);
            this.label173.TabIndex = 72;
            this.label173.Text = "U2, % ";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label172.Location = new System.Drawing.Point(44, 223);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(38, 13);
            this.label172.TabIndex = 71;
            this.label172.Text = "U1, % ";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label171.Location = new System.Drawing.Point(44, 197);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(38, 13);
            this.label171.TabIndex = 70;
            this.label171.Text = "U0, % ";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label170.Location = new System.Drawing.Point(44, 171);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(38, 13);
            this.label170.TabIndex = 69;
            this.label170.Text = "Δt6, с ";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label169.Location = new System.Drawing.Point(44, 145);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(38, 13);
            this.label169.TabIndex = 68;
            this.label169.Text = "Δt5, с ";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label168.Location = new System.Drawing.Point(44, 119);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(38, 13);
            this.label168.TabIndex = 67;
            this.label168.Text = "Δt4, с ";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label167.Location = new System.Drawing.Point(44, 93);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(38, 13);
            this.label167.TabIndex = 66;
            this.label167.Text = "Δt3, с ";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label166.Location = new System.Drawing.Point(44, 67);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(38, 13);
            this.label166.TabIndex = 65;
            this.label166.Text = "Δt2, с ";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label164.Location = new System.Drawing.Point(44, 41);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(38, 13);
            this.label164.TabIndex = 64;
            this.label164.Text = "Δt1, с ";
            // 
            // textBox_stat_dip_dU5
            // 
            this.textBox_stat_dip_dU5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dU5.Location = new System.Drawing.Point(134, 324);
            this.textBox_stat_dip_dU5.Name = "textBox_stat_dip_dU5";
            this.textBox_stat_dip_dU5.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dU5.TabIndex = 63;
            // 
            // textBox_stat_dip_dU4
            // 
            this.textBox_stat_dip_dU4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dU4.Location = new System.Drawing.Point(134, 298);
            this.textBox_stat_dip_dU4.Name = "textBox_stat_dip_dU4";
            this.textBox_stat_dip_dU4.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dU4.TabIndex = 62;
            // 
            // textBox_stat_dip_dU3
            // 
            this.textBox_stat_dip_dU3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dU3.Location = new System.Drawing.Point(134, 272);
            this.textBox_stat_dip_dU3.Name = "textBox_stat_dip_dU3";
            this.textBox_stat_dip_dU3.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dU3.TabIndex = 61;
            // 
            // textBox_stat_dip_dU2
            // 
            this.textBox_stat_dip_dU2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dU2.Location = new System.Drawing.Point(134, 246);
            this.textBox_stat_dip_dU2.Name = "textBox_stat_dip_dU2";
            this.textBox_stat_dip_dU2.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dU2.TabIndex = 60;
            // 
            // textBox_stat_dip_dU1
            // 
            this.textBox_stat_dip_dU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dU1.Location = new System.Drawing.Point(134, 220);
            this.textBox_stat_dip_dU1.Name = "textBox_stat_dip_dU1";
            this.textBox_stat_dip_dU1.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dU1.TabIndex = 59;
            // 
            // textBox_stat_dip_dU0
            // 
            this.textBox_stat_dip_dU0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dU0.Location = new System.Drawing.Point(134, 194);
            this.textBox_stat_dip_dU0.Name = "textBox_stat_dip_dU0";
            this.textBox_stat_dip_dU0.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dU0.TabIndex = 58;
            // 
            // textBox_stat_dip_dT6
            // 
            this.textBox_stat_dip_dT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dT6.Location = new System.Drawing.Point(134, 168);
            this.textBox_stat_dip_dT6.Name = "textBox_stat_dip_dT6";
            this.textBox_stat_dip_dT6.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dT6.TabIndex = 57;
            // 
            // textBox_stat_dip_dT5
            // 
            this.textBox_stat_dip_dT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dT5.Location = new System.Drawing.Point(134, 142);
            this.textBox_stat_dip_dT5.Name = "textBox_stat_dip_dT5";
            this.textBox_stat_dip_dT5.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dT5.TabIndex = 56;
            // 
            // textBox_stat_dip_dT4
            // 
            this.textBox_stat_dip_dT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dT4.Location = new System.Drawing.Point(134, 116);
            this.textBox_stat_dip_dT4.Name = "textBox_stat_dip_dT4";
            this.textBox_stat_dip_dT4.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dT4.TabIndex = 55;
            // 
            // textBox_stat_dip_dT3
            // 
            this.textBox_stat_dip_dT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dT3.Location = new System.Drawing.Point(134, 90);
            this.textBox_stat_dip_dT3.Name = "textBox_stat_dip_dT3";
            this.textBox_stat_dip_dT3.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dT3.TabIndex = 54;
            // 
            // textBox_stat_dip_dT2
            // 
            this.textBox_stat_dip_dT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dT2.Location = new System.Drawing.Point(134, 64);
            this.textBox_stat_dip_dT2.Name = "textBox_stat_dip_dT2";
            this.textBox_stat_dip_dT2.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dT2.TabIndex = 53;
            // 
            // textBox_stat_dip_dT0
            // 
            this.textBox_stat_dip_dT0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dT0.Location = new System.Drawing.Point(134, 12);
            this.textBox_stat_dip_dT0.Name = "textBox_stat_dip_dT0";
            this.textBox_stat_dip_dT0.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dT0.TabIndex = 52;
            // 
            // textBox_stat_dip_dT1
            // 
            this.textBox_stat_dip_dT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_stat_dip_dT1.Location = new System.Drawing.Point(134, 38);
            this.textBox_stat_dip_dT1.Name = "textBox_stat_dip_dT1";
            this.textBox_stat_dip_dT1.Size = new System.Drawing.Size(79, 20);
            this.textBox_stat_dip_dT1.TabIndex = 50;
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label165.Location = new System.Drawing.Point(44, 15);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(38, 13);
            this.label165.TabIndex = 51;
            this.label165.Text = "Δt0, с ";
            // 
            // tabPage_archive
            // 
            this.tabPage_archive.Controls.Add(this.groupBox41);
            this.tabPage_archive.Controls.Add(this.groupBox19);
            this.tabPage_archive.Controls.Add(this.groupBox18);
            this.tabPage_archive.Location = new System.Drawing.Point(4, 22);
            this.tabPage_archive.Name = "tabPage_archive";
            this.tabPage_archive.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_archive.Size = new System.Drawing.Size(754, 419);
            this.tabPage_archive.TabIndex = 2;
            this.tabPage_archive.Text = "Архивы";
            this.tabPage_archive.UseVisualStyleBackColor = true;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.label76);
            this.groupBox41.Controls.Add(this.textBox_average_energy);
            this.groupBox41.Controls.Add(this.textBox_average_Plt);
            this.groupBox41.Controls.Add(this.label84);
            this.groupBox41.Controls.Add(this.label86);
            this.groupBox41.Controls.Add(this.label85);
            this.groupBox41.Controls.Add(this.textBox_average_Pst);
            this.groupBox41.Controls.Add(this.textBox_average_f);
            this.groupBox41.Location = new System.Drawing.Point(17, 229);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(355, 139);
            this.groupBox41.TabIndex = 5;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Специальные архивы";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label76.Location = new System.Drawing.Point(23, 28);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(81, 13);
            this.label76.TabIndex = 58;
            this.label76.Text = "Архив частоты";
            // 
            // textBox_average_energy
            // 
            this.textBox_average_energy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_energy.Location = new System.Drawing.Point(261, 103);
            this.textBox_average_energy.Name = "textBox_average_energy";
            this.textBox_average_energy.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_energy.TabIndex = 74;
            // 
            // textBox_average_Plt
            // 
            this.textBox_average_Plt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_Plt.Location = new System.Drawing.Point(261, 77);
            this.textBox_average_Plt.Name = "textBox_average_Plt";
            this.textBox_average_Plt.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_Plt.TabIndex = 73;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label84.Location = new System.Drawing.Point(23, 106);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(81, 13);
            this.label84.TabIndex = 64;
            this.label84.Text = "Архив энергии";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label86.Location = new System.Drawing.Point(23, 54);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(207, 13);
            this.label86.TabIndex = 60;
            this.label86.Text = "Архив кратковременной дозы фликера";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label85.Location = new System.Drawing.Point(23, 80);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(175, 13);
            this.label85.TabIndex = 62;
            this.label85.Text = "Архив длительной дозы фликера";
            // 
            // textBox_average_Pst
            // 
            this.textBox_average_Pst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_Pst.Location = new System.Drawing.Point(261, 51);
            this.textBox_average_Pst.Name = "textBox_average_Pst";
            this.textBox_average_Pst.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_Pst.TabIndex = 72;
            // 
            // textBox_average_f
            // 
            this.textBox_average_f.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_f.Location = new System.Drawing.Point(261, 25);
            this.textBox_average_f.Name = "textBox_average_f";
            this.textBox_average_f.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_f.TabIndex = 71;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label89);
            this.groupBox19.Controls.Add(this.textBox_grouping_interharmonic);
            this.groupBox19.Controls.Add(this.label91);
            this.groupBox19.Controls.Add(this.textBox_symmary_harmonic);
            this.groupBox19.Controls.Add(this.label90);
            this.groupBox19.Controls.Add(this.textBox_grouping_harmonic);
            this.groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox19.Location = new System.Drawing.Point(383, 229);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(355, 139);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Параметры алгоритмов измерений";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label89.Location = new System.Drawing.Point(27, 32);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(199, 13);
            this.label89.TabIndex = 54;
            this.label89.Text = "Состав сумм. коэфф. гармоник KU,KI";
            // 
            // textBox_grouping_interharmonic
            // 
            this.textBox_grouping_interharmonic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_grouping_interharmonic.Location = new System.Drawing.Point(263, 103);
            this.textBox_grouping_interharmonic.Name = "textBox_grouping_interharmonic";
            this.textBox_grouping_interharmonic.Size = new System.Drawing.Size(63, 20);
            this.textBox_grouping_interharmonic.TabIndex = 59;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label91.Location = new System.Drawing.Point(27, 106);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(165, 13);
            this.label91.TabIndex = 58;
            this.label91.Text = "Группирование интергармоник";
            // 
            // textBox_symmary_harmonic
            // 
            this.textBox_symmary_harmonic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_symmary_harmonic.Location = new System.Drawing.Point(263, 29);
            this.textBox_symmary_harmonic.Name = "textBox_symmary_harmonic";
            this.textBox_symmary_harmonic.Size = new System.Drawing.Size(63, 20);
            this.textBox_symmary_harmonic.TabIndex = 55;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label90.Location = new System.Drawing.Point(27, 69);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(136, 13);
            this.label90.TabIndex = 56;
            this.label90.Text = "Группирование гармоник";
            // 
            // textBox_grouping_harmonic
            // 
            this.textBox_grouping_harmonic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_grouping_harmonic.Location = new System.Drawing.Point(263, 66);
            this.textBox_grouping_harmonic.Name = "textBox_grouping_harmonic";
            this.textBox_grouping_harmonic.Size = new System.Drawing.Size(63, 20);
            this.textBox_grouping_harmonic.TabIndex = 57;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.checkBox_interharm_archive1);
            this.groupBox18.Controls.Add(this.checkBox_interharm_archive2);
            this.groupBox18.Controls.Add(this.checkBox_interharm_archive3);
            this.groupBox18.Controls.Add(this.checkBox_interharm_archive4);
            this.groupBox18.Controls.Add(this.checkBox_interharm_archive5);
            this.groupBox18.Controls.Add(this.checkBox_harm_archive1);
            this.groupBox18.Controls.Add(this.checkBox_harm_archive2);
            this.groupBox18.Controls.Add(this.checkBox_harm_archive3);
            this.groupBox18.Controls.Add(this.checkBox_harm_archive4);
            this.groupBox18.Controls.Add(this.checkBox_harm_archive5);
            this.groupBox18.Controls.Add(this.checkBox_minmax_archive1);
            this.groupBox18.Controls.Add(this.checkBox_minmax_archive2);
            this.groupBox18.Controls.Add(this.checkBox_minmax_archive3);
            this.groupBox18.Controls.Add(this.checkBox_minmax_archive4);
            this.groupBox18.Controls.Add(this.checkBox_minmax_archive5);
            this.groupBox18.Controls.Add(this.label208);
            this.groupBox18.Controls.Add(this.label207);
            this.groupBox18.Controls.Add(this.label206);
            this.groupBox18.Controls.Add(this.label205);
            this.groupBox18.Controls.Add(this.label204);
            this.groupBox18.Controls.Add(this.label193);
            this.groupBox18.Controls.Add(this.label83);
            this.groupBox18.Controls.Add(this.textBox_average_archive1);
            this.groupBox18.Controls.Add(this.checkBox_average_archive1);
            this.groupBox18.Controls.Add(this.label82);
            this.groupBox18.Controls.Add(this.checkBox_average_archive2);
            this.groupBox18.Controls.Add(this.textBox_average_archive2);
            this.groupBox18.Controls.Add(this.textBox_average_archive5);
            this.groupBox18.Controls.Add(this.checkBox_average_archive3);
            this.groupBox18.Controls.Add(this.label81);
            this.groupBox18.Controls.Add(this.checkBox_average_archive4);
            this.groupBox18.Controls.Add(this.textBox_average_archive3);
            this.groupBox18.Controls.Add(this.label77);
            this.groupBox18.Controls.Add(this.label80);
            this.groupBox18.Controls.Add(this.checkBox_average_archive5);
            this.groupBox18.Controls.Add(this.textBox_average_archive4);
            this.groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox18.Location = new System.Drawing.Point(17, 21);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(721, 192);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Основные архивы";
            // 
            // checkBox_interharm_archive1
            // 
            this.checkBox_interharm_archive1.AutoSize = true;
            this.checkBox_interharm_archive1.Enabled = false;
            this.checkBox_interharm_archive1.Location = new System.Drawing.Point(584, 57);
            this.checkBox_interharm_archive1.Name = "checkBox_interharm_archive1";
            this.checkBox_interharm_archive1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_interharm_archive1.TabIndex = 89;
            this.checkBox_interharm_archive1.UseVisualStyleBackColor = true;
            // 
            // checkBox_interharm_archive2
            // 
            this.checkBox_interharm_archive2.AutoSize = true;
            this.checkBox_interharm_archive2.Enabled = false;
            this.checkBox_interharm_archive2.Location = new System.Drawing.Point(584, 83);
            this.checkBox_interharm_archive2.Name = "checkBox_interharm_archive2";
            this.checkBox_interharm_archive2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_interharm_archive2.TabIndex = 90;
            this.checkBox_interharm_archive2.UseVisualStyleBackColor = true;
            // 
            // checkBox_interharm_archive3
            // 
            this.checkBox_interharm_archive3.AutoSize = true;
            this.checkBox_interharm_archive3.Enabled = false;
            this.checkBox_interharm_archive3.Location = new System.Drawing.Point(584, 109);
            this.checkBox_interharm_archive3.Name = "checkBox_interharm_archive3";
            this.checkBox_interharm_archive3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_interharm_archive3.TabIndex = 91;
            this.checkBox_interharm_archive3.UseVisualStyleBackColor = true;
            // 
            // checkBox_interharm_archive4
            // 
            this.checkBox_interharm_archive4.AutoSize = true;
            this.checkBox_interharm_archive4.Enabled = false;
            this.checkBox_interharm_archive4.Location = new System.Drawing.Point(584, 135);
            this.checkBox_interharm_archive4.Name = "checkBox_interharm_archive4";
            this.checkBox_interharm_archive4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_interharm_archive4.TabIndex = 92;
            this.checkBox_interharm_archive4.UseVisualStyleBackColor = true;
            // 
            // checkBox_interharm_archive5
            // 
            this.checkBox_interharm_archive5.AutoSize = true;
            this.checkBox_interharm_archive5.Enabled = false;
            this.checkBox_interharm_archive5.Location = new System.Drawing.Point(584, 161);
            this.checkBox_interharm_archive5.Name = "checkBox_interharm_archive5";
            this.checkBox_interharm_archive5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_interharm_archive5.TabIndex = 93;
            this.checkBox_interharm_archive5.UseVisualStyleBackColor = true;
            // 
            // checkBox_harm_archive1
            // 
            this.checkBox_harm_archive1.AutoSize = true;
            this.checkBox_harm_archive1.Enabled = false;
            this.checkBox_harm_archive1.Location = new System.Drawing.Point(492, 57);
            this.checkBox_harm_archive1.Name = "checkBox_harm_archive1";
            this.checkBox_harm_archive1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_harm_archive1.TabIndex = 84;
            this.checkBox_harm_archive1.UseVisualStyleBackColor = true;
            // 
            // checkBox_harm_archive2
            // 
            this.checkBox_harm_archive2.AutoSize = true;
            this.checkBox_harm_archive2.Enabled = false;
            this.checkBox_harm_archive2.Location = new System.Drawing.Point(492, 83);
            this.checkBox_harm_archive2.Name = "checkBox_harm_archive2";
            this.checkBox_harm_archive2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_harm_archive2.TabIndex = 85;
            this.checkBox_harm_archive2.UseVisualStyleBackColor = true;
            // 
            // checkBox_harm_archive3
            // 
            this.checkBox_harm_archive3.AutoSize = true;
            this.checkBox_harm_archive3.Enabled = false;
            this.checkBox_harm_archive3.Location = new System.Drawing.Point(492, 109);
            this.checkBox_harm_archive3.Name = "checkBox_harm_archive3";
            this.checkBox_harm_archive3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_harm_archive3.TabIndex = 86;
            this.checkBox_harm_archive3.UseVisualStyleBackColor = true;
            // 
            // checkBox_harm_archive4
            // 
            this.checkBox_harm_archive4.AutoSize = true;
            this.checkBox_harm_archive4.Enabled = false;
            this.checkBox_harm_archive4.Location = new System.Drawing.Point(492, 135);
            this.checkBox_harm_archive4.Name = "checkBox_harm_archive4";
            this.checkBox_harm_archive4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_harm_archive4.TabIndex = 87;
            this.checkBox_harm_archive4.UseVisualStyleBackColor = true;
            // 
            // checkBox_harm_archive5
            // 
            this.checkBox_harm_archive5.AutoSize = true;
            this.checkBox_harm_archive5.Enabled = false;
            this.checkBox_harm_archive5.Location = new System.Drawing.Point(492, 161);
            this.checkBox_harm_archive5.Name = "checkBox_harm_archive5";
            this.checkBox_harm_archive5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_harm_archive5.TabIndex = 88;
            this.checkBox_harm_archive5.UseVisualStyleBackColor = true;
            // 
            // checkBox_minmax_archive1
            // 
            this.checkBox_minmax_archive1.AutoSize = true;
            this.checkBox_minmax_archive1.Enabled = false;
            this.checkBox_minmax_archive1.Location = new System.Drawing.Point(402, 57);
            this.checkBox_minmax_archive1.Name = "checkBox_minmax_archive1";
            this.checkBox_minmax_archive1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_minmax_archive1.TabIndex = 79;
            this.checkBox_minmax_archive1.UseVisualStyleBackColor = true;
            // 
            // checkBox_minmax_archive2
            // 
            this.checkBox_minmax_archive2.AutoSize = true;
            this.checkBox_minmax_archive2.Enabled = false;
            this.checkBox_minmax_archive2.Location = new System.Drawing.Point(402, 83);
            this.checkBox_minmax_archive2.Name = "checkBox_minmax_archive2";
            this.checkBox_minmax_archive2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_minmax_archive2.TabIndex = 80;
            this.checkBox_minmax_archive2.UseVisualStyleBackColor = true;
            // 
            // checkBox_minmax_archive3
            // 
            this.checkBox_minmax_archive3.AutoSize = true;
            this.checkBox_minmax_archive3.Enabled = false;
            this.checkBox_minmax_archive3.Location = new System.Drawing.Point(402, 109);
            this.checkBox_minmax_archive3.Name = "checkBox_minmax_archive3";
            this.checkBox_minmax_archive3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_minmax_archive3.TabIndex = 81;
            this.checkBox_minmax_archive3.UseVisualStyleBackColor = true;
            // 
            // checkBox_minmax_archive4
            // 
            this.checkBox_minmax_archive4.AutoSize = true;
            this.checkBox_minmax_archive4.Enabled = false;
            this.checkBox_minmax_archive4.Location = new System.Drawing.Point(402, 135);
            this.checkBox_minmax_archive4.Name = "checkBox_minmax_archive4";
            this.checkBox_minmax_archive4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_minmax_archive4.TabIndex = 82;
            this.checkBox_minmax_archive4.UseVisualStyleBackColor = true;
            // 
            // checkBox_minmax_archive5
            // 
            this.checkBox_minmax_archive5.AutoSize = true;
            this.checkBox_minmax_archive5.Enabled = false;
            this.checkBox_minmax_archive5.Location = new System.Drawing.Point(402, 161);
            this.checkBox_minmax_archive5.Name = "checkBox_minmax_archive5";
            this.checkBox_minmax_archive5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_minmax_archive5.TabIndex = 83;
            this.checkBox_minmax_archive5.UseVisualStyleBackColor = true;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.BackColor = System.Drawing.Color.Gainsboro;
            this.label208.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label208.Location = new System.Drawing.Point(547, 28);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(93, 13);
            this.label208.TabIndex = 78;
            this.label208.Text = "Интергармоники";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.BackColor = System.Drawing.Color.Gainsboro;
            this.label207.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label207.Location = new System.Drawing.Point(465, 28);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(63, 13);
            this.label207.TabIndex = 77;
            this.label207.Text = "Гармоники";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.BackColor = System.Drawing.Color.Gainsboro;
            this.label206.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label206.Location = new System.Drawing.Point(383, 28);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(55, 13);
            this.label206.TabIndex = 76;
            this.label206.Text = "MIN/MAX";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.BackColor = System.Drawing.Color.Gainsboro;
            this.label205.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label205.Location = new System.Drawing.Point(292, 28);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(63, 13);
            this.label205.TabIndex = 76;
            this.label205.Text = "Включение";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.BackColor = System.Drawing.Color.Gainsboro;
            this.label204.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label204.Location = new System.Drawing.Point(192, 28);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(69, 13);
            this.label204.TabIndex = 76;
            this.label204.Text = "Усреднение";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.BackColor = System.Drawing.Color.Gainsboro;
            this.label193.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label193.Location = new System.Drawing.Point(79, 28);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(56, 13);
            this.label193.TabIndex = 75;
            this.label193.Text = "№ архива";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label83.Location = new System.Drawing.Point(83, 57);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(46, 13);
            this.label83.TabIndex = 48;
            this.label83.Text = "Архив 1";
            // 
            // textBox_average_archive1
            // 
            this.textBox_average_archive1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_archive1.Location = new System.Drawing.Point(195, 54);
            this.textBox_average_archive1.Name = "textBox_average_archive1";
            this.textBox_average_archive1.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_archive1.TabIndex = 49;
            // 
            // checkBox_average_archive1
            // 
            this.checkBox_average_archive1.AutoSize = true;
            this.checkBox_average_archive1.Enabled = false;
            this.checkBox_average_archive1.Location = new System.Drawing.Point(316, 57);
            this.checkBox_average_archive1.Name = "checkBox_average_archive1";
            this.checkBox_average_archive1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_average_archive1.TabIndex = 66;
            this.checkBox_average_archive1.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label82.Location = new System.Drawing.Point(83, 83);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(46, 13);
            this.label82.TabIndex = 50;
            this.label82.Text = "Архив 2";
            // 
            // checkBox_average_archive2
            // 
            this.checkBox_average_archive2.AutoSize = true;
            this.checkBox_average_archive2.Enabled = false;
            this.checkBox_average_archive2.Location = new System.Drawing.Point(316, 83);
            this.checkBox_average_archive2.Name = "checkBox_average_archive2";
            this.checkBox_average_archive2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_average_archive2.TabIndex = 67;
            this.checkBox_average_archive2.UseVisualStyleBackColor = true;
            // 
            // textBox_average_archive2
            // 
            this.textBox_average_archive2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_archive2.Location = new System.Drawing.Point(195, 80);
            this.textBox_average_archive2.Name = "textBox_average_archive2";
            this.textBox_average_archive2.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_archive2.TabIndex = 51;
            // 
            // textBox_average_archive5
            // 
            this.textBox_average_archive5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_archive5.Location = new System.Drawing.Point(195, 158);
            this.textBox_average_archive5.Name = "textBox_average_archive5";
            this.textBox_average_archive5.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_archive5.TabIndex = 57;
            // 
            // checkBox_average_archive3
            // 
            this.checkBox_average_archive3.AutoSize = true;
            this.checkBox_average_archive3.Enabled = false;
            this.checkBox_average_archive3.Location = new System.Drawing.Point(316, 109);
            this.checkBox_average_archive3.Name = "checkBox_average_archive3";
            this.checkBox_average_archive3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_average_archive3.TabIndex = 68;
            this.checkBox_average_archive3.UseVisualStyleBackColor = true;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label81.Location = new System.Drawing.Point(83, 109);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(46, 13);
            this.label81.TabIndex = 52;
            this.label81.Text = "Архив 3";
            // 
            // checkBox_average_archive4
            // 
            this.checkBox_average_archive4.AutoSize = true;
            this.checkBox_average_archive4.Enabled = false;
            this.checkBox_average_archive4.Location = new System.Drawing.Point(316, 135);
            this.checkBox_average_archive4.Name = "checkBox_average_archive4";
            this.checkBox_average_archive4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_average_archive4.TabIndex = 69;
            this.checkBox_average_archive4.UseVisualStyleBackColor = true;
            // 
            // textBox_average_archive3
            // 
            this.textBox_average_archive3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_archive3.Location = new System.Drawing.Point(195, 106);
            this.textBox_average_archive3.Name = "textBox_average_archive3";
            this.textBox_average_archive3.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_archive3.TabIndex = 53;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label77.Location = new System.Drawing.Point(83, 161);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(46, 13);
            this.label77.TabIndex = 56;
            this.label77.Text = "Архив 5";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label80.Location = new System.Drawing.Point(83, 135);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(46, 13);
            this.label80.TabIndex = 54;
            this.label80.Text = "Архив 4";
            // 
            // checkBox_average_archive5
            // 
            this.checkBox_average_archive5.AutoSize = true;
            this.checkBox_average_archive5.Enabled = false;
            this.checkBox_average_archive5.Location = new System.Drawing.Point(316, 161);
            this.checkBox_average_archive5.Name = "checkBox_average_archive5";
            this.checkBox_average_archive5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_average_archive5.TabIndex = 70;
            this.checkBox_average_archive5.UseVisualStyleBackColor = true;
            // 
            // textBox_average_archive4
            // 
            this.textBox_average_archive4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_average_archive4.Location = new System.Drawing.Point(195, 132);
            this.textBox_average_archive4.Name = "textBox_average_archive4";
            this.textBox_average_archive4.Size = new System.Drawing.Size(63, 20);
            this.textBox_average_archive4.TabIndex = 55;
            // 
            // tabPage_events
            // 
            this.tabPage_events.Controls.Add(this.groupBox25);
            this.tabPage_events.Controls.Add(this.groupBox24);
            this.tabPage_events.Controls.Add(this.groupBox23);
            this.tabPage_events.Controls.Add(this.groupBox22);
            this.tabPage_events.Controls.Add(this.groupBox21);
            this.tabPage_events.Controls.Add(this.groupBox20);
            this.tabPage_events.Location = new System.Drawing.Point(4, 22);
            this.tabPage_events.Name = "tabPage_events";
            this.tabPage_events.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_events.Size = new System.Drawing.Size(754, 419);
            this.tabPage_events.TabIndex = 3;
            this.tabPage_events.Text = "Случайные события";
            this.tabPage_events.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.textBox_events_microsec_f);
            this.groupBox25.Controls.Add(this.label105);
            this.groupBox25.Controls.Add(this.textBox_events_microsec_low);
            this.groupBox25.Controls.Add(this.textBox_events_microsec_up);
            this.groupBox25.Controls.Add(this.label106);
            this.groupBox25.Controls.Add(this.label104);
            this.groupBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox25.Location = new System.Drawing.Point(380, 112);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(365, 100);
            this.groupBox25.TabIndex = 73;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Микросекундные импульсы";
            // 
            // textBox_events_microsec_f
            // 
            this.textBox_events_microsec_f.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_events_microsec_f.Location = new System.Drawing.Point(285, 19);
            this.textBox_events_microsec_f.Name = "textBox_events_microsec_f";
            this.textBox_events_microsec_f.Size = new System.Drawing.Size(63, 20);
            this.textBox_events_microsec_f.TabIndex = 67;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label105.Location = new System.Drawing.Point(20, 48);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(237, 13);
            this.label105.TabIndex = 68;
            this.label105.Text = "Верхний уровень регистрации импульсов, кВ";
            // 
            // textBox_events_microsec_low
            // 
            this.textBox_events_microsec_low.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_events_microsec_low.Location = new System.Drawing.Point(285, 71);
            this.textBox_events_microsec_low.Name = "textBox_events_microsec_low";
            this.textBox_events_microsec_low.Size = new System.Drawing.Size(63, 20);
            this.textBox_events_microsec_low.TabIndex = 71;
            // 
            // textBox_events_microsec_up
            // 
            this.textBox_events_microsec_up.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_events_microsec_up.Location = new System.Drawing.Point(285, 45);
            this.textBox_events_microsec_up.Name = "textBox_events_microsec_up";
            this.textBox_events_microsec_up.Size = new System.Drawing.Size(63, 20);
            this.textBox_events_microsec_up.TabIndex = 69;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label106.Location = new System.Drawing.Point(20, 74);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(235, 13);
            this.label106.TabIndex = 70;
            this.label106.Text = "Нижний уровень регистрации импульсов, кВ";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label104.Location = new System.Drawing.Point(20, 22);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(153, 13);
            this.label104.TabIndex = 66;
            this.label104.Text = "Частота дискретизации, кГц";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.textBox_events_fastchange_limit);
            this.groupBox24.Controls.Add(this.label107);
            this.groupBox24.Controls.Add(this.label102);
            this.groupBox24.Controls.Add(this.textBox_events_fastchange_histeresis);
            this.groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox24.Location = new System.Drawing.Point(380, 6);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(365, 100);
            this.groupBox24.TabIndex = 72;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Быстрые изменения";
            // 
            // textBox_events_fastchange_limit
            // 
            this.textBox_events_fastchange_limit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_events_fastchange_limit.Location = new System.Drawing.Point(285, 33);
            this.textBox_events_fastchange_limit.Name = "textBox_events_fastchange_limit";
            this.textBox_events_fastchange_limit.Size = new System.Drawing.Size(63, 20);
            this.textBox_events_fastchange_limit.TabIndex = 66;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label107.Location = new System.Drawing.Point(20, 62);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(202, 13);
            this.label107.TabIndex = 68;
            this.label107.Text = "Гистерезис, % от пороговогозначения";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label102.Location = new System.Drawing.Point(20, 36);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(163, 13);
            this.label102.TabIndex = 65;
            this.label102.Text = "Пороговое значение, % от Uоп";
            // 
            // textBox_events_fastchange_histeresis
            // 
            this.textBox_events_fastchange_histeresis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_events_fastchange_histeresis.Location = new System.Drawing.Point(285, 59);
            this.textBox_events_fastchange_histeresis.Name = "textBox_events_fastchange_histeresis";
            this.textBox_events_fastchange_histeresis.Size = new System.Drawing.Size(63, 20);
            this.textBox_events_fastchange_histeresis.TabIndex = 67;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label9);
            this.groupBox23.Controls.Add(this.textBox_events_intrrupt_limit);
            this.groupBox23.Controls.Add(this.label14);
            this.groupBox23.Controls.Add(this.textBox_events_intrrupt_min);
            this.groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox23.Location = new System.Drawing.Point(6, 324);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(365, 76);
            this.groupBox23.TabIndex = 7;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Прерывания";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(20, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(163, 13);
            this.label9.TabIndex = 60;
            this.label9.Text = "Пороговое значение, % от Uоп";
        }
    }
}
