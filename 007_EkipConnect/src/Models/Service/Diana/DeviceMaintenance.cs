/*
 * Records one device's service entry, written to XML under the type name DeviceServiceEntry:
 * identity, readings, protection test results, pole resistances, and the accessories and spare
 * parts handled. Several service flags and the replaced-pole count are computed from the
 * Accessories and Spares lists rather than stored. Their empty setters keep them as read/write
 * properties for XmlSerializer, so they appear in the output while any value read back is dropped.
 * InSync, UploadStatus and CBType raise change notifications through SetProperty, and once InSync
 * is true, AllowEdit, AllowDelete and AllowUpload all turn false. ParentMaintenance links the
 * entry to its owning Maintenance and, through it, to the plant id.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Models.Service.Diana
{
	[XmlType( TypeName = "DeviceServiceEntry" )]
	public class DeviceMaintenance : NotifyPropertyChangedBase
	{
		#region Private Fields

		private bool _inSync;
		private MaintenanceUploadStatus _uploadStatus;
		private string _cbType;
		#endregion

		#region Constructors

		/// <summary>
		/// XmlSerializer runs this constructor before it sets properties, so a SapId in the XML
		/// replaces the fresh GUID; a new entry in code gets a unique id.
		/// </summary>
		public DeviceMaintenance()
		{
			SapId = Guid.NewGuid().ToString();
			Resolved = Maintenance = true;
		}
		#endregion

		#region Public Properties

		public string EquipmentId { get; set; }

		public string Rmo { get; set; }

		public string SapId { get; set; }

		public string SerialNumber { get; set; }

		public Int32 SlaveId { get; set; }

		/// <summary>
		/// ServiceBA, ServiceBC, ServiceMO and ServiceMT scan this list. An item counts only if its
		/// LinkedToAlgorithm matches and its Status is exactly "Replaced".
		/// </summary>
		public ServiceComponentCollection Accessories { get; set; } = new ServiceComponentCollection();

		public Int32? AnyAlarm { get; set; }

		public Int32 AverageYearlyTemperature { get; set; }

		public Int32? CBLastMaintenanceDate { get; set; }

		public String CBSerialNumber { get; set; }

		public String CBTagName { get; set; }

		public String CBType
		{
			get => _cbType;
			set => SetProperty( ref _cbType, value );
		}

		public String ContactMode { get; set; }

		public String ContactPole { get; set; }

		public Int32? ClosingTime { get; set; }

		public Boolean? ClosingOutcome { get; set; }

		public Int32? ComHubSoftwareVersion { get; set; }

		public Double? ContactWear { get; set; }

		/// <summary>
		/// Pairs with PreviousPolesResistance: PolesResistance's CalculatePerformance methods take
		/// the matching previous reading as their argument.
		/// </summary>
		public PolesResistance CurrentPolesResistance { get; set; } = new PolesResistance();

		/// <summary>
		/// Modalità di funzionamento del dispositivo
		/// </summary>
		public int? DeviceMode { get; set; }

		public DeviceType DeviceType { get; set; }

		public String CustomEnvironmentalPresetId { get; set; }

		public Int32? FirmwareMajorVersion { get; set; }

		public Int32? FirmwareMinorVersion { get; set; }

		/// <summary>
		/// Each protection test starts with IsEnabled true, set by the ProtectionTest constructor.
		/// </summary>
		public ProtectionTest GroundFaultProtection { get; set; } = new ProtectionTest();

		public Int32 Humidity { get; set; }

		public DateTime? InstallationDate { get; set; }

		public ProtectionTest InstantaneousProtection { get; set; } = new ProtectionTest();

		public bool IsDRAVEVIOPanel { get; set; }

		public String LoadToBeProtected { get; set; }

		public ProtectionTest LongTimeProtection { get; set; } = new ProtectionTest();

		public Int32? MainboardSoftwareMajorVersion { get; set; }

		public Int32? MainboardSoftwareMinorVersion { get; set; }

		public Boolean Maintenance { get; set; }

		public Int32? ManualOperations { get; set; }

		public Int32? NominalCurrent { get; set; }

		public Int32? NominalCurrentClass { get; set; }

		public String Notes { get; set; }

		public Int32? NumberOfOperations { get; set; }

		public Int32? NumberOfPoles { get; set; }

		public int NumberOfReplacedPoles
		{
			get
			{
				// The string comparisons are ordinal and case-sensitive. For example, three spares
				// named "Single Phase Pole", of which one has Status "Replaced", give 1.
				return Spares.Where( x => x.Name == "Single Phase Pole" && x.Status == "Replaced" ).Count();
			}
			set { }
		}

		public Int32? NumberOfTrips { get; set; }

		public Int32? OpeningTime { get; set; }

		public Boolean? OpeningOutcome { get; set; }

		public Int32? PoleNumber { get; set; }

		public PolesResistance PreviousPolesResistance { get; set; } = new PolesResistance();

		public Int32? PrimaryVoltage { get; set; }

		public Boolean? ProblematicHistory { get; set; }

		public Int32? ProductExecution { get; set; }

		public VoltageLevel? RatedVoltage { get; set; }

		public Boolean Resolved { get; set; }

		public SensorInternalResistance SensorResistance { get; set; } = new SensorInternalResistance();

		public bool ServiceBA
		{
			get { return Accessories.Any( x => x.LinkedToAlgorithm == AlgorithmType.SBA && x.Status == "Replaced" ); }
			set { }
		}

		public bool ServiceBC
		{
			get { return Accessories.Any( x => x.LinkedToAlgorithm == AlgorithmType.SBC && x.Status == "Replaced" ); }
			set { }
		}

		public bool ServiceCO
		{
			// ServiceCO and ServiceMC look in Spares, while the other computed service flags look
			// in Accessories.
			get { return Spares.Any( x => x.LinkedToAlgorithm == AlgorithmType.SCO && x.Status == "Replaced" ); }
			set { }
		}

		public Boolean ServiceLubrication { get; set; }

		public bool ServiceMC
		{
			get { return Spares.Any( x => x.LinkedToAlgorithm == AlgorithmType.SMC && x.Status == "Replaced" ); }
			set { }
		}

		public bool ServiceMO
		{
			get { return Accessories.Any( x => x.LinkedToAlgorithm == AlgorithmType.SMO && x.Status == "Replaced" ); }
			set { }
		}

		public bool ServiceMT
		{
			get { return Accessories.Any( x => x.LinkedToAlgorithm == AlgorithmType.SMT && x.Status == "Replaced" ); }
			set { }
		}

		public Boolean ServicePC { get; set; }

		public Boolean ServiceRD { get; set; }

		public string ServIS { get; set; }

		public ProtectionTest ShortTimeProtection { get; set; } = new ProtectionTest();

		/// <summary>
		/// Spares also drives NumberOfReplacedPoles, so changing an item's Name or Status changes
		/// that count.
		/// </summary>
		public ServiceComponentCollection Spares { get; set; } = new ServiceComponentCollection();

		public Int32? StandardReference { get; set; }

		public Int32? StandardReferenceCode { get; set; }

		public String TagName { get; set; }

		public String Tester { get; set; }

		public DateTime Timestamp { get; set; }

		public Int32? TotalOperations { get; set; }

		/// <summary>
		/// Matricola della sganciatrice
		/// </summary>
		public String TripUnitSerialNumber { get; set; }

		public Int32? TripUnitSoftwareMajorVersion { get; set; }

		public Int32? TripUnitSoftwareMinorVersion { get; set; }

		public Int32? TripUnitType { get; set; }

		public Int32 Vibration { get; set; }

		public Int32 Voltage { get; set; }

		public bool InSync
		{
			get
			{
				return _inSync;
			}
			set
			{
				SetProperty( ref _inSync, value );
			}
		}

		public PoleOrderType? PoleOrder { get; set; }

		public string TripUnitSoftwareSubversion { get; set; }

		public string MainboardSoftwareSubversion { get; set; }

		public DateTime? CBProductionDate { get; set; }

		public MaintenanceUploadStatus UploadStatus
		{
			get
			{
				return _uploadStatus;
			}
			set
			{
				SetProperty( ref _uploadStatus, value );
			}
		}
		#endregion

		/// <summary>
		/// These version strings are computed on every read and kept out of the XML; only the
		/// separate major and minor numbers are stored.
		/// </summary>
		[XmlIgnore]
		public string TripUnitSoftwareVersion
		{
			get
			{
				return getSoftwareVersion( TripUnitSoftwareMajorVersion, TripUnitSoftwareMinorVersion );
			}
		}

		[XmlIgnore]
		public string MainboardSoftwareVersion
		{
			get
			{
				return getSoftwareVersion( MainboardSoftwareMajorVersion, MainboardSoftwareMinorVersion );
			}
		}

		[XmlIgnore]
		public bool AllowEdit
		{
			get
			{
				return !InSync;
			}
		}

		[XmlIgnore]
		public bool AllowDelete
		{
			get
			{
				return !InSync;
			}
		}

		[XmlIgnore]
		public bool AllowUpload
		{
			get
			{
				return !InSync;
			}
		}

		/// <summary>
		/// Kept out of the XML. DeviceMaintenanceCollection assigns it on insert and clears it on
		/// removal, so it is null for an entry that is in no collection.
		/// </summary>
		[XmlIgnore]
		public Maintenance ParentMaintenance { get; set; }

		[XmlIgnore]
		public string PlantId
		{
			get
			{
				// Returns null when the entry has no parent or the parent has no Plant, instead of
				// throwing.
				if (ParentMaintenance == null || ParentMaintenance.Plant == null)
				{
					return null;
				}
				return ParentMaintenance.Plant.Id;
			}
		}

		/// <summary>
		/// The collection is created with the object and never replaced; callers change its
		/// contents, and it is not serialized.
		/// </summary>
		[XmlIgnore]
		public PhotoCollection Photos
		{
			get
			{
				return _photos;
			}
		}

		/// <summary>
		/// Returns BreakerType (member of enum <see cref="BreakerType"/>) based on CBType property
		/// </summary>
		[XmlIgnore]
		public BreakerType BreakerType
		{
			get
			{
				// Recomputed from CBType on every read, so it follows CBType changes with no extra
				// state.
				return CbTypeHelper.GetBreakerType( CBType );
			}
		}

		/// <summary>
		/// Returns an empty string only when both parts are missing; a single missing part becomes
		/// 0. For example, major 2 and minor null build Version 2.0 before ToVersionStringShort
		/// formats it.
		/// </summary>
		private string getSoftwareVersion( int? major, int? minor )
		{
			if (!major.HasValue && !minor.HasValue)
			{
				return String.Empty;
			}
			return new Version( major ?? 0, minor ?? 0 ).ToVersionStringShort();
		}

		private readonly PhotoCollection _photos = new PhotoCollection();
	}
}
