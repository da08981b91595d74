/*
 * Connects the properties of an Emax2 device model to variables in that device's Modbus map,
 * looked up by id. Bind stores the device and the map it carries, then runs a fixed series of bind
 * steps that read those two fields. The fields must therefore be assigned before any step runs.
 * bindInformation shows the pattern, and derived classes supply the protection and warning steps.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Binding = System.Windows.Forms.Binding;

namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {

        /// <summary>
        /// Device being bound. Bind sets it, and the bind steps such as bindInformation read its
        /// sub-objects.
        /// </summary>
        private Emax2 _emax2;
        private ModbusMap _map;

        public void Bind(Emax2 emax2)
        {
            this._emax2 = emax2;
            // The map comes from the device itself, so ids are looked up in the bound device's own
            // map. It must be assigned before the first step below, because bindInformation uses
            // it.
            this._map = this._emax2.ModbusMap;
            this.bindInformation();
            this.bindStatus();
            this.bindConfiguration();
            this.bindMeasures();
            this.bindProtections();
            this.bindWarnings();
            this.bindEventLog();
            this.bindTrips();
            this.bindStatistics();
            this.bindModules();
            this.bindProgrammableStatus();
            this.bindFunctions();
            this.bindFirmwareUpdate();
            this.bindCustomLogic();
            this.bindReservedConfiguration();
        }

        protected virtual void bindInformation()
        {
            // Property names are passed as strings, so renaming a property on Information means
            // changing the matching string here too.
            DeviceBindingHelper.SetBinding(_emax2.Information, "ProtectionSetInUse", _map.GetVariableById("UnitConfiguration.DualSet.SetInUse"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "MeasuringModuleType", _map.GetVariableById("Information.MeasuringModule.EkipMeasuringType"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "LastMaintenanceDate", _map.GetVariableById("Information.GeneralParameters.CBLastMaintenanceDate"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "ProductExecution", _map.GetVariableById("Information.GeneralParameters.ProductExecution"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "StandardReference", _map.GetVariableById("Information.GeneralParameters.StandardReference"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "DateTimeInvalid", _map.GetVariableById("Information.Time.Validity"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "BreakerSerialNumber", _map.GetVariableById("Information.GeneralParameters.CBSerialNumber"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "BreakerType", _map.GetVariableById("Information.GeneralParameters.CBType"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "PoleOrder", _map.GetVariableById("Information.GeneralParameters.PoleOrder"));
            // PoleNumber is the only binding in this method that passes converters,
            // String2IntProperty and IntProperty2String, for moving between string and integer
            // values.
            DeviceBindingHelper.SetBinding(_emax2.Information, "PoleNumber", _map.GetVariableById("Information.GeneralParameters.PoleNumber"), ConverterFactory.String2IntProperty(), ConverterFactory.IntProperty2String(null), null);
            DeviceBindingHelper.SetBinding(_emax2.Information, "NominalCurrent", _map.GetVariableById("Information.GeneralParameters.NominalCurrentIn"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "MainboardSoftwareSubversion", _map.GetVariableById("Information.Mainboard.SoftwareSubversion"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "MainboardSoftwareVersion", _map.GetVariableById("Information.Mainboard.SoftwareVersion"));
            DeviceBindingHelper.SetBinding(_emax2.Information, "MainboardSerialNumber", _map.GetVariableById("Information.Mainboard.MainboardSerialNumber"));
            // From here on, TrySetBinding is given the map and an id string rather than a variable
            // already looked up, so the lookup happens inside the helper.
            DeviceBindingHelper.TrySetBinding(_emax2.Information, "TripUnitSoftwareSubversion", this._map, "Information.TripUnit.SoftwareSubversion");
            DeviceBindingHelper.TrySetBinding(_emax2.Information, "TripUnitSoftwareVersion", this._map, "Information.TripUnit.TripUnitSWVersion");
            DeviceBindingHelper.TrySetBinding(_emax2.Information, "TripUnitSerialNumber", this._map, "Information.TripUnit.TripUnitSerialNumber");
            // TripUnitType is bound three times, against three different ids, each with its own
            // extra name argument. Which of these bindings takes effect depends on the helper.
            DeviceBindingHelper.TrySetBinding(_emax2.Information, "TripUnitType", this._map, "Information.TripUnitType.TripUnitTypeMaxv299", "TripUnitTypeMaxv299");
            DeviceBindingHelper.TrySetBinding(_emax2.Information, "TripUnitType", this._map, "Information.TripUnitType.TripUnitTypeMinv300", "TripUnitTypeMinv300");
            DeviceBindingHelper.TrySetBinding(_emax2.Information, "TripUnitType", this._map, "Information.TripUnitType.TripUnitType", "TripUnitType");
            DeviceBindingHelper.TrySetBinding(_emax2.Information, "MeasuringModuleActive", this._map, "Status.AccessoriesOthers.MeasuringModulePresent");
        }
        /// <summary>
        /// Derived classes must supply this step. Bind calls it after bindMeasures.
        /// </summary>
        protected abstract void bindProtections();

        /// <summary>
        /// Derived classes must supply this step. Bind calls it right after bindProtections.
        /// </summary>
        protected abstract void bindWarnings();
    }
}
