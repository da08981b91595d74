/*
 * Exposes the names of the signals wired to the interface protection's contact inputs and outputs
 * as bindable strings, each read and written straight through to the current InterfaceProtection
 * model.
 */
using EkipConnect.Attributes;
using EkipConnect.Models.Signalling;
using System;
using System.ComponentModel;
using EkipConnect.Services.Validation;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class configContactsViewModel : configBaseViewModel
    {
        /// <summary>
        /// The Display attribute supplies resource keys for the caption and description of the
        /// field. Every getter and setter here dereferences _interfaceProtection without a check,
        /// so a model must be assigned before the view reads them.
        /// </summary>
        [Display(Caption = "res:InputLocalCommand",
            Description = "res:InputLocalCommandDescription")]
        public String LocalCommandInputName
        {
            get
            {
                return _interfaceProtection.LocalCommandInputName;
            }
            // Nothing is raised here; bindings update when the model raises LocalCommandInputName,
            // which the base handler forwards under the same name.
            set
            {
                _interfaceProtection.LocalCommandInputName = value;
            }
        }

        [Display(Caption = "res:InputRemoteDisconnection",
            Description = "res:InputRemoteDisconnectionDescription")]
        public String RemoteDisconnectionInputName
        {
            get
            {
                return _interfaceProtection.RemoteDisconnectionInputName;
            }
            set
            {
                _interfaceProtection.RemoteDisconnectionInputName = value;
            }
        }

        [Display(Caption = "res:OutputUndervoltageRelease",
            Description = "res:OutputUndervoltageReleaseDescription")]
        public String UndervoltageReleaseOutputName
        {
            get
            {
                return _interfaceProtection.UndervoltageReleaseOutputName;
            }
            set
            {
                _interfaceProtection.UndervoltageReleaseOutputName = value;
            }
        }

        [Display(Caption = "res:OutputBackupFunction",
            Description = "res:OutputBackupFunctionDescription")]
        public String BackupFunctionOutputName
        {
            get
            {
                return _interfaceProtection.BackupFunctionOutputName;
            }
            set
            {
                _interfaceProtection.BackupFunctionOutputName = value;
            }
        }

        /// <summary>
        /// Unlike the four properties above, these two reclosing outputs carry no Display
        /// attribute, so no caption or description resources are attached here.
        /// </summary>
        public String AutomaticReclosingEnabledOutputName
        {
            get
            {
                return _interfaceProtection.AutomaticReclosingEnabledOutputName;
            }
            set
            {
                _interfaceProtection.AutomaticReclosingEnabledOutputName = value;
            }
        }

        public String AutomaticReclosingDisabledOutputName
        {
            get
            {
                return _interfaceProtection.AutomaticReclosingDisabledOutputName;
            }
            set
            {
                _interfaceProtection.AutomaticReclosingDisabledOutputName = value;
            }
        }
    } 
}
