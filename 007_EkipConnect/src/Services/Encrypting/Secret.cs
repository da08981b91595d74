namespace EkipConnect.Services.Encrypting
{
    /// <summary>
    /// Key and initialisation vector of the program's encrypted files (.enc, .henc, project files,
    /// report attachments): AES with a 256-bit key and a 128-bit block, each given as ASCII text.
    /// Files written with other values cannot be read back.
    /// </summary>
    internal static class Secret
    {
        internal const string passPhrase = "nQWIIXpDaNBZUupwgZJq0AmpcvO8O10B";

        internal const string initVector = "YG0Gi6nAoE0dmGCb";
    }
}
