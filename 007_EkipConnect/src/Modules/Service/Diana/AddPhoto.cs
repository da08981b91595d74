using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// Picks a photo for a device record from an image file; choosing one closes the dialog with
    /// OK and hands the image to the view model.
    /// </summary>
    public class AddPhoto : UserControl
    {
        public AddPhoto()
        {
            InitializeComponent();
        }

        public AddPhotoViewModel ViewModel { get; set; }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK || ViewModel == null)
                {
                    return;
                }

                // The file is read into memory so it is not kept locked.
                using (var image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName))))
                {
                    ViewModel.Image = new Bitmap(image);
                }
                ParentForm.DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            btnOpen = new SimpleButton();
            SuspendLayout();
            btnOpen.Location = new Point(12, 12);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new Size(120, 36);
            btnOpen.Text = SharedLocals.Open;
            btnOpen.Click += btnOpen_Click;
            Controls.Add(btnOpen);
            Name = "AddPhoto";
            Size = new Size(144, 60);
            ResumeLayout(false);
        }

        private SimpleButton btnOpen;
    }
}
