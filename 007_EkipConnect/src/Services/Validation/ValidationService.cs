using System.Windows.Forms;

namespace EkipConnect.Services.Validation
{
    /// <summary>
    /// Shows a property's validation error in a balloon beside the control that was clicked.
    /// </summary>
    public static class ValidationService
    {
        private const int ERROR_DURATION = 5000;

        private static readonly ToolTip _toolTip = new ToolTip { IsBalloon = true, ToolTipIcon = ToolTipIcon.Error };

        /// <summary>
        /// A null error, given for a property that has none, shows nothing.
        /// </summary>
        public static void ShowError(ErrorInfo errorInfo, Control attachToControl)
        {
            if (errorInfo == null || attachToControl == null)
                return;

            _toolTip.ToolTipTitle = errorInfo.Name ?? string.Empty;
            _toolTip.Show(errorInfo.Description ?? string.Empty, attachToControl, attachToControl.Width / 2, attachToControl.Height / 2, ERROR_DURATION);
        }
    }
}
