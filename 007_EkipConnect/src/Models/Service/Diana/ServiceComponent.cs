/*
 * Bindable record of one service component, holding name, type and status strings plus
 * SavedInternalProperties. Changing Name clears Type, so a renamed component starts with no type.
 * StatusDescription is derived from Status. LinkedToAlgorithm is looked up in the ComponentManager
 * accessory and spare lists by name and type. Both are computed on every read and are not stored.
 */
using EkipConnect.Helpers;

using System;
using System.Linq;
using System.Xml.Serialization;

namespace EkipConnect.Models.Service.Diana
{
    public class ServiceComponent : NotifyPropertyChangedBase
    {
        public string Name
        {
            get => _name;
            // The Name change is raised before Type is cleared, so handlers of the Name change
            // still see the old Type. Assigning an equal name does nothing.
            set
            {
                if (_name != value)
                {
                    _name = value;
                    onNameChanged();
                }
            }
        }

        public string Type { get => _type; set => SetProperty(ref _type, value); }

        public string Status { get => _status; set => SetProperty(ref _status, value); }

        public string StatusDescription => getStatusDescription(Status);

        public ServiceComponentMetadata SavedInternalProperties { get; set; }

        [XmlIgnore]
        public AlgorithmType LinkedToAlgorithm
        {
            get
            {
                // Matches on both name and type across the accessories and spares. With no match
                // the result is AlgorithmType.None, and this check keeps FirstOrDefault below from
                // returning null.
                if (!ComponentManager.Accessories.Union(ComponentManager.Spares).Any(x => x.Name == _name && x.Type == _type))
                {
                    return AlgorithmType.None;
                }

                return ComponentManager.Accessories.Union(ComponentManager.Spares).Where(x => x.Name == _name && x.Type == _type).FirstOrDefault().LinkedToAlgorithm;
            }
        }

        #region Private Methods
        private string getStatusDescription(string statusValue)
        {
            // Status is parsed as a ComponentStatusType name or number. Any other text, including
            // null, gives an empty description.
            if (!Enum.TryParse(statusValue, out ComponentStatusType statusType))
                return string.Empty;

            return statusType.ToDescription();
        }

        private void onNameChanged()
        {
            OnPropertyChanged("Name");
            Type = null;
        }
        #endregion

        #region Private Fields
        string _name;
        string _type;
        string _status = ComponentStatusType.None.ToDescription();
        #endregion
    }
}
