/*
 * Checks that the main window and the Lua panel build with their tab pages, background image,
 * tooltip and FREE engine label, and that the panel cancels a user close but lets a close from
 * Application.Exit through.
 */
using System.Linq;
using System.Windows.Forms;
using Neutral;
using Xunit;

public class StartTests
{
    [Fact]
    public void Start_builds_both_windows_with_the_pages()
    {
        var form = new Form1();
        var painel = new lua_painel();
        var pages = Ui.Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToList();
        Assert.Contains("CaveBot", pages);
        Assert.Contains("Items", pages);
        Assert.Contains("Backpacks", pages);
        // The Backpacks page holds exactly two bag tabs, Bp5 and Bp6, in that order.
        Assert.Equal(new[] { "Bp5", "Bp6" }, Ui.Get<TabControl>(form, "tabControl2").TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.NotNull(Ui.Get<TabPage>(form, "tabPage1").BackgroundImage);
        Assert.Contains("target", Ui.Get<ToolTip>(form, "toolTip1").GetToolTip(Ui.Get<Control>(form, "comboBox11")));
        Assert.Equal("FREE", Ui.Get<Label>(painel, "running_script_1").Text);
        foreach (var reason in new[] { CloseReason.UserClosing, CloseReason.ApplicationExitCall })
        {
            var closing = new FormClosingEventArgs(reason, false);
            // OnFormClosing is called directly with each reason and its Cancel flag read back.
            Ui.Call(painel, "OnFormClosing", closing);
            Assert.Equal(reason == CloseReason.UserClosing, closing.Cancel);
        }
    }
}
