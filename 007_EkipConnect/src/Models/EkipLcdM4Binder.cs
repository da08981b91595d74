namespace EkipConnect.Models
{
    /// <summary>
    /// Classe che implementa la logica per bindare il modello <see cref="EkipLcdM4"/> con la sua mappa modbus.
    /// </summary>
    public class EkipLcdM4Binder : EkipLcdBinder, IDeviceBinder<EkipLcdM4>
    {
        private EkipLcdM4 _ekipLcdM4;
        private ModbusMap _map;

        /// <summary>
        /// Collega la struttura dei dati del dispositivo <see cref="EkipLcdM4"/> alla mappa Modbus del dispositivo.
        /// </summary>
        /// <param name="ekipLcdM4">Struttura con dei dati del dispositivo</param>
        public new void Bind(EkipLcdM4 ekipLcdM4)
        {
            // The M4 model and its map are kept in this class's own fields, separate from the base
            // binder's state.
            _ekipLcdM4 = ekipLcdM4;
            _map = _ekipLcdM4.ModbusMap;

            // Lego dai dati
            base.Bind(_ekipLcdM4);
        }
    }
}
