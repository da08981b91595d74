/*
 * Abstract base that lets import and value items share one list.
 */
namespace EkipConnect.Services.Reporting
{
    public abstract class ReportItem
    {
        protected ReportItem()
        {
        }
    }
}
