/*
 * Builds the one-line cursor summary on demand: Description asks addPair for the X pair and then
 * the Y pair, and each call adds a position for every visible cursor and a delta when both are
 * visible. The linked signal's name is appended only when some Y cursor is visible. Nothing is
 * cached, so each read uses the cursors' current Value and Visible state and the unit properties
 * set from outside.
 */
using EkipConnect.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The text under a chart that gives the visible cursors' positions and their spacing: X
    /// values in the domain unit, Y values in the linked signal's unit.
    /// </summary>
    public class CursorsInfo
    {
        private readonly CursorCollectionViewModel _cursors;

        public CursorsInfo(CursorCollectionViewModel cursors)
        {
            _cursors = cursors;
        }

        public string DomainUnit { get; set; }

        public string LinkedSignalUnit { get; set; }

        public string LinkedSignalDisplayName { get; set; }

        public SignalTrackType SignalTrackType { get; set; }

        public string Description
        {
            get
            {
                var parts = new List<string>();
                // Parts come in the order X1, X2, ΔX, Y1, Y2, ΔY; for example, X1 visible at 0.01
                // and X2 at 0.03 give three X parts, the last being ΔX of 0.03 − 0.01 = 0.02 in
                // DomainUnit.
                addPair(parts, "X1", "X2", "ΔX", DomainUnit);
                addPair(parts, "Y1", "Y2", "ΔY", LinkedSignalUnit);
                // With no visible cursor the text is empty, so the signal name is never shown on
                // its own.
                if (parts.Count == 0)
                    return string.Empty;
                if (!string.IsNullOrEmpty(LinkedSignalDisplayName) && _cursors.OfType<CursorYViewModel>().Any(c => c.Visible))
                    parts.Add(LinkedSignalDisplayName);
                return string.Join("   ", parts);
            }
        }

        private void addPair(List<string> parts, string first, string second, string deltaName, string unit)
        {
            // Each cursor is checked for null before use, so a pair with only one cursor present
            // still lists that one.
            var c1 = _cursors[first];
            var c2 = _cursors[second];
            if (c1 != null && c1.Visible)
                parts.Add($"{first} = {Formatter.ToEngineer(c1.Value, unit)}");
            if (c2 != null && c2.Visible)
                parts.Add($"{second} = {Formatter.ToEngineer(c2.Value, unit)}");
            // The delta is second minus first, so it is negative when the second cursor lies below
            // or left of the first.
            if (c1 != null && c2 != null && c1.Visible && c2.Visible)
                parts.Add($"{deltaName} = {Formatter.ToEngineer(c2.Value - c1.Value, unit)}");
        }
    }
}
