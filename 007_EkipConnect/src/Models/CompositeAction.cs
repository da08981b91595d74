/*
 * Runs a list of named actions as one sequence. Children is built once, on first access, from
 * ActionInfos: each name is looked up on the Page, then through CustomActionFactory, and a name
 * neither can resolve is skipped and flags _hasUnresolvedActions. ActionInfos must be filled
 * before Children is first read, because later changes to it are not picked up. Execute runs the
 * children in order, pauses each one's DelayAfterExecute in milliseconds, and stops early when a
 * child reports that the sequence should not continue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EkipConnect.Models
{
    /// <summary>
    /// Specializzazione dell'oggetto Action, contiene un array di oggetti di tipo Action con i quali viene utilizzata in
    /// modo composito per effettuare modifiche al dispositivo in maniera più approfondita.
    /// </summary>
    public class CompositeAction : Action
    {
        #region Private attributes

        private List<Action> _children;
        private bool _hasUnresolvedActions;

        #endregion

        public CompositeAction()
        {
            ActionInfos = new List<ActionInfo>();
        }

        public List<ActionInfo> ActionInfos { get; }

        public override IList<Action> Children
        {
            get
            {
                // The cached list is rebuilt only while null, so populateChildren runs at most
                // once per instance.
                if (_children == null)
                {
                    populateChildren();
                }

                return _children;
            }
        }

        public override IEnumerable<MapItem> MapItems => Children.OfType<Action>().SelectMany(x => x.MapItems);

        /// <summary>
        /// True only when every child allows continuing; with no children All returns true.
        /// </summary>
        public override bool ContinueSequence => Children.All(c => c.ContinueSequence);

        private bool populateChildren()
        {
            _children = new List<Action>();
            foreach (var ai in ActionInfos)
            {
                // Cerco l'azione nella pagina
                var a = findAction(ai.Name);
                if (a == null)
                {
                    // Forse è un'azione custom
                    a = CustomActionFactory.CreateCustomAction(Page, ai.Name, null);
                    // An unresolved name is skipped and recorded, so Execute reports failure.
                    if (a == null)
                    {
                        _hasUnresolvedActions = true;
                        continue;
                    }
                }
                a.DelayAfterExecute = ai.DelayAfterExecute;
                _children.Add(a);
            }

            return !_hasUnresolvedActions;
        }

        private Action findAction(string actionName)
        {
            // Without a page the lookup yields null, so every name falls through to the custom
            // action factory.
            if (Page == null)
                return null;

            return Page.FindActionByName(actionName);
        }

        public override bool Execute()
        {
            var success = true;
            foreach (var action in Children)
            {
                // The &= keeps the result false once any child fails, but a failure alone does not
                // stop the loop.
                success &= action.Execute();
                if (!action.ContinueSequence)
                    return success && !_hasUnresolvedActions;

                // The delay applies only between steps; a child that ends the sequence returns
                // before sleeping.
                if (action.DelayAfterExecute > 0)
                    Thread.Sleep(action.DelayAfterExecute);
            }
            return success && !_hasUnresolvedActions;
        }
    }
}
