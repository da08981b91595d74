/*
 * Shows the status bits that are currently on as a list of info frames, one frame per active bit,
 * each with a description and an image chosen by status kind. The constructor first fills the list
 * from the bits' present state and then hooks each bit's change event. From then on, every IsOn
 * change rebuilds the whole list. ConfigurePoll asks each bit to poll its properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class StatusFrameViewModel : WarningChildViewModel,IPollable
    {
        /// <summary>
        /// Enumerated again on every rebuild and poll, so it must stay re-enumerable for the life
        /// of the view model.
        /// </summary>
        private readonly IEnumerable<StatusBit> _statusBits;
        public InfoFrameCollection FrameCollection { get; } = new InfoFrameCollection();
        #region Constructors
        public StatusFrameViewModel(IEnumerable<StatusBit> statusBits)
        {
            _statusBits = statusBits;
            populateFrameCollection();
            subscribeToModelChanges();
        }
        #endregion

        #region Public Properties
        public Color BlinkingColor { get; set; }
        public Color NoDataColor { get; set; }
        public string NoDataText { get; set; }
        public Image NoDataImage { get; set; }

        #endregion
        #region Protected Methods
        /// <summary>
        /// Clears and refills instead of patching, so frame order always follows the order of
        /// _statusBits; when no bit is on, the collection ends up empty.
        /// </summary>
        protected void populateFrameCollection()
        {
            FrameCollection.Clear();
            foreach (StatusBit statusBit in _statusBits)
            {
                if (statusBit.IsOn)
                {
                    FrameCollection.Add(new InfoFrame()
                    {
                        Text = GetDescription(statusBit),
                        Image = getImageByStatusKind(statusBit.StatusKind)
                    });
                }
            }
        }

        /// <summary>
        /// Virtual so a subclass can supply different frame text; by default the bit's own
        /// Description is used.
        /// </summary>
        protected virtual string GetDescription(StatusBit statusBit)
        {
           return statusBit.Description;
        }
        #endregion
        #region Private Methods
        private Image getImageByStatusKind(StatusKind statusKind)
        {
            // Alarm, Warning and Trip share the attention image, Global gets the info image, and
            // any other kind falls through to a null image.
            switch (statusKind)
            {
                case StatusKind.Alarm:
                case StatusKind.Warning:
                case StatusKind.Trip: return ImageHelper.GetImageFromResources("WarningAlarms.Attention-256.png");
                case StatusKind.Global: return ImageHelper.GetImageFromResources("WarningAlarms.Info-256.png");
            }

            return null;
        }

        private void subscribeToModelChanges()
        {
            foreach (StatusBit statusBit in _statusBits)
            {
                statusBit.PropertyChanged += (s, e) =>
                {
                    // Changes to any other property of a bit leave the frames untouched.
                    if (e.PropertyName == nameof(StatusBit.IsOn))
                    {
                        populateFrameCollection();

                    }
                };
            }
        }
        #endregion
        public void ConfigurePoll()
        {
            _statusBits.ToList().ForEach(x =>
            {
                x.PollProperties();
            });
        }
    }
}
