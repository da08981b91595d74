using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// The descriptor's programming section: the actions that open, close and abort a
    /// programming session, when writes need one (ProgrammingSessionType), the wait after closing
    /// it, and the variable and texts that explain a refused session.
    /// </summary>
    public class ProgrammingInfo : DeviceData
    {
        public ProgrammingInfo()
        {
            ProgrammingErrors = new ProgrammingErrorCollection();
        }

        public AtomicWriteAction OpenProgrammingSession { get; set; }

        public AtomicWriteAction CloseProgrammingSession { get; set; }

        public AtomicWriteAction AbortProgrammingSession { get; set; }

        public ProgrammingSessionType ProgrammingSessionType { get; set; }

        /// <summary>
        /// Milliseconds to wait after a session is closed.
        /// </summary>
        public int ProgrammingDelay { get; set; }

        public UnsignedVariable FailCodeVariable { get; set; }

        public ProgrammingErrorCollection ProgrammingErrors { get; }
    }

    public class ProgrammingError
    {
        public ProgrammingError(int code, string description)
        {
            Code = code;
            Description = description;
        }

        public int Code { get; }

        public string Description { get; }
    }

    /// <summary>
    /// The errors by code: Contains and the indexer take the code.
    /// </summary>
    public class ProgrammingErrorCollection : List<ProgrammingError>
    {
        public bool Contains(int code) => this.Any(x => x.Code == code);

        public new ProgrammingError this[int code] => this.FirstOrDefault(x => x.Code == code);
    }
}
