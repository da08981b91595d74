/*
 * Tracks what polling must cover for one ModbusMap: rules and variables flagged ToPoll across its
 * pages, plus a list of PollFunction callbacks. PollFunction runs its delegate on the calling
 * thread, then dispatches PollFunctionCompleted with the result through ThreadHelper. PollManager
 * keeps no list of rules or variables; PollRules and PollVariables are rebuilt from the map on
 * each read. ClearAll therefore resets the flags on the map's own objects and empties the function
 * list.
 */
using EkipConnect.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EkipConnect.Models
{
    public class PollFunctionCompletedEventArgs
    {
        public PollFunctionCompletedEventArgs(bool result)
        {
            Result = result;
        }

        public bool Result { get; }
    }

    public class PollFunction
    {
        private readonly Func<CancellationToken, bool> _function;

        public PollFunction(Func<CancellationToken, bool> func)
        {
            _function = func;
        }

        public bool PollOnce { get; set; } = false;

        /// <summary>
        /// The delegate runs synchronously, so if it throws, the exception reaches the caller and
        /// no completion event is sent.
        /// </summary>
        public bool Run(CancellationToken token)
        {
            var result = _function(token);

            // The null-conditional invoke lets a PollFunction with no subscribers still run and
            // return its result.
            ThreadHelper.SendOrPostToUiThread(() =>
                PollFunctionCompleted?.Invoke(this, new PollFunctionCompletedEventArgs(result)));

            return result;
        }

        public event PollFunctionCompletedHandler PollFunctionCompleted;
    }

    public class PollManager
    {
        #region Public Properties

        private readonly ModbusMap _map;

        public PollManager(ModbusMap map)
        {
            _map = map;
        }

        /// <summary>
        /// Regole da pollare
        /// </summary>
        public IEnumerable<Rule> PollRules => _map.Pages.Where(x => x.ValidityRule != null).Select(x => x.ValidityRule)
                .Union(_map.Pages.SelectMany(x => x.VariableGroups).Where(x => x.ValidityRule != null).Select(x => x.ValidityRule))
                .Union(_map.Pages.SelectMany(x => x.VariableGroups).SelectMany(x => x.Variables).Where(x => x.ValidityRule != null)
                .Select(x => x.ValidityRule))
                .Union(
                _map.Pages.SelectMany(x => x.ActionGroups).Where(x => x.ValidityRule != null).Select(x => x.ValidityRule))
                .Union(_map.Pages.SelectMany(x => x.ActionGroups).SelectMany(x => x.Actions).Where(x => x.ValidityRule != null)
                    .Select(x => x.ValidityRule)).Union(_map.Pages.SelectMany(x => x.RuleGroups).SelectMany(x => x.Rules)).Where(x => x.ToPoll);

        public IEnumerable<Variable> PollVariables => _map.Pages.SelectMany(x => x.VariableGroups).SelectMany(x => x.Variables).Where(x => x.ToPoll);

        public List<PollFunction> PollFunctions { get; } = new List<PollFunction>();
        #endregion

        #region Public Methods

        /// <summary>
        /// Pulisce le regole da interrogare
        /// </summary>
        private void clearPollRules()
        {
            // PollRules already keeps only rules with ToPoll set, and Union drops duplicates. A
            // rule reached through several pages or groups is therefore cleared once.
            foreach (var pr in PollRules) pr.ToPoll = false;
        }
        /// <summary>
        /// Pulisce le variabili da interrogare
        /// </summary>
        private void clearPollVariables()
        {
            foreach (var pv in PollVariables) pv.ToPoll = false;
        }

        /// <summary>
        /// Pulisce la coda delle funzioni da eseguire
        /// </summary>
        private void clearPollFunctions()
        {
            PollFunctions.Clear();
        }

        /// <summary>
        /// Pulisce tutte le autorizzazioni e le funzioni
        /// </summary>
        public void ClearAll()
        {
            // Each call touches a different set, so their order does not matter. Afterwards
            // PollRules and PollVariables stay empty until something sets ToPoll again.
            clearPollRules();
            clearPollVariables();
            clearPollFunctions();
        }
        #endregion Public Methods
    }

    /// <summary>
    /// No defaults are set here: ForceTimeout and ForceDontClose start false and Timeout starts at
    /// 0 ms.
    /// </summary>
    public class CommunicationInfo
    {
        /// <summary>
        /// Forza l'utilizzo del timeout specificato in 
        /// </summary>
        public bool ForceTimeout { get; set; }
        /// <summary>
        /// Timeout in ms da utilizzare
        /// </summary>
        public int Timeout { get; set; }
        /// <summary>
        /// Indica se è richiesta o meno la chiusura della connessione dopo la trasmissione
        /// </summary>
        public bool ForceDontClose { get; set; }
    }
}
