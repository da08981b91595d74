/*
 * Turns a slave id, alone or taken from a scan result, into a fully prepared Device model. Create
 * picks the concrete class from the slave id; for a few families it also reads a product id
 * through the protocol to pick a variant. Each Build and BuildAsync overload then runs the same
 * fixed pipeline on the new object: set the map protocol, parse the Modbus map, read device info,
 * bind the map, then OnAfterBuild. The async overloads run each step on the thread pool but still
 * one after another. A null from Create skips the whole pipeline and is returned to the caller.
 */
using EkipConnect.Models.M4M;
using EkipConnect.Models.TruOne;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Scanning;
using System.Threading.Tasks;

namespace EkipConnect.Models
{
    /// <summary>
    /// Stateless, so every call gets a new, independent device instance.
    /// </summary>
    public static class DeviceFactory
    {
        /// <summary>
        /// Synchronous build from a scan result; every step runs on the caller's thread, so a slow
        /// device read blocks that thread until it ends.
        /// </summary>
        public static Device Build(ScanInfo scanInfo)
        {
            // The scan's protocol goes to Create so families that share one slave id can be told
            // apart by product id.
            Device device = Create(scanInfo.ReportSlaveId.SlaveId, scanInfo.Protocol);
            // A null here means the slave id is neither a known family nor has a descriptor, so
            // the caller gets null and must check for it.
            if (device != null)
            {
                // Must be set before ParseModbusMap and ReadInfo, which work on this map.
                device.ModbusMap.Protocol = scanInfo.Protocol; // How to read  
                // Parsing must come first because the next line reads ModbusMap.Identification,
                // which is only filled by the parse.
                device.ParseModbusMap();
                // The serial number comes from the Report Slave Id reply already held in scanInfo,
                // decoded with the word order the parsed map declares, so no extra request is made
                // for it.
                device.SerialNumber = scanInfo.ReportSlaveId.GetSerialNumber(device.ModbusMap.Identification.SlaveIdInWordEndianess);
                // Runs after the serial number is set and before binding, so binding and
                // OnAfterBuild see the info that was read.
                device.ReadInfo();  // Read info from device
                // Binding follows ReadInfo so it works with the final map and device info.
                device.BindModbusMap();
                // Last hook, called only once all earlier steps have returned without throwing.
                device.OnAfterBuild();
            }
            // An exception from any step leaves this method, so a partly built device is never
            // returned.
            return device;
        }

        /// <summary>
        /// Build without a scan: no Report Slave Id reply exists, so the serial number is left as
        /// the device sets it by default.
        /// </summary>
        public static Device Build(int slaveId, ModbusProtocol protocol = null)
        {
            Device device = Create(slaveId, protocol);
            if (device != null)
            {
                // Protocol may be null here, for example to build a model with no live connection.
                device.ModbusMap.Protocol = protocol;
                device.ParseModbusMap();
                // Device info is read only with a protocol; with null the map is still parsed and
                // bound, so an offline model comes out.
                if (protocol != null)
                   device.ReadInfo();
                device.BindModbusMap();
                device.OnAfterBuild();
            }
            return device;
        }


