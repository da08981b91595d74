
/*
 * Binds an EkipMultimeter by registering only its firmware-update binding through the shared
 * DeviceBinder helper, passing null as the second argument. No Modbus map variables are bound
 * here.
 */
namespace EkipConnect.Models
{
    public class EkipMultimeterBinder : IDeviceBinder<EkipMultimeter>
    {
        #region Fields

        private EkipMultimeter _ekipMultimeter;

        #endregion

        #region IDeviceBinder implementation

        /// <summary>
        /// Vincolo all'oggetto <see cref="EkipMultimeter"/> delle entità condivise sotto forma di variabili/azioni
        /// </summary>
        /// <param name="ekipMultimeter"></param>
        public void Bind(EkipMultimeter ekipMultimeter)
        {
            _ekipMultimeter = ekipMultimeter;

            bindFirmwareUpdate();
        }

        #endregion

        #region Private helpers methods
        protected void bindFirmwareUpdate()
        {
            DeviceBinder.BindFirmwareUpdate(_ekipMultimeter, null);
        }
        #endregion
    }
}
