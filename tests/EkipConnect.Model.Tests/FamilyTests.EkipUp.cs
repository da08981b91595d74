/*
 * Exercises the Ekip Up predict wizard, its interface protection precondition message and the
 * Titan block offset dialog, each against a local TestModbusSlave whose holding registers are
 * seeded before the device is built and inspected after writes. The three predict tests first copy
 * PredictItems.json from the build output into the program data path, overwriting any earlier
 * copy. Two of them host a PredictUpWizard on a shown Form and click its buttons, driving the same
 * view model through the UI. The interface protection test registers the device in the static
 * Session.Devices and removes it again in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules.EkipUP;
using EkipConnect.Modules.Titan;
using EkipConnect.Modules.Tools.InterfaceProtection;
using EkipConnect.Resources.Localization;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// An Ekip Up (type code 143) and a Titan (type code 192) made by the device factory from their
    /// shipped descriptors, talking Modbus TCP to a listener on this machine.
    /// </summary>
    public class EkipUpTitanFamilyTests
    {
        [Fact]
        public void EkipUp_PredictTransferWritesTheShippedCatalogueValuesOfTheChosenBreaker()
        {
            // The wizard reads the catalogue where the program installs it.
            Directory.CreateDirectory(PathHelper.DianaProgramDataPath);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Diana", "PredictItems.json"), Path.Combine(PathHelper.DianaProgramDataPath, "PredictItems.json"), true);
            using (var slave = new TestModbusSlave())
            {
                var up = Assert.IsType<EkipUp>(DevicePagesTests.device(slave, 143, "EkipUp.xml"));
                var predict = new PredictUpViewModel(up) { Version = PredictUpVersion.Automatic, Family = PredictUpFamily.Emax2, Standard = PredictUpStandard.IEC };
                // For Emax2 under IEC the catalogue offers exactly these two breakers, in this
                // order.
                Assert.Equal(new[] { PredictUpBreaker.E1_2, PredictUpBreaker.E2_2 }, predict.BreakerCollection.ToArray());
                predict.Breaker = PredictUpBreaker.E2_2;
                predict.PerformanceLevel = PredictUpPerformanceLevel.S;
                predict.RatingCurrent = PredictUpRatingCurrent._2000;
                Assert.Equal("E2.2S-2000", predict.BreakerType);

                // Transfer returns a task, and Wait blocks until its register writes are done so
                // the asserts below see them.
                predict.Transfer().Wait();

                Assert.Equal(EkipConnect.Resources.Localization.SharedLocals.TransferSuccess, predict.CompletionMessage);
                Assert.Equal(new short[] { 10000, 1100 }, slave.Holding.Skip(8426).Take(2).ToArray());
                // The two words are read as one 32-bit value, high word first, and the ushort cast
                // stops a low word of 0x8000 or more from sign-extending; 3100000 is high word 47
                // and low word 19808.
                Assert.Equal(3100000, (slave.Holding[8428] << 16) | (ushort)slave.Holding[8429]);
                // Each word carries two characters, high byte first, so five words hold the ten
                // characters of E2.2S-2000.
                Assert.Equal("E2.2S-2000", string.Concat(slave.Holding.Skip(8440).Take(5).Select(w => $"{(char)(w >> 8)}{(char)(w & 0xFF)}")));
                Assert.Equal(3, slave.Holding[8448]);
                Assert.Equal(66, slave.Holding[8452]);
            }
        }

        [Fact]
        public void EkipUp_PredictWizardShowsTheTransferResultAndItsNextButtonThenClosesIt()
        {
            Directory.CreateDirectory(PathHelper.DianaProgramDataPath);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Diana", "PredictItems.json"), Path.Combine(PathHelper.DianaProgramDataPath, "PredictItems.json"), true);
            using (var slave = new TestModbusSlave())
            using (var form = new Form())
            {
                var up = Assert.IsType<EkipUp>(DevicePagesTests.device(slave, 143, "EkipUp.xml"));
                var predict = new PredictUpViewModel(up) { Version = PredictUpVersion.Automatic, Family = PredictUpFamily.Emax2, Standard = PredictUpStandard.IEC, Breaker = PredictUpBreaker.E1_2, PerformanceLevel = PredictUpPerformanceLevel.N, RatingCurrent = PredictUpRatingCurrent._1000 };
                var wizard = new PredictUpWizard { ViewModel = predict };
                form.Controls.Add(wizard);
                form.Show();
                // Returns the first visible control with this name anywhere under the wizard;
                // First throws when none is visible.
                Control find(string name) => wizard.Controls.Find(name, true).First(x => x.Visible);
                ((SimpleButton)find("btnNext")).PerformClick();
                ((SimpleButton)find("btnTransfer")).PerformClick();
                // Waits up to 100 rounds of 100 ms, about ten seconds, pumping window messages
                // with DoEvents so the transfer's result can reach the label; the assert after the
                // loop reports a timeout.
                for (int i = 0; i < 100 && find("labelCompletion").Text != EkipConnect.Resources.Localization.SharedLocals.TransferSuccess; i++) { Application.DoEvents(); Thread.Sleep(100); }
                Assert.Equal(EkipConnect.Resources.Localization.SharedLocals.TransferSuccess, find("labelCompletion").Text);

                // Looks only at the direct children of pageNavigator1, so this finds the
                // navigator's own btnNext rather than a match elsewhere in the wizard.
                var finish = (SimpleButton)find("pageNavigator1").Controls.Find("btnNext", false)[0];
                Assert.True(finish.Visible);
                finish.PerformClick();
                // The last page's next button closes the hosting form.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void EkipUp_PredictWizardClearsTheShownRatedCurrentWhenAnotherBreakerIsPicked()
        {
            Directory.CreateDirectory(PathHelper.DianaProgramDataPath);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Diana", "PredictItems.json"), Path.Combine(PathHelper.DianaProgramDataPath, "PredictItems.json"), true);
            using (var slave = new TestModbusSlave())
            using (var form = new Form())
            {
                var up = Assert.IsType<EkipUp>(DevicePagesTests.device(slave, 143, "EkipUp.xml"));
                var predict = new PredictUpViewModel(up) { Version = PredictUpVersion.Automatic, Family = PredictUpFamily.Emax2, Standard = PredictUpStandard.IEC, Breaker = PredictUpBreaker.E1_2, PerformanceLevel = PredictUpPerformanceLevel.N, CbSize = PredictUpCbSize._4P, RatingCurrent = PredictUpRatingCurrent._1000 };
                var wizard = new PredictUpWizard { ViewModel = predict };
                form.Controls.Add(wizard);
                form.Show();
                ImageComboBoxEdit combo(string name) => (ImageComboBoxEdit)wizard.Controls.Find(name, true).Single();
                // The combo starts out showing the view model's rating current.
                Assert.Equal(PredictUpRatingCurrent._1000, combo("cmbRatingCurrent").EditValue);

                // Setting EditValue as the user would pushes the new breaker into the view model,
                // which clears the rating current; the combo then shows None too.
                combo("cmbBreaker").EditValue = PredictUpBreaker.E2_2;

                Assert.Equal(PredictUpRatingCurrent.None, predict.RatingCurrent);
                Assert.Equal(PredictUpRatingCurrent.None, combo("cmbRatingCurrent").EditValue);
            }
        }

        [Fact]
        public void EkipUp_InterfaceProtectionNamesTheUnitsTripUnitVersionAmongWhatItLacks()
        {
            using (var slave = new TestModbusSlave())
            {
                DevicePagesTests.setText(slave, 8275, "Ekip Protect+");
                DevicePagesTests.setText(slave, 8243, "2.21");
                DevicePagesTests.setText(slave, 8235, "0");
                DevicePagesTests.setText(slave, 8219, "2.24");
                DevicePagesTests.setText(slave, 8211, "10");
                var up = Assert.IsType<EkipUp>(DevicePagesTests.device(slave, 143, "EkipUp.xml"));
                Session.Devices.Add(up);
                Session.Devices.SelectedDevice = up;
                // The tool's poll is configured before the device starts polling.
                new ipsChildViewModel().ConfigurePoll();
                up.StartPoll();
                try
                {
                    // Contains rather than Equal because InvalidReason can list other missing
                    // items beside the trip unit version; the ?. with == true treats a still-null
                    // reason as not yet matching.
                    var expected = string.Format(SharedLocals.PreconditionTripUnitVersionBrief, "2.21", "0", "2.24.0");
                    Assert.True(DevicePagesTests.waitFor(() => up.InterfaceProtection.InvalidReason?.Contains(expected) == true), up.InterfaceProtection.InvalidReason);
                }
                finally
                {
                    up.StopPoll();
                    Session.Devices.Remove(up);
                }
            }
        }

        [Fact]
        public void Titan_BlockOffsetDialogReadsTheSdCardAndWritesTheOffset()
        {
            using (var slave = new TestModbusSlave())
            {
                slave.Holding[8192] = 0x0076;
                slave.Holding[8193] = 0x2C00;
                var titan = Assert.IsType<TitanBase>(DevicePagesTests.device(slave, 192, "Titan.xml"));
                // The classic view's button runs the descriptor's ShowDialog action, whose view model the dialog factory builds.
                var action = Assert.IsType<ShowDialogAction>(titan.ModbusMap.GetActionById("DataloggerAdvanced.Dialogs.BlockOffset"));
                var viewModel = Assert.IsType<BlockOffsetViewModel>(new ShowDialogViewModelFactory().CreateViewModel(action.DialogType, titan));
                // No read is called explicitly before this assert; the two seeded words come back
                // as one value, high word first: 0x0076 × 65536 + 0x2C00 = 7744512.
                Assert.Equal(7744512, titan.Configuration.NumberOfBlocks);

                titan.Configuration.BlockOffset = 70000;
                Assert.True(viewModel.WriteAll());
                // WriteAll reports success and splits 70000 across two registers: high word 1, low
                // word 4464.
                Assert.Equal(70000, (slave.Holding[8194] << 16) | (ushort)slave.Holding[8195]);
            }
        }
    }
}
