namespace EkipConnect.Modules.SmartVision
{
  /// <summary>
  /// Outcome of a prerequisite tile; None until its check has run.
  /// </summary>
  public enum PrerequisiteStatus
  {
    None,
    Success,
    Warning,
    Failure
  }
}
