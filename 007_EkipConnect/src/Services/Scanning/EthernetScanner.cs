/*
 * Finds Modbus TCP hosts, optionally by first listening for gratuitous ARP on each chosen network
 * interface and collecting the addresses it sees. Scan sniffs the interfaces one after another for
 * about seven seconds each. It raises events when sniffing starts, when addresses appear and when
 * sniffing ends, then merges new addresses into HostNameCollection before handing over to the base
 * scan. HostNameCollection is exposed both as ProtocolParamsCollection and, without duplicates, as
 * MasterIdCollection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Modbus;
using EkipConnect.Services.Sniffing;

namespace EkipConnect.Services.Scanning
{
    public class EthernetScanner : Scanner
    {
        public event EventHandler<string> ArpSniffing;
        public event EventHandler<string> IpAddressFound;
        public event EventHandler<string> ArpSniffCompleted;

        public bool GratuitousArpSniff { get; set; }

        public EthernetScanner()
        {
            NetworkInterfaceCollection = new List<string>();
            HostNameCollection         = new List<string>();
            SlaveAddressCollection     = new List<int>();
        }

        public List<string> NetworkInterfaceCollection { get; protected set; }

        public List<string> HostNameCollection { get; protected set; }

        private const int ARP_SNIFF_TIMEOUT = 7000;
        private const int ONE_SECOND = 1000;

        public override async Task Scan(IProgress<int> progress, CancellationToken ct)
        {
            if (GratuitousArpSniff)
            {
                IsRunning = true;

                foreach (var networkInterface in NetworkInterfaceCollection)
                {
                    var sniffer = new GratuitousArpSniffer
                    {
                        SniffOptions = new GratuitousArpSniffOptions
                        {
                            NetworkInterface = networkInterface
                        }
                    };

                    // On each addition, the list's last entry is passed to IpAddressFound
                    // listeners while sniffing is still running.
                    sniffer.IpAddresses.ListChanged += (s, e) =>
                    {
                        if (e.ListChangedType == ListChangedType.ItemAdded &&
                            this.IpAddressFound != null)
                        {
                            this.IpAddressFound(this, sniffer.IpAddresses.Last());
                        }
                    };
                    if (this.ArpSniffing != null)
                    {
                        this.ArpSniffing(this, networkInterface);
                    }
                    // Start ARP sniffing
                    sniffer.StartSniff();

                    // Wait some time to detect other slaves
                    for (int delay = 0; delay < ARP_SNIFF_TIMEOUT; delay += ONE_SECOND)
                    {
                        await Task.Delay(ONE_SECOND)
                                    .ConfigureAwait(false);

                        if (progress != null)
                        {
                            // The loop runs seven times (delay 0 to 6000), so with integer
                            // division progress goes 14, 28, 42, 57, 71, 85, 100. For example, at
                            // delay 0 it is (0 + 1000) * 100 / 7000 = 14.
                            progress.Report((delay + ONE_SECOND) * 100 / ARP_SNIFF_TIMEOUT);
                        }
                        // Cancelling stops the sniffer before throwing.
                        if (ct.IsCancellationRequested)
                        {
                            sniffer.StopSniff();
                        }
                        ct.ThrowIfCancellationRequested();
                    }
                    sniffer.StopSniff();
                    if (this.ArpSniffCompleted != null)
                    {
                        this.ArpSniffCompleted(this, networkInterface);
                    }
                    // Only addresses not already in HostNameCollection are added, so a host seen
                    // on several interfaces is kept once.
                    HostNameCollection.AddRange(from x in sniffer.IpAddresses where !HostNameCollection.Contains(x) select x);
                }
            }

            // Runs whether or not sniffing was enabled; without sniffing, HostNameCollection holds
            // only what callers put there.
            await base.Scan(progress, ct)
                      .ConfigureAwait(false);
        }

        public override IEnumerable<string> ProtocolParamsCollection => HostNameCollection;
        /// <summary>
        /// Duplicates are removed here but not in ProtocolParamsCollection, which returns the list
        /// as it is.
        /// </summary>
        public override IEnumerable<string> MasterIdCollection => HostNameCollection.Distinct();

        public override MbusProtocolType ProtocolType => MbusProtocolType.MbusTcp;
    }
}
