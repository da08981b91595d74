using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
	public class LayoutBuilderTests
	{
		private class Model : NotifyPropertyChangedBase
		{
			// As the Ekip Touch's Power direction: a caption on top of a 150-px gallery.
			[Display(Caption = "Power direction", CaptionPosition = "Top", GroupName = "UnitParams", ControlName = "galleryPowerDirection",
				ControlType = typeof(ImageGallery), ControlInitializer = "galleryInitializer")]
			public int PowerDirection { get; set; }

			private Action<Control> galleryInitializer()
			{
				return x => { x.MinimumSize = new Size(0, 150); ((ImageGallery)x).ImageSize = new Size(128, 128); };
			}
		}

		[Fact]
		public void ACaptionAboveATallGalleryIsNotCut()
		{
			using (var form = new Form { ClientSize = new Size(400, 170) })
			{
				var layout = new LayoutControl { Dock = DockStyle.Fill };
				form.Controls.Add(layout);
				var group = layout.Root.AddGroup("Unit parameters");
				group.Name = "UnitParams";
				form.Show();

				LayoutBuilder.Build(new LayoutGroup[] { group }, new Model());
				for (int i = 0; i < 3; i++) { layout.Refresh(); Application.DoEvents(); }

				var caption = layout.Items.OfType<LayoutControlItem>().Single(x => x.Text == "Power direction");
				Assert.True(caption.Control.Height >= TextRenderer.MeasureText(caption.Text, caption.AppearanceItemCaption.Font).Height, "caption row " + caption.Control.Height + " px");
			}
		}
	}
}
