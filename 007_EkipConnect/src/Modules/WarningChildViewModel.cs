/*
 * Base for panels on a warning page, carrying a caption, an optional button with its action, and
 * the grid cell and span the panel occupies.
 */
using System;

namespace EkipConnect.Modules
{
    public abstract class WarningChildViewModel:ViewModelBase
    {
        public string Caption { get; set; }
        public string ButtonCaption { get; set; }
        public Action ButtonAction { get; set; }
        public int RowIndex { get; set; }
        public int RowSpan { get; set; }
        public int ColumnIndex { get; set; }
        public int ColumnSpan { get; set; }
    }
}
