/*
 * Decides whether a DeviceData may be read or written for export. A new instance starts at
 * Inherit, which hands the question to the owner's Parent's ExportPrivilege and recurses up the
 * chain until an explicit value is found. A node with no parent answers false, and explicit values
 * are tested as bit flags.
 */
namespace EkipConnect.Models
{
    public class ExportPrivilege
    {
        #region Privilege
        private readonly DeviceData _owner;

        private PrivilegeType _privilege;

        public ExportPrivilege(DeviceData owner)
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
                    if (_owner.Parent == null)
                        return false;

                    return _owner.Parent.ExportPrivilege.AllowRead;
                }

                // A value with both the AllowRead and AllowWrite bits gives true here and in
                // AllowWrite; one with only AllowWrite gives false here.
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

                    return _owner.Parent.ExportPrivilege.AllowWrite;
                }

                return (Privilege & PrivilegeType.AllowWrite) == PrivilegeType.AllowWrite;
            }
        }
        #endregion Privilege
    }
}
