/*
 * Carries the poll type to use and whether nested objects are polled too, which is true by
 * default.
 */
namespace EkipConnect.Models
{
  public class PollOptions
  {
    public PollType PollType { get; set; }
    
    public bool PollNestedObjects { get; set; } = true;
  }
}
