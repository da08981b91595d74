/*
 * Names a maintenance activity and holds its steps, whose descriptions are joined into one text.
 */
using System.Linq;

#pragma warning disable CS1591
namespace EkipConnect.Modules.Service.Diana
{
    public class MaintenanceActivity
    {
        public string Name { get; set; }
        /// <summary>
        /// Rebuilt on every read by joining the step descriptions with newlines: steps "A" and "B"
        /// give "A", newline, "B"; with no steps it is an empty string.
        /// </summary>
        public string Description => string.Join(System.Environment.NewLine, ActivityCollection.Select(x => x.Description));
        public ActivityItemCollection ActivityCollection { get; } = new ActivityItemCollection();
    }
}
#pragma warning restore CS1591
