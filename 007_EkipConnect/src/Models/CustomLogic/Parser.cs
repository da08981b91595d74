/*
 * Fills an InfoRepository from the custom_logic section of a device's descriptor XML: resources,
 * operators, input signals and output signals. Parse fetches the descriptor for a slave id and
 * leaves the repository untouched when there is no text or no custom_logic element. Otherwise each
 * section parser clears its own list and refills it in document order, so a new parse replaces
 * rather than merges. Element values are read through ConvertTo into strings, booleans, ints or
 * DataType values, and text that is not a version gives a MinVersion of 0.0.
 */
using EkipConnect.Helpers;
using EkipConnect.Services.Parsing;
using System.Xml.Linq;

namespace EkipConnect.Models.CustomLogic
{
    public static class Parser
    {
        /// <summary>
        /// Extension method, so it is called as repository.Parse(slaveId).
        /// </summary>
        public static void Parse(this InfoRepository infoRepository, int slaveId)
        {
            // Load descriptor
            var descriptorContent = DeviceDescriptorManager.GetDescriptorText(slaveId, true);

            // Returning here keeps whatever the repository held before, unlike a full parse whose
            // sections clear their lists.
            if (string.IsNullOrEmpty(descriptorContent))
            {
                return;
            }
  
            // Create document from string
            var doc = XDocument.Parse(descriptorContent);

            // Extract Custom Logic node
            var xcustomlogic = doc.Root.Element("custom_logic");

            if (xcustomlogic is null)
            {
                return;
            }

            // Reached only when the descriptor has a custom_logic element; the sections are read
            // from it in the order resources, operators, inputs, outputs.
            parseInfoRepository(infoRepository, xcustomlogic);
        }

        private static void parseInfoRepository(this InfoRepository infoRepository, XElement xcustomlogic)
        {
            parseResources(infoRepository, xcustomlogic.Element("resources"));
            parseOperators(infoRepository, xcustomlogic.Element("operators"));
            parseInputs(infoRepository, xcustomlogic.Element("inputs"));
            parseOutputs(infoRepository, xcustomlogic.Element("outputs"));
        }

        private static void parseResources(this InfoRepository infoRepository, XElement xresourcesSection)
        {
            // Cleared before the null check, so a descriptor without a resources section leaves
            // the list empty.
            infoRepository.ResourceRepository.Clear();

            if (xresourcesSection is null)
            {
                return;
            }

            foreach (XElement xresource in xresourcesSection.Elements("resource"))
            {
                Resource resource;

                // A resource with a moduleId child becomes a ModuleResource carrying that module
                // id; any other becomes a plain Resource with only id, rulename and label.
                if (!(xresource.Element("moduleId") is null))
                {
                    resource = parseModuleResource(xresource);                    
                }
                else
                {
                    // Reads the same id, rulename and label children as a module resource, without
                    // moduleId.
                    resource = parseGenericResource(xresource);                    
                }

                if (!(resource is null))
                {
                    infoRepository.ResourceRepository.Add(resource);
                }
            }
        }

        private static ModuleResource parseModuleResource(XElement xresource)
        {
            var moduleResourceId = xresource.Element("id").ConvertTo<string>();
            var ruleName = xresource.Element("rulename").ConvertTo<string>();
            var label = xresource.Element("label").ConvertTo<string>();
            var moduleId = xresource.Element("moduleId").ConvertTo<string>();

            return new ModuleResource(moduleResourceId, ruleName, label, moduleId);
        }

        private static Resource parseGenericResource(XElement xresource)
        {
            var resourceId = xresource.Element("id").ConvertTo<string>();
            var ruleName = xresource.Element("rulename").ConvertTo<string>();
            var label = xresource.Element("label").ConvertTo<string>();

            return new Resource(resourceId, ruleName, label);
        }

        private static void parseOperators(this InfoRepository infoRepository, XElement xoperatorsSection)
        {
            // Clearing first means operators from an earlier parse do not survive this one.
            infoRepository.Operators.Clear();

            // Loop on operators element to create infos repository
            foreach (XElement xoperator in xoperatorsSection.Elements("operator"))
            {
                var operatorInfo = new OperatorInfo();
                operatorInfo.Name = xoperator.Element("name").ConvertTo<string>();
                // MinVersion parses the min_version text, e.g. "1.2" gives 1.2; text that does not
                // parse, such as "v1", falls back to 0.0.
                operatorInfo.MinVersion = System.Version.TryParse(xoperator.Element("min_version").ConvertTo<string>(), out var version) ? version : System.Version.Parse("00.00");
                operatorInfo.IsResourceDependant = xoperator.Element("isResourceDependant").ConvertTo<bool>();

                // Appends every resourceId child of the operator to its ResourceIds, in document
                // order.
                operatorInfo.parseResourceIds(xoperator);

                // Inputs
                XElement xinputs = xoperator.Element("inputs");

                // Inputs are numbered by position among the input children: three inputs get Index
                // 0, 1 and 2.
                int inputIndex = 0;

                if (!(xinputs is null))
                {
                    foreach (XElement xinput in xinputs.Elements("input"))
                    {
                        // The counter rises once per input child, so indexes match document
                        // position with no gaps.
                        operatorInfo.Inputs.Add(new InputInfo
                        {
                            Index = inputIndex++,
                            Name = xinput.Element("name").ConvertTo<string>(),
                            Type = xinput.Element("type").ConvertTo<DataType>(),
                            IsMandatory = xinput.Element("mandatory").ConvertTo<bool>(),
                            AllowNegate = xinput.Element("negation_enabled").ConvertTo<bool>(),
                            Opcode = xinput.Element("opcode").ConvertTo<string>()
                        });
                    }
                }

                // Output
                var xoutput = xoperator.Element("output");

                // The output values are written into the existing Output object; without an output
                // element it keeps the values OperatorInfo gave it.
                if (!(xoutput is null))
                {
                    operatorInfo.Output.Name = xoutput.Element("name").ConvertTo<string>();
                    operatorInfo.Output.Type = xoutput.Element("type").ConvertTo<DataType>();
                    operatorInfo.Output.AllowNegate = xoutput.Element("negation_enabled").ConvertTo<bool>();
                    operatorInfo.Output.Opcode = xoutput.Element("opcode").ConvertTo<string>();
                }

                // Properties
                var xproperties = xoperator.Element("properties");

                // Unlike inputs, properties get no index and no negation flag; each keeps its unit
                // text.
                if (!(xproperties is null))
                {
                    foreach (XElement xproperty in xproperties.Elements("property"))
                    {
                        operatorInfo.Properties.Add(new PropertyInfo
                        {
                            Name = xproperty.Element("name").ConvertTo<string>(),
                            Type = xproperty.Element("type").ConvertTo<DataType>(),
                            IsMandatory = xproperty.Element("mandatory").ConvertTo<bool>(),
                            Opcode = xproperty.Element("opcode").ConvertTo<string>(),
                            Unit = xproperty.Element("unit").ConvertTo<string>()
                        });
                    }
                }

                // The operator is added only after its inputs, output and properties are filled.
                infoRepository.Operators.Add(operatorInfo);
            }
        }

