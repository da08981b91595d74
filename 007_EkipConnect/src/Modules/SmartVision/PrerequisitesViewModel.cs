using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using EkipConnect.Services.Logging;

namespace EkipConnect.Modules.SmartVision
{
  /// <summary>
  /// Represents an info to be displayed in a prerequisite tile
  /// </summary>
  public class PrerequisiteTileInfo : ViewModelBase
  {
    private string _warning;

    private PrerequisiteStatus _status;

    public string Caption { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// Raises change notification so bound tiles refresh when the warning text changes.
    /// </summary>
    public string Warning
    {
      get => _warning;
      set => SetProperty(ref _warning, value);
    }

    public string Link { get; set; }

    public PrerequisiteStatus Status
    {
      get => _status;
      set => SetProperty(ref _status, value);
    }

    /// <summary>
    /// Starts the underlying prerequisite evaluation
    /// </summary>
    public Action<PrerequisiteTileInfo> StartAction { get; set; }

    /// <summary>
    /// Does nothing when no action is assigned.
    /// </summary>
    public void Start() => StartAction?.Invoke(this);
  }

  public class PrerequisiteTileInfoCollection : BindingList<PrerequisiteTileInfo>
  {
    /// <summary>
    /// Add some information to the collection without raising the  <see cref="BindingList{T}.ListChanged"/> event 
    /// every time an item is added.<br/>
    /// </summary>
    /// <param name="items">An enumerable of <see cref="PrerequisiteTileInfo"/>.</param>
    public void AddRange(IEnumerable<PrerequisiteTileInfo> items)
    {
      // Notifications are re-enabled afterwards and a single reset is raised, so bound controls
      // refresh once.
      RaiseListChangedEvents = false;
      foreach (var item in items)
        Add(item);
      RaiseListChangedEvents = true;
      ResetBindings();
    }
  }
}
