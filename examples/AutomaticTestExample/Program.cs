/*
 * Drives an automatic test control with no user. The Start handler walks the test list, setting
 * TestIndex and writing a result for each step. The Shown handler fires that handler by clicking
 * the start button through reflection. It then checks the voltage-module flag and an out-of-range
 * result index, copies the form's screen area into an image and closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AutomaticTest;

namespace AutomaticTestExample
{
	/// <summary>
	/// Hosts the automatic test form of an AC device with three test steps; pressing Start runs
	/// them, writing a result for each; a result for a fourth step is refused. Saves a picture of
	/// the form (first argument, default automatictest.png).
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Each step has three currents 120 degrees apart and one voltage, keyed by channel name; i
		/// and u are their amplitudes.
		/// </summary>
		static Dictionary<string, Fasore> Step(double i, double u)
		{
			return new Dictionary<string, Fasore>
			{
				{ "IL1", new Fasore(ePhasorType.Current, i, 0) }, { "IL2", new Fasore(ePhasorType.Current, i, 240) },
				{ "IL3", new Fasore(ePhasorType.Current, i, 120) }, { "UL1", new Fasore(ePhasorType.Voltage, u, 0) },
			};
		}

		[STAThread]
		static void Main(string[] args)
		{
			var form = new Form { Text = "Automatic test example", Size = new Size(800, 420) };
			var test = new AutomaticTestForm(DeviceTypeEnum.acDevice, true) { Dock = DockStyle.Fill };
			test.AutomaticTestList = new ArrayList { Step(1.0, 1.0), Step(2.5, 1.0), Step(4.2, 0.8) };
			test.ButtonStartClick += (s, e) =>
			{
				test.TestState = TestStateEnum.TestRunning;
				for (int i = 0; i < test.AutomaticTestList.Count; i++)
				{
					test.TestIndex = i;
					// Step 0 gets "no trip"; step i gets 0.4/i seconds, so step 1 reads "trip 0.40
					// s" and step 2 reads "trip 0.20 s".
					test.WriteTestResult(i == 0 ? "no trip" : "trip " + (0.4 / i).ToString("0.00") + " s", i);
					Console.WriteLine("step {0}: written", i + 1);
				}
			};
			form.Controls.Add(test);
			form.Shown += (s, e) =>
			{
				var start = form.Controls.Find("m_pStartButton", true)[0];
				// OnClick is protected, so reflection raises the button's Click as a press would,
				// running the Start handler before the next line.
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, new object[] { EventArgs.Empty });
				Console.WriteLine("voltage module needed: " + test.VoltageModulePresent);
				try
				{
					// Index 3 lies past the three-step list; only the first line of the
					// exception's message is printed.
					test.WriteTestResult("trip", 3);
				}
				catch (ArgumentOutOfRangeException ex)
				{
					Console.WriteLine("WriteTestResult: " + ex.Message.Split('\n')[0]);
				}
				// The second pump after the pause lets the form finish painting before the screen
				// copy.
				Application.DoEvents();
				System.Threading.Thread.Sleep(300);
				Application.DoEvents();
				using (var bmp = new Bitmap(form.Width, form.Height))
				{
					using (var g = Graphics.FromImage(bmp))
						g.CopyFromScreen(form.Location, Point.Empty, form.Size);
					bmp.Save(args.Length > 0 ? args[0] : "automatictest.png");
				}
				form.Close();
			};
			Application.Run(form);
		}
	}
}
