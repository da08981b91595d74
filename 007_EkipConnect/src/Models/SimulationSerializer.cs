/*
 * Converts a SimulatedDevice to and from its XML simulation file. Serialize writes each run of
 * consecutive nonzero registers as one registers element. Deserialize starts from an all-zero map
 * and fills in each run, so zero registers come back as zero without being stored.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// Reads and writes simulation files: an XML document
    /// &lt;simulation slaveid="130"&gt; holding &lt;registers address="..."&gt; elements, each a run
    /// of registers as four-digit hex words separated by spaces. Registers not listed are zero.
    /// </summary>
    public class SimulationSerializer
    {
        public SimulatedDevice Deserialize(string filename)
        {
            var root = XDocument.Load(filename).Root;
            // A missing root, or a root with any other name, is rejected before any register is
            // read.
            if (root == null || root.Name != "simulation")
                throw new FormatException("Not a simulation file.");

            var device = new SimulatedDevice
            {
                FileName = filename,
                SlaveId = int.Parse((string)root.Attribute("slaveid"), CultureInfo.InvariantCulture)
            };

            foreach (var run in root.Elements("registers"))
            {
                var address = int.Parse((string)run.Attribute("address"), CultureInfo.InvariantCulture);
                // Words may be separated by any whitespace, line breaks included, and the empty
                // entries left by repeated separators are dropped.
                var words = run.Value.Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < words.Length && address + i < SimulatedDevice.RegisterCount; i++)
                    device.ModbusMap[address + i] = (short)ushort.Parse(words[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return device;
        }

        public void Serialize(SimulatedDevice device, string filename)
        {
            var root = new XElement("simulation", new XAttribute("slaveid", device.SlaveId));
            var map = device.ModbusMap;
            for (var address = 0; address < map.Length; address++)
            {
                if (map[address] == 0)
                    continue;
                var start = address;
                var text = new StringBuilder();
                // Gathers one run: with register 10 = 1, 11 = -1 and 12 = 0, this writes address
                // 10 with the text "0001 FFFF", and the outer loop continues after 12.
                while (address < map.Length && map[address] != 0)
                {
                    text.Append(text.Length == 0 ? "" : " ").Append(((ushort)map[address]).ToString("X4"));
                    address++;
                }
                root.Add(new XElement("registers", new XAttribute("address", start), text.ToString()));
            }

            new XDocument(root).Save(filename);
            // FileName is updated only after the save succeeds.
            device.FileName = filename;
        }
    }
}
