/*
 * Tests both layout builders on LayoutControl groups whose Name matches the GroupName the model
 * asks for. LayoutBuilder reads Display attributes, including a model that has a list of ints and
 * a sub-model carrying two attributes. LayoutBuilder2 reads fluent metadata built with
 * MetadataBuilder. The last test shows a real form and lets its layout settle, then checks that a
 * caption placed above a tall gallery is given a row tall enough for its text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using EkipConnect.Attributes;
using EkipConnect.DataAnnotation;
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

			/// <summary>
			/// ControlInitializer names this private method; the action it returns gives the
			/// created control a 150 px minimum height and sets the gallery to 128 by 128 images.
			/// </summary>
			private Action<Control> galleryInitializer()
			{
				return x => { x.MinimumSize = new Size(0, 150); ((ImageGallery)x).ImageSize = new Size(128, 128); };
			}
		}

		// As a relay's list of thresholds beside an edited value, and a sub-model shown twice.
		private class ListModel : NotifyPropertyChangedBase
		{
			[Display(Caption = "Power direction", GroupName = "UnitParams", ControlName = "galleryPowerDirection", ControlType = typeof(ImageGallery))]
			public int PowerDirection { get; set; }

			/// <summary>
			/// Thresholds has no Display attribute, so the builder meets a list of ints it must
			/// pass over.
			/// </summary>
			public List<int> Thresholds { get; } = new List<int> { 1, 2 };

			/// <summary>
			/// Two Display attributes on one property ask for the same sub-model to be shown twice
			/// in the same group.
			/// </summary>
			[Display(Caption = "Unit", GroupName = "UnitParams")]
			[Display(Caption = "Unit copy", GroupName = "UnitParams")]
			public Model Unit { get; } = new Model();
		}

		[Fact]
		public void AModelWithAListOfNumbersAndATwiceShownSubModelIsBuilt()
		{
			using (var layout = new LayoutControl())
			{
				var group = layout.Root.AddGroup("Unit parameters");
				group.Name = "UnitParams";

				// The build has to get through the int list and the doubled sub-model without
				// throwing before any item is counted.
				LayoutBuilder.Build(new LayoutGroup[] { group }, new ListModel());

				Assert.Equal(2, layout.Items.OfType<LayoutControlItem>().Count(x => x.Text == "Power direction"));
			}
		}

		private class AddressModel
		{
			public string Address { get; set; }
		}

		[Fact]
		public void AValueWithTextOnTheLeftButNoCaptionIsBuilt()
		{
			using (var layout = new LayoutControl())
			{
				var group = layout.Root.AddGroup("Network");
				group.Name = "networkGroup";
				var metadata = new EkipConnect.DataAnnotation.MetadataBuilder<AddressModel>(new AddressModel());
				// The address is rendered as a label with its text on the left and aligned middle
				// right, but no caption is given.
				metadata.Property(x => x.Address)
					.RenderWith(EkipConnect.DataAnnotation.Attributes.EditorType.Label)
					.PlaceInGroup("networkGroup", EkipConnect.DataAnnotation.Attributes.TextPosition.Left, ContentAlignment.MiddleRight);

				new LayoutBuilder2().Build(metadata, new LayoutGroup[] { group });

				// The builder names the item after the property, so exactly one item named
				// editorItemAddress must exist.
				Assert.Single(layout.Items.OfType<LayoutControlItem>(), x => x.Name == "editorItemAddress");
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
				// Three rounds of refresh and message pumping let the layout settle before any
				// height is read.
				for (int i = 0; i < 3; i++) { layout.Refresh(); Application.DoEvents(); }

				var caption = layout.Items.OfType<LayoutControlItem>().Single(x => x.Text == "Power direction");
				// The caption row must be at least as tall as its text measured in the caption
				// font; a shorter row would cut the text.
				Assert.True(caption.Control.Height >= TextRenderer.MeasureText(caption.Text, caption.AppearanceItemCaption.Font).Height, "caption row " + caption.Control.Height + " px");
			}
		}
	}
}
