/*
 * Presents an emax2dProtectionUF2 model as bindable properties: the enable flag, threshold, time,
 * trip-or-signal behaviour and four status blocks. The constructor stores the model and sets the
 * base's description text and curve image name. After that, each property simply reads or writes
 * one model member. Threshold and Time each carry two Display attributes, so one value backs two
 * sliders that are handed to the named visibilityManager. Group names end in 2 and control names
 * contain UF2, which keeps them distinct from the UF view model.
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
    /// for the UF2-specific members.
    /// </summary>
    public class emax2dProtectionUF2ViewModel : ProtectionViewModel {
        private readonly emax2dProtectionUF2 _protection;

        /// <summary>
        /// _description and _imageName are inherited fields, set after the base constructor runs.
        /// The image name has no extension, unlike the attribute Image values below, which end in
        /// .png.
        /// </summary>
        public emax2dProtectionUF2ViewModel(emax2dProtectionUF2 protection) : base(protection) {
            _protection = protection;
			_description = SharedLocals.ProtectionUF2Description;
            _imageName = "Protections.CurveUF2";
        }
		
		#region EnabledGroup2 controls
        /// <summary>
        /// Placed in EnabledGroup2 with toggleProtectionEnabled2, so it does not share names with
        /// the EnabledGroup toggle of the UF view model. Its caption and separator are hidden.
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
		/// Two Display attributes declare two sliders for the single Threshold value, told apart by
		/// Name and ControlName. Each passes its own Name as the second parameter to both
		/// controlInitializer and visibilityManager. Either slider reads and writes the same model
		/// member.
		/// </summary>
		[Display(
		    Name			=	"ThresholdMaxV219",
			Caption 		= 	"res:ProtectionUF2ThresholdCaption", 
			Description 	= 	"res:ProtectionUF2ThresholdDescription", 
			Image			=	"Protections.CurveUF2.png", 
			GroupName 		= 	"ThresholdGroup2", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUF2ThresholdMaxV219", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Threshold,ThresholdMaxV219",
			VisibilityManager 	= 	"visibilityManager; parameters: Threshold,ThresholdMaxV219"
		)]
		[Display(
		    Name			=	"ThresholdMinV220",
			Caption 		= 	"res:ProtectionUF2ThresholdCaption", 
			Description 	= 	"res:ProtectionUF2ThresholdDescription", 
			Image			=	"Protections.CurveUF2.png", 
			GroupName 		= 	"ThresholdGroup2", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUF2ThresholdMinV220", 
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

		#region TimeGroup2 controle
		/// <summary>
		/// Uses the same two-slider arrangement as Threshold, with the Time parameter paired with
		/// TimeMaxV219 and TimeMinV220.
		/// </summary>
		[Display(
		    Name			=	"TimeMaxV219",
			Caption 		= 	"res:ProtectionUF2TimeCaption", 
			Description 	= 	"res:ProtectionUF2TimeDescription",
			Image			=	"Protections.CurveUF2.png", 
			GroupName 		= 	"TimeGroup2", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUF2TimeMaxV219", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Time,TimeMaxV219",
			VisibilityManager 	= 	"visibilityManager; parameters: Time,TimeMaxV219"
		)]
		[Display(
		    Name			=	"TimeMinV220",
			Caption 		= 	"res:ProtectionUF2TimeCaption", 
			Description 	= 	"res:ProtectionUF2TimeDescription",
			Image			=	"Protections.CurveUF2.png", 
			GroupName 		= 	"TimeGroup2", 
			ControlType 	= 	typeof(UxTrackBar), 
			ControlName 	= 	"trkUF2TimeMinV220", 
			BindToProperty 	= 	"TopEditValue", 
			ControlInitializer = 	"controlInitializer; parameters: Time,TimeMinV220",
			VisibilityManager 	= 	"visibilityManager; parameters: Time,TimeMinV220"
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
		
		#region MainParamsTop2 controls
		/// <summary>
		/// A BooleanControl is used instead of a toggle. ControlProperties pairs false with the
		/// Signal resource and true with Trip, and Order 0 is given within MainParamsTop2.
		/// </summary>
		[Display(
			Caption = "res:ProtectionBehaviour",
			Description = "res:TripEnabledDescription",
			GroupName = "MainParamsTop2",
			Order = 0,
			ControlName = "booleanUF2TripEnabled",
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
        /// Status blocks are read and written through BlockOnStatusCollection by string key on
        /// every access. Each key must exactly match an entry in the model's collection. Only
        /// blocks A to D are offered for this protection.
        /// </summary>
        [Display(
            Caption = "res:BlockOnProgStatusA",
            GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleUF2BlockOnProgStatusA",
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
            ControlName = "toggleUF2BlockOnProgStatusB",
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
            ControlName = "toggleUF2BlockOnProgStatusC",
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
        /// The last of the four blocks. Like the others, it exposes only the entry's Enabled flag.
        /// </summary>
        [Display(
            Caption = "res:BlockOnProgStatusD",
            GroupName = "ProtectionBlocksGroup2",
            ControlName = "toggleUF2BlockOnProgStatusD",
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
