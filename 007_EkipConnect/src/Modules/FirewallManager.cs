using System;
using System.Management.Automation;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Firewall helpers that run netsh advfirewall commands through a PowerShell script.
    /// </summary>
    public static class FirewallManager
    {
        private static Type T = typeof(FirewallManager);

        /// <summary>
        /// counts the firewall rules with the specified status 
        /// that contain the specified port range and protocol
        /// </summary>
        public static uint GetRules(int startPort, int endPort, bool isEnabled,
                                    string program, string ruleName = null,
                                    FwProtocol protocol = FwProtocol.TCP,
                                    FwDirection direction = FwDirection.Inbound,
                                    FwAction action = FwAction.Allow)
        {
            // The PowerShell instance is disposed once the command has run.
            PowerShell powerShellInstance = PowerShell.Create();

            string command = 
                $"netsh advfirewall firewall show rule " +
                $@"{(string.IsNullOrEmpty(ruleName) ? @"name=all" : $@"name=""{escape(ruleName)}""")} " +
                $@"status=""{(isEnabled ? "enabled" : "disabled")}"" " +
                $"verbose " +
                $"| select-string -pattern \"(LocalPort.* {startPort}-{endPort})\" -Context 9,7 " +
                $"| out-string" +
                $"| select-string -pattern \"(Protocol.* {protocol})\"";

            powerShellInstance.Commands.AddScript(command);

            try
            {
                // Counts the pipeline output lines that matched the protocol, so the result is a
                // number of matches, not a guaranteed count of distinct rules.
                var foundCount = (uint)powerShellInstance.Invoke().Count;
                return foundCount;
            }
            catch
            {
                throw;
            }
            finally
            {
                powerShellInstance.Dispose();
            }
        }

        /// <summary>
        /// determines if the specified firewall rule exists
        /// </summary>
        public static bool FindRule(string ruleName)
        {
            PowerShell powerShellInstance = PowerShell.Create();
            string command =
                $@"netsh advfirewall firewall show rule name=""{escape(ruleName)}""";

            powerShellInstance.Commands.AddScript(command);

            try
            {
                var foundCount = powerShellInstance.Invoke()?.Count;
                // Treats more than 3 output lines as a found rule; a null result compares false.
                return foundCount > 3 ? true : false;
            }
            catch
            {
                throw;
            }
            finally
            {
                powerShellInstance.Dispose();
            }
        }

        /// <summary>
        /// Creates an in or out bound rule
        /// </summary>
        /// <param name="ruleName">The unique name of the new rule</param>
        /// <param name="programName">The program name the rule fires for</param>
        /// <param name="port">The port to open</param>
        /// <param name="direction">
        /// The direction, either in or out 
        /// default (0) = in, 
        /// 1=out
        /// </param>
        /// <param name="protocol">The port communication protocol, default TCP</param>
        /// <param name="action">The action to take, default deny</param>
        /// <param name="mode">detemines if one or all ports are open, default to one</param>
        /// <returns>true if the rule was successfully created</returns>
        public static bool CreateRule(string ruleName,
                                      string programName,
                                      int port,
                                      FwDirection direction = FwDirection.Inbound,
                                      FwProtocol protocol = FwProtocol.TCP,
                                      FwAction action = FwAction.Deny,
                                      FwMode mode = FwMode.Default)
        {
            PowerShell powerShellInstance = PowerShell.Create();
            string command = $@"netsh advfirewall firewall add rule " +
                                $@"name=""{escape(ruleName)}"" " +
                                $@"protocol={protocol} " + 
                                $@"program=""{escape(programName)}"" " +
                                $@"{(mode == FwMode.AllPorts ? $"localport=0-65535" : $"localport={port}")}  " +
                                $@"dir={(direction == 0 ? "In" : "Out")} " +
                                $@"enable=yes action={action}";

            powerShellInstance.Commands.AddScript(command);

            // Invoke runs outside the try block, so errors raised by PowerShell propagate without
            // passing through it.
            System.Collections.ObjectModel.Collection<PSObject> results;
            using (powerShellInstance)
            {
                results = powerShellInstance.Invoke();
            }

            try
            {
                // Success is a first output line equal to "Ok." ignoring case; empty output
                // returns false.
                return results != null && 
                       results.Count > 0 && 
                       ((string)results[0].BaseObject)?.ToLower() == "Ok.".ToLower();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Escapes the PowerShell backtick first and then quotes and dollar signs, so interpolated
        /// names keep their literal text inside the double quoted arguments. A null input gives
        /// null.
        /// </summary>
        private static string escape(string value)
        {
            return value?.Replace("`", "``").Replace("\"", "`\"").Replace("$", "`$");
        }

    }
}
