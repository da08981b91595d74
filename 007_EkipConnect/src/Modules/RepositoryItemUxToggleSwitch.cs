/*
 * Supplies the settings object for a custom toggle-switch editor: the inherited toggle settings
 * plus four colors for the thumb, on, off and drag states. RegisterUxToggleSwitch adds one entry
 * to the DevExpress editor registry. That entry ties the name in CustomEditName to UxToggleSwitch,
 * this item, UxToggleSwitchViewInfo and a UxToggleSwitchPainter instance. The static constructor
 * runs the registration when this type is first used, and UxToggleSwitch's static constructor
 * calls it too. UxToggleSwitchViewInfo reads the colors from this item, and its painter draws with
 * them.
 */
namespace EkipConnect.Modules
{
    using System.Drawing;
    using System.Xml.Serialization;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;

    [UserRepositoryItem("RegisterUxToggleSwitch")]
    public class RepositoryItemUxToggleSwitch : RepositoryItemToggleSwitch
    {
        /// <summary>
        /// Registry key for the editor, returned by EditorTypeName here and in UxToggleSwitch so
        /// both resolve to the entry that RegisterUxToggleSwitch adds.
        /// </summary>
        public const string CustomEditName = "UxToggleSwitch";

        #region Static
        static RepositoryItemUxToggleSwitch()
        {
            RegisterUxToggleSwitch();
        }
        #endregion


        #region Private property
        private Color _thumbColor = Color.White;
        private Color _onColor = Color.FromArgb(0, 150, 224);
        private Color _offColor = Color.FromArgb(191, 191, 191);
        private Color _dragColor = Color.FromArgb(128, 128, 128);
        #endregion

        public RepositoryItemUxToggleSwitch() : base()
        {

        }


        /// <summary>
        /// Must equal the name used at registration, or the registry lookup would not find this
        /// editor's view info and painter.
        /// </summary>
        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }


        public static void RegisterUxToggleSwitch()
        {
            Image image = null;
            // One painter instance is created here and handed to the registry, which pairs it with
            // the editor, item and view info types given alongside it.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(UxToggleSwitch), typeof(RepositoryItemUxToggleSwitch),
                typeof(UxToggleSwitchViewInfo), new UxToggleSwitchPainter(), true, image));
        }

        /// <summary>
        /// Copies the base settings and, when the source is of this type, the four colors.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate/EndUpdate group the base copy and the color copy into one update, and
            // the finally block ends the update even if base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                // Colors are copied only from another RepositoryItemUxToggleSwitch; assigning from
                // any other item type keeps this item's current colors.
                RepositoryItemUxToggleSwitch source = item as RepositoryItemUxToggleSwitch;
                if (source != null)
                {
                    _thumbColor = source.ThumbColor;
                    _onColor = source.OnColor;
                    _offColor = source.OffColor;
                    _dragColor = source.DragColor;
                }
            }
            finally
            {
                EndUpdate();
            }
        }




        /// <summary>
        /// Plain field-backed colors; UxToggleSwitchViewInfo reads them each time it is asked, so a
        /// new value is used on the next paint.
        /// </summary>
        public Color ThumbColor
        {
            get { return _thumbColor; }
            set { _thumbColor = value; }
        }

        public Color OnColor
        {
            get { return _onColor; }
            set { _onColor = value; }
        }

        public Color OffColor
        {
            get { return _offColor; }
            set { _offColor = value; }
        }

        public Color DragColor
        {
            get { return _dragColor; }
            set { _dragColor = value; }
        }

    }
}
