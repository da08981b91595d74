/*
 * Exercises the maintenance store, the device report export and the WinForms maintenance pages of
 * the service module. The constructor gives the static SerializationManager a fresh username, and
 * Dispose deletes the whole DianaPath folder after each test, so the next test does not see
 * earlier writes; the Single() calls on ReadLocalPlants depend on this. Disk tests build a plant
 * and a Maintenance whose DeviceMaintenance records carry its RMO, save it with WriteLocal and
 * read it back with ReadLocalPlants. UI tests host a DianaView or a single page in a shown Form,
 * attach a view model, click buttons or type into editors, and then check the view model or the
 * record; the find and button helpers walk the control tree to reach those controls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Modules.Service.Diana;
using EkipConnect.Resources.Localization;
using Xunit;

namespace EkipConnect.Service.Tests
{
    /// <summary>
    /// A maintenance record is kept on disk as the plant's plant.xml and one folder per device
    /// record, and read back grouped by its RMO.
    /// </summary>
    public class MaintenanceRecordTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test gets its own Guid-based
        /// name ("N" format gives 32 hex digits with no dashes). The report test also uses it to
        /// name its temporary PDF.
        /// </summary>
        private readonly string _user = "test-" + Guid.NewGuid().ToString("N");

        public MaintenanceRecordTests()
        {
            // Set before any test body runs, because every later SerializationManager call in the
            // test works under this username.
            SerializationManager.Username = _user;
        }

        public void Dispose()
        {
            // Tests that never write, such as the AllowDelete one, leave no folder behind, and
            // Directory.Delete throws if the folder is missing. The recursive flag is needed
            // because the folder holds a subfolder per plant and per record.
            if (Directory.Exists(SerializationManager.DianaPath))
                Directory.Delete(SerializationManager.DianaPath, true);
        }

        [Fact]
        public void A_plant_with_a_maintenance_is_written_and_read_back()
        {
            // A minimal plant with an Id and Name; each disk test repeats this setup so that every
            // test is independent.
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            // The two records have different timestamps, March and February, so the read-back
            // StartDate can show which one dates the maintenance.
            maintenance.DeviceMaintenances.Add(new DeviceMaintenance { EquipmentId = "E1", SerialNumber = "SN100", Rmo = maintenance.RMO, Timestamp = new DateTime(2026, 3, 1) });
            maintenance.DeviceMaintenances.Add(new DeviceMaintenance { EquipmentId = "E2", SerialNumber = "SN200", Rmo = maintenance.RMO, Timestamp = new DateTime(2026, 2, 1) });

            // The plant is reached only through the maintenance, which was added to
            // plant.Maintenances above; the later asserts on the plant's Name show that the plant
            // is written along with it.
            SerializationManager.WriteLocal(maintenance, false);

            // Single() also checks that exactly one plant is listed, which relies on Dispose
            // having emptied the store after the previous test.
            var read = SerializationManager.ReadLocalPlants(false).Single();
            Assert.Equal("North Substation", read.Name);
            var readMaintenance = read.Maintenances.Single();
            Assert.Equal(maintenance.RMO, readMaintenance.RMO);
            // Reading back rebuilds the link from each maintenance to its plant as the same object
            // instance, not as an equal copy.
            Assert.Same(read, readMaintenance.Plant);
            // The order in which records are read is not part of the contract, so the serial
            // numbers are sorted before they are compared.
            Assert.Equal(new[] { "SN100", "SN200" }, readMaintenance.DeviceMaintenances.Select(x => x.SerialNumber).OrderBy(x => x));
            // The earliest device record dates the maintenance.
            Assert.Equal(new DateTime(2026, 2, 1), readMaintenance.StartDate);
        }

        [Fact]
        public void A_half_written_plant_is_skipped_and_the_others_are_listed()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            maintenance.DeviceMaintenances.Add(new DeviceMaintenance { EquipmentId = "E1", SerialNumber = "SN100", Rmo = maintenance.RMO, Timestamp = new DateTime(2026, 3, 1) });
            // Writing first produces a well-formed plant.xml, whose text is then reused to fake
            // the damaged plant.
            SerializationManager.WriteLocal(maintenance, false);
            // Another plant's file cut off halfway through writing.
            var xml = File.ReadAllText(Directory.GetFiles(SerializationManager.DianaPath, "plant.xml", SearchOption.AllDirectories).Single());
            // A second plant folder next to the real one, so both are found when plants are
            // listed.
            var broken = Directory.CreateDirectory(Path.Combine(SerializationManager.DianaPath, "P2"));
            // Integer division keeps the first half of the text (for example, 1001 characters give
            // 500), which leaves the XML unclosed and unparseable.
            File.WriteAllText(Path.Combine(broken.FullName, "plant.xml"), xml.Substring(0, xml.Length / 2));

            // Listing must not throw on the broken file: the damaged plant is dropped, and the one
            // valid plant is still returned.
            Assert.Equal("North Substation", SerializationManager.ReadLocalPlants(false).Single().Name);
        }

        [Fact]
        public void A_device_record_keeps_its_photo()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            var record = new DeviceMaintenance { EquipmentId = "E1", SerialNumber = "SN100", Rmo = maintenance.RMO, Timestamp = new DateTime(2026, 3, 1) };
            // A blank 20 by 10 bitmap: the width and height differ, so a size swapped on the way
            // through would fail the check.
            record.Photos.Add(new Photo { Image = new System.Drawing.Bitmap(20, 10) });
            maintenance.DeviceMaintenances.Add(record);

            SerializationManager.WriteLocal(maintenance, false);

            var photo = SerializationManager.ReadLocalPlants(false).Single().Maintenances.Single().DeviceMaintenances.Single().Photos.Single();
            // Comparing Size proves that the image was stored and decoded again, not only that a
            // Photo entry survived.
            Assert.Equal(new System.Drawing.Size(20, 10), photo.Image.Size);
        }

        [Fact]
        public void A_device_record_is_saved_as_a_report()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            var record = new DeviceMaintenance { EquipmentId = "E1", SerialNumber = "SN100", CBType = "E2.2", Rmo = maintenance.RMO, Timestamp = new DateTime(2026, 3, 1) };
            maintenance.DeviceMaintenances.Add(record);
            // Written to the temp folder under the unique username, and deleted after the text has
            // been extracted.
            string path = Path.Combine(Path.GetTempPath(), _user + ".pdf");

            // Builds the report for one record of the maintenance and writes it straight out as
            // PDF.
            ReportHelper.GenerateDeviceMaintenanceReport(maintenance, record).ExportToPdf(path);

            // The breaker's rows show each name beside its value, and the cover's footer is whole on
            // the cover page.
            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to the end before WaitForExit, so that a full pipe buffer
            // cannot block pdftotext while the test waits for it. The "-" argument sends the text
            // to stdout, and -layout keeps each printed row on one line.
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            File.Delete(path);
            // Thanks to -layout, a label and its value on one row appear as the label, one or more
            // spaces, then the value; the dot is escaped so that it matches only a literal dot.
            Assert.Matches(SharedLocals.CbType + " +E2\\.2", text);
            Assert.Contains("SN100", text);
            // pdftotext separates pages with form feeds, so element 0 is the text of the cover
            // page alone.
            Assert.Matches("Approved by +Maintenance date +Page", text.Split('\f')[0]);
        }

        [Fact]
        public void A_maintenance_with_an_uploaded_record_can_no_longer_be_deleted()
        {
            var maintenance = new Maintenance();
            var record = new DeviceMaintenance();
            maintenance.DeviceMaintenances.Add(record);
            // With no record synced yet, a maintenance can be deleted and uploaded.
            Assert.True(maintenance.AllowDelete);
            Assert.True(maintenance.AllowUpload);

            // Marking a single record as synced is enough to lock the whole maintenance.
            record.InSync = true;

            Assert.False(maintenance.AllowDelete);
            Assert.False(maintenance.AllowUpload);
        }

        [Fact]
        public void A_maintenance_selection_that_is_cleared_clears_the_maintenance_page()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            var viewModel = new DianaViewModel();
            // Selecting the maintenance first gives the maintenance page something to clear.
            viewModel.MaintenanceCollectionViewModel.SelectedMaintenance = maintenance;

            viewModel.MaintenanceCollectionViewModel.SelectedMaintenance = null;

            // Setting the selection to null must reach the maintenance page rather than leaving
            // the old maintenance shown.
            Assert.Null(viewModel.MaintenanceViewModel.Maintenance);
        }

        [Fact]
        public void A_device_of_the_maintenance_opens_its_record_and_Back_returns_to_the_maintenance()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            // Fully qualified because System.Windows.Forms also defines Panel, and with both
            // namespaces imported the short name would be ambiguous.
            var panel = new Models.Service.Diana.Panel { Name = "Panel A" };
            // The device's Id and SerialNumber are what the opened record is expected to carry.
            panel.ConnectedDevices.Add(new Equipment { Id = "E1", SerialNumber = "SN100", Name = "Feeder 1" });
            plant.Panels.Add(panel);
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            var viewModel = new DianaViewModel();

            using (var form = new Form())
            {
                var view = new DianaView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                // The form is shown before the view model is attached, so the view's controls are
                // created and laid out as they are at run time.
                form.Show();
                view.ViewModel = viewModel;
                viewModel.MaintenanceViewModel.Maintenance = maintenance;
                // Per the asserts below, index 2 is the maintenance page and index 3 is the record
                // page reached through Open.
                viewModel.SelectedIndex = 2;

                // The maintenance page lists the panel's devices, the first one selected.
                button(view, SharedLocals.Open).PerformClick();
                // Opening switches to the record page and creates the record from the selected
                // device, tied to this maintenance.
                Assert.Equal(3, viewModel.SelectedIndex);
                Assert.Equal("SN100", viewModel.DeviceMaintenanceViewModel.DeviceMaintenance.SerialNumber);
                Assert.Same(maintenance, viewModel.DeviceMaintenanceViewModel.Maintenance);

                button(view, "Back").PerformClick();
                // Back returns to the maintenance page itself rather than to the first page.
                Assert.Equal(2, viewModel.SelectedIndex);
            }
        }

        [Fact]
        public void A_device_record_has_its_breaker_page_whose_accessories_grid_adds_to_the_record()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            var panel = new Models.Service.Diana.Panel { Name = "Panel A" };
            panel.ConnectedDevices.Add(new Equipment { Id = "E1", SerialNumber = "SN100", Name = "Feeder 1" });
            plant.Panels.Add(panel);
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            var viewModel = new DianaViewModel();

            using (var form = new Form())
            {
                var view = new DianaView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.ViewModel = viewModel;
                viewModel.MaintenanceViewModel.Maintenance = maintenance;
                // The setup matches the previous test; this time the record page's contents are
                // inspected.
                viewModel.SelectedIndex = 2;

                // A record whose breaker type is not known yet opens with its breaker page.
                button(view, SharedLocals.Open).PerformClick();
                // The poles-resistance control is found only if the breaker page is the one built.
                Assert.NotNull(find<PolesResistanceControl>(view));
                ((IButtonControl)find<DevExpress.XtraEditors.SimpleButton>(find<GridAccessories>(view))).PerformClick();
                // The first SimpleButton inside the accessories grid adds exactly one accessory to
                // the record being edited.
                Assert.Single(viewModel.DeviceMaintenanceViewModel.DeviceMaintenance.Accessories);
            }
        }

        [Fact]
        public void A_maintenance_date_typed_after_today_gives_back_the_date_before_it()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            // Yesterday, so that both the stored date and the rejected later date are known
            // relative to today.
            var maintenance = new Maintenance { StartDate = DateTime.Today.AddDays(-1) };
            plant.Maintenances.Add(maintenance);
            var viewModel = new DianaViewModel();

            using (var form = new Form())
            {
                var view = new DianaView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.ViewModel = viewModel;
                viewModel.MaintenanceViewModel.Maintenance = maintenance;
                viewModel.SelectedIndex = 2;

                // The box is limited to today, as its calendar is; a later date typed and left is not taken.
                var date = (DevExpress.XtraEditors.DateEdit)view.Controls.Find("dateEditMaintenanceDate", true).Single();
                // DoEvents runs the pending focus messages, so the editor is in edit mode before
                // text is put into its mask box.
                date.Focus();
                Application.DoEvents();
                date.SelectAll();
                // Eight days ahead at 10:00, formatted with the current culture, replaces the
                // whole selected text.
                date.MaskBox.SelectedText = DateTime.Today.AddDays(8).AddHours(10).ToString();
                // Moving focus away makes the editor validate and commit; DoEvents lets that
                // happen before the assert.
                button(view, SharedLocals.Open).Focus();
                Application.DoEvents();
                // The typed date is refused, and the maintenance keeps yesterday's date unchanged.
                Assert.Equal(DateTime.Today.AddDays(-1), maintenance.StartDate);
            }
        }

        [Fact]
        public void A_record_without_a_production_date_after_one_with_it_takes_a_date_before_the_first_ones()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            // Only the first record has a production date (June 2025); the second has none.
            var produced = new DeviceMaintenance { CBProductionDate = new DateTime(2025, 6, 1), Timestamp = new DateTime(2026, 3, 1) };
            var unknown = new DeviceMaintenance { Timestamp = new DateTime(2026, 3, 1) };
            maintenance.DeviceMaintenances.Add(produced);
            maintenance.DeviceMaintenances.Add(unknown);
            // The view model starts on the dated record and is switched to the undated one after
            // the form is shown, as when a user moves between records.
            var viewModel = new GeneralInfoViewModel { DeviceMaintenance = produced };

            using (var form = new Form())
            {
                var view = new GeneralInfoView { Dock = DockStyle.Fill, ViewModel = viewModel };
                // A second focusable control, so the date editor can be left without pressing any
                // button.
                var other = new TextBox { Dock = DockStyle.Top };
                form.Controls.Add(view);
                form.Controls.Add(other);
                form.Show();
                viewModel.DeviceMaintenance = unknown;

                // A date before the first record's production date, typed and left, is taken.
                var date = (DevExpress.XtraEditors.DateEdit)view.Controls.Find("dateEditMaintenanceDate", true).Single();
                date.Focus();
                Application.DoEvents();
                date.SelectAll();
                // 10 January 2025 is earlier than the first record's June 2025 production date, so
                // accepting it shows that the limit from that record did not carry over.
                date.MaskBox.SelectedText = new DateTime(2025, 1, 10).ToString();
                other.Focus();
                Application.DoEvents();
                // The accepted date ends up in the undated record's Timestamp.
                Assert.Equal(new DateTime(2025, 1, 10), unknown.Timestamp);
            }
        }

        [Fact]
        public void The_photo_upload_of_a_general_info_page_whose_view_model_was_taken_away_does_nothing()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            var maintenance = new Maintenance();
            plant.Maintenances.Add(maintenance);
            var record = new DeviceMaintenance();
            maintenance.DeviceMaintenances.Add(record);

            using (var form = new Form())
            {
                var view = new GeneralInfoView { Dock = DockStyle.Fill, ViewModel = new GeneralInfoViewModel { DeviceMaintenance = record } };
                form.Controls.Add(view);
                form.Show();
                // The view model is removed after the page has been built and shown.
                view.ViewModel = null;

                var upload = (DevExpress.XtraEditors.SimpleButton)view.Controls.Find("btnUploadPhoto", true).Single();
                // The button stays enabled, so the click below reaches its handler; the test
                // passes only if that click raises no exception.
                Assert.True(upload.Enabled);
                ((IButtonControl)upload).PerformClick();
            }
        }

        [Fact]
        public void The_calendar_of_a_maintenance_dated_today_opens_at_its_time_and_OK_keeps_it()
        {
            var plant = new PlantInfo { Id = "P1", Name = "North Substation", DeviceHealthConditions = new System.Collections.Generic.List<DeviceHealthConditionsDetail>() };
            // The last second of today, inside the limit of today yet far from midnight, so a time
            // lost on the way through would show.
            var late = DateTime.Today.Add(new TimeSpan(23, 59, 59));
            var maintenance = new Maintenance { StartDate = late };
            plant.Maintenances.Add(maintenance);
            var viewModel = new DianaViewModel();

            using (var form = new Form())
            {
                var view = new DianaView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.ViewModel = viewModel;
                viewModel.MaintenanceViewModel.Maintenance = maintenance;
                viewModel.SelectedIndex = 2;

                // The box is limited to today; today at a later time is still within it.
                var date = (DevExpress.XtraEditors.DateEdit)view.Controls.Find("dateEditMaintenanceDate", true).Single();
                // Opening the popup is what loads the stored value into its time picker.
                date.ShowPopup();
                // The popup's time picker shows the stored time of day, not midnight.
                Assert.Equal(late.TimeOfDay, find<DateTimePicker>(date.PopupForm).Value.TimeOfDay);
                button(date.PopupForm, "OK").PerformClick();
                // Pressing OK with nothing changed keeps the full date and time, seconds included.
                Assert.Equal(late, maintenance.StartDate);
            }
        }

        [Fact]
        public void The_breaker_page_offers_the_catalogue_CB_types_and_a_chosen_one_gives_the_accessories_their_breaker_type()
        {
            // The breaker page reads its catalogue from the program data folder, so the test
            // copies the file from the test output there, overwriting any earlier copy.
            Directory.CreateDirectory(Helpers.PathHelper.DianaProgramDataPath);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Diana", "PredictItems.json"), Path.Combine(Helpers.PathHelper.DianaProgramDataPath, "PredictItems.json"), true);
            // A fresh record with no CB type, so the type chosen below is the only one set.
            var viewModel = new DeviceMaintenanceViewModel { DeviceMaintenance = new DeviceMaintenance() };
            using (var form = new Form())
            {
                // The page is bound directly to the breaker info's poles-resistance view model,
                // without a surrounding DianaView.
                var control = new PolesResistanceControl { ViewModel = viewModel.BreakerInfo.PolesResistance };
                form.Controls.Add(control);
                form.Show();
                var cbType = (DevExpress.XtraEditors.ImageComboBoxEdit)control.Controls.Find("comboBoxCBType", true).Single();
                // The combo box lists the catalogue's CB types in this order and holds them as
                // string values.
                Assert.Equal(new[] { "E1.2-1000", "E2.2-2000", "E2.2-1600" }, cbType.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(x => (string)x.Value));

                // The type, mode and poles are all set, since the resistance checked below is
                // looked up from all three.
                cbType.EditValue = "E2.2-2000";
                ((DevExpress.XtraEditors.ImageComboBoxEdit)control.Controls.Find("comboBoxMode", true).Single()).EditValue = "Automatic";
                ((DevExpress.XtraEditors.ImageComboBoxEdit)control.Controls.Find("comboBoxPoles", true).Single()).EditValue = "3p";
            }
            // Checked after the form is disposed; the values have already been written to the
            // record and to the view models.
            Assert.Equal("E2.2-2000", viewModel.DeviceMaintenance.CBType);
            // Choosing the CB type also sets the accessories' breaker type.
            Assert.Equal(BreakerType.E2dot2, viewModel.BreakerInfo.Accessories.BreakerType);
            // The catalogue's contact resistance for that type, mode and poles.
            Assert.Equal(18, viewModel.BreakerInfo.PolesResistance.PreviousL1);
        }

        /// <summary>
        /// Depth-first search in Controls order that returns the first control of type T, or null
        /// if there is none; the parent itself is not checked.
        /// </summary>
        private static T find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T found)
                    return found;
                var inner = find<T>(c);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// Finds the first visible Button with exactly this text, depth-first. A WinForms control
        /// reports Visible as false while any parent is hidden, so only buttons on the page being
        /// shown match. When no button is found it returns null, and the test then fails with
        /// NullReferenceException at PerformClick.
        /// </summary>
        private static Button button(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b && b.Text == text && b.Visible)
                    return b;
                var found = button(c, text);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
