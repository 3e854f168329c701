/*
 * Tests for the Lua panel's scheduler, which starts ON scripts on the three static engines and
 * shows each engine's script and time on two label strips. Because the engines are static, Dispose
 * unchecks the HUD box and ticks until every engine is free, so a running script can't spill into
 * the next test. Tick calls both panel tick handlers by hand every 10 ms until its condition holds
 * or the ticks run out, then returns the condition.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Neutral;
using Xunit;

public class EngineTests : IDisposable
{
    /// <summary>
    /// Lua busy loop of about 0.6 s of CPU time, long enough for an engine to be seen busy across
    /// several ticks.
    /// </summary>
    const string Busy = "local t = os.clock() while os.clock() - t < 0.6 do end";
    static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
    lua_painel painel;

    /// <summary>
    /// Both folders are deleted so the panel built in Load lists only the scripts each test writes.
    /// </summary>
    public EngineTests()
    {
        foreach (var folder in new[] { "Scripts", "Huds" })
            if (Directory.Exists(Path.Combine(Folder, folder))) Directory.Delete(Path.Combine(Folder, folder), true);
    }

    public void Dispose()
    {
        painel.checkBox1.Checked = false;
        Tick(() => Module1.lua_engines.All(engine => engine.script_path == null));
    }

    void Load(string folder, params (string name, string source)[] scripts)
    {
        Directory.CreateDirectory(Path.Combine(Folder, folder));
        foreach (var (name, source) in scripts) File.WriteAllText(Path.Combine(Folder, folder, name + ".lua"), source);
        painel = new lua_painel();
        // Every listed script is switched ON; Huds status lives in listBox5, Scripts status in
        // listBox3.
        var status = folder == "Huds" ? painel.listBox5 : painel.listBox3;
        for (int i = 0; i < status.Items.Count; i++) status.Items[i] = "ON";
    }

    string Console => painel == null ? "" : Ui.Get<RichTextBox>(painel, "richTextBox1").Text;

    /// <summary>
    /// Joins the three labels of one strip; for running_script_1 to 3 with one busy engine this
    /// gives "slow FREE FREE".
    /// </summary>
    string Strip(string prefix) => string.Join(" ", Enumerable.Range(1, 3).Select(n => Ui.Get<Control>(painel, prefix + n).Text));

    bool Tick(Func<bool> until, int ticks = 500)
    {
        for (int i = 0; i < ticks && !until(); i++)
        {
            Ui.Call(painel, "timer1_Tick", null, EventArgs.Empty);
            Ui.Call(painel, "refresherConsole_Tick", null, EventArgs.Empty);
            Thread.Sleep(10);
        }
        return until();
    }

    [Fact]
    public void On_script_prints_to_the_console_and_shows_on_the_strip_while_it_runs()
    {
        Load("Scripts", ("slow", "print('from slow') " + Busy));
        Assert.True(Tick(() => Strip("running_script_") == "slow FREE FREE"));
        // Only five ticks are allowed, so the progress bar must move while the slow script still
        // runs.
        Assert.True(Tick(() => Ui.Get<ProgressBar>(painel, "progressBar1").Value > 1, 5));
        // Each log line is led by a line break, so the print shows as the console's last line.
        Assert.True(Tick(() => Console.EndsWith("\nfrom slow")));
        Assert.True(Tick(() => Strip("running_script_") == "FREE FREE FREE" && Strip("time_in_same_") == "0 0 0"));
        Assert.Equal(0, Ui.Get<ProgressBar>(painel, "progressBar1").Value);
    }

    [Fact]
    public void Hud_script_runs_only_while_hud_status_is_checked()
    {
        Load("Huds", ("hud", "print('hud ran')"));
        // Thirty ticks with the HUD box unchecked must not run the ON hud script.
        Assert.False(Tick(() => Console.Contains("hud ran"), 30));
        painel.checkBox1.Checked = true;
        Assert.True(Tick(() => Console.Contains("hud ran")));
    }

    [Fact]
    public void Delay_counts_from_the_last_start()
    {
        Load("Scripts", ("once", "print('once ran')"));
        // No tick has run yet, so the first tick still starts the script despite the 100000 delay;
        // the forty ticks then show that the delay blocks a second run.
        painel.listBox2.Items[0] = "100000";
        Tick(() => false, 40);
        Assert.Single(Regex.Matches(Console, "once ran"));
    }

    [Fact]
    public void Lua_error_lands_in_the_console_and_frees_the_engine()
    {
        Load("Scripts", ("bad", "print("));
        // The syntax error reaches the console as a line starting with the script name, and the
        // engine returns to FREE.
        Assert.True(Tick(() => Console.Contains("\nbad:")));
        Assert.True(Tick(() => Strip("running_script_") == "FREE FREE FREE"));
    }

    [Fact]
    public void Fourth_script_waits_while_three_run()
    {
        Load("Scripts", ("a", Busy), ("b", Busy), ("c", Busy), ("d", "print('d ran')"));
        // One tick puts a, b and c on the three engines; d prints only after one of them frees.
        Ui.Call(painel, "timer1_Tick", null, EventArgs.Empty);
        Assert.Equal("a b c", Strip("running_script_"));
        Assert.False(Tick(() => Console.Contains("d ran"), 20));
        Assert.True(Tick(() => Console.Contains("d ran")));
    }
}
