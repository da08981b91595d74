using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Databases;

namespace Reporting
{
	public delegate void DelegateFilterChanged(object sender, EventArgs e);

	/// <summary>
	/// Choice of the device and the test type whose tests the report shows. The lists come from the
	/// test database (XmlFileName); FilterExpression is a row filter over the report's columns
	/// (DeviceSerialNumber, TestType), empty for "all", and FilterChanged follows each choice.
	/// </summary>
	public class TestReportFilter : UserControl
	{
		private const string All = "(all)";
		private Label labelDevice;
		private ComboBox comboDevice;
		private Label labelTestType;
		private ComboBox comboTestType;
		private bool m_bLoading;

		public TestReportFilter()
		{
			labelDevice = new Label { Text = "Device", AutoSize = true, Location = new Point(6, 9) };
			comboDevice = new ComboBox { Name = "comboDevice", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 6), Width = 180 };
			labelTestType = new Label { Text = "Test type", AutoSize = true, Location = new Point(6, 36) };
			comboTestType = new ComboBox { Name = "comboTestType", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 33), Width = 180 };
			comboDevice.SelectedIndexChanged += combo_SelectedIndexChanged;
			comboTestType.SelectedIndexChanged += combo_SelectedIndexChanged;
			Controls.AddRange(new Control[] { labelDevice, comboDevice, labelTestType, comboTestType });
		}

		public string XmlFileName { get; set; }

		public string FilterExpression { get; private set; } = "";

		public event DelegateFilterChanged FilterChanged;

		/// <summary>
		/// Reads the devices and test types from the database again; a missing file leaves only "(all)".
		/// </summary>
		public void RefreshData()
		{
			TestSchema data = new TestSchema();
			if (XmlFileName != null && File.Exists(XmlFileName))
				data.ReadXml(XmlFileName);
			m_bLoading = true;
			Fill(comboDevice, data.TestSession, "DeviceSerialNumber");
			Fill(comboTestType, data.Test, "TestType");
			m_bLoading = false;
			combo_SelectedIndexChanged(this, EventArgs.Empty);
		}

		private static void Fill(ComboBox combo, DataTable table, string column)
		{
			combo.Items.Clear();
			combo.Items.Add(All);
			foreach (DataRow row in table.DefaultView.ToTable(true, column).Rows)
				if (row[column] != DBNull.Value)
					combo.Items.Add(row[column]);
			combo.SelectedIndex = 0;
		}

		private void combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_bLoading)
				return;
			FilterExpression = Condition("DeviceSerialNumber", comboDevice.SelectedItem);
			string type = Condition("TestType", comboTestType.SelectedItem);
			if (type.Length > 0)
				FilterExpression = FilterExpression.Length > 0 ? FilterExpression + " AND " + type : type;
			if (FilterChanged != null)
				FilterChanged(this, EventArgs.Empty);
		}

		private static string Condition(string column, object value)
		{
			if (value == null || (value as string) == All)
				return "";
			return column + " = '" + value.ToString().Replace("'", "''") + "'";
		}
	}
}
