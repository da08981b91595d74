namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// A horizontal cursor, placed on the value axis of the linked signal.
    /// </summary>
    public class CursorYViewModel : CursorViewModel
    {
        private string _linkedSignalName;

        public string LinkedSignalName
        {
            get => _linkedSignalName;
            set => SetProperty(ref _linkedSignalName, value);
        }
    }
}
