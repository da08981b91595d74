/*
 * Wraps an emax2dProtectionS model in bindable properties for its startup behaviour, zone
 * selectivity and status-based blocks. Each getter reads one member of StartupBehaviour,
 * ZoneSelectivity or a keyed BlockOnStatusCollection entry. Each setter writes the value straight
 * back, with no caching, range check or change notification in this class. The Display and Bind
 * attributes pair each property with a group, a caption resource key, a named control and the
 * control property it binds to.
 */
using System.Runtime.CompilerServices;
using System;

using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules {
    public class emax2dProtectionSViewModel : emax2ProtectionSViewModel {
		 /// <summary>
		 /// Kept with its concrete type so the startup, selectivity and block members can be
		 /// reached without casts. It is set once in the constructor and read by every property
		 /// below.
		 /// </summary>
		 private readonly emax2dProtectionS _protection;
		 /// <summary>
		 /// Nothing here checks protection for null. The same instance goes to the base constructor
		 /// and is then stored, so both layers edit one object.
		 /// </summary>
		 public emax2dProtectionSViewModel(emax2dProtectionS protection) : base(protection) {
			_protection = protection;
		}

		#region StartupBehaviourGroup controls	
		/// <summary>
		/// Reads and writes StartupBehaviour.Enabled on every access. StartupBehaviour must already
		/// be set on the model, or get and set throw NullReferenceException.
		/// </summary>
		[Display(
			Caption = "res:StartupEnabled", 
			GroupName = "StartupBehaviourGroup", 
			ControlName = "toggleStartupEnabled", 
			ControlType = typeof(UxToggleSwitch), 
			BindToProperty = "EditValue"
		)]
		public bool StartupEnabled {
			get {	         
	        	return _protection.StartupBehaviour.Enabled;
			}
			set {
            	_protection.StartupBehaviour.Enabled = value;
			}
        }

		/// <summary>
		/// startupInitializer is named here with the parameter Threshold, and on StartupTime with
		/// Time. The two strings differ only in that parameter, so it is what tells the two sliders
		/// apart.
		/// </summary>
		[Display(
			Caption = "res:StartupThreshold", 
			GroupName = "StartupBehaviourGroup", 
			ControlName = "trkStartupThreshold", 
			ControlType = typeof(UxTrackBar), 
			BindToProperty = "TopEditValue",
			ControlInitializer = "startupInitializer; parameters:Threshold"
		)]
		public double StartupThreshold {
			get {	         
	        	return _protection.StartupBehaviour.Threshold;
			}
			set {
            	_protection.StartupBehaviour.Threshold = value;
			}
        }

		/// <summary>
		/// The double reaches StartupBehaviour.Time unchanged. Any minimum, maximum or step
		/// therefore has to come from the slider setup or from the model, not from this setter.
		/// </summary>
		[Display(
			Caption = "res:StartupTime", 
			GroupName = "StartupBehaviourGroup", 
			ControlName = "trkStartupTime", 
			ControlType = typeof(UxTrackBar), 
			BindToProperty = "TopEditValue",
			ControlInitializer = "startupInitializer; parameters:Time"
		)]
		public double StartupTime {
			get {	         
	        	return _protection.StartupBehaviour.Time;
			}
			set {
            	_protection.StartupBehaviour.Time = value;
			}
        }
		#endregion

		#region ZoneSelectivityGroup controls	
		[Display(
			Caption = "res:ZoneSelectivityEnabled", 
			GroupName = "ZoneSelectivityGroup", 
			ControlName = "toggleZoneSelectivityEnabled", 
			ControlType = typeof(UxToggleSwitch), 
			BindToProperty = "EditValue"
		)]
		public bool ZoneSelectivityEnabled {
			get {
	        	return _protection.ZoneSelectivity.Enabled;
			}
			set {
            	_protection.ZoneSelectivity.Enabled = value;
			}
        }

		/// <summary>
		/// The segmented control has no BindToProperty. Instead, the Bind attribute ties this enum
		/// to SelectedIndex, naming Enum2Int for the way out to the control and Int2Enum for the
		/// way back. The model therefore only ever receives a ZoneSelectivityType.
		/// </summary>
		[Display(
			Caption = "res:ZoneSelectivityType", 
			GroupName = "ZoneSelectivityGroup", 
			ControlName = "segmentedZoneSelectivityType", 
			ControlType = typeof(SegmentedControl),
			ControlInitializer = "selectivityInitializer; parameters:Type"
		)]
		[Bind(ControlName="segmentedZoneSelectivityType", ControlProperty="SelectedIndex", Format="Enum2Int",
                           Parse="Int2Enum")]
		public ZoneSelectivityType ZoneSelectivityType {
			get {	         
	        	return _protection.ZoneSelectivity.Type;
			}
			set {
            	_protection.ZoneSelectivity.Type = value;
			}
        }

		/// <summary>
		/// Shares selectivityInitializer with ZoneSelectivityType and is told apart by the Time
		/// parameter. Like the startup time, it is stored without any bound check here.
		/// </summary>
		[Display(
			Caption = "res:ZoneSelectivityTime", 
			GroupName = "ZoneSelectivityGroup", 
			ControlName = "trkZoneSelectivityTime", 
			ControlType = typeof(UxTrackBar), 
			BindToProperty = "TopEditValue",
			ControlInitializer = "selectivityInitializer; parameters:Time"
		)]
		public double ZoneSelectivityTime {
			get {	         
	        	return _protection.ZoneSelectivity.Time;
			}
			set {
            	_protection.ZoneSelectivity.Time = value;
			}
        }
		#endregion 

		#region ProtectionBlockGroup controls
        /// <summary>
        /// Each block flag is fetched from BlockOnStatusCollection by a string key equal to its
        /// property name, on every get and set. The key must match an entry exactly, and a missing
        /// key behaves as that collection's indexer does.
        /// </summary>
        [Display(
            Caption = "res:BlockOnStartup",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnStartup",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue"
        )]
        public bool BlockOnStartup {
            get {
                return _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled;
            }
            set {
                _protection.BlockOnStatusCollection["BlockOnStartup"].Enabled = value;
            }
        }

        [Display(
            Caption = "res:BlockOnOutOfFrequency",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnOutOfFrequency",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue"
        )]
        public bool BlockOnOutOfFrequency {
            get {
                return _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled;
            }
            set {
                _protection.BlockOnStatusCollection["BlockOnOutOfFrequency"].Enabled = value;
            }
        }

        [Display(
            Caption = "res:BlockOnProgStatusA",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnProgStatusA",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue"
        )]
        public bool BlockOnProgStatusA {
            get {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled;
            }
            set {
                _protection.BlockOnStatusCollection["BlockOnProgStatusA"].Enabled = value;
            }
        }

        [Display(
            Caption = "res:BlockOnProgStatusB",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnProgStatusB",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue"
        )]
        public bool BlockOnProgStatusB {
            get {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled;
            }
            set {
                _protection.BlockOnStatusCollection["BlockOnProgStatusB"].Enabled = value;
            }
        }

        [Display(
            Caption = "res:BlockOnProgStatusC",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnProgStatusC",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue"
        )]
        public bool BlockOnProgStatusC {
            get {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled;
            }
            set {
                _protection.BlockOnStatusCollection["BlockOnProgStatusC"].Enabled = value;
            }
        }

        /// <summary>
        /// The last of the six block toggles, all in ProtectionBlocksGroup. Like the others, it
        /// exposes only the entry's Enabled flag.
        /// </summary>
        [Display(
            Caption = "res:BlockOnProgStatusD",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleBlockOnProgStatusD",
            ControlType = typeof(UxToggleSwitch),
            BindToProperty = "EditValue"
        )]
        public bool BlockOnProgStatusD {
            get {
                return _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled;
            }
            set {
                _protection.BlockOnStatusCollection["BlockOnProgStatusD"].Enabled = value;
            }
        }
		#endregion
	}
}
