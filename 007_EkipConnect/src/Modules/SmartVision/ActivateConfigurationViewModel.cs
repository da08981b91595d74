/*
 * Holds a caption and the slides of an activation slide show; SetCompleted raises SlideCompleted
 * so listeners learn that the show has finished.
 */
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Modules.SmartVision
{
  public class ActivateConfigurationViewModel : ViewModelBase
  {
    public string Caption { get; set; }

    public event EventHandler SlideCompleted;

    public SlideInfoCollection SlideInfoCollection { get; } = new SlideInfoCollection();

    public void SetCompleted()
    {
      SlideCompleted?.Invoke(this, EventArgs.Empty);
    }
  }
}
