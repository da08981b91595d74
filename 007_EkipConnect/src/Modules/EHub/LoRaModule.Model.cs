/*
 * Wraps a LoRa module for display, keeping the module and its parent hub, and passes the module to
 * the base view model.
 */
using EkipConnect.Models;
using System.Windows.Forms;

namespace EkipConnect.Modules.EHub
{
    public class LoRaViewModel : ModuleViewModelBase
    {
        private readonly LoRaModule _loramodule;
        private readonly EkipEHub2 _ehub2;

        public LoRaViewModel(LoRaModule loramodule)
            :base(loramodule)
        {
            _loramodule = loramodule;
            // The as cast gives null, not an exception, when the parent device is not an
            // EkipEHub2.
            _ehub2 = _loramodule.ParentDevice as EkipEHub2;
        }

        private LoRaViewModel _viewModel;

        public LoRaViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // The value is stored before onSetViewModel runs, so that method sees the new view
                // model.
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void onSetViewModel()
        { }

        #region I/O Functions

        public override void ConfigurePoll()
         {
            base.ConfigurePoll();
         }


        #endregion
   }
}
