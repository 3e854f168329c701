/*
 * The fields that the program's parts share: the HUD switch and delay that the Lua panel writes,
 * the three Lua engines, and the console log that the engines write and the panel shows.
 */
namespace Neutral
{
    using System.Text;

    public static class Module1
    {
        public static bool status_hud;
        public static int info_lua_hud_delay = 1000;

        /// <summary>
        /// The engines Main, Alternative and Alternative2, in the order that the strip shows them.
        /// </summary>
        public static readonly lua_engine[] lua_engines = new lua_engine[] { new lua_engine(), new lua_engine(), new lua_engine() };

        /// <summary>
        /// Console text that the engines wrote and the panel has not shown yet.
        /// </summary>
        private static readonly StringBuilder console_log = new StringBuilder();

        /// <summary>
        /// Adds one line to the console log; engine threads call it.
        /// </summary>
        public static void write_console(string text)
        {
            lock (console_log)
            {
                console_log.Append("\n").Append(text);
            }
        }

        /// <summary>
        /// Returns the log text written since the last call, each line led by a line break.
        /// </summary>
        public static string take_console()
        {
            lock (console_log)
            {
                string text = console_log.ToString();
                console_log.Clear();
                return text;
            }
        }
    }
}
