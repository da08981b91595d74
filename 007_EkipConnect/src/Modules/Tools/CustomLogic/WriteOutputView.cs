/*
 * Builds two read-only drop-downs in a layout once a view model is assigned. One picks the digital
 * output from the view model's full output names. The other picks the contact type from every
 * ContactType value, each shown by its description. Each list keeps its values in the order shown,
 * so a selected index maps straight back to the value written to the view model. Nothing is built
 * until ViewModel is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Models.Signalling;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Content of the physical output flyout: the digital output that the signal drives and its
    /// contact type.
    /// </summary>
    public class WriteOutputView : ThemedControl
    {
        private readonly LayoutControl _layout = new LayoutControl { Dock = DockStyle.Fill };
        private WriteOutputViewModel _viewModel;

        public WriteOutputView()
        {
            Controls.Add(_layout);
        }

        public WriteOutputViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                // A null name list gives an empty drop-down. The list is kept so the handler below
                // can map the selected index back to its name.
                var outputs = (_viewModel.DigitalOutputsFullNames ?? Enumerable.Empty<string>()).ToList();
                var output = new ComboBoxEdit();
                output.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                output.Properties.Items.AddRange(outputs.ToArray());
                // A selected name that is not in the list gives -1, which leaves no item selected.
                output.SelectedIndex = outputs.IndexOf(_viewModel.SelectedDigitalOutputFullName);
                // Clearing the selection (index -1) writes null as the output name.
                output.SelectedIndexChanged += (s, e) =>
                    _viewModel.SelectedDigitalOutputFullName = output.SelectedIndex >= 0 ? outputs[output.SelectedIndex] : null;

                // The enum values in declaration order; the items shown are their descriptions at
                // the same positions, so combo index i is contactTypes[i].
                var contactTypes = Enum.GetValues(typeof(ContactType)).Cast<ContactType>().ToList();
                var contactType = new ComboBoxEdit();
                contactType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                contactType.Properties.Items.AddRange(contactTypes.Select(x => x.ToDescription()).ToArray());
                contactType.SelectedIndex = contactTypes.IndexOf(_viewModel.ContactType);
                contactType.SelectedIndexChanged += (s, e) =>
                {
                    // Unlike the output, a cleared selection leaves the view model's contact type
                    // unchanged.
                    if (contactType.SelectedIndex >= 0)
                        _viewModel.ContactType = contactTypes[contactType.SelectedIndex];
                };

                var item = _layout.AddItem();
                item.Text = SharedLocals.Outputs;
                item.Control = output;
                item = _layout.AddItem();
                item.Text = SharedLocals.ContactType;
                item.Control = contactType;
            }
        }
    }
}
