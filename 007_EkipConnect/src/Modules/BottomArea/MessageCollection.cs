/*
 * A binding list of message rows; bound grids are told of each change.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.BottomArea
{
  public class MessageCollection : BindingList<Message>
  {
  }
}