        private static void parseInputs(this InfoRepository infoRepository, XElement xinputsSection)
        {
            // Replaces the previous input signals; the same MinVersion fallback to 0.0 applies.
            infoRepository.InputSignals.Clear();

            // Loop on inputSignal element to create infos repository
            foreach (XElement xinput in xinputsSection.Elements("input"))
            {
                var iinfo = new InputSignalInfo
                {
                    Name = xinput.Element("name").ConvertTo<string>(),
                    Type = xinput.Element("type").ConvertTo<DataType>(),
                    Mnemonic = xinput.Element("mnemonic").ConvertTo<string>(),
                    Group = xinput.Element("group").ConvertTo<string>(),
                    IsPhysicalInput = xinput.Element("isPhysicalInput").ConvertTo<bool>(),
                    PhysicalInputName = xinput.Element("physicalInputName").ConvertTo<string>(),
                    MinVersion = System.Version.TryParse(xinput.Element("min_version").ConvertTo<string>(), out var version) ? version : System.Version.Parse("00.00"),
                    IsProgrammableStatus = xinput.Element("isProgrammableStatus").ConvertTo<bool>(),
                    ProgrammableStatusId = xinput.Element("programmableStatusId").ConvertTo<string>(),
                    IsResourceDependant = xinput.Element("isResourceDependant").ConvertTo<bool>(),
                };

                iinfo.parseResourceIds(xinput);
                // Trigger elements are direct children whose own text is the trigger name; each is
                // appended in order, so an input can list several.
                foreach (XElement xtrigger in xinput.Elements("trigger"))
                {
                    iinfo.TriggerNames.Add(xtrigger.ConvertTo<string>());
                }

                // Added after its resource ids and triggers are appended.
                infoRepository.InputSignals.Add(iinfo);
            }
        }

        private static void parseOutputs(this InfoRepository infoRepository, XElement xoutputsSection)
        {
            infoRepository.OutputSignals.Clear();

            // Loop on outputSignal element to create infos repository
            foreach (XElement xoutput in xoutputsSection.Elements("output"))
            {
                // AllowConnectToInput only tests that an iopcode child exists and never reads its
                // text. PhysicalOutputSource is read as an int, and MinVersion falls back to 0.0
                // as for operators.
                var oinfo = new OutputSignalInfo
                {
                    Name = xoutput.Element("name").ConvertTo<string>(),
                    Type = xoutput.Element("type").ConvertTo<DataType>(),
                    Mnemonic = xoutput.Element("mnemonic").ConvertTo<string>(),
                    IsTemporary = xoutput.Element("temporary").ConvertTo<bool>(),
                    AllowNegate = xoutput.Element("negation_enabled").ConvertTo<bool>(),
                    Opcode = xoutput.Element("opcode").ConvertTo<string>(),
                    AllowConnectToInput = !(xoutput.Element("iopcode") is null),
                    Group = xoutput.Element("group").ConvertTo<string>(),
                    IsPhysicalOutputSource = xoutput.Element("isPhysicalOutputSource").ConvertTo<bool>(),
                    PhysicalOutputSource = xoutput.Element("physicalOutputSource").ConvertTo<int>(),
                    MinVersion = System.Version.TryParse(xoutput.Element("min_version").ConvertTo<string>(), out var version) ? version : System.Version.Parse("00.00"),
                    IsResourceDependant = xoutput.Element("isResourceDependant").ConvertTo<bool>(),
                };

                oinfo.parseResourceIds(xoutput);

                infoRepository.OutputSignals.Add(oinfo);
            }
        }

        /// <summary>
        /// Shared by operators, input signals and output signals, which all carry ResourceIds; it
        /// appends without clearing.
        /// </summary>
        private static void parseResourceIds(this NodeInfo nodeInfo, XElement xnode)
        {
            foreach (var xresourceId in xnode.Elements("resourceId"))
            {
                nodeInfo.ResourceIds.Add(xresourceId.ConvertTo<string>());
            }
        }
    }
}
