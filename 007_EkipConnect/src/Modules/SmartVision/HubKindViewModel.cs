/*
 * Plain bindable data for the hub types a user can pick, with a BindingList collection to show
 * them.
 */
using EkipConnect.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules.SmartVision
{
  /// <summary>
  /// Describes a user selectable hub
  /// </summary>
  public class HubKindViewModel
  {
    public HubKind HubKind { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }

    public Image Image { get; set; }
  }

  public class HubKindViewModelCollection : BindingList<HubKindViewModel>
  {
    /// <summary>
    /// Adds items one at a time, so bound controls get a ListChanged notification for each item.
    /// </summary>
    public void AddRange(IEnumerable<HubKindViewModel> items)
    {
      foreach (var x in items)
        Add(x);
    }
  }
}
