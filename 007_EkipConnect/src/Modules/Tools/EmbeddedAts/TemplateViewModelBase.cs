/*
 * Base view model for a template editor: it keeps the template model and its own information
 * service, through which ShowInfo passes display options.
 */
using System.ComponentModel;
using EkipConnect.DataAnnotation;
using EkipConnect.Models.EmbeddedAts;
using EkipConnect.Services.Information;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    [TypeDescriptionProvider(typeof(MetadataTypeDescriptionProvider))]
    public class TemplateViewModelBase : ViewModelBase
    {
        protected TemplateBase _template;

        protected IInformationService _informationService;

        public
            TemplateViewModelBase(
            TemplateBase template)
        {
            _template = template;

            // Each instance builds a new service bound to Program.MainForm, so the main form must
            // already exist when a template view model is created.
            _informationService = new InformationService(new InfoControl(), Program.MainForm);
        }

        public void
            ShowInfo(
            InfoOptions infoOptions)
        {
            _informationService.ShowInfo(infoOptions);
        }
    }
}
