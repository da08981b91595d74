/*
 * A borderless, non-focusable check button that shows a strip image only in its pressed state. The
 * strip is a horizontal or vertical resource image tinted with StripColor, and it is rebuilt
 * whenever the orientation or the color actually changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;

namespace EkipConnect.Modules;

[ToolboxItem(true)]
public class CheckButtonStrip : CheckButton
{
    /// <summary>
    /// This is the default tint used until StripColor is set.
    /// </summary>
    private Color _stripColor = Color.FromArgb(56, 154, 234);
    private Image _stripImageBase;
    private Orientation _stripOrientation;
    private IContainer components;

    public CheckButtonStrip()
    {
        InitializeComponent();

        AllowFocus = false;
        ButtonStyle = BorderStyles.NoBorder;
        LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
        LookAndFeel.UseDefaultLookAndFeel = false;

        // The setters rebuild only on a change, so the initial image for the default horizontal
        // orientation and color must be built here.
        updateStripImage();
    }

    public Orientation StripOrientation
    {
        get => _stripOrientation;
        set
        {
            if (value != _stripOrientation)
            {
                _stripOrientation = value;
                updateStripImage();
            }
        }
    }

    public Color StripColor
    {
        get => _stripColor;
        set
        {
            if (value != _stripColor)
            {
                _stripColor = value;
                updateStripImage();
            }
        }
    }

    /// <summary>
    /// A view onto AppearancePressed.Image, which is why the strip appears only while the button is
    /// checked or pressed.
    /// </summary>
    private Image StripImage
    {
        get => AppearancePressed.Image;
        set => AppearancePressed.Image = value;
    }

    private void updateStripImage()
    {
        _stripImageBase = _stripOrientation == Orientation.Horizontal
            ? ImageHelper.GetImageFromResources("BlackBar.StripHorizontal.png")
            : ImageHelper.GetImageFromResources("BlackBar.StripVertical.png");

        // The untinted base is kept in _stripImageBase, and the colored copy becomes the pressed
        // image.
        StripImage = ImageColorizer.GetColoredImage(_stripImageBase, _stripColor);
            
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
    }
}
