using EkipConnect.Models.M4M;
using EkipConnect.Models.TruOne;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Scanning;
using System.Threading.Tasks;

namespace EkipConnect.Models
{
    /// <summary>
    /// Turns scan results or bare type codes into ready-to-use device models. The build steps
    /// always run in the same order: parse the map, then read, then bind, then the after-build
    /// hook.
    /// </summary>
    public static class DeviceFactory
    {
        /// <summary>
        /// Synchronous build for a device found by a scan. It blocks on device I/O, so it suits
        /// callers that are not on the UI thread.
        /// </summary>
        public static Device Build(ScanInfo scanInfo)
        {
            Device device = Create(scanInfo.ReportSlaveId.SlaveId, scanInfo.Protocol);
            if (device != null)
            {
                // The protocol must be set before parsing and reading, because both steps use the
                // map to reach the device.
                device.ModbusMap.Protocol = scanInfo.Protocol; // How to read  
                device.ParseModbusMap();
                // Must come after ParseModbusMap, because the word order comes from the parsed
                // identification section.
                device.SerialNumber = scanInfo.ReportSlaveId.GetSerialNumber(device.ModbusMap.Identification.SlaveIdInWordEndianess);
                // Reading comes after the serial number and before binding, so bound values
                // reflect the device's actual identity.
                device.ReadInfo();  // Read info from device
                device.BindModbusMap();
                device.OnAfterBuild();
            }
            return device;
        }

