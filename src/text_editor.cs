/*
 * The one-line editor of the Lua panel and of Form1's tables: one text box with OK and Cancel,
 * created once and shown modal again and again.
 */
namespace LuaRichTextBox
{
    using System.Drawing;
    using System.Windows.Forms;

    public class text_editor : Form
    {
        public TextBox textBox1;
        public Button button1;
        public Button button2;

        public text_editor()
        {
            textBox1 = new TextBox();
            button1 = new Button();
            button2 = new Button();
            textBox1.Location = new Point(6, 6);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(232, 20);
            textBox1.TabIndex = 0;
            button1.DialogResult = DialogResult.OK;
            button1.Location = new Point(82, 32);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "OK";
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new Point(163, 32);
            button2.Name = "button2";
            button2.Size = new Size(75, 23);
            button2.TabIndex = 2;
            button2.Text = "Cancel";
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new Size(244, 61);
            Controls.Add(textBox1);
            Controls.Add(button1);
            Controls.Add(button2);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "text_editor";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit";
        }

        /// <summary>
        /// Shows the box modal with the given text. Returns the text after OK, or null after
        /// Cancel or a close.
        /// </summary>
        public string edit_text(string text)
        {
            this.textBox1.Text = text;
            return (this.ShowDialog() == DialogResult.OK) ? this.textBox1.Text : null;
        }
    }
}
