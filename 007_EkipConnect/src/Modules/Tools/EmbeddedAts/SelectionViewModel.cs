/*
 * Offers the list of available templates and holds the selected template and its file path,
 * raising an event only when either value actually changes. NewProject builds a template from an
 * id and clears the path. OpenProject asks the user for a file, loads a template from it and
 * records the path. Load failures become error notifications rather than exceptions. In both
 * methods the template is set before the path, so listeners see the new template first.
 */
using System;
using System.Windows.Forms;

using EkipConnect.Models.EmbeddedAts;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;


namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    public class SelectionViewModel : ChildViewModel
    {
        private TemplateBase _selectedTemplate;

        private string _fileName;

        /// <summary>
        /// Stored only; changing it raises no event.
        /// </summary>
        private object _parameter;
        
        public 
            SelectionViewModel()
        {
            initViewModel();
        }

        public object 
            Parameter
        {
            get => _parameter;

            set
            {
                if (_parameter != value)
                {
                    _parameter = value;
                }
            }
        }

        public TemplateCollection TemplateCollection { get; private set; }

        public TemplateBase SelectedTemplate
        {
            get => _selectedTemplate;

            set
            {
                // Assigning the template that is already selected raises no event, so listeners
                // are not run twice.
                if (_selectedTemplate != value)
                {
                    _selectedTemplate = value;

                    riseSelectedTemplateChanged();
                }
            }
        }

        public string FileName
        {
            get => _fileName;

            set
            {
                // Strings compare by value, so in NewProject setting null when the path is already
                // null raises nothing.
                if (_fileName != value)
                {
                    _fileName = value;

                    riseFileNameChanged();
                }
            }
        }

        private void
            initViewModel()
        {
            // One instance of each of the two schemes is offered for selection.
            TemplateCollection = new TemplateCollection
            {
                new Models.EmbeddedAts.MainTieMainClosed.Template(),
                new Models.EmbeddedAts.MainGeneratorOpen.Template(),
            };
        }

        private void
            riseSelectedTemplateChanged()
        {
            SelectedTemplateChanged?.Invoke(this, EventArgs.Empty);
        }

        private void
            riseFileNameChanged()
        {
            FileNameChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler SelectedTemplateChanged;

        public event EventHandler FileNameChanged;

        public void 
            NewProject(string templateId)
        {
            SelectedTemplate = TemplateFactory.CreateTemplate(templateId);

            FileName = null;
        }

        public void 
            OpenProject()
        {
            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter =
                        "ATS Files (*.ats)|*.ats|All Files (*.*)|*.*";

                    // Cancelling the dialog leaves both the template and the path unchanged.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // If deserialising throws, the path is not updated either, and the catch
                        // below reports the error.
                        SelectedTemplate = EmbeddedAtsSerializer.Deserialize(openFileDialog.FileName);

                        FileName = openFileDialog.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message joins a localised prefix with the exception's own message.
                NotificationService.ShowNotification($"{AtsLocals.OpenPrjFail}: {ex.Message}", NotificationType.Error);
            }
        }
    }
}
