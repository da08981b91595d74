namespace EkipConnect.Modules
{
    /// <summary>
    /// Direction of a firewall rule; Inbound is 0, as FirewallManager's commands read it.
    /// </summary>
    public enum FwDirection
    {
        Inbound = 0,
        Outbound = 1
    }

    public enum FwProtocol
    {
        TCP,
        UDP
    }

    public enum FwAction
    {
        Allow,
        Deny
    }

    /// <summary>
    /// Whether a rule opens its one port or all of them.
    /// </summary>
    public enum FwMode
    {
        Default,
        AllPorts
    }
}
