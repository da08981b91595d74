/*
 * Algorithm codes, all numbered explicitly, from None = 0 through SSP = 7.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum AlgorithmType
    {
        None = 0,
        SBA = 1,
        SBC = 2,
        SMO = 3,
        SCO = 4,
        SMC = 5,
        SMT = 6,
        SSP = 7
    }
}
