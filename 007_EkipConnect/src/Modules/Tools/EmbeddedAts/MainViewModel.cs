/*
 * Coordinates a two-page tool in which a template selection page feeds an editing page, and tracks
 * which page is shown by index into Children. The constructor creates both pages, adds Selection
 * then Edit to Children, and only then wires their events. A template change on the selection page
 * copies the template into the editor and moves to the Edit page, and a file name change is copied
 * across. The editor can also ask to show a page by its Id. NavigateTo starts a new project from
 * the target id, then hands the navigation data to the editor as its subscription.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using EkipConnect.Resources.Localization;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Notification;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public class MainViewModel: ToolViewModel, INavigable
    {
        private int _selectedChildIndex;

        public 
            MainViewModel()
        {
            // Must run before subscribeToChildEvents, because the subscriptions use both page
            // properties, which stay null until they are created here.
            createChildViewModels();
            subscribeToChildEvents();
        }

        public int SelectedChildIndex
        {
            get => _selectedChildIndex;

            set => SetProperty(ref _selectedChildIndex, value);
        }

        public SelectionViewModel TemplateSelectionViewModel { get; private set; }

        public EditViewModel TemplateEditingViewModel { get; private set; }

        private void 
            createChildViewModels()
        {
            // These Ids are the names that navigateToChild matches, so "Edit" below depends on
            // this value.
            TemplateSelectionViewModel = new SelectionViewModel { Id = "Selection" };
            TemplateEditingViewModel = new EditViewModel() { Id = "Edit" };

            Children.Add(TemplateSelectionViewModel);
            Children.Add(TemplateEditingViewModel);
        }

        private void 
            subscribeToChildEvents()
        {
            TemplateSelectionViewModel.SelectedTemplateChanged +=
                templateSelectionViewModel_SelectedTemplateChanged;

            TemplateSelectionViewModel.FileNameChanged += _templateSelectionViewModel_FileNameChanged;

            TemplateEditingViewModel.NavigateToChild += name => navigateToChild(name);
        }

        private void 
            navigateToChild(
            string name)
        {
            // The Any check keeps First from throwing for an unknown name, which then leaves the
            // page unchanged; with Selection added first and Edit second, "Edit" gives index 1.
            if (Children.Any(x => x.Id == name))
            {
                SelectedChildIndex = Children.IndexOf(Children.First(x => x.Id == name));
            }
        }

        private void 
            templateSelectionViewModel_SelectedTemplateChanged(
            object sender,
            EventArgs e)
        {
            // The template is copied before switching pages, so the editor already holds it when
            // it is shown.
            TemplateEditingViewModel.Template = TemplateSelectionViewModel.SelectedTemplate;
            
            navigateToChild("Edit");
        }

        private void
            _templateSelectionViewModel_FileNameChanged(
                object sender,
                EventArgs e)
        {
            TemplateEditingViewModel.FileName = TemplateSelectionViewModel.FileName;
        }

        public void 
            NavigateTo(
                NavigateToInfo info)
        {
            string target = info.Target;

            // NewProject may raise SelectedTemplateChanged, which sets the editor's template and
            // shows Edit before the subscription below is assigned.
            TemplateSelectionViewModel.NewProject(target);

            // The as cast gives null when Data is not a FeatureSubscription, so the editor then
            // receives null.
            TemplateEditingViewModel.Subscription = info.Data as FeatureSubscription;
        }
    } 
}
