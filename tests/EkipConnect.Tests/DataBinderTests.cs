using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
	public class DataBinderTests
	{
		private class Model : NotifyPropertyChangedBase
		{
			private string _hostName;

			public string HostName
			{
				get => _hostName;
				set => SetProperty(ref _hostName, value);
			}
		}

		[Fact]
		public void FourArgumentBindingCarriesValuesBothWays()
		{
			var model = new Model { HostName = "127.0.0.1" };
			using (var form = new Form())
			{
				var text = new TextBox();
				form.Controls.Add(text);
				form.Show();

				DataBinder.SetBinding(text, "Text", model, "HostName");
				Assert.Equal("127.0.0.1", text.Text);

				model.HostName = "10.0.0.2";
				Assert.Equal("10.0.0.2", text.Text);

				text.Text = "192.168.1.5";
				Assert.Equal("192.168.1.5", model.HostName);
			}
		}

		[Fact]
		public void OneWayBindingNeverWritesTheModel()
		{
			var model = new Model { HostName = "a" };
			using (var form = new Form())
			{
				var text = new TextBox();
				form.Controls.Add(text);
				form.Show();

				DataBinder.SetBinding(text, "Text", model, "HostName", BindingType.OneWay);
				text.Text = "b";

				Assert.Equal("a", model.HostName);
			}
		}
	}
}
