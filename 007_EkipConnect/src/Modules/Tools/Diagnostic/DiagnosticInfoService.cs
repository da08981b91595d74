/*
 * Plain data holders for a diagnostic tree: a session owns a list of groups, each group holds an
 * array of preconditions, and each precondition holds an array of details pairing an image with
 * text.
 */
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class SessionInfo
    {
        public string SessionName { get; set; }
        public string SessionDescription { get; set; }
        /// <summary>
        /// Created with the session and has no setter, so it is never null and callers add groups
        /// to it rather than replace it.
        /// </summary>
        public GroupInfoCollection Groups { get; } = new GroupInfoCollection();
    }
    public class SessionInfoCollection : System.Collections.Generic.List<SessionInfo>
    {
    }
    public class GroupInfo
    {
        public string GroupName { get; set; }
        public Image GroupImage { get; set; }

        /// <summary>
        /// Unlike Groups, this array and Details stay null until assigned.
        /// </summary>
        public PreconditionInfo[] Preconditions { get; set; }

    }
    public class GroupInfoCollection : System.Collections.Generic.List<GroupInfo>
    {
    }
    public class PreconditionInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }

        public Image TestResultImage { get; set; }
        public string Message { get; set; }
        public Image GroupImage { get; set; }
        public System.Drawing.Color Color { get; set; }
        public DetailInfo[] Details { get; set; }
    }
    public class DetailInfo
    {
        public Image Image { get; set; }
        public string Text { get; set; }
    }
}
