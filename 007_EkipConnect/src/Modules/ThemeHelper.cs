/*
 * Pushes a theme's colours onto DevExpress controls through extension methods named ApplyTheme.
 * Most overloads that take a Theme read its accent Color and its Skin colours, work out hover and
 * pressed shades with ColorHelper.Blend, and pass them to a matching overload that takes plain
 * colours and sets each appearance state. Calling an overload again replaces the colours set
 * before. RemoveTheme hands a SimpleButton back to the default look and feel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraMap;
using EkipConnect.Helpers;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraDiagram;
using DevExpress.XtraTreeList;

namespace EkipConnect.Modules
{
    public static class ThemeHelper
    {
        public static void ApplyTheme(this TileNavPane tileNavPane, Color NormalBack, Color NormalFore,
            Color HoveredBack, Color HoveredFore, Color SelectedBack, Color SelectedFore)
        {
            foreach (NavButton ele in tileNavPane.Buttons)
            {
                ele.Appearance.BackColor = NormalBack;
                ele.Appearance.ForeColor = NormalFore;

                ele.AppearanceHovered.BackColor = HoveredBack;
                ele.AppearanceHovered.ForeColor = HoveredFore;

                ele.AppearanceSelected.BackColor = SelectedBack;
                ele.AppearanceSelected.ForeColor = SelectedFore;
            }
        }

        /// <summary>
        /// The cast makes overload resolution choose the TileBar method below. Calling ApplyTheme
        /// on the StripTileBar itself would pick this same method again and recurse without end.
        /// The strip colour is set after the cast call, from the accent.
        /// </summary>
        public static void ApplyTheme(this StripTileBar tileBar, Theme theme)
        {
            ((TileBar)tileBar).ApplyTheme(theme);
            tileBar.StripColor = theme.Color;
        }

        public static void ApplyTheme(this TileBar tileBar, Theme theme)
        {
            // Normal, hovered, pressed and selected each get the same SkinBackColor2 and
            // SkinForeColor, so tiles look the same in every state. The border is transparent.
            tileBar.ApplyTheme(theme.SkinBackColor2, theme.SkinForeColor, theme.SkinBackColor2, theme.SkinForeColor,
                theme.SkinBackColor2, theme.SkinForeColor, theme.SkinBackColor2, theme.SkinForeColor, Color.Transparent);
        }

        public static void ApplyTheme(this TileBar tileBar, Color NormalBackColor, Color NormalForeColor,
            Color HoveredBackColor, Color HoveredForeColor, Color PressedBackColor, Color PressedForeColor,
            Color SelectedBackColor, Color SelectedForeColor, Color BorderColor)
        {
            // The bar's own background uses the normal tile colour, so tiles and the space between
            // them match.
            tileBar.BackColor = NormalBackColor;

            tileBar.AppearanceItem.Normal.BackColor = NormalBackColor;
            // Only the normal state gets a border colour. The other states keep whatever border
            // they already had.
            tileBar.AppearanceItem.Normal.BorderColor = BorderColor;
            tileBar.AppearanceItem.Normal.ForeColor = NormalForeColor;

            tileBar.AppearanceItem.Hovered.BackColor = HoveredBackColor;
            tileBar.AppearanceItem.Hovered.ForeColor = HoveredForeColor;

            tileBar.AppearanceItem.Pressed.BackColor = PressedBackColor;
            tileBar.AppearanceItem.Pressed.ForeColor = PressedForeColor;

            tileBar.AppearanceItem.Selected.BackColor = SelectedBackColor;
            tileBar.AppearanceItem.Selected.ForeColor = SelectedForeColor;
        }

        public static void ApplyTheme(this WindowsUIButtonPanel buttonPanel, Theme theme)
        {
            // The accent is the hovered fore colour. For the pressed fore colour the accent is
            // passed to ColorHelper.Blend with white and weight 0.2.
            buttonPanel.ApplyTheme(theme.SkinBackColor2, theme.SkinForeColor, theme.Color,
                ColorHelper.Blend(theme.Color, Color.White, 0.2));
        }

        public static void ApplyTheme(this WindowsUIButtonPanel buttonPanel, Color BackColor, Color NormalForeColor,
            Color HoveredForeColor, Color PressedForeColor)
        {
            // No hovered or normal back colour is set on the buttons themselves, so they show the
            // panel background given here.
            buttonPanel.BackColor = BackColor;
            buttonPanel.AppearanceButton.Normal.ForeColor = NormalForeColor;

            buttonPanel.AppearanceButton.Hovered.ForeColor = HoveredForeColor;

            // The pressed state keeps the panel back colour and uses the pressed fore colour.
            buttonPanel.AppearanceButton.Pressed.BackColor = BackColor;
            buttonPanel.AppearanceButton.Pressed.ForeColor = PressedForeColor;
        }

        public static void RemoveTheme(this SimpleButton btn)
        {
            // Puts the button back on the skin style and the default look and feel. Colours set by
            // the ApplyTheme overloads stay in the appearance objects.
            btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            btn.LookAndFeel.UseDefaultLookAndFeel = true;
        }

        public static void ApplyTheme(this SimpleButton btn, Color NormalBackColor, Color NormalForeColor, Color HoveredBackColor,
            Color HoveredForeColor, Color PressedBackColor, Color PressedForeColor, Color DisabledBackColor, Color DisabledForeColor,
            bool allowFocus = false)
        {

            // Glyph skinning lets the button's icon be tinted along with its text.
            btn.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            btn.AllowFocus = allowFocus;

            // Takes the button off the default skin and onto the flat style, so the back colours
            // set below are the ones it draws with.
            btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btn.LookAndFeel.UseDefaultLookAndFeel = false;

            btn.Appearance.BackColor = NormalBackColor;
            btn.Appearance.ForeColor = NormalForeColor;

            btn.AppearanceHovered.BackColor = HoveredBackColor;
            btn.AppearanceHovered.ForeColor = HoveredForeColor;

            btn.AppearancePressed.BackColor = PressedBackColor;
            btn.AppearancePressed.ForeColor = PressedForeColor;

            btn.AppearanceDisabled.BackColor = DisabledBackColor;
            btn.AppearanceDisabled.ForeColor = DisabledForeColor;
        }


        public static void ApplyTheme(this SimpleButton btn, Theme theme, bool allowFocus = false)
        {
            // Uses the accent as the base colour, white as the blend target and white text. Hover
            // and pressed shades are therefore worked out from the accent and white.
            btn.ApplyTheme(theme.Color, Color.White, Color.White, allowFocus);
        }

        //This applies theme for enabled and disabled button.
        public static void ApplyTheme(this SimpleButton btn,  Color color, Color blendColor, Color foreColor,
            bool allowFocus = false)
        {
            // Hover passes weight 0.3 to ColorHelper.Blend. Pressed and disabled both pass 0.5, so
            // a disabled button has the same back colour as a pressed one. Every state uses the
            // same fore colour.
            btn.ApplyTheme(color, foreColor, ColorHelper.Blend(color, blendColor, 0.3), foreColor,
                ColorHelper.Blend(color, blendColor, 0.5), foreColor,
                ColorHelper.Blend(color, blendColor, 0.5), foreColor, allowFocus);
        }

        public static void ApplyTheme(this LabelControl label, Color NormalBackColor, Color NormalForeColor,
            Color HoveredBackColor, Color HoveredForeColor, Color PressedBackColor, Color PressedForeColor)
        {
            // Turns on glyph skinning and the flat style so the label's icon and back colours
            // follow these appearances, like the SimpleButton overload above.
            label.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            label.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            label.LookAndFeel.UseDefaultLookAndFeel = false;

            label.Appearance.BackColor = NormalBackColor;
            label.Appearance.ForeColor = NormalForeColor;

            label.AppearanceHovered.BackColor = HoveredBackColor;
            label.AppearanceHovered.ForeColor = HoveredForeColor;

            label.AppearancePressed.BackColor = PressedBackColor;
            label.AppearancePressed.ForeColor = PressedForeColor;
        }

        //This does not work for links but works for click-able labels.
        public static void ApplyTheme(this LabelControl label, Theme theme, bool allowClick = false)
        {
            label.ApplyTheme(theme.Color, allowClick);
        }

        public static void ApplyTheme(this LabelControl label, Color color, bool allowClick = false)
        {
            // Sets the label's plain ForeColor and no other state.
            label.ForeColor = color;
            // Only clickable labels get a hover colour, from the colour blended with white at
            // weight 0.3. Other labels keep whatever hover colour they had.
            if (allowClick)
            {
                label.AppearanceHovered.ForeColor =
                    ColorHelper.Blend(color, Color.White, 0.3);
            }
        }

        public static void ApplyTheme(this LabelControl label, Image image, Theme theme, bool allowClick = false)
        {
            // Glyph skinning is off because the image is tinted once here by ImageColorizer.
            // Skinning would tint it again.
            label.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            label.ImageOptions.Image = DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(image, theme.SkinForeColor);
            label.Appearance.ForeColor = theme.SkinForeColor;
            if (allowClick)
            {
                // Hover swaps in a second copy of the image tinted with the accent and a matching
                // accent text colour. Without allowClick the label has no hover image.
                label.ImageOptions.HoveredImage = DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(image,
                    theme.Color);
                label.AppearanceHovered.ForeColor = theme.Color;
            }
        }

        public static void ApplyThemeAsButton(this LabelControl label, Theme theme)
        {
            // Back and border share one colour, so the label looks like a filled button with no
            // visible outline. Hover uses blend weight 0.3 and pressed uses 0.5, against white.
            label.Appearance.BackColor = label.Appearance.BorderColor = theme.Color;
            label.Appearance.ForeColor = Color.White;
            label.AppearanceHovered.BackColor = label.AppearanceHovered.BorderColor = ColorHelper.Blend(theme.Color,
                Color.White, 0.3);
            label.AppearanceHovered.ForeColor = Color.White;
            label.AppearancePressed.BackColor = label.AppearancePressed.BorderColor = ColorHelper.Blend(theme.Color,
                Color.White, 0.5);
            label.AppearancePressed.ForeColor = Color.White; 

            // The disabled state takes the theme's disabled and button-border skin colours instead
            // of a blend of the accent.
            label.AppearanceDisabled.BackColor = theme.SkinDisabledControlColor;
            label.AppearanceDisabled.BorderColor = theme.SkinButtonBorderColor;
            label.AppearanceDisabled.ForeColor = theme.SkinDisabledTextColor;
        }

        public static void ApplyThemeAsButton(this LabelControl label, Color mainColor, Color hoverColor)
        {
            // The two colours swap roles on hover. Normal is mainColor on hoverColor text, and
            // hover is hoverColor with mainColor text. Pressed uses hoverColor blended with white
            // at weight 0.5.
            label.Appearance.BackColor = label.Appearance.BorderColor = mainColor;
            label.Appearance.ForeColor = hoverColor;
            label.AppearanceHovered.BackColor = label.AppearanceHovered.BorderColor = hoverColor;
            label.AppearanceHovered.ForeColor = mainColor;
            label.AppearancePressed.BackColor = label.AppearancePressed.BorderColor = ColorHelper.Blend(hoverColor,
                Color.White, 0.5);
            label.AppearancePressed.ForeColor = mainColor;
        }

        public static void ApplyTheme(this HyperlinkLabelControl label, Theme theme)
        {
            // Visited links keep the accent, so a link does not change colour after it is clicked.
            label.Appearance.LinkColor = label.Appearance.VisitedColor = theme.Color;
            // UseLinkColor is switched on so the pressed LinkColor below is used.
            label.AppearancePressed.Options.UseLinkColor = true;
            label.AppearancePressed.LinkColor = ColorHelper.Blend(theme.Color, Color.White, 0.3);
        }

        public static void ApplyTheme(this UxToggleSwitch toggle, Theme theme)
        {
            toggle.Properties.OnColor = theme.Color;
        }

        public static void ApplyTheme(this UxTrackBar trackBar, Theme theme)
        {
            // The selected range uses the accent. All label and thumb text colours take
            // SkinForeColor through one chained assignment.
            trackBar.Properties.RangeColor = theme.Color;
            var t = trackBar.Properties.TopThumbInfo;
            var b = trackBar.Properties.BottomThumbInfo;
            var bb = trackBar.Properties.MinBottomInfo;
            var bt = trackBar.Properties.MinTopInfo;
            trackBar.Properties.MaxBottomInfo.Color = trackBar.Properties.MaxTopInfo.Color =
                bt.Color = bb.Color = b.TextColor = t.TextColor = theme.SkinForeColor;
        }

        public static void ApplyTheme(this UxRangeTrackBar rangeTrackBar, Theme theme)
        {
            // t0 and b0 belong to the minimum thumb, and t1 and b1 to the maximum thumb, top and
            // bottom.
            var t0 = rangeTrackBar.Properties.MinTopThumbInfo;
            var b0 = rangeTrackBar.Properties.MinBottomThumbInfo;
            var t1 = rangeTrackBar.Properties.MaxTopThumbInfo;
            var b1 = rangeTrackBar.Properties.MaxBottomThumbInfo;

            var bb0 = rangeTrackBar.Properties.MinBottomInfo;
            var bt0 = rangeTrackBar.Properties.MinTopInfo;
            rangeTrackBar.Properties.MaxBottomInfo.Color = rangeTrackBar.Properties.MaxTopInfo.Color = bt0.Color = bb0.Color =
                b1.TextColor = t1.TextColor = b0.TextColor = t0.TextColor = theme.SkinForeColor;

            // These read the same thumb info objects again. The chain below tints the images of
            // all four thumbs with the accent, while their text stays SkinForeColor.
            var t0img = rangeTrackBar.Properties.MinTopThumbInfo;
            var b0img = rangeTrackBar.Properties.MinBottomThumbInfo;
            var t1img = rangeTrackBar.Properties.MaxTopThumbInfo;

            rangeTrackBar.Properties.MaxBottomThumbInfo.ImageColor = t1img.ImageColor = b0img.ImageColor = t0img.ImageColor = theme.Color;
        }

        /// <summary>
        /// Paints a 32 by 32 bitmap in one solid colour and stretches it over the group, so the
        /// whole group shows that colour as its background image.
        /// </summary>
        public static void ApplyTheme(this LayoutControlGroup group, Color BackColor)        {
            int size = 32;
            Bitmap img = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(img))
            {
                using (var brush = new SolidBrush(BackColor))
                {
                    g.FillRectangle(brush, new Rectangle(0, 0, size, size));
                }
            }
            // The old image is disposed only after the new one is assigned, so the group never
            // holds a disposed image. The group owns the new bitmap until the next call replaces
            // it.
            var oldImage = group.BackgroundImage;
            group.BackgroundImage = img;
            oldImage?.Dispose();
            group.BackgroundImageLayout = ImageLayout.Stretch;
            group.BackgroundImageVisible = true;
        }

        public static void ApplyTheme(this ProgressBarControl progress, Theme theme)
        {
            // Flat style with no style controller lets the start and end colours below be drawn. A
            // style controller could impose its own look.
            progress.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            progress.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            progress.StyleController = null;
            // The broken view draws the progress as segments. Start and end colours are equal, so
            // the bar is plain accent with no gradient.
            progress.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            progress.Properties.StartColor = progress.Properties.EndColor = theme.Color;
        }

        public static void ApplyTheme(this MarqueeProgressBarControl progress, Theme theme)
        {
            progress.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            progress.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            progress.StyleController = null;
            progress.Properties.StartColor = progress.Properties.EndColor = theme.Color;
        }

        public static void ApplyTheme(this AccordionControl accordion, Theme theme, bool whiteBackGround = true)
        {
            var ac = accordion.Appearance.AccordionControl;
            var ace = accordion.Appearance.ItemWithContainer;

            // With whiteBackGround true, the control background is left as it is. Otherwise it
            // takes SkinBackColor2 and the items take SkinBackColor, so the two backgrounds are
            // told apart.
            if (!whiteBackGround)
            {
                ac.BackColor = theme.SkinBackColor2;
            }
            ace.Normal.BackColor = whiteBackGround ? theme.SkinBackColor2 : theme.SkinBackColor;
            // Hover passes weight 0.3 and pressed passes 0.6 to ColorHelper.Blend, from
            // SkinBackColor2 toward SkinBackColor.
            ace.Hovered.BackColor = ColorHelper.Blend(theme.SkinBackColor2, theme.SkinBackColor, 0.3);
            ace.Pressed.BackColor = ColorHelper.Blend(theme.SkinBackColor2, theme.SkinBackColor, 0.6);

            ace.Normal.ForeColor = ace.Hovered.ForeColor = theme.SkinForeColor;

            // Each LayoutControl found by GetAllControls gives its Root group the same background
            // as the items, so item contents match their headers.
            foreach (var gr in accordion.GetAllControls().OfType<LayoutControl>().Select(x => x.Root))
            {
                gr.AppearanceGroup.BackColor = whiteBackGround ? theme.SkinBackColor2 : theme.SkinBackColor;
            }

            // One new 12 pixel font is made on each call and shared by the three item states.
            ace.Normal.Font = ace.Hovered.Font = ace.Pressed.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public static void ApplyTheme(this GridView gridView, Color backColor, Color foreColor)
        {
            // Header, rows, separators, empty area and group rows get the same background, so the
            // grid reads as one flat surface. Only rows, group rows and headers get the fore
            // colour.
            gridView.Appearance.HeaderPanel.BackColor = backColor;
            gridView.Appearance.Row.BackColor = backColor;
            gridView.Appearance.RowSeparator.BackColor = backColor;
            gridView.Appearance.Empty.BackColor = backColor;
            gridView.Appearance.GroupRow.BackColor = backColor;
            gridView.Appearance.GroupRow.ForeColor = foreColor;
            gridView.Appearance.Row.ForeColor = foreColor;
            gridView.Appearance.HeaderPanel.ForeColor = foreColor;
        }

        public static void ApplyTheme(this GridView gridView, Theme theme)
        {
            gridView.ApplyTheme(theme.SkinBackColor2, theme.SkinForeColor);
        }

        public static void ApplyTheme(this LayoutControlGroup layoutGroup, Theme theme)
        {
            layoutGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;
            layoutGroup.AppearanceGroup.ForeColor = theme.SkinForeColor;
        }

        public static void ApplyTheme(this TileView tileView, Theme theme)
        {
            // Only the empty space is coloured. Context buttons show SkinForeColor normally and
            // the accent on hover, with glyph skinning so their icons follow those colours.
            tileView.Appearance.EmptySpace.BackColor = theme.SkinBackColor2;
            foreach (var ctx in tileView.ContextButtons)
            {
                ctx.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                ctx.AppearanceNormal.ForeColor = theme.SkinForeColor;
                ctx.AppearanceHover.ForeColor = theme.Color;
            }
        }

        public static void ApplyTheme(this TabPane tabPane, Color BackColor, Color ForeColor, Color StripColor)
        {
            // Changing the pane's skin to this named skin affects this control only, but the
            // palette edited below comes from the skin object returned by GetSkin.
            tabPane.LookAndFeel.SkinName = "The Bezier";
            tabPane.LookAndFeel.UseDefaultLookAndFeel = false;
            var skin = DevExpress.Skins.CommonSkins.GetSkin(tabPane.LookAndFeel);
            var paletteEntry = skin.SvgPalettes[DevExpress.Skins.Skin.DefaultSkinPaletteName];
            // Overwrites three named entries of the default SVG palette. First throws
            // InvalidOperationException if a name is not in the palette.
            paletteEntry.Colors.First(x => x.Name == "Paint").Value = BackColor;
            paletteEntry.Colors.First(x => x.Name == "Brush").Value = ForeColor;
            paletteEntry.Colors.First(x => x.Name == "Accent Paint").Value = StripColor;
        }

        public static void ApplyTheme(this TabPane tabPane, Theme theme)
        {
            // The brush entry is set to transparent and the accent paint to the accent, with
            // SkinBackColor2 as the paint.
            tabPane.ApplyTheme(theme.SkinBackColor2, Color.Transparent, theme.Color);
        }

        public static void ApplyTheme(this TabNavigationPage tabPage, Color BackColor)
        {
            tabPage.Appearance.BackColor = BackColor;
        }

        /// <summary>
        /// Colours up to the first four items in sequence order. An empty sequence is left as it
        /// is, and items after the fourth are not touched.
        /// </summary>
        public static void ApplyTheme(this System.Collections.Generic.IEnumerable<IColorable> colorables, Theme theme)
        {
            if (colorables.Count() >= 1)
            {
                colorables.ElementAt(0).Color = theme.Color;
            }

            if (colorables.Count() >= 2)
            {
                // The second item gets the accent blended with white at weight 0.5, and the third
                // the accent blended with black at weight 0.5.
                colorables.ElementAt(1).Color = ColorHelper.Blend(theme.Color, Color.White, 0.5);
            }

            if (colorables.Count() >= 3)
            {
                colorables.ElementAt(2).Color = ColorHelper.Blend(theme.Color, Color.Black, 0.5);
            }

            if (colorables.Count() >= 4)
            {
                // The fourth item gets the RGB inverse of the accent with full alpha. For example,
                // an accent of 200, 50, 0 gives 55, 205, 255.
                colorables.ElementAt(3).Color = Color.FromArgb(255 - theme.Color.R, 255 - theme.Color.G,
                    255 - theme.Color.B);
            }
        }

        public static void ApplyTheme(this TreeList treeList, Theme theme)
        {
            // Only the focused cell is themed: accent background with white text.
            treeList.Appearance.FocusedCell.BackColor = theme.Color;
            treeList.Appearance.FocusedCell.ForeColor = Color.White;
        }

        public static void ApplyTheme(this DiagramConnector connector, Theme theme)
        {
            // Line and text use the same colour, from the accent blended with black at weight 0.3.
            connector.Appearance.BorderColor = ColorHelper.Blend(theme.Color, Color.Black, 0.3);
            connector.Appearance.ForeColor = ColorHelper.Blend(theme.Color, Color.Black, 0.3);
        }
    }
}
