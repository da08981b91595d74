/*
 * Contract for protecting and unprotecting strings, with a separate Init step.
 */
namespace EkipConnectCryptingService.Services
{
    public interface IDPAPIService
    {
        void Init();
        string ProtectData(string content);
        string UnprotectData(string encrypted);
    }
}
