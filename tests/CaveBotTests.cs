/*
 * Tests for the CaveBot monster table: eight parallel list boxes that must keep the same length
 * and one shared selected row, filled from the name and sqm boxes plus the max-HP and group
 * fields. Each test builds its own Form1, and cell edits go through the shared one-line editor,
 * armed with Ui.Type before the double-click opens it.
 */
using System.Linq;
using System.Windows.Forms;
using Neutral;
using Xunit;

public class CaveBotTests
{
    static readonly string[] Columns = { "MonsterBox", "monster_box_sqm", "monster_box_danger", "monster_box_order", "monster_box_minhp", "monster_box_maxhp", "monster_box_diagonal", "monster_box_group" };
    readonly Form1 form = new Form1();

    ListBox Box(string name) => Ui.Get<ListBox>(form, name);

    void Add(string name, string sqm)
    {
        Ui.Get<TextBox>(form, "AddMonsterText").Text = name;
        Ui.Get<TextBox>(form, "textBox7").Text = sqm;
        Ui.Click(form, "button1_Click", "button1");
    }

    [Fact]
    public void Add_appends_one_aligned_row_and_an_empty_name_adds_none()
    {
        // textBox39 feeds the maxhp column and comboBox11 the group column, as the Troll row
        // shows; danger, order, minhp and diagonal stay empty.
        Ui.Get<TextBox>(form, "textBox39").Text = "900";
        Ui.Get<ComboBox>(form, "comboBox11").Text = "3";
        Add("Rat", "1");
        Add("Troll", "2");
        // An empty name adds no row, so each column still holds two.
        Add("", "3");
        Assert.All(Columns, c => Assert.Equal(2, Box(c).Items.Count));
        Assert.Equal(new object[] { "Troll", "2", "", "", "", "900", "", "3" }, Columns.Select(c => Box(c).Items[1]));
    }

    [Fact]
    public void Deleting_by_button_and_by_key_keeps_the_columns_aligned()
    {
        Add("Rat", "1"); Add("Troll", "2"); Add("Orc", "3");
        // With no row selected the delete button removes nothing, and all three rows stay.
        Ui.Click(form, "button4_Click", "button2");
        Assert.Equal(3, Box("MonsterBox").Items.Count);
        Box("MonsterBox").SelectedIndex = 1;
        Ui.Click(form, "button4_Click", "button2");
        Box("monster_box_danger").SelectedIndex = 1;
        // Only the Delete key removes a row; A leaves both remaining rows in place.
        Ui.Key(form, "listBoxId_KeyDown", "monster_box_danger", Keys.A);
        Assert.Equal(2, Box("MonsterBox").Items.Count);
        // KeyUp copies the danger column's selection, index 1 (Orc after Troll went), to every
        // column, so Delete removes Orc everywhere and only Rat with sqm 1 remains.
        Ui.Key(form, "MonsterBox_KeyUp", "monster_box_danger", Keys.Down);
        Assert.All(Columns, c => Assert.Equal(1, Box(c).SelectedIndex));
        Ui.Key(form, "listBoxId_KeyDown", "monster_box_danger", Keys.Delete);
        Assert.All(Columns, c => Assert.Equal(1, Box(c).Items.Count));
        Assert.Equal(new object[] { "Rat", "1" }, new[] { Box("MonsterBox").Items[0], Box("monster_box_sqm").Items[0] });
    }

    [Fact]
    public void Cell_edit_keeps_the_cell_on_cancel_or_empty_text()
    {
        Add("Rat", "1");
        var editor = Ui.Get<LuaRichTextBox.text_editor>(form, "EditText");
        Box("monster_box_sqm").SelectedIndex = 0;
        // The editor is first cancelled, then confirmed with empty text; neither changes the sqm
        // cell.
        Ui.Type(editor, "5", ok: false);
        Ui.Click(form, "monster_box_sqm_DoubleClick", "monster_box_sqm");
        Ui.Type(editor, "");
        Ui.Click(form, "monster_box_sqm_DoubleClick", "monster_box_sqm");
        Assert.Equal("1", Box("monster_box_sqm").Items[0]);
    }

    [Fact]
    public void Number_boxes_take_digits_and_backspace_only()
    {
        // Handled set to true drops the key: a letter is refused, a digit and backspace pass.
        foreach (var (key, refused) in new[] { ('a', true), ('7', false), ('\b', false) })
        {
            var e = new KeyPressEventArgs(key);
            Ui.Call(form, "textBoxHp1_KeyPress", null, e);
            Assert.Equal(refused, e.Handled);
        }
    }
}
