/*
 * Holds the system project and a rendered diagram image for a report flyout. The flyout's title is
 * the project name followed by " report".
 */
using EkipConnect.Models.CustomLogic;
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ReportViewModel : LargeFlyoutContainerViewModel
    {
        public ReportViewModel(SystemProject systemProject, Image diagramImage) => (SystemProject, DiagramImage) = (systemProject, diagramImage);

        public override string Title => SystemProject.Name + " report";

        public override string Text => "Save or print the report of your project";

        public SystemProject SystemProject { get; }
        public Image DiagramImage { get; }
    }
}
