/*
 * Keeps the single in-memory test history, which is loaded from disk on first use, and tracks
 * which session receives new tests. The static constructor loads the history, adds a default
 * session when the file has none and selects it. Save writes the history back. If writing fails,
 * backupHistory replaces the sessions with those in the backup file, keeps the selection and tries
 * one more write.
 */
using System;
using System.Linq;

namespace EkipConnect.Services.Testing
{
    public static class TestHistoryManager
    {
        /// <summary>
        /// A fixed id, the same on every run, so a default session saved earlier is found again
        /// after loading.
        /// </summary>
        public static readonly string DEFAULT_SESSION_ID = new Guid(new byte[16]).ToString();
        private static TestSession defaultSession = new TestSession() { Id = DEFAULT_SESSION_ID, Name = "Default session" };

        private static TestHistory _history;
        private static TestAreaSerializer _serializer;
        private static TestSession _selectedSession;

        static TestHistoryManager()
        {
            _serializer = new TestAreaSerializer();
            _history = _serializer.DeserializeTestHistory(Helpers.PathHelper.TestDataPath);

            if (!_history.SessionCollection.Contains(DEFAULT_SESSION_ID))
            {
                _history.SessionCollection.Add(defaultSession);
            }
            // Selects the instance in the collection, which is the loaded one when the file
            // already held it.
            _selectedSession = _history.SessionCollection[DEFAULT_SESSION_ID];
        }

        public static TestHistory History => _history;

        public static TestSession SelectedSession
        {
            get => _selectedSession;
            set
            {
                // The event fires only when a different instance is assigned, and its sender is
                // null because the class is static.
                if (_selectedSession != value)
                {
                    _selectedSession = value;
                    SelectedSessionChanged?.Invoke(null, EventArgs.Empty);
                }
            }
        }

        public static event EventHandler SelectedSessionChanged;

        public static void AddTest(Models.Testing.Test test)
        {
            if (SelectedSession == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(test.Name))
            {
                // Numbering follows the current count, so with two tests an unnamed one becomes
                // "TEST 3".
                test.Name = $"TEST {SelectedSession.TestCollection.Count + 1}";
            }

            SelectedSession.TestCollection.Add(test);
        }

        public static bool Save()
        {
            try
            {
                _serializer.SerializeTestHistory(_history);
                return true;
            }
            catch (Exception ex)
            {
                backupHistory();
                Services.Telemetering.Telemetry.TrackException(ex);
                return false;
            }
        }

        private static void backupHistory()
        {
            // Sessions and tests added since the backup file was written are dropped from memory.
            TestHistory backup = _serializer.DeserializeTestHistory(Helpers.PathHelper.TestDataBackupPath);

            TestSession selectedSession = _selectedSession;
            _history.SessionCollection.Clear();

            foreach (TestSession session in backup.SessionCollection)
            {
                _history.SessionCollection.Add(session);
            }

            if (selectedSession != null)
            {
                if (!_history.SessionCollection.Contains(selectedSession.Id))
                {
                    // An empty session with the same id and name keeps the selection valid when
                    // the backup lacks it.
                    _history.SessionCollection.Add(new TestSession() { Id = selectedSession.Id, Name = selectedSession.Name });
                }
                // Assigns the instance from the collection, which raises SelectedSessionChanged if
                // it differs from the current one.
                SelectedSession = _history.SessionCollection[selectedSession.Id];
            }

            // An exception thrown here is reported and not passed on to Save.
            try
            {
                _serializer.SerializeTestHistory(_history);
            }
            catch (Exception ex)
            {
                Services.Telemetering.Telemetry.TrackException(ex);
            }
        }
    }
}
