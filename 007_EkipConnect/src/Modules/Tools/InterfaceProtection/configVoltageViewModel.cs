/*
 * Presents the 59.S1/59.S2 overvoltage and 27.S2/27.S1 undervoltage thresholds as pairs for a
 * two-ended editor, with the four times as plain pass-through values. Each pair getter fills a
 * cached Pair from the model only when the combined check passes, otherwise it returns a fixed
 * fallback; each setter splits the pair back into the two model values. ValidateProperty and
 * PropertyError add the combined rules for the two pair names: each threshold valid on its own and
 * the two in order. Any other name is forwarded to ValidationHelper.
 */
using System;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Validation;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
	public class configVoltageViewModel : configBaseViewModel, IValidable
	{
		/// <summary>
		/// Each getter overwrites First and Second on this field and returns it, so one instance
		/// per pair is reused across reads.
		/// </summary>
		private Pair<double> _threshold59Sx;
		private Pair<double> _threshold27Sx;

		#region public properties

		[Display(Caption = "res:OvervoltageThresholds59Sx", Description = "res:OvervoltageThresholds59SxDescription", Image = "Tools.InterfaceProtection.ProtectionOverVoltage.png")]
		public Pair<double> Threshold59Sx
		{
			get
			{
				// When the check fails the editor gets (1, 1) instead of the stored values; for
				// example stored S1 1.2 and S2 1.1 are out of order, so the pair reads as (1, 1).
				if (ValidateProperty("Threshold59Sx"))
				{
					_threshold59Sx.First = _interfaceProtection.Threshold59S1;
					_threshold59Sx.Second = _interfaceProtection.Threshold59S2;
				}
				else
				{
					_threshold59Sx.First = 1;
					_threshold59Sx.Second = 1;
				}

				return _threshold59Sx;
			}
			set
			{
				// Both values are stored without an order check; an inverted pair is kept and then
				// flagged by ValidateProperty and PropertyError.
				_interfaceProtection.Threshold59S1 = value.First;
				_interfaceProtection.Threshold59S2 = value.Second;
			}
		}

		public double Time59S1
		{
			get => _interfaceProtection.Time59S1;
			set => _interfaceProtection.Time59S1 = value;
		}
		public double Time59S2
		{
			get => _interfaceProtection.Time59S2;
			set => _interfaceProtection.Time59S2 = value;
		}
		
		[Display(Caption = "res:UndervoltageThresholds27Sx", Description = "res:UndervoltageThresholds27SxDescription", Image = "Tools.InterfaceProtection.ProtectionUnderVoltage.png")]
		public Pair<double> Threshold27Sx
		{
			get
			{
				if (ValidateProperty("Threshold27Sx"))
				{
					// The order is swapped, First from S2 and Second from S1, because validation
					// requires S2 <= S1, so the pair stays ascending.
					_threshold27Sx.First = _interfaceProtection.Threshold27S2;
					_threshold27Sx.Second = _interfaceProtection.Threshold27S1;
				}
				else
				{
					// Fallback pair shown while either 27 threshold is invalid or S2 exceeds S1.
					_threshold27Sx.First = 0.05;
					_threshold27Sx.Second = 0.2;
				}

				return _threshold27Sx;
			}
			set
			{
				_interfaceProtection.Threshold27S2 = value.First;
				// Only S1 is clamped, to at least 0.2: a Second of 0.15 is stored as 0.2 and 0.3
				// stays 0.3, while First is stored as given.
				_interfaceProtection.Threshold27S1 = Math.Max(value.Second, 0.2);
			}
		}

		public double Time27S1
		{
			get => _interfaceProtection.Time27S1;
			set => _interfaceProtection.Time27S1 = value;
		}

		public double Time27S2
		{
			get => _interfaceProtection.Time27S2;
			set => _interfaceProtection.Time27S2 = value;
		}

		#endregion

		#region IValidable implementation

		public bool ValidateProperty(string propertyName)
		{
			// Passes only when both thresholds validate and S1 <= S2; equal values pass, e.g. 1.1
			// and 1.1, while 1.2 and 1.1 fail.
			if (propertyName == "Threshold59Sx")
				return ValidationHelper.ValidateProperty(_interfaceProtection,"Threshold59S1") 
					&& ValidationHelper.ValidateProperty(_interfaceProtection, "Threshold59S2") 
					&& _interfaceProtection.Threshold59S1 <= _interfaceProtection.Threshold59S2;

			if (propertyName == "Threshold27Sx")
				return ValidationHelper.ValidateProperty(_interfaceProtection, "Threshold27S2") 
					&& ValidationHelper.ValidateProperty(_interfaceProtection, "Threshold27S1") 
					&& _interfaceProtection.Threshold27S2 <= _interfaceProtection.Threshold27S1;

			return ValidationHelper.ValidateProperty(_interfaceProtection, propertyName);
		}

		/// <summary>
		/// Checks run in order and the first failure is returned, so an individually invalid
		/// threshold is reported before any ordering error.
		/// </summary>
		public ErrorInfo PropertyError(string propertyName)
		{
			if (propertyName == "Threshold59Sx")
			{
				if(!ValidationHelper.ValidateProperty(_interfaceProtection, "Threshold59S1"))
				{
					return new ErrorInfo()
					{
						Name = $"59.S1 threshold",
						Description = ValidationHelper.PropertyError(_interfaceProtection, "Threshold59S1")
					};
				}
				if(!ValidationHelper.ValidateProperty(_interfaceProtection, "Threshold59S2"))
				{
					return new ErrorInfo()
					{
						Name = $"59.S2 threshold",
						Description = ValidationHelper.PropertyError(_interfaceProtection, "Threshold59S2")
					};
				}
				// The localized description is formatted with S1 then S2 so the message can show
				// both values.
				if(_interfaceProtection.Threshold59S1 > _interfaceProtection.Threshold59S2)
				{
					return new ErrorInfo()
					{
						Name = SharedLocals.IPS59S1S2InvertedLimits,
						Description = string.Format(SharedLocals.IPSThreshold59S1ErrorInfo,
							_interfaceProtection.Threshold59S1, _interfaceProtection.Threshold59S2)
					};
				}
			}
			else if (propertyName == "Threshold27Sx")
			{
				// For the 27 pair S1 is checked before S2, the reverse of the order in which the
				// getter reads them.
				if(!ValidationHelper.ValidateProperty(_interfaceProtection, "Threshold27S1"))
				{
					return new ErrorInfo()
					{
						Name = $"27.S1 threshold",
						Description = ValidationHelper.PropertyError(_interfaceProtection, "Threshold27S1")
					};
				}
				if(!ValidationHelper.ValidateProperty(_interfaceProtection, "Threshold27S2"))
				{
					return new ErrorInfo()
					{
						Name = $"27.S2 threshold",
						Description = ValidationHelper.PropertyError(_interfaceProtection, "Threshold27S2")
					};
				}
				if(_interfaceProtection.Threshold27S2 > _interfaceProtection.Threshold27S1)
				{
					return new ErrorInfo()
					{
						Name = SharedLocals.IPS27S1S2InvertedLimits,
						Description = string.Format(SharedLocals.IPSThreshold27S2ErrorInfo, 
							_interfaceProtection.Threshold27S2, _interfaceProtection.Threshold27S1)
					};
				}
			}
			else
			{
				return new ErrorInfo()
				{
					Name = ValidationHelper.PropertyDisplayName(_interfaceProtection, propertyName),
					Description = ValidationHelper.PropertyError(_interfaceProtection, propertyName)
				};
			}

			// Reached only for the two pair names when every check passes; null means no error,
			// while any other name always gets an ErrorInfo from the else branch.
			return null;
		}
		#endregion
	}
}
