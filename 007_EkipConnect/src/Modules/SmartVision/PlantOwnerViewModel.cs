/*
 * Handles the ownership step of publishing a plant through SmartVisionApi. PublishOwner first
 * requires either BecomeOwner or an OwnerEmail that parses as a bare address, then takes one of
 * two paths. In the first, the current user requests ownership, reads the owner terms, shows them
 * in a dialog and, on OK, accepts the request with the agreement chosen for each part. In the
 * second, an admin invitation is sent to OwnerEmail. Each failure reaches the caller as an
 * InvalidOperationException, and the wait indicator is closed on every exit.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Mail;

namespace EkipConnect.Modules.SmartVision
{
  public class PlantOwnerViewModel : RightFrameViewModel
  {
    private string _ownerEmail;
    private bool _becomeOwner;

    public PlantOwnerViewModel(PublishViewModel parent) : base(parent)
    {
    }
    private bool isValidEmail(string email)
    {
      try
      {
        var addr = new System.Net.Mail.MailAddress(email);
        return addr.Address == email;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Returns the text between the Part1 and Part2 markers with tags stripped: "x&lt;!-- Part1
    /// --&gt;&lt;b&gt;Hi&lt;/b&gt;&lt;!-- Part2 --&gt;y" gives a start of 1 + 14 = 15 and yields
    /// "Hi". A missing Part1 marker gives an empty string, and a missing Part2 marker takes the
    /// text to the end.
    /// </summary>
    private string extractPart1(string terms)
    {
      // Parts boundaries
      string p1 = "<!-- Part1 -->";
      string p2 = "<!-- Part2 -->";

      // Part 1
      int part1StartIndex = terms.IndexOf(p1) >= 0 ? terms.IndexOf(p1) + p1.Length : terms.Length;
      int part1EndIndex = terms.IndexOf(p2, part1StartIndex) > 0 ? terms.IndexOf(p2, part1StartIndex) : terms.Length;
      // The lazy pattern removes markup tag by tag.
      return Regex.Replace(terms.Substring(part1StartIndex, part1EndIndex - part1StartIndex), "<.*?>", "");
    }

    /// <summary>
    /// Returns everything after the Part2 marker with tags stripped, or an empty string when the
    /// marker does not occur past position 0.
    /// </summary>
    private string extractPart2(string terms)
    {
      // Parts boundaries
      string p2 = "<!-- Part2 -->";

      // Part 2
      int part2StartIndex = terms.IndexOf(p2) > 0 ? terms.IndexOf(p2) + p2.Length : terms.Length;
      return Regex.Replace(part2StartIndex <= terms.Length ? terms.Substring(part2StartIndex) : terms, "<.*?>", "");
    }

    /// <summary>
    /// The email is checked only when another owner is invited; becoming owner needs no email.
    /// </summary>
    private PreconditionCollection getPublishOwnerPreconditions() => new PreconditionCollection
    {
      // Invalid owner email.
      new Precondition(true).VerifiedIf(() => BecomeOwner || isValidEmail(OwnerEmail)).IfNotVerifiedDisplay("Invalid owner email."),
    };

    public string OwnerEmail
    {
      get => _ownerEmail;
      set => SetProperty(ref _ownerEmail, value);
    }

    public bool BecomeOwner
    {
      get => _becomeOwner;
      set => SetProperty(ref _becomeOwner, value);
    }

    public async Task PublishOwner()
    {
      try
      {
        // Check conditions
        var cond = getPublishOwnerPreconditions();
        // The message of the first failing precondition becomes the exception text.
        if (cond.Any((x) => x.Verified == false))
          throw new InvalidOperationException(cond.First((x) => x.Verified == false).Message);

        // Invite owner
        if (BecomeOwner)
        {
          // Becomig Owner
          Telemetry.TrackTrace("Becoming Owner", new Dictionary<string, string>() { { "PlantId", PlantId }, { "Owner", SmartVisionApi.UserId } });

          // Accept owner request 
          if (!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi.PostPlantOwnerRequest(
            PlantId,
            new OwnerRequestEdit
            {
              OwnerProfileId = SmartVisionApi.UserId,
              IsNotificationDisabled = true
            }).ConfigureAwait(true)))
          {
            throw new InvalidOperationException(SmartVisionLocals.OwnerRequestError + Environment.NewLine + SmartVisionApi.ErrorDescription + ".");
          }
          ;

          // Get requests terms
          if (!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi.GetOwnerTerms().ConfigureAwait(true)))
          {
            // OwnerTerms and the OwnerRequestId used for acceptance are read from SmartVisionApi
            // only after both of these requests have succeeded.
            throw new InvalidOperationException(SmartVisionLocals.OwnerTermsError + Environment.NewLine + SmartVisionApi.ErrorDescription + ".");
          }

          // Show terms
          TermsViewModel ownerTermsVM = new TermsViewModel()
          {
            Part1Text = extractPart1(SmartVisionApi.OwnerTerms),
            Part2Text = extractPart2(SmartVisionApi.OwnerTerms)
          };
          // OK is the only command offered; any other dialog result skips the acceptance request
          // without raising an error.
          if (MessageService.ShowUserControl(new TermsControl() { ViewModel = ownerTermsVM, Selection = false }, null, new List<FlyoutCommand>() { new FlyoutCommand() { Text = SharedLocals.OK, Result = DialogResult.OK } }) == DialogResult.OK)
          {
            // Send request
            WaitingService.ShowWait(SmartVisionLocals.SendingOwnerRequest);

            // Accept request 
            if (!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi.PutAcceptOwnerRequest(
              SmartVisionApi.OwnerRequestId,
              new OwnerRequestTermsAgreement
              {
                AgreementPart1 = ownerTermsVM.AcceptPart1 ? SharedLocals.Agree : SharedLocals.Disagree,
                AgreementPart2 = ownerTermsVM.AcceptPart2 ? SharedLocals.Agree : SharedLocals.Disagree
              }).ConfigureAwait(true)))
            {
              throw new InvalidOperationException("Accept owner request error." + Environment.NewLine + SmartVisionApi.ErrorDescription + ".");
            }
            ;
          }
        }
        // Invite another owner
        else
        {
          // Invite another owner
          Telemetry.TrackTrace("Sending plant invitation", new Dictionary<string, string>() { { "PlantId", PlantId }, { "Owner", OwnerEmail } });

          // Send request
          WaitingService.ShowWait(SmartVisionLocals.SendingPlantInvitation);
          if (!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi.PostPlantInvitation(PlantId, new InvitationEdit { InvitedEmail = OwnerEmail, InvitedRole = "Admin" }).ConfigureAwait(true)))
          {
            throw new InvalidOperationException(SmartVisionLocals.PlantInvitationError + Environment.NewLine + SmartVisionApi.ErrorDescription + ".");
          }
          ;
        }
      }
      finally
      {
        // Runs on every exit, including failures raised before any wait indicator was shown.
        WaitingService.CloseWait();
      }
    }
  }
}
