/*
 * The Lua panel's source editor: a source box in Courier New, as the console, with Save, which
 * writes the box back to the script's file. Created once and shown modal again and again.
 */
namespace LuaRichTextBox
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class code_editor : Form
    {
        private string file_path;
        public RichTextBox richTextBox1;
        public Button button1;

        public code_editor()
        {
            richTextBox1 = new RichTextBox();
            button1 = new Button();
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            richTextBox1.Name = "richTextBox1";
            richTextBox1.TabIndex = 0;
            button1.Dock = DockStyle.Bottom;
            button1.Name = "button1";
            button1.TabIndex = 1;
            button1.Text = "Save";
            button1.Click += new EventHandler(button1_Click);
            ClientSize = new Size(500, 400);
            Controls.Add(richTextBox1);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "code_editor";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lua Script";
        }

        /// <summary>
        /// Shows the file's source modal; each Save writes the box to that file.
        /// </summary>
        public void edit_file(string path)
        {
            this.file_path = path;
            this.richTextBox1.Text = File.ReadAllText(path);
            this.Text = Path.GetFileName(path);
            this.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            File.WriteAllText(this.file_path, this.richTextBox1.Text);
        }
    }
}
