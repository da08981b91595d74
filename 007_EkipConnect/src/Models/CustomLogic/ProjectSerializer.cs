/*
 * Converts custom logic projects, their device settings and whole system diagrams to and from XML
 * built with LINQ to XML. Writing starts at SystemProjectToXml or ProjectToXml and descends
 * through private per-element writers. Reading is done by XmlToSystemProject and xmlToProject,
 * which use matching per-element readers. Settings alone can be sent to or fetched from an
 * ICustomLogicProvider as an XML string. Readers look items up by id, mnemonic or name in
 * collections filled earlier in the same load, so the order of the reading loops matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models.Signalling;
using EkipConnect.Resources;
using System.IO;
using System.Threading;

namespace EkipConnect.Models.CustomLogic
{
    public static class ProjectSerializer
    {
        /// <summary>
        /// Sends every setting that SettingsToXml selects, with no filters, so physical input
        /// settings are included as well.
        /// </summary>
        public static void UploadSettings(Project project, ICustomLogicProvider provider, IProgress<LoadProgress> progress, CancellationToken token)
        {
            var xSettings = SettingsToXml(project.ProjectSettings);
            provider.UploadSettings(xSettings.ToString(), progress, token);
        }

        /// <summary>
        /// Parsing happens before any change to the project, so malformed XML from the provider
        /// throws before ClearSettings runs.
        /// </summary>
        public static void DownloadSettings(Project project, ICustomLogicProvider provider, IProgress<LoadProgress> progress, CancellationToken token)
        {
            var xSettings = XElement.Parse(provider.DownloadSettings(progress, token));
            populateSettingsFromXml(xSettings, project);
        }

        /// <summary>
        /// Child order under root is projects, components, images, wires, texts, then one
        /// graphicDetails element. The reader selects elements by name, so it does not rely on this
        /// order.
        /// </summary>
        public static string SystemProjectToXml(SystemProject systemProject)
        {
            var xRoot = new XElement("root");
            var xDoc = new XDocument(xRoot);
            foreach (var project in systemProject.Projects)
            {
                xRoot.Add(ProjectToXml(project));
            }
            foreach (var component in systemProject.Components)
            {
                xRoot.Add(componentToXml(component));
            }
            foreach (var image in systemProject.Images)
            {
                xRoot.Add(imageToXml(image));
            }
            foreach (var wire in systemProject.Wires)
            {
                xRoot.Add(wireToXml(wire));
            }
            foreach (var text in systemProject.TextElements)
            {
                xRoot.Add(textToXml(text));
            }
            xRoot.Add(new XElement("graphicDetails", systemProject.GraphicDetails));
            return xDoc.ToString();
        }

        /// <summary>
        /// Writes id, name, device_id, settings, aliases and rules. xmlToProject reads the same
        /// tags, and it rejects a project element that lacks device_id.
        /// </summary>
        public static XElement ProjectToXml(Project project)
        {
            var xProject = new XElement("project");

            var xId = new XElement("id", project.Id);
            xProject.Add(xId);

            var xName = new XElement("name", project.Name);
            xProject.Add(xName);

            var xDeviceId = new XElement("device_id", project.DeviceInfo.DeviceId);
            xProject.Add(xDeviceId);

            xProject.Add(SettingsToXml(project.ProjectSettings));

            var xAliases = new XElement("aliases");
            xProject.Add(xAliases);
            // Only input signals that are not also outputs and have a non-empty alias are written,
            // so unaliased signals add nothing to the file.
            foreach (var info in project.InfoRepository.InputSignals.Where(x => !x.IsAlsoOutputSignal && !string.IsNullOrEmpty(x.Alias)))
            {
                xAliases.Add(aliasToXml(info));
            }

            var xRules = new XElement("rules");
            xProject.Add(xRules);
            foreach (var rule in project.Rules)
            {
                xRules.Add(ruleToXml(rule));
            }

            return xProject;
        }

        /// <summary>
        /// Writes only entries whose Set flag is true, and physical inputs only when
        /// IsPresentInProject is true. A null filter lets every entry of its kind through. Example:
        /// filterProgStatusId = ["A"] and filterOutSignalSource = null gives the set status setting
        /// with Id "A" plus every set physical output, and no physical inputs.
        /// </summary>
        public static XElement SettingsToXml(ProjectSettings settings, IEnumerable<string> filterProgStatusId = null, IEnumerable<int> filterOutSignalSource = null)
        {
            var xSettings = new XElement("settings");
            foreach (ProgrammableStatusSetting setting in settings.ProgrammableStatusSettings.Where(x => x.Set))
            {
                if (filterProgStatusId == null || filterProgStatusId.Any(x => x == setting.Id))
                {
                    xSettings.Add(programmableStatusSettingToXml(setting));
                }
            }
            foreach (PhysicalOutputSetting setting in settings.PhysicalOutputSettings.Where(x => x.Set))
            {
                if (filterOutSignalSource == null || filterOutSignalSource.Any(x => x == setting.SignalSource))
                {
                    xSettings.Add(physicalOutputSettingToXml(setting));
                }
            }
            foreach (PhysicalInputSetting setting in settings.PhysicalInputSettings.Where(x => x.IsPresentInProject))
            {
                // Physical input settings are written only when both filters are null, so any
                // filtered call leaves them out.
                if (filterProgStatusId == null && filterOutSignalSource == null)
                {
                    xSettings.Add(physicalInputSettingToXml(setting));
                }                
            }
            return xSettings;
        }

        private static XElement programmableStatusSettingToXml(ProgrammableStatusSetting setting)
        {
            var xSetting = new XElement("programmableStatusSetting");
            xSetting.Add(new XElement("id", setting.Id));
            xSetting.Add(new XElement("trigger", setting.Trigger));
            xSetting.Add(new XElement("delayOn", setting.DelayOn));
            xSetting.Add(new XElement("delayOff", setting.DelayOff));
            return xSetting;
        }

        private static XElement physicalOutputSettingToXml(PhysicalOutputSetting setting)
        {
            var xSetting = new XElement("physicalOutputSetting");
            xSetting.Add(new XElement("signalSource", setting.SignalSource));
            xSetting.Add(new XElement("physicalOutputName", setting.DigitalOutputFullName));
            xSetting.Add(new XElement("contactType", (int)setting.ContactType));
            // Latched, Delay and MinActivationTime are read from the PhysicalOutputSetting type,
            // not from the instance, so every output entry carries the same three values.
            xSetting.Add(new XElement("latched", PhysicalOutputSetting.Latched));
            xSetting.Add(new XElement("delay", PhysicalOutputSetting.Delay));
            xSetting.Add(new XElement("minActivationTime", (int)PhysicalOutputSetting.MinActivationTime));
            return xSetting;
        }

        /// <summary>
        /// Polarity and delay come from static members of PhysicalInputSetting, so they are the
        /// same for every input. populateSettingsFromXml does not read physicalInputSetting
        /// elements back.
        /// </summary>
        private static XElement physicalInputSettingToXml(PhysicalInputSetting setting)
        {
            var xSetting = new XElement("physicalInputSetting");
            xSetting.Add(new XElement("physicalInputName", setting.DigitalInputFullName));
            xSetting.Add(new XElement("polarity", (int)PhysicalInputSetting.SignallingInputPolarity));
            xSetting.Add(new XElement("delay", PhysicalInputSetting.Delay));
            return xSetting;
        }

        /// <summary>
        /// The mnemonic is the element text and the alias is the label attribute;
        /// populateAliasesFromXml matches on the mnemonic to restore the label.
        /// </summary>
        private static XElement aliasToXml(InputSignalInfo info)
        {
            var xAlias = new XElement("alias", info.Mnemonic);
            xAlias.Add(new XAttribute("label", info.Alias));
            return xAlias;
        }

        /// <summary>
        /// Nodes are written before connections, matching the reader, which resolves connection
        /// ends against nodes already loaded.
        /// </summary>
        private static XElement ruleToXml(Rule rule)
        {
            var xRule = new XElement("rule");
            xRule.Add(new XElement("id", rule.Id));
            xRule.Add(new XElement("name", rule.Name));
            foreach (var node in rule.Nodes)
            {
                xRule.Add(nodeToXml(node));
            }
            foreach (var connection in rule.Connections)
            {
                xRule.Add(connectionToXml(connection));
            }
            xRule.Add(new XElement("graphicDetails", rule.GraphicDetails));
            return xRule;
        }

        /// <summary>
        /// The id child is added after the type-specific children, so a signal becomes a mnemonic
        /// followed by an id.
        /// </summary>
        public static XElement nodeToXml(Node node)
        {
            XElement xNode = null;
            var id = new XElement("id", node.Id);
            if (node is Signal signal)
            {
                xNode = signalToXml(signal);
            }
            else if (node is Operator _operator)
            {
                xNode = operatorToXml(_operator);
            }
            xNode.Add(id);
            return xNode;
        }

        private static XElement signalToXml(Signal signal)
        {
            // The element name alone records the direction. xmlToRule uses it to choose whether to
            // search input or output signal infos.
            var xSignal = new XElement(signal is InputSignal ? "inputSignal" : "outputSignal");
            var xMnemonic = new XElement("mnemonic", signal.Info.Mnemonic);
            xSignal.Add(xMnemonic);
            return xSignal;
        }

        private static XElement operatorToXml(Operator _operator)
        {
            var xOperator = new XElement("operator");
            var xName = new XAttribute("name", _operator.Info.Name);
            xOperator.Add(xName);
            // Properties whose HexString is null are skipped. On load, a skipped property keeps
            // whatever value the factory-created operator gives it.
            foreach (var property in _operator.Properties.Where(x => x.HexString != null))
            {
                var xProperty = new XElement("property");
                var xPropertyName = new XAttribute("name", property.Name);
                xProperty.Add(xPropertyName);
                var xHex = new XElement("hex", property.HexString);
                xProperty.Add(xHex);
                xOperator.Add(xProperty);
            }
            return xOperator;
        }

        private static XElement connectionToXml(Connection connection)
        {
            var xConnection = new XElement("connection");
            var xId = new XElement("id", connection.Id);
            xConnection.Add(xId);
            // The begin element holds the parent node id as text, plus the pin index and its
            // negation flag as attributes. On load the begin index selects from OutputPins and the
            // end index from InputPins.
            var xBegin = new XElement("begin", connection.BeginPin.ParentNode.Id);
            xBegin.Add(new XAttribute("index", connection.BeginPin.Index));
            xBegin.Add(new XAttribute("n", connection.BeginPin.Negated));
            xConnection.Add(xBegin);
            var xEnd = new XElement("end", connection.EndPin.ParentNode.Id);
            xEnd.Add(new XAttribute("index", connection.EndPin.Index));
            xEnd.Add(new XAttribute("n", connection.EndPin.Negated));
            xConnection.Add(xEnd);
            return xConnection;
        }

        private static XElement wireToXml(Wire wire)
        {
            var xWire = new XElement("wire");
            var xId = new XElement("id", wire.Id);
            xWire.Add(xId);

            // Label, begin and end are optional and are written only when present. xmlToWire
            // checks for each one before using it, so a wire with loose ends survives a round
            // trip.
            if (wire.Label != null)
            {
                xWire.Add(new XElement("label", wire.Label));
            }

            if (wire.Begin != null)
            {
                var xBegin = new XElement("begin", wire.Begin.ParentElement.Id);
                xBegin.Add(new XAttribute("index", wire.Begin.Index));
                xWire.Add(xBegin);
            }
            if (wire.End != null)
            {
                var xEnd = new XElement("end", wire.End.ParentElement.Id);
                xEnd.Add(new XAttribute("index", wire.End.Index));
                xWire.Add(xEnd);
            }
            var xThickness = new XElement("thickness", wire.Thickness);
            xWire.Add(xThickness);
            return xWire;
        }

        /// <summary>
        /// Only the image file name is stored, not its bytes. xmlToImage reloads the bytes from a
        /// folder passed by the caller.
        /// </summary>
        private static XElement imageToXml(ImageElement image)
        {
            var xImage = new XElement("image");
            xImage.Add(new XElement("id", image.Id));
            xImage.Add(new XElement("name", image.ImageName));
            return xImage;
        }

        private static XElement textToXml(TextElement text)
        {
            var xText = new XElement("text");
            xText.Add(new XElement("id", text.Id));
            xText.Add(new XElement("content", text.Content));
            return xText;
        }

        private static XElement componentToXml(ElectricalComponent component)
        {
            var xComponent = new XElement("component");
            xComponent.Add(new XElement("id", component.Id));
            if (component.Label != null)
            {
                xComponent.Add(new XElement("label", component.Label));
            }
            xComponent.Add(new XElement("componentId", component.ComponentId));
            // Status is written only for Switch components, and xmlToComponent sets it only when
            // the element is present.
            if (component is Switch _switch)
            {
                xComponent.Add(new XElement("status", _switch.Status));
            }
            return xComponent;
        }

        /// <summary>
        /// Loading throws InvalidDataException when the document has no root element.
        /// XDocument.Parse throws its own exception on malformed text.
        /// </summary>
        public static SystemProject XmlToSystemProject(string text, string imagesFolderPath)
        {
            var systemProject = new SystemProject();

            var xRoot = XDocument.Parse(text).Element("root");
            if (xRoot == null)
            {
                throw new InvalidDataException("<root> tag not present");
            }
            foreach (var xProject in xRoot.Elements("project"))
            {
                systemProject.Projects.Add(xmlToProject(xProject));
            }
            foreach (var xComponent in xRoot.Elements("component"))
            {
                systemProject.Components.Add(xmlToComponent(xComponent));
            }
            foreach (var xImage in xRoot.Elements("image"))
            {
                if (xImage != null)
                {
                    systemProject.Images.Add(xmlToImage(xImage, imagesFolderPath));
                }                
            }
            // Wires are read after components and images, so each end is looked up by id among the
            // elements already added. First throws if an id has no match.
            foreach (var xWire in xRoot.Elements("wire"))
            {
                systemProject.Wires.Add(xmlToWire(xWire, systemProject));
            }
            foreach (var xText in xRoot.Elements("text"))
            {
                systemProject.TextElements.Add(xmlToText(xText));
            }
            systemProject.GraphicDetails = xRoot.Element("graphicDetails").ConvertTo<string>();

            return systemProject;
        }

        /// <summary>
        /// With generateNewId true, a missing id element is allowed and the project is built with
        /// the constructor that takes only a device id. Otherwise both device_id and id must be
        /// present.
        /// </summary>
        public static Project xmlToProject(XElement xProject, bool generateNewId = false)
        {
            var xDeviceId = xProject.Element("device_id");
            if (xDeviceId == null)
            {
                throw new InvalidDataException("Selected file is not a valid custom logic project file");
            }
            var deviceId = xDeviceId.Value.ToString();
            // The device id must be listed in DeviceInfoRepository.DeviceInfos. This check runs
            // before the Project is built.
            if (!DeviceInfoRepository.DeviceInfos.Contains(deviceId))
            {
                throw new InvalidDataException("Selected file is not a valid custom logic project file: specified device (" + deviceId + ") does not support custom logic");
            }

            var xId = xProject.Element("id");
            if (xId == null && generateNewId == false)
            {
                throw new InvalidDataException("Selected file is not a valid custom logic project file");
            }
            var id = xId.ConvertTo<string>();
            var project = generateNewId ? new Project(deviceId) : new Project(deviceId, id);
            project.Name = xProject.Element("name").ConvertTo<string>();

            // Settings and aliases are applied to the new project's InfoRepository before rules
            // are read. Rules resolve signals and operators from that same repository.
            populateSettingsFromXml(xProject.Element("settings"), project);
            populateAliasesFromXml(xProject.Element("aliases"), project.InfoRepository);

            foreach (var xRule in xProject.Element("rules").Elements("rule"))
            {
                project.Rules.Add(xmlToRule(xRule, project.InfoRepository));
            }

            return project;
        }

        /// <summary>
        /// Aliases whose mnemonic matches no input signal are ignored. If two alias elements name
        /// the same mnemonic, the later one's label wins.
        /// </summary>
        private static void populateAliasesFromXml(XElement xAliases, InfoRepository infoRepository)
        {
            foreach (XElement xAlias in xAliases.Elements("alias"))
            {
                var info = infoRepository.InputSignals.FirstOrDefault(x => x.Mnemonic == xAlias.ConvertTo<string>());
                if (info != null)
                {
                    info.Alias = xAlias.Attribute("label").ConvertTo<string>();
                }
            }
        }

        /// <summary>
        /// Input signals, output signals and operators are all added to rule.Nodes before any
        /// connection is read. Each connection looks up its begin and end ids in that collection.
        /// </summary>
        private static Rule xmlToRule(XElement xRule, InfoRepository infoRepository)
        {
            var rule = new Rule(xRule.Element("id").ConvertTo<string>());
            rule.Name = xRule.Element("name").ConvertTo<string>();

            foreach (var xInputSignal in xRule.Elements("inputSignal"))
            {
                rule.Nodes.Add(xmlToSignal(xInputSignal, infoRepository.InputSignals));
            }
            foreach (var xOutputSignal in xRule.Elements("outputSignal"))
            {
                rule.Nodes.Add(xmlToSignal(xOutputSignal, infoRepository.OutputSignals));
            }
            foreach (var xOperator in xRule.Elements("operator"))
            {
                rule.Nodes.Add(xmlToOperator(xOperator, infoRepository));
            }
            foreach (var xConnection in xRule.Elements().Where(x => x.Name == "connection"))
            {
                rule.Connections.Add(xmlToConnection(xConnection, rule.Nodes));
            }
            rule.GraphicDetails = xRule.Element("graphicDetails").ConvertTo<string>();

            return rule;
        }

        private static Signal xmlToSignal(XElement xSignal, IEnumerable<SignalInfo> signalInfos)
        {
            // First throws InvalidOperationException when no info has the stored mnemonic. The
            // factory builds the node with the stored id so that connections can find it.
            return CustomLogicModelFactory.CreateNode(signalInfos.First(x => x.Mnemonic == xSignal.Element("mnemonic").ConvertTo<string>()), xSignal.Element("id").ConvertTo<string>()) as Signal;
        }

        private static Operator xmlToOperator(XElement xOperator, InfoRepository infoRepository)
        {
            // The operator info is found by the name attribute. Each stored property then
            // overwrites the HexString of the same-named property on the new operator, and First
            // throws if that name is absent.
            var _operator = CustomLogicModelFactory.CreateNode(infoRepository.Operators.First(x => x.Name == xOperator.Attribute("name").ConvertTo<string>()), xOperator.Element("id").ConvertTo<string>()) as Operator;
            foreach (var xProperty in xOperator.Elements("property"))
            {
                _operator.Properties.First(x => x.Name == xProperty.Attribute("name").ConvertTo<string>()).HexString = xProperty.Element("hex").ConvertTo<string> ();
            }
            return _operator;
        }

        /// <summary>
        /// The Negated flags are written onto the pin objects of the nodes themselves, so the
        /// negation is kept on the pins of the nodes in the rule.
        /// </summary>
        private static Connection xmlToConnection(XElement xConnection, NodeCollection nodes)
        {
            var connection = new Connection(xConnection.Element("id").ConvertTo<string>());

            var xBegin = xConnection.Element("begin");
            // The begin index selects from the node's OutputPins. Example: begin text "n1" with
            // index "0" picks the first output pin of the node whose id is "n1".
            connection.BeginPin = nodes.First(x => x.Id == xBegin.ConvertTo<string>()).OutputPins[xBegin.Attribute("index").ConvertTo<int>()];
            connection.BeginPin.Negated = xBegin.Attribute("n").ConvertTo<bool>();

            var xEnd = xConnection.Element("end");
            connection.EndPin = nodes.First(x => x.Id == xEnd.ConvertTo<string>()).InputPins[xEnd.Attribute("index").ConvertTo<int>()];
            connection.EndPin.Negated = xEnd.Attribute("n").ConvertTo<bool>();

            return connection;
        }

        private static Wire xmlToWire(XElement xWire, SystemProject systemProject)
        {
            var wire = new Wire(xWire.Element("id").ConvertTo<string>());
            wire.Label = xWire.Element("label")?.ConvertTo<string>();

            var xBegin = xWire.Element("begin");
            if (xBegin != null)
            {
                wire.Begin = systemProject.ConnectableElements.First(x => x.Id == xBegin.ConvertTo<string>()).Pins[xBegin.Attribute("index").ConvertTo<int>()];
            }
            var xEnd = xWire.Element("end");
            if (xEnd != null)
            {
                wire.End = systemProject.ConnectableElements.First(x => x.Id == xEnd.ConvertTo<string>()).Pins[xEnd.Attribute("index").ConvertTo<int>()];
            }
            var xThickness = xWire.Element("thickness");
            // Thickness is converted from the element text with ConvertTo, the same helper used
            // for the other typed values in this reader.
            wire.Thickness = xThickness.ConvertTo<Thickness>();

            return wire;
        }

        /// <summary>
        /// The image is returned even when no bytes are loaded, so a missing or out-of-folder file
        /// leaves only the id and name set.
        /// </summary>
        private static ImageElement xmlToImage(XElement xImage, string imagesFolderPath)
        {
            var image = new ImageElement(xImage.Element("id").ConvertTo<string>());
            image.ImageName = xImage.Element("name").Value.ConvertTo<string>();
            // Path.Combine returns the second argument unchanged when it is rooted. An absolute
            // image name therefore ignores the folder, and isInsideFolder is what filters it out.
            var imagePath = Path.Combine(imagesFolderPath, image.ImageName);
            if (isInsideFolder(imagesFolderPath, imagePath) && File.Exists(imagePath))
            {
                image.ReadBytes(imagePath);
            }
            return image;
        }

        /// <summary>
        /// Both paths are made absolute with Path.GetFullPath, which also resolves ".." segments,
        /// and then compared as prefixes without regard to case. An empty or null folder stands for
        /// the current directory.
        /// </summary>
        private static bool isInsideFolder(string folderPath, string path)
        {
            var folderFullPath = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            // The trailing separator stops a sibling folder from passing as a match. Example:
            // without it, folder "C:\img" would match "C:\img2\a.png"; with it, the prefix
            // "C:\img\" does not.
            if (!folderFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                folderFullPath += Path.DirectorySeparatorChar;
            }
            var fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(folderFullPath, StringComparison.OrdinalIgnoreCase);
        }

        private static TextElement xmlToText(XElement xText)
        {
            var text = new TextElement(xText.Element("id").ConvertTo<string>());
            text.Content = xText.Element("content").ConvertTo<string>();
            return text;
        }

        /// <summary>
        /// CreateComponent picks the concrete type from componentId, so a Switch comes back only
        /// when that id maps to one. The Switch check that follows depends on that.
        /// </summary>
        private static ElectricalComponent xmlToComponent(XElement xComponent)
        {
            var id = xComponent.Element("id").ConvertTo<string>();
            var component = CustomLogicModelFactory.CreateComponent(xComponent.Element("componentId").ConvertTo<string>(), id);
            component.Label = xComponent.Element("label")?.ConvertTo<string>();
            if (component is Switch _switch && xComponent.Element("status") != null)
            {
                _switch.Status = xComponent.Element("status").ConvertTo<SwitchStatus>();
            }
            return component;
        }

        /// <summary>
        /// ClearSettings runs first, so every setting not named in the XML ends up cleared. Stored
        /// entries that match no existing setting by id or signal source are skipped.
        /// </summary>
        public static void populateSettingsFromXml(XElement xSettings, Project project)
        {
            project.ClearSettings();

            foreach (var xProgStatusSetting in xSettings.Elements("programmableStatusSetting"))
            {
                // Status settings are matched by the text of their id element. Marking a match Set
                // makes SettingsToXml write it out again later.
                var progStatusSetting = project.ProjectSettings.ProgrammableStatusSettings.FirstOrDefault(x => x.Id == xProgStatusSetting.Element("id").Value);
                if (progStatusSetting != null)
                {
                    progStatusSetting.Trigger = xProgStatusSetting.Element("trigger").Value;
                    progStatusSetting.DelayOn = xProgStatusSetting.Element("delayOn").ConvertTo<double>();
                    progStatusSetting.DelayOff = xProgStatusSetting.Element("delayOff").ConvertTo<double>();
                    progStatusSetting.Set = true;
                }
            }
            foreach (var xPhysicalOutputSetting in xSettings.Elements("physicalOutputSetting"))
            {
                // Output settings are matched by the integer signal source. Only the output name
                // and contact type are read, while latched, delay and minimum activation time in
                // the file are not applied.
                var physicalOutputSetting = project.ProjectSettings.PhysicalOutputSettings.FirstOrDefault(x => x.SignalSource == xPhysicalOutputSetting.Element("signalSource").ConvertTo<int>());
                if (physicalOutputSetting != null)
                {
                    physicalOutputSetting.DigitalOutputFullName = xPhysicalOutputSetting.Element("physicalOutputName").ConvertTo<string>();
                    physicalOutputSetting.ContactType = xPhysicalOutputSetting.Element("contactType").ConvertTo<ContactType>();
                    physicalOutputSetting.Set = true;
                }
            }
        }
    }
}
