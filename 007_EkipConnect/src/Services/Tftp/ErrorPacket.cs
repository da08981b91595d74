namespace EkipConnect.Services.Tftp
{
    /// <summary>
    /// ERROR packet (opcode 5, RFC 1350): an error code and the server's message.
    /// </summary>
    public class ErrorPacket
    {
        public ErrorPacket(int code, string message)
        {
            Code = code;
            Message = message;
        }

        public int Code { get; }

        public string Message { get; }
    }
}
