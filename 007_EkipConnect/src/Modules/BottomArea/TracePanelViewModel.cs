/*
 * Collects log output into a trace list while tracing is on, with optional recording and a trigger
 * search. The constructor subscribes to the static Log events and to a private LogRecorder. When
 * Tracing is true, each logged batch is filtered by the sender bitmask, formatted with a
 * timestamp, marked where it contains the trigger and appended, then TraceChanged is raised. Start
 * enables Modbus logging and tracing, and Stop only clears the Tracing flag. FindNextTrigger moves
 * SelectedIndex to the next matching row, wrapping around to the top.
 */
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace EkipConnect.Modules.BottomArea
{
  public class TracePanelViewModel : ViewModelBase
  {
    /// <summary>
    /// Caps the kept rows: once the collection holds more than this, it is emptied entirely before
    /// the next batch is added, rather than trimmed.
    /// </summary>
    private const int MAX_ROWS = 100000;

    #region Private fields
    private bool _tracing;
    private readonly LogRecorder _recorder = new LogRecorder();
    private string _trigger;
    /// <summary>
    /// Holds bit flags tested with &amp;, so a combined value admits several senders; the default
    /// admits Modbus only.
    /// </summary>
    private LogSender _senderFilter = LogSender.Modbus;
    /// <summary>
    /// Marks the row the trigger search starts after; the setter raises PropertyChanged so a bound
    /// selection can follow.
    /// </summary>
    private int _selectedIndex = 0;
    #endregion

    #region Public properties
    public TraceEventCollection TraceEventCollection { get; } = new TraceEventCollection();

    #endregion

    #region Constructors
    public TracePanelViewModel()
    {
      subscribeToLoggerEvents();
      subscribeToRecorderEvents();
    }
    #endregion

    #region Properties
    public bool Tracing
    {
      get => _tracing;
      set => SetProperty(ref _tracing, value, nameof(Tracing));
    }

    /// <summary>
    /// Reads straight from the recorder, whose RecordingChanged event raises the notification for
    /// this property.
    /// </summary>
    public bool Recording => _recorder.Recording;

    /// <summary>
    /// Proxies the shared Log setting, so a change here affects all logging; the change is
    /// announced through MinimumLevelChanged instead of PropertyChanged.
    /// </summary>
    public LogLevel MinimumLevel
    {
      get => Log.MinimumLevel;
      set => Log.MinimumLevel = value;
    }

    public LogSender SenderFilter
    {
      get => _senderFilter;
      set => SetProperty(ref _senderFilter, value, nameof(SenderFilter));
    }

    public string Trigger
    {
      get => _trigger;
      set => SetProperty(ref _trigger, value, nameof(Trigger));
    }

    public int SelectedIndex
    {
      get => _selectedIndex;
      set => SetProperty(ref _selectedIndex, value, nameof(SelectedIndex));
    }
    #endregion

    #region Events and handlers

    public event EventHandler MinimumLevelChanged;

    public event EventHandler TraceChanged;
    #endregion

    #region Private methods
    private void subscribeToLoggerEvents()
    {
      Log.LogChanged += (s, e) => onLogChanged(e);
      Log.MinimumLevelChanged += (s, e) => MinimumLevelChanged.Invoke(this, EventArgs.Empty);
    }

    private void onLogChanged(LogEventCollection items)
    {
      // Batches logged while tracing is off are dropped, not buffered.
      if (!Tracing)
        return;

      if (TraceEventCollection.Count() > MAX_ROWS)
        TraceEventCollection.Clear();

      // LogEvents to TraceEvents
      if (items.Count > 0)
      {
        // A sender must share at least one flag with SenderFilter. The timestamp is left-aligned
        // in 20 characters, so 14:03:07:250 is followed by eight spaces and then the message.
        var traceEvents = items.Where(x => (x.Sender & SenderFilter) != 0)
                            .Select(x => new TraceEvent
                            {
                              Text = $"{x.Timestamp,-20:HH:mm:ss:fff}{x.Message}",
                              Sender = x.Sender
                            })
                            .ToArray();

        // Matches are marked before the rows are added, so they carry their image from the first
        // display.
        updateImageIndexes(traceEvents);
        TraceEventCollection.AddRange(traceEvents);
        riseTraceCollectionChanged();
      }
    }

    private void updateImageIndexes(System.Collections.Generic.IEnumerable<TraceEvent> traces)
    {
      foreach (var trace in traces)
      {
        if (trace.ContainsTrigger(_trigger))
        {
          // Only matching rows are set to image 0; other rows keep whatever ImageIndex they
          // already had.
          trace.ImageIndex = 0;
        }
      }
    }

    private void subscribeToRecorderEvents()
    {
      _recorder.RecordingChanged += (o, e) => OnPropertyChanged(nameof(Recording));
    }

    private void riseTraceCollectionChanged()
    {
      if (TraceChanged != null)
        TraceChanged(this, EventArgs.Empty);
    }
    #endregion

    #region Methods

    public void Start()
    {
      MbusLog.Enabled = true;
    
      Tracing = true;
    }

    public void Stop()
    {
      Tracing = false;
    }

    public void Clear()
    {
      TraceEventCollection.Clear();
      riseTraceCollectionChanged();
    }

    public void ToggleRecording()
    {
      if (_recorder.Recording)
        _recorder.StopRecording();
      else
      {
        // Clearing before starting makes each recording session begin with empty text.
        _recorder.Clear();
        _recorder.StartRecording();
      }
    }

    public void ShowLogFile()
    {
      // Writes to the same temp file every time, overwriting the previous trace, and then opens it
      // with Process.Start.
      var logFilename = PathHelper.Temp + "\\trace.txt";
      File.WriteAllText(logFilename, _recorder.Text);
      Process.Start(logFilename);
    }

    public void ClearTrigger()
    {
      Trigger = string.Empty;
    }
    public void FindNextTrigger()
    {
      // Does nothing when there are no rows or no trigger text.
      if (CollectionHelper.IsNullOrEmpty(TraceEventCollection))
        return;
      
      if (string.IsNullOrEmpty(_trigger))
        return;

      // Re-marks all rows first, because the trigger may have changed since they were added.
      updateImageIndexes(TraceEventCollection);
      riseTraceCollectionChanged();

      var ndx = (int?)null;

      // Search from current to end
      for (int i = _selectedIndex + 1; null == ndx && i < TraceEventCollection.Count; i++)
      {
        if (TraceEventCollection[i].ContainsTrigger(_trigger))
          ndx = i;
      }

      // Wraps around. Example with 5 rows, SelectedIndex 3 and one match at row 1: the first loop
      // checks row 4 and finds nothing, and this loop checks rows 0 to 3 and selects row 1. A
      // match only at the selected row is found again here.
      for (int i = 0; null == ndx && i <= _selectedIndex && i < TraceEventCollection.Count; i++)
      {
        if (TraceEventCollection[i].ContainsTrigger(_trigger))
          ndx = i;
      }

      // SelectedIndex changes only on a hit, so a failed search leaves the selection where it was.
      if (null == ndx)
        MessageService.ShowInfo("Trigger not found");
      else
        SelectedIndex = ndx.Value;
    }
    #endregion
  }
}
