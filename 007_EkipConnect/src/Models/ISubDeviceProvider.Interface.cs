/*
 * Exposes sub-device info and sub-device sequences, plus a BuildSubDevices command with no return
 * value.
 */
using System.Collections.Generic;

namespace EkipConnect.Models;

public interface ISubDeviceProvider
{
    IEnumerable<SubDeviceInfo> SubDeviceInfoCollection { get; }

    IEnumerable<SubDevice> SubDeviceCollection { get; }

    void BuildSubDevices();
}
