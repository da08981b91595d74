/*
 * Service contract for showing information described by an InfoOptions value.
 */
namespace EkipConnect.Services.Information
{
    public interface IInformationService
    {
        void ShowInfo(InfoOptions info);
    }
}
