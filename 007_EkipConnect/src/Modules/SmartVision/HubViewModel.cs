/*
 * Wraps an IHub for display and derives the caption, address, annotation text and both images from
 * the hub on every property read, so the values follow the hub's current state without stored
 * copies.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using EkipConnect.Resources.Localization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules.SmartVision
{
  public class HubViewModel
  {
    readonly IHub _hub = null;

    public HubViewModel(IHub hub)
    {
      _hub = hub;
    }

    public IHub Model => _hub;

    public string Caption => _hub.HostName;

    public string IpAddress => _hub.IpAddress;

    public string Annotation => getAnnotation(_hub);

    public Image HubImage => getHubImage(_hub);

    public Image StatusImage => getStatusImage(_hub);

    /// <summary>
    /// A hub that is not connected is reported before one with communication disabled. A hub that
    /// is both connected and enabled gets an empty annotation.
    /// </summary>
    private string getAnnotation(IHub _hub)
    {
      if (!_hub.Connected)
        return SmartVisionLocals.HubNotConnected;
      if (!_hub.CommunicationEnabled)
        return SmartVisionLocals.HubCommunicationDisabled;
      return string.Empty;
    }

    /// <summary>
    /// Checks the concrete hub types in order and returns the outline image of the first match. Any
    /// other hub type gets no image.
    /// </summary>
    private Image getHubImage(IHub _hub)
    {
      if (_hub is Emax2)
        return ImageHelper.GetImageFromResources("SmartVision.Emax2Outline.png");
      if (_hub is EkipEHub1)
        return ImageHelper.GetImageFromResources("SmartVision.EkipEHubOutline.png");
      if (_hub is EkipEHub2)
        return ImageHelper.GetImageFromResources("SmartVision.EkipEHub2Outline.png");
      if (_hub is TruOneBase)
        return ImageHelper.GetImageFromResources("SmartVision.TruOneOutline.png");
      return null;
    }

    private Image getStatusImage(IHub _hub)
    {
      // Only Ready decides the icon: a warning when the hub is not ready and OK otherwise,
      // whatever its connection state.
      if (!_hub.Ready) 
        return ImageHelper.GetImageFromResources("SmartVision.Warning-24.png");
      return ImageHelper.GetImageFromResources("SmartVision.Ok-24.png");
    }
  }

  public class HubViewModelCollection : BindingList<HubViewModel>
  {
    public void AddRange(IEnumerable<HubViewModel> items)
    {
      foreach (var x in items)
        Add(x);
    }
  }
}
