/*
 * Tests for the Items page: the item catalogue held in three parallel list boxes, the name search,
 * the buttons that read container and equipment slots from the game, and the add and remove
 * buttons. Game state comes from client.json beside the program, which several tests overwrite;
 * the field keeps the file's text on construction and Dispose writes it back after each test, so
 * the next test sees that text again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Neutral;
using Xunit;

public class CatalogueTests : IDisposable
{
    static readonly string Client = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "client.json");
    readonly string shipped = File.ReadAllText(Client);
    readonly Form1 form = new Form1();

    public void Dispose() => File.WriteAllText(Client, shipped);

    ListBox Box(string name) => Ui.Get<ListBox>(form, name);

    /// <summary>
    /// Texts of labelfrom through labelto inclusive; 90 to 97 gives eight labels, 98 to 107 gives
    /// ten.
    /// </summary>
    string[] Labels(int from, int to) => Enumerable.Range(from, to - from + 1).Select(n => Ui.Get<Label>(form, "label" + n).Text).ToArray();

    [Fact]
    public void Loading_shows_the_shipped_items_and_name_search_selects_the_row()
    {
        // The row is found by index because name, id and type boxes hold one item per row at the
        // same index.
        int green = Box("ItemNameBox").Items.IndexOf("Green Backpack");
        Assert.Equal("03.Containers", Box("ItemTipoBox").Items[green]);
        // Setting Text raises the search; "gre" selects Green Backpack's row in all three boxes,
        // and "zz" matches nothing and clears the id box's selection.
        Ui.Get<TextBox>(form, "textBox19").Text = "gre";
        Assert.All(new[] { "ItemNameBox", "ItemIdBox", "ItemTipoBox" }, c => Assert.Equal(green, Box(c).SelectedIndex));
        Ui.Get<TextBox>(form, "textBox19").Text = "zz";
        Assert.Equal(-1, Box("ItemIdBox").SelectedIndex);
    }

    [Fact]
    public void First_slot_button_reads_the_client_and_selects_the_item()
    {
        // Json.NET accepts single-quoted JSON; the first slot of the first container, 2004, goes
        // into textBox20 and selects Green Backpack by id.
        File.WriteAllText(Client, "{ 'containers': [[2004, 2101]], 'equipment': [] }");
        Ui.Click(form, "button10_Click_1", "button10");
        Assert.Equal("2004", Ui.Get<TextBox>(form, "textBox20").Text);
        Assert.Equal("Green Backpack", Box("ItemNameBox").SelectedItem);
    }

    [Fact]
    public void Refresh_buttons_show_container_and_equipment_slots()
    {
        // With the first container 1,2,0,4,5,6 the eight slot labels read 1,2,0,4,0,0,6,5: the
        // fifth and sixth slots land on the last two labels reversed, the two between read 0, and
        // 9 from the second container appears on none of them.
        File.WriteAllText(Client, "{ 'containers': [[1, 2, 0, 4, 5, 6], [9]], 'equipment': [1, 2, 3, 4, 5, 6, 7, 8, 9, 10] }");
        Ui.Click(form, "button29_Click", "button29");
        Ui.Click(form, "button30_Click", "button30");
        Assert.Equal(new[] { "1", "2", "0", "4", "0", "0", "6", "5" }, Labels(90, 97));
        Assert.Equal(Enumerable.Range(1, 10).Select(n => n.ToString()), Labels(98, 107));
    }

    [Fact]
    public void With_no_open_container_the_slots_are_cleared()
    {
        Ui.Get<TextBox>(form, "textBox20").Text = "2004";
        // With no container, the first-slot button empties the id box and drops the name
        // selection, and the refresh writes 0 on all eight slot labels.
        File.WriteAllText(Client, "{ 'containers': [], 'equipment': [] }");
        Ui.Click(form, "button10_Click_1", "button10");
        Ui.Click(form, "button29_Click", "button29");
        Assert.Equal("", Ui.Get<TextBox>(form, "textBox20").Text);
        Assert.Equal(-1, Box("ItemNameBox").SelectedIndex);
        Assert.All(Labels(90, 97), t => Assert.Equal("0", t));
    }

    [Fact]
    public void Hidden_add_and_remove_buttons_edit_the_catalogue()
    {
        int count = Box("ItemNameBox").Items.Count;
        // button8 is clicked once before the fields are filled and once after; the count check
        // after the removal shows the two clicks add exactly one row, Torch at index count.
        Ui.Click(form, "button8_Click_1", "button8");
        Ui.Get<TextBox>(form, "textBox19").Text = "Torch";
        Ui.Get<TextBox>(form, "textBox20").Text = "2402";
        Ui.Get<ComboBox>(form, "comboBox7").Text = "05.Others";
        Ui.Click(form, "button8_Click_1", "button8");
        Assert.Equal(new object[] { "Torch", "2402", "05.Others" }, new[] { "ItemNameBox", "ItemIdBox", "ItemTipoBox" }.Select(c => Box(c).Items[count]));
        Ui.Get<TextBox>(form, "textBox20").Text = "2101";
        // The remove handler takes the id in textBox20, 2101, and drops that row from all three
        // boxes; the last check implies 2101 is Sword.
        Ui.Click(form, "button4_Click", "button7");
        Assert.Equal(count, Box("ItemIdBox").Items.Count);
        Assert.DoesNotContain("Sword", Box("ItemNameBox").Items.Cast<object>());
    }
}
