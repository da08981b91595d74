using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Models;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// Settings files (.enc): the registers of a device's pages, encrypted as Unicode XML.
    /// <code>
    /// &lt;settings&gt;
    ///   &lt;info&gt;&lt;appname/&gt;&lt;appversion/&gt;&lt;format&gt;2.0&lt;/format&gt;&lt;descriptor/&gt;&lt;/info&gt;
    ///   &lt;device&gt;&lt;deviceID/&gt;&lt;productID/&gt;&lt;firmware/&gt;
    ///     &lt;page id="" name=""&gt;&lt;group id="" name=""&gt;
    ///       &lt;variable id="" name="" type="" length="" status=""&gt;hex registers&lt;/variable&gt;
    /// </code>
    /// Format 2.0 matches items by id, older files by name (SettingsManager.GetInfo reads the
    /// header).
    /// </summary>
    public class Serializer
    {
        public static readonly Version FormatVersion = new Version(2, 0);

        /// <summary>
        /// Writes the pages, groups and variables the options let through, as the device holds
        /// them now (nothing is read here).
        /// </summary>
        public void SerializeDevice(Device device, string filename, ExportOptions options)
        {
            var xdevice = new XElement("device",
                new XElement("deviceID", device.SlaveId),
                new XElement("productID", device.ProductId),
                new XElement("firmware", device.ModbusMap.DeviceInfo.SoftwareVersion));

            foreach (var page in device.ModbusMap.Pages.Where(x => options.Exportable(x)))
            {
                var xpage = new XElement("page", new XAttribute("id", page.Id ?? string.Empty), new XAttribute("name", page.Name ?? string.Empty));
                foreach (var group in page.VariableGroups.Where(x => options.Exportable(x)))
                {
                    var xgroup = new XElement("group", new XAttribute("id", group.Id ?? string.Empty), new XAttribute("name", group.Name ?? string.Empty));
                    foreach (var variable in group.Variables.Where(x => options.Exportable(x)))
                    {
                        xgroup.Add(new XElement("variable",
                            new XAttribute("id", variable.Id ?? string.Empty),
                            new XAttribute("name", variable.Name ?? string.Empty),
                            new XAttribute("type", variable.GetType().FullName),
                            new XAttribute("length", variable.MapItem.Length),
                            new XAttribute("status", variable.MapItem.ReadStatus),
                            string.Join(" ", variable.MapItem.Registers.Select(x => ((ushort)x).ToString("X4", CultureInfo.InvariantCulture)))));
                    }
                    xpage.Add(xgroup);
                }
                xdevice.Add(xpage);
            }

            var xroot = new XElement("settings",
                new XElement("info",
                    new XElement("appname", "EkipConnect"),
                    new XElement("appversion", Assembly.GetExecutingAssembly().GetName().Version),
                    new XElement("format", FormatVersion),
                    new XElement("descriptor", Path.GetFileName(DeviceDescriptorManager.GetValidFileName(device.SlaveId) ?? string.Empty))),
                xdevice);

            Encryption.WriteEncryptedFile(filename, new XDocument(xroot).ToString(), Encoding.Unicode);
        }

        /// <summary>
        /// A device model of the file's type (from its descriptor, offline unless a protocol is
        /// given: the M4M's model is picked by the product id read through it) holding the file's
        /// registers. Items the descriptor lacks (pages an exporter added) are rebuilt from the
        /// file with the variable type it names.
        /// </summary>
        public Device DeserializeDevice(string filename, ModbusProtocol protocol = null)
        {
            var info = SettingsManager.GetInfo(filename);
            if (!info.IsValid)
            {
                throw new InvalidDataException($"{filename} is not a settings file.");
            }
            var byId = info.FormatVersion != null && info.FormatVersion >= FormatVersion;

            var device = DeviceFactory.Build(info.SlaveId, protocol)
                ?? throw new InvalidDataException($"{filename}: no device model for type {info.SlaveId}.");

            var xdevice = XDocument.Parse(Encryption.ReadEncryptedFile(filename, Encoding.Unicode)).Descendants("device").First();
            foreach (var xpage in xdevice.Elements("page"))
            {
                var page = device.ModbusMap.Pages.FirstOrDefault(x => matches(x, xpage, byId));
                if (page == null)
                {
                    page = new ParamsPage { Id = id(xpage), Name = name(xpage), Parent = device.ModbusMap };
                    device.ModbusMap.Pages.Add(page);
                }

                foreach (var xgroup in xpage.Elements("group"))
                {
                    var group = page.VariableGroups.FirstOrDefault(x => matches(x, xgroup, byId));
                    if (group == null)
                    {
                        group = new VariableGroup { Id = id(xgroup), Name = name(xgroup), Parent = page };
                        page.VariableGroups.Add(group);
                    }

                    foreach (var xvariable in xgroup.Elements("variable"))
                    {
                        var variable = group.Variables.FirstOrDefault(x => matches(x, xvariable, byId)) ?? newVariable(group, xvariable);
                        if (variable == null)
                        {
                            continue;
                        }
                        variable.MapItem.SetRegisters(registers(xvariable));
                        variable.MapItem.ReadStatus = xvariable.Attribute("status") == null
                            ? MbusErr.Success
                            : (MbusErr)Enum.Parse(typeof(MbusErr), xvariable.Attribute("status").Value);
                    }
                }
            }
            return device;
        }

        private static bool matches(DeviceData data, XElement xdata, bool byId) => byId ? data.Id == id(xdata) : data.Name == name(xdata);

        private static string id(XElement x) => x.Attribute("id")?.Value;

        private static string name(XElement x) => x.Attribute("name")?.Value;

        private static short[] registers(XElement xvariable)
        {
            return xvariable.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => (short)ushort.Parse(x, NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// A variable the descriptor does not have, of the type the file names; null when that type
        /// is not a variable of this program.
        /// </summary>
        private static Variable newVariable(VariableGroup group, XElement xvariable)
        {
            var type = typeof(Variable).Assembly.GetType(xvariable.Attribute("type")?.Value ?? string.Empty);
            if (type == null || !typeof(Variable).IsAssignableFrom(type) || type.IsAbstract)
            {
                return null;
            }
            var variable = (Variable)Activator.CreateInstance(type);
            variable.Id = id(xvariable);
            variable.Name = name(xvariable);
            variable.Parent = group;
            variable.MapItem.Length = xvariable.Attribute("length").ConvertTo<int>();
            group.Variables.Add(variable);
            return variable;
        }
    }
}
