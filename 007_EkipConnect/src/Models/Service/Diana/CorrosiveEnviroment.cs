/*
 * Three-step rating: Low = 0, which is the default, Medium = 1 and High = 2.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum CorrosiveEnviroment
    {
        Low = 0,
        Medium,
        High
    }
}
