using System.Linq;
using System.Resources;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models
{
    /// <summary>
    /// Named container of variables; the lookups return the first match, or null if none.
    /// </summary>
    public class VariableGroup : DeviceData
    {
        public VariableGroup()
        {
            Variables = new VariableCollection();
        }

        public VariableCollection Variables { get; }

        /// <summary>
        /// The descriptor asks for the group to be polled always (poll_on ALWAYS).
        /// </summary>
        public bool IsPollable { get; set; }

        public Variable FindVariableById(string id) => Variables.FirstOrDefault(x => x.Id == id);

        public Variable FindVariableByTag(string tag) => Variables.FirstOrDefault(x => x.Tag == tag);

        public Variable FindVariableByName(string name) => Variables.FirstOrDefault(x => x.Name == name);

        public bool Read()
        {
            var map = ModbusMap;
            return map != null && map.Read(Variables.Select(x => x.MapItem).ToList());
        }

        public bool Write(CommunicationOptions options = null)
        {
            var map = ModbusMap;
            if (map == null)
                return false;
            var success = map.Write(Variables.Select(x => x.MapItem).ToList(), options);
            if (success)
                foreach (var variable in Variables)
                    variable.InSync = true;
            return success;
        }

        /// <summary>
        /// Sets the shown value of the variable with this id and writes it; false when the group
        /// has no such variable or the write fails.
        /// </summary>
        public bool WriteValue(string id, string display)
        {
            var variable = FindVariableById(id);
            if (variable == null)
                return false;
            variable.Display = display;
            return variable.Write();
        }

        public void Poll(PollType pollType = PollType.PollIfValid)
        {
            PollValidity();
            foreach (var variable in Variables)
                variable.Poll(pollType);
        }

        public void PollValidity()
        {
            if (ValidityRule != null)
                ValidityRule.ToPoll = true;
        }

        public override void Localize(ResXResourceSet resx)
        {
            base.Localize(resx);
            foreach (var variable in Variables)
                variable.Localize(resx);
        }
    }
}
