namespace EkipConnect.Modules.BottomArea
{
  /// <summary>
  /// Member names are used as text in MessageListViewModel's filter string.
  /// </summary>
  public enum MessageType
  {
    None,
    Info,
    Warning,
    Error
  }
}
