/*
 * Keeps a device's modules in a keyed collection indexed by each module's ModuleId, and keeps
 * every member's ParentDevice pointing at the owning device. The overridden insert, replace,
 * remove and clear hooks set and clear that link, so every Add, Insert, indexer set, Remove or
 * Clear goes through them. The typed properties look modules up by fixed key strings and cast the
 * result, and the Has properties test those same keys. Both depend on each module class's ModuleId
 * returning exactly that string.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.TruOne.Signalling;

namespace EkipConnect.Models
{
    public class Modules : KeyedCollection<string, Module>
    {
        /// <summary>
        /// This is the owner handed to each module on insert, and it is never reassigned after
        /// construction.
        /// </summary>
        private readonly Device _device;

        public Modules(Device device)
        {
            _device = device;
        }

        /// <summary>
        /// The key comes from the module, so it must stay fixed while the module is in the
        /// collection. KeyedCollection keeps its lookup from the key read at insert time, and a
        /// later change to ModuleId leaves that lookup out of step.
        /// </summary>
        protected override string GetKeyForItem(Module item)
        {
            return item.ModuleId;
        }

        protected override void InsertItem(int index, Module item)
        {
            // The base insert runs first, so a duplicate key, which makes KeyedCollection throw
            // ArgumentException, leaves the rejected module's ParentDevice untouched.
            base.InsertItem(index, item);
            item.ParentDevice = _device;
        }

        /// <summary>
        /// Replacing an item sets the new module's parent and clears ParentDevice on the replaced
        /// module once the base replace succeeds.
        /// </summary>
        protected override void SetItem(int index, Module item)
        {
            var replaced = Items[index];
            base.SetItem(index, item);
            replaced.ParentDevice = null;
            // If the same module is set at its own index, it is first cleared and then relinked,
            // so it ends with ParentDevice set to the device.
            item.ParentDevice = _device;
        }

        protected override void RemoveItem(int index)
        {
            // The item at the index is read before the base removal. An out-of-range index
            // therefore throws from Items before anything changes.
            Items[index].ParentDevice = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Every module is unlinked before the base clear empties both the list and the key
            // lookup.
            foreach (var item in this)
            {
                item.ParentDevice = null;
            }
            base.ClearItems();
        }

        public void AddRange(params Module[] modules)
        {
            // The cast sends the call to the IEnumerable overload; without it, the call would
            // match this params overload again and recurse forever. A null array reaches that
            // overload as null and throws there.
            AddRange((IEnumerable<Module>)modules);
        }

        public void AddRange(IEnumerable<Module> modules)
        {
            if (modules == null)
            {
                throw new System.ArgumentNullException();
            }
            // Modules are added one at a time. A duplicate key, or a null entry failing inside
            // GetKeyForItem, stops the loop with the earlier modules already added and linked.
            foreach (var module in modules)
            {
                Add(module);
            }
        }

        public ModbusRtuModule ModbusRtu
        {
            // Contains guards the indexer, which would otherwise throw KeyNotFoundException for a
            // missing key. The as cast returns null when the key holds a module of another type,
            // so callers get null in both cases and must check for it.
            get { return Contains("ModbusRtu") ? this["ModbusRtu"] as ModbusRtuModule : null; }
        }

        public ModbusRtuRedundantModule ModbusRtuRedundant
        {
            get { return Contains("ModbusRtuRedundant") ? this["ModbusRtuRedundant"] as ModbusRtuRedundantModule : null; }
        }

        public ModbusTcpModule ModbusTcp
        {
            get { return Contains("ModbusTcp") ? this["ModbusTcp"] as ModbusTcpModule : null; }
        }

        public ModbusTcpRedundantModule ModbusTcpRedundant
        {
            get { return Contains("ModbusTcpRedundant") ? this["ModbusTcpRedundant"] as ModbusTcpRedundantModule : null; }
        }

        public ProfibusModule Profibus
        {
            get { return Contains("Profibus") ? this["Profibus"] as ProfibusModule : null; }
        }

        public ProfibusRedundantModule ProfibusRedundant
        {
            get { return Contains("ProfibusRedundant") ? this["ProfibusRedundant"] as ProfibusRedundantModule : null; }
        }

        public ProfinetModule Profinet
        {
            get { return Contains("Profinet") ? this["Profinet"] as ProfinetModule : null; }
        }

        public ProfinetRedundantModule ProfinetRedundant
        {
            get { return Contains("ProfinetRedundant") ? this["ProfinetRedundant"] as ProfinetRedundantModule : null; }
        }

        public DeviceNetModule DeviceNet
        {
            get { return Contains("DeviceNet") ? this["DeviceNet"] as DeviceNetModule : null; }
        }

        public DeviceNetRedundantModule DeviceNetRedundant
        {
            get { return Contains("DeviceNetRedundant") ? this["DeviceNetRedundant"] as DeviceNetRedundantModule : null; }
        }

        public EthernetIpModule EthernetIp
        {
            get { return Contains("EthernetIp") ? this["EthernetIp"] as EthernetIpModule : null; }
        }

        public EthernetIpRedundantModule EthernetIpRedundant
        {
            get { return Contains("EthernetIpRedundant") ? this["EthernetIpRedundant"] as EthernetIpRedundantModule : null; }
        }

        public LinkModule Link
        {
            get { return Contains("Link") ? this["Link"] as LinkModule : null; }
        }

        public IEC61850Module IEC61850
        {
            get { return Contains("IEC61850") ? this["IEC61850"] as IEC61850Module : null; }
        }

        public IEC61850RedundantModule IEC61850Redundant
        {
            get { return Contains("IEC61850Redundant") ? this["IEC61850Redundant"] as IEC61850RedundantModule : null; }
        }

        public HubModule Hub
        {
            get { return Contains("Hub") ? this["Hub"] as HubModule : null; }
        }

        /// <summary>
        /// Keys for the numbered modules drop the leading underscore that these C# identifiers need
        /// because they start with a digit, so this property looks up the key 2K1.
        /// </summary>
        public _2K1Module _2K1
        {
            get { return Contains("2K1") ? this["2K1"] as _2K1Module : null; }
        }

        public _2K2Module _2K2
        {
            get { return Contains("2K2") ? this["2K2"] as _2K2Module : null; }
        }

        public _2K3Module _2K3
        {
            get { return Contains("2K3") ? this["2K3"] as _2K3Module : null; }
        }

        public _4KModule _4K
        {
            get { return Contains("4K") ? this["4K"] as _4KModule : null; }
        }

        public _10K1Module _10K1
        {
            get { return Contains("10K1") ? this["10K1"] as _10K1Module : null; }
        }

        public _10K2Module _10K2
        {
            get { return Contains("10K2") ? this["10K2"] as _10K2Module : null; }
        }

        public _10K3Module _10K3
        {
            get { return Contains("10K3") ? this["10K3"] as _10K3Module : null; }
        }

        public CIModule CI
        {
            get { return Contains("CI") ? this["CI"] as CIModule : null; }
        }

        /// <summary>
        /// Synchrocheck is the module's own class name, with no Module suffix, and its key is that
        /// same word.
        /// </summary>
        public Synchrocheck Synchrocheck
        {
            get { return Contains("Synchrocheck") ? this["Synchrocheck"] as Synchrocheck : null; }
        }

        public _3T1Module _3T1
        {
            get { return Contains("3T1") ? this["3T1"] as _3T1Module : null; }
        }

        public _3T2Module _3T2
        {
            get { return Contains("3T2") ? this["3T2"] as _3T2Module : null; }
        }

        public EHub2IOModule EHub2IO
        {
            get { return Contains("EHub2IO") ? this["EHub2IO"] as EHub2IOModule : null; }
        }

        public LoRaModule LoRa
        {
            get { return Contains("LoRa") ? this["LoRa"] as LoRaModule : null; }
        }

        /// <summary>
        /// The OX keys are upper case while the class names use Ox. The default string comparer is
        /// case-sensitive, so the class's ModuleId must return 2K1OX exactly.
        /// </summary>
        public _2K1OxModule _2K1OX
        {
            get { return Contains("2K1OX") ? this["2K1OX"] as _2K1OxModule : null; }
        }

        public _2K2OxModule _2K2OX
        {
            get { return Contains("2K2OX") ? this["2K2OX"] as _2K2OxModule : null; }
        }
        public _2K3OxModule _2K3OX
        {
            get { return Contains("2K3OX") ? this["2K3OX"] as _2K3OxModule : null; }
        }

        /// <summary>
        /// The Has properties test only the key. They return true even when the stored module is
        /// not the type the matching typed property casts to, and in that case the typed property
        /// returns null.
        /// </summary>
        public bool HasModbusTcp
        {
            get { return Contains("ModbusTcp"); }
        }

        public bool HasModbusTcpRedundant
        {
            get { return Contains("ModbusTcpRedundant"); }
        }

        public bool HasModbusRtu
        {
            get { return Contains("ModbusRtu"); }
        }

        public bool HasModbusRtuRedundant
        {
            get { return Contains("ModbusRtuRedundant"); }
        }

        public bool HasProfibus
        {
            get { return Contains("Profibus"); }
        }

        public bool HasProfibusRedundant
        {
            get { return Contains("ProfibusRedundant"); }
        }

        public bool HasProfinet
        {
            get { return Contains("Profinet"); }
        }

        public bool HasProfinetRedundant
        {
            get { return Contains("ProfinetRedundant"); }
        }

        public bool HasDeviceNet
        {
            get { return Contains("DeviceNet"); }
        }

        public bool HasDeviceNetRedundant
        {
            get { return Contains("DeviceNetRedundant"); }
        }

        public bool HasEthernetIp
        {
            get { return Contains("EthernetIp"); }
        }

        public bool HasEthernetIpRedundant
        {
            get { return Contains("EthernetIpRedundant"); }
        }

        public bool HasLink
        {
            get { return Contains("Link"); }
        }

        public bool HasIEC61850
        {
            get { return Contains("IEC61850"); }
        }

        public bool HasIEC61850Redundant
        {
            get { return Contains("IEC61850Redundant"); }
        }

        public bool HasHub
        {
            get { return Contains("Hub"); }
        }

        public bool Has2K1
        {
            get { return Contains("2K1"); }
        }

        public bool Has2K2
        {
            get { return Contains("2K2"); }
        }

        public bool Has2K3
        {
            get { return Contains("2K3"); }
        }

        public bool Has4K
        {
            get { return Contains("4K"); }
        }

        public bool Has10K1
        {
            get { return Contains("10K1"); }
        }

        public bool Has10K2
        {
            get { return Contains("10K2"); }
        }

        public bool Has10K3
        {
            get { return Contains("10K3"); }
        }

        public bool HasCI
        {
            get { return Contains("CI"); }
        }

        public bool HasSynchrocheck
        {
            get { return Contains("Synchrocheck"); }
        }

        public bool Has3T1
        {
            get { return Contains("3T1"); }
        }

        public bool Has3T2
        {
            get { return Contains("3T2"); }
        }

        public bool HasEHub2IO
        {
            get { return Contains("EHub2IO"); }
        }

        public bool HasLoRa
        {
            get { return Contains("LoRa"); }
        }

        public bool Has2K1OX
        {
            get { return Contains("2K1OX"); }
        }

        public bool Has2K2OX
        {
            get { return Contains("2K2OX"); }
        }

        public bool Has2K3OX
        {
            get { return Contains("2K3OX"); }
        }
    }
}
