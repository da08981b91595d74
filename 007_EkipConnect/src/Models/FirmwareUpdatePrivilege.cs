/*
 * Resolves read, write and force-write permission for firmware updates on a DeviceData, the same
 * way as ExportPrivilege but through the parent's FirmwareUpdatePrivilege. Inherit, the initial
 * value, defers to the parent and recurses up the chain, and with no parent every permission is
 * false. Explicit values are tested as bit flags.
 */
namespace EkipConnect.Models
{
    public class FirmwareUpdatePrivilege
    {
        #region Privilege

        private readonly DeviceData _owner;

        private PrivilegeType _privilege;

        public FirmwareUpdatePrivilege(DeviceData owner)
        {
            _owner = owner;
            _privilege = PrivilegeType.Inherit;
        }

        public PrivilegeType Privilege
        {
            get { return _privilege; }
            set { _privilege = value; }
        }

        public bool AllowRead
        {
            get
            {
                if (Privilege == PrivilegeType.Inherit)
                {
                    // Reaching the root while still on Inherit denies, so a tree where no node
                    // sets a value grants nothing.
                    if (_owner.Parent == null)
                        return false;

                    return _owner.Parent.FirmwareUpdatePrivilege.AllowRead;
                }

                return (Privilege & PrivilegeType.AllowRead) == PrivilegeType.AllowRead;
            }
        }

        public bool AllowWrite
        {
            get
            {
                if (Privilege == PrivilegeType.Inherit)
                {
                    if (_owner.Parent == null)
                        return false;

                    return _owner.Parent.FirmwareUpdatePrivilege.AllowWrite;
                }

                return (Privilege & PrivilegeType.AllowWrite) == PrivilegeType.AllowWrite;
            }
        }

        /// <summary>
        /// ForceWrite is a flag of its own. AllowWrite being true says nothing about ForceWrite,
        /// and a value with only ForceWrite set gives false for AllowWrite.
        /// </summary>
        public bool ForceWrite
        {
            get
            {
                if (Privilege == PrivilegeType.Inherit)
                {
                    if (_owner.Parent == null)
                        return false;

                    return _owner.Parent.FirmwareUpdatePrivilege.ForceWrite;
                }

                return (Privilege & PrivilegeType.ForceWrite) == PrivilegeType.ForceWrite;
            }
        }
        #endregion Privilege
    }
}
