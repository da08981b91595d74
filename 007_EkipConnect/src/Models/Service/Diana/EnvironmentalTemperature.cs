/*
 * Five ordered temperature bands, from LessThanMinus25 = 0 up to MoreThan35 = 4.
 */
namespace EkipConnect.Models.Service.Diana
{
    public enum EnvironmentalTemperature
    {
        LessThanMinus25 = 0,
        BetweenMinus25and0,
        Between0and25,
        Between25and35,
        MoreThan35
    }
}
