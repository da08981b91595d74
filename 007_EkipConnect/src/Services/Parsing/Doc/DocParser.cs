/*
 * Reads a device document from disk and returns one DocDeviceInfo per graph node that has a
 * TripUnit data element. Parse checks the path, the extension and that the XML is well formed
 * before loading. It then walks from the root to the graph, its nodes and their data elements, all
 * qualified with one XML namespace. Each trip unit gives a slave id, a name and a list of
 * protection functions, and each protection field is set only when its element is present.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EkipConnect.Helpers;
using EkipConnect.Services.Serialization;

namespace EkipConnect.Services.Parsing.Doc
{
    public class DocParser
    {
        /// <summary>
        /// Every element lookup is qualified with this namespace, so an element written without it
        /// is not found. The "key" attribute is read without a namespace.
        /// </summary>
        private static readonly XNamespace xnamespace = "http://graphml.graphdrawing.org/xmlns";

        public DocDeviceInfoCollection Parse(string filename)
        {
            var result = new DocDeviceInfoCollection();
            if (filename == null)
                throw new ArgumentNullException(nameof(filename));

            if (!File.Exists(filename))
                throw new FileNotFoundException(filename);

            // The comparison is case-sensitive, so "a.XML" is rejected.
            if (Path.GetExtension(filename) != ".xml" && Path.GetExtension(filename) != ".docweb")
                throw new ArgumentException(filename + " wrong file extension.", nameof(filename));

            var documentContent = File.ReadAllText(filename);

            if (!documentContent.IsValidXml())
                throw new ArgumentException(filename + " is not a well formed xml file.", nameof(filename));

            var xDocument = XDocument.Parse(documentContent);
            // If the root has no graph element in the namespace, Element returns null and this
            // line throws a NullReferenceException.
            var xnodes = xDocument.Root.Element(xnamespace + "graph").Elements(xnamespace + "node");
            foreach (var xnode in xnodes)
            {
                // Only the first data element keyed TripUnit in each node is used; nodes without
                // one are skipped.
                var xtripunit = xnode.Elements(xnamespace + "data").FirstOrDefault(x => x.Attribute("key")?.Value == "TripUnit");
                if (xtripunit != null)
                {
                    result.Add(parseDeviceInfo(xtripunit));
                }
            }
            return result;
        }

        private static DocDeviceInfo parseDeviceInfo(XElement xtripunit)
        {
            var deviceInfo = new DocDeviceInfo();
            deviceInfo.SlaveId = xtripunit.Element(xnamespace + "slaveID").ConvertTo<int>();
            deviceInfo.Name = xtripunit.Element(xnamespace + "name").ConvertTo<string>();
            // A missing TripUnitSettings element gives an empty protection list instead of an
            // exception.
            var xprotectionfunctions = xtripunit.Element(xnamespace + "TripUnitSettings")?.Elements(xnamespace + "Function") ?? Enumerable.Empty<XElement>();
            foreach (var xfunction in xprotectionfunctions)
            {
                var protectionfunction = parseProtection(xfunction);
                deviceInfo.Protections.Add(protectionfunction);
            }
            return deviceInfo;
        }

        private static DocProtectionInfo parseProtection(XElement xfunction)
        {
            var protectioninfo = new DocProtectionInfo();

            // A missing element leaves its property at the default value of DocProtectionInfo.
            if (xfunction.Element(xnamespace + "name") != null) protectioninfo.Name = xfunction.Element(xnamespace + "name")?.ConvertTo<string>();
            if (xfunction.Element(xnamespace + "on") != null) protectioninfo.Enabled = xfunction.Element(xnamespace + "on").ConvertTo<bool>();
            if (xfunction.Element(xnamespace + "current") != null) protectioninfo.Threshold = xfunction.Element(xnamespace + "current").ConvertTo<double>();
            // Every "s" in the text is removed before conversion, for example "0.5s" becomes
            // "0.5".
            if (xfunction.Element(xnamespace + "timeSettings") != null) protectioninfo.Time = StringHelper.ConvertTo<double>(xfunction.Element(xnamespace + "timeSettings").Value.Replace("s", ""));
            if (xfunction.Element(xnamespace + "type") != null) protectioninfo.CurveType = xfunction.Element(xnamespace + "type").ConvertTo<string>();
            if (xfunction.Element(xnamespace + "ZoneSelectivity") != null) protectioninfo.ZoneSelectivityEnabled = xfunction.Element(xnamespace + "ZoneSelectivity").ConvertTo<bool>();

            return protectioninfo;
        }
    }
}
