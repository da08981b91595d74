/*
 * Template picker flyout. It lists the .cl files in the custom logic folder as numbered entries
 * and turns the selected name back into a full file path. It uses a smaller 600 by 400 flyout with
 * the flyout buttons hidden.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using System.Drawing;
using System.IO;
using System.Linq;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class TemplatesViewModel: LargeFlyoutContainerViewModel
    {
        public TemplatesViewModel() 
        {
            setProperties();
        }
        public override string Title => SharedLocals.OpenTemplate;
        public override string Text => SharedLocals.ClickToImport;
        /// <summary>
        /// Each read rescans the folder and returns a new collection, so it shows files added since
        /// the last read.
        /// </summary>
        public static ProjectsInfoCollectionViewModel TemplateInfos => getTemplates();
        public string SelectedTemplateName { get; set; }
        /// <summary>
        /// For a selected name "Pump" this joins the custom logic folder with "Pump" and adds
        /// ".cl"; with nothing selected it is null.
        /// </summary>
        public string SelectedTemplatePath => SelectedTemplateName == null ? null : Path.Combine(PathHelper.CustomLogicPath, SelectedTemplateName) + ".cl";
        private static ProjectsInfoCollectionViewModel getTemplates()
        {
            ProjectsInfoCollectionViewModel projectInfoCollection = new ProjectsInfoCollectionViewModel();
            if (Directory.Exists(PathHelper.CustomLogicPath))
            {
                // Keeps only names whose extension is exactly ".cl", compared case-sensitively, so
                // a ".CL" file is skipped. A missing folder gives an empty list.
                var items = Directory.EnumerateFiles(PathHelper.CustomLogicPath)
                .Where(x => Path.GetExtension(x) == ".cl")
                .Select(x => Path.GetFileNameWithoutExtension(x))
                .ToArray();
                for (int i = 0; i < items.Length; i++)
                {
                    // Index is 1-based: the third file found gets 3.
                    projectInfoCollection.Add(new ProjectInfoViewModel() { Index = i+1, ProjectName = items[i] });
                }
            }
            return projectInfoCollection;
        }
        private void setProperties()
        {
            Size = new Size(600, 400);
            ButtonsVisible = false;
        }
    }
}
