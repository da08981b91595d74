using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace EkipConnect
{
	/// <summary>
	/// Runs the assembly's tests on one thread with a message loop, the main window's, made first
	/// as the program makes it. What the program hands to its window's thread (Invoke, an await in a
	/// WinForms synchronization context) then runs there, between and inside the tests, and never on
	/// a second thread beside a drawing test. Mono's WinForms synchronization context posts through
	/// one control, owned by the first thread that makes a control: on any other thread a test that
	/// waits for what it posts waits for ever.
	/// </summary>
	public class MainThreadTestFramework : XunitTestFramework
	{
		public MainThreadTestFramework(IMessageSink messageSink) : base(messageSink)
		{
		}

		protected override ITestFrameworkExecutor CreateExecutor(AssemblyName assemblyName) =>
			new Executor(assemblyName, SourceInformationProvider, DiagnosticMessageSink);

		private class Executor : XunitTestFrameworkExecutor
		{
			public Executor(AssemblyName assemblyName, ISourceInformationProvider sourceInformationProvider, IMessageSink diagnosticMessageSink)
				: base(assemblyName, sourceInformationProvider, diagnosticMessageSink)
			{
			}

			protected override void RunTestCases(IEnumerable<IXunitTestCase> testCases, IMessageSink executionMessageSink, ITestFrameworkExecutionOptions executionOptions)
			{
				var thread = new Thread(() =>
				{
					Program.MainForm = new Form();
					SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
					using (var runner = new XunitTestAssemblyRunner(TestAssembly, testCases, DiagnosticMessageSink, executionMessageSink, executionOptions))
					{
						runner.RunAsync().ContinueWith(x => Application.ExitThread(), TaskScheduler.FromCurrentSynchronizationContext());
						Application.Run();
					}
				});
				thread.Name = "main window";
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
				thread.Join();
			}
		}
	}
}
