/*
 * Saves an interface-protection configuration as XML, encrypted to a file, and reads such a file
 * back into a fresh provider's InterfaceProtection object. Serialize and TryDeserialize must agree
 * on element names, because the reader looks up each value by name, and renaming an element on one
 * side breaks loading. The stored provider type is the parent device's SlaveId. On load it selects
 * EkipUpPlus, EkipUp or, for any other value, EkipTouch. Load failures are never thrown: they set
 * the static ErrorDescription and return false.
 */
using System;
using System.Text;
using System.Xml.Linq;
using EkipConnect.Helpers;
using EkipConnect.Services.Encrypting;

namespace EkipConnect.Models.InterfaceProtection
{
    public class InterfaceProtectionSerializer
    {
        /// <summary>
        /// Holds the message of the last exception caught by TryDeserialize. Because it is static,
        /// all callers share it. A successful load does not clear it, so it keeps an old message
        /// until the next failure overwrites it.
        /// </summary>
        public static string ErrorDescription { get; private set; }

        /// <summary>
        /// Builds a root element with flat settings, two nested stability groups and the later
        /// reclosing and transformer fields, then writes the encrypted text to path. Each value is
        /// turned into text by XElement itself, for example booleans as true or false and enums by
        /// name. This method catches nothing, so a null argument, a null ParentDevice or stability
        /// object, or a write failure reaches the caller.
        /// </summary>
        public static void Serialize(InterfaceProtectionBase interfaceProtection, string path)
        {
            var rootEl = new XElement("InterfaceProtection");
            // The device's SlaveId is stored under ProviderType, and TryDeserialize switches on
            // this number to choose which provider to rebuild.
            rootEl.Add(new XElement("ProviderType", interfaceProtection.ParentDevice.SlaveId));
            rootEl.Add(new XElement("Scenario", interfaceProtection.Scenario));
            rootEl.Add(new XElement("Enabled", interfaceProtection.Enabled));
            rootEl.Add(new XElement("Threshold59V0", interfaceProtection.Threshold59V0));
            rootEl.Add(new XElement("ResetTime59V0", interfaceProtection.ResetTime59V0));
            rootEl.Add(new XElement("Time59V0", interfaceProtection.Time59V0));
            rootEl.Add(new XElement("Threshold27Vd", interfaceProtection.Threshold27Vd));
            rootEl.Add(new XElement("Threshold59Vi", interfaceProtection.Threshold59Vi));
            rootEl.Add(new XElement("ResetTime81V", interfaceProtection.ResetTime81V));
            rootEl.Add(new XElement("Threshold59S1", interfaceProtection.Threshold59S1));
            rootEl.Add(new XElement("Time59S1", interfaceProtection.Time59S1));
            rootEl.Add(new XElement("Threshold59S2", interfaceProtection.Threshold59S2));
            rootEl.Add(new XElement("Time59S2", interfaceProtection.Time59S2));
            rootEl.Add(new XElement("Threshold27S1", interfaceProtection.Threshold27S1));
            rootEl.Add(new XElement("Time27S1", interfaceProtection.Time27S1));
            rootEl.Add(new XElement("Threshold27S2", interfaceProtection.Threshold27S2));
            rootEl.Add(new XElement("Time27S2", interfaceProtection.Time27S2));
            rootEl.Add(new XElement("Threshold81ltS2", interfaceProtection.Threshold81ltS2));
            rootEl.Add(new XElement("Time81ltS2", interfaceProtection.Time81ltS2));
            rootEl.Add(new XElement("Threshold81gtS2", interfaceProtection.Threshold81gtS2));
            rootEl.Add(new XElement("Time81gtS2", interfaceProtection.Time81gtS2));
            rootEl.Add(new XElement("Threshold81ltS1", interfaceProtection.Threshold81ltS1));
            rootEl.Add(new XElement("Time81ltS1", interfaceProtection.Time81ltS1));
            rootEl.Add(new XElement("Threshold81gtS1", interfaceProtection.Threshold81gtS1));
            rootEl.Add(new XElement("Time81gtS1", interfaceProtection.Time81gtS1));
            rootEl.Add(new XElement("LocalCommandInputName", interfaceProtection.LocalCommandInputName));
            rootEl.Add(new XElement("RemoteDisconnectionInputName", interfaceProtection.RemoteDisconnectionInputName));
            rootEl.Add(new XElement("UndervoltageReleaseOutputName", interfaceProtection.UndervoltageReleaseOutputName));
            rootEl.Add(new XElement("BackupFunctionOutputName", interfaceProtection.BackupFunctionOutputName));
            // The element name keeps the leading underscore. An XML name cannot start with a
            // digit, so removing the underscore would make the element invalid.
            rootEl.Add(new XElement("_4KModuleType", interfaceProtection._4KModuleType));
			rootEl.Add(new XElement("ForceDownstreamTransformerTimesAfterReclosing", interfaceProtection.ForceDownstreamTransformerTimesAfterReclosing));
            rootEl.Add(new XElement("DownstreamTransformerForceInterval", interfaceProtection.DownstreamTransformerForceInterval));
            rootEl.Add(new XElement("DisableSpiWhenIdOpen", interfaceProtection.DisableSpiWhenIdOpen));

            var stabilityWarningEl = new XElement("VoltageStability");
            // Enabled, Source, ThresholdDown, ThresholdUp and Time appear in both groups. They are
            // unique only within their parent, and the loader depends on this by searching inside
            // each group.
            stabilityWarningEl.Add(new XElement("Enabled", interfaceProtection.VoltageStability.Enabled));
            stabilityWarningEl.Add(new XElement("Source", interfaceProtection.VoltageStability.Source));
            stabilityWarningEl.Add(new XElement("ThresholdDown", interfaceProtection.VoltageStability.ThresholdDown));
            stabilityWarningEl.Add(new XElement("ThresholdUp", interfaceProtection.VoltageStability.ThresholdUp));
            stabilityWarningEl.Add(new XElement("Time", interfaceProtection.VoltageStability.Time));
            rootEl.Add(stabilityWarningEl);
            var frequencyWarningEl = new XElement("FrequencyStability");
            frequencyWarningEl.Add(new XElement("Enabled", interfaceProtection.FrequencyStability.Enabled));
			frequencyWarningEl.Add(new XElement("Source", interfaceProtection.FrequencyStability.Source));
			frequencyWarningEl.Add(new XElement("ThresholdDown", interfaceProtection.FrequencyStability.ThresholdDown));
            frequencyWarningEl.Add(new XElement("ThresholdUp", interfaceProtection.FrequencyStability.ThresholdUp));
            frequencyWarningEl.Add(new XElement("Time", interfaceProtection.FrequencyStability.Time));
            rootEl.Add(frequencyWarningEl);

            rootEl.Add(new XElement("ReclosingResetOutputName", interfaceProtection.ReclosingResetOutputName));
            rootEl.Add(new XElement("ReclosingEnableInputName", interfaceProtection.ReclosingEnableInputName));
            rootEl.Add(new XElement("ReclosingTripSignallingInputName", interfaceProtection.ReclosingTripSignallingInputName));
            rootEl.Add(new XElement("ReclosingReadyToCloseInputName", interfaceProtection.ReclosingReadyToCloseInputName));
            rootEl.Add(new XElement("VoltageRestrainedTestOutputName", interfaceProtection.VoltageRestrainedTestOutputName));
            rootEl.Add(new XElement("VoltageRestrainedTestType", interfaceProtection.VoltageRestrainedTestType));
            rootEl.Add(new XElement("PrimaryVoltageLowVoltageSide", interfaceProtection.PrimaryVoltageLowVoltageSide));
            rootEl.Add(new XElement("SecondaryVoltageLowVoltageSide", interfaceProtection.SecondaryVoltageLowVoltageSide));
            rootEl.Add(new XElement("OpenLoopVoltageMediumVoltageSide", interfaceProtection.OpenLoopVoltageMediumVoltageSide));

            // XDocument.ToString gives indented XML with no XML declaration. That string is then
            // encrypted as UTF-8.
            string xmlStr = new XDocument(rootEl).ToString();
			Encryption.WriteEncryptedFile(path, xmlStr, Encoding.UTF8);
		}

