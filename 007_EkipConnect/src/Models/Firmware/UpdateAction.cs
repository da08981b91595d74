/*
 * An abstract base for one step of an update sequence. Subclasses implement Execute and report
 * progress by setting Status, Text, Progress, Waiting and Title. Each property goes through
 * SetProperty for change notification. The setters are protected, so only the action itself
 * changes its state, and Name is fixed at construction.
 */
using EkipConnect.Attributes;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Models.Firmware
{
    public abstract class UpdateAction: Helpers.NotifyPropertyChangedBase
    {
        /// <summary>
        /// Subclasses can also write these fields directly, but that bypasses the property setters
        /// and their change notification.
        /// </summary>
        protected string _name;
        protected UpdateActionStatus _status;
        protected string _text;
        protected int _progress;
        protected bool _waiting;
        protected string _title;

        /// <summary>
        /// A token is passed in, but the implementation decides whether to honour it.
        /// CheckCalibrationAction does not check it.
        /// </summary>
        public abstract Task Execute(CancellationToken token);

        protected UpdateAction(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Name of the action
        /// </summary>
        public string Name => _name;

        /// <summary>
        /// Status of this action
        /// </summary>
        public UpdateActionStatus Status
        {
            get => _status;
            protected set => SetProperty(ref _status, value);
        }

        /// <summary>
        /// Additional text of this action
        /// </summary>
        public string Text
        {
            get => _text;
            protected set => SetProperty(ref _text, value);
        }

        /// <summary>
        /// Progress percentage from 0 to 100%
        /// </summary>
        public int Progress
        {
            get => _progress;
            // The value is not clamped, so each subclass must keep it within 0 to 100.
            // CheckCalibrationAction, for example, sets 0 and then 100.
            protected set => SetProperty(ref _progress, value);
        }

        /// <summary>
        /// Wait state
        /// </summary>
        public bool Waiting
        {
            get => _waiting;
            protected set => SetProperty(ref _waiting, value);
        }

        public string Title
        {
            get => _title;
            protected set => SetProperty(ref _title, value);
        }
    }
}
