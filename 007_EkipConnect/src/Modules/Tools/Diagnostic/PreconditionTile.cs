/*
 * Describes one verifiable check shown as a tile. Fluent setters configure its image, texts,
 * group, verifier and callbacks, and each returns the same instance so calls can be chained.
 * Verify runs the optional preconditions loader and then the verifier, stores the result in
 * Verified, and moves Status from VerificationInProgress to VerificationCompleted. Message and
 * PostVerificationAction are worked out from the stored result only when read.
 */
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using DevExpress.Utils.Svg;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Permission;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class PreconditionTile : ViewModelBase
    {
        #region private fields
        /// <summary>
        /// Checked starts true, so new tiles are selected by default; Verified also starts true
        /// before any verification.
        /// </summary>
        private bool _checked = true;
        private bool _verified = true;
        private SvgImage _svgImage;
        private string _name;
        private string _description;
        private string _group;
        private System.Func<Task<bool>> _verifier;
        private System.Func<Task<PreconditionCollection>> _getPreconditions;
        private PreconditionCollection _preconditions;
        private System.Func<string> _trueMessenger;
        private string _trueText;
        private System.Func<string> _falseMessenger;
        private string _falseText;
        private PreconditionTileStatus _status;
        private System.Action _preAction;
        private System.Action _postActionTrue;
        private System.Action _postActionFalse;
        private DetailRowCollection _details;
        private System.Action<DetailRowCollection> _detailsClickAction;
        #endregion

        #region public properties
        public bool Checked
        {
            get => _checked;
            set => SetProperty(ref _checked, value);
        }

        public SvgImage SvgImage => _svgImage;

        /// <summary>
        /// Renders a new bitmap from the SVG on every read, and returns null when no image was set.
        /// </summary>
        public Image Image
        {
            get
            {
                if (_svgImage is null) return null;
                return new SvgBitmap(_svgImage).Render();
            }
        }

        public string Name => _name;

        public string Description => _description;

        public string Notes { get; set; }

        public string Message
        {
            get
            {
                // No message exists until a verification has completed, so Idle and in-progress
                // tiles show none.
                if (Status != PreconditionTileStatus.VerificationCompleted) return null;
                if (!Verified)
                {
                    // When a messenger delegate is set, it takes precedence over the fixed text
                    // and is evaluated on each read, so its text can reflect state at that moment.
                    if (_falseMessenger is null) return _falseText;
                    else return _falseMessenger();
                }
                else
                {
                    if (_trueMessenger is null) return _trueText;
                    else return _trueMessenger();
                }
            }
        }

        public string Group => _group;

        public bool Verified
        {
            get => _verified;
            set => SetProperty(ref _verified, value);
        }

        public PreconditionCollection Preconditions
        {
            get => _preconditions;
            set => SetProperty(ref _preconditions, value);
        }

        public PreconditionTileStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public System.Action PreVerificationAction => _preAction;
        /// <summary>
        /// Chosen at read time from the current Verified value, so reading it before Verify returns
        /// the true-branch action.
        /// </summary>
        public System.Action PostVerificationAction => Verified ? _postActionTrue : _postActionFalse;
        /// <summary>
        /// True whenever DisplayDetails was given a non-null collection.
        /// </summary>
        public bool DetailsVisible => !(Details is null);
        public DetailRowCollection Details => _details;
        #endregion

        #region public methods
        public PreconditionTile SetId(string id)
        {
            Id = id;
            return this;
        }

        public PreconditionTile DisplayImage(SvgImage image)
        {
            _svgImage = image;
            return this;
        }

        public PreconditionTile DisplayName(string name)
        {
            _name = name;
            return this;
        }

        public PreconditionTile DisplayDescription(string description)
        {
            _description = description;
            return this;
        }

        public PreconditionTile PlaceInGroup(string group)
        {
            _group = group;
            return this;
        }

        public PreconditionTile IfNotVerifiedDisplay(string falseText)
        {
            _falseText = falseText;
            return this;
        }

        public PreconditionTile IfNotVerifiedDisplay(System.Func<string> falseMessenger)
        {
            _falseMessenger = falseMessenger;
            return this;
        }

        public PreconditionTile IfVerifiedDisplay(string trueText)
        {
            _trueText = trueText;
            return this;
        }

        public PreconditionTile IfVerifiedDisplay(System.Func<string> trueMessenger)
        {
            _trueMessenger = trueMessenger;
            return this;
        }

        public PreconditionTile GetPreconditions(System.Func<Task<PreconditionCollection>> getPreconditions)
        {
            _getPreconditions = getPreconditions;
            return this;
        }

        public PreconditionTile VerifiedIf(System.Func<Task<bool>> verifier)
        {
            _verifier = verifier;
            return this;
        }

        public PreconditionTile BeforeVerificationExecute(System.Action preAction)
        {
            _preAction = preAction;
            return this;
        }

        public PreconditionTile IfVerifiedExexcute(System.Action postAction)
        {
            _postActionTrue = postAction;
            return this;
        }

        public PreconditionTile IfNotVerifiedExexcute(System.Action postAction)
        {
            _postActionFalse = postAction;
            return this;
        }

        /// <summary>
        /// Sets both branches to one action; a later IfVerifiedExexcute or IfNotVerifiedExexcute
        /// call replaces one side, and a later call to this method replaces both.
        /// </summary>
        public PreconditionTile AfterVerificationExecute(System.Action postAction)
        {
            _postActionTrue = postAction;
            _postActionFalse = postAction;
            return this;
        }

        public PreconditionTile DisplayDetails(DetailRowCollection details)
        {
            _details = details;
            return this;
        }

        public PreconditionTile OnDetailsClick(System.Action<DetailRowCollection>detailsAction)
        {
            _detailsClickAction = detailsAction;
            return this;
        }
        /// <summary>
        /// Returns the tile to Idle, which makes Message null again; Verified keeps its last value.
        /// </summary>
        public void ResetStatus()
        {
            Status = PreconditionTileStatus.Idle;
        }

        /// <summary>
        /// Does not run PreVerificationAction or PostVerificationAction; it only updates
        /// Preconditions, Verified and Status and logs the outcome.
        /// </summary>
        public async Task Verify()
        {
            // Without a verifier the call does nothing and Status stays where it was.
            if (_verifier is null) return;
            Status = PreconditionTileStatus.VerificationInProgress;
            Log.Debug($"{SharedLocals.Verifying} {Name}...", LogSender.Diagnostic);
            if (!(_getPreconditions is null))
            {
                // ConfigureAwait(true) resumes on the captured context, so the property-change
                // notifications raised below happen there.
                Preconditions = await _getPreconditions().ConfigureAwait(true);
            }
            var verified = await _verifier().ConfigureAwait(true);
            // Verified is set before Status becomes VerificationCompleted, so anything reacting to
            // the status change reads the new result and the matching Message.
            Verified = verified;
            Status = PreconditionTileStatus.VerificationCompleted;
            // Message is read only after the status change, because before it Message would be
            // null.
            Log.Debug(Message, LogSender.Diagnostic);
            if (DetailsVisible)
            {
            foreach (var item in Details)
            {
                Log.Debug(item.Text, LogSender.Diagnostic);
            }
            }
            
        }

        /// <summary>
        /// Does nothing without a click action; otherwise it passes Details, which is null if
        /// DisplayDetails was never called.
        /// </summary>
        public void ShowDetails()
        {
            if (!(_detailsClickAction is null))
            {
                _detailsClickAction(Details);
            }
        }
        #endregion
    }
}
