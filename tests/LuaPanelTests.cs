/*
 * Tests for the Lua panel's lists: Scripts rows across listBox1 to listBox3 (name, delay, status)
 * and Huds rows across listBox4 and listBox5 (name, status), each row backed by a .lua file in the
 * folder of that name beside the program. The constructor deletes both folders before building the
 * panel, so each test starts from empty lists. Create adds a script the way a user does, through
 * the right-click menu and the name editor.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Neutral;
using Xunit;

public class LuaPanelTests
{
    static readonly string Scripts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts");
    static readonly string Huds = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Huds");
    readonly lua_painel painel;

    public LuaPanelTests()
    {
        foreach (var folder in new[] { Scripts, Huds })
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        painel = new lua_painel();
    }

    /// <summary>
    /// Reads row index across the given parallel columns as strings.
    /// </summary>
    string[] Row(int index, params ListBox[] columns) => columns.Select(c => c.Items[index].ToString()).ToArray();

    void Create(string list, string name)
    {
        // The right-click shows the context menu, which is closed at once; the test then calls
        // Create new's handler itself, and the name editor that handler opens is answered by the
        // Ui.Type armed just before.
        Ui.Mouse(painel, "listBox1_MouseDown", list, MouseButtons.Right);
        Ui.Get<ContextMenuStrip>(painel, "contextMenuStrip1").Close();
        Ui.Type(Ui.Get<LuaRichTextBox.text_editor>(painel, "EditText"), name);
        Ui.Click(painel, "createNewToolStripMenuItem_Click", "createNewToolStripMenuItem");
    }

    [Fact]
    public void Create_new_script_makes_the_file_and_reload_lists_it()
    {
        Create("listBox1", "hello");
        // A new script starts with delay 1000 and status OFF, and its file is written to Scripts.
        Assert.Equal(new[] { "hello", "1000", "OFF" }, Row(0, painel.listBox1, painel.listBox2, painel.listBox3));
        Assert.True(File.Exists(Path.Combine(Scripts, "hello.lua")));
        // A second panel built now lists the same row, so the lists are rebuilt from the files on
        // disk.
        var again = new lua_painel();
        Assert.Equal(new[] { "hello", "1000", "OFF" }, Row(0, again.listBox1, again.listBox2, again.listBox3));
        Create("listBox4", "bar");
        Assert.Equal(new[] { "bar", "OFF" }, Row(0, painel.listBox4, painel.listBox5));
        Assert.True(File.Exists(Path.Combine(Huds, "bar.lua")));
    }

    [Fact]
    public void An_empty_or_existing_name_changes_nothing()
    {
        Create("listBox1", "hello");
        // A repeated name and an empty name add neither a row nor a file.
        Create("listBox1", "hello");
        Create("listBox1", "");
        Assert.Single(painel.listBox1.Items);
        Assert.Single(Directory.GetFiles(Scripts));
    }

    [Fact]
    public void Source_editor_saves_the_file()
    {
        Create("listBox4", "bar");
        painel.listBox4.SelectedIndex = 0;
        var code = Ui.Get<LuaRichTextBox.code_editor>(painel, "code");
        // The code editor is modal, so its answer is armed before the double-click: set the
        // source, Save, then close.
        Ui.Answer(code, () => { code.richTextBox1.Text = "print('hud')"; code.button1.PerformClick(); code.Close(); });
        Ui.Click(painel, "listBox4_DoubleClick", "listBox4");
        Assert.Equal("print('hud')", File.ReadAllText(Path.Combine(Huds, "bar.lua")));
    }

    [Fact]
    public void Delay_takes_whole_numbers_only()
    {
        Create("listBox1", "hello");
        painel.listBox2.SelectedIndex = 0;
        // 250 is accepted and 25a refused, so the delay cell keeps 250.
        foreach (var text in new[] { "250", "25a" })
        {
            Ui.Type(Ui.Get<LuaRichTextBox.text_editor>(painel, "EditText"), text);
            Ui.Click(painel, "listBox2_DoubleClick", "listBox2");
        }
        Assert.Equal("250", painel.listBox2.Items[0]);
    }

    [Fact]
    public void Status_toggles_and_Delete_removes_row_and_file()
    {
        Create("listBox1", "hello");
        Create("listBox4", "bar");
        painel.listBox3.SelectedIndex = 0;
        // Each double-click flips the status, OFF to ON and back.
        Ui.Click(painel, "listBox3_DoubleClick", "listBox3");
        Assert.Equal("ON", painel.listBox3.Items[0]);
        Ui.Click(painel, "listBox3_DoubleClick", "listBox3");
        Assert.Equal("OFF", painel.listBox3.Items[0]);
        // Delete works through each list's key handler; the Huds handler is called with the status
        // box listBox5 as sender, and both rows and both files go.
        Ui.Key(painel, "listBox1_KeyDown", "listBox1", Keys.Delete);
        painel.listBox5.SelectedIndex = 0;
        Ui.Key(painel, "listBox4_KeyDown", "listBox5", Keys.Delete);
        Assert.Empty(painel.listBox2.Items);
        Assert.Empty(painel.listBox5.Items);
        Assert.Empty(Directory.GetFiles(Scripts).Concat(Directory.GetFiles(Huds)));
    }
}
