using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using FeedbackDialogNamespace;
using ManualTest;

namespace ManualTestExample
{
	/// <summary>
	/// Hosts the manual test form of an AC device with three phase currents, the neutral and three
	/// voltages; edits IL1's amplitude in the table, drags IL2's arrow on the polar diagram, balances
	/// IN with its sigma button, prints the device waves, then tries a ninth channel and saves
	/// a picture of the form (first argument, default manualtest.png).
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			var form = new Form { Text = "Manual test example", Size = new Size(1000, 760) };
			var test = new ManualTestForm(DeviceTypeEnum.acDevice) { Dock = DockStyle.Fill };
			var set = test.ChannelSet;
			set.HasHarmonics = true;
			set.PolarMaxRangeY = 2;
			set.CurrentsPlotActualRangeY = 1.5;
			test.addChannel("IL1", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 0, 2, 100);
			test.addChannel("IL2", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 240, 2, 100);
			test.addChannel("IL3", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 120, 2, 100);
			test.addChannel("IN", AVChannel.AVChannelType.AVChannelType_Current, 0.0, 0, 2, 100);
			test.addChannel("UL1", AVChannel.AVChannelType.AVChannelType_Voltage, 1.0, 0, 1.2, 230);
			test.addChannel("UL2", AVChannel.AVChannelType.AVChannelType_Voltage, 1.0, 240, 1.2, 230);
			test.addChannel("UL3", AVChannel.AVChannelType.AVChannelType_Voltage, 1.0, 120, 1.2, 230);
			test.setData();
			test.updateSettings();
			set.AVDataUpdateEvent += (s, e) =>
			{
				foreach (AVChannel c in e.m_pCollection)
					Console.WriteLine("{0}: {1} {2:F2} In {3:F1} A {4:F1} deg", e.m_eAVDataUpdateType, c.Name, c.getMainAmplitude(), c.getMainAmplitudeAbs(), c.getMainShift());
			};
			var feedback = new FeedbackDialog();
			test.setFeedbackDialog(feedback);
			form.Controls.Add(test);
			form.Shown += (s, e) =>
			{
				Application.DoEvents();
				// The user types 80 A for IL1 in the table: the same amplitude goes to every current.
				var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
				grid.Rows[0].Cells[4].Value = 80.0;
				// The user drags IL2's arrow on the polar diagram from (1, 240 deg) towards the centre.
				var chart = (ChartControl)form.Controls.Find("m_avPolarControl", true)[0].Controls.Find("chartControl1", true)[0];
				var diagram = (PolarDiagram)chart.Diagram;
				Point tip = diagram.DiagramToPoint(240.0, 0.8).Point;
				Mouse(chart, "OnMouseDown", tip);
				Mouse(chart, "OnMouseMove", new Point(tip.X + (chart.Width / 2 - tip.X) / 3, tip.Y + (chart.Height / 2 - tip.Y) / 3));
				Mouse(chart, "OnMouseUp", tip);
				// Sigma on IN sets it against the sum of the other currents.
				var onContent = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
				onContent.Invoke(grid, new object[] { new DataGridViewCellEventArgs(8, 3) });
				int[] wave = set.getWave(set["IL1"], 8, 0.01);
				Console.WriteLine("IL1 wave (x100): " + string.Join(" ", wave));
				try
				{
					test.addChannel("UL4", AVChannel.AVChannelType.AVChannelType_Voltage, 1.0, 0, 1.2, 230);
				}
				catch (InvalidOperationException ex)
				{
					Console.WriteLine("addChannel: " + ex.Message);
				}
				test.eventStop_ByDevice("Test stopped by the device");
				Console.WriteLine("feedback: {0} [{1}]", feedback.Prompt, feedback.FeedbackDialogButtons);
				Application.DoEvents();
				System.Threading.Thread.Sleep(300);
				Application.DoEvents();
				using (var bmp = new Bitmap(form.Width, form.Height))
				{
					using (var g = Graphics.FromImage(bmp))
						g.CopyFromScreen(form.Location, Point.Empty, form.Size);
					bmp.Save(args.Length > 0 ? args[0] : "manualtest.png");
				}
				form.Close();
			};
			Application.Run(form);
		}

		static void Mouse(Control control, string method, Point p)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
		}
	}
}
