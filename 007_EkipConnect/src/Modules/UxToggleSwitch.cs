/*
 * The editor control for the custom toggle switch. It reports the registered editor name so the
 * framework pairs it with RepositoryItemUxToggleSwitch, and its static constructor runs the
 * registration.
 */
namespace EkipConnect.Modules
{
    using System.Xml.Serialization;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    [System.ComponentModel.ToolboxItem(true)]
    public class UxToggleSwitch : ToggleSwitch
    {


        #region Static

        static UxToggleSwitch()
        {
            RepositoryItemUxToggleSwitch.RegisterUxToggleSwitch();
        }

        #endregion
        public UxToggleSwitch() : base()
        {
        }

        /// <summary>
        /// Hides the base Properties with a typed item, which is null if the underlying item is
        /// another type. Content serialization makes the designer write out the item's settings,
        /// including its colors.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new RepositoryItemUxToggleSwitch Properties =>
            base.Properties as RepositoryItemUxToggleSwitch;

        public override string EditorTypeName
        {
            get { return RepositoryItemUxToggleSwitch.CustomEditName; }
        }

    }
}
