/*
 * One Lua engine: it runs one script at a time on its own thread, in a MoonSharp Script, reading
 * the script's file at each run so that edits apply. print, and every Lua error with the script's
 * name, go to the console log.
 */
namespace Neutral
{
    using System;
    using System.IO;
    using System.Threading;
    using MoonSharp.Interpreter;

    public class lua_engine
    {
        /// <summary>
        /// The file of the script that runs, or null while the engine is FREE.
        /// </summary>
        public volatile string script_path;

        /// <summary>
        /// When the running script started; set before script_path, so a reader of a set path
        /// sees its start.
        /// </summary>
        public DateTime started;

        /// <summary>
        /// Marks the engine busy with the script and runs it on a new background thread.
        /// </summary>
        public void run(string path)
        {
            this.started = DateTime.Now;
            this.script_path = path;
            new Thread(this.run_script) { IsBackground = true }.Start(path);
        }

        private void run_script(object path)
        {
            string name = Path.GetFileNameWithoutExtension((string)path);
            try
            {
                Script lua = new Script();
                lua.Options.DebugPrint = Module1.write_console;
                lua.DoString(File.ReadAllText((string)path), null, name);
            }
            catch (Exception ex)
            {
                Module1.write_console((ex as InterpreterException)?.DecoratedMessage ?? (name + ": " + ex.Message));
            }
            finally
            {
                this.script_path = null;
            }
        }
    }
}
