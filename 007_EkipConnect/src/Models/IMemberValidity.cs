/*
 * Validity queries per member, optionally per binding name, plus a MemberValidityChanged event
 * carrying ValidityChangedEventArgs.
 */
using EkipConnect.Helpers;
using System;

namespace EkipConnect.Models
{
    public interface IMemberValidity
    {
        bool IsMemberValid(string memberName);
        bool IsMemberValid(string memberName, string bindingName);
    }

    public interface INotifyMemberValidityChanged
    {
        event EventHandler<ValidityChangedEventArgs> MemberValidityChanged;
    }
}
