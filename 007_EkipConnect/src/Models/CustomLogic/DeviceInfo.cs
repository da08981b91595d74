using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using EkipConnect.Helpers;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A physical output of a device that a custom logic output can drive.
    /// </summary>
    public class PhysicalOutputInfo
    {
        public string FullName { get; set; }
    }

    /// <summary>
    /// A kind of device that supports custom logic, as its descriptor's custom_logic section
    /// describes it.
    /// </summary>
    public class DeviceInfo
    {
        public static readonly RoleType AllRoles = Enum.GetValues(typeof(RoleType)).Cast<RoleType>().Aggregate(RoleType.None, (all, x) => all | x);

        public string DeviceId { get; set; }
        public string Name { get; set; }
        public int SlaveId { get; set; }
        public int? ProductId { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public RoleType PermittedRoles { get; set; } = AllRoles;
        public bool HasRolesRestriction => PermittedRoles != AllRoles;
        public List<PhysicalOutputInfo> DigitalOutputsForCustomLogic { get; } = new List<PhysicalOutputInfo>();
    }

    public class DeviceInfoCollection : KeyedCollection<string, DeviceInfo>
    {
        protected override string GetKeyForItem(DeviceInfo item) => item.DeviceId;
    }

    /// <summary>
    /// The devices that support custom logic: those whose descriptor has a custom_logic section.
    /// Its optional children device_id (default: the slave id), product_id, name (default: the
    /// descriptor's name), image, small_image (resource image names), roles (role names separated
    /// by commas; default: every role) and physical_outputs/output (full names of the outputs the
    /// logic may drive) describe the device. Read on first use and by LoadDeviceInfos.
    /// </summary>
    public static class DeviceInfoRepository
    {
        private static DeviceInfoCollection _deviceInfos;

        public static DeviceInfoCollection DeviceInfos
        {
            get
            {
                if (_deviceInfos == null)
                {
                    LoadDeviceInfos();
                }
                return _deviceInfos;
            }
        }

        public static void LoadDeviceInfos()
        {
            var infos = new DeviceInfoCollection();
            foreach (var descriptor in DeviceDescriptorManager.GetAllInfo())
            {
                var text = DeviceDescriptorManager.GetDescriptorText(descriptor.SlaveId, true);
                var xcustomlogic = string.IsNullOrEmpty(text) ? null : XDocument.Parse(text).Root?.Element("custom_logic");
                if (xcustomlogic == null)
                {
                    continue;
                }

                var info = new DeviceInfo
                {
                    DeviceId = xcustomlogic.Element("device_id")?.Value ?? descriptor.SlaveId.ToString(),
                    Name = xcustomlogic.Element("name")?.Value ?? descriptor.Name,
                    SlaveId = descriptor.SlaveId,
                    ProductId = xcustomlogic.Element("product_id")?.ConvertTo<int>(),
                    LargeImage = image(xcustomlogic.Element("image")),
                    SmallImage = image(xcustomlogic.Element("small_image") ?? xcustomlogic.Element("image"))
                };

                var xroles = xcustomlogic.Element("roles");
                if (xroles != null)
                {
                    info.PermittedRoles = xroles.Value.Split(',').Select(x => (RoleType)Enum.Parse(typeof(RoleType), x.Trim(), true)).Aggregate(RoleType.None, (all, x) => all | x);
                }

                foreach (var xoutput in xcustomlogic.Element("physical_outputs")?.Elements("output") ?? Enumerable.Empty<XElement>())
                {
                    info.DigitalOutputsForCustomLogic.Add(new PhysicalOutputInfo { FullName = xoutput.Value });
                }

                if (!infos.Contains(info.DeviceId))
                {
                    infos.Add(info);
                }
            }
            _deviceInfos = infos;
        }

        private static Image image(XElement xname)
        {
            return string.IsNullOrEmpty(xname?.Value) ? null : ImageHelper.GetImageFromResources(xname.Value);
        }
    }
}
