/*
 * Defines the application's colour themes and keeps the DevExpress skin in step with the user's
 * saved settings. Theme pairs one accent colour with a light or dark background, and every derived
 * colour and image follows from those two values. ThemeManager's static constructor fills a fixed
 * list of named themes, subscribes to Settings.Default.PropertyChanged, and runs update once.
 * Whenever the ThemeName or ThemeBackground setting changes, update reads both settings and writes
 * the background onto the selected Theme object. It then switches the DevExpress skin, repaints
 * several skin elements with images drawn or tinted in the accent colour, and finally raises
 * ThemeChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using EkipConnect.Helpers;
using DevExpress.LookAndFeel;
using EkipConnect.Properties;
using System.Drawing.Text;
using DevExpress.Utils.Drawing;

namespace EkipConnect.Modules
{
    using Settings = EkipConnect.Properties.Settings;
    /// <summary>
    /// Holds one selectable theme. Name and Color are fixed when the list is built, but Background
    /// is changed on the shared instance by ThemeManager.update, so every getter below follows the
    /// latest background setting.
    /// </summary>
    public class Theme
    {
        /// <summary>
        /// Joins the name and the background's enum text with a space, so "Lime" with a Dark
        /// background gives "Lime Dark".
        /// </summary>
        public string ThemeId => String.Format("{0} {1}", Name, Background.ToString());
        public string Name { get; set; }
        public Color Color { get; set; }
        public ThemeType ThemeType { get; set; }
        public ThemeBackground Background { get; set; }

        /// <summary>
        /// Both shades come from ColorHelper.Blend of the accent colour with black and differ only
        /// in the weight passed, 0.8 here and 0.5 below.
        /// </summary>
        public Color DarkColor => ColorHelper.Blend(this.Color, Color.Black, 0.8);
        public Color VeryDarkColor => ColorHelper.Blend(this.Color, Color.Black, 0.5);

        /// <summary>
        /// Each of these colour pairs tests only for Light, so any other background value takes the
        /// second, darker-face colour.
        /// </summary>
        public Color SkinBackColor => Background == ThemeBackground.Light ? Color.FromArgb(240, 240, 240) : Color.FromArgb(105, 105, 105);
        public Color SkinBackColor2 => Background == ThemeBackground.Light ? Color.FromArgb(255, 255, 255) : Color.FromArgb(90, 90, 90);
        public Color WidgetBackColor => Background == ThemeBackground.Light ? Color.FromArgb(250, 250, 250) : Color.FromArgb(90, 90, 90);
        public Color SkinForeColor => Background == ThemeBackground.Light ? Color.FromArgb(64, 64, 64) : Color.FromArgb(244, 244, 244);
        public Color SkinBorderColor => Background == ThemeBackground.Light ? Color.FromArgb(166, 166, 166) : Color.FromArgb(60, 60, 60);
        public Color SkinFocusedRowColor => Background == ThemeBackground.Light ? Color.FromArgb(245, 245, 245) : Color.FromArgb(120, 120, 120);
        public Color SkinBeakFormBorderColor => Background == ThemeBackground.Light ? Color.FromArgb(0, 114, 198) : Color.FromArgb(60, 60, 60);
        /// <summary>
        /// A text colour made for the light face (a status or phase colour, a grey) that is too dark
        /// to read on the dark one: there it is lightened halfway to white.
        /// </summary>
        public Color Readable(Color color) => Background == ThemeBackground.Light ? color : ColorHelper.Blend(color, Color.White, 0.5);
        /// <summary>
        /// The strip image is loaded from resources again on every read of this property.
        /// </summary>
        public Image StripImage => Background == ThemeBackground.Light ? ImageHelper.GetImageFromResources("Theme.StripLight.png") : ImageHelper.GetImageFromResources("Theme.StripDark.png");

        /// <summary>
        /// Unlike the colours above, this one is read from whichever DevExpress skin is active now,
        /// so it follows the last call to updateSkin rather than Background.
        /// </summary>
        public Color SkinDisabledControlColor => CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel).Colors[CommonColors.DisabledControl];
        public Color SkinDisabledTextColor => CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel).Colors[CommonColors.DisabledText];

        public Color SkinButtonBorderColor => Background == ThemeBackground.Light ? Color.FromArgb(166, 166, 166) : Color.FromArgb(166, 166, 166);

        /// <summary>
        /// These static colours form a fixed palette that does not change with the theme's accent
        /// colour or background.
        /// </summary>
        public static Color FunctionalRed { get { return Color.FromArgb(217, 0, 0); } }

        public static Color FunctionalGreen { get { return Color.FromArgb(107, 179, 36); } }

        public static Color FunctionalYellow { get { return Color.FromArgb(254, 203, 0); } }

        public static Color FunctionalOrange { get { return Color.FromArgb(255, 115, 0); } }

        public static Color FunctionalBlue { get { return Color.FromArgb(46, 146, 250); } }

        public static Color Gray1 { get { return Color.FromArgb(30, 30, 30); } }

        public static Color Gray2 { get { return Color.FromArgb(60, 60, 60); } }

        public static Color Gray3 { get { return Color.FromArgb(110, 110, 110); } }

        public static Color DRAVEVIOGray { get { return Color.FromArgb(134, 134, 134); } }

        public static Color Gray4 { get { return Color.FromArgb(160, 160, 160); } }

        public static Color Gray5 { get { return Color.FromArgb(210, 210, 210); } }

        public static Color Gray6 { get { return Color.FromArgb(240, 240, 240); } }

        public static Color Gray7 { get { return Color.FromArgb(250, 250, 250); } }

        public static Color Yellow1 { get { return Color.FromArgb(249, 234, 36); } }

        public static Color DarkBlue { get { return Color.FromArgb(32, 99, 151); } }

        public static Color DarkDarkBlue { get { return Color.FromArgb(28, 87, 133); } }

        public static Color WindowsUIButtonNormal { get { return Color.FromArgb(89, 89, 89); } }

        public static Color WindowsUIButtonPressed { get { return Color.FromArgb(39, 39, 39); } }

        public static Color RightPaneColor { get { return Color.FromArgb(48, 48, 48); } }

        /// <summary>
        /// These thumb sizes feed updateTrackBarThumb: the bitmap there is 80 wide and 40 × 4 = 160
        /// tall.
        /// </summary>
        public static int TrackBarTumbWidth { get { return 80; } }
        public static int TrackBarTumbHeight { get { return 26; } }
        public static int TrackBarTumbHeightDouble { get { return 40; } }
    }
    /// <summary>
    /// Global entry point for theming. It owns the theme list, resolves the selected theme from
    /// settings, and pushes changes into the DevExpress look-and-feel.
    /// </summary>
    public static class ThemeManager
    {
        public static ThemeCollection Themes { get; private set; }

        /// <summary>
        /// Falls back to the default theme when no name has been read yet or when the saved name is
        /// not in the list. For example, a saved name of "Foo" resolves to the "DRAVEVIO Blue"
        /// entry.
        /// </summary>
        public static Theme Theme
        {
            get {
                if (_themeName == null || !Themes.Contains(_themeName))
                {
                    return Themes[_defaultThemeName];
                }
                return Themes[_themeName];
            }
        }
        /// <summary>
        /// This name must match an entry added by loadThemeCollection, or the fallback lookup in
        /// the Theme getter has nothing to return.
        /// </summary>
        private const String _defaultThemeName = "DRAVEVIO Blue";        
        private const String _lightSkinName = "EkipConnect3Light";
        private const String _darkSkinName = "Office 2016 Dark";

        /// <summary>
        /// Copied from Settings.Default.ThemeName on each update. It stays null until the first
        /// update and is null again whenever the setting is null.
        /// </summary>
        private static String _themeName;
        
        /// <summary>
        /// The order of these calls matters. Themes must exist and be filled before update reads
        /// Theme, and the handler is attached before the first update, so later changes to the
        /// settings are not missed.
        /// </summary>
        static ThemeManager()
        {
            Themes = new ThemeCollection();
            loadThemeCollection();
            bindToSettings();
            update();
        }

        /// <summary>
        /// Adds 28 themes: the first eight are tagged DravevioTheme and the twenty that follow are
        /// tagged WindowsTheme. Background is not set here; update assigns it on the selected
        /// theme.
        /// </summary>
        private static void loadThemeCollection()
        {
            Themes.AddRange(
                new Theme()
                {
                    Name = _defaultThemeName,
                    Color = Color.FromArgb(0, 150, 234),
                    ThemeType = ThemeType.DravevioTheme
                },
                new Theme()
                {
                    Name = "DRAVEVIO Blue Green",
                    Color = Color.FromArgb(0, 172, 182),
                    ThemeType = ThemeType.DravevioTheme
                },
                new Theme()
                {
                    Name = "DRAVEVIO Green",
                    Color = Color.FromArgb(58, 178, 0),
                    ThemeType = ThemeType.DravevioTheme
                },
                new Theme()
                {
                    Name = "DRAVEVIO Green Yellow",
                    Color = Color.FromArgb(176, 176, 35),
                    ThemeType = ThemeType.DravevioTheme
                },
                new Theme()
                {
                    Name = "DRAVEVIO Yellow",
                    Color = Color.FromArgb(238, 206, 35),
                    ThemeType = ThemeType.DravevioTheme
                },
                new Theme()
                {
                    Name = "DRAVEVIO Orange",
                    Color = Color.FromArgb(255, 108, 0),
                    ThemeType = ThemeType.DravevioTheme
                },
                new Theme()
                {
                    Name = "DRAVEVIO Orange Violet",
                    Color = Color.FromArgb(218, 61, 99),
                    ThemeType = ThemeType.DravevioTheme
                },
                new Theme()
                {
                    Name = "DRAVEVIO Violet",
                    Color = Color.FromArgb(152, 104, 239),
                    ThemeType = ThemeType.DravevioTheme
                }
            );

            Themes.AddRange(
                new Theme()
                {
                    Name = "Lime",
                    Color = Color.FromArgb(164, 196, 0),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Green",
                    Color = Color.FromArgb(96, 169, 23),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Emerald",
                    Color = Color.FromArgb(0, 138, 0),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Teal",
                    Color = Color.FromArgb(0, 171, 169),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Cyan",
                    Color = Color.FromArgb(27, 161, 226),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Cobalt",
                    Color = Color.FromArgb(0, 80, 239),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Indigo",
                    Color = Color.FromArgb(106, 0, 255),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Violet",
                    Color = Color.FromArgb(170, 0, 255),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Pink",
                    Color = Color.FromArgb(244, 114, 208),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Magenta",
                    Color = Color.FromArgb(216, 0, 115),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Crimson",
                    Color = Color.FromArgb(162, 0, 37),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Red",
                    Color = Color.FromArgb(229, 20, 0),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Orange",
                    Color = Color.FromArgb(250, 104, 0),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Amber",
                    Color = Color.FromArgb(240, 163, 10),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Yellow",
                    Color = Color.FromArgb(227, 200, 10),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Brown",
                    Color = Color.FromArgb(130, 90, 44),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Olive",
                    Color = Color.FromArgb(109, 135, 100),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Steel",
                    Color = Color.FromArgb(100, 118, 135),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Mauve",
                    Color = Color.FromArgb(118, 96, 138),
                    ThemeType = ThemeType.WindowsTheme
                },
                new Theme()
                {
                    Name = "Taupe",
                    Color = Color.FromArgb(135, 121, 78),
                    ThemeType = ThemeType.WindowsTheme
                }
            );
        }
        /// <summary>
        /// Ties the theme to the application settings, so saving a new ThemeName or ThemeBackground
        /// restyles the UI without any explicit call.
        /// </summary>
        private static void bindToSettings()
        {
            Settings.Default.PropertyChanged += Default_PropertyChanged;
        }
        /// <summary>
        /// Only these two setting names trigger a refresh, and other setting changes are ignored.
        /// Changing both settings runs update twice.
        /// </summary>
        private static void Default_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ThemeName" || e.PropertyName == "ThemeBackground")
                update();
        }

        /// <summary>
        /// Raised at the end of a successful update, on the thread that changed the setting. The
        /// handlers run after the skin and its elements have been updated.
        /// </summary>
        public static event Action ThemeChanged;

        /// <summary>
        /// Any exception thrown by the steps inside is swallowed. When a step fails, the steps
        /// after it are skipped and ThemeChanged is not raised, so no error reaches the code that
        /// changed the settings.
        /// </summary>
        private static void update()
        {
            try
            {
                // This is read before Background is written, so the Theme getter below already
                // resolves to the newly selected theme.
                _themeName = Settings.Default.ThemeName;
                
                ThemeBackground themeBackground = ThemeBackground.Light;
                // The background is written only when the setting parses as a ThemeBackground
                // name, such as "Dark". Otherwise the selected theme keeps the background it had
                // before. The parse is case-sensitive.
                if (Enum.TryParse(Settings.Default.ThemeBackground, out themeBackground))
                    Theme.Background = themeBackground;

                // The skin is switched before its elements are edited, so the element changes in
                // updateSkinElements land on the skin that is now active.
                updateSkin();
                updateSkinElements();

                if (ThemeChanged != null)
                    ThemeChanged();
            }
            catch
            { }
        }

        /// <summary>
        /// Chooses the built-in dark skin for Dark and the light skin named by _lightSkinName for
        /// Light. The style is set, and the change forced, only when the active skin differs, which
        /// avoids repeated look-and-feel notifications when only the colour changed.
        /// </summary>
        private static void updateSkin()
        {
            if (Theme.Background == ThemeBackground.Dark)
            {
                if (UserLookAndFeel.Default.SkinName != _darkSkinName)
                {
                    UserLookAndFeel.Default.SetSkinStyle(_darkSkinName);
                    LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
                }
            }
            if (Theme.Background == ThemeBackground.Light)
            {
                if (UserLookAndFeel.Default.SkinName != _lightSkinName)
                {
                    UserLookAndFeel.Default.SetSkinStyle(_lightSkinName);
                    LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
                }
            }
        }

        /// <summary>
        /// Reapplied on every update because the skin may have just been switched, and each element
        /// is fetched from the skin that UserLookAndFeel.Default now uses.
        /// </summary>
        private static void updateSkinElements()
        {
            updateWindowsUIView(Theme);
            updateWidgetView(Theme);
            updateToggleSwitch(Theme);
            updateTabControl();
        }
        /// <summary>
        /// Removes the content margins of the tab pane in the active skin.
        /// </summary>
        private static void updateTabControl()
        {
            TabSkins.GetSkin(UserLookAndFeel.Default)[TabSkins.SkinTabPane].ContentMargins.All = 0;
        }
        private static void updateForm()
        {
            SkinElement formCloseButton = FormSkins.GetSkin(UserLookAndFeel.Default)[FormSkins.SkinFormButtonClose];
            Image image = ImageHelper.GetImageFromResources("Form.CloseButtonGlyph.png");
            formCloseButton.Glyph.SetImage(image);
            image = ImageHelper.GetImageFromResources("Form.CloseButtonImage.png");
            formCloseButton.Image.SetImage(image);
        }       
        /// <summary>
        /// Here Theme is the parameter, which hides the ThemeManager.Theme property inside this
        /// method.
        /// </summary>
        private static void updateWidgetView(Theme Theme)
        {
            Skin dockingSkin = DockingSkins.GetSkin(UserLookAndFeel.Default);
            SkinElement dockWindow = dockingSkin[DockingSkins.SkinDockWindow];
            SkinElement dockWindowBorder = dockingSkin[DockingSkins.SkinDockWindowBorder];

            // The resource names are built from the background. For example, Dark gives
            // "Dashboard.SkinFloatingWindowDark.png" and
            // "Dashboard.SkinFloatingWindowBorderDark.png".
            String backgroundPhraseBack = Theme.Background == ThemeBackground.Light ? "Light" : "Dark";
            String dockWindowImageFileName = String.Format("Dashboard.SkinFloatingWindow{0}.png", backgroundPhraseBack);
            String dockWindowBorderImageFileName = String.Format("Dashboard.SkinFloatingWindowBorder{0}.png", backgroundPhraseBack);

            // Solid colours are turned off before each image is set, so the element is drawn from
            // the supplied image.
            dockWindow.ActualInfo.UseSolidColors = false;
            dockWindow.SetActualImage(ImageHelper.GetImageFromResources(dockWindowImageFileName), false);
            dockWindowBorder.ActualInfo.UseSolidColors = false;
            dockWindowBorder.SetActualImage(ImageHelper.GetImageFromResources(dockWindowBorderImageFileName), false);
        }
        /// <summary>
        /// Tints one header image with the accent colour and gives the same Image instance to all
        /// three header elements, so the page and tabbed group headers match the theme.
        /// </summary>
        private static void updateWindowsUIView(Theme theme)
        {
            Image sourceImage = ImageHelper.GetImageFromResources("WindowsUIView.PageGroupItemHeaderButton.png");
            Image fillImage = ImageColorizer.GetColoredImage(sourceImage, theme.Color);
            Skin WindowsUIViewButtonSkin = MetroUISkins.GetSkin(UserLookAndFeel.Default);
            SkinElement PageGroupItemHeaderButton = WindowsUIViewButtonSkin[MetroUISkins.SkinPageGroupItemHeaderButton];
            SkinElement TabbedGroupItemHeaderButton = WindowsUIViewButtonSkin[MetroUISkins.SkinTabbedGroupItemHeaderButton];
            SkinElement TabbedGroupItemHeaderTile = WindowsUIViewButtonSkin[MetroUISkins.SkinTabbedGroupItemHeaderTile];
            PageGroupItemHeaderButton.ActualInfo.UseSolidColors = false;
            PageGroupItemHeaderButton.SetActualImage(fillImage, false);
            TabbedGroupItemHeaderButton.ActualInfo.UseSolidColors = false;
            TabbedGroupItemHeaderButton.SetActualImage(fillImage, false);
            TabbedGroupItemHeaderTile.ActualInfo.UseSolidColors = false;
            TabbedGroupItemHeaderTile.SetActualImage(fillImage, false);
        }

        /// <summary>
        /// Draws, on an 18×20 transparent bitmap, four identical bars 5 pixels apart at y = 1, 6,
        /// 11 and 16. Each bar has a border outline with a single line in the background colour
        /// through its middle row.
        /// </summary>
        private static void updateTrackBarLine(Theme theme)
        {
            Image trackbartrack = new Bitmap(18, 20);
            Graphics g = Graphics.FromImage(trackbartrack);
            SolidBrush rect = new SolidBrush(Color.Transparent);
            g.FillRectangle(rect, 0, 0, 18, 20);
            Pen rectBorderPen = new Pen(theme.SkinBorderColor);
            Pen rectFillPen = new Pen(theme.SkinBackColor);
            g.DrawRectangle(rectBorderPen, 2, 1, 13, 2);
            g.DrawLine(rectFillPen, 3, 2, 14, 2);
            g.DrawRectangle(rectBorderPen, 2, 6, 13, 2);
            g.DrawLine(rectFillPen, 3, 7, 14, 7);
            g.DrawRectangle(rectBorderPen, 2, 11, 13, 2);
            g.DrawLine(rectFillPen, 3, 12, 14, 12);
            g.DrawRectangle(rectBorderPen, 2, 16, 13, 2);
            g.DrawLine(rectFillPen, 3, 17, 14, 17);

            g.DrawImage(trackbartrack, 0, 0);
            g.Dispose();
            rect.Dispose();
            rectBorderPen.Dispose();
            rectFillPen.Dispose();

            // The drawn bitmap replaces the track image in the active editors skin.
            Skin skin = EditorsSkins.GetSkin(UserLookAndFeel.Default);
            SkinElement trackbar = skin[EditorsSkins.SkinTrackBarTrack];
            trackbar.SetActualImage(trackbartrack, false);
        }
        /// <summary>
        /// Builds a 51×66 bitmap of three stacked 22-pixel-high frames. Each frame has a gray
        /// 1-pixel edge, a white inset and an inner 45×16 fill. Only the middle frame, at y = 22,
        /// is filled with the accent colour, and the other two use light gray.
        /// </summary>
        private static void updateToggleSwitch(Theme theme)
        {
            Image toggleSwitch = new Bitmap(51, 66);
            Graphics g = Graphics.FromImage(toggleSwitch);
            SolidBrush gray = new SolidBrush(Color.Gray);
            SolidBrush white = new SolidBrush(Color.White);
            SolidBrush lightGray = new SolidBrush(Color.LightGray);
            SolidBrush mainColor = new SolidBrush(theme.Color);
            g.FillRectangle(gray, 0, 0, 51, 22);
            g.FillRectangle(white, 1, 1, 49, 20);
            g.FillRectangle(lightGray, 3, 3, 45, 16);
            g.FillRectangle(gray, 0, 22, 51, 22);
            g.FillRectangle(white, 1, 23, 49, 20);
            g.FillRectangle(mainColor, 3, 25, 45, 16);
            g.FillRectangle(gray, 0, 44, 51, 22);
            g.FillRectangle(white, 1, 45, 49, 20);
            g.FillRectangle(lightGray, 3, 47, 45, 16);
            g.DrawImage(toggleSwitch, 0, 0);
            g.Dispose();
            gray.Dispose();
            white.Dispose();
            lightGray.Dispose();
            mainColor.Dispose();

            // The variable is named trackbar, but it holds the toggle switch element.
            Skin skin = EditorsSkins.GetSkin(UserLookAndFeel.Default);
            SkinElement trackbar = skin[EditorsSkins.SkinToggleSwitch];
            trackbar.ActualInfo.UseSolidColors = false;
            trackbar.SetActualImage(toggleSwitch, false);
        }
        /// <summary>
        /// Creates an 80×160 transparent bitmap and describes it to the skin as four images stacked
        /// vertically. Each image is therefore 80×40 and is stretched only horizontally.
        /// </summary>
        private static void updateTrackBarThumb(Theme theme)
        {
            Image trackbarThumb = new Bitmap(Theme.TrackBarTumbWidth, Theme.TrackBarTumbHeightDouble * 4);
            Graphics g = Graphics.FromImage(trackbarThumb);
            SolidBrush rect = new SolidBrush(Color.Transparent);
            g.FillRectangle(rect, 0, 0, Theme.TrackBarTumbWidth, Theme.TrackBarTumbHeightDouble * 4);
            g.Dispose();
            rect.Dispose();
            Skin skin = EditorsSkins.GetSkin(UserLookAndFeel.Default);
            SkinElement trackbar = skin[EditorsSkins.SkinTrackBarThumb];
            trackbar.SetActualImage(trackbarThumb, false);
            trackbar.Image.ImageCount = 4;
            trackbar.Image.Layout = SkinImageLayout.Vertical;
            trackbar.Image.Stretch = SkinImageStretch.Horizontal;
            // The offset is half the thumb width and half the double height, which is (40, 20).
            trackbar.Offset.Offset = new Point(Theme.TrackBarTumbWidth / 2, Theme.TrackBarTumbHeightDouble / 2);
        }
    }

    /// <summary>
    /// Groups the themes in ThemeManager.Themes: the first eight use the first value and the
    /// remaining twenty use the second.
    /// </summary>
    public enum ThemeType
    {
        DravevioTheme,
        WindowsTheme
    }
}
