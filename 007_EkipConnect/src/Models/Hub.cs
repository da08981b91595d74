/*
 * Declares HubKind, the hub types with literal display names, and IHub, a read-only view of a
 * hub's host, adapter, addresses, firmware, status flags, configuration messages and serial state.
 * IHub also offers commands to refresh data, switch routing and start or end provisioning. The
 * interface itself does not pair or order these commands.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace EkipConnect.Models;

/// <summary>
/// None = 0 has no Description and is the default value; the three hub kinds take 1 to 3.
/// </summary>
public enum HubKind
{
    None = 0,
    [Description("Ekip COM Hub")]
    EkipComHub = 1,
    [Description("Ekip E-Hub 1.0")]
    EkipEHub1 = 2,
    [Description("E-Hub 2.0")]
    EkipEHub2 = 3
}

public interface IHub
{
    string HubName { get; }

    string Description { get; }

    string HostName { get; }

    string HostSerialNumber { get; }

    string NetworkAdapterName { get; }

    int? NetworkAdapterSlaveId { get; }

    string NetworkAdapterSerialNumber { get; }

    string IpAddress { get; }

    IEnumerable<string> IpAddresses { get; }

    string FirmwareVersion { get; }

    bool NetworkAdapterEmbedded { get; }

    bool Present { get; }

    bool Connected { get; }

    bool CommunicationEnabled { get; }

    bool Ready { get; }

    int ConfigurationErrorCode { get; }

    string ConfigurationErrorDescription { get; }

    bool InParsing { get; }

    bool ConfigurationWarning { get; }

    string ConfigurationWarningDescription { get; }

    bool SerialPresent { get; }

    bool SerialReady { get; }

    string SerialNotReadyReason { get; }

    /// <summary>
    /// The commands return void, so no result comes back from the call itself.
    /// </summary>
    void RefreshData();

    void DisableRouting();

    void EnableRouting();

    void ProvisionStart();

    void ProvisionEnd();
}
