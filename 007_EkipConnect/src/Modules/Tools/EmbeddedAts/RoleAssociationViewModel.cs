/*
 * Keeps one role's breaker association, held as a serial number on the role, and the list of
 * breakers that role may be paired with. The constructor stores the role, then fills that list
 * from the session's devices and keeps it current through their change events. Writes to the
 * serial number, whether direct or through the two public methods, pass through one setter that
 * raises AssociationChanged only when the value actually differs.
 */
namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using EkipConnect.Models.EmbeddedAts;
    using EkipConnect.Models;
    using System.Collections.Generic;
    
    public class RoleAssociationViewModel : ViewModelBase
    {
        public RoleAssociationViewModel(RoleBase role)
        {
            Role = role;

            // Loads the list before subscribing, so AvailableBreakers is already filled when the
            // constructor returns.
            subscribeToDeviceListChanges();
        }

        public RoleBase Role { get; private set; }

        public string BreakerSerialNumber
        {
            get
            {
                return Role.BreakerSerialNumber;
            }
            set
            {
                // Assigning the current value again changes nothing and raises no
                // AssociationChanged.
                if (value != Role.BreakerSerialNumber)
                {
                    Role.BreakerSerialNumber = value;
                    AssociationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public BindingList<Breaker> AvailableBreakers { get; } = new BindingList<Breaker>();

        private void subscribeToDeviceListChanges()
        {
            loadAvailableBreakers();

                Session.Devices.ListChanged += (s, e) =>
                {
                    // Only serial number edits, deletions and resets trigger a reload; an
                    // ItemAdded change does not.
                    if ((e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "SerialNumber") ||
                        e.ListChangedType == ListChangedType.ItemDeleted ||
                        e.ListChangedType == ListChangedType.Reset)
                    {
                        loadAvailableBreakers();
                    }
                };
        }

        private void loadAvailableBreakers()
        {
            TemplateBase template = Role.Template;
                // Compares by reference to leave out this role itself, so the breaker it already
                // holds stays in its own list.
                IEnumerable<RoleBase> otherRoles = template.Roles.Where(x => (object)x != (object)Role);
                AvailableBreakers.Clear();
                // A breaker is offered only if this role accepts it and no other role in the
                // template holds its serial; with compatible breakers A and B and B held
                // elsewhere, only A is listed.
                foreach (Breaker breaker in Session.Devices.OfType<Breaker>()
                                                           .Where(x => Role.IsCompatibleBreaker(x) &&
                                                                       !otherRoles.Any(y => y.BreakerSerialNumber == x.SerialNumber)))
                {
                    AvailableBreakers.Add(breaker);
                }

                // Raised after every reload, even when the contents end up unchanged.
                AvailableBreakersChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler AssociationChanged;
        public event EventHandler AvailableBreakersChanged;

        public void ClearAssociation()
        {
            // Null is the unassociated state, and it raises AssociationChanged only if a serial
            // was set.
            BreakerSerialNumber = null;
        }

        public void ChangeSerialNumber(string serialNumber)
        {
            BreakerSerialNumber = serialNumber;
        }
    }
}