        // Summary:
        //     Build device from scan information
        //
        // Parameters:
        //   scanInfo:
        //     scan information
        //
        // Returns:
        //     Created device model
        public static async Task<Device> BuildAsync(ScanInfo scanInfo)
        {
            // Same order as the synchronous overload; only the steps that may block are moved to
            // the thread pool.
            Device device = Create(scanInfo.ReportSlaveId.SlaveId, scanInfo.Protocol);
            if (device != null)
            {
                device.ModbusMap.Protocol = scanInfo.Protocol; // How to read  
                // Each step is awaited before the next starts, so the order parse, serial number,
                // read, bind, after-build is kept; ConfigureAwait(false) lets each continuation
                // run on a pool thread instead of the captured context.
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.ParseModbusMap();
                }).ConfigureAwait(continueOnCapturedContext: false);
                // Runs on whichever thread resumed after the parse; it only decodes bytes already
                // in scanInfo, so it is not wrapped in Task.Run.
                device.SerialNumber = scanInfo.ReportSlaveId.GetSerialNumber(device.ModbusMap.Identification.SlaveIdInWordEndianess);
                // ReadInfo talks to the device, so this is the step most likely to take long or
                // throw; an exception comes back through the await to the caller.
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.ReadInfo();// Read info from device  
                }).ConfigureAwait(continueOnCapturedContext: false);
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.BindModbusMap();
                }).ConfigureAwait(continueOnCapturedContext: false);
                // Even the final hook runs on the thread pool, so OnAfterBuild code cannot count
                // on being on the thread that called BuildAsync.
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.OnAfterBuild();
                }).ConfigureAwait(continueOnCapturedContext: false);
            }
            return device;
        }

        /// <summary>
        /// Async twin of Build(int, ModbusProtocol): same steps, same skip of ReadInfo when
        /// protocol is null.
        /// </summary>
        public static async Task<Device> BuildAsync(int slaveId, ModbusProtocol protocol = null)
        {
            Device device = Create(slaveId, protocol);
            if (device != null)
            {
                device.ModbusMap.Protocol = protocol;
                // Create runs above on the caller's thread, so any product-id read it does for the
                // families that need it happens there, not on the thread pool.
                await System.Threading.Tasks.Task.Run(delegate  
                {
                    device.ParseModbusMap();
                }).ConfigureAwait(continueOnCapturedContext: false);
                // With a null protocol no Task is started for ReadInfo, and control goes straight
                // on to binding.
                if (protocol != null)
                    await System.Threading.Tasks.Task.Run(delegate
                    {
                        device.ReadInfo();
                    }).ConfigureAwait(continueOnCapturedContext: false);
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.BindModbusMap();
                }).ConfigureAwait(continueOnCapturedContext: false);
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.OnAfterBuild();
                }).ConfigureAwait(continueOnCapturedContext: false);
            }
            return device;
        }

        /// <summary>
        /// Maps a slave id to a new device object without parsing or reading anything else; callers
        /// that want a usable model go through Build or BuildAsync.
        /// </summary>
        public static Device Create(int slaveId, ModbusProtocol protocol = null)
        {
            // Most cases map one slave id to one class; the shared ids further down need the
            // protocol to choose.
            switch (slaveId)
            {
                case DeviceFamily.EKIP_DIP:
                    return new EkipDip();
                case DeviceFamily.EKIP_LCD:
                    return new EkipLcd();
                case DeviceFamily.EKIP_TOUCH:
                    return new EkipTouch();
                case DeviceFamily.EKIP_UP:
                    return new EkipUp();
                case DeviceFamily.EKIP_UP_PLUS:
                    return new EkipUpPlus();
                case DeviceFamily.M2M_ETHERNET:
                    return new M2MEthernet();
                case DeviceFamily.M2M_RTU:
                    return new M2MRTU();
                case DeviceFamily.SIGNALLING_MODBUSTCP:
                    return new SignallingModbusTcp();
                case DeviceFamily.SIGNALLING_10K:
                    return new Signalling10K();
                case DeviceFamily.EKIP_EHUB_1:
                    return new EkipEHub1();
                case DeviceFamily.EKIP_EHUB_2:
                    return new EkipEHub2();
                case DeviceFamily.REF542:
                    return new REF542();
                case DeviceFamily.CMS700:
                    return new CMS700();
                case DeviceFamily.TRUONE_DIP:
                    return new TruOneDip();
                case DeviceFamily.TRUONE_LCD:
                    return new TruOneLcd();
                case DeviceFamily.TRUONE_TOUCH:
                    return new TruOneTouch();
                case DeviceFamily.TRUCONTROL_DIP:
                    return new TruControlDip();
                case DeviceFamily.TRUCONTROL_LCD:
                    return new TruControlLcd();
                case DeviceFamily.TRUCONTROL_TOUCH:
                    return new TruControlTouch();
                case DeviceFamily.EQMETER:
                    return new EQMeter();
                case DeviceFamily.FENLEVIO_HJ_FRAME:
                    return new FenlevioHJFrame();
                case DeviceFamily.FENLEVIO_KL_FRAME:
                    return new FenlevioKLFrame();
                case DeviceFamily.FENLEVIO_NNS_FRAME:
                    return new FenlevioNNSFrame();
                case DeviceFamily.XT2_4:
                    return new XT24();
                case DeviceFamily.XT7_EKIP_DIP:
                    return new XT7EkipDip();
                case DeviceFamily.XT5:
                    return new XT5();
                case DeviceFamily.XT7_EKIP_TOUCH_M4:
                    // This slave id is shared, so the product id read through the protocol picks
                    // between XT7 and EkipTouchM4.
                    switch (DeviceFamily.Dictionary[DeviceFamily.XT7_EKIP_TOUCH_M4].GetProductId(protocol))
                    {
                        case DeviceFamily.XT7_ID:
                            return new XT7();
                        case DeviceFamily.EKIP_TOUCH_M4_ID:
                            return new EkipTouchM4();
                    }
                    // A product id matching neither case leaves the switch and ends in the final
                    // return null.
                    break;
                case DeviceFamily.TITAN:
                    return new TitanBase();
                case DeviceFamily.EM400:
                    return new EM400();
                case DeviceFamily.PM556:
                    return new Pm556();
                case DeviceFamily.PM556_METER:
                    return new Pm556Meter();
                case DeviceFamily.PM556_BREAKER:
                    return new Pm556Breaker();
                case DeviceFamily.PM556_DI:
                    return new Pm556DigitalInput();
                case DeviceFamily.PM556_DO:
                    return new Pm556DigitalOutput();
                case DeviceFamily.PM556_MI:
                    return new Pm556MixedInput();
                case DeviceFamily.POWERVALUE:
                    return new PowerValue();
                case DeviceFamily.UPSCALE:
                    return new UPScale();
                case DeviceFamily.EKIP_DIP_M4:
                    return new EkipDipM4();
                case DeviceFamily.EKIP_LCD_M4:
                    return new EkipLcdM4();
                case DeviceFamily.EKIP_TOUCH_M4_DC:
                    return new EkipTouchM4DC();
                case DeviceFamily.EKIP_LCD_M4_DC:
                    return new EkipLcdM4DC();
                case DeviceFamily.SSCB_CONTROL_UNIT:
                    return new SSCBControlUnit();
                case DeviceFamily.SSCB_TRIP_UNIT:
                    return new SSCBTripUnit();
                case DeviceFamily.PCS100AVC:
                    return new PCS100AVC();
                case DeviceFamily.EQMATIC:
                    return new EQmatic();
                case DeviceFamily.EQMATIC_ELECTRICITY:
                    return new EQmaticElectricity();
                case DeviceFamily.EQMATIC_WATER:
                    return new EQmaticWater();
                case DeviceFamily.EQMATIC_GAS:
                    return new EQmaticGas();
                case DeviceFamily.EQMATIC_HEAT:
                    return new EQmaticHeat();
                case DeviceFamily.M4M_20:
                    // The M4M 20 family picks one of six variants by product id; an unlisted id
                    // gives null.
                    int id = DeviceFamily.Dictionary[DeviceFamily.M4M_20].GetProductId(protocol);
                    switch (id)
                    {
                        case DeviceFamily.M4M20_MODBUS_ID:
                            return new M4M20Modbus();
                        case DeviceFamily.M4M20_ETHERNET_ID:
                            return new M4M20Ethernet();
                        case DeviceFamily.M4M20_IO_MODBUS_RTU_ID:
                            return new M4M20IoModbusRtu();
                        case DeviceFamily.M4M20_ROGOWSKY_MODBUS_RTU_ID:
                            return new M4M20RogowskiModbusRtu();
                        case DeviceFamily.M4M20_M_RTU_ID:
                            return new M4M20MRtu();
                        case DeviceFamily.M4M20_M_ETHERNET_ID:
                            return new M4M20MEthernet();
                    }
                    // Reached only when the product id matched no variant above.
                    break;
                case DeviceFamily.M4M_30:
                    int id2 = DeviceFamily.Dictionary[DeviceFamily.M4M_30].GetProductId(protocol);
                    switch (id2)
                    {
                        case DeviceFamily.M4M30_MODBUS_ID:
                            return new M4M30Modbus();
                        case DeviceFamily.M4M30_ETHERNET_ID:
                            return new M4M30Ethernet();
                        case DeviceFamily.M4M30_IO_MODBUS_RTU_ID:
                            return new M4M30IoModbusRtu();
                        case DeviceFamily.M4M30_ROGOWSKY_MODBUS_RTU_ID:
                            return new M4M30RogowskiModbusRtu();
                        case DeviceFamily.M4M30_M_RTU_ID:
                            return new M4M30MRtu();
                        case DeviceFamily.M4M30_M_ETHERNET_ID:
                            return new M4M30MEthernet();
                    }
                    break;
                case DeviceFamily.M4M_2X:
                    // The product id for this family is fetched from the M4M_30 dictionary entry,
                    // then matched against the twelve M4M2X constants, RTU and Ethernet variants
                    // alike.
                    int id3 = DeviceFamily.Dictionary[DeviceFamily.M4M_30].GetProductId(protocol);
                    switch (id3)
                    {
                        case DeviceFamily.M4M2X_RTU:
                            return new M4M2XModbus();
                        case DeviceFamily.M4M2X_RTU_PQ1:
                            return new M4M2XRtuPQ1();
                        case DeviceFamily.M4M2X_RTU_PQ2:
                            return new M4M2XRtuPQ2();
                        case DeviceFamily.M4M2X_RTU_RTS:
                            return new M4M2XRtuRTS();
                        case DeviceFamily.M4M2X_RTU_PQ1R:
                            return new M4M2XRtuPQ1R();
                        case DeviceFamily.M4M2X_RTU_PQ2R:
                            return new M4M2XRtuPQ2R();
                        case DeviceFamily.M4M2X_ETH:
                            return new M4M2XEthernet();
                        case DeviceFamily.M4M2X_ETH_PQ1:
                            return new M4M2XEthPQ1();
                        case DeviceFamily.M4M2X_ETH_PQ2:
                            return new M4M2XEthPQ2();
                        case DeviceFamily.M4M2X_ETH_RTS:
                            return new M4M2XEthRTS();
                        case DeviceFamily.M4M2X_ETH_PQ1R:
                            return new M4M2XEthPQ1R();
                        case DeviceFamily.M4M2X_ETH_PQ2R:
                            return new M4M2XEthPQ2R();
                    }
                    // As with the other product-id switches, an id outside the list yields null
                    // instead of a generic device.
                    break;
                case DeviceFamily.EKIP_ELSIG:
                    return new EkipELSIG();
                case DeviceFamily.EKIP_GLS_I:
                    return new EkipGLSI();
                case DeviceFamily.EKIP_I:
                    return new EkipI();
                case DeviceFamily.EKIP_LS_I:
                    return new EkipLSI221();
                case DeviceFamily.EKIP_LSIG:
                    return new EkipLSIG();
                case DeviceFamily.EKIP_LIG:
                    return new EkipLIG();
                case DeviceFamily.EKIP_LSIG_STEP:
                    return new EkipLS_IGStep();
                case DeviceFamily.EKIP_LSI:
                    return new EkipLSI();
                case DeviceFamily.EKIP_MLIU:
                    return new EkipMLIU();
                case DeviceFamily.EKIP_MLRIU:
                    return new EkipMLRIU();
                case DeviceFamily.EKIP_NLS_I:
                    return new EkipNLSI();
                case DeviceFamily.EKIP_LS:
                    return new EkipZLS();
                case DeviceFamily.PR223DS:
                    return new PR223DS();
                case DeviceFamily.PR223EF:
                    return new PR223EF();
                case DeviceFamily.PR121:
                    return new PR121();
                case DeviceFamily.PR121HF:
                    return new PR121HF();
                case DeviceFamily.PR122:
                    return new PR122();
                case DeviceFamily.PR122DC:
                    return new PR122DC();
                case DeviceFamily.PR122HF:
                    return new PR122HF();
                case DeviceFamily.PR122VF:
                    return new PR122VF();
                case DeviceFamily.PR123:
                    return new PR123();
                case DeviceFamily.PR123DC:
                    return new PR123DC();
                case DeviceFamily.PR232:
                    return new PR232();
                case DeviceFamily.PR231:
                    return new PR231();
                case DeviceFamily.PR331:
                    return new PR331();
                case DeviceFamily.PR331HF:
                    return new PR331HF();
                case DeviceFamily.PR332:
                    return new PR332();
                case DeviceFamily.PR332HF:
                    return new PR332HF();
                case DeviceFamily.PR333:
                    return new PR333();
                case DeviceFamily.PR332MM:
                    return new PR332MM();
                case DeviceFamily.EKIP_MLRIU_TMAX:
                    return new EkipMLRIUTmax();
                case DeviceFamily.EKIP_ELSIG_TMAX:
                    return new EkipELSIGTmax();
                case DeviceFamily.PR222:
                    return new PR222();
                case DeviceFamily.IN_SITE_PROM:
                    return new InSiteProM.InSiteProMBase();
                case DeviceFamily.IN_SITE_PROM_IO_MODULE:
                    return new InSiteProMModule();
                case DeviceFamily.IN_SITE_PROM_METER:
                    return new InSiteProMMeter();
                case DeviceFamily.ELIS:
                    return new ELIS();
                case DeviceFamily.ELSP:
                    return new ELSP();
                case DeviceFamily.PCS120:
                    return new PCS120();
                case DeviceFamily.COMPACT_NSX:
                    return new CompactNsx();
                case DeviceFamily.NEMO_D4:
                    return new NemoD4();
                case DeviceFamily.GE_ENTELLIGUARD_G:
                    return new GeEntelliGuardG();
                case DeviceFamily.TVOC_2:
                    return new TVOC2();
                case DeviceFamily.CSU_2:
                    return new CSU2();
                case DeviceFamily.EKIP_MULTIMETER:
                    return new EkipMultimeter();
                case DeviceFamily.PR221:
                    return new PR221();
                case DeviceFamily.ITS2:
                    return new ITS2.ITS2Base();
                case DeviceFamily.PDU:
                    return new PDU();
                case DeviceFamily.PDU_TRIPHASE_METER:
                    return new PDUTriPhaseMeter();       
                case DeviceFamily.UMC100:
                    return new MTQ.UMC100();
                case DeviceFamily.MTQ22:
                    return new MTQ.MTQ22();
                case DeviceFamily.EKIT:
                    return new Ekit.EkitBase();
                case DeviceFamily.QUAVILIA_DATA_COLLECTOR:
                    return new Quavilia.DataCollector();
                case DeviceFamily.EKIP_EK1:
                    return new EkipEk1();                
                case DeviceFamily.EKIP_EK2:
                    return new EkipEk2();                
                case DeviceFamily.EKIP_DIP_MEASURING:
                    return new EkipDipMeasuring();
                // Unlisted slave ids fall back to a GenericDevice only when a descriptor exists
                // for them; otherwise null tells the caller the id is not supported.
                default:
                    if (Services.Parsing.DeviceDescriptorManager.ExistDescriptor(slaveId))
                        return new GenericDevice(slaveId);
                    else
                        return null;
            }
            // Reached only through the breaks after the product-id switches, when the product id
            // matched no variant.
            return null;
        }
    }
}
