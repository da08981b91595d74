/*
 * Root of a device map: it owns the pages, map-level rules and device-level sections, and it is
 * the point where communication happens. Its methods forward reads, writes, programming sessions
 * and closing to CommunicationManager together with the current Protocol. They report true only
 * when the result is commErr.Success, so Protocol must be assigned first. Verify checks that the
 * connected device is the expected one before the map is used. Dotted-path lookups resolve pages,
 * groups, variables, actions and rules either by Id or by Name.
 */
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;
using System.Linq;
using System.Resources;
using System.Threading;

namespace EkipConnect.Models
{
    [System.Serializable]
    public class ModbusMap : DeviceData
    {
        public ModbusMap() : base()
        {
            // The sections that get this map as Parent can resolve ModbusMap to it, and their
            // IdPath stops here.
            Identification = new Identification() { Parent = this };
            Programming = new ProgrammingInfo() { Parent = this };
            DeviceInfo = new DeviceInfo() { Parent = this };
            DeviceStatus = new DeviceStatus() { Parent = this };
            Authentication = new Authentication() { Parent = this };
            CustomFunctions = new CustomFunctionCollection();
            CommunicationInfo = new CommunicationInfo();
            Pages = new PageCollection();
            Rules = new RuleCollection();

            // The poll manager is created with a reference back to this map.
            PollManager = new PollManager(this);
        }

        public PollManager PollManager { get; }

        public ModbusProtocol Protocol { get; set; }

        public Identification Identification { get; }

        public ProgrammingInfo Programming { get; set; }

        public DeviceInfo DeviceInfo { get; }

        public DeviceStatus DeviceStatus { get; }

        public Authentication Authentication { get; }

        public CustomFunctionCollection CustomFunctions { get; }

        public CommunicationInfo CommunicationInfo { get; }

        public PageCollection Pages { get; private set; }

        public RuleCollection Rules { get; private set; }

        public TestPage TestPage
        {
            get
            {
                // Each special page property returns the first page of that type, or null when the
                // map has none.
                return Pages.OfType<TestPage>().FirstOrDefault();
            }
        }

        public FirmwarePage FirmwarePage
        {
            get
            {
                return Pages.OfType<FirmwarePage>().FirstOrDefault();
            }
        }

        public CloudPage CloudPage
        {
            get
            {
                return Pages.OfType<CloudPage>().FirstOrDefault();
            }
        }

        public PowerControllerPage PowerControllerPage
        {
            get
            {
                return Pages.OfType<PowerControllerPage>().FirstOrDefault();
            }
        }

        public CustomLogicPage CustomLogicPage
        {
            get
            {
                return Pages.OfType<CustomLogicPage>().FirstOrDefault();
            }
        }

        public bool CloseProtocol()
        {
            // Any result other than success, including a failed close, is reported as false.
            return CommunicationManager.Close(Protocol) == commErr.Success;
        }

        public bool Verify(int slaveId)
        {
            Log.Verbose("Verifying...", LogSender.Map);

            // ReportSlaveId identification takes precedence over a heartbeat variable when both
            // are available.
            if (Identification.HasReportSlaveId)
            {
                Log.Verbose("Identification HasReportSlaveId", LogSender.Map);

                ReportSlaveIdInfo reportSlaveArgs = new ReportSlaveIdInfo();

                commErr rt = CommunicationManager.ReportSlaveId(Protocol, reportSlaveArgs);
                if (rt != commErr.Success)
                {
                    Log.Verbose("Verify fail. ReportSlaveId communication fail.", LogSender.Map);
                    return false;
                }

                // The id reported by the device must equal the id the caller expects. Example:
                // expecting 3 and receiving 4 fails verification.
                if (reportSlaveArgs.SlaveId != slaveId)
                {
                    Log.Verbose("Verify fail. ReportSlaveId slave id does not match.", LogSender.Map);
                    return false;
                }

                if (reportSlaveArgs.AuthenticationRequest)
                {
                    // Authentication is only attempted when the device itself asks for it in its
                    // report.
                    if (!Authentication.AuthenticateSlave(reportSlaveArgs.AuthenticationPassword))
                    {
                        Log.Verbose("Verify fail. ReportSlaveId authentication error.", LogSender.Map);
                        return false;
                    }
                }

                Log.Verbose("Verify success.", LogSender.Map);
                return true;
            }
            else if (Identification.HasHeartbeatVariable)
            {
                Log.Verbose("Identification HasHeartbeatVariable", LogSender.Map);

                // With no ReportSlaveId, a successful heartbeat read is taken as proof that the
                // device answers.
                if (Identification.HeartbeatVariable.Read())
                {
                    Log.Verbose("Verify success.", LogSender.Map);
                    return true;
                }

                Log.Verbose("Verify fail. Heartbeat variable read error.", LogSender.Map);
                return false;
            }

            // A map offering neither identification method can never be verified.
            Log.Verbose("Verify fail. Device without reportslaveid and without heartbet variable.", LogSender.Map);
            return false;
        }

