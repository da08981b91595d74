/*
 * A wizard page that holds no logic of its own. It shows the chosen file name, the names of a
 * DocDeviceInfoCollection in a list, and a text describing protections, and it turns the clicks of
 * its two buttons and each change of the list's selection into its own events. The three
 * properties pass straight through to their controls, so whoever handles the events reads and
 * writes the page only through them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Services.Serialization;

namespace EkipConnect.Modules.Tools.ImportExport.Views.Wizards
{
    /// <summary>
    /// Second page of the DOC import: the chosen file, the trip units of the design that match the
    /// device, and the protections the selected one would write.
    /// </summary>
    public class ImportDocFilterPage : WizardPage
    {
        private readonly Label _lblFileName = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
        private readonly ListBox _lstDevices = new ListBox { Dock = DockStyle.Top, Height = 120 };
        private readonly Label _lblProtections = new Label { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private readonly Button _btnChangeFilename = new Button { Text = "...", AutoSize = true };
        private readonly Button _btnImport = new Button { Text = "Import", AutoSize = true };

        public ImportDocFilterPage()
        {
            _commands.Controls.AddRange(new Control[] { _btnChangeFilename, _btnImport });
            // WinForms lays out docked controls starting from the last one added. The file name
            // therefore takes the top, the device list sits under it, the commands take the
            // bottom, and the protections label fills what is left.
            Controls.AddRange(new Control[] { _lblProtections, _commands, _lstDevices, _lblFileName });
            _btnChangeFilename.Click += (s, e) => ChangeFilenameClick?.Invoke(this, EventArgs.Empty);
            _btnImport.Click += (s, e) => ImportClick?.Invoke(this, EventArgs.Empty);
            // A ListBox raises SelectedIndexChanged when the index is set in code as well as when
            // the user clicks. The event therefore also fires from SetDeviceInfoCollection and
            // from the SelectedDeviceIndex setter.
            _lstDevices.SelectedIndexChanged += (s, e) => SelectedDeviceIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ChangeFilenameClick;
        public event EventHandler ImportClick;
        /// <summary>
        /// Named after the property, so the two-way binding writes the choice back to the view model.
        /// </summary>
        public event EventHandler SelectedDeviceIndexChanged;

        public string FileName
        {
            get { return _lblFileName.Text; }
            set { _lblFileName.Text = value; }
        }

        public int SelectedDeviceIndex
        {
            get { return _lstDevices.SelectedIndex; }
            // Indexes at or past the item count are ignored, and anything lower goes to the list
            // box, where -1 clears the selection. For example, with 3 devices a value of 3 is
            // dropped and a value of 2 selects the last one.
            set { if (value < _lstDevices.Items.Count) _lstDevices.SelectedIndex = value; }
        }

        public string ProtectionCollectionDescription
        {
            get { return _lblProtections.Text; }
            set { _lblProtections.Text = value; }
        }

        public void SetDeviceInfoCollection(DocDeviceInfoCollection collection)
        {
            _lstDevices.Items.Clear();
            // Only the names are listed, so an item's index in the list equals the device's
            // position in the collection. That index is the only link back to the device.
            _lstDevices.Items.AddRange(collection.Select(x => (object)x.Name).ToArray());
            // A design with any matching device starts with its first device selected; an empty
            // collection leaves the index at -1.
            if (_lstDevices.Items.Count > 0)
                _lstDevices.SelectedIndex = 0;
        }
    }
}
