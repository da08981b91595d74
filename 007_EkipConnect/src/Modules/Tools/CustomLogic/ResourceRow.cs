/*
 * Shows one project resource in a grid, with its label, its type description, and the result of
 * checking it against a device.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ResourceRow : NotifyPropertyChangedBase
    {
        private readonly Resource _resource;

        public string Label => this._resource.Label;
        /// <summary>
        /// Null until VerifyOnDevice has been called, which lets the grid tell "not checked yet"
        /// apart from a false result.
        /// </summary>
        public bool? Verified { get; private set; }
        public string Type => EnumHelper.ToDescription(this._resource.Type);

        public ResourceRow(Resource resource)
        {
            this._resource = resource;
        }

        /// <summary>
        /// The change is raised by hand because Verified is an auto-property with a private setter
        /// that raises nothing by itself.
        /// </summary>
        public void VerifyOnDevice(Device device)
        {
            this.Verified = this._resource.VerifyOnDevice(device, true);
            this.OnPropertyChanged(nameof(this.Verified));
        }
    }
}
