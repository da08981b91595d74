using Dew.Math;
using EkipConnect.Helpers;
using System.Xml.Serialization;

namespace EkipConnect.Models
{
    /// <summary>
    /// Behaviour of the device which is able to manage protection functions.
    /// </summary>
    public interface IProtectionProvider
    {
        /// <summary>
        /// Protection settings collection.
        /// </summary>
        ProtectionSetCollection ProtectionSets { get; }

        /// <summary>
        /// Function that returns trip information.
        /// </summary>
        /// <param name="signalName">Signal name</param>
        /// <param name="amplitude">Amplitude of signal (% or V or A base).</param>
        /// <returns>Trip information</returns>
        TripInfo GetTripInfo(string signalName, double amplitude);
    }

    /// <summary>
    /// Time, used by a protection, that can be read and set.
    /// </summary>
    public interface IResetTimeProvider
    {
        double ResetTime { get; set; }
    }

    /// <summary>
    /// Prealarm level, used by a protection, that can be read and set.
    /// </summary>
    public interface IPrealarmProvider
    {
        double PrealarmThreshold { get; set; }
    }

    /// <summary>
    /// Switches thermal memory on or off for a protection.
    /// </summary>
    public interface IThermalMemoryProvider
    {
        bool ThermalMemory { get; set; }
    }

    /// <summary>
    /// Tells whether the protection is allowed to trip.
    /// </summary>
    public interface ITripEnableProvider
    {
        bool TripEnabled { get; set; }
    }

    /// <summary>
    /// Read-only startup behaviour of a protection.
    /// </summary>
    public interface IStartupBehaviourProvider
    {
        StartupBehaviour StartupBehaviour { get; }
    }

    /// <summary>
    /// Directional form of the startup behaviour.
    /// </summary>
    public interface IDirectionalStartupBehaviourProvider
    {
        DirectionalStartupBehaviour DirectionalStartupBehaviour { get; }
    }

    /// <summary>
    /// Zone selectivity settings for a protection.
    /// </summary>
    public interface IZoneSelectivityProvider
    {
        ZoneSelectivity ZoneSelectivity { get; }
    }

    /// <summary>
    /// Directional form of the zone selectivity settings.
    /// </summary>
    public interface IDirectionalZoneSelectivityProvider
    {
        DirectionalZoneSelectivity DirectionalZoneSelectivity { get; }
    }

    /// <summary>
    /// Provides trip history.
    /// </summary>
    public interface ITripHistoryProvider
    {
        /// <summary>
        /// Read-only trip history exposed by the device.
        /// </summary>
        TripHistory TripHistory { get; }
    }

}