        /// <summary>
        /// Build from a bare type code. With no protocol the model is built offline: the map is
        /// parsed and bound, but nothing is read from a device.
        /// </summary>
        public static Device Build(int slaveId, ModbusProtocol protocol = null)
        {
            Device device = Create(slaveId, protocol);
            if (device != null)
            {
                device.ModbusMap.Protocol = protocol;
                device.ParseModbusMap();
                // Skipped offline, because reading needs a protocol to talk through.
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
            Device device = Create(scanInfo.ReportSlaveId.SlaveId, scanInfo.Protocol);
            if (device != null)
            {
                device.ModbusMap.Protocol = scanInfo.Protocol; // How to read  
                // Parsing must finish before the serial number is decoded below, which is why the
                // await comes first.
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.ParseModbusMap();
                }).ConfigureAwait(continueOnCapturedContext: false);
                // Runs on whatever thread the parse task finished on, not on the caller's context.
                device.SerialNumber = scanInfo.ReportSlaveId.GetSerialNumber(device.ModbusMap.Identification.SlaveIdInWordEndianess);
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.ReadInfo();// Read info from device  
                }).ConfigureAwait(continueOnCapturedContext: false);
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.BindModbusMap();
                }).ConfigureAwait(continueOnCapturedContext: false);
                // The after-build hook also runs off the caller's thread, so any UI work in it has
                // to marshal back to the UI thread.
                await System.Threading.Tasks.Task.Run(delegate
                {
                    device.OnAfterBuild();
                }).ConfigureAwait(continueOnCapturedContext: false);
            }
            return device;
        }

        /// <summary>
        /// Async form of the bare-code build. The steps are the same, and reading is skipped when
        /// there is no protocol.
        /// </summary>
        public static async Task<Device> BuildAsync(int slaveId, ModbusProtocol protocol = null)
        {
            Device device = Create(slaveId, protocol);
            if (device != null)
            {
                device.ModbusMap.Protocol = protocol;
                await System.Threading.Tasks.Task.Run(delegate  
                {
                    device.ParseModbusMap();
                }).ConfigureAwait(continueOnCapturedContext: false);
                // Without a protocol there is nothing to read, so the model is only parsed and
                // bound.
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
        /// Maps a scanned type code to a new, empty model. It does no I/O unless the code needs a
        /// product id from the protocol. Callers must handle a null result.
        /// </summary>
        public static Device Create(int slaveId, ModbusProtocol protocol = null)
        {
            switch (slaveId)
            {
                case 130:
                    return new EkipDip();
                case 131:
                    return new EkipLcd();
                case 132:
                    return new EkipTouch();
                case 143:
                    return new EkipUp();
                case 168:
                    return new EkipUpPlus();
                case 71:
                    return new M2MEthernet();
                case 57:
                    return new M2MRTU();
                case 28:
                    return new SignallingModbusTcp();
                case 24:
                    return new Signalling10K();
                case 74:
                    return new EkipEHub1();
                case 73:
                    return new EkipEHub2();
                case 257:
                    return new REF542();
                case 256:
                    return new CMS700();
                case 170:
                    return new TruOneDip();
                case 171:
                    return new TruOneLcd();
                case 172:
                    return new TruOneTouch();
                case 173:
                    return new TruControlDip();
                case 174:
                    return new TruControlLcd();
                case 175:
                    return new TruControlTouch();
                case 258:
                    return new EQMeter();
                case 188:
                    return new FenlevioHJFrame();
                case 186:
                    return new FenlevioKLFrame();
                case 187:
                    return new FenlevioNNSFrame();
                case 139:
                    return new XT24();
                case 138:
                    return new XT7EkipDip();
                case 137:
                    return new XT5();
                case 162:
                    // Code 162 is shared by two products, so the product id has to be read through
                    // the protocol. If the id is neither 0 nor 1, execution falls through to the
                    // final null.
                    switch (DeviceFamily.Dictionary[162].GetProductId(protocol))
                    {
                        case 1:
                            return new XT7();
                        case 0:
                            return new EkipTouchM4();
                    }
                    break;
                case 192:
                    return new TitanBase();
                case 72:
                    return new EM400();
                case 267:
                    return new Pm556();
                case 268:
                    return new Pm556Meter();
                case 269:
                    return new Pm556Breaker();
                case 270:
                    return new Pm556DigitalInput();
                case 271:
                    return new Pm556DigitalOutput();
                case 272:
                    return new Pm556MixedInput();
                case 274:
                    return new PowerValue();
                case 275:
                    return new UPScale();
                case 160:
                    return new EkipDipM4();
                case 161:
                    return new EkipLcdM4();
                case 167:
                    return new EkipTouchM4DC();
                case 166:
                    return new EkipLcdM4DC();
                case 111:
                    return new SSCBControlUnit();
                case 110:
                    return new SSCBTripUnit();
                case 283:
                    return new PCS100AVC();
                case 273:
                    return new EQmatic();
                case 277:
                    return new EQmaticElectricity();
                case 278:
                    return new EQmaticWater();
                case 279:
                    return new EQmaticGas();
                case 280:
                    return new EQmaticHeat();
                case 286:
                    // Code 286 covers several variants, and the protocol's product id picks the
                    // concrete class. Ids outside the listed set fall through to the final null.
                    int id = DeviceFamily.Dictionary[286].GetProductId(protocol);
                    switch (id)
                    {
                        case 1:
                            return new M4M20Modbus();
                        case 2:
                            return new M4M20Ethernet();
                        case 5:
                            return new M4M20IoModbusRtu();
                        case 6:
                            return new M4M20RogowskiModbusRtu();
                        case 13:
                            return new M4M20MRtu();
                        case 14:
                            return new M4M20MEthernet();
                    }
                    break;
                case 287:
                    // Same scheme as code 286, but with its own id range (7 to 28). The two ranges
                    // do not overlap.
                    int id2 = DeviceFamily.Dictionary[287].GetProductId(protocol);
                    switch (id2)
                    {
                        case 7:
                            return new M4M30Modbus();
                        case 8:
                            return new M4M30Ethernet();
                        case 11:
                            return new M4M30IoModbusRtu();
                        case 12:
                            return new M4M30RogowskiModbusRtu();
                        case 27:
                            return new M4M30MRtu();
                        case 28:
                            return new M4M30MEthernet();
                    }
                    break;
                case 289:
                    int id3 = DeviceFamily.Dictionary[287].GetProductId(protocol);
                    switch (id3)
                    {
                        case 15:
                            return new M4M2XModbus();
                        case 16:
                            return new M4M2XRtuPQ1();
                        case 17:
                            return new M4M2XRtuPQ2();
                        case 18:
                            return new M4M2XRtuRTS();
                        case 19:
                            return new M4M2XRtuPQ1R();
                        case 20:
                            return new M4M2XRtuPQ2R();
                        case 21:
                            return new M4M2XEthernet();
                        case 22:
                            return new M4M2XEthPQ1();
                        case 23:
                            return new M4M2XEthPQ2();
                        case 24:
                            return new M4M2XEthRTS();
                        case 25:
                            return new M4M2XEthPQ1R();
                        case 26:
                            return new M4M2XEthPQ2R();
                    }
                    break;
                case 18:
                    return new EkipELSIG();
                case 7:
                    return new EkipGLSI();
                case 5:
                    return new EkipI();
                case 4:
                    return new EkipLSI221();
                case 9:
                    return new EkipLSIG();
                case 29:
                    return new EkipLIG();
                case 35:
                    return new EkipLS_IGStep();
                case 10:
                    return new EkipLSI();
                case 8:
                    return new EkipMLIU();
                case 11:
                    return new EkipMLRIU();
                case 6:
                    return new EkipNLSI();
                case 19:
                    return new EkipZLS();
                case 65:
                    return new PR223DS();
                case 66:
                    return new PR223EF();
                case 80:
                    return new PR121();
                case 13:
                    return new PR121HF();
                case 81:
                    return new PR122();
                case 89:
                    return new PR122DC();
                case 14:
                    return new PR122HF();
                case 17:
                    return new PR122VF();
                case 82:
                    return new PR123();
                case 88:
                    return new PR123DC();
                case 83:
                    return new PR232();
                case 87:
                    return new PR231();
                case 84:
                    return new PR331();
                case 15:
                    return new PR331HF();
                case 85:
                    return new PR332();
                case 16:
                    return new PR332HF();
                case 86:
                    return new PR333();
                case 37:
                    return new PR332MM();
                case 21:
                    return new EkipMLRIUTmax();
                case 27:
                    return new EkipELSIGTmax();
                case 67:
                    return new PR222();
                case 288:
                    return new InSiteProM.InSiteProMBase();
                case 284:
                    return new InSiteProMModule();
                case 285:
                    return new InSiteProMMeter();
                case 310:
                    return new ELIS();
                case 311:
                    return new ELSP();
                case 316:
                    return new PCS120();
                case 1028:
                    return new CompactNsx();
                case 1029:
                    return new NemoD4();
                case 1030:
                    return new GeEntelliGuardG();
                case 200:
                    return new TVOC2();
                case 199:
                    return new CSU2();
                case 133:
                    return new EkipMultimeter();
                case 20:
                    return new PR221();
                case 30:
                    return new ITS2.ITS2Base();
                case 318:
                    return new PDU();
                case 317:
                    return new PDUTriPhaseMeter();       
                case 306:
                    return new MTQ.UMC100();
                case 307:
                    return new MTQ.MTQ22();
                case 355:
                    return new Ekit.EkitBase();
                case 348:
                    return new Quavilia.DataCollector();
                case 134:
                    return new EkipEk1();                
                case 135:
                    return new EkipEk2();                
                case 159:
                    return new EkipDipMeasuring();
                default:
                    // Unknown type codes still get a model if a device descriptor exists for them,
                    // so new devices can be supported without a dedicated class. Without a
                    // descriptor the result is null and every Build overload returns null
                    // unchanged.
                    if (Services.Parsing.DeviceDescriptorManager.ExistDescriptor(slaveId))
                        return new GenericDevice(slaveId);
                    else
                        return null;
            }
            // Reached only when a sub-family code has no matching product id; the caller then gets
            // null, just as for an unknown code.
            return null;
        }
    }
}
