/*
 * Abstract base of every node in the device map tree, which is linked upward through Parent. Many
 * settings inherit from the nearest ancestor when a node leaves them unset: validity rule and
 * expected value, version range, protection role and write action. Valid combines the rule check
 * with a firmware version range check taken from the owning ModbusMap's DeviceInfo. Visible adds
 * the current role's access on top of Valid. Localize replaces Name using a resource key built
 * from IdPath.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Resources;
using System.Xml.Serialization;
using EkipConnect.Helpers;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Models
{
    public abstract class DeviceData : NotifyPropertyChangedBase
    {
        /// <summary>
        /// This node's own validity rule. When null, the ValidityRule and ValidOnValue properties
        /// defer to the parent.
        /// </summary>
        private CompositeRule _validityRule;
        private bool _validOnValue;

        protected DeviceData()
        {
            // Sets the backing field, which only takes effect once this node has its own validity
            // rule.
            ValidOnValue = true;
            ExportPrivilege = new ExportPrivilege(this);
            FirmwareUpdatePrivilege = new FirmwareUpdatePrivilege(this);
        }

        public virtual string Name { get; set; }

        public string Id { get; set; }

        public string Tag { get; set; }

        public DeviceData Parent { get; set; }

        /// <summary>
        /// Uses at most three levels: the node, its parent and its grandparent. Example: page
        /// "Main", group "Status", variable "Current" gives "Main.Status.Current". Names of
        /// ancestors further up are not included.
        /// </summary>
        public string NamePath
        {
            get
            {
                if (Parent == null)
                    return Name;

                if (Parent.Parent == null)
                    return Parent.Name + "." + Name;

                return Parent.Parent.Name + "." + Parent.Name + "." + Name;
            }
        }

        public string IdPath
        {
            // Walks upward, prepending each Id and stopping before the ModbusMap, which is not
            // part of the path. Example: variable "v1" in group "g1" on page "p1" gives
            // "p1.g1.v1". Any null Id on the way makes the whole path null. Without a ModbusMap
            // ancestor, the root's Id is included.
            get
            {
                DeviceData dd = this;
                string path = null;
                while (dd != null)
                {
                    if (dd is ModbusMap)
                    {
                        return path;
                    }

                    if (dd.Id == null)
                        return null;

                    path = dd.Id + (path != null ? "." : "") + path;

                    dd = dd.Parent;
                }

                return path;
            }
        }

        public ModbusMap ModbusMap
        {
            get
            {
                if (Parent == null)
                    return null;

                // Finds the nearest ModbusMap ancestor. A ModbusMap node itself does not return
                // itself; it looks above its own parent.
                return Parent is ModbusMap ? Parent as ModbusMap : Parent.ModbusMap;
            }
        }

        public Page Page
        {
            get
            {
                // A Page answers with itself; any other node asks its ancestors, giving null when
                // none is a Page.
                if (this is Page)
                    return this as Page;

                return Parent?.Page;
            }
        }

        public DeviceData Group
        {
            get
            {
                // The nearest enclosing variable, action or rule group, which may be this node
                // itself.
                if (this is VariableGroup || this is ActionGroup || this is RuleGroup)
                    return this;

                return Parent?.Group;
            }
        }

        public virtual CompositeRule ValidityRule
        {
            get
            {
                if (_validityRule == null)
                {
                    if (Parent == null)
                        return null;

                    return Parent.ValidityRule;
                }

                return _validityRule;
            }
            set
            {
                _validityRule = value;
            }
        }

        public bool ValidOnValue
        {
            get
            {
                // Tied to the own rule: a node without its own rule takes the parent's expected
                // value, even if ValidOnValue was set on it. At the root the expected value is
                // true.
                if (_validityRule == null)
                {
                    if (Parent == null)
                        return true;

                    return Parent.ValidOnValue;
                }

                return _validOnValue;
            }
            set
            {
                _validOnValue = value;
            }
        }

        public bool RuleValid
        {
            get
            {
                // The rule must produce the expected value. With ValidOnValue false, the node is
                // valid exactly when the rule is not verified. With no rule anywhere up the chain,
                // the node is valid.
                return ValidityRule == null || ValidityRule.Verified == ValidOnValue;
            }
        }

        public Version MinVersion { get; set; }

        public Version MaxVersion { get; set; }

        private Version Version
        {
            get
            {
                bool hasDeviceInfoSoftwareVersion = ModbusMap?.DeviceInfo?.SoftwareVersion != null;
                if (hasDeviceInfoSoftwareVersion)
                {
                    // Builds the device version as Major.Minor.Subversion from the map's
                    // DeviceInfo; e.g. software 2.1 with subversion 5 gives 2.1.5.
                    return new Version(ModbusMap.DeviceInfo.SoftwareVersion.Major, ModbusMap.DeviceInfo.SoftwareVersion.Minor, ModbusMap.DeviceInfo.SoftwareSubversion);
                }

                return null;
            }
        }

        public bool VersionValid
        {
            get
            {
                // While the device version is unknown, the node's own bounds pass. Example:
                // MinVersion 2.1.0 with device 2.0.5 gives false. Only when the node sets neither
                // bound is the parent's result used instead.
                bool valid = true;
                if (MinVersion != null && Version != null)
                {
                    valid = valid && Version >= MinVersion;
                }

                if (MaxVersion != null && Version != null)
                {
                    valid = valid && Version <= MaxVersion;
                }

                if (MinVersion == null && MaxVersion == null && Parent != null)
                {
                    valid = Parent.VersionValid;
                }

                return valid;
            }
        }

        public bool Valid
        {
            get
            {
                return RuleValid && VersionValid;
            }
        }

        public RoleType Protection { get; set; }

        public bool Accessible => AccessibleByProfile(RoleManager.Role);

        public bool AccessibleByProfile(RoleType profileType)
        {
            // Unspecified protection inherits from the parent. An unprotected root is accessible
            // to every role.
            if (Protection == RoleType.Unspecified)
            {
                if (Parent == null)
                    return true;

                return Parent.AccessibleByProfile(profileType);
            }

            // User and AdvancedUser are treated alike. Protection containing either flag admits
            // both, so Protection = AdvancedUser admits a User profile.
            if (profileType == RoleType.User || profileType == RoleType.AdvancedUser)
                return (Protection & RoleType.User) != 0 || (Protection & RoleType.AdvancedUser) != 0;

            // Otherwise the profile and protection flags must share at least one bit.
            return (profileType & Protection) != 0;
        }

        public bool Visible => VisibleByProfile(RoleManager.Role);

        public virtual bool VisibleByProfile(RoleType profileType)
        {
            return Valid && AccessibleByProfile(profileType);
        }

        public ExportPrivilege ExportPrivilege { get; set; }

        public FirmwareUpdatePrivilege FirmwareUpdatePrivilege { get; set; }

        public string WriteActionName { get; set; }

        public CompositeAction WriteAction
        {
            get
            {
                // With no own action name, the parent's write action is used. An own name is
                // looked up on the enclosing Page, and the result is null if the action is missing
                // or is not a CompositeAction.
                if (WriteActionName == null)
                {
                    if (Parent == null)
                        return null;

                    return Parent.WriteAction;
                }

                if (Page == null)
                    return null;

                return Page.FindActionByName(WriteActionName) as CompositeAction;
            }
        }

        public bool Expanded { get; set; }

        public virtual void Localize(ResXResourceSet resx)
        {
            // The key is IdPath + ".Name", e.g. "p1.g1.v1.Name". A missing or empty resource keeps
            // the current name.
            string name = resx.GetString(IdPath + ".Name");

            if (!string.IsNullOrEmpty(name))
                Name = name;
        }
    }
}
