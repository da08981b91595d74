/*
 * Presents an emax2dProtectionUV2 model as bindable properties: the enable flag, threshold, time,
 * trip-or-signal behaviour and five status blocks. The constructor stores the model and sets the
 * base's description text and curve image name. After that, each property reads or writes a single
 * model member with no checks. Threshold carries two Display attributes, so one value backs two
 * sliders handed to visibilityManager, while Time has a single slider. Group names end in 2 and
 * control names contain UV2.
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
    /// for the UV2-specific members.
    /// </summary>
    public class emax2dProtectionUV2ViewModel : ProtectionViewModel {
        private readonly emax2dProtectionUV2 _protection;

        /// <summary>
        /// The base constructor runs first. Then the inherited _description and _imageName are set;
        /// the image name has no extension, unlike the .png Image values in the attributes.
        /// </summary>
        public emax2dProtectionUV2ViewModel(emax2dProtectionUV2 protection) : base(protection) {
            _protection = protection;
			_description = SharedLocals.ProtectionUV2Description;
            _imageName = "Protections.CurveUV2";
        }

		#region EnabledGroup controls
        /// <summary>
        /// EnabledGroup2 and toggleProtectionEnabled2 are the same names the UF2 view model uses.
        /// The caption and separator are hidden.
        /// </summary>
        [Display(ShowCaption = false, HideSeparator = true, GroupName = "EnabledGroup2", ControlName = "toggleProtectionEnabled2", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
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
		/// Two sliders, ThresholdMaxV219 and ThresholdMinV220, are declared for the one Threshold
		/// value. Each passes Threshold and its own Name to controlInitializer and
		/// visibilityManager, and both write the same model member.
		/// </summary>
		[Display(
		    Name			=	"ThresholdMaxV219",
			Caption 		= 	"res:ProtectionUV2ThresholdCaption", 
			Description 	= 	"res:ProtectionUV2ThresholdDescription", 
			Image			=	"Protections.CurveUV2.png", 
			GroupName 		= 	"ThresholdGroup2", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUV2ThresholdMaxV219", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Threshold,ThresholdMaxV219",
			VisibilityManager 	= 	"visibilityManager; parameters: Threshold,ThresholdMaxV219"
		)]
		[Display(
		    Name			=	"ThresholdMinV220",
			Caption 		= 	"res:ProtectionUV2ThresholdCaption", 
			Description 	= 	"res:ProtectionUV2ThresholdDescription", 
			Image			=	"Protections.CurveUV2.png", 
			GroupName 		= 	"ThresholdGroup2", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUV2ThresholdMinV220", 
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
		/// Unlike Threshold, Time has one slider with no Name or VisibilityManager, so trkUV2Time
		/// is the only control declared for it.
		/// </summary>
		[Display(
			Caption 		= 	"res:ProtectionUV2TimeCaption", 
			Description 	= 	"res:ProtectionUV2TimeDescription",
			Image			=	"Protections.CurveUV2.png", 
			GroupName 		= 	"TimeGroup2", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUV2Time", 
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
		/// Placed in MainParamsTop2 at Order 0. Through ControlProperties, false maps to the Signal
		/// resource and true to Trip, and the bound Value is stored unchanged.
		/// </summary>
		[Display(
			Caption = "res:ProtectionBehaviour",
			Description = "res:TripEnabledDescription",
			GroupName = "MainParamsTop2",
			Order = 0,
			ControlName = "booleanUV2TripEnabled",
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

		#region ProtectionBlockGroup2 controls
        /// <summary>
        /// Each block is looked up in BlockOnStatusCollection by a string key equal to its property
        /// name, on every get and set. The key must match a collection entry exactly, and a miss
        /// behaves as that collection's indexer does.
        /// </summary>
        [Display(
            Caption = "res:BlockOnOutOfFrequency",
            GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleUV2BlockOnOutOfFrequency",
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

        /// <summary>
        /// The A to D toggles follow, differing only in key, caption and control name. All sit in
        /// ProtectionBlocksGroup2.
        /// </summary>
        [Display(
            Caption = "res:BlockOnProgStatusA",
            GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleUV2BlockOnProgStatusA",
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
            GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleUV2BlockOnProgStatusB",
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
            GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleUV2BlockOnProgStatusC",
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
        /// The last block toggle. Like the others, it exposes only the entry's Enabled flag and
        /// writes it straight to the model.
        /// </summary>
        [Display(
            Caption = "res:BlockOnProgStatusD",
            GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleUV2BlockOnProgStatusD",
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
