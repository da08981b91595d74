/*
 * Wraps a Protection model for the settings UI. It relays change notifications from the model and
 * its optional startup, zone-selectivity and block-on parts as its own property changes. It also
 * hands out delegates that bind WinForms controls or layout groups to the matching model object.
 * Subclasses set _description and _imageName and add properties whose Display attributes refer to
 * helpers such as controlInitializer and visibilityManager by name. Polling is passed on to the
 * model.
 */
namespace EkipConnect.Modules
{
    using Helpers;
    using Models;
    using System;
    using System.Windows.Forms;
    using Resources.Localization;
    using DevExpress.XtraLayout;

    public class ProtectionViewModel : ViewModelBase, IPollable
    {
        private readonly Protection _protection;
        /// <summary>
        /// Filled in by subclass constructors; Description and ImageName return whatever a subclass
        /// left here, null if unset.
        /// </summary>
        protected string _description;
        protected string _imageName;

        public ProtectionViewModel(Protection protection)
        {
            _protection = protection;
            // Runs in the constructor, so changes made from the first moment on reach listeners of
            // this view model.
            subscribeToModelChanges();
        }

        public string ShortTitle
        {
            get
            {
                return SharedLocals.Protection + " " + _protection.Initials;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
        }

        public string ImageName
        {
            get
            {
                return _imageName;
            }
        }

        /// <summary>
        /// Model changes are raised again under the same name. Sub-object changes get a prefix, so
        /// a change to a startup-behaviour property named Time arrives as StartupTime. The plain
        /// and directional variants share the prefix, so listeners can't tell them apart by name.
        /// </summary>
        private void subscribeToModelChanges()
        {
            _protection.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged(e.PropertyName);
            };

            if (_protection is IStartupBehaviourProvider provider)
            {
                provider.StartupBehaviour.PropertyChanged += (s, e) =>
                {
                    OnPropertyChanged("Startup" + e.PropertyName);
                };
            }

            if (_protection is IDirectionalStartupBehaviourProvider directionalProvider)
            {
                directionalProvider.DirectionalStartupBehaviour.PropertyChanged += (s, e) =>
                {
                    OnPropertyChanged("Startup" + e.PropertyName);
                };
            }

            if (_protection is IZoneSelectivityProvider zoneSelectivityProvider)
            {
                zoneSelectivityProvider.ZoneSelectivity.PropertyChanged += (s, e) =>
                {
                    OnPropertyChanged("ZoneSelectivity" + e.PropertyName);
                };
            }

            if (_protection is IDirectionalZoneSelectivityProvider directionalZoneSelectivityProvider)
            {
                directionalZoneSelectivityProvider.DirectionalZoneSelectivity.PropertyChanged += (s, e) =>
                {
                    OnPropertyChanged("ZoneSelectivity" + e.PropertyName);
                };
            }

            // Block entries are reported under the block's Name rather than the changed property.
            // Only blocks already in the collection at construction get a handler.
            if (_protection is IBlockOnProvider blockOnProvider)
            {
                foreach (var block in blockOnProvider.BlockOnStatusCollection)
                {
                    block.PropertyChanged += (s, e) =>
                    {
                        // The foreach variable is captured per iteration, so each handler reports
                        // its own block.
                        OnPropertyChanged(block.Name);
                    };
                }
            }
        }

        /// <summary>
        /// Returns a deferred binder: when the UI later calls it with a control, it passes that
        /// control, the protection model, the property name and the binding name to
        /// ControlInitializer.Init.
        /// </summary>
        protected Action<Control> controlInitializer(string propertyName, string bindingName)
        {
            var model = _protection;
            return x => ControlInitializer.Init(x, model, propertyName, bindingName);
        }

        /// <summary>
        /// Same as controlInitializer but targets the StartupBehaviour object. Returns null when
        /// the protection has no startup behaviour, so callers must check before invoking.
        /// </summary>
        protected Action<Control> startupInitializer(string propertyName, string bindingName)
        {
            if (_protection is IStartupBehaviourProvider provider)
            {
                var model = provider.StartupBehaviour;
                return x => ControlInitializer.Init(x, model, propertyName, bindingName);
            }

            return null;
        }

        /// <summary>
        /// Targets the ZoneSelectivity object; null when the protection has none.
        /// </summary>
        protected Action<Control> selectivityInitializer(string propertyName, string bindingName)
        {
            if (_protection is IZoneSelectivityProvider provider)
            {
                var model = provider.ZoneSelectivity;
                return x => ControlInitializer.Init(x, model, propertyName, bindingName);
            }

            return null;
        }

        /// <summary>
        /// Targets the DirectionalStartupBehaviour object; null when the protection has none.
        /// </summary>
        protected Action<Control> directionalStartupInitializer(string propertyName, string bindingName)
        {
            if (_protection is IDirectionalStartupBehaviourProvider provider)
            {
                var model = provider.DirectionalStartupBehaviour;
                return x => ControlInitializer.Init(x, model, propertyName, bindingName);
            }

            return null;
        }

        /// <summary>
        /// Targets the DirectionalZoneSelectivity object; null when the protection has none.
        /// </summary>
        protected Action<Control> directionalSelectivityInitializer(string propertyName, string bindingName)
        {
            if (_protection is IDirectionalZoneSelectivityProvider provider)
            {
                var model = provider.DirectionalZoneSelectivity;
                return x => ControlInitializer.Init(x, model, propertyName, bindingName);
            }

            return null;
        }

        /// <summary>
        /// Layout-group counterpart of controlInitializer: the delegate hands the group, the model,
        /// the member name and the binding name to VisibilityManager.ManageMemberVisibility.
        /// </summary>
        protected Action<LayoutGroup> visibilityManager(string memberName, string bindingName)
        {
            var model = _protection;
            return x => VisibilityManager.ManageMemberVisibility(x, model, memberName,
                bindingName);
        }

        /// <summary>
        /// Same for the ZoneSelectivity object; null when the protection has none.
        /// </summary>
        protected Action<LayoutGroup> selectivityVisibilityManager(string propertyName, string bindingName)
        {
            if (_protection is IZoneSelectivityProvider provider)
            {
                var model = provider.ZoneSelectivity;
                return x => VisibilityManager.ManageMemberVisibility(x, model, propertyName,
                    bindingName);
            }

            return null;
        }

        /// <summary>
        /// Overridable; the base just forwards to the model's PollProperties with a null argument.
        /// </summary>
        public virtual void ConfigurePoll()
        {
            this._protection?.PollProperties(null);
        }
    }
}
