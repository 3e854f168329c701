/*
 * Tests for the Backpacks page of Form1: right-click adding of rows into the six parallel Bp5 list
 * boxes, cell editing through the shared one-line editor, the catalogue-driven type column,
 * keyboard selection sync and row delete, and the bag-type combo that renames its tab. Each test
 * gets a new Form1 from the instance field, so rows never carry over between tests. An editor
 * answer is always armed with Ui.Type before the handler that opens the modal editor runs.
 */
using System.Linq;
using System.Windows.Forms;
using Neutral;
using Xunit;

public class BackpackTests
{
    /// <summary>
    /// The six columns of the Bp5 table; a row is the same index in each box, so each check walks
    /// all six.
    /// </summary>
    static readonly string[] Columns = { "BpBox5", "BpBoxType5", "BpBoxValue5", "BpBoxMinQty5", "BpBoxImportant5", "BpBoxGroup5" };
    readonly Form1 form = new Form1();

    ListBox Box(string name) => Ui.Get<ListBox>(form, name);

    /// <summary>
    /// The name is armed first because the mouse handler opens the editor modal and blocks until
    /// the timer answers; the handler is BpBox1_MouseDown but gets BpBox5 as sender, and the second
    /// test shows the rows land in Bp5 only.
    /// </summary>
    void RightClickAdd(string name, MouseButtons button = MouseButtons.Right)
    {
        Ui.Type(Ui.Get<LuaRichTextBox.text_editor>(form, "EditText"), name);
        Ui.Mouse(form, "BpBox1_MouseDown", "BpBox5", button);
    }

    [Fact]
    public void Right_click_adds_an_item_and_its_value_cell_can_be_edited()
    {
        RightClickAdd("Blue Backpack");
        // Row 0 gets the typed name, its catalogue type and "0" in the four remaining columns.
        Assert.Equal(new object[] { "Blue Backpack", "03.Containers", "0", "0", "0", "0" }, Columns.Select(c => Box(c).Items[0]));
        Box("BpBoxValue5").SelectedIndex = 0;
        Ui.Type(Ui.Get<LuaRichTextBox.text_editor>(form, "EditText"), "150");
        // The value cell is edited through monster_box_sqm_DoubleClick, the CaveBot table's
        // handler, with the value box as sender.
        Ui.Click(form, "monster_box_sqm_DoubleClick", "BpBoxValue5");
        Assert.Equal("150", Box("BpBoxValue5").Items[0]);
    }

    [Fact]
    public void Type_comes_from_the_catalogue_and_Delete_removes_the_row_everywhere()
    {
        RightClickAdd("Bread");
        RightClickAdd("Unknown Thing");
        // Bread takes 04.Foods from the catalogue; a name not in the catalogue still adds a row,
        // with an empty type.
        Assert.Equal(new object[] { "04.Foods", "" }, Box("BpBoxType5").Items.Cast<object>());
        Assert.Empty(Box("BpBox6").Items);
        Box("BpBoxGroup5").SelectedIndex = 0;
        // KeyUp on the group column copies its selection to the other columns, so the Delete below
        // removes Bread, index 0, from all six.
        Ui.Key(form, "BpBox1_KeyUp", "BpBoxGroup5", Keys.Up);
        Assert.Equal(0, Box("BpBox5").SelectedIndex);
        Ui.Key(form, "listBoxId_KeyDown", "BpBoxGroup5", Keys.Delete);
        Assert.All(Columns, c => Assert.Equal(1, Box(c).Items.Count));
        Assert.Equal("Unknown Thing", Box("BpBox5").Items[0]);
    }

    [Fact]
    public void Bag_type_lists_catalogue_containers_and_shows_the_choice_on_the_tab()
    {
        var box = Ui.Get<ComboBox>(form, "BpBox5Cor");
        box.Items.Clear();
        // Entering the cleared combo refills it with the catalogue's three backpacks and leaves
        // the prompt as its text.
        Ui.Click(form, "BpBox1Cor_MouseEnter", "BpBox5Cor");
        Assert.Equal(new object[] { "Blue Backpack", "Red Backpack", "Green Backpack" }, box.Items.Cast<object>());
        Assert.Equal("Bag Type", box.Text);
        foreach (var bag in new[] { "Green Backpack", "Red Backpack" })
        {
            // Two commits in a row show that the tab title takes only the last choice.
            box.SelectedItem = bag;
            Ui.Call(box, "OnSelectionChangeCommitted", System.EventArgs.Empty);
        }
        Assert.Equal("Bp5 Red Backpack", Ui.Get<TabPage>(form, "tabPage15").Text);
        // Bp6 has its own combo and tab, tabPage7, so the two bag tabs are named apart.
        var box6 = Ui.Get<ComboBox>(form, "BpBox6Cor");
        box6.SelectedItem = "Blue Backpack";
        Ui.Call(box6, "OnSelectionChangeCommitted", System.EventArgs.Empty);
        Assert.Equal("Bp6 Blue Backpack", Ui.Get<TabPage>(form, "tabPage7").Text);
    }
}
