/*
 * Turns registers into display text and back by running user-supplied C# scripts compiled through
 * the shared ScriptingTable. Format is wrapped as an interpolated string and evaluated against a
 * Globals object loaded with the registers. Parse runs as written against a Params object carrying
 * the display text and yields a short array. Each script is compiled lazily on first use and not
 * again, whether compilation succeeded or failed.
 */
using System;
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Services.Scripting;
using Microsoft.CodeAnalysis.Scripting;

namespace EkipConnect.Models
{
    public class CustomFormattedVariable : Variable
    {
        public string Format { get; set; }
        public string Parse { get; set; }
        public SourceType SourceType { get; set; }
        public List<string> DisplayValues { get; set; }
        protected override string registers2Display()
        {
            if (!_formatRunnerLoaded)
                loadFormatRunner();
            var globals = new Globals();
            globals.ReadRegisters(Registers);
            // Blocks on the script's task; if compilation failed the runner is null and the
            // display is null.
            return _formatRunner?.Invoke(globals).Result;
        }

        protected override void display2Registers(string display)
        {
            // A null runner or a null script result leaves Registers unchanged; otherwise the
            // returned shorts are copied in starting at index 0.
            if (!_parseRunnerLoaded)
                loadParseRunner();
            (_parseRunner?.Invoke(new Services.Scripting.Params { display = display }).Result)?.CopyTo(Registers, 0);
        }

        public CustomFormattedVariable()
        {

            MapItem = new MapItem(this);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
        }
        ScriptRunner<string> _formatRunner = null;
        bool _formatRunnerLoaded = false;
        string _formatMessage = null;

        static ScriptingTable _table => ScriptingTable.Instance;

        void loadFormatRunner()
        {
            try
            {
                var sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                // A Format of Value {x} becomes the script $"Value {x}", so braces in Format are
                // interpolation holes evaluated by the script.
                var formatScript = $"$\"{Format}\"";
                var index = _table.AddEntry<string>(formatScript, typeof(Globals));
                _formatRunner = _table.GetDelegate<string>(index);
                sw.Stop();
                _formatMessage = $"loadFormatRunner: {sw.ElapsedMilliseconds} ms";
            }
            catch (Exception c)
            {
                _formatMessage = c.Message;
            }
            finally
            {
                // Set in finally so a failed compile is not retried; in that case _formatMessage
                // holds the exception text instead of the timing.
                _formatRunnerLoaded = true;
            }
        }

        ScriptRunner<short[]> _parseRunner = null;
        bool _parseRunnerLoaded = false;
        string _parseMessage = null;

        void loadParseRunner()
        {
            try
            {
                var sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                var parseScript = Parse;
                var index = _table.AddEntry<short[]>(parseScript, typeof(Params));
                _parseRunner = _table.GetDelegate<short[]>(index);
                sw.Stop();
                _parseMessage = $"loadParseRunner: {sw.ElapsedMilliseconds} ms";
            }
            catch (Exception c)
            {
                _parseMessage = c.Message;
            }
            finally
            {
                // Same one-shot rule as the format runner: after a failure _parseRunner stays null
                // and _parseMessage keeps the error text.
                _parseRunnerLoaded = true;
            }
        }
    }
}
