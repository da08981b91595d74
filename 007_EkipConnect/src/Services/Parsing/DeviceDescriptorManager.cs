using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Services.Parsing
{
    /// <summary>
    /// What a descriptor file says about itself: the type code of the device it describes (the
    /// slave_id element of the root), its name (name element, or the file name) and its version.
    /// </summary>
    public class DescriptorInfo
    {
        public int SlaveId { get; set; }

        public string Name { get; set; }

        public string Version { get; set; }

        public string FileName { get; set; }
    }

    /// <summary>
    /// Finds the device descriptors (*.xml) in the folder PathHelper.DeviceDescriptorPath names;
    /// a descriptor in its Custom subfolder replaces one for the same type code. A file that is not
    /// XML, or whose root has no numeric slave_id, is invalid and ignored. The list is read once
    /// and kept.
    /// </summary>
    public static class DeviceDescriptorManager
    {
        private static readonly object _lock = new object();
        private static List<DescriptorInfo> _infos;
        private static List<string> _invalidFileNames;

        public static IEnumerable<DescriptorInfo> GetAllInfo()
        {
            load();
            return _infos;
        }

        public static IEnumerable<string> GetInvalidFileNames()
        {
            load();
            return _invalidFileNames;
        }

        public static bool ExistDescriptor(int slaveId) => GetValidFileName(slaveId) != null;

        /// <summary>
        /// The descriptor file for the type code, or null.
        /// </summary>
        public static string GetValidFileName(int slaveId)
        {
            return GetAllInfo().FirstOrDefault(x => x.SlaveId == slaveId)?.FileName;
        }

        /// <summary>
        /// The descriptor text for the type code, or null when there is none. With includeCustom
        /// false the Custom subfolder is passed over.
        /// </summary>
        public static string GetDescriptorText(int slaveId, bool includeCustom)
        {
            var info = includeCustom
                ? GetAllInfo().FirstOrDefault(x => x.SlaveId == slaveId)
                : readFolder(PathHelper.DeviceDescriptorPath, new List<string>()).FirstOrDefault(x => x.SlaveId == slaveId);
            return info == null ? null : File.ReadAllText(info.FileName);
        }

        private static void load()
        {
            lock (_lock)
            {
                if (_infos != null)
                    return;

                var invalid = new List<string>();
                var standard = readFolder(PathHelper.DeviceDescriptorPath, invalid);
                var custom = readFolder(PathHelper.DeviceDescriptorCustomPath, invalid);
                _infos = custom.Concat(standard.Where(x => custom.All(y => y.SlaveId != x.SlaveId))).ToList();
                _invalidFileNames = invalid;
            }
        }

        private static List<DescriptorInfo> readFolder(string folder, List<string> invalid)
        {
            var infos = new List<DescriptorInfo>();
            if (!Directory.Exists(folder))
                return infos;

            foreach (var file in Directory.GetFiles(folder, "*.xml").OrderBy(x => x))
            {
                var info = readInfo(file);
                if (info == null || infos.Any(x => x.SlaveId == info.SlaveId))
                    invalid.Add(file);
                else
                    infos.Add(info);
            }

            return infos;
        }

        private static DescriptorInfo readInfo(string file)
        {
            try
            {
                var root = XDocument.Load(file).Root;
                if (root == null || !int.TryParse((string)root.Element("slave_id"), NumberStyles.Integer, CultureInfo.InvariantCulture, out var slaveId))
                    return null;
                return new DescriptorInfo
                {
                    SlaveId = slaveId,
                    Name = (string)root.Element("name") ?? Path.GetFileNameWithoutExtension(file),
                    Version = (string)root.Element("version"),
                    FileName = file
                };
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
