
/*
 * Carries the defaults edited in the data viewer's options dialog (palette, line thickness,
 * crosshair position and annotation visibility); the caller fills them in and reads them back
 * after OK.
 */
namespace EkipConnect.Modules.Tools.DataViewing
{
    public class DataViewerSettingsViewModel : ViewModelBase
    {
        public int DefaultThickness
        {
            get;
            set;
        }

        public string DefaultPaletteName
        {
            get;
            set;
        }

        public CrosshairPosition CrosshairPosition
        {
            get;
            set;
        }

        public bool ShowAnnotations
        {
            get;
            set;
        }
    }
}
