using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Modules.SmartVision
{
  /// <summary>
  /// Represents a slide to be displayed in a slide show
  /// </summary>
  public class SlideInfo
  {
    public Image Image { get; set; }

    /// <summary>
    /// Controls whether Intro is shown.
    /// </summary>
    public bool IntroVisible { get; set; }

    public string Intro { get; set; }

    public string Text { get; set; }

    public bool DescriptionVisible { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// No link target is stored here; only the visibility is.
    /// </summary>
    public bool LinkVisible { get; set; }
  }

  public class SlideInfoCollection : List<SlideInfo>
  {
  }
}
