/*
 * Manages the list of measuring-device connections shown in dataGridView_connections through an
 * inline dialog group box. The edit button fills the dialog from the selected row. The OK button
 * either appends a row or overwrites the selected one, depending on the dialog caption, and the
 * delete button removes the selected row. After OK or delete, every row is flattened into one
 * string, saved to the panel_connections application setting, and DefineActiveNumberAndIP is
 * called. The KeyPress handlers limit the dialog text boxes to digits, plus the dot for the IP
 * field.
 */
using System;
using System.Windows.Forms;

namespace PQA_content
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Opens the dialog in edit mode. The caption set here is the exact text that
        /// button_connection_ok_Click compares against to choose its update branch, so both strings
        /// must change together.
        /// </summary>
        private void button_connection_transform_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid has no selected cell, so the SelectedCells[0] lookups below are
                // skipped. Any exception while filling the boxes is swallowed by the empty catch,
                // with the dialog already made visible.
                if (dataGridView_connections.Rows.Count != 0)
                {
                    groupBox_dialog_connection.Text = "Изменить параметры подключения";
                    groupBox_dialog_connection.Visible = true;

                    // Columns 1–3 hold device number, IP and connection number. Column 0 is not
                    // copied into the dialog, and the update branch on OK does not change it
                    // either.
                    textBox_dialog_connection_numbdevice.Text = dataGridView_connections.Rows[dataGridView_connections.SelectedCells[0].RowIndex].Cells[1].Value.ToString();
                    textBox_dialog_connection_ip.Text = dataGridView_connections.Rows[dataGridView_connections.SelectedCells[0].RowIndex].Cells[2].Value.ToString();
                    textBox_dialog_connection_numb_connect.Text = dataGridView_connections.Rows[dataGridView_connections.SelectedCells[0].RowIndex].Cells[3].Value.ToString();
                }
            }
            catch (Exception) { }
        }

        private void button_connection_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView_connections.RowCount != 0)
                {
                    // Only the row of the first selected cell is removed, even if cells in several
                    // rows are selected.
                    int rowindex = dataGridView_connections.SelectedCells[0].RowIndex;
                    dataGridView_connections.Rows.RemoveAt(rowindex);

                    // Определение активного счетчика
                    DefineActiveNumberAndIP();

                    // Запись текущих согласованных параметров 
                    // в строку панели подключений
                    string str_temp = "";

                    for (int i = 0; i < dataGridView_connections.Rows.Count; i++)
                    {
                        if (i != 0)
                        {
                            str_temp += "#";
                        }
                        
                        for (int j = 0; j < dataGridView_connections.ColumnCount; j++)
                        {
                            if (j == 0)
                            {
                                str_temp += dataGridView_connections[j, i].Value.ToString();
                            }

                            if (j != 0)
                            {
                                str_temp += "/" + dataGridView_connections[j, i].Value.ToString();
                            }
                        }
                    }

                    // After the last row is deleted the loop appends nothing, and an empty string
                    // is stored.
                    Properties.Settings.Default.panel_connections = str_temp;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception) { }
        }

        private void button_connection_ok_Click(object sender, EventArgs e)
        {
            string[] ip_temp = textBox_dialog_connection_ip.Text.Split('.');

            // Проверка правильности записи IP-адреса
            if (ip_temp.Length != 4 ||
                ip_temp[0].Length > 3 ||
                ip_temp[1].Length > 3 ||
                ip_temp[2].Length > 3 ||
                ip_temp[3].Length > 3 ||
                ip_temp[0].Length == 0 ||
                ip_temp[1].Length == 0 ||
                ip_temp[2].Length == 0 ||
                ip_temp[3].Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Не существующий IP-адрес");
                return;
            }
            
            // The caption acts as the dialog mode. If it matches neither string, no row changes,
            // but the grid is still serialized and saved below.
            if (groupBox_dialog_connection.Text == "Добавить новый измеритель")
            {
                dataGridView_connections.Rows.Add();
                // The new row is the last one, so RowCount - 1 addresses it. All four columns,
                // including column 0, come from the dialog.
                dataGridView_connections.Rows[dataGridView_connections.RowCount - 1].Cells[0].Value = textBox_dialog_connection_type.Text;
                dataGridView_connections.Rows[dataGridView_connections.RowCount - 1].Cells[1].Value = textBox_dialog_connection_numbdevice.Text;
                dataGridView_connections.Rows[dataGridView_connections.RowCount - 1].Cells[2].Value = textBox_dialog_connection_ip.Text;
                dataGridView_connections.Rows[dataGridView_connections.RowCount - 1].Cells[3].Value = textBox_dialog_connection_numb_connect.Text;

                // Снятие выбора с текущей ячейки
                dataGridView_connections.Rows[0].Selected = true;

                // Скрытия окна заполнения параметров соединения
                groupBox_dialog_connection.Visible = false;
            }

            if (groupBox_dialog_connection.Text == "Изменить параметры подключения")
            {
                // Overwrites the row of the first selected cell. This is the row the edit handler
                // loaded, as long as the selection has not changed in between.
                dataGridView_connections.Rows[dataGridView_connections.SelectedCells[0].RowIndex].Cells[1].Value = textBox_dialog_connection_numbdevice.Text;
                dataGridView_connections.Rows[dataGridView_connections.SelectedCells[0].RowIndex].Cells[2].Value = textBox_dialog_connection_ip.Text;
                dataGridView_connections.Rows[dataGridView_connections.SelectedCells[0].RowIndex].Cells[3].Value = textBox_dialog_connection_numb_connect.Text;

                groupBox_dialog_connection.Visible = false;
            }

            // Запись текущих согласованных параметров 
            // в строку панели подключений
            string str_temp = "";

            // Same "/" and "#" serialization as in the delete handler. It runs after both
            // branches, so the saved string follows the grid after every confirmed change.
            for (int i = 0; i < dataGridView_connections.Rows.Count; i++)
            {
                if (i != 0)
                {
                    str_temp += "#";
                }

                for (int j = 0; j < dataGridView_connections.ColumnCount; j++)
                {
                    if (j == 0)
                    {
                        str_temp += dataGridView_connections[j, i].Value.ToString();
                    }

                    if (j != 0)
                    {
                        str_temp += "/" + dataGridView_connections[j, i].Value.ToString();
                    }
                }
            }

            Properties.Settings.Default.panel_connections = str_temp;
            Properties.Settings.Default.Save();

            // Определение активного измерителя
            DefineActiveNumberAndIP();
        }

        private void button_connection_cancel_Click(object sender, EventArgs e)
        {
            // Скрытия окна заполнения параметров соединения
            groupBox_dialog_connection.Visible = false;
        }

        private void textBox_dialog_connection_numbdevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            char numb = e.KeyChar;

            // Unicode codes 48–57 are the digits '0'–'9'. Every key outside that range is
            // swallowed except code 8 (backspace), so the user can still erase.
            if ((e.KeyChar <= Convert.ToChar(47))
                || (e.KeyChar >= Convert.ToChar(58)))
            {
                if (numb != Convert.ToChar(8))
                {
                    e.Handled = true;
                }
            }
        }

        private void textBox_dialog_connection_numb_connect_KeyPress(object sender, KeyPressEventArgs e)
        {
            char numb = e.KeyChar;

            // Same digit-only filter as the device-number box.
            if ((e.KeyChar <= Convert.ToChar(47))
                || (e.KeyChar >= Convert.ToChar(58)))
            {
                if (numb != Convert.ToChar(8))
                {
                    e.Handled = true;
                }
            }
        }

        private void textBox_dialog_connection_ip_KeyPress(object sender, KeyPressEventArgs e)
        {
            char numb = e.KeyChar;

            if ((e.KeyChar <= Convert.ToChar(47))
                || (e.KeyChar >= Convert.ToChar(58)))
            {
                // Code 46 is '.', so the IP box also accepts dots. The address shape itself is
                // checked later, when OK is pressed.
                if ((numb != Convert.ToChar(8))
                    && (numb != Convert.ToChar(46)))
                {
                    e.Handled = true;
                }
            }
        }
    }
}
