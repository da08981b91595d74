/*
 * Presents an emax2dProtectionUP model as bindable properties: the enable flag, threshold, time,
 * trip-or-signal behaviour, startup behaviour and five status blocks. Each getter reads one member
 * of the model, its StartupBehaviour or a keyed BlockOnStatusCollection entry. Each setter writes
 * straight back without checks. Unlike the UF and UV2 view models, threshold and time each get one
 * slider with no VisibilityManager. The startup group offers only the enable flag and the time,
 * not a threshold.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules {
    /// <summary>
    /// Derives directly from ProtectionViewModel, which receives the same model that is kept here
    /// with its concrete type.
    /// </summary>
    public class emax2dProtectionUPViewModel : ProtectionViewModel {
        private readonly emax2dProtectionUP _protection;

        /// <summary>
        /// The base constructor runs first. Then the inherited _description and _imageName are
        /// filled with the UP description text and an image name without an extension.
        /// </summary>
        public emax2dProtectionUPViewModel(emax2dProtectionUP protection) : base(protection) {
            _protection = protection;
			_description = SharedLocals.ProtectionUPDescription;
            _imageName = "Protections.CurveUP";
        }
		
		#region EnabledGroup controls
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup", ControlName = "toggleProtectionEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled {
            get {
                return _protection.Enabled;
            }
            set {
				_protection.Enabled = value;
            }
        }
		#endregion

		#region ThresholdGroup controle
		/// <summary>
		/// A single slider that passes only Threshold to controlInitializer. It has no Name and no
		/// VisibilityManager, so no second variant of this control is declared.
		/// </summary>
		[Display(
			Caption 		= 	"res:ProtectionUPThresholdCaption", 
			Description 	= 	"res:ProtectionUPThresholdDescription", 
			Image			=	"Protections.CurveUP.png", 
			GroupName 		= 	"ThresholdGroup", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUPThreshold", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Threshold"
		)]
		public double Threshold {
			get {
				return _protection.Threshold;
			}
			set {
				_protection.Threshold = value;
			}
		}
		#endregion

		#region TimeGroup controle
		/// <summary>
		/// Set up like the threshold slider, with trkUPTime and the Time parameter passed to
		/// controlInitializer.
		/// </summary>
		[Display(
			Caption 		= 	"res:ProtectionUPTimeCaption", 
			Description 	= 	"res:ProtectionUPTimeDescription",
			Image			=	"Protections.CurveUP.png", 
			GroupName 		= 	"TimeGroup", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUPTime", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Time"
		)]
		public double Time {
			get {
				return _protection.Time;
			}
			set {
				_protection.Time = value;
			}
		}
		#endregion
		
		#region MainParamsTop controls
		/// <summary>
		/// The BooleanControl shows the Signal resource for false and Trip for true, as set in
		/// ControlProperties. Order 0 is given within MainParamsTop.
		/// </summary>
		[Display(
			Caption = "res:ProtectionBehaviour",
			Description = "res:TripEnabledDescription",
			GroupName = "MainParamsTop",
			Order = 0,
			ControlName = "booleanUPTripEnabled",
            ControlType = typeof(BooleanControl),
			ControlProperties 	= "FalseResourceName = Signal; TrueResourceName = Trip",
            BindToProperty = "Value"
		)]
		public bool TripEnabled {
			get {
				return _protection.TripEnabled;
			}
			set {
				_protection.TripEnabled = value;
			}
		}
		#endregion

		#region StartupBehaviourGroup controls	
		/// <summary>
		/// Reuses the control names toggleStartupEnabled and trkStartupTime, which the S view model
		/// also declares. StartupBehaviour must be non-null on the model, or get and set throw.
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
		/// Only the Time parameter is passed to startupInitializer, because this view model has no
		/// startup threshold property.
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

		#region ProtectionBlockGroup controls
        /// <summary>
        /// Blocks are read and written by string key in BlockOnStatusCollection on every access.
        /// Each key equals its property name and must match an entry in the model exactly. The
        /// out-of-frequency block comes first, followed by A to D.
        /// </summary>
        [Display(
            Caption = "res:BlockOnOutOfFrequency",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleUPBlockOnOutOfFrequency",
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
            ControlName = "toggleUPBlockOnProgStatusA",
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
            ControlName = "toggleUPBlockOnProgStatusB",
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
            ControlName = "toggleUPBlockOnProgStatusC",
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
        /// The last of the five block toggles, all in ProtectionBlocksGroup with UP in their
        /// control names. Like the others, it exposes only the entry's Enabled flag.
        /// </summary>
        [Display(
            Caption = "res:BlockOnProgStatusD",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleUPBlockOnProgStatusD",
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
