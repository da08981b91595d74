using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules.SmartVision
{
    public class HubFlowViewModel
    {
        /// <summary>
        /// Value of HubFlow.
        /// </summary>
        public HubFlow HubFlow { get; set; }

        /// <summary>
        /// HubFlow's Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///  HubFlows Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Image for this HubFlow.
        /// </summary>
        public Image Image { get; set; }
    }

    /// <summary>
    /// BindingList has no AddRange; each item is added singly, so a list-changed notification
    /// follows every add.
    /// </summary>
    public class HubFlowViewModelCollection : BindingList<HubFlowViewModel>
    {
        public void AddRange(IEnumerable<HubFlowViewModel> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
