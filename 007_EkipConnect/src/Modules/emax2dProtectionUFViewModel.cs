/*
 * Presents an emax2dProtectionUF model as bindable properties: the enable flag, threshold, time,
 * trip-or-signal behaviour and four status blocks. The constructor stores the model and fills in
 * the base's description text and curve image name. After that, each property reads or writes one
 * model member with no check or conversion. Threshold and Time each carry two Display attributes,
 * so a single value backs two sliders. Each slider passes its own Name to visibilityManager as the
 * second parameter.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules {
    /// <summary>
    /// Derives directly from ProtectionViewModel and passes the model to it, keeping a typed copy
    /// for the UF-specific members.
    /// </summary>
    public class emax2dProtectionUFViewModel : ProtectionViewModel {
        private readonly emax2dProtectionUF _protection;

        /// <summary>
        /// Sets the inherited _description and _imageName after the base constructor has run. The
        /// image name is given without an extension, while the attribute Image values below add
        /// .png.
        /// </summary>
        public emax2dProtectionUFViewModel(emax2dProtectionUF protection) : base(protection) {
            _protection = protection;
			_description = SharedLocals.ProtectionUFDescription;
            _imageName = "Protections.CurveUF";
        }
		
		#region EnabledGroup controls
        /// <summary>
        /// Uses EnabledGroup and toggleProtectionEnabled, the same names the UP view model
        /// declares. The UF2 view model uses the 2-suffixed names instead.
        /// </summary>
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
		/// Two sliders, ThresholdMaxV219 and ThresholdMinV220, share this one value. Both read and
		/// write _protection.Threshold, and each passes Threshold plus its own Name to
		/// controlInitializer and visibilityManager.
		/// </summary>
		[Display(
		    Name			=	"ThresholdMaxV219",
			Caption 		= 	"res:ProtectionUFThresholdCaption", 
			Description 	= 	"res:ProtectionUFThresholdDescription", 
			Image			=	"Protections.CurveUF.png", 
			GroupName 		= 	"ThresholdGroup", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUFThresholdMaxV219", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Threshold,ThresholdMaxV219",
			VisibilityManager 	= 	"visibilityManager; parameters: Threshold,ThresholdMaxV219"
		)]
		[Display(
		    Name			=	"ThresholdMinV220",
			Caption 		= 	"res:ProtectionUFThresholdCaption", 
			Description 	= 	"res:ProtectionUFThresholdDescription", 
			Image			=	"Protections.CurveUF.png", 
			GroupName 		= 	"ThresholdGroup", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUFThresholdMinV220", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Threshold,ThresholdMinV220",
			VisibilityManager 	= 	"visibilityManager; parameters: Threshold,ThresholdMinV220"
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
		/// Mirrors the threshold pair for Time, with trkUFTimeMaxV219 and trkUFTimeMinV220 as the
		/// two control names.
		/// </summary>
		[Display(
		    Name			=	"TimeMaxV219",
			Caption 		= 	"res:ProtectionUFTimeCaption", 
			Description 	= 	"res:ProtectionUFTimeDescription",
			Image			=	"Protections.CurveUF.png", 
			GroupName 		= 	"TimeGroup", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUFTimeMaxV219", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Time,TimeMaxV219",
			VisibilityManager 	= 	"visibilityManager; parameters: Time,TimeMaxV219"
		)]
		[Display(
		    Name			=	"TimeMinV220",
			Caption 		= 	"res:ProtectionUFTimeCaption", 
			Description 	= 	"res:ProtectionUFTimeDescription",
			Image			=	"Protections.CurveUF.png", 
			GroupName 		= 	"TimeGroup", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUFTimeMinV220", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Time,TimeMinV220",
			VisibilityManager 	= 	"visibilityManager; parameters: Time,TimeMinV220"
		)]
		public double Time {
			// Whichever slider is in use, the value comes from one model member, so the two cannot
			// show different stored values.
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
		/// ControlProperties maps false to the Signal resource and true to Trip on the
		/// BooleanControl. The bound Value is stored in TripEnabled unchanged.
		/// </summary>
		[Display(
			Caption = "res:ProtectionBehaviour",
			Description = "res:TripEnabledDescription",
			GroupName = "MainParamsTop",
			Order = 0,
			ControlName = "booleanUFTripEnabled",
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

		#region ProtectionBlockGroup controls
        /// <summary>
        /// Block flags are looked up by string key in BlockOnStatusCollection on every get and set.
        /// If a key does not match an entry exactly, the result depends on how that collection's
        /// indexer handles a missing key.
        /// </summary>
        [Display(
            Caption = "res:BlockOnProgStatusA",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleUFBlockOnProgStatusA",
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
            ControlName = "toggleUFBlockOnProgStatusB",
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
            ControlName = "toggleUFBlockOnProgStatusC",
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
        /// D is the last block offered here. Unlike the UP and UV2 view models, this one has no
        /// out-of-frequency block.
        /// </summary>
        [Display(
            Caption = "res:BlockOnProgStatusD",
            GroupName = "ProtectionBlocksGroup",
            ControlName = "toggleUFBlockOnProgStatusD",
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
