/*
 * Exposes one hardware module model to the UI and supplies factories that set up controls and
 * layout groups in a properties window. The constructor stores the module and subscribes to its
 * PropertyChanged. The handler re-raises any change whose name matches a public property of the
 * runtime view-model type, so a subclass gets forwarding just by declaring a property with the
 * same name. The initializer methods return closures that capture the module, or one of its
 * inputs, outputs or temperature inputs, and are applied to a control later. CommitChanges writes
 * only out-of-sync properties, Refresh broadcasts a PollMessage, and ConfigurePoll asks the module
 * to poll its properties.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraLayout;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using System.Drawing;
using DevExpress.Utils;
using System.Reflection;
using Module = EkipConnect.Models.Module;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    public abstract class ModuleViewModelBase : ViewModelBase, IPollable
    {

        /// <summary>
        /// A subclass may hide this field with a more specific type while passing the same instance
        /// to this constructor, so both references point at one module.
        /// </summary>
        protected Models.Module _module;
        protected ModuleViewModelBase(Models.Module module)
        {
            _module = module;
            // Nothing here unsubscribes, so the module's event keeps this view model reachable for
            // as long as the module is.
            _module.PropertyChanged += module_PropertyChanged;
        }

        #region Public properties

        public string Name
        {
            get { return _module.Name; }
        }

        /// <summary>
        /// Each Bind attribute pairs a property with a named control and the control property it
        /// fills. The property only reads through to the module, so the control sees a new value
        /// when the module raises PropertyChanged with this name and module_PropertyChanged
        /// forwards it.
        /// </summary>
        [Bind(ControlName = "txtSerialNumber", ControlProperty = "Text")]
        public string SerialNumber => _module.SerialNumber;

        [Bind(ControlName = "txtSoftwareVersion", ControlProperty = "Text")]
        public string SoftwareVersion => _module.SoftwareVersion;

        [Bind(ControlName = "txtBootVersion", ControlProperty = "Text")]
        public string BootVersion => _module.BootVersion;

        [Bind(ControlName = "txtHardwareVersion", ControlProperty = "Text")]
        public string HardwareVersion => _module.HardwareVersion;

        /// <summary>
        /// False when there is no module; otherwise follows the module's IsValid flag.
        /// ModulesViewModel.ChildrenVisibleByName reads this to decide whether a child is shown.
        /// </summary>
        public bool Visible
        {
            get
            {
                if (_module == null)
                {
                    return false;
                }
                else
                {
                    return _module.IsValid;
                }
            }
        }
        #endregion

        #region Protected methods for initializing kontrols inside the properties window

        /// <summary>
        /// The module is copied into a local first, so the returned action keeps using this module
        /// even if _module is reassigned later. ControlInitializer.Init receives the control, that
        /// module, the property name and the binding name.
        /// </summary>
        protected Action<Control> controlInitializer(string propertyName, string bindingName)
        {
            var model = _module;
            return x => ControlInitializer.Init(x, model, propertyName, bindingName);
        }

        /// <summary>
        /// The action styles a StateControlBoolean as OK on green or Error on red, both with white
        /// text. The control passed in must be a StateControlBoolean.
        /// </summary>
        protected Action<Control> errorInitializer()
        {
            return x =>
            {
                (x as StateControlBoolean).TrueText = SharedLocals.OK;
                (x as StateControlBoolean).FalseText = SharedLocals.Error;
                (x as StateControlBoolean).FalseBackColor = Theme.FunctionalRed;
                (x as StateControlBoolean).TrueBackColor = Theme.FunctionalGreen;
                (x as StateControlBoolean).FalseForeColor = System.Drawing.Color.White;
                (x as StateControlBoolean).TrueForeColor = System.Drawing.Color.White;
            };
        }

        /// <summary>
        /// Unlike errorInitializer, the texts come from the given resource names instead of fixed
        /// strings. The false state is yellow with dark text, so a false value reads as a warning
        /// rather than an error.
        /// </summary>
        protected Action<Control> warningInitializer(string trueResourceName, string falseResourceName)
        {
            return x =>
            {
                (x as StateControlBoolean).TrueResourceName = trueResourceName;
                (x as StateControlBoolean).FalseResourceName = falseResourceName;
                (x as StateControlBoolean).TrueBackColor = Theme.FunctionalGreen;
                (x as StateControlBoolean).FalseBackColor = Theme.FunctionalYellow;
                (x as StateControlBoolean).TrueForeColor = System.Drawing.Color.White;
                (x as StateControlBoolean).FalseForeColor = System.Drawing.Color.DarkSlateGray;
            };
        }

        /// <summary>
        /// Same colours as warningInitializer, with the resource names fixed to Active for true and
        /// Calculating for false.
        /// </summary>
        protected Action<Control> crcAlgorithmStatusInitializer()
        {
            return x =>
            {
                (x as StateControlBoolean).TrueResourceName = "Active";
                (x as StateControlBoolean).FalseResourceName = "Calculating";  
                (x as StateControlBoolean).TrueBackColor = Theme.FunctionalGreen;
                (x as StateControlBoolean).FalseBackColor = Theme.FunctionalYellow;
                (x as StateControlBoolean).TrueForeColor = System.Drawing.Color.White;
                (x as StateControlBoolean).FalseForeColor = System.Drawing.Color.DarkSlateGray;
            };
        }

        /// <summary>
        /// Sets a fixed font sized 24 in pixel units and centres the text. The control must be a
        /// ReadOnlyTextEdit.
        /// </summary>
        protected Action<Control> ipAddressInitializer()
        {
            return x =>
            {
                ReadOnlyTextEdit textEdit = x as ReadOnlyTextEdit;
                textEdit.Properties.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 24, FontStyle.Regular, GraphicsUnit.Pixel);
                textEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            };
        }

        /// <summary>
        /// Same font family as ipAddressInitializer at half the size, 12 pixels, and the alignment
        /// is left unchanged.
        /// </summary>
        protected Action<Control> staticIpAddressInitializer()
        {
            return x =>
            {
                IPAddressTextbox textEdit = x as IPAddressTextbox;
                textEdit.Properties.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            };
        }

        /// <summary>
        /// Layout-group counterpart of controlInitializer. The action hands the captured module to
        /// VisibilityManager so the group's visibility can follow the named member.
        /// </summary>
        protected Action<LayoutGroup> visibilityManager(string memberName, string bindingName)
        {
            var model = _module;
            return x => VisibilityManager.ManageMemberVisibility(x, model, memberName, bindingName);
        }

        /// <summary>
        /// The provider check runs when the action is invoked, not when it is created. If the
        /// module has no digital inputs or index is past the end, the control is left unchanged.
        /// Example: index 1 with inputs named A and B gives the texts "B Off" and "B On".
        /// </summary>
        protected virtual Action<Control> inputStatusInitializer(int index)
        {
            return x =>
            {
                if (_module is IDigitalInputProvider provider)
                {
                    var control = x as StateControlBoolean;
                    if (index < provider.DigitalInputs.Count)
                    {
                        control.FalseText = provider.DigitalInputs[index].Name + @" Off";
                        control.FalseBackColor = Theme.FunctionalRed;
                        control.FalseForeColor = System.Drawing.Color.White;
                        control.TrueText = provider.DigitalInputs[index].Name + @" On";
                        control.TrueBackColor = Theme.FunctionalGreen;
                        control.TrueForeColor = System.Drawing.Color.White;
                    }
                }
            };
        }

        /// <summary>
        /// Each text joins the output's name with the localized Open, Closed or Unknown string for
        /// the current culture. showUndefined decides whether the control may show the third,
        /// Unknown state. If the module provides no digital outputs, the control is left as it was.
        /// </summary>
        protected virtual Action<Control> outputStatusInitializer(int index, bool showUndefined = false)
        {
            return x =>
            {
                if (_module is IDigitalOutputProvider provider)
                {
                    (x as StateControlBoolean).FalseText = provider.DigitalOutputs[index].Name + @" " + SharedLocals.ResourceManager.GetString("Open", SharedLocals.Culture);
                    (x as StateControlBoolean).FalseBackColor = Theme.FunctionalRed;
                    (x as StateControlBoolean).FalseForeColor = System.Drawing.Color.White;
                    (x as StateControlBoolean).TrueText = provider.DigitalOutputs[index].Name + @" " + SharedLocals.ResourceManager.GetString("Closed", SharedLocals.Culture);
                    (x as StateControlBoolean).TrueBackColor = Theme.FunctionalGreen;
                    (x as StateControlBoolean).TrueForeColor = System.Drawing.Color.White;
                    (x as StateControlBoolean).ShowUndefined = showUndefined;
                    (x as StateControlBoolean).UndefinedText = provider.DigitalOutputs[index].Name + @" " + SharedLocals.ResourceManager.GetString("Unknown", SharedLocals.Culture);
                }
            };
        }

        /// <summary>
        /// Here the provider check and the range check run immediately, and only the chosen input
        /// is captured. A null return therefore means there is no such input, and callers must test
        /// for null before invoking the result.
        /// </summary>
        protected virtual Action<Control> inputControlInitializer(int index, string propertyName)
        {
            if (_module is IDigitalInputProvider provider && index < provider.DigitalInputs.Count)
            {
                var model = provider.DigitalInputs[index];
                return x => ControlInitializer.Init(x, model, propertyName);
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Same pattern as inputControlInitializer, but for digital outputs.
        /// </summary>
        protected virtual Action<Control> outputControlInitializer(int index, string propertyName)
        {
            if (_module is IDigitalOutputProvider provider && index < provider.DigitalOutputs.Count)
            {
                var model = provider.DigitalOutputs[index];
                return x => ControlInitializer.Init(x, model, propertyName);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern for temperature inputs: returns null when the module has none at that
        /// index.
        /// </summary>
        protected virtual Action<Control> temperatureControlInitializer(int index, string propertyName)
        {
            if (_module is ITemperatureInputProvider provider && index < provider.TemperatureInputs.Count)
            {
                var model = provider.TemperatureInputs[index];
                return x => ControlInitializer.Init(x, model, propertyName);
            }
            else
            {
                return null;
            }
        }



        #endregion
        /// <summary>
        /// Reflection runs on every event. A module change named SerialNumber is re-raised because
        /// this type has that property, while a name with no matching property is dropped. A
        /// CrcAlgorithmStatus change also raises CrcAlgorithmActive, so a view-model property of
        /// that name refreshes too.
        /// </summary>
        protected virtual void module_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (GetType().GetProperties().Any(x => x.Name == e.PropertyName))
            {
                OnPropertyChanged(e.PropertyName);

            }
            if (e.PropertyName == "CrcAlgorithmStatus")
            {
                OnPropertyChanged("CrcAlgorithmActive");
            }
        }

        /// <summary>
        /// Writes only properties marked out of sync and skips the validity check before writing.
        /// The success notification appears only when WriteProperties returns true; a failure shows
        /// nothing from here.
        /// </summary>
        public virtual void CommitChanges()
        {
            if (_module.WriteProperties(new WriteOptions { WriteOutOfSyncOnly = true, CheckValidityBeforeWrite = false }))
            {
                NotificationService.ShowNotification(SharedLocals.ProgramSuccess, EkipConnect.Services.Notification.NotificationType.Success);
            }
        }

        /// <summary>
        /// Nothing is read directly: the default messenger carries a PollMessage, and whatever
        /// listens for it does the polling.
        /// </summary>
        public void Refresh()
        {
            Messenger.Default.Send(new PollMessage());
        }

        /// <summary>
        /// Calls PollProperties with null; overrides can replace this with their own polling setup.
        /// </summary>
        public virtual void ConfigurePoll()
        {
            _module.PollProperties(null);
        }
    }
}
