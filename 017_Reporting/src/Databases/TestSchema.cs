/*
 * Builds an in-memory schema. The constructor adds five tables with their columns, sets primary
 * keys on the three parent tables, and then links the tables with four parent-child relations. The
 * properties hand out these tables to code that fills or reads the set, for example through
 * ReadXml. The relations are added last because they look up columns by name, and those columns
 * must already exist.
 */
using System;
using System.Data;

namespace Databases
{
	/// <summary>
	/// The test database (TestData.xml): test sessions on a device, their tests, the signals each
	/// test drove, the signals' harmonics and the tests' images. Key columns come first in each
	/// table; the relations are named as the report viewer looks them up.
	/// </summary>
	public class TestSchema : DataSet
	{
		public TestSchema()
		{
			DataSetName = "TestSchema";
			TestSession = Tables.Add("TestSession");
			TestSession.Columns.Add("SessionId", typeof(string));
			TestSession.Columns.Add("DeviceSerialNumber", typeof(string));
			TestSession.Columns.Add("DeviceType", typeof(string));
			TestSession.Columns.Add("Operator", typeof(string));
			TestSession.Columns.Add("SessionDate", typeof(DateTime));
			// The key keeps SessionId unique and lets Rows.Find look up a session. The relation to
			// Test also requires its parent column to be unique.
			TestSession.PrimaryKey = new[] { TestSession.Columns["SessionId"] };

			Test = Tables.Add("Test");
			Test.Columns.Add("TestId", typeof(string));
			Test.Columns.Add("SessionId", typeof(string));
			Test.Columns.Add("TestType", typeof(string));
			Test.Columns.Add("TestDate", typeof(DateTime));
			Test.Columns.Add("Result", typeof(string));
			Test.Columns.Add("Notes", typeof(string));
			Test.PrimaryKey = new[] { Test.Columns["TestId"] };

			TestSignals = Tables.Add("TestSignals");
			TestSignals.Columns.Add("SignalId", typeof(string));
			TestSignals.Columns.Add("TestId", typeof(string));
			TestSignals.Columns.Add("Name", typeof(string));
			TestSignals.Columns.Add("Amplitude", typeof(double));
			TestSignals.Columns.Add("Phase", typeof(double));
			TestSignals.Columns.Add("Frequency", typeof(double));
			TestSignals.PrimaryKey = new[] { TestSignals.Columns["SignalId"] };

			// This table has no primary key, so one signal can hold one row per harmonic order,
			// and duplicate rows are not rejected.
			SignalHarmonycs = Tables.Add("SignalHarmonycs");
			SignalHarmonycs.Columns.Add("SignalId", typeof(string));
			SignalHarmonycs.Columns.Add("Order", typeof(int));
			SignalHarmonycs.Columns.Add("Amplitude", typeof(double));

			TestImages = Tables.Add("TestImages");
			TestImages.Columns.Add("TestId", typeof(string));
			TestImages.Columns.Add("Caption", typeof(string));
			TestImages.Columns.Add("Image", typeof(byte[]));

			// With these arguments, Relations.Add also creates constraints. While
			// EnforceConstraints is on, a child row whose non-null key has no matching parent row
			// is rejected, and deleting a parent row deletes its children.
			Relations.Add("FK_TestSession_Test", TestSession.Columns["SessionId"], Test.Columns["SessionId"]);
			Relations.Add("FK_Test_TestSignals", Test.Columns["TestId"], TestSignals.Columns["TestId"]);
			Relations.Add("FK_TestSignals_SignalHarmonycs", TestSignals.Columns["SignalId"], SignalHarmonycs.Columns["SignalId"]);
			Relations.Add("FK_Test_TestImages", Test.Columns["TestId"], TestImages.Columns["TestId"]);
		}

		public DataTable TestSession { get; private set; }
		public DataTable Test { get; private set; }
		public DataTable TestSignals { get; private set; }
		public DataTable SignalHarmonycs { get; private set; }
		public DataTable TestImages { get; private set; }
	}
}
