/*
 * Holds communication settings; RegisterLength starts at -1.
 */
namespace EkipConnect.Services.Communication
{
    public class CommunicationOptions
    {
        public bool OpenProgrammingSessionEnabled { get; set; } = true;

        public int RegisterLength { get; set; } = -1;
    }
}
