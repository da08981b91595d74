using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// One chart cursor: its name (X1, X2, Y1, Y2), its position on the axis, and whether it is
    /// shown, can be dragged and sits in the second pane. Setting an unchanged value raises
    /// nothing, which ends the linked-cursor updates of DomainViewModel.
    /// </summary>
    public abstract class CursorViewModel : NotifyPropertyChangedBase
    {
        private double _value;
        private bool _visible;
        private bool _draggable;
        private bool _inSecondPane;

        public string Name { get; set; }

        public double Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public bool Visible
        {
            get => _visible;
            set => SetProperty(ref _visible, value);
        }

        public bool Draggable
        {
            get => _draggable;
            set => SetProperty(ref _draggable, value);
        }

        public bool InSecondPane
        {
            get => _inSecondPane;
            set => SetProperty(ref _inSecondPane, value);
        }
    }
}
