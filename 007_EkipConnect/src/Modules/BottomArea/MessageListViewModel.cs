/*
 * Turns log events into a filterable list of errors, warnings and info messages. The constructor
 * subscribes to the static Log.LogChanged event, and each incoming Information, Warning or Error
 * event becomes a Message. Each Message gets a one-line description with its trailing "Params:"
 * part split off. The three Show flags and FilterText share one path: any real change rebuilds
 * ActiveFilterString, a criteria string the view can bind to. The per-type counts are recomputed
 * and re-announced whenever Messages changes.
 */
using DevExpress.Mvvm;
using EkipConnect.Services.Logging;
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.BottomArea
{
  public class MessageListViewModel : ViewModelBase
  {
    /// <summary>
    /// Holds the raw search text; quotes are escaped only when the filter string is built, not
    /// here.
    /// </summary>
    private string _filterText;
    /// <summary>
    /// Stays null until one of the four filter setters changes a value, because the constructor
    /// does not build the filter.
    /// </summary>
    private string _activeFilterString;
    private bool _showErrors = true;
    private bool _showWarnings = true;
    private bool _showMessages = true;

    public MessageCollection Messages { get; } = new MessageCollection();

    public MessageListViewModel()
    {
      initEventHandlers();
    }

    public bool ShowErrors
    {
      get => _showErrors;
      set
      {
        if (_showErrors != value)
        {
          _showErrors = value;
          updateActiveFilterString();
        }
      }
    }

    public bool ShowWarnings
    {
      get => _showWarnings;
      set
      {
        if (_showWarnings != value)
        {
          _showWarnings = value;
          updateActiveFilterString();
        }
      }
    }

    public bool ShowMessages
    {
      get => _showMessages;
      set
      {
        if (_showMessages != value)
        {
          _showMessages = value;
          updateActiveFilterString();
        }
      }
    }

    public string FilterText
    {
      get => _filterText;
      set
      {
        if (_filterText != value)
        {
          _filterText = value;
          updateActiveFilterString();
        }
      }
    }

    public string ActiveFilterString
    {
      get => _activeFilterString;
      set => SetProperty(ref _activeFilterString, value, nameof(ActiveFilterString));
    }

    /// <summary>
    /// Each count scans the whole collection on every read; nothing is cached, and the ListChanged
    /// handler tells the view when to re-read.
    /// </summary>
    public int ErrorCount => Messages.Count(x => MessageType.Error == x.MessageType);

    public int WarningCount => Messages.Count(x => MessageType.Warning == x.MessageType);
    
    public int MessageCount => Messages.Count(x => MessageType.Info == x.MessageType);

    private void initEventHandlers()
    {
      Log.LogChanged += (s, e) => onLogChanged(e);
      // Any change to Messages re-notifies all three counts, since the handler does not track
      // which type was affected.
      Messages.ListChanged += (s, e) =>
      {
        OnPropertyChanged(nameof(ErrorCount));
        OnPropertyChanged(nameof(WarningCount));
        OnPropertyChanged(nameof(MessageCount));
      };
    }

    private void onLogChanged(LogEventCollection events)
    {
      foreach (var _event in events)
      {
        // Other levels are skipped here, so logLevelToMessageType never returns MessageType.None
        // on this path.
        if (mustAddEventToMessages(_event))
        {
          // Description and Parameters both parse the raw text: "Write failed Params: a=1, b=2."
          // gives Description "Write failed" and Parameters "a=1, b=2".
          Messages.Add(new Message { MessageType = logLevelToMessageType(_event.Level), Timestamp = _event.Timestamp, Description = singleLine(removeParameters(_event.Message)), Parameters = getParameters(_event.Message) });
        }
      }
    }

    private MessageType logLevelToMessageType(LogLevel level)
    {
      if (LogLevel.Information == level)
        return MessageType.Info;
      if (LogLevel.Warning == level)
        return MessageType.Warning;
      if (LogLevel.Error == level)
        return MessageType.Error;
      return MessageType.None;
    }

    private bool mustAddEventToMessages(LogEvent _event)
    {
      return _event.Level == LogLevel.Information || _event.Level == LogLevel.Error || _event.Level == LogLevel.Warning;
    }

    private string singleLine(string message)
    {
      return message?.Replace(Environment.NewLine, " ");
    }

    private string removeParameters(string message)
    {
      // LastIndexOf means only the final "Params:" marker splits the text; earlier occurrences
      // stay in the description.
      var ndx = message.LastIndexOf("Params:", StringComparison.InvariantCulture);
      if (ndx == -1)
        return message;
      return message.Substring(0, ndx).Trim();
    }

    private string getParameters(string message)
    {
      var ndx = message.LastIndexOf("Params:", StringComparison.InvariantCulture);
      if (ndx == -1)
        return null;
      // Trimming spaces and dots removes the space after the marker and a closing period, while a
      // message without the marker yields null parameters.
      return message.Substring(ndx + "Params:".Length).Trim(" .".ToCharArray());
    }

    private void updateActiveFilterString()
    {
      // Enabled types are quoted for the criteria syntax; with all three flags off the list is
      // empty and the type clause becomes "In ()".
      var values = new[]
        {
          ShowErrors ? MessageType.Error.ToString() : null,
          ShowWarnings ? MessageType.Warning.ToString() : null,
          ShowMessages ? MessageType.Info.ToString() : null
        }
        .Where(x => null != x)
        .Select(x => "'" + x + "'");
      string messageTypeFilter = "[" + nameof(Message.MessageType) + "] In (" + string.Join(",", values) + ")";
      // Doubling single quotes escapes them inside the criteria literal, and null text gives
      // Contains([Description], ''). Example: ShowWarnings off and FilterText it's produce
      // [MessageType] In ('Error','Info') And Contains([Description], 'it''s').
      string descriptionFilter = $"Contains([Description], '{_filterText?.Replace("'", "''")}')";
      // SetProperty raises PropertyChanged only when the rebuilt string differs from the current
      // one.
      ActiveFilterString = string.Join(" And ", new[] { messageTypeFilter, descriptionFilter }.Where(x => !string.IsNullOrEmpty(x)));
    }

    public void ClearAll() => Messages.Clear();
  }
}
