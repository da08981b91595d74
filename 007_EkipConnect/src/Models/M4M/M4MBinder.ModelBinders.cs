/*
 * Declares one binder per concrete M4M 20 and M4M 30 model. Each binder implements IDeviceBinder
 * for its own model type and passes the device on to its family binder's Bind. Each Bind here
 * takes the concrete model type rather than the family type. That makes it an overload next to the
 * inherited Bind, so it does not hide it.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Each binder only narrows the device type for IDeviceBinder; all binding work is done by the
    /// shared M4M20Binder base, so model-specific binding belongs there or here.
    /// </summary>
    public class M4M20ModbusBinder : M4M20Binder, IDeviceBinder<M4M20Modbus>
    {
        #region Public Methods

        /// <summary>
        /// Overload resolution picks this method when the argument's static type is M4M20Modbus. An
        /// argument typed as M4M20 goes straight to the inherited method.
        /// </summary>
        public void Bind(M4M20Modbus m4m20)
        {
            // The base qualifier is required here. A plain Bind(m4m20) call would pick this more
            // specific overload again and recurse without end.
            base.Bind(m4m20);
        }

        #endregion Public Methods
    }

    public class M4M20RogowskiModbusRtuBinder : M4M20Binder, IDeviceBinder<M4M20RogowskiModbusRtu>
    {
        #region Public Methods

        /// <summary>
        /// Same forwarding for the Rogowski RTU model. base.Bind runs only the M4M 20 family
        /// bindings.
        /// </summary>
        public void Bind(M4M20RogowskiModbusRtu m4m20)
        {
            base.Bind(m4m20);
        }

        #endregion Public Methods
    }

    public class M4M20EthernetBinder : M4M20Binder, IDeviceBinder<M4M20Ethernet>
    {
        #region Public Methods

        public void Bind(M4M20Ethernet m4m20)
        {
            base.Bind(m4m20);
        }

        #endregion Public Methods
    }

    public class M4M20IoModbusRtuBinder : M4M20Binder, IDeviceBinder<M4M20IoModbusRtu>
    {
        #region Public Methods

        /// <summary>
        /// Same forwarding for the I/O RTU model. Bindings specific to this model would go before
        /// or after the base call.
        /// </summary>
        public void Bind(M4M20IoModbusRtu m4m20)
        {
            base.Bind(m4m20);
        }

        #endregion Public Methods
    }

    public class M4M20MEthernetBinder : M4M20Binder, IDeviceBinder<M4M20MEthernet>
    {
        #region Public Methods

        public void Bind(M4M20MEthernet m4m20)
        {
            base.Bind(m4m20);
        }

        #endregion Public Methods
    }

    public class M4M20MRtuBinder : M4M20Binder, IDeviceBinder<M4M20MRtu>
    {
        #region Public Methods

        /// <summary>
        /// Same forwarding for the M RTU model. The M4M 20 binders end with this method.
        /// </summary>
        public void Bind(M4M20MRtu m4m20)
        {
            base.Bind(m4m20);
        }

        #endregion Public Methods
    }

    /// <summary>
    /// Same pattern for the M4M30 family: Bind forwards to M4M30Binder.Bind with the concrete
    /// model, adding no steps of its own.
    /// </summary>
    public class M4M30EthernetBinder : M4M30Binder, IDeviceBinder<M4M30Ethernet>
    {
        #region Public Methods

        /// <summary>
        /// Same forwarding for the M4M 30 Ethernet model. base.Bind here is M4M30Binder.Bind, so
        /// the M4M 30 bindings run instead of the M4M 20 ones.
        /// </summary>
        public void Bind(M4M30Ethernet m4m30)
        {
            base.Bind(m4m30);
        }

        #endregion Public Methods
    }

    public class M4M30IoModbusRtuBinder : M4M30Binder, IDeviceBinder<M4M30IoModbusRtu>
    {
        #region Public Methods

        public void Bind(M4M30IoModbusRtu m4m30)
        {
            base.Bind(m4m30);
        }

        #endregion Public Methods
    }

    public class M4M30ModbusBinder : M4M30Binder, IDeviceBinder<M4M30Modbus>
    {
        #region Public Methods

        public void Bind(M4M30Modbus m4m30)
        {
            base.Bind(m4m30);
        }

        #endregion Public Methods
    }

    public class M4M30RogowskiModbusRtuBinder : M4M30Binder, IDeviceBinder<M4M30RogowskiModbusRtu>
    {
        #region Public Methods

        public void Bind(M4M30RogowskiModbusRtu m4m30)
        {
            // As above, the base qualifier keeps this call from resolving back to this overload.
            base.Bind(m4m30);
        }

        #endregion Public Methods
    }

    public class M4M30MEthernetBinder : M4M30Binder, IDeviceBinder<M4M30MEthernet>
    {
        #region Public Methods

        public void Bind(M4M30MEthernet m4m30)
        {
            base.Bind(m4m30);
        }

        #endregion Public Methods
    }

    public class M4M30MRtuBinder : M4M30Binder, IDeviceBinder<M4M30MRtu>
    {
        #region Public Methods

        public void Bind(M4M30MRtu m4m30)
        {
            // Same forwarding for the last M4M 30 model, the M RTU variant.
            base.Bind(m4m30);
        }

        #endregion Public Methods
    }
}
