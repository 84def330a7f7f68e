/*
 * Builds a small fixed-size dialog in code that shows the product name and version on two lines,
 * with an OK button that closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PQA_content
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    partial class AboutBox1 : Form
    {
        private Label label_product;
        private Button button_ok;

        public AboutBox1()
        {
            this.label_product = new Label();
            this.button_ok = new Button();
            this.label_product.Location = new Point(12, 12);
            this.label_product.Size = new Size(270, 40);
            // Both values come from the application's assembly attributes, and the \r\n break is
            // why the label is 40 pixels tall.
            this.label_product.Text = Application.ProductName + "\r\nВерсия " + Application.ProductVersion;
            // Setting DialogResult lets the button close a ShowDialog call without a click
            // handler, and AcceptButton also maps Enter to it.
            this.button_ok.DialogResult = DialogResult.OK;
            this.button_ok.Location = new Point(207, 60);
            this.button_ok.Size = new Size(75, 23);
            this.button_ok.Text = "OK";
            this.AcceptButton = this.button_ok;
            this.ClientSize = new Size(294, 95);
            this.Controls.Add(this.label_product);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "О программе";
        }
    }
}
