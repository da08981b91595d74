/*
 * Groups actions under one owner. Lookups by Id or Name return the first match or null, and
 * polling and localization reach the group itself and then each action in Actions.
 */
using System.Linq;
using System.Resources;
using EkipConnect.Attributes;

namespace EkipConnect.Models
{
    public class ActionGroup : DeviceData
    {
        public ActionGroup()
        {
            Actions = new ActionCollection();
        }

        public ActionCollection Actions { get; private set; }

        #region Action collection

        /// <summary>
        /// With duplicate ids, the earliest action in the collection wins.
        /// </summary>
        public Action FindActionById(string id)
        {
            return Actions.FirstOrDefault(x => x.Id == id);
        }

        public Action FindActionByName(string name)
        {
            return Actions.FirstOrDefault(x => x.Name == name);
        }

        #endregion

        #region Poll support

        public void Poll()
        {
            PollValidity();
            // The group's own validity rule is flagged before the rules of its actions.
            PollChildren();
        }

        public void PollValidity()
        {
            if (ValidityRule != null)
                ValidityRule.ToPoll = true;
        }

        public void PollChildren()
        {
            foreach (var action in Actions)
                action.Poll();
        }

        #endregion

        #region Localization support

        public override void Localize(ResXResourceSet resx)
        {
            // Base data is localized before the actions.
            base.Localize(resx);
            foreach (var action in Actions)
                action.Localize(resx);
        }

        #endregion
    }
}
