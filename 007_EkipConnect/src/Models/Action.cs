/*
 * Models a tree of device actions. Subclasses supply Children, MapItems, ContinueSequence and
 * Execute, and Leafs walks the tree down to the childless actions. Polling only flags the validity
 * rule for a later poll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Properties;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models
{
    public abstract class Action : DeviceData
    {
        #region Adapter - Group interface

        public abstract IList<Action> Children { get; }

        public abstract IEnumerable<MapItem> MapItems { get; }

        public abstract bool ContinueSequence { get; }

        public abstract bool Execute();

        public IEnumerable<Action> Leafs
        {
            get
            {
                // Collects leaves depth-first, in child order: for children A (a leaf) and B (with
                // leaves C and D) the result is A, C, D.
                var l = new List<Action>();
                if (IsLeaf)
                    l.Add(this);
                else
                    l.AddRange(Children.SelectMany(x => x.Leafs));
                return l;
            }
        }

        /// <summary>
        /// Null and empty Children both count as a leaf.
        /// </summary>
        public bool IsLeaf => Children == null || !Children.Any();

        #endregion

        #region Storage fileds

        public bool Hidden { get; set; }

        public virtual int DelayAfterExecute { get; set; }

        #endregion

        #region Polling support

        public void Poll()
        {
            PollValidity();
        }

        public void PollValidity()
        {
            if (ValidityRule != null)
                ValidityRule.ToPoll = true;
        }

        #endregion

        #region OnWriteError support

        public string OnWriteErrorName { get; set; }

        /// <summary>
        /// Looked up again on every read, and null when no name is set.
        /// </summary>
        public Action OnWriteErrorAction => OnWriteErrorName == null ? null : Page.FindActionByName(OnWriteErrorName);

        #endregion
    }
}
