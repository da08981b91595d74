/*
 * Holds solar plant settings (presence, nominal power, location, and a panel's azimuth and tilt)
 * and derives monthly power profiles from them. SolarPowerPoints and RefreshRawSolarPowers each
 * build a new SolarPowerPredictor from the current settings. RefreshRawSolarPowers samples the
 * 15th of each month of the current year and stores a span (Base) and a peak percent (Height) in a
 * fixed list of twelve entries.
 */
using EkipConnect.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.LoadShedding
{
	/// <summary>
	/// Raw solar power for a month
	/// </summary>
	public class RawSolarPower : DeviceBindableBase
	{
		public int Base { get; set; }

		public int Height { get; set; }

		public RawSolarPower()
		{
		}
	}

	/// <summary>
	/// Entries cannot be added or removed, but each entry's Base and Height stay writable;
	/// SolarPlantInfo fills it with twelve items, index 0 for January.
	/// </summary>
	public class RawSolarPowerCollection : System.Collections.ObjectModel.ReadOnlyCollection<RawSolarPower>
	{
		public RawSolarPowerCollection(IList<RawSolarPower> list) : base(list)
		{
		}
	}

	public class SolarPanelInfo : NotifyPropertyChangedBase
	{
		private double _azimuth = 0;
		/// <summary>
		/// Solar panel azimuth in degree
		/// </summary>
		public double Azimuth 
		{
			get => _azimuth;
			set
			{
				SetProperty(ref _azimuth, value, "Azimuth");
			}
		}
		private double _tilt = 30;
		/// <summary>
		/// Solar panel tilt angle in degree
		/// </summary>
		public double Tilt
		{
			get => _tilt;
			set
			{
				SetProperty(ref _tilt, value, "Tilt");
			}
		}
	}

	public class SolarPlantInfo : DeviceBindableBase
	{
		public SolarPlantInfo()
		{
			SolarPanel = new SolarPanelInfo();
			RawSolarPowers = new RawSolarPowerCollection(createRawSolarPowers());
		}

		private IList<RawSolarPower> createRawSolarPowers()
		{
			var rawPowers = new List<RawSolarPower>();
			for (int m = 0; m < 12; m++)
			{
				rawPowers.Add(new RawSolarPower());
			}
			return rawPowers;
		}

		/// <summary>
		/// Span from the first to the last non-zero point in minutes, divided by 6 and rounded; for
		/// example, 06:00 to 18:00 gives 720 / 6 = 120, and a day with no non-zero point gives 0.
		/// </summary>
		private int getBaseFromPoints(TimePoint[] points)
		{
			if (points.Any(x => (double)x.Value != 0))
			{
				DateTime first = points.FirstOrDefault(x => (double)x.Value != 0).Time;
				DateTime last = points.LastOrDefault(x => (double)x.Value != 0).Time;
				TimeSpan length = last - first;
				return (int)Math.Round(length.TotalMinutes / 6);
			}
			return 0;
		}

		/// <summary>
		/// Enumerable.Max throws on an empty array.
		/// </summary>
		private double getHeightFromPoints(TimePoint[] points)
		{
			return points.Max(x => (double)x.Value);
		}

		private bool _present = true;
		public bool Present 
		{
			get => _present;
			set
			{
				SetProperty(ref _present, value, "Present");
			}
		}

		private double _nominalPower = 10;
		/// <summary>
		/// Installed solar plant power in kW
		/// </summary>
		public double NominalPower 
		{
			get => _nominalPower;
			set
			{
				SetProperty(ref _nominalPower, value, "NominalPower");
			}
		}

		public RawSolarPowerCollection RawSolarPowers { get; private set; }

		private GeoLocation _location = new GeoLocation(45, 18);
		public GeoLocation Location 
		{
			get => _location;
			set
			{
				SetProperty(ref _location, value, "Location");
			}
		}

		public SolarPanelInfo SolarPanel { get; protected set; } 

		/// <summary>
		/// Recomputed with a new predictor on every read.
		/// </summary>
		public TimePoint[] SolarPowerPoints 
		{
			get
			{
				var predictor = new SolarPowerPredictor() { NominalPower = this.NominalPower, Location = this.Location, SolarPanel = this.SolarPanel };
				return predictor.GetYearPoints();
			}
		}

		public void RefreshRawSolarPowers()
		{
			var predictor = new SolarPowerPredictor() { NominalPower = this.NominalPower, Location = this.Location, SolarPanel = this.SolarPanel };
			for (int m = 0; m < 12; m++)
			{
				var points = predictor.GetDailyPoints(new DateTime(DateTime.Now.Year, m + 1, 15));
				RawSolarPowers[m].Base = getBaseFromPoints(points);
				// Daily peak as a truncated percent of NominalPower: a peak of 7.5 on a nominal 10
				// gives 75; a NominalPower of zero or less gives 100 instead of dividing.
				RawSolarPowers[m].Height = NominalPower > 0 ? (int)(getHeightFromPoints(points) / NominalPower * 100) : 100;
			}
		}

		/// <summary>
		/// RawSolarPowers is not copied; panel values go into target's existing SolarPanel, while
		/// Location is assigned directly.
		/// </summary>
		public static void Copy(SolarPlantInfo source, SolarPlantInfo target)
		{
			target.Present = source.Present;
			target.NominalPower = source.NominalPower;
			target.Location = source.Location;
			target.SolarPanel.Azimuth = source.SolarPanel.Azimuth;
			target.SolarPanel.Tilt = source.SolarPanel.Tilt;
		}
	}
}
