/*
 * Captures log text while recording is on. Each recorder subscribes to Log.LogChanged when it is
 * built and appends each delivered event to a StringBuilder as a timestamped line, which is
 * exposed through Text. StopRecording flushes the log and waits before turning recording off, so
 * events still buffered are delivered first.
 */
using System;
using System.Text;
using System.Threading.Tasks;

namespace EkipConnect.Services.Logging
{
    public class LogRecorder
    {
        private const int MAX_RECORD_LENGTH = 10000000;

        public int MaximumRecordLength { get; set; } = MAX_RECORD_LENGTH;
        private bool _recording;
        private readonly StringBuilder _builder = new StringBuilder();

        public LogRecorder()
        {
            Log.LogChanged += (s, e) => addLogEvents(e);
        }

        public event EventHandler RecordingChanged;
        public string Text { get => _builder.ToString(); }
        public bool Recording
        {
            get => _recording;
            private set
            {
                if (_recording != value)
                {
                    _recording = value;
                    RecordingChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public void addLogEvent(LogEvent @event)
        {
            if (Recording)
            {
                // Line format is time with milliseconds after a colon, then the message, for
                // example "14:03:07:125 Connected".
                _builder.Append(string.Format("{0:HH:mm:ss:fff} {1}{2}", @event.Timestamp, @event.Message, Environment.NewLine));
                if (_builder.Length >= MaximumRecordLength)
                {
                    _builder.Clear();
                }
            }
        }

        public void addLogEvents(LogEventCollection events)
        {
            if (Recording)
            {
                foreach (var @event in events)
                {
                    _builder.Append(string.Format("{0:HH:mm:ss:fff} {1}{2}", @event.Timestamp, @event.Message, Environment.NewLine));
                }
                // The limit is checked after the whole batch is appended. Once the text reaches
                // MaximumRecordLength characters, all recorded text is discarded, not just the
                // oldest lines.
                if (_builder.Length >= MaximumRecordLength)
                {
                    _builder.Clear();
                }
            }
        }

        public void StartRecording()
        {
            Recording = true;
        }

        public async Task StopRecording()
        {
            Log.Flush();
            // Flush posts its batch to the UI thread. The one-second wait, longer than the 200 ms
            // flush period, gives that batch time to arrive before Recording turns off.
            await Task.Delay(1000);
            Recording = false;
        }

        public void Clear()
        {
            _builder.Clear();
        }
    }
}
