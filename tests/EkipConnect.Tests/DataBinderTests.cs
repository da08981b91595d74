/*
 * Exercises DataBinder with small NotifyPropertyChangedBase models on shown forms. The tests cover
 * the four-argument SetBinding carrying values both ways, the one-way mode, and a button's Enabled
 * binding that must survive a modal dialog. They also cover attribute-driven binding, where
 * LayoutBuilder first creates the editors described by Display attributes and Bind then joins them
 * to the model by control name. Each test shows its form before binding and changes values from
 * both the model and the control side, to see which direction is carried.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
	public class DataBinderTests
	{
		/// <summary>
		/// SetProperty raises the change notification that lets a bound control follow model
		/// changes.
		/// </summary>
		private class Model : NotifyPropertyChangedBase
		{
			private string _hostName;

			/// <summary>
			/// The attribute places the editor in the group named grpConnection, makes it a
			/// TextEdit named txtHostName and binds its Text property; LayoutBuilder and Bind both
			/// read it.
			/// </summary>
			[Display(GroupName = "grpConnection", Caption = "Host", ControlType = typeof(TextEdit), ControlName = "txtHostName", BindToProperty = "Text")]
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

				// Binding copies the model value into the control at once; later assignments on
				// either side must then reach the other side.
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

				// With OneWay, typing into the control must leave the model at its old value.
				DataBinder.SetBinding(text, "Text", model, "HostName", BindingType.OneWay);
				text.Text = "b";

				Assert.Equal("a", model.HostName);
			}
		}

		private class Switch : NotifyPropertyChangedBase
		{
			/// <summary>
			/// Allowed starts true, so any false seen afterwards can only come from the binding
			/// writing the button's state back.
			/// </summary>
			private bool _allowed = true;

			public bool Allowed
			{
				get => _allowed;
				set => SetProperty(ref _allowed, value);
			}
		}

		[Fact]
		public void AButtonBoundToAModelStaysEnabledAfterADialog()
		{
			// As the hub discovery page's buttons: a message shown over the page disables the page's
			// form while it is open.
			var model = new Switch();
			using (var form = new Form())
			{
				var button = new Button();
				form.Controls.Add(button);
				form.Show();
				DataBinder.SetBinding(button, "Enabled", model, nameof(Switch.Allowed));

				using (var dialog = new Form())
				{
					// Close is queued with BeginInvoke, so it runs only once the modal loop has
					// started and ShowDialog returns right away. While the dialog is open the
					// owner form and its button are disabled.
					dialog.Shown += (s, e) => dialog.BeginInvoke((MethodInvoker)dialog.Close);
					dialog.ShowDialog(form);
				}

				// Once the dialog is gone, neither the model nor the button may be left disabled
				// by that temporary state.
				Assert.True(model.Allowed);
				Assert.True(button.Enabled);
			}
		}

		[Fact]
		public void DisplayAttributesBuildAnEditorThatBindsToTheModel()
		{
			// As the module views do: LayoutBuilder fills the named groups, then DataBinder binds by attribute.
			var model = new Model { HostName = "127.0.0.1" };
			using (var form = new Form())
			{
				var layout = new LayoutControl { Dock = DockStyle.Fill };
				form.Controls.Add(layout);
				var group = layout.Root.AddGroup("Connection");
				group.Name = "grpConnection";
				form.Show();

				// The builder creates the txtHostName editor inside the named group; Bind then
				// finds it among all the layout's controls.
				LayoutBuilder.Build(new LayoutGroup[] { group }, model);
				DataBinder.Bind(layout.GetAllControls(), model);

				var edit = layout.GetAllControls().OfType<TextEdit>().Single(x => x.Name == "txtHostName");
				Assert.Equal("127.0.0.1", edit.Text);

				edit.Text = "192.168.1.5";
				Assert.Equal("192.168.1.5", model.HostName);
			}
		}

		private class ModelWithPorts : Model
		{
			/// <summary>
			/// Ports has no Display attribute and no matching control, yet it must not stop Bind
			/// from binding HostName.
			/// </summary>
			public System.Collections.Generic.List<int> Ports { get; } = new System.Collections.Generic.List<int> { 502, 503 };
		}

		[Fact]
		public void AModelWithAListOfNumbersStillBindsItsEditors()
		{
			var model = new ModelWithPorts { HostName = "127.0.0.1" };
			using (var form = new Form())
			{
				var edit = new TextEdit { Name = "txtHostName" };
				form.Controls.Add(edit);
				form.Show();

				DataBinder.Bind(new Control[] { edit }, model);

				Assert.Equal("127.0.0.1", edit.Text);
			}
		}
	}
}