        public bool Read(System.Collections.Generic.IEnumerable<MapItem> mapItems, CancellationTokenSource cts = null)
        {
            // The optional token source lets the caller cancel a long read.
            return CommunicationManager.Read(Protocol, mapItems, cts) == commErr.Success;
        }

        public bool Write(System.Collections.Generic.IEnumerable<MapItem> mapItems, CommunicationOptions options = null)
        {
            // Programming info is passed along so that the write can use the device's programming
            // settings.
            return CommunicationManager.Write(Protocol, Programming, mapItems, options) == commErr.Success;
        }

        public bool WriteBlock(System.Collections.Generic.IEnumerable<MapItem> mapItems)
        {
            return CommunicationManager.WriteBlock(Protocol, mapItems) == commErr.Success;
        }

        public bool OpenProgrammingSession()
        {
            return CommunicationManager.OpenProgrammingSession(Protocol, Programming) == commErr.Success;
        }

        public bool CloseProgrammingSession()
        {
            return CommunicationManager.CloseProgrammingSession(Protocol, Programming) == commErr.Success;
        }

        public void ReadPageValidities(System.Collections.Generic.IEnumerable<Page> pages)
        {
            // Gathers the map items of every page's validity rule, including rules a page inherits
            // from its ancestors, and reads them in one call. Pages without any rule are skipped.
            // The read result is discarded.
            Read(from x in pages where x.ValidityRule != null from y in x.ValidityRule.MapItems select y);
        }

        public void ReadAllPageValidities()
        {
            ReadPageValidities(Pages);
        }

        public void ReadRules()
        {
            // Reads the data behind all map-level rules so that their Verified values reflect the
            // device.
            Read(from x in Rules from y in x.MapItems select y);
        }

        public Variable GetVariableById(string path)
        {
            if (path == null)
                return null;

            // Expects exactly "pageId.groupId.variableId", e.g. "p1.g1.v1". Any other segment
            // count returns null, and each level is null-checked before going deeper.
            var pos = path.Split(".".ToCharArray());
            if (pos.Length != 3)
                return null;

            var page = Pages[pos[0]];

            if (page == null)
                return null;

            var var_vg = page.VariableGroups[pos[1]];

            if (var_vg == null)
                return null;

            return var_vg.Variables[pos[2]];
        }

        public Variable GetVariableByName(string path)
        {
            if (path == null)
                return null;

            // Same three-part shape as GetVariableById, but matched on names. A name containing a
            // dot produces more than three segments and returns null.
            var pos = path.Split(".".ToCharArray());
            if (pos.Length != 3)
                return null;

            var page = Pages.GetPageByName(pos[0]);

            if (page == null)
                return null;

            var var_vg = page.VariableGroups.GetVariableGroupByName(pos[1]);

            if (var_vg == null)
                return null;

            return var_vg.FindVariableByName(pos[2]);
        }

        public Action GetActionById(string path)
        {
            // The path must not be null; it is split without a null check.
            var pos = path.Split(".".ToCharArray());
            if (pos.Length != 3)
                return null;

            var page = Pages[pos[0]];

            if (page == null)
                return null;

            var act_vg = page.ActionGroups[pos[1]];

            if (act_vg == null)
                return null;

            return act_vg.Actions[pos[2]];
        }

        public Rule GetRuleById(string path)
        {
            var pos = path.Split(".".ToCharArray());
            if (pos.Length != 3)
                return null;

            var page = Pages[pos[0]];

            if (page == null)
                return null;

            var act_vg = page.RuleGroups[pos[1]];

            if (act_vg == null)
                return null;

            // Looks in the page's rule groups rather than in the map-level Rules collection.
            return act_vg.Rules[pos[2]];
        }

        public Rule GetValidityRuleById(string path)
        {
            var pos = path.Split(".".ToCharArray());

            // The segment count selects the level: one segment gives a page, two give a variable
            // group, three give a variable. The returned ValidityRule may be inherited from an
            // ancestor. Other counts give null.
            if (pos.Length == 1)
            {
                var page = Pages[pos[0]];

                if (page == null)
                    return null;

                return page.ValidityRule;
            }
            else if (pos.Length == 2)
            {
                var page = Pages[pos[0]];

                if (page == null)
                    return null;

                var vg = page.VariableGroups[pos[1]];

                if (vg == null)
                    return null;

                return vg.ValidityRule;
            }
            else if (pos.Length == 3)
            {
                var page = Pages[pos[0]];

                if (page == null)
                    return null;

                var vg = page.VariableGroups[pos[1]];

                if (vg == null)
                    return null;

                var v = vg.Variables[pos[2]];

                if (v == null)
                    return null;

                return v.ValidityRule;
            }

            return null;
        }

        public void Localize(string resxfile)
        {
            // The resource set is disposed after every page has been localized, and each page
            // passes it down its own subtree.
            using (ResXResourceSet resxSet = new ResXResourceSet(resxfile))
            {
                foreach (Page p in Pages)
                    p.Localize(resxSet);
            }
        }
    }
}
