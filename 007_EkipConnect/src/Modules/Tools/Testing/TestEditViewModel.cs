/*
 * Builds the test-editing dialog's view model by creating three child view models (properties,
 * signals and harmonics) that all wrap the same Test instance, so an edit made on any of them
 * changes that object directly. The constructor stores the test and then fills Children, giving
 * each child an Id. When the test is null, Children stays empty and the three child properties
 * stay null.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.Testing
{
    public class TestEditViewModel : ViewModelBase
    {
        private readonly Test _test;

        public TestEditViewModel(Test test)
        {
            _test = test;
            // Must run after _test is assigned, because each child view model is created from that
            // field.
            initChildViewModels();
        }

        private int _selectedIndex;
        public int SelectedIndex { get { return _selectedIndex; } set { SetProperty(ref _selectedIndex, value); } }

        private TestPropertiesViewModel _testProperties;
        public TestPropertiesViewModel TestProperties { get { return _testProperties; } }

        private SignalsViewModel _signalsViewModel;
        public SignalsViewModel SignalsViewModel { get { return _signalsViewModel; } }

        private HarmonicsViewModel _harmonicsViewModel;
        public HarmonicsViewModel HarmonicsViewModel { get { return _harmonicsViewModel; } }

        private void initChildViewModels()
        {
            // Clearing first means a repeated call rebuilds the list instead of adding a second
            // set of children.
            Children.Clear();
            //vm for test properties
            if (_test != null)
            {
                // The child is stored in its backing field and added to Children in one
                // expression, so the TestProperties property and the Children entry are the same
                // object.
                Children.Add(_testProperties = new TestPropertiesViewModel(_test)
                {
                    Id = "TestProperties"
                });
            }

            //vm for test signals
            if (_test != null)
            {
                Children.Add(_signalsViewModel = new SignalsViewModel(_test)
                {
                    Id = "Signals"
                });
            }

            //vm for harmonics
            if (_test != null)
            {
                Children.Add(_harmonicsViewModel = new HarmonicsViewModel(_test)
                {
                    Id = "Harmonics"
                });
            }
        }
    }
}
