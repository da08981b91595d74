/*
 * Declares the operations a channel can request and a static holder for values shared across the
 * application. The static constructor creates the shared StreamList and DataLoggerType before any
 * member of GlobalParams is first used, so both exist on first access.
 */
namespace GlobalObjects
{
	public enum OperationType{
		NONE,
		INTEGRATE,
		SCALE_BY_FACTOR,
		EXPAND_DIGITAL
	}

	/// <summary>
	/// This is the global data holder.
	/// </summary>
	public class GlobalParams
	{

		public static StreamList Streams;
		public static DataLoggerType DataLogger;
		public static string OperatorName;
		public static string Notes;
		public static string Time;
		public static string Date;
		public static string DeviceName;
		public static string TripUnitSN;
		public static string CBTagName;
		public static int Samples;
		public static float SamplingFrequency;
		public static float NetFrequency;
		public static float NominalCurrent;
		public static float NominalVoltage = 0;
		public static bool hideSecretMenu = true;

		public static bool bIsDC = false;
		public static float DCShuntSize = 0;
		public static int nDCNumberOfPoles = 0;
		public static int nDCNumberOfSensors = 0;

		public static int nSWMajor = 0;
		public static int nSWMinor = 0;
		public static int nSlaveId = 0;

		static GlobalParams(){
			Streams = new StreamList();
			DataLogger = new DataLoggerType();
		}

		/// <summary>
		/// Clears both collections but keeps the same objects, so later calls see empty lists
		/// rather than null.
		/// </summary>
		public static void Dispose()
		{
			Streams.Dispose();
			DataLogger.Dispose();
		}

	}
}
