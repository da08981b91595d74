/*
 * Describes how each IEC61850ViewModel property appears in the editor. For each one it sets a
 * display key, an editor kind (label, LED, switch, IP address field, segmented control or combo
 * box), optional LED labels and colours or a list of choices, and the group it sits in.
 * BuildMetadata reads the device module from builder.Instance, recolours the module's
 * configuration-status states, then registers every property through the same fluent chain. The
 * choice lists and the configuration states come from the module, so the options shown follow the
 * module rather than this file; everything else is literal.
 */
using EkipConnect.DataAnnotation;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace EkipConnect.Modules
{
  /// <summary>
  /// Holds no fields or state of its own, so each call to BuildMetadata works only from the builder
  /// it is given.
  /// </summary>
  public class IEC61850MetadataProvider : IMetadataProvider<IEC61850ViewModel>
  {
    /// <summary>
    /// Every chain ends with BindToEditor and then PlaceInGroup, with the label on the left and
    /// content aligned middle-right, so all rows share one layout; a new property should follow the
    /// same sequence to line up with the rest. Rows are grouped by the literal key passed to
    /// PlaceInGroup, so a key must be spelled exactly the same in every call that should share a
    /// group.
    /// </summary>
    public void BuildMetadata(MetadataBuilder<IEC61850ViewModel> builder)
    {
      // builder.Instance must already hold a view model whose Module is set, because the module
      // supplies the configuration states and every choice list used further down.
      IEC61850Module module = builder.Instance.Module;

      // ToArray gives the loop an indexable array and gives InState a fixed set to show. The
      // states keep the order GetStates returns them in, and that order alone decides which state
      // is coloured green.
      State[] imcStates = module.GetStates(x => x.ConfigurationStatus).States.ToArray();

      // Only position matters: the first state becomes green and every later one red. With three
      // states, index 0 turns green and indexes 1 and 2 turn red. With one state only green is
      // used, and with none the loop does nothing and the LED receives an empty array. This must
      // run before the ConfigurationStatus chain near the end passes imcStates to InState.
      for (int i = 0; i < imcStates.Length; i++)
      {
        imcStates[i].Color = i == 0 ?
          Theme.FunctionalGreen :
          Theme.FunctionalRed;
      }

      // The three live network values use Label, so they are shown but not edited here. The
      // editable values with the same display keys are StaticAddress, StaticSubnetMask and
      // StaticGateway in staticGroup.
      builder.Property(x => x.Address)
        .DisplayName("res:IPAddress")
        .RenderWith(EditorType.Label)
        .BindToEditor()
        .PlaceInGroup("networkGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.SubnetMask)
        .DisplayName("res:SubnetMask")
        .RenderWith(EditorType.Label)
        .BindToEditor()
        .PlaceInGroup("networkGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.Gateway)
        .DisplayName("res:Gateway")
        .RenderWith(EditorType.Label)
        .BindToEditor()
        .PlaceInGroup("networkGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // Each two-state LED gets two label and colour pairs. Here the pairs are Calculating in
      // yellow, then Active in green. The CRC result and Ethernet link LEDs that follow keep the
      // same order, with Error in red and then OK in green.
      builder.Property(x => x.CrcAlgorithmActive)
        .DisplayName("res:CrcAlgorithmStatus")
        .InState("res:Calculating", Theme.FunctionalYellow, "res:Active", Theme.FunctionalGreen)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("statusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // This chain calls RenderWith before InState, while its neighbours call InState first; in
      // both orders every setting is given before BindToEditor.
      builder.Property(x => x.CrcOk)
        .DisplayName("res:CrcAlgorithmResult")
        .RenderWith(EditorType.Led)
        .InState("res:Error", Theme.FunctionalRed, "res:OK", Theme.FunctionalGreen)
        .BindToEditor()
        .PlaceInGroup("statusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // Uses the same Error-then-OK pairs as CrcOk, so the same property value gives the same
      // colour on both LEDs.
      builder.Property(x => x.EthernetLinkStatus)
        .DisplayName("res:EthernetLinkStatus")
        .InState("res:Error", Theme.FunctionalRed, "res:OK", Theme.FunctionalGreen)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("statusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // The Off and On colours come from ThemeManager.Theme and are read when BuildMetadata runs,
      // instead of the fixed functional colours used by the status LEDs. The eleven chains that
      // follow in remoteProgStatusGroup differ from this one only in property and display key.
      builder.Property(x => x.RemoteProgrammableStatusE)
        .DisplayName("res:RemoteProgrammableStatusE")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusF)
        .DisplayName("res:RemoteProgrammableStatusF")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusG)
        .DisplayName("res:RemoteProgrammableStatusG")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusH)
        .DisplayName("res:RemoteProgrammableStatusH")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusI)
        .DisplayName("res:RemoteProgrammableStatusI")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusL)
        .DisplayName("res:RemoteProgrammableStatusL")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusM)
        .DisplayName("res:RemoteProgrammableStatusM")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusN)
        .DisplayName("res:RemoteProgrammableStatusN")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusO)
        .DisplayName("res:RemoteProgrammableStatusO")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusP)
        .DisplayName("res:RemoteProgrammableStatusP")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusQ)
        .DisplayName("res:RemoteProgrammableStatusQ")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.RemoteProgrammableStatusR)
        .DisplayName("res:RemoteProgrammableStatusR")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteProgStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // The seven zone selectivity input LEDs use the same themed Off/On pairs in their own group.
      // Each one has a matching switch with the same prefix in remoteZoneSelectivityEnableGroup,
      // listed in the same order.
      builder.Property(x => x.STimingInput)
        .DisplayName("res:STimingInput")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityInputGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.S2TimingInput)
        .DisplayName("res:S2TimingInput")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityInputGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.GTimingInput)
        .DisplayName("res:GTimingInput")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityInputGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.GextTimingInput)
        .DisplayName("res:GextTimingInput")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityInputGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.DBackwardTimingInput)
        .DisplayName("res:DBackwardTimingInput")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityInputGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.DForwardTimingInput)
        .DisplayName("res:DForwardTimingInput")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityInputGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.DTimingInput)
        .DisplayName("res:DTimingInput")
        .InState("res:Off", ThemeManager.Theme.SkinDisabledControlColor, "res:On", ThemeManager.Theme.Color)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityInputGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // The enable flags are Switch editors with no InState call, so they carry no custom labels
      // or colours.
      builder.Property(x => x.STimingEnable)
        .DisplayName("res:STimingEnable")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityEnableGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.S2TimingEnable)
        .DisplayName("res:S2TimingEnable")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityEnableGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.GTimingEnable)
        .DisplayName("res:GTimingEnable")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityEnableGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.GextTimingEnable)
        .DisplayName("res:GextTimingEnable")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityEnableGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.DBackwardTimingEnable)
        .DisplayName("res:DBackwardTimingEnable")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityEnableGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.DForwardTimingEnable)
        .DisplayName("res:DForwardTimingEnable")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityEnableGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.DTimingEnable)
        .DisplayName("res:DTimingEnable")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("remoteZoneSelectivityEnableGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // The GOOSE input flags list OK in green first and the fault in red second. That is the
      // reverse of CrcOk, EthernetLinkStatus and the SNTP LEDs, so for the same property value
      // these LEDs show the opposite colour to those. Check which order applies when adding a flag
      // to either set.
      builder.Property(x => x.MissingGooseError)
        .DisplayName("res:MissingGooseError")
        .InState("res:OK", Theme.FunctionalGreen, "res:Missing", Theme.FunctionalRed)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("inputGooseStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.ConfigurationMismatchError)
        .DisplayName("res:ConfigurationMismatchError")
        .InState("res:OK", Theme.FunctionalGreen, "res:Mismatch", Theme.FunctionalRed)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("inputGooseStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.DecodeError)
        .DisplayName("res:DecodeError")
        .InState("res:OK", Theme.FunctionalGreen, "res:Error", Theme.FunctionalRed)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("inputGooseStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.SequenceNumberError)
        .DisplayName("res:SequenceNumberError")
        .InState("res:OK", Theme.FunctionalGreen, "res:Error", Theme.FunctionalRed)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("inputGooseStatusGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // ForceStaticAddress and the three static fields share staticGroup. This chain only places
      // the switch next to them; nothing here ties their enabled state to it.
      builder.Property(x => x.ForceStaticAddress)
        .DisplayName("res:ForceStaticAddress")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("staticGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // IpAddress editors make these the editable counterparts of the labels in networkGroup. Both
      // sets reuse the same display keys, so only the group tells them apart on screen.
      builder.Property(x => x.StaticAddress)
        .DisplayName("res:IPAddress")
        .RenderWith(EditorType.IpAddress)
        .BindToEditor()
        .PlaceInGroup("staticGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.StaticSubnetMask)
        .DisplayName("res:SubnetMask")
        .RenderWith(EditorType.IpAddress)
        .BindToEditor()
        .PlaceInGroup("staticGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.StaticGateway)
        .DisplayName("res:Gateway")
        .RenderWith(EditorType.IpAddress)
        .BindToEditor()
        .PlaceInGroup("staticGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // Uses the array overload of InState with the recoloured module states. The number of states
      // and their labels come from the module, and their colours come from the loop at the top of
      // the method.
      builder.Property(x => x.ConfigurationStatus)
        .DisplayName("res:ConfigurationStatus")
        .RenderWith(EditorType.Led)
        .InState(imcStates)
        .BindToEditor()
        .PlaceInGroup("configurationFileGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.ConfigurationFileName)
        .DisplayName("res:ConfigurationFileName")
        .RenderWith(EditorType.Label)
        .BindToEditor()
        .PlaceInGroup("configurationFileGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // The choices come from the module's collection for the same property and are looked up when
      // BuildMetadata runs. The Segmented editor shows each choice as a segment; TimeZone uses a
      // ComboBox for its module list instead.
      builder.Property(x => x.ConfigurationPreferredFileType)
        .DisplayName("res:ConfigurationPreferredFileType")
        .InCollection(module.GetCollection(x => x.ConfigurationPreferredFileType))
        .RenderWith(EditorType.Segmented)
        .BindToEditor()
        .PlaceInGroup("configurationFileGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // The IEEE1588 group mixes two switches, a segmented delay type and a read-only status
      // label. IEEE1588IsMaster is placed whatever IEEE1588Enabled holds, because nothing in these
      // chains links the two.
      builder.Property(x => x.IEEE1588Enabled)
        .DisplayName("res:IEEE1588Enabled")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("ieee1588Group", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.IEEE1588IsMaster)
        .DisplayName("res:IEEE1588IsMaster")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("ieee1588Group", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // Like the other segmented fields, the delay type options are fetched from the module for
      // this exact property; the lambda passed to GetCollection must name the same property as the
      // one passed to builder.Property.
      builder.Property(x => x.IEEE1588DelayType)
        .DisplayName("res:IEEE1588DelayType")
        .InCollection(module.GetCollection(x => x.IEEE1588DelayType))
        .RenderWith(EditorType.Segmented)
        .BindToEditor()
        .PlaceInGroup("ieee1588Group", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.IEEE1588Status)
        .DisplayName("res:IEEE1588Status")
        .RenderWith(EditorType.Label)
        .BindToEditor()
        .PlaceInGroup("ieee1588Group", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // Both SNTP LEDs use Error in red followed by OK in green, so the same property value lights
      // both of them in the same colour.
      builder.Property(x => x.SNTPServerError)
        .DisplayName("res:SNTPServerError")
        .InState("res:Error", Theme.FunctionalRed, "res:OK", Theme.FunctionalGreen)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("sntpGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.SNTPServerSynchronized)
        .DisplayName("res:SNTPServerSynchronized")
        .InState("res:Error", Theme.FunctionalRed, "res:OK", Theme.FunctionalGreen)
        .RenderWith(EditorType.Led)
        .BindToEditor()
        .PlaceInGroup("sntpGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // The client switch and the server address editor sit in sntpGroup next to the two LEDs, so
      // the read-only state and the settings are shown together.
      builder.Property(x => x.SNTPClientEnabled)
        .DisplayName("res:SNTPClientEnabled")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("sntpGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.SNTPServerAddress)
        .DisplayName("res:SNTPServerAddress")
        .RenderWith(EditorType.IpAddress)
        .BindToEditor()
        .PlaceInGroup("sntpGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // TimeZone takes its list from the module, as the segmented fields do, but is drawn as a
      // ComboBox. DaylightSaving is a separate property with its own switch, so the chosen zone
      // and the daylight flag are set independently.
      builder.Property(x => x.TimeZone)
        .DisplayName("res:TimeZone")
        .InCollection(module.GetCollection(x => x.TimeZone))
        .RenderWith(EditorType.ComboBox)
        .BindToEditor()
        .PlaceInGroup("timeZoneGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      builder.Property(x => x.DaylightSaving)
        .DisplayName("res:DaylightSaving")
        .RenderWith(EditorType.Switch)
        .BindToEditor()
        .PlaceInGroup("timeZoneGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);

      // The security level options are fetched from the module at build time and shown as a
      // segmented control. This is the only property placed in securityGroup.
      builder.Property(x => x.ConfigurationSessionSecurityLevel)
       .DisplayName("res:ConfigurationSessionSecurityLevel")
       .InCollection(module.GetCollection(x => x.ConfigurationSessionSecurityLevel))
       .RenderWith(EditorType.Segmented)
       .BindToEditor()
       .PlaceInGroup("securityGroup", TextPosition.Left, System.Drawing.ContentAlignment.MiddleRight);
    }
  }
}
