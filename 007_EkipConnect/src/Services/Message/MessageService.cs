/*
 * Shows modal message boxes and custom dialogs as DevExpress flyouts over the form held in _owner,
 * and returns the DialogResult of the button that closed them. The warning, error, info and
 * success methods first send the text to telemetry and to the log, then fill a confirmation box
 * that has a single OK button and an icon. The OK/Cancel, Cancel and Yes/No variants do no
 * logging, and they let the caller replace the image and the button texts. Every box is a short or
 * a long variant chosen by message length, and it is disposed after its dialog closes.
 * ShowUserControl hosts any control with themed caption and buttons, and it can run an async task
 * once the dialog appears.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Modules;
using EkipConnect.Services.Logging;
using System.Threading.Tasks;
using Microsoft.ApplicationInsights.DataContracts;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Services.Message
{
    public static class MessageService
    {
        /// <summary>
        /// Read from Program.MainForm once, when the type initializes; a later change to
        /// Program.MainForm is not seen unless this field is reassigned.
        /// </summary>
        public static Form _owner = Program.MainForm;

        private static IConfirmationBox selectConfirmationBox(string message)
        {
            // The threshold counts characters: a 128-character message gets the short box and a
            // 129-character one gets the long box.
            if (message.Length <= 128)
            {
                return new ShortConfirmationBox();
            }
            else
            {
                return new LongConfirmationBox();
            }
        }

        public static DialogResult ShowWarning(string message)
        {
            // Telemetry and log entries are written before the dialog opens, so they exist even if
            // the dialog throws.
            Telemetry.TrackTrace(message,"IsMessage","Yes",SeverityLevel.Warning);
            Log.Warning(message, LogSender.None);

            // The using block disposes the box after FlyoutDialog.Show returns, which happens when
            // the modal dialog closes.
            using (IConfirmationBox messageBox = selectConfirmationBox(message))
            {
                messageBox.Message = message;
                messageBox.ButtonsType = ConfirmationBoxButtonsType.OK;
                messageBox.Button1Text = Resources.Localization.SharedLocals.OK;
                messageBox.ImageType = ConfirmationBoxImageType.Warning;

                FlyoutProperties properties = new FlyoutProperties();
                properties.Style = FlyoutStyle.MessageBox;

                // Blocks until a button closes the flyout and returns that button's DialogResult.
                return FlyoutDialog.Show(_owner, messageBox as UserControl, properties);
            }
        }
        public static DialogResult ShowError(string message)
        {
            Telemetry.TrackTrace(message, "IsMessage", "Yes", SeverityLevel.Error);
            Log.Error(message, LogSender.None);

            using (IConfirmationBox messageBox = selectConfirmationBox(message))
            {
                messageBox.Message = message;
                messageBox.ButtonsType = ConfirmationBoxButtonsType.OK;
                messageBox.Button1Text = Resources.Localization.SharedLocals.OK;
                messageBox.ImageType = ConfirmationBoxImageType.Error;

                FlyoutProperties properties = new FlyoutProperties();
                properties.Style = FlyoutStyle.MessageBox;

                return FlyoutDialog.Show(_owner, messageBox as UserControl, properties);
            }
        }
        public static DialogResult ShowInfo(string message)
        {
            Telemetry.TrackTrace(message, "IsMessage", "Yes", SeverityLevel.Information);
            Log.Information(message, LogSender.None);

            using (IConfirmationBox messageBox = selectConfirmationBox(message))
            {
                messageBox.Message = message;
                messageBox.ButtonsType = ConfirmationBoxButtonsType.OK;
                messageBox.Button1Text = Resources.Localization.SharedLocals.OK;
                messageBox.ImageType = ConfirmationBoxImageType.Info;

                FlyoutProperties properties = new FlyoutProperties();
                properties.Style = FlyoutStyle.MessageBox;

                return FlyoutDialog.Show(_owner, messageBox as UserControl, properties);
            }
        }
        public static DialogResult ShowSuccess(string message)
        {
            // Success is traced at Verbose severity but logged as Information.
            Telemetry.TrackTrace(message, "IsMessage", "Yes", SeverityLevel.Verbose);
            Log.Information(message, LogSender.None);

            using (IConfirmationBox messageBox = selectConfirmationBox(message))
            {
                messageBox.Message = message;
                messageBox.ButtonsType = ConfirmationBoxButtonsType.OK;
                messageBox.Button1Text = Resources.Localization.SharedLocals.OK;
                messageBox.ImageType = ConfirmationBoxImageType.Ok;

                FlyoutProperties properties = new FlyoutProperties();
                properties.Style = FlyoutStyle.MessageBox;

                return FlyoutDialog.Show(_owner, messageBox as UserControl, properties);
            }
        }

        public static DialogResult ShowOkCancel(string message, ConfirmationBoxImageType image = ConfirmationBoxImageType.Question, string button1Text = null, string button2Text = null)
        {
            using (IConfirmationBox messageBox = selectConfirmationBox(message))
            {
                // Only null selects the localized default, while an empty string is used as given.
                button1Text = button1Text ?? Resources.Localization.SharedLocals.OK;
                button2Text = button2Text ?? Resources.Localization.SharedLocals.Cancel;

                messageBox.Message = message;
                messageBox.ImageType = image;
                messageBox.ButtonsType = ConfirmationBoxButtonsType.OkCancel;
                messageBox.Button1Text = button1Text;
                messageBox.Button2Text = button2Text;

                FlyoutProperties properties = new FlyoutProperties();
                properties.Style = FlyoutStyle.MessageBox;

                return FlyoutDialog.Show(_owner, messageBox as UserControl, properties);
            }
        }
        public static DialogResult ShowCancel(string message, ConfirmationBoxImageType image = ConfirmationBoxImageType.Info, string button1Text = null)
        {
            using (IConfirmationBox messageBox = selectConfirmationBox(message))
            {
                // The single button defaults to the localized Cancel text and produces the Cancel
                // button type.
                button1Text = button1Text ?? Resources.Localization.SharedLocals.Cancel;

                messageBox.Message = message;
                messageBox.ImageType = image;
                messageBox.ButtonsType = ConfirmationBoxButtonsType.Cancel;
                messageBox.Button1Text = button1Text;

                FlyoutProperties properties = new FlyoutProperties();
                properties.Style = FlyoutStyle.MessageBox;

                return FlyoutDialog.Show(_owner, messageBox as UserControl, properties);
            }
        }

        public static DialogResult ShowYesNo(string message, ConfirmationBoxImageType image = ConfirmationBoxImageType.Question, string button1Text = null, string button2Text = null)
        {
            using(IConfirmationBox messageBox = selectConfirmationBox(message))
            {
                // The default labels are the localized Yes and No, and any caller text replaces
                // them.
                button1Text = button1Text ?? Resources.Localization.SharedLocals.Yes;
                button2Text = button2Text ?? Resources.Localization.SharedLocals.No;

                messageBox.Message = message;
                messageBox.ImageType = image;
                messageBox.ButtonsType = ConfirmationBoxButtonsType.YesNo;
                messageBox.Button1Text = button1Text;
                messageBox.Button2Text = button2Text;

                FlyoutProperties properties = new FlyoutProperties();
                properties.Style = FlyoutStyle.MessageBox;

                return FlyoutDialog.Show(_owner, messageBox as UserControl, properties);
            }   
        }

        /// <summary>
        /// buttons is matched by substring and must not be null: "OKCancel" adds both buttons, "OK"
        /// adds only OK, "Cancel" adds only Cancel, and any other text adds none. OK always comes
        /// first.
        /// </summary>
        public static DialogResult ShowUserControl(UserControl ctrl, string caption, string buttons = "OKCancel", Func<Task> shownTask = null, bool closeAfterShownTask = false)
        {
            FlyoutAction action = new FlyoutAction() { Caption = caption };

            FlyoutCommand ok = new FlyoutCommand()
            {
                Text = Resources.Localization.SharedLocals.OK,
                Result = DialogResult.OK
            };
            FlyoutCommand cancel = new FlyoutCommand()
            {
                Text = Resources.Localization.SharedLocals.Cancel,
                Result = DialogResult.Cancel
            };

            if (buttons.Contains("OK"))
            {
                action.Commands.Add(ok);
            }
            if (buttons.Contains("Cancel"))
            {
                action.Commands.Add(cancel);
            }

            FlyoutProperties props = new FlyoutProperties();

            props.Style = FlyoutStyle.MessageBox;
            // Colours come from the current theme when the dialog is built, so a later theme
            // change does not affect an open dialog.
            props.Appearance.BackColor = Modules.ThemeManager.Theme.SkinBackColor2;
            props.AppearanceCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12, System.Drawing.GraphicsUnit.Pixel);
            props.AppearanceButtons.BackColor = Modules.ThemeManager.Theme.Color;
            props.AppearanceButtons.BorderColor = Modules.ThemeManager.Theme.Color;
            props.AppearanceButtons.ForeColor = System.Drawing.Color.White;
            props.AppearanceButtons.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12, System.Drawing.GraphicsUnit.Pixel);
            // Buttons are 120 by 36 pixels; fonts are given in pixels, not points.
            props.ButtonSize = new System.Drawing.Size(120, 36);

            FlyoutDialog dialog = new FlyoutDialog(_owner, action, ctrl, props);
            // shownTask starts from the Shown event, after the dialog is on screen, while
            // ShowDialog below is still blocking the caller.
            if (shownTask != null)
            {
                if (closeAfterShownTask)
                {
                    dialog.Shown += async (s, e) =>
                    {
                        try
                        {
                            // The continuation runs whether the task succeeds, faults or is
                            // cancelled, so the dialog closes in each case; the close is
                            // marshalled through BeginInvoke when the continuation runs off the UI
                            // thread.
                            await shownTask().ContinueWith(t =>
                           {
                               if (dialog.InvokeRequired)
                               {
                                   dialog.BeginInvoke((Action)dialog.Close);
                               }
                               else
                               {
                                   dialog.Close();
                               }
                           });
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
                            // Resumes on the UI context, and the dialog stays open until the user
                            // closes it; a cancellation is ignored.
                            await shownTask().ConfigureAwait(true);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                    };
                }
            }

            return dialog.ShowDialog();
        }
        /// <summary>
        /// The caller supplies the commands, and null means no buttons. The caption is shown only
        /// when it is non-null, and the fonts are larger than in the overload above.
        /// </summary>
        public static DialogResult ShowUserControl(UserControl ctrl, string caption, System.Collections.Generic.IList<FlyoutCommand> commands)
        {
            FlyoutAction action = new FlyoutAction() { Caption = caption };

            if (commands != null)
            {
                foreach (FlyoutCommand command in commands)
                {
                    action.Commands.Add(command);
                }
            }

            FlyoutProperties props = new FlyoutProperties();

            props.Style = FlyoutStyle.MessageBox;
            props.Appearance.BackColor = Modules.ThemeManager.Theme.SkinBackColor2;
            props.AppearanceCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 18, System.Drawing.GraphicsUnit.Pixel);
            props.AppearanceButtons.BackColor = Modules.ThemeManager.Theme.Color;
            props.AppearanceButtons.BorderColor = Modules.ThemeManager.Theme.Color;
            props.AppearanceButtons.ForeColor = System.Drawing.Color.White;
            props.AppearanceButtons.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 15, System.Drawing.GraphicsUnit.Pixel);
            props.ButtonSize = new System.Drawing.Size(120, 36);
            props.ShowCaption = caption != null;

            FlyoutDialog dialog = new FlyoutDialog(_owner, action, ctrl, props);

            return dialog.ShowDialog();
        }
    }
}
