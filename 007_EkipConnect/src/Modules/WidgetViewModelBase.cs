/*
 * Base for dashboard widgets: subclasses supply the caption and button, layout sets the grid
 * position with spans defaulting to 1, and NavigateTo broadcasts the request through the default
 * DevExpress messenger.
 */
using System;
using DevExpress.Mvvm;

namespace EkipConnect.Modules
{
   public abstract class WidgetViewModelBase : ViewModelBase, INavigable
   {
      public abstract string Caption { get; }
      public abstract string ButtonCaption { get; }
      public abstract Action ButtonAction { get; }

      public int RowIndex { get; set; }
      public int ColumnIndex { get; set; }
      public int RowSpan { get; set; } = 1;
      public int ColumnSpan { get; set; } = 1;

      public void NavigateTo(NavigateToInfo info)
      {
         Messenger.Default.Send(info);
      }
   }
}
