/*
 * Same shape as the activation slide view: a caption, a slide list and a SlideCompleted event
 * fired by SetCompleted. Disposal also releases each slide's image.
 */
using DevExpress.XtraBars.Docking2010.Views;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
  public class SystemCheckViewModel : ViewModelBase
  {
    public string Caption { get; set; }

    public event EventHandler SlideCompleted;

    /// <summary>
    /// Slide images are disposed only when disposing is true, and before the base cleanup runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
        foreach (var x in SlideInfoCollection)
          x.Image.Dispose();
      base.Dispose(disposing);
    }

    public SlideInfoCollection SlideInfoCollection { get; } = new SlideInfoCollection();

    public void SetCompleted()
    {
      SlideCompleted?.Invoke(this, EventArgs.Empty);
    }
  }
}
