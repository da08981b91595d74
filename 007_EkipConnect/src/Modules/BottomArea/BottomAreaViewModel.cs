namespace EkipConnect.Modules.BottomArea
{
  /// <summary>
  /// The developer tools: the message list and the live trace.
  /// </summary>
  public class BottomAreaViewModel : ViewModelBase
  {
    public BottomAreaViewModel()
    {
      Children.Add(new MessageListViewModel() { Id = "MessageList" });
      Children.Add(new TracePanelViewModel() { Id = "TracePanel" });
    }

    public MessageListViewModel MessageList => Children["MessageList"] as MessageListViewModel;

    public TracePanelViewModel TracePanel => Children["TracePanel"] as TracePanelViewModel;
  }
}
