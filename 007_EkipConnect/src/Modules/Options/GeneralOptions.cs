/*
 * Fills three combo boxes: the fixed culture list, the names of ThemeManager's themes, and every
 * ThemeBackground value. Each box shows its current setting. SaveOptions writes back only the
 * boxes whose selection has the expected type, so an empty box leaves its setting as it was.
 * RestartNeeded is set only when the culture actually changed, and nothing on this page resets it.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Options
{
    using Settings = EkipConnect.Properties.Settings;

    /// <summary>
    /// The program's language, which the program takes at its next start, and its theme colour
    /// and background, which ThemeManager applies as soon as they are saved.
    /// </summary>
    public class GeneralOptions : OptionsPage
    {
        /// <summary>
        /// These are the only cultures offered for the language setting.
        /// </summary>
        private static readonly string[] _cultureNames = { "en-US", "zh-CN" };

        private ComboBoxEdit cmbLanguage;
        private ComboBoxEdit cmbTheme;
        private ComboBoxEdit cmbBackground;

        public GeneralOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True after SaveOptions changed the language: it is in force after a restart.
        /// </summary>
        public bool RestartNeeded { get; private set; }

        public override void LoadOptions()
        {
            cmbLanguage.Properties.Items.Clear();
            cmbLanguage.Properties.Items.AddRange(_cultureNames);
            cmbLanguage.SelectedItem = Settings.Default.Culture;

            cmbTheme.Properties.Items.Clear();
            cmbTheme.Properties.Items.AddRange(ThemeManager.Themes.Select(x => x.Name).ToArray());
            cmbTheme.SelectedItem = ThemeManager.Theme.Name;

            cmbBackground.Properties.Items.Clear();
            // The enum values are added boxed, so the selected item is matched back as a
            // ThemeBackground when saving.
            cmbBackground.Properties.Items.AddRange(Enum.GetValues(typeof(ThemeBackground)));
            // An empty or unparsable saved background falls back to Light.
            cmbBackground.SelectedItem = Enum.TryParse(Settings.Default.ThemeBackground, out ThemeBackground background) ? background : ThemeBackground.Light;
        }

        public override void SaveOptions()
        {
            // Reselecting the culture already saved leaves RestartNeeded unchanged.
            if (cmbLanguage.SelectedItem is string culture && culture != Settings.Default.Culture)
            {
                Settings.Default.Culture = culture;
                RestartNeeded = true;
            }
            // With no theme selected, the saved theme name is kept.
            if (cmbTheme.SelectedItem is string theme)
            {
                Settings.Default.ThemeName = theme;
            }
            if (cmbBackground.SelectedItem is ThemeBackground background)
            {
                Settings.Default.ThemeBackground = background.ToString();
            }
            Settings.Default.Save();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            cmbLanguage = OptionsLayout.AddRow(this, SharedLocals.Language, new ComboBoxEdit { Name = "cmbLanguage" });
            cmbTheme = OptionsLayout.AddRow(this, "Theme", new ComboBoxEdit { Name = "cmbTheme" });
            cmbBackground = OptionsLayout.AddRow(this, "Background", new ComboBoxEdit { Name = "cmbBackground" });
            Name = "GeneralOptions";
            ResumeLayout(false);
        }
    }
}
