/*
 * Lays out settings-tab controls: load-interval boxes, voltage-deviation grids, characteristic
 * limits and event thresholds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using OfficeOpenXml;
using System.Security.Cryptography;
namespace PQA_content
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Only sets properties and nests controls, so every referenced field must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
						System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
						System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
						System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
						System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
						this.checkBox_day_maxload2_1.AutoSize = true;
						this.checkBox_day_maxload2_1.Enabled = false;
						this.checkBox_day_maxload2_1.Location = new System.Drawing.Point(283, 23);
						this.checkBox_day_maxload2_1.Name = "checkBox_day_maxload2_1";
						this.checkBox_day_maxload2_1.Size = new System.Drawing.Size(15, 14);
						this.checkBox_day_maxload2_1.TabIndex = 2;
						this.checkBox_day_maxload2_1.UseVisualStyleBackColor = true;
						// 
						// textBox_day_maxload2_4
						// 
						this.textBox_day_maxload2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_day_maxload2_4.Location = new System.Drawing.Point(145, 86);
						this.textBox_day_maxload2_4.Name = "textBox_day_maxload2_4";
						this.textBox_day_maxload2_4.Size = new System.Drawing.Size(126, 20);
						this.textBox_day_maxload2_4.TabIndex = 49;
						// 
						// label38
						// 
						this.label38.AutoSize = true;
						this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label38.Location = new System.Drawing.Point(20, 89);
						this.label38.Name = "label38";
						this.label38.Size = new System.Drawing.Size(65, 13);
						this.label38.TabIndex = 48;
						this.label38.Text = "Интервал 4";
						// 
						// textBox_day_maxload2_3
						// 
						this.textBox_day_maxload2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_day_maxload2_3.Location = new System.Drawing.Point(145, 64);
						this.textBox_day_maxload2_3.Name = "textBox_day_maxload2_3";
						this.textBox_day_maxload2_3.Size = new System.Drawing.Size(126, 20);
						this.textBox_day_maxload2_3.TabIndex = 47;
						// 
						// label39
						// 
						this.label39.AutoSize = true;
						this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label39.Location = new System.Drawing.Point(20, 23);
						this.label39.Name = "label39";
						this.label39.Size = new System.Drawing.Size(65, 13);
						this.label39.TabIndex = 42;
						this.label39.Text = "Интервал 1";
						// 
						// textBox_day_maxload2_1
						// 
						this.textBox_day_maxload2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_day_maxload2_1.Location = new System.Drawing.Point(145, 20);
						this.textBox_day_maxload2_1.Name = "textBox_day_maxload2_1";
						this.textBox_day_maxload2_1.Size = new System.Drawing.Size(126, 20);
						this.textBox_day_maxload2_1.TabIndex = 43;
						// 
						// label40
						// 
						this.label40.AutoSize = true;
						this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label40.Location = new System.Drawing.Point(20, 67);
						this.label40.Name = "label40";
						this.label40.Size = new System.Drawing.Size(65, 13);
						this.label40.TabIndex = 46;
						this.label40.Text = "Интервал 3";
						// 
						// label41
						// 
						this.label41.AutoSize = true;
						this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label41.Location = new System.Drawing.Point(20, 45);
						this.label41.Name = "label41";
						this.label41.Size = new System.Drawing.Size(65, 13);
						this.label41.TabIndex = 44;
						this.label41.Text = "Интервал 2";
						// 
						// textBox_day_maxload2_2
						// 
						this.textBox_day_maxload2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_day_maxload2_2.Location = new System.Drawing.Point(145, 42);
						this.textBox_day_maxload2_2.Name = "textBox_day_maxload2_2";
						this.textBox_day_maxload2_2.Size = new System.Drawing.Size(126, 20);
						this.textBox_day_maxload2_2.TabIndex = 45;
						// 
						// groupBox27
						// 
						this.groupBox27.Controls.Add(this.groupBox13);
						this.groupBox27.Controls.Add(this.groupBox14);
						this.groupBox27.Controls.Add(this.groupBox15);
						this.groupBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.groupBox27.Location = new System.Drawing.Point(10, 3);
						this.groupBox27.Name = "groupBox27";
						this.groupBox27.Size = new System.Drawing.Size(356, 357);
						this.groupBox27.TabIndex = 36;
						this.groupBox27.TabStop = false;
						this.groupBox27.Text = "Обычные дни";
						// 
						// groupBox13
						// 
						this.groupBox13.Controls.Add(this.checkBox_alldays_maxload3_4);
						this.groupBox13.Controls.Add(this.checkBox_alldays_maxload3_3);
						this.groupBox13.Controls.Add(this.checkBox_alldays_maxload3_2);
						this.groupBox13.Controls.Add(this.checkBox_alldays_maxload3_1);
						this.groupBox13.Controls.Add(this.textBox_alldays_maxload3_4);
						this.groupBox13.Controls.Add(this.label46);
						this.groupBox13.Controls.Add(this.textBox_alldays_maxload3_3);
						this.groupBox13.Controls.Add(this.label47);
						this.groupBox13.Controls.Add(this.textBox_alldays_maxload3_1);
						this.groupBox13.Controls.Add(this.label48);
						this.groupBox13.Controls.Add(this.label49);
						this.groupBox13.Controls.Add(this.textBox_alldays_maxload3_2);
						this.groupBox13.Location = new System.Drawing.Point(20, 241);
						this.groupBox13.Name = "groupBox13";
						this.groupBox13.Size = new System.Drawing.Size(316, 112);
						this.groupBox13.TabIndex = 53;
						this.groupBox13.TabStop = false;
						this.groupBox13.Text = "Наибольших нагрузок 3";
						// 
						// checkBox_alldays_maxload3_4
						// 
						this.checkBox_alldays_maxload3_4.AutoSize = true;
						this.checkBox_alldays_maxload3_4.Enabled = false;
						this.checkBox_alldays_maxload3_4.Location = new System.Drawing.Point(283, 89);
						this.checkBox_alldays_maxload3_4.Name = "checkBox_alldays_maxload3_4";
						this.checkBox_alldays_maxload3_4.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload3_4.TabIndex = 52;
						this.checkBox_alldays_maxload3_4.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload3_3
						// 
						this.checkBox_alldays_maxload3_3.AutoSize = true;
						this.checkBox_alldays_maxload3_3.Enabled = false;
						this.checkBox_alldays_maxload3_3.Location = new System.Drawing.Point(283, 67);
						this.checkBox_alldays_maxload3_3.Name = "checkBox_alldays_maxload3_3";
						this.checkBox_alldays_maxload3_3.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload3_3.TabIndex = 51;
						this.checkBox_alldays_maxload3_3.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload3_2
						// 
						this.checkBox_alldays_maxload3_2.AutoSize = true;
						this.checkBox_alldays_maxload3_2.Enabled = false;
						this.checkBox_alldays_maxload3_2.Location = new System.Drawing.Point(283, 45);
						this.checkBox_alldays_maxload3_2.Name = "checkBox_alldays_maxload3_2";
						this.checkBox_alldays_maxload3_2.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload3_2.TabIndex = 50;
						this.checkBox_alldays_maxload3_2.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload3_1
						// 
						this.checkBox_alldays_maxload3_1.AutoSize = true;
						this.checkBox_alldays_maxload3_1.Enabled = false;
						this.checkBox_alldays_maxload3_1.Location = new System.Drawing.Point(283, 23);
						this.checkBox_alldays_maxload3_1.Name = "checkBox_alldays_maxload3_1";
						this.checkBox_alldays_maxload3_1.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload3_1.TabIndex = 2;
						this.checkBox_alldays_maxload3_1.UseVisualStyleBackColor = true;
						// 
						// textBox_alldays_maxload3_4
						// 
						this.textBox_alldays_maxload3_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload3_4.Location = new System.Drawing.Point(145, 86);
						this.textBox_alldays_maxload3_4.Name = "textBox_alldays_maxload3_4";
						this.textBox_alldays_maxload3_4.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload3_4.TabIndex = 49;
						// 
						// label46
						// 
						this.label46.AutoSize = true;
						this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label46.Location = new System.Drawing.Point(20, 89);
						this.label46.Name = "label46";
						this.label46.Size = new System.Drawing.Size(65, 13);
						this.label46.TabIndex = 48;
						this.label46.Text = "Интервал 4";
						// 
						// textBox_alldays_maxload3_3
						// 
						this.textBox_alldays_maxload3_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload3_3.Location = new System.Drawing.Point(145, 64);
						this.textBox_alldays_maxload3_3.Name = "textBox_alldays_maxload3_3";
						this.textBox_alldays_maxload3_3.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload3_3.TabIndex = 47;
						// 
						// label47
						// 
						this.label47.AutoSize = true;
						this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label47.Location = new System.Drawing.Point(20, 23);
						this.label47.Name = "label47";
						this.label47.Size = new System.Drawing.Size(65, 13);
						this.label47.TabIndex = 42;
						this.label47.Text = "Интервал 1";
						// 
						// textBox_alldays_maxload3_1
						// 
						this.textBox_alldays_maxload3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload3_1.Location = new System.Drawing.Point(145, 20);
						this.textBox_alldays_maxload3_1.Name = "textBox_alldays_maxload3_1";
						this.textBox_alldays_maxload3_1.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload3_1.TabIndex = 43;
						// 
						// label48
						// 
						this.label48.AutoSize = true;
						this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label48.Location = new System.Drawing.Point(20, 67);
						this.label48.Name = "label48";
						this.label48.Size = new System.Drawing.Size(65, 13);
						this.label48.TabIndex = 46;
						this.label48.Text = "Интервал 3";
						// 
						// label49
						// 
						this.label49.AutoSize = true;
						this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label49.Location = new System.Drawing.Point(20, 45);
						this.label49.Name = "label49";
						this.label49.Size = new System.Drawing.Size(65, 13);
						this.label49.TabIndex = 44;
						this.label49.Text = "Интервал 2";
						// 
						// textBox_alldays_maxload3_2
						// 
						this.textBox_alldays_maxload3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload3_2.Location = new System.Drawing.Point(145, 42);
						this.textBox_alldays_maxload3_2.Name = "textBox_alldays_maxload3_2";
						this.textBox_alldays_maxload3_2.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload3_2.TabIndex = 45;
						// 
						// groupBox14
						// 
						this.groupBox14.Controls.Add(this.checkBox_alldays_maxload1_4);
						this.groupBox14.Controls.Add(this.checkBox_alldays_maxload1_3);
						this.groupBox14.Controls.Add(this.checkBox_alldays_maxload1_2);
						this.groupBox14.Controls.Add(this.checkBox_alldays_maxload1_1);
						this.groupBox14.Controls.Add(this.textBox_alldays_maxload1_4);
						this.groupBox14.Controls.Add(this.label50);
						this.groupBox14.Controls.Add(this.textBox_alldays_maxload1_3);
						this.groupBox14.Controls.Add(this.label51);
						this.groupBox14.Controls.Add(this.textBox_alldays_maxload1_1);
						this.groupBox14.Controls.Add(this.label52);
						this.groupBox14.Controls.Add(this.label53);
						this.groupBox14.Controls.Add(this.textBox_alldays_maxload1_2);
						this.groupBox14.Location = new System.Drawing.Point(20, 16);
						this.groupBox14.Name = "groupBox14";
						this.groupBox14.Size = new System.Drawing.Size(316, 112);
						this.groupBox14.TabIndex = 1;
						this.groupBox14.TabStop = false;
						this.groupBox14.Text = "Наибольших нагрузок 1";
						// 
						// checkBox_alldays_maxload1_4
						// 
						this.checkBox_alldays_maxload1_4.AutoSize = true;
						this.checkBox_alldays_maxload1_4.Enabled = false;
						this.checkBox_alldays_maxload1_4.Location = new System.Drawing.Point(283, 89);
						this.checkBox_alldays_maxload1_4.Name = "checkBox_alldays_maxload1_4";
						this.checkBox_alldays_maxload1_4.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload1_4.TabIndex = 52;
						this.checkBox_alldays_maxload1_4.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload1_3
						// 
						this.checkBox_alldays_maxload1_3.AutoSize = true;
						this.checkBox_alldays_maxload1_3.Enabled = false;
						this.checkBox_alldays_maxload1_3.Location = new System.Drawing.Point(283, 67);
						this.checkBox_alldays_maxload1_3.Name = "checkBox_alldays_maxload1_3";
						this.checkBox_alldays_maxload1_3.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload1_3.TabIndex = 51;
						this.checkBox_alldays_maxload1_3.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload1_2
						// 
						this.checkBox_alldays_maxload1_2.AutoSize = true;
						this.checkBox_alldays_maxload1_2.Enabled = false;
						this.checkBox_alldays_maxload1_2.Location = new System.Drawing.Point(283, 45);
						this.checkBox_alldays_maxload1_2.Name = "checkBox_alldays_maxload1_2";
						this.checkBox_alldays_maxload1_2.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload1_2.TabIndex = 50;
						this.checkBox_alldays_maxload1_2.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload1_1
						// 
						this.checkBox_alldays_maxload1_1.AutoSize = true;
						this.checkBox_alldays_maxload1_1.Enabled = false;
						this.checkBox_alldays_maxload1_1.Location = new System.Drawing.Point(283, 22);
						this.checkBox_alldays_maxload1_1.Name = "checkBox_alldays_maxload1_1";
						this.checkBox_alldays_maxload1_1.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload1_1.TabIndex = 2;
						this.checkBox_alldays_maxload1_1.UseVisualStyleBackColor = true;
						// 
						// textBox_alldays_maxload1_4
						// 
						this.textBox_alldays_maxload1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload1_4.Location = new System.Drawing.Point(145, 86);
						this.textBox_alldays_maxload1_4.Name = "textBox_alldays_maxload1_4";
						this.textBox_alldays_maxload1_4.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload1_4.TabIndex = 49;
						// 
						// label50
						// 
						this.label50.AutoSize = true;
						this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label50.Location = new System.Drawing.Point(20, 89);
						this.label50.Name = "label50";
						this.label50.Size = new System.Drawing.Size(65, 13);
						this.label50.TabIndex = 48;
						this.label50.Text = "Интервал 4";
						// 
						// textBox_alldays_maxload1_3
						// 
						this.textBox_alldays_maxload1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload1_3.Location = new System.Drawing.Point(145, 64);
						this.textBox_alldays_maxload1_3.Name = "textBox_alldays_maxload1_3";
						this.textBox_alldays_maxload1_3.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload1_3.TabIndex = 47;
						// 
						// label51
						// 
						this.label51.AutoSize = true;
						this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label51.Location = new System.Drawing.Point(20, 23);
						this.label51.Name = "label51";
						this.label51.Size = new System.Drawing.Size(65, 13);
						this.label51.TabIndex = 42;
						this.label51.Text = "Интервал 1";
						// 
						// textBox_alldays_maxload1_1
						// 
						this.textBox_alldays_maxload1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload1_1.Location = new System.Drawing.Point(145, 20);
						this.textBox_alldays_maxload1_1.Name = "textBox_alldays_maxload1_1";
						this.textBox_alldays_maxload1_1.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload1_1.TabIndex = 43;
						// 
						// label52
						// 
						this.label52.AutoSize = true;
						this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label52.Location = new System.Drawing.Point(20, 68);
						this.label52.Name = "label52";
						this.label52.Size = new System.Drawing.Size(65, 13);
						this.label52.TabIndex = 46;
						this.label52.Text = "Интервал 3";
						// 
						// label53
						// 
						this.label53.AutoSize = true;
						this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label53.Location = new System.Drawing.Point(20, 45);
						this.label53.Name = "label53";
						this.label53.Size = new System.Drawing.Size(65, 13);
						this.label53.TabIndex = 44;
						this.label53.Text = "Интервал 2";
						// 
						// textBox_alldays_maxload1_2
						// 
						this.textBox_alldays_maxload1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload1_2.Location = new System.Drawing.Point(145, 42);
						this.textBox_alldays_maxload1_2.Name = "textBox_alldays_maxload1_2";
						this.textBox_alldays_maxload1_2.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload1_2.TabIndex = 45;
						// 
						// groupBox15
						// 
						this.groupBox15.Controls.Add(this.checkBox_alldays_maxload2_4);
						this.groupBox15.Controls.Add(this.checkBox_alldays_maxload2_3);
						this.groupBox15.Controls.Add(this.checkBox_alldays_maxload2_2);
						this.groupBox15.Controls.Add(this.checkBox_alldays_maxload2_1);
						this.groupBox15.Controls.Add(this.textBox_alldays_maxload2_4);
						this.groupBox15.Controls.Add(this.label54);
						this.groupBox15.Controls.Add(this.textBox_alldays_maxload2_3);
						this.groupBox15.Controls.Add(this.label55);
						this.groupBox15.Controls.Add(this.textBox_alldays_maxload2_1);
						this.groupBox15.Controls.Add(this.label56);
						this.groupBox15.Controls.Add(this.label57);
						this.groupBox15.Controls.Add(this.textBox_alldays_maxload2_2);
						this.groupBox15.Location = new System.Drawing.Point(20, 128);
						this.groupBox15.Name = "groupBox15";
						this.groupBox15.Size = new System.Drawing.Size(316, 112);
						this.groupBox15.TabIndex = 53;
						this.groupBox15.TabStop = false;
						this.groupBox15.Text = "Наибольших нагрузок 2";
						// 
						// checkBox_alldays_maxload2_4
						// 
						this.checkBox_alldays_maxload2_4.AutoSize = true;
						this.checkBox_alldays_maxload2_4.Enabled = false;
						this.checkBox_alldays_maxload2_4.Location = new System.Drawing.Point(283, 89);
						this.checkBox_alldays_maxload2_4.Name = "checkBox_alldays_maxload2_4";
						this.checkBox_alldays_maxload2_4.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload2_4.TabIndex = 52;
						this.checkBox_alldays_maxload2_4.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload2_3
						// 
						this.checkBox_alldays_maxload2_3.AutoSize = true;
						this.checkBox_alldays_maxload2_3.Enabled = false;
						this.checkBox_alldays_maxload2_3.Location = new System.Drawing.Point(283, 67);
						this.checkBox_alldays_maxload2_3.Name = "checkBox_alldays_maxload2_3";
						this.checkBox_alldays_maxload2_3.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload2_3.TabIndex = 51;
						this.checkBox_alldays_maxload2_3.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload2_2
						// 
						this.checkBox_alldays_maxload2_2.AutoSize = true;
						this.checkBox_alldays_maxload2_2.Enabled = false;
						this.checkBox_alldays_maxload2_2.Location = new System.Drawing.Point(283, 45);
						this.checkBox_alldays_maxload2_2.Name = "checkBox_alldays_maxload2_2";
						this.checkBox_alldays_maxload2_2.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload2_2.TabIndex = 50;
						this.checkBox_alldays_maxload2_2.UseVisualStyleBackColor = true;
						// 
						// checkBox_alldays_maxload2_1
						// 
						this.checkBox_alldays_maxload2_1.AutoSize = true;
						this.checkBox_alldays_maxload2_1.Enabled = false;
						this.checkBox_alldays_maxload2_1.Location = new System.Drawing.Point(283, 23);
						this.checkBox_alldays_maxload2_1.Name = "checkBox_alldays_maxload2_1";
						this.checkBox_alldays_maxload2_1.Size = new System.Drawing.Size(15, 14);
						this.checkBox_alldays_maxload2_1.TabIndex = 2;
						this.checkBox_alldays_maxload2_1.UseVisualStyleBackColor = true;
						// 
						// textBox_alldays_maxload2_4
						// 
						this.textBox_alldays_maxload2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload2_4.Location = new System.Drawing.Point(145, 86);
						this.textBox_alldays_maxload2_4.Name = "textBox_alldays_maxload2_4";
						this.textBox_alldays_maxload2_4.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload2_4.TabIndex = 49;
						// 
						// label54
						// 
						this.label54.AutoSize = true;
						this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label54.Location = new System.Drawing.Point(20, 89);
						this.label54.Name = "label54";
						this.label54.Size = new System.Drawing.Size(65, 13);
						this.label54.TabIndex = 48;
						this.label54.Text = "Интервал 4";
						// 
						// textBox_alldays_maxload2_3
						// 
						this.textBox_alldays_maxload2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload2_3.Location = new System.Drawing.Point(145, 64);
						this.textBox_alldays_maxload2_3.Name = "textBox_alldays_maxload2_3";
						this.textBox_alldays_maxload2_3.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload2_3.TabIndex = 47;
						// 
						// label55
						// 
						this.label55.AutoSize = true;
						this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label55.Location = new System.Drawing.Point(20, 23);
						this.label55.Name = "label55";
						this.label55.Size = new System.Drawing.Size(65, 13);
						this.label55.TabIndex = 42;
						this.label55.Text = "Интервал 1";
						// 
						// textBox_alldays_maxload2_1
						// 
						this.textBox_alldays_maxload2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload2_1.Location = new System.Drawing.Point(145, 20);
						this.textBox_alldays_maxload2_1.Name = "textBox_alldays_maxload2_1";
						this.textBox_alldays_maxload2_1.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload2_1.TabIndex = 43;
						// 
						// label56
						// 
						this.label56.AutoSize = true;
						this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label56.Location = new System.Drawing.Point(20, 67);
						this.label56.Name = "label56";
						this.label56.Size = new System.Drawing.Size(65, 13);
						this.label56.TabIndex = 46;
						this.label56.Text = "Интервал 3";
						// 
						// label57
						// 
						this.label57.AutoSize = true;
						this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label57.Location = new System.Drawing.Point(20, 45);
						this.label57.Name = "label57";
						this.label57.Size = new System.Drawing.Size(65, 13);
						this.label57.TabIndex = 44;
						this.label57.Text = "Интервал 2";
						// 
						// textBox_alldays_maxload2_2
						// 
						this.textBox_alldays_maxload2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_alldays_maxload2_2.Location = new System.Drawing.Point(145, 42);
						this.textBox_alldays_maxload2_2.Name = "textBox_alldays_maxload2_2";
						this.textBox_alldays_maxload2_2.Size = new System.Drawing.Size(126, 20);
						this.textBox_alldays_maxload2_2.TabIndex = 45;
						// 
						// tabPage5
						// 
						this.tabPage5.Controls.Add(this.label149);
						this.tabPage5.Controls.Add(this.label148);
						this.tabPage5.Controls.Add(this.dataGridView_day_dU);
						this.tabPage5.Controls.Add(this.dataGridView_alldays_dU);
						this.tabPage5.Controls.Add(this.label63);
						this.tabPage5.Controls.Add(this.textBox_dU_registration_downvalue);
						this.tabPage5.Location = new System.Drawing.Point(4, 22);
						this.tabPage5.Name = "tabPage5";
						this.tabPage5.Size = new System.Drawing.Size(746, 362);
						this.tabPage5.TabIndex = 2;
						this.tabPage5.Text = "Отклонения напряжений";
						this.tabPage5.UseVisualStyleBackColor = true;
						// 
						// label149
						// 
						this.label149.AutoSize = true;
						this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label149.Location = new System.Drawing.Point(519, 14);
						this.label149.Name = "label149";
						this.label149.Size = new System.Drawing.Size(68, 13);
						this.label149.TabIndex = 3;
						this.label149.Text = "Особые дни";
						// 
						// label148
						// 
						this.label148.AutoSize = true;
						this.label148.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label148.Location = new System.Drawing.Point(148, 14);
						this.label148.Name = "label148";
						this.label148.Size = new System.Drawing.Size(75, 13);
						this.label148.TabIndex = 2;
						this.label148.Text = "Обычные дни";
						// 
						// dataGridView_day_dU
						// 
						this.dataGridView_day_dU.AllowUserToAddRows = false;
						this.dataGridView_day_dU.AllowUserToDeleteRows = false;
						this.dataGridView_day_dU.BackgroundColor = System.Drawing.SystemColors.Control;
						dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
						dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
						dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
						dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
						dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
						dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
						this.dataGridView_day_dU.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
						this.dataGridView_day_dU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
						this.dataGridView_day_dU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
						this.dataGridView_day_dU.Location = new System.Drawing.Point(374, 40);
						this.dataGridView_day_dU.Name = "dataGridView_day_dU";
						this.dataGridView_day_dU.RowHeadersWidth = 108;
						this.dataGridView_day_dU.Size = new System.Drawing.Size(370, 288);
						this.dataGridView_day_dU.TabIndex = 1;
						// 
						// dataGridViewTextBoxColumn1
						// 
						this.dataGridViewTextBoxColumn1.HeaderText = "I (1)";
						this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
						this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.dataGridViewTextBoxColumn1.Width = 48;
						// 
						// dataGridViewTextBoxColumn2
						// 
						this.dataGridViewTextBoxColumn2.HeaderText = "I (2)";
						this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
						this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.dataGridViewTextBoxColumn2.Width = 48;
						// 
						// dataGridViewTextBoxColumn3
						// 
						this.dataGridViewTextBoxColumn3.HeaderText = "I (3)";
						this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
						this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.dataGridViewTextBoxColumn3.Width = 48;
						// 
						// dataGridViewTextBoxColumn4
						// 
						this.dataGridViewTextBoxColumn4.HeaderText = "II";
						this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
						this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.dataGridViewTextBoxColumn4.Width = 48;
						// 
						// dataGridViewTextBoxColumn5
						// 
						this.dataGridViewTextBoxColumn5.HeaderText = "Общие";
						this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
						this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.dataGridViewTextBoxColumn5.Width = 50;
						// 
						// dataGridView_alldays_dU
						// 
						this.dataGridView_alldays_dU.AllowUserToAddRows = false;
						this.dataGridView_alldays_dU.AllowUserToDeleteRows = false;
						this.dataGridView_alldays_dU.BackgroundColor = System.Drawing.SystemColors.Control;
						dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
						dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
						dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
						dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
						dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
						dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
						this.dataGridView_alldays_dU.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
						this.dataGridView_alldays_dU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
						this.dataGridView_alldays_dU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
						this.dataGridView_alldays_dU.Location = new System.Drawing.Point(0, 40);
						this.dataGridView_alldays_dU.Name = "dataGridView_alldays_dU";
						this.dataGridView_alldays_dU.RowHeadersWidth = 108;
						this.dataGridView_alldays_dU.Size = new System.Drawing.Size(370, 288);
						this.dataGridView_alldays_dU.TabIndex = 1;
						// 
						// Column1
						// 
						this.Column1.HeaderText = "I (1)";
						this.Column1.Name = "Column1";
						this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.Column1.Width = 48;
						// 
						// Column2
						// 
						this.Column2.HeaderText = "I (2)";
						this.Column2.Name = "Column2";
						this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.Column2.Width = 48;
						// 
						// Column3
						// 
						this.Column3.HeaderText = "I (3)";
						this.Column3.Name = "Column3";
						this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.Column3.Width = 48;
						// 
						// Column4
						// 
						this.Column4.HeaderText = "II";
						this.Column4.Name = "Column4";
						this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.Column4.Width = 48;
						// 
						// Column5
						// 
						this.Column5.HeaderText = "Общие";
						this.Column5.Name = "Column5";
						this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
						this.Column5.Width = 50;
						// 
						// label63
						// 
						this.label63.AutoSize = true;
						this.label63.Location = new System.Drawing.Point(167, 337);
						this.label63.Name = "label63";
						this.label63.Size = new System.Drawing.Size(305, 13);
						this.label63.TabIndex = 106;
						this.label63.Text = "Учет значений    δU(+) нд н, δU(+) пд н, δU(-) нд н, δU(-) пд н\r\n";
						// 
						// textBox_dU_registration_downvalue
						// 
						this.textBox_dU_registration_downvalue.Location = new System.Drawing.Point(499, 334);
						this.textBox_dU_registration_downvalue.Name = "textBox_dU_registration_downvalue";
						this.textBox_dU_registration_downvalue.Size = new System.Drawing.Size(63, 20);
						this.textBox_dU_registration_downvalue.TabIndex = 107;
						// 
						// tabPage6
						// 
						this.tabPage6.Controls.Add(this.groupBox34);
						this.tabPage6.Controls.Add(this.groupBox33);
						this.tabPage6.Controls.Add(this.groupBox32);
						this.tabPage6.Controls.Add(this.groupBox31);
						this.tabPage6.Controls.Add(this.groupBox30);
						this.tabPage6.Controls.Add(this.groupBox29);
						this.tabPage6.Location = new System.Drawing.Point(4, 22);
						this.tabPage6.Name = "tabPage6";
						this.tabPage6.Size = new System.Drawing.Size(746, 362);
						this.tabPage6.TabIndex = 3;
						this.tabPage6.Text = "Характеристики";
						this.tabPage6.UseVisualStyleBackColor = true;
						// 
						// groupBox34
						// 
						this.groupBox34.Controls.Add(this.label68);
						this.groupBox34.Controls.Add(this.textBox_Pst_nd);
						this.groupBox34.Controls.Add(this.label71);
						this.groupBox34.Controls.Add(this.label70);
						this.groupBox34.Controls.Add(this.textBox_Plt_nd);
						this.groupBox34.Controls.Add(this.label69);
						this.groupBox34.Controls.Add(this.textBox_Pst_pd);
						this.groupBox34.Controls.Add(this.textBox_Plt_pd);
						this.groupBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.groupBox34.Location = new System.Drawing.Point(376, 10);
						this.groupBox34.Name = "groupBox34";
						this.groupBox34.Size = new System.Drawing.Size(361, 87);
						this.groupBox34.TabIndex = 61;
						this.groupBox34.TabStop = false;
						this.groupBox34.Text = "Доза фликера";
						// 
						// label68
						// 
						this.label68.AutoSize = true;
						this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label68.Location = new System.Drawing.Point(202, 28);
						this.label68.Name = "label68";
						this.label68.Size = new System.Drawing.Size(34, 13);
						this.label68.TabIndex = 55;
						this.label68.Text = "Plt нд";
						// 
						// textBox_Pst_nd
						// 
						this.textBox_Pst_nd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_Pst_nd.Location = new System.Drawing.Point(85, 25);
						this.textBox_Pst_nd.Name = "textBox_Pst_nd";
						this.textBox_Pst_nd.Size = new System.Drawing.Size(79, 20);
						this.textBox_Pst_nd.TabIndex = 52;
						// 
						// label71
						// 
						this.label71.AutoSize = true;
						this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label71.Location = new System.Drawing.Point(20, 52);
						this.label71.Name = "label71";
						this.label71.Size = new System.Drawing.Size(37, 13);
						this.label71.TabIndex = 49;
						this.label71.Text = "Pst пд";
						// 
						// label70
						// 
						this.label70.AutoSize = true;
						this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label70.Location = new System.Drawing.Point(20, 28);
						this.label70.Name = "label70";
						this.label70.Size = new System.Drawing.Size(37, 13);
						this.label70.TabIndex = 51;
						this.label70.Text = "Pst нд";
						// 
						// textBox_Plt_nd
						// 
						this.textBox_Plt_nd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_Plt_nd.Location = new System.Drawing.Point(262, 25);
						this.textBox_Plt_nd.Name = "textBox_Plt_nd";
						this.textBox_Plt_nd.Size = new System.Drawing.Size(79, 20);
						this.textBox_Plt_nd.TabIndex = 56;
						// 
						// label69
						// 
						this.label69.AutoSize = true;
						this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label69.Location = new System.Drawing.Point(202, 52);
						this.label69.Name = "label69";
						this.label69.Size = new System.Drawing.Size(34, 13);
						this.label69.TabIndex = 53;
						this.label69.Text = "Plt пд";
						// 
						// textBox_Pst_pd
						// 
						this.textBox_Pst_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_Pst_pd.Location = new System.Drawing.Point(85, 49);
						this.textBox_Pst_pd.Name = "textBox_Pst_pd";
						this.textBox_Pst_pd.Size = new System.Drawing.Size(79, 20);
						this.textBox_Pst_pd.TabIndex = 50;
						// 
						// textBox_Plt_pd
						// 
						this.textBox_Plt_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_Plt_pd.Location = new System.Drawing.Point(262, 49);
						this.textBox_Plt_pd.Name = "textBox_Plt_pd";
						this.textBox_Plt_pd.Size = new System.Drawing.Size(79, 20);
						this.textBox_Plt_pd.TabIndex = 54;
						// 
						// groupBox33
						// 
						this.groupBox33.Controls.Add(this.textBox_df_ndn);
						this.groupBox33.Controls.Add(this.label67);
						this.groupBox33.Controls.Add(this.label64);
						this.groupBox33.Controls.Add(this.textBox_df_pdn);
						this.groupBox33.Controls.Add(this.label66);
						this.groupBox33.Controls.Add(this.textBox_df_ndv);
						this.groupBox33.Controls.Add(this.label65);
						this.groupBox33.Controls.Add(this.textBox_df_pdv);
						this.groupBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.groupBox33.Location = new System.Drawing.Point(6, 10);
						this.groupBox33.Name = "groupBox33";
						this.groupBox33.Size = new System.Drawing.Size(361, 87);
						this.groupBox33.TabIndex = 60;
						this.groupBox33.TabStop = false;
						this.groupBox33.Text = "Отклонение частоты";
						// 
						// textBox_df_ndn
						// 
						this.textBox_df_ndn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_df_ndn.Location = new System.Drawing.Point(85, 25);
						this.textBox_df_ndn.Name = "textBox_df_ndn";
						this.textBox_df_ndn.Size = new System.Drawing.Size(79, 20);
						this.textBox_df_ndn.TabIndex = 38;
						// 
						// label67
						// 
						this.label67.AutoSize = true;
						this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label67.Location = new System.Drawing.Point(18, 54);
						this.label67.Name = "label67";
						this.label67.Size = new System.Drawing.Size(59, 13);
						this.label67.TabIndex = 39;
						this.label67.Text = "Δf пд н, Гц";
						// 
						// label64
						// 
						this.label64.AutoSize = true;
						this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label64.Location = new System.Drawing.Point(196, 54);
						this.label64.Name = "label64";
						this.label64.Size = new System.Drawing.Size(59, 13);
						this.label64.TabIndex = 33;
						this.label64.Text = "Δf пд в, Гц";
						// 
						// textBox_df_pdn
						// 
						this.textBox_df_pdn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_df_pdn.Location = new System.Drawing.Point(85, 51);
						this.textBox_df_pdn.Name = "textBox_df_pdn";
						this.textBox_df_pdn.Size = new System.Drawing.Size(79, 20);
						this.textBox_df_pdn.TabIndex = 40;
						// 
						// label66
						// 
						this.label66.AutoSize = true;
						this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label66.Location = new System.Drawing.Point(20, 28);
						this.label66.Name = "label66";
						this.label66.Size = new System.Drawing.Size(59, 13);
						this.label66.TabIndex = 37;
						this.label66.Text = "Δf нд н, Гц";
						// 
						// textBox_df_ndv
						// 
						this.textBox_df_ndv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_df_ndv.Location = new System.Drawing.Point(261, 25);
						this.textBox_df_ndv.Name = "textBox_df_ndv";
						this.textBox_df_ndv.Size = new System.Drawing.Size(79, 20);
						this.textBox_df_ndv.TabIndex = 36;
						// 
						// label65
						// 
						this.label65.AutoSize = true;
						this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label65.Location = new System.Drawing.Point(196, 28);
						this.label65.Name = "label65";
						this.label65.Size = new System.Drawing.Size(59, 13);
						this.label65.TabIndex = 35;
						this.label65.Text = "Δf нд в, Гц";
						// 
						// textBox_df_pdv
						// 
						this.textBox_df_pdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_df_pdv.Location = new System.Drawing.Point(261, 51);
						this.textBox_df_pdv.Name = "textBox_df_pdv";
						this.textBox_df_pdv.Size = new System.Drawing.Size(79, 20);
						this.textBox_df_pdv.TabIndex = 34;
						// 
						// groupBox32
						// 
						this.groupBox32.Controls.Add(this.textBox_K0U_nd);
						this.groupBox32.Controls.Add(this.label74);
						this.groupBox32.Controls.Add(this.label72);
						this.groupBox32.Controls.Add(this.textBox_K0U_pd);
						this.groupBox32.Controls.Add(this.label75);
						this.groupBox32.Controls.Add(this.textBox_K2U_nd);
						this.groupBox32.Controls.Add(this.textBox_K2U_pd);
						this.groupBox32.Controls.Add(this.label73);
						this.groupBox32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.groupBox32.Location = new System.Drawing.Point(6, 196);
						this.groupBox32.Name = "groupBox32";
						this.groupBox32.Size = new System.Drawing.Size(184, 137);
						this.groupBox32.TabIndex = 60;
						this.groupBox32.TabStop = false;
						this.groupBox32.Text = "Несимметрия";
						// 
						// textBox_K0U_nd
						// 
						this.textBox_K0U_nd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_K0U_nd.Location = new System.Drawing.Point(85, 25);
						this.textBox_K0U_nd.Name = "textBox_K0U_nd";
						this.textBox_K0U_nd.Size = new System.Drawing.Size(79, 20);
						this.textBox_K0U_nd.TabIndex = 52;
						// 
						// label74
						// 
						this.label74.AutoSize = true;
						this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label74.Location = new System.Drawing.Point(20, 28);
						this.label74.Name = "label74";
						this.label74.Size = new System.Drawing.Size(57, 13);
						this.label74.TabIndex = 51;
						this.label74.Text = "K0U нд, %";
						// 
						// label72
						// 
						this.label72.AutoSize = true;
						this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label72.Location = new System.Drawing.Point(20, 80);
						this.label72.Name = "label72";
						this.label72.Size = new System.Drawing.Size(57, 13);
						this.label72.TabIndex = 55;
						this.label72.Text = "K2U нд, %";
						// 
						// textBox_K0U_pd
						// 
						this.textBox_K0U_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_K0U_pd.Location = new System.Drawing.Point(85, 51);
						this.textBox_K0U_pd.Name = "textBox_K0U_pd";
						this.textBox_K0U_pd.Size = new System.Drawing.Size(79, 20);
						this.textBox_K0U_pd.TabIndex = 50;
						// 
						// label75
						// 
						this.label75.AutoSize = true;
						this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label75.Location = new System.Drawing.Point(20, 54);
						this.label75.Name = "label75";
						this.label75.Size = new System.Drawing.Size(57, 13);
						this.label75.TabIndex = 49;
						this.label75.Text = "K0U пд, %";
						// 
						// textBox_K2U_nd
						// 
						this.textBox_K2U_nd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_K2U_nd.Location = new System.Drawing.Point(85, 77);
						this.textBox_K2U_nd.Name = "textBox_K2U_nd";
						this.textBox_K2U_nd.Size = new System.Drawing.Size(79, 20);
						this.textBox_K2U_nd.TabIndex = 56;
						// 
						// textBox_K2U_pd
						// 
						this.textBox_K2U_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_K2U_pd.Location = new System.Drawing.Point(85, 103);
						this.textBox_K2U_pd.Name = "textBox_K2U_pd";
						this.textBox_K2U_pd.Size = new System.Drawing.Size(79, 20);
						this.textBox_K2U_pd.TabIndex = 54;
						// 
						// label73
						// 
						this.label73.AutoSize = true;
						this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label73.Location = new System.Drawing.Point(20, 106);
						this.label73.Name = "label73";
						this.label73.Size = new System.Drawing.Size(57, 13);
						this.label73.TabIndex = 53;
						this.label73.Text = "K2U пд, %";
						// 
						// groupBox31
						// 
						this.groupBox31.Controls.Add(this.textBox_KU_nd);
						this.groupBox31.Controls.Add(this.label79);
						this.groupBox31.Controls.Add(this.textBox_KU_pd);
						this.groupBox31.Controls.Add(this.label78);
						this.groupBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.groupBox31.Location = new System.Drawing.Point(6, 103);
						this.groupBox31.Name = "groupBox31";
						this.groupBox31.Size = new System.Drawing.Size(184, 87);
						this.groupBox31.TabIndex = 59;
						this.groupBox31.TabStop = false;
						this.groupBox31.Text = "Искажения";
						// 
						// textBox_KU_nd
						// 
						this.textBox_KU_nd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_KU_nd.Location = new System.Drawing.Point(85, 25);
						this.textBox_KU_nd.Name = "textBox_KU_nd";
						this.textBox_KU_nd.Size = new System.Drawing.Size(79, 20);
						this.textBox_KU_nd.TabIndex = 52;
						// 
						// label79
						// 
						this.label79.AutoSize = true;
						this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label79.Location = new System.Drawing.Point(20, 55);
						this.label79.Name = "label79";
						this.label79.Size = new System.Drawing.Size(51, 13);
						this.label79.TabIndex = 49;
						this.label79.Text = "KU пд, %";
						// 
						// textBox_KU_pd
						// 
						this.textBox_KU_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_KU_pd.Location = new System.Drawing.Point(85, 51);
						this.textBox_KU_pd.Name = "textBox_KU_pd";
						this.textBox_KU_pd.Size = new System.Drawing.Size(79, 20);
						this.textBox_KU_pd.TabIndex = 50;
						// 
						// label78
						// 
						this.label78.AutoSize = true;
						this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label78.Location = new System.Drawing.Point(20, 28);
						this.label78.Name = "label78";
						this.label78.Size = new System.Drawing.Size(51, 13);
						this.label78.TabIndex = 51;
						this.label78.Text = "KU нд, %";
						// 
						// groupBox30
						// 
						this.groupBox30.Controls.Add(this.dataGridView_harmonics);
						this.groupBox30.Location = new System.Drawing.Point(199, 103);
						this.groupBox30.Name = "groupBox30";
						this.groupBox30.Size = new System.Drawing.Size(538, 112);
						this.groupBox30.TabIndex = 58;
						this.groupBox30.TabStop = false;
						this.groupBox30.Text = "Коэффициенты гармонических составляющих напряжения";
						// 
						// dataGridView_harmonics
						// 
						this.dataGridView_harmonics.AllowUserToAddRows = false;
						this.dataGridView_harmonics.AllowUserToDeleteRows = false;
						this.dataGridView_harmonics.BackgroundColor = System.Drawing.SystemColors.Control;
						dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
						dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
						dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
						dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
						dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
						dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
						this.dataGridView_harmonics.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
						this.dataGridView_harmonics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
						this.dataGridView_harmonics.EnableHeadersVisualStyles = false;
						this.dataGridView_harmonics.Location = new System.Drawing.Point(6, 19);
						this.dataGridView_harmonics.Name = "dataGridView_harmonics";
						this.dataGridView_harmonics.Size = new System.Drawing.Size(526, 87);
						this.dataGridView_harmonics.TabIndex = 3;
						// 
						// groupBox29
						// 
						this.groupBox29.Controls.Add(this.dataGridView_interharmonics);
						this.groupBox29.Location = new System.Drawing.Point(199, 221);
						this.groupBox29.Name = "groupBox29";
						this.groupBox29.Size = new System.Drawing.Size(538, 112);
						this.groupBox29.TabIndex = 57;
						this.groupBox29.TabStop = false;
						this.groupBox29.Text = "Коэффициенты интергармонических составляющих напряжения";
						// 
						// dataGridView_interharmonics
						// 
						this.dataGridView_interharmonics.AllowUserToAddRows = false;
						this.dataGridView_interharmonics.AllowUserToDeleteRows = false;
						this.dataGridView_interharmonics.BackgroundColor = System.Drawing.SystemColors.Control;
						dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
						dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
						dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
						dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
						dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
						dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
						this.dataGridView_interharmonics.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
						this.dataGridView_interharmonics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
						this.dataGridView_interharmonics.Location = new System.Drawing.Point(6, 19);
						this.dataGridView_interharmonics.Name = "dataGridView_interharmonics";
						this.dataGridView_interharmonics.Size = new System.Drawing.Size(526, 87);
						this.dataGridView_interharmonics.TabIndex = 2;
						// 
						// tabPage7
						// 
						this.tabPage7.Controls.Add(this.groupBox40);
						this.tabPage7.Controls.Add(this.groupBox39);
						this.tabPage7.Controls.Add(this.groupBox2);
						this.tabPage7.Location = new System.Drawing.Point(4, 22);
						this.tabPage7.Name = "tabPage7";
						this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
						this.tabPage7.Size = new System.Drawing.Size(746, 362);
						this.tabPage7.TabIndex = 4;
						this.tabPage7.Text = "Случайные события";
						this.tabPage7.UseVisualStyleBackColor = true;
						// 
						// groupBox40
						// 
						this.groupBox40.Controls.Add(this.label194);
						this.groupBox40.Controls.Add(this.label195);
						this.groupBox40.Controls.Add(this.label196);
						this.groupBox40.Controls.Add(this.label197);
						this.groupBox40.Controls.Add(this.label198);
						this.groupBox40.Controls.Add(this.label200);
						this.groupBox40.Controls.Add(this.label201);
						this.groupBox40.Controls.Add(this.label202);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dU0);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dU);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dT6);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dT5);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dT4);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dT3);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dT2);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dT0);
						this.groupBox40.Controls.Add(this.textBox_stat_interrupt_dT1);
						this.groupBox40.Controls.Add(this.label203);
						this.groupBox40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.groupBox40.Location = new System.Drawing.Point(498, 6);
						this.groupBox40.Name = "groupBox40";
						this.groupBox40.Size = new System.Drawing.Size(240, 350);
						this.groupBox40.TabIndex = 77;
						this.groupBox40.TabStop = false;
						this.groupBox40.Text = "Прерывания";
						// 
						// label194
						// 
						this.label194.AutoSize = true;
						this.label194.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label194.Location = new System.Drawing.Point(44, 223);
						this.label194.Name = "label194";
						this.label194.Size = new System.Drawing.Size(38, 13);
						this.label194.TabIndex = 71;
						this.label194.Text = "U0, % ";
						// 
						// label195
						// 
						this.label195.AutoSize = true;
						this.label195.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label195.Location = new System.Drawing.Point(44, 197);
						this.label195.Name = "label195";
						this.label195.Size = new System.Drawing.Size(32, 13);
						this.label195.TabIndex = 70;
						this.label195.Text = "U, % ";
						// 
						// label196
						// 
						this.label196.AutoSize = true;
						this.label196.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label196.Location = new System.Drawing.Point(44, 171);
						this.label196.Name = "label196";
						this.label196.Size = new System.Drawing.Size(38, 13);
						this.label196.TabIndex = 69;
						this.label196.Text = "Δt6, с ";
						// 
						// label197
						// 
						this.label197.AutoSize = true;
						this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label197.Location = new System.Drawing.Point(44, 145);
						this.label197.Name = "label197";
						this.label197.Size = new System.Drawing.Size(38, 13);
						this.label197.TabIndex = 68;
						this.label197.Text = "Δt5, с ";
						// 
						// label198
						// 
						this.label198.AutoSize = true;
						this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label198.Location = new System.Drawing.Point(44, 119);
						this.label198.Name = "label198";
						this.label198.Size = new System.Drawing.Size(38, 13);
						this.label198.TabIndex = 67;
						this.label198.Text = "Δt4, с ";
						// 
						// label200
						// 
						this.label200.AutoSize = true;
						this.label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label200.Location = new System.Drawing.Point(44, 93);
						this.label200.Name = "label200";
						this.label200.Size = new System.Drawing.Size(38, 13);
						this.label200.TabIndex = 66;
						this.label200.Text = "Δt3, с ";
						// 
						// label201
						// 
						this.label201.AutoSize = true;
						this.label201.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label201.Location = new System.Drawing.Point(44, 67);
						this.label201.Name = "label201";
						this.label201.Size = new System.Drawing.Size(38, 13);
						this.label201.TabIndex = 65;
						this.label201.Text = "Δt2, с ";
						// 
						// label202
						// 
						this.label202.AutoSize = true;
						this.label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label202.Location = new System.Drawing.Point(44, 41);
						this.label202.Name = "label202";
						this.label202.Size = new System.Drawing.Size(38, 13);
						this.label202.TabIndex = 64;
						this.label202.Text = "Δt1, с ";
						// 
						// textBox_stat_interrupt_dU0
						// 
						this.textBox_stat_interrupt_dU0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dU0.Location = new System.Drawing.Point(134, 220);
						this.textBox_stat_interrupt_dU0.Name = "textBox_stat_interrupt_dU0";
						this.textBox_stat_interrupt_dU0.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dU0.TabIndex = 59;
						// 
						// textBox_stat_interrupt_dU
						// 
						this.textBox_stat_interrupt_dU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dU.Location = new System.Drawing.Point(134, 194);
						this.textBox_stat_interrupt_dU.Name = "textBox_stat_interrupt_dU";
						this.textBox_stat_interrupt_dU.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dU.TabIndex = 58;
						// 
						// textBox_stat_interrupt_dT6
						// 
						this.textBox_stat_interrupt_dT6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dT6.Location = new System.Drawing.Point(134, 168);
						this.textBox_stat_interrupt_dT6.Name = "textBox_stat_interrupt_dT6";
						this.textBox_stat_interrupt_dT6.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dT6.TabIndex = 57;
						// 
						// textBox_stat_interrupt_dT5
						// 
						this.textBox_stat_interrupt_dT5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dT5.Location = new System.Drawing.Point(134, 142);
						this.textBox_stat_interrupt_dT5.Name = "textBox_stat_interrupt_dT5";
						this.textBox_stat_interrupt_dT5.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dT5.TabIndex = 56;
						// 
						// textBox_stat_interrupt_dT4
						// 
						this.textBox_stat_interrupt_dT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dT4.Location = new System.Drawing.Point(134, 116);
						this.textBox_stat_interrupt_dT4.Name = "textBox_stat_interrupt_dT4";
						this.textBox_stat_interrupt_dT4.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dT4.TabIndex = 55;
						// 
						// textBox_stat_interrupt_dT3
						// 
						this.textBox_stat_interrupt_dT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dT3.Location = new System.Drawing.Point(134, 90);
						this.textBox_stat_interrupt_dT3.Name = "textBox_stat_interrupt_dT3";
						this.textBox_stat_interrupt_dT3.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dT3.TabIndex = 54;
						// 
						// textBox_stat_interrupt_dT2
						// 
						this.textBox_stat_interrupt_dT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dT2.Location = new System.Drawing.Point(134, 64);
						this.textBox_stat_interrupt_dT2.Name = "textBox_stat_interrupt_dT2";
						this.textBox_stat_interrupt_dT2.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dT2.TabIndex = 53;
						// 
						// textBox_stat_interrupt_dT0
						// 
						this.textBox_stat_interrupt_dT0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dT0.Location = new System.Drawing.Point(134, 12);
						this.textBox_stat_interrupt_dT0.Name = "textBox_stat_interrupt_dT0";
						this.textBox_stat_interrupt_dT0.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dT0.TabIndex = 52;
						// 
						// textBox_stat_interrupt_dT1
						// 
						this.textBox_stat_interrupt_dT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.textBox_stat_interrupt_dT1.Location = new System.Drawing.Point(134, 38);
						this.textBox_stat_interrupt_dT1.Name = "textBox_stat_interrupt_dT1";
						this.textBox_stat_interrupt_dT1.Size = new System.Drawing.Size(79, 20);
						this.textBox_stat_interrupt_dT1.TabIndex = 50;
						// 
						// label203
						// 
						this.label203.AutoSize = true;
						this.label203.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
						this.label203.Location = new System.Drawing.Point(44, 15);
						this.label203.Name = "label203";
						this.label203.Size = new System.Drawing.Size(38, 13);
						this.label203.TabIndex = 51;
						this.label203.Text = "Δt0, с ";
						// 
						// groupBox39
						// 
						this.groupBox39.Controls.Add(this.label177);
						this.groupBox39.Controls.Add(this.label178);
						this.groupBox39.Controls.Add(this.label179);
						this.groupBox39.Controls.Add(this.label180);
						this.groupBox39.Controls.Add(this.label181);
						this.groupBox39.Controls.Add(this.label182);
						this.groupBox39.Controls.Add(this.label183);
						this.groupBox39.Controls.Add(this.label184);
						this.groupBox39.Controls.Add(this.label185);
						this.groupBox39.Controls.Add(this.label186);
						this.groupBox39.Controls.Add(this.label187);
						this.groupBox39.Controls.Add(this.label188);
						this.groupBox39.Controls.Add(this.textBox_stat_overvoltage_dU5);
        }
    }
}
