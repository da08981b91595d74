/*
 * Contract to start and stop sniffing through the paired calls StartSniff and StopSniff.
 */
namespace EkipConnect.Services.Sniffing
{
    public interface ISniffer
    {
        void StartSniff();

        void StopSniff();
    }
}