        /// <summary>
        /// Success is shown only by the return value. On failure interfaceProtection is null if the
        /// error happens before the provider is built. Otherwise it points at a partly filled
        /// object.
        /// </summary>
        public static bool TryDeserialize(string path, out InterfaceProtectionBase interfaceProtection)
        {
            bool result = false;
            // An out parameter must be assigned on every path, including the catch, so it is set
            // before the try.
            interfaceProtection = null;
            try
            {
                // Any exception from reading, decrypting or parsing is caught below and reported
                // through ErrorDescription.
                var xDoc = XDocument.Parse(Encryption.ReadEncryptedFile(path, Encoding.UTF8));

                // The root must be named InterfaceProtection. Any other root fails with this
                // message.
                if (xDoc.Element("InterfaceProtection") == null)
                    throw new InvalidOperationException("InterfaceProtection node not found");

                var rootEl = xDoc.Element("InterfaceProtection");
                // Reads the SlaveId that Serialize stored, as an int.
                var providerType = rootEl.Element("ProviderType").ConvertTo<int>();
                IInterfaceProtectionProvider provider;
                // A value equal to DeviceFamily.EKIP_UP builds an EkipUp. A value that matches
                // neither case, including any other family, falls to EkipTouch.
                switch (providerType)
                {
                    case DeviceFamily.EKIP_UP_PLUS:
                        provider = new EkipUpPlus();
                        break;
                    case DeviceFamily.EKIP_UP:
                        provider = new EkipUp();
                        break;
                    default:
                        provider = new EkipTouch();
                        break;
                }
                // The settings are written into the new provider's own InterfaceProtection object,
                // so the returned instance belongs to that freshly built provider.
                interfaceProtection = provider.InterfaceProtection;
                interfaceProtection.Scenario = rootEl.Element("Scenario").ConvertTo<InterfaceProtectionScenario>();
                interfaceProtection.Enabled = rootEl.Element("Enabled").ConvertTo<bool>();
                interfaceProtection.Threshold59V0 = rootEl.Element("Threshold59V0").ConvertTo<double>();
                interfaceProtection.ResetTime59V0 = rootEl.Element("ResetTime59V0").ConvertTo<double>();
                interfaceProtection.Time59V0 = rootEl.Element("Time59V0").ConvertTo<double>();
                interfaceProtection.Threshold27Vd = rootEl.Element("Threshold27Vd").ConvertTo<double>();
                interfaceProtection.Threshold59Vi = rootEl.Element("Threshold59Vi").ConvertTo<double>();
                interfaceProtection.ResetTime81V = rootEl.Element("ResetTime81V").ConvertTo<double>();
                interfaceProtection.Threshold59S1 = rootEl.Element("Threshold59S1").ConvertTo<double>();
                interfaceProtection.Time59S1 = rootEl.Element("Time59S1").ConvertTo<double>();
                interfaceProtection.Threshold59S2 = rootEl.Element("Threshold59S2").ConvertTo<double>();
                interfaceProtection.Time59S2 = rootEl.Element("Time59S2").ConvertTo<double>();
                interfaceProtection.Threshold27S1 = rootEl.Element("Threshold27S1").ConvertTo<double>();
                interfaceProtection.Time27S1 = rootEl.Element("Time27S1").ConvertTo<double>();
                interfaceProtection.Threshold27S2 = rootEl.Element("Threshold27S2").ConvertTo<double>();
                interfaceProtection.Time27S2 = rootEl.Element("Time27S2").ConvertTo<double>();
                interfaceProtection.Threshold81ltS2 = rootEl.Element("Threshold81ltS2").ConvertTo<double>();
                interfaceProtection.Time81ltS2 = rootEl.Element("Time81ltS2").ConvertTo<double>();
                interfaceProtection.Threshold81gtS2 = rootEl.Element("Threshold81gtS2").ConvertTo<double>();
                interfaceProtection.Time81gtS2 = rootEl.Element("Time81gtS2").ConvertTo<double>();
                interfaceProtection.Threshold81ltS1 = rootEl.Element("Threshold81ltS1").ConvertTo<double>();
                interfaceProtection.Time81ltS1 = rootEl.Element("Time81ltS1").ConvertTo<double>();
                interfaceProtection.Threshold81gtS1 = rootEl.Element("Threshold81gtS1").ConvertTo<double>();
                interfaceProtection.Time81gtS1 = rootEl.Element("Time81gtS1").ConvertTo<double>();
                interfaceProtection.LocalCommandInputName = rootEl.Element("LocalCommandInputName").ConvertTo<string>();
                interfaceProtection.RemoteDisconnectionInputName = rootEl.Element("RemoteDisconnectionInputName").ConvertTo<string>();
                interfaceProtection.UndervoltageReleaseOutputName = rootEl.Element("UndervoltageReleaseOutputName").ConvertTo<string>();
                interfaceProtection.BackupFunctionOutputName = rootEl.Element("BackupFunctionOutputName").ConvertTo<string>();
                interfaceProtection._4KModuleType = rootEl.Element("_4KModuleType").ConvertTo<EkipConnect.Models.Breakers.Signalling._4KModuleType>();
                interfaceProtection.ForceDownstreamTransformerTimesAfterReclosing = rootEl.Element("ForceDownstreamTransformerTimesAfterReclosing").ConvertTo<bool>();
                interfaceProtection.DownstreamTransformerForceInterval = rootEl.Element("DownstreamTransformerForceInterval").ConvertTo<double>();
                interfaceProtection.DisableSpiWhenIdOpen = rootEl.Element("DisableSpiWhenIdOpen").ConvertTo<bool>();

                // Both stability groups are optional. When a group is absent, its object keeps
                // whatever values the new provider gave it.
                var stabilityWarningEl = rootEl.Element("VoltageStability");
                if (stabilityWarningEl != null)
                {
                    var vsw = interfaceProtection.VoltageStability;
                    vsw.Enabled = stabilityWarningEl.Element("Enabled").ConvertTo<bool>();
                    vsw.Source = stabilityWarningEl.Element("Source").ConvertTo<StabilitySourceType>();
                    vsw.ThresholdDown = stabilityWarningEl.Element("ThresholdDown").ConvertTo<double>();
                    vsw.ThresholdUp = stabilityWarningEl.Element("ThresholdUp").ConvertTo<double>();
                    vsw.Time = stabilityWarningEl.Element("Time").ConvertTo<double>();
                }
                var frequencyWarningEl = rootEl.Element("FrequencyStability");
                if (frequencyWarningEl != null)
                {
                    var fsw = interfaceProtection.FrequencyStability;
                    fsw.Enabled = frequencyWarningEl.Element("Enabled").ConvertTo<bool>();
                    fsw.Source = frequencyWarningEl.Element("Source").ConvertTo<StabilitySourceType>();
                    fsw.ThresholdDown = frequencyWarningEl.Element("ThresholdDown").ConvertTo<double>();
                    fsw.ThresholdUp = frequencyWarningEl.Element("ThresholdUp").ConvertTo<double>();
                    fsw.Time = frequencyWarningEl.Element("Time").ConvertTo<double>();
                }

                // Each remaining value is fetched by name, so the order of elements in the file
                // does not matter for loading.
                interfaceProtection.ReclosingResetOutputName = rootEl.Element("ReclosingResetOutputName").ConvertTo<string>();
                interfaceProtection.ReclosingEnableInputName = rootEl.Element("ReclosingEnableInputName").ConvertTo<string>();
                interfaceProtection.ReclosingTripSignallingInputName = rootEl.Element("ReclosingTripSignallingInputName").ConvertTo<string>();
                interfaceProtection.ReclosingReadyToCloseInputName = rootEl.Element("ReclosingReadyToCloseInputName").ConvertTo<string>();
                interfaceProtection.VoltageRestrainedTestOutputName = rootEl.Element("VoltageRestrainedTestOutputName").ConvertTo<string>();
                interfaceProtection.VoltageRestrainedTestType = rootEl.Element("VoltageRestrainedTestType").ConvertTo<VoltageRestrainedTestType>();
                interfaceProtection.PrimaryVoltageLowVoltageSide = rootEl.Element("PrimaryVoltageLowVoltageSide").ConvertTo<double>();
                interfaceProtection.SecondaryVoltageLowVoltageSide = rootEl.Element("SecondaryVoltageLowVoltageSide").ConvertTo<double>();
                interfaceProtection.OpenLoopVoltageMediumVoltageSide = rootEl.Element("OpenLoopVoltageMediumVoltageSide").ConvertTo<double>();
                // This is set only after every assignment above has finished, so an exception at
                // any step leaves the result false.
                result = true;
            }
            catch (Exception e)
            {
                // Only the message is kept: the exception type and stack trace are dropped, and
                // any earlier message is overwritten.
                ErrorDescription = e.Message;
            }

            return result;
		}
	}
}
