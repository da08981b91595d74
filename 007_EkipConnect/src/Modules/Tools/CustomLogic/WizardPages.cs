using EkipConnect.Modules.Tools.ImportExport;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// First page of the open and save wizards: the project comes from (or goes to) this computer
    /// or the cloud. It is the import/export source page; the flag tells opening from saving.
    /// </summary>
    public class SourceDestinationPage : SourceSelectionPage
    {
        public SourceDestinationPage(bool open)
        {
            Description = open ? "Open the project from" : "Save the project to";
        }
    }

    /// <summary>
    /// The file and progress of a project download or upload: the import/export progress page.
    /// </summary>
    public class OperationProgressPage : ImportExport.ProgressPage
    {
    }

    /// <summary>
    /// The outcome of a project download or upload: the import/export completion page.
    /// </summary>
    public class OperationCompletePage : ImportExport.CompletionPage
    {
    }

    /// <summary>
    /// The outcome of a custom logic upload: the import/export completion page.
    /// </summary>
    public class CompletionPage : ImportExport.CompletionPage
    {
    }

    /// <summary>
    /// The progress of a custom logic upload: the import/export progress page, whose file line
    /// shows the caption and whose status line shows the step.
    /// </summary>
    public class ProgressPage : ImportExport.ProgressPage
    {
        public string ProgressCaption
        {
            get => FileName;
            set => FileName = value;
        }

        public string ProgressStatus
        {
            get => Status;
            set => Status = value;
        }
    }
}
