/*
 * Shows the objects DialogFactory builds in three ways: as a modal Form, as a modal DevExpress
 * FlyoutDialog wrapped around a Control, or inside one slide-in pane shared by all callers. Each
 * path first gets a new instance from the factory and treats null as nothing to show. It then
 * copies the caller's view model in by reflection when the type has a public ViewModel property.
 * The static constructor captures Program.MainForm as owner and builds the shared pane once, so
 * the first call into this class must come after the main form exists and on the UI thread.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Services.Dialogs
{
    public static class DialogService
    {
        public const int RIGHT_PANE_WIDTH = 400;
        public const int RIGHT_PANE_PADDING = 10;

        static DevExpress.Utils.FlyoutPanel _flyoutRight;
        static RightPaneContainer _containerRight;
        static Form _owner;

        static DialogService()
        {
            // If MainForm is still null here, _owner stays null for the life of the process:
            // ShowDialog then runs without an owner, and ShowRightPane skips its height update.
            _owner = Program.MainForm;
            initFlyoutRight();
        }

        static void initFlyoutRight()
        {
            _containerRight = new RightPaneContainer();
            _containerRight.Dock = DockStyle.Fill;
            // The close button only hides the popup; the hosted control stays in the container
            // until the next ShowRightPane assigns another one.
            _containerRight.CloseClick += (s, e) => { _flyoutRight.HidePopup(true); };

            _flyoutRight = new DevExpress.Utils.FlyoutPanel();
            _flyoutRight.BackColor = Theme.RightPaneColor;
            _flyoutRight.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            _flyoutRight.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            _flyoutRight.Options.VertIndent = -30;
            _flyoutRight.OwnerControl = _owner;

            _flyoutRight.Width = RIGHT_PANE_WIDTH;
            _flyoutRight.Padding = new Padding(0);
            _flyoutRight.Options.CloseOnOuterClick = true;
            _flyoutRight.BorderStyle = BorderStyle.None;

            _flyoutRight.Controls.Add(_containerRight);
        }

        public static DialogResult ShowDialog(DialogType dialogType, object viewModel = null)
        {
            var dialog = DialogFactory.CreateDialog(dialogType);

            if (dialog == null)
            {
                return DialogResult.Abort;
            }

            // GetProperty matches public instance properties by name only. If the type's ViewModel
            // property has an incompatible type or no setter, SetValue throws ArgumentException,
            // so the view model passed in must match what the form declares.
            if (dialog.GetType().GetProperty("ViewModel") != null)
            {
                dialog.GetType().GetProperty("ViewModel").SetValue(dialog, viewModel);
            }

            // The form is disposed as soon as its modal loop returns, and only the DialogResult
            // survives. Any other output has to be read through the view model.
            using (dialog)
                return dialog.ShowDialog(_owner);
        }

        /// <summary>
        /// The commands become the flyout's buttons, and the DialogResult carried by the one
        /// pressed is what this method returns.
        /// </summary>
        public static DialogResult ShowFlyoutDialog(DialogType dialogType, object viewModel, string caption = null, System.Collections.Generic.IEnumerable<FlyoutCommand> commands = null, Func<Task> shownTask = null, bool closeAfterShownTask = false)
        {
            var control = DialogFactory.CreateControl(dialogType);
            if (control == null)
                return DialogResult.Abort;

            if (control.GetType().GetProperty("ViewModel") != null)
                control.GetType().GetProperty("ViewModel").SetValue(control, viewModel);

            var action = new FlyoutAction {Caption = caption};
            if (commands != null)
                foreach (var cmd in commands)
                    action.Commands.Add(cmd);

            var prop = new FlyoutProperties
            {
                Style = FlyoutStyle.Default
            };
            prop.Appearance.BackColor = EkipConnect.Modules.ThemeManager.Theme.SkinBackColor2;
            prop.AppearanceCaption.Font = new Font("Helvetica Neue eText Pro Medium", 12, GraphicsUnit.Pixel);
            prop.AppearanceCaption.ForeColor = EkipConnect.Modules.ThemeManager.Theme.Color;
            prop.AppearanceButtons.BackColor = EkipConnect.Modules.ThemeManager.Theme.Color;
            prop.AppearanceButtons.BorderColor = EkipConnect.Modules.ThemeManager.Theme.Color;
            prop.AppearanceButtons.ForeColor = Color.White;
            prop.AppearanceButtons.Font = new Font("Helvetica Neue eText Pro Light", 12, GraphicsUnit.Pixel);
            prop.ButtonSize = new Size(120, 36);
            prop.ShowCaption = caption != null;
            using (var dialog = new FlyoutDialog(_owner, action, control, prop))
            {
                try
                {
                    if (shownTask != null)
                    {
                        if (closeAfterShownTask)
                        {
                            // In this branch the dialog closes itself. It stays open while
                            // shownTask runs, then ends with Cancel if the task was cancelled and
                            // OK otherwise, including a faulted task, since only IsCanceled is
                            // checked.
                            dialog.Shown += async (s, e) =>
                            {
                                try
                                {
                                    var t = shownTask();

                                    // ContinueWith can run this continuation on a thread-pool
                                    // thread, so act checks InvokeRequired and marshals the
                                    // DialogResult assignment and Close onto the dialog's UI
                                    // thread through BeginInvoke.
                                    Action<Task> act = x =>
                                    {
                                        if (dialog.InvokeRequired)
                                        {
                                            dialog.BeginInvoke(new Action(() =>
                                            {
                                                dialog.DialogResult = x.IsCanceled ? DialogResult.Cancel : DialogResult.OK;
                                                dialog.Close();
                                            }));
                                        }
                                        else
                                        {
                                            dialog.DialogResult = x.IsCanceled ? DialogResult.Cancel : DialogResult.OK;
                                            dialog.Close();
                                        }
                                    };

                                    // Awaiting the continuation rather than t means a cancelled t
                                    // does not throw here; the catch below serves an
                                    // OperationCanceledException raised while calling shownTask()
                                    // itself.
                                    await t.ContinueWith(act);
                                }
                                catch (OperationCanceledException)
                                {

                                }
                            };
                        }
                        else
                        {
                            dialog.Shown += async (s, e) =>
                            {
                                try
                                {
                                    // Here the task only runs alongside the open dialog; when it
                                    // finishes or is cancelled, the dialog is left open and still
                                    // ends through its commands.
                                    await shownTask();
                                }
                                catch (OperationCanceledException)
                                {

                                }
                            };
                        }
                    }
                    return dialog.ShowDialog();
                }
                finally
                {
                    dialog?.Dispose();
                }
            }
        }

        public static void ShowRightPane(DialogType dialogType, object viewModel, string caption)
        {
            var control = DialogFactory.CreateControl(dialogType);

            if (control == null)
            {
                return;
            }

            if (control.GetType().GetProperty("ViewModel") != null)
            {
                control.GetType().GetProperty("ViewModel").SetValue(control, viewModel);
            }

            _containerRight.Caption = caption;
            _containerRight.Control = control;
            // Hiding first closes a pane that is already open, so it reappears with the new
            // content and the owner's current height.
            _flyoutRight.HidePopup(true);

            if (_owner != null)
                _flyoutRight.Height = _owner.Height;

            _flyoutRight.ShowPopup();
        }

        public static void HideRightPane()
        {
            _flyoutRight.HidePopup(true);
        }

        /// <summary>
        /// Shows InputControl with localized OK and Cancel buttons and returns the result of the
        /// one the user picks.
        /// </summary>
        public static DialogResult ShowInputDialog(InputViewModel viewModel, string caption = null)
        {
			var commands = new[]
            {
				new FlyoutCommand { Result = DialogResult.OK, Text = SharedLocals.OK },
				new FlyoutCommand { Result = DialogResult.Cancel, Text = SharedLocals.Cancel }
			};
        	return ShowFlyoutDialog(DialogType.InputDialog, viewModel, caption, commands);
        }
    }
}
