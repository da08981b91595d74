/*
 * Declares an options class that holds no members and so carries no settings.
 */
namespace EkipConnect.Models
{
  public class BindFirmwareOptions
  {
   
  }
}
