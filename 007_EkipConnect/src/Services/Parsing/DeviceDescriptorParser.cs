/*
 * Fills a ModbusMap from an XML device descriptor, fetched by slave id or passed in as text. Parse
 * reads each top-level section of the root element in a fixed order and hands it to a section
 * parser. Those parsers build variable groups, rule groups, action groups and typed pages, and set
 * each child's Parent to its container. Shared helpers do the repeated work: tryGetValue for
 * element text, getProtection for role flags, needParsing for skipping elements, and hex, numeric
 * and register-type parsing. Missing or unparsable elements mostly leave the target property
 * untouched rather than failing. A few conversions throw, such as malformed XML, int.Parse, and an
 * invalid date.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Testing;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Profiling;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Action = EkipConnect.Models.Action;

namespace EkipConnect.Services.Parsing
{
    /// <summary>
    /// Extension methods on ModbusMap and on the model types it contains. Each method reads one
    /// kind of descriptor element and writes the parsed values into an object the caller passes in
    /// or one the method creates.
    /// </summary>
    public static class DeviceDescriptorParser
    {
        /// <summary>
        /// Carica la descrizione dello slaveId dentro il modbus map passato
        /// </summary>
        /// <param name="modbusMap"></param>
        /// <param name="slaveId"></param>
        public static void Parse(this ModbusMap modbusMap, int slaveId)
        {
            // A null or empty descriptor returns early and leaves the map exactly as it was;
            // otherwise the text goes to the string overload.
            var descriptor = DeviceDescriptorManager.GetDescriptorText(slaveId, true);
            if (string.IsNullOrEmpty(descriptor))
                return;
            Parse(modbusMap, descriptor);
        }

        /// <summary>
        /// Carica la descrizione del dispositivo passato per parametro all'interno del modbus map passato per parametro
        /// </summary>
        /// <param name="modbusMap"></param>
        /// <param name="descriptor"></param>
        public static void Parse(this ModbusMap modbusMap, string descriptor)
        {
            // XDocument.Parse throws on malformed XML, so a bad descriptor aborts before the map
            // is touched. A missing root element would make every later Element call fail.
            var xdevice = XDocument.Parse(descriptor).Root;
            //Lettura ID
            var xidentification = xdevice.Element("identification");
            // Identification, programming, status, info and authentication write into objects the
            // map already owns. These groups are not cleared here, so parsed variables and rules
            // are appended to whatever they already hold.
            if (xidentification != null)
                parseIdentification(modbusMap, xidentification);

            //Lettura Programming
            var xprogramming = xdevice.Element("programming");
            if (xprogramming != null)
                parseProgramming(modbusMap, xprogramming);

            //Lettura Status
            var xstatus = xdevice.Element("controlling");
            if (xstatus != null)
                parseStatus(modbusMap, xstatus);

            //Lettura Info
            var xinfo = xdevice.Element("device_info");
            if (xinfo != null)
                parseInfo(modbusMap, xinfo);

            //Lettura Autenticazione
            var xauthentication = xdevice.Element("authentication");
            if (xauthentication != null)
                parseAuthentication(modbusMap, xauthentication);

            // Custom functions, pages and the root rule list are cleared before they are refilled,
            // so a second Parse replaces these collections instead of extending them.
            modbusMap.CustomFunctions.Clear();
            foreach (var xcustom in xdevice.Elements("custom_function"))
            {
                var customFunction = new CustomFunction();
                parseCustomFunction(customFunction, xcustom);
                modbusMap.CustomFunctions.Add(customFunction);
            }

            var xcommunication = xdevice.Element("communication");
            if (xcommunication != null)
                parseCommunication(modbusMap, xcommunication);

            // Ordinary page elements come first. The firmware, test, cloud and power-controller
            // pages are appended afterwards, so they always follow the ordinary pages in Pages.
            modbusMap.Pages.Clear();
            foreach (var xpage in xdevice.Elements("page"))
            {
                // createPage picks the concrete Page type from the element's content, and
                // parsePage then fills common fields and dispatches to the type-specific parser.
                var page = createPage(xpage);
                parsePage(page, xpage);
                page.Parent = modbusMap;
                modbusMap.Pages.Add(page);
            }

            // A single swupdate element yields one FirmwarePage. Its own parser reads the update
            // targets first and then the common page fields.
            var xswupdate = xdevice.Element("swupdate");
            if (xswupdate != null)
            {
                var page = new FirmwarePage();
                parseFirmwarePage(page, xswupdate);
                page.Parent = modbusMap;
                modbusMap.Pages.Add(page);
            }

            var xtest = xdevice.Element("test");
            if (xtest != null)
            {
                var page = new TestPage();
                parseTestPage(page, xtest);
                page.Parent = modbusMap;
                modbusMap.Pages.Add(page);
            }

            // The cloud and power-controller sections only go through parsePage, so they get the
            // common page fields plus whatever parsePage's type checks add for their concrete
            // types.
            var xcloud = xdevice.Element("cloud");
            if (xcloud != null)
            {
                var page = new CloudPage();
                parsePage(page, xcloud);
                page.Parent = modbusMap;
                modbusMap.Pages.Add(page);
            }

            var xcontroller = xdevice.Element("powercontroller");
            if (xcontroller != null)
            {
                var page = new PowerControllerPage();
                parsePage(page, xcontroller);
                page.Parent = modbusMap;
                modbusMap.Pages.Add(page);
            }

            // Root-level rules are parsed last, after all pages, and go into modbusMap.Rules with
            // the map as Parent.
            var xrulelist = xdevice.Element("rules_list");
            if (xrulelist != null)
                parseRuleList(modbusMap, xrulelist);
        }

        #region Parsing di Device

        /// <summary>
        /// The checks run in a fixed order, and the first match decides the type. An element with
        /// both history_page and child children becomes a HistoryPage. The protection test reads
        /// only the first protection element, and its match is case-sensitive: "TEST" counts,
        /// "test" does not. Anything matching none of the checks becomes a ParamsPage.
        /// </summary>
        private static Page createPage(XElement xpage)
        {
            if (xpage.Element("history_page") != null)
                return new HistoryPage();
            if (xpage.Element("protection") != null && xpage.Element("protection").Value == "TEST")
                return new TestCollectionPage();
            if (xpage.Element("datalogger_page") != null)
                return new DataLoggerPage();
            if (xpage.Elements("child").Any())
                return new ContainerPage();
            if (xpage.Element("customlogic_page") != null)
                return new CustomLogicPage();
            return new ParamsPage();
        }

        /// <summary>
        /// Parse dell'identificazione e aggiornamento del modbus map passato
        /// </summary>
        /// <param name="modbusMap"></param>
        /// <param name="xidentification"></param>
        private static void parseIdentification(this ModbusMap modbusMap, XElement xidentification)
        {
            if (xidentification == null)
                return;

            var xhasReportSlaveId = xidentification.Element("has_reportslaveid");
            bool hasReportSlaveId;
            // The flag is changed only when the text parses as a boolean ("true"/"false", in any
            // letter case). Otherwise the previous value stays.
            if ((xhasReportSlaveId != null) && bool.TryParse(xhasReportSlaveId.Value, out hasReportSlaveId))
                modbusMap.Identification.HasReportSlaveId = hasReportSlaveId;

            var xslaveidInWordEndianess = xidentification.Element("slaveid_inwordendianess");
            // Spaces and underscores are removed and the text is uppercased before comparing, so
            // "Big_Endian" and "big endian" both give BigEndian. Any other present value,
            // including a typo, selects LittleEndian.
            if (xslaveidInWordEndianess != null)
                modbusMap.Identification.SlaveIdInWordEndianess = xslaveidInWordEndianess.Value.Replace(" ", "").Replace("_", "").ToUpper() == "BIGENDIAN" ? EndianessType.BigEndian : EndianessType.LittleEndian;

            var xvariables = xidentification.Elements("variable");
            // Variables and rules sit directly under identification, without a wrapping
            // variablegroup, so the enumerable overloads are used.
            parseVariableGroup(modbusMap.Identification.VariableGroup, xvariables);

            var xrules = xidentification.Elements("rule");
            parseRuleGroup(modbusMap.Identification.RuleGroup, xrules);
        }

        /// <summary>
        /// Parse della programmazione e aggiornamento del modbus map passato
        /// </summary>
        /// <param name="modbusMap"></param>
        /// <param name="xprogramming"></param>
        private static void parseProgramming(this ModbusMap modbusMap, XElement xprogramming)
        {
            if (xprogramming == null)
                return;

            string xprogrammingdelay;
            int programmingdelay;
            // The delay is set only when the element exists and its text parses as an int.
            if (tryGetValue(xprogramming, "programming_delay", out xprogrammingdelay) && int.TryParse(xprogrammingdelay, out programmingdelay))
                modbusMap.Programming.ProgrammingDelay = programmingdelay;

            var xactions = xprogramming.Elements("action");

            if (xactions != null)
            {
                // Session actions are found by exact, case-sensitive match on their name text, and
                // the first match wins. Each is parsed as an atomic write, so it gets a write-only
                // map item.
                var xstartaction = xactions
                    .FirstOrDefault(x => x.Element("name") != null && x.Element("name").Value == "Start Programming");

                if (xstartaction != null)
                {
                    modbusMap.Programming.OpenProgrammingSession = parseAtomicWriteAction(xstartaction);

                    var xuse = xstartaction.Element("use");
                    if (xuse != null)
                    {
                        // The use text is compared after uppercasing: ALWAYS, REGISTER and
                        // RESERVED map to the three session types. Any other value leaves
                        // ProgrammingSessionType unchanged.
                        string buse = xuse.Value.ToUpper();
                        if (buse == "ALWAYS")
                            modbusMap.Programming.ProgrammingSessionType = ProgrammingSessionType.AllVariablesWriting;

                        else if (buse == "REGISTER")
                            modbusMap.Programming.ProgrammingSessionType = ProgrammingSessionType.PublicVariablesWriting;

                        else if (buse == "RESERVED")
                            modbusMap.Programming.ProgrammingSessionType = ProgrammingSessionType.ReservedVariablesWriting;
                    }
                }

                var xstopaction = xactions
                    .FirstOrDefault(x => x.Element("name") != null && x.Element("name").Value == "Stop Programming");

                if (xstopaction != null)
                    modbusMap.Programming.CloseProgrammingSession = parseAtomicWriteAction(xstopaction);

                var xabortaction = xactions
                    .FirstOrDefault(x => x.Element("name") != null && x.Element("name").Value == "Abort Programming");

                if (xabortaction != null)
                    modbusMap.Programming.AbortProgrammingSession = parseAtomicWriteAction(xabortaction);
            }

            // Only the first variable element under programming is considered. It becomes the
            // fail-code variable only if it is declared as unsigned_number; otherwise
            // FailCodeVariable is left unchanged.
            var xfailcode = xprogramming.Element("variable");

            if (xfailcode != null && xfailcode.Element("unsigned_number") != null)
            {
                var unsignedFailCodeVariable = new UnsignedVariable();
                parseVariable(unsignedFailCodeVariable, xfailcode);
                modbusMap.Programming.FailCodeVariable = unsignedFailCodeVariable;
            }

            var xerrors = xprogramming.Elements("errors");
            if (xerrors != null)
            {
                var programmingErrors = modbusMap.Programming.ProgrammingErrors;
                // The list is cleared before each parse. An error is kept only when both code and
                // string are present and code parses as an int. For a duplicated code the first
                // occurrence wins, e.g. two errors with code 5 keep only the first text.
                programmingErrors.Clear();
                foreach (var xerror in xerrors)
                {
                    string xcode, xstring;
                    int code;
                    if (tryGetValue(xerror, "code", out xcode) && int.TryParse(xcode, out code) &&
                        tryGetValue(xerror, "string", out xstring) &&
                        !programmingErrors.Contains(code))
                        programmingErrors.Add(new ProgrammingError(code, xstring));
                }
            }
        }

        /// <summary>
        /// Parse del control dell'identificazione e aggiornamento del modbus map passato
        /// </summary>
        /// <param name="modbusMap"></param>
        /// <param name="xstatus"></param>
        private static void parseStatus(this ModbusMap modbusMap, XElement xstatus)
        {
            if (xstatus == null)
                return;

            var xvariables = xstatus.Elements("variable");
            parseVariableGroup(modbusMap.DeviceStatus.VariableGroup, xvariables);

            var xrules = xstatus.Elements("rule");
            parseRuleGroup(modbusMap.DeviceStatus.RuleGroup, xrules);
        }

        /// <summary>
        /// Parse della info e aggiornamento del modbus map passato
        /// </summary>
        /// <param name="modbusMap"></param>
        /// <param name="xinfo"></param>
        private static void parseInfo(this ModbusMap modbusMap, XElement xinfo)
        {
            if (xinfo == null)
                return;

            var xgroup = xinfo.Element("variablegroup");
            if (xgroup != null)
                parseVariableGroup(modbusMap.DeviceInfo.VariableGroup, xgroup);

            var xdc = xinfo.Element("dc");
            // Always assigned, so a descriptor without a dc element resets IsDc to false even if
            // it was true before.
            modbusMap.DeviceInfo.IsDc = xdc != null;
        }

        /// <summary>
        /// Parse dell'autenticazione e aggiornamento del modbus map passato
        /// </summary>
        /// <param name="modbusMap"></param>
        /// <param name="xauthentication"></param>
        private static void parseAuthentication(this ModbusMap modbusMap, XElement xauthentication)
        {
            if (xauthentication == null)
                return;

            var xgroup = xauthentication.Element("variablegroup");
            if (xgroup != null)
                parseVariableGroup(modbusMap.Authentication.VariableGroup, xgroup);
        }

        private static void parseCommunication(this ModbusMap modbusMap, XElement xcommunication)
        {
            if (xcommunication == null)
                return;

            string xforcetimeout;
            int forcetimeout;
            // A valid forcetimeout both enables forcing and stores the value. If the value is
            // missing or unparsable, both fields stay as they were.
            if (tryGetValue(xcommunication, "forcetimeout", out xforcetimeout) && int.TryParse(xforcetimeout, out forcetimeout))
            {
                modbusMap.CommunicationInfo.ForceTimeout = true;
                modbusMap.CommunicationInfo.Timeout = forcetimeout;
            }

            // Only the presence of the element matters, and it can only switch the flag on; its
            // absence never clears it.
            if (xcommunication.Element("forcedontclose") != null)
                modbusMap.CommunicationInfo.ForceDontClose = true;
        }

        /// <summary>
        /// Pasrse della pagina Aggiornamento Firmware e aggiornamento del modbus map passato
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xswupdate"></param>
        private static void parseFirmwarePage(this FirmwarePage page, XElement xswupdate)
        {
            if (xswupdate == null)
                return;

            // Extensions are taken as raw element text, with no normalisation.
            if (xswupdate.Element("allowed_extensions") != null)
                page.AllowedFileExtensions = xswupdate.Element("allowed_extensions").Elements("extension").Select(x => x.Value).ToArray();

            page.InfoCollection.Clear();

            var xcore = xswupdate.Element("core");
            if (xcore != null)
            {
                var updateCore = new MainboardUpdateInfo();
                // A lone core element is parsed with iscore true, so its reset flag comes from
                // reset_calibs_value. Entries from the cores, hmis and modules lists are parsed
                // with iscore false.
                parseUpdateInfo(updateCore, xcore, true);
                page.InfoCollection.Add(updateCore);
            }

            var xcores = xswupdate.Element("cores");
            if (xcores != null)
            {
                foreach (var core in xcores.Elements("core"))
                {
                    var updateCore = new MainboardUpdateInfo();

                    // The list element is parsed first as shared defaults for all its entries, and
                    // the entry itself second so its values override them. For example, a baudrate
                    // on cores applies to every core that lacks its own. parseUpdateConstraints
                    // clears the list on each call, so constraints come only from the entry.
                    parseUpdateInfo(updateCore, xcores, false);
                    parseUpdateInfo(updateCore, core, false);

                    page.InfoCollection.Add(updateCore);
                }
            }

            var xhmi = xswupdate.Element("hmi");
            if (xhmi != null)
            {
                var updateHmi = new HmiUpdateInfo();
                parseUpdateInfo(updateHmi, xhmi, false);
                page.InfoCollection.Add(updateHmi);
            }

            var xhmis = xswupdate.Element("hmis");
            if (xhmis != null)
            {
                foreach (var hmi in xhmis.Elements("hmi"))
                {
                    var updateHmi = new HmiUpdateInfo();

                    parseUpdateInfo(updateHmi, xhmis, false);
                    parseUpdateInfo(updateHmi, hmi, false);

                    page.InfoCollection.Add(updateHmi);
                }
            }

            var xmodules = xswupdate.Element("modules");
            if (xmodules != null)
            {
                foreach (var module in xmodules.Elements("module"))
                {
                    var updateInfo = new ExternalModuleUpdateInfo();

                    parseUpdateInfo(updateInfo, xmodules, false);
                    parseUpdateInfo(updateInfo, module, false);

                    page.InfoCollection.Add(updateInfo);
                }
            }

            // Common page fields are read last, from the swupdate element itself.
            parsePage(page, xswupdate);
        }

        /// <summary>
        /// Parse delle informazioni sull'aggiornamento FW
        /// </summary>
        /// <param name="updateInfo"></param>
        /// <param name="xupdateinfo"></param>
        /// <param name="iscore"></param>
        private static void parseUpdateInfo(this UpdateInfo updateInfo, XElement xupdateinfo, bool iscore = false)
        {
            //nome
            string xname;
            // Every field is optional. A missing element or unparsable text leaves the existing
            // value, which is what lets the list-then-entry double call layer defaults.
            if (tryGetValue(xupdateinfo, "name", out xname))
                updateInfo.Name = xname;

            //search string
            string xfwidentifier;
            if (tryGetValue(xupdateinfo, "fwidentifier", out xfwidentifier))
                updateInfo.FileSearchString = xfwidentifier;

            //additional search string
            string xaddfwidentifier;
            if (tryGetValue(xupdateinfo, "addfwidentifier", out xaddfwidentifier))
                updateInfo.AdditionalFileSearchString = xaddfwidentifier;

            //baudrate
            string xbaudrate;
            int baudrate;
            if (tryGetValue(xupdateinfo, "baudrate", out xbaudrate) && int.TryParse(xbaudrate, out baudrate))
                updateInfo.Baudrate = baudrate;

            //regole di compatibilità
            parseUpdateConstraints(updateInfo, xupdateinfo.Elements("constraint"));

            //ack checking type
            string xackchecking;
            if (tryGetValue(xupdateinfo, "ackchecking", out xackchecking))
            {
                Models.Firmware.AckCheckingType ackchecking;
                if (Enum.TryParse(xackchecking, out ackchecking))
                    updateInfo.AckChecking = ackchecking;
            }

            //reset params
            if (iscore)
            {
                string xresetparamsvalue;
                bool resetparamsvalue;
                if (tryGetValue(xupdateinfo, "reset_calibs_value", out xresetparamsvalue) && bool.TryParse(xresetparamsvalue, out resetparamsvalue))
                    updateInfo.ParametersUpdateEnabled = resetparamsvalue;
            }
            else
            {
                string xresetparamsvalue;
                bool resetparamsvalue;
                if (tryGetValue(xupdateinfo, "reset_params_value", out xresetparamsvalue) && bool.TryParse(xresetparamsvalue, out resetparamsvalue))
                    updateInfo.ParametersUpdateEnabled = resetparamsvalue;
            }

            //block size
            string xblocklines;
            int blocklines;
            if (tryGetValue(xupdateinfo, "blocklines", out xblocklines) && int.TryParse(xblocklines, out blocklines))
                updateInfo.BlockLines = blocklines;

            //reset params
            string xparamsupdateenabled;
            bool paramsupdateenabled;
            if (tryGetValue(xupdateinfo, "paramsupdateenabled", out xparamsupdateenabled) && bool.TryParse(xparamsupdateenabled, out paramsupdateenabled))
                updateInfo.ParametersUpdateEnabled = paramsupdateenabled;

            //params update command
            string xparamsupdatecmd;
            if (tryGetValue(xupdateinfo, "paramsupdatecmd", out xparamsupdatecmd))
                updateInfo.ParametersUpdateCommand = xparamsupdatecmd;

            //wait after boot
            string xwaitafterboot;
            int waitafterboot;
            if (tryGetValue(xupdateinfo, "waitafterboot", out xwaitafterboot) && int.TryParse(xwaitafterboot, out waitafterboot))
                updateInfo.WaitAfterBoot = waitafterboot;

            //wait after erase
            string xwaiteraseflash;
            int waiteraseflash;
            if (tryGetValue(xupdateinfo, "waiteraseflash", out xwaiteraseflash) && int.TryParse(xwaiteraseflash, out waiteraseflash))
                updateInfo.WaitEraseFlash = waiteraseflash;

            //wait between blocks
            string xwaitebetweenblocks;
            int waitebetweenblocks;
            if (tryGetValue(xupdateinfo, "waitbetweenblocks", out xwaitebetweenblocks) && int.TryParse(xwaitebetweenblocks, out waitebetweenblocks))
                updateInfo.WaitBetweenBlocks = waitebetweenblocks;

            //wait after upload
            string xwaitafterupload;
            int waitafterupload;
            if (tryGetValue(xupdateinfo, "waitafterupload", out xwaitafterupload) && int.TryParse(xwaitafterupload, out waitafterupload))
                updateInfo.WaitAfterUpload = updateInfo.AdditionalWaitAfterUpload = waitafterupload;

            //additional wait after upload
            string xaddwaitafterupload;
            int addwaitafterupload;
            if (tryGetValue(xupdateinfo, "addwaitafterupload", out xaddwaitafterupload) && int.TryParse(xaddwaitafterupload, out addwaitafterupload))
                updateInfo.AdditionalWaitAfterUpload = addwaitafterupload;

            //poll cycles
            string xpollquitmessage;
            int pollquitmessage;
            if (tryGetValue(xupdateinfo, "pollquitmessage", out xpollquitmessage) && int.TryParse(xpollquitmessage, out pollquitmessage))
                updateInfo.PollQuitMesssage = pollquitmessage;

            //wait after exit boot
            string xwaitafterexitboot;
            var waitafterexitboot = 0;
            if (tryGetValue(xupdateinfo, "waitafterexitboot", out xwaitafterexitboot) && int.TryParse(xwaitafterexitboot, out waitafterexitboot))
                updateInfo.WaitAfterExitBoot = waitafterexitboot;

            //usa idcpddevice.open dopo l'uscita dal boot
            string xopenafterexitboot;
            bool openafterexitboot;
            if (tryGetValue(xupdateinfo, "openafterexitboot", out xopenafterexitboot) && bool.TryParse(xopenafterexitboot, out openafterexitboot))
                updateInfo.OpenAfterExitBoot = openafterexitboot;

            //acktimeout
            string xacktimeout;
            int acktimeout;
            if (tryGetValue(xupdateinfo, "acktimeout", out xacktimeout) && int.TryParse(xacktimeout, out acktimeout))
                updateInfo.AckTimeout = acktimeout;

            //controlla al verifica di corretto upload solo dell'ultimo blocco
            string xchecklastblock;
            bool checklastblock;
            if (tryGetValue(xupdateinfo, "checklastblock", out xchecklastblock) && bool.TryParse(xchecklastblock, out checklastblock))
                updateInfo.CheckLastBlock = checklastblock;

            //block retries
            string xblockretries;
            int blockretries;
            if (tryGetValue(xupdateinfo, "blockretries", out xblockretries) && int.TryParse(xblockretries, out blockretries))
                updateInfo.BlockRetries = blockretries;

            //write poll interval
            string xwritepollinterval;
            int writepollinterval;
            if (tryGetValue(xupdateinfo, "writepollinterval", out xwritepollinterval) && int.TryParse(xwritepollinterval, out writepollinterval))
                updateInfo.WriteAndPollInterval = writepollinterval;
        }

        /// <summary>
        /// Parse delle informazioni di compatibilità tra i firmware
        /// </summary>
        /// <param name="updateInfo"></param>
        /// <param name="xconstraints"></param>
        private static void parseUpdateConstraints(this UpdateInfo updateInfo, IEnumerable<XElement> xconstraints)
        {
            // The constraints are cleared before the null check, so every call starts from an
            // empty list even when no constraint elements are passed.
            updateInfo.Constraints.Clear();

            if (xconstraints == null)
                return;

            // A single constraint element can produce both a version constraint and a status
            // constraint, when it has both from_firmware and from_status.
            foreach (var xconstraint in xconstraints)
            {
                var versionConstraint = parseVersionConstraint(xconstraint);
                if (versionConstraint != null)
                    updateInfo.Constraints.Add(versionConstraint);

                var statusConstraint = parseStatusConstraint(xconstraint);
                if (statusConstraint != null)
                    updateInfo.Constraints.Add(statusConstraint);
            }
        }

        private static VersionConstraint parseVersionConstraint(XElement xconstraint)
        {
            // Without from_firmware the element is not a version constraint, and null tells the
            // caller to skip it.
            var xfromfirmware = xconstraint.Element("from_firmware");
            if (xfromfirmware == null)
                return null;

            var versionConstraint = new VersionConstraint();

            // il from deve essere sempre presente
            // fromminversion
            string xfrommin;
            Version fromminversion;
            // Each bound is set only when its text parses as a Version such as "1.2.3". A bound
            // that is missing or invalid is left at whatever VersionConstraint's range initialises
            // it to.
            if (tryGetValue(xfromfirmware, "min_version", out xfrommin) && Version.TryParse(xfrommin, out fromminversion))
                versionConstraint.SourceRange.Minimum = fromminversion;

            //frommaxversion
            string xfrommax;
            Version frommaxversion;
            if (tryGetValue(xfromfirmware, "max_version", out xfrommax) && Version.TryParse(xfrommax, out frommaxversion))
                versionConstraint.SourceRange.Maximum = frommaxversion;

            //to - non deve necessariamente essere presente
            var xtofirmware = xconstraint.Element("to_firmware");
            // to_firmware is optional. The same locals are reused for its bounds, and they are
            // written only on a successful parse.
            if (xtofirmware != null)
            {
                //fromminversion
                if (tryGetValue(xtofirmware, "min_version", out xfrommin) && Version.TryParse(xfrommin, out fromminversion))
                    versionConstraint.DestinationRange.Minimum = fromminversion;

                //frommaxversion
                if (tryGetValue(xtofirmware, "max_version", out xfrommax) && Version.TryParse(xfrommax, out frommaxversion))
                    versionConstraint.DestinationRange.Maximum = frommaxversion;
            }

            //searchstring
            string xfwidentifier;
            if (tryGetValue(xconstraint, "fwidentifier", out xfwidentifier))
                versionConstraint.FileSearchString = xfwidentifier;

            //extensions
            if (xconstraint.Element("allowed_extensions") != null)
                versionConstraint.AllowedFileExtensions = xconstraint.Element("allowed_extensions").Elements("extension").Select(x => x.Value).ToArray();

            return versionConstraint;
        }

        private static StatusConstraint parseStatusConstraint(XElement xconstraint)
        {
            // Only from_status marks a status constraint. Its one field, status_rule, is kept as
            // raw text; nothing here interprets it.
            var xfromfirmware = xconstraint.Element("from_status");
            if (xfromfirmware == null)
                return null;

            var statusConstraint = new StatusConstraint();

            // il from deve essere sempre presente
            // status_rule
            string xstatus_rule;
            if (tryGetValue(xfromfirmware, "status_rule", out xstatus_rule))
                statusConstraint.StatusRule = xstatus_rule;

            //to - non deve necessariamente essere presente
            var xtofirmware = xconstraint.Element("to_firmware");
            if (xtofirmware != null)
            {
                string xfrommin;
                Version fromminversion;
                if (tryGetValue(xtofirmware, "min_version", out xfrommin) && Version.TryParse(xfrommin, out fromminversion))
                    statusConstraint.DestinationRange.Minimum = fromminversion;

                string xfrommax;
                Version frommaxversion;
                if (tryGetValue(xtofirmware, "max_version", out xfrommax) && Version.TryParse(xfrommax, out frommaxversion))
                    statusConstraint.DestinationRange.Maximum = frommaxversion;
            }

            //searchstring
            string xfwidentifier;
            if (tryGetValue(xconstraint, "fwidentifier", out xfwidentifier))
                statusConstraint.FileSearchString = xfwidentifier;

            //extensions
            if (xconstraint.Element("allowed_extensions") != null)
                statusConstraint.AllowedFileExtensions = xconstraint.Element("allowed_extensions").Elements("extension").Select(x => x.Value).ToArray();

            return statusConstraint;
        }

        private static void parseTestPage(this TestPage page, XElement xtest)
        {
            if (xtest == null)
                return;

            // Common page fields are read first. IsTestSimulated is true only when test_type
            // exists and contains a simulated child.
            parsePage(page, xtest);
            page.IsTestSimulated = (xtest.Element("test_type") != null) && (xtest.Element("test_type").Element("simulated") != null);

            if (xtest.Element("triptime") != null)
            {
                foreach (var xprotection in xtest.Element("triptime").Elements("protection"))
                {
                    string xgroupname;
                    // Protection entries without a name are skipped entirely, since the name is
                    // the dictionary key.
                    if (tryGetValue(xprotection, "name", out xgroupname))
                    {
                        var info = new TripTimeInfo();

                        string xoffset;
                        int offset;
                        if (tryGetValue(xprotection, "offset", out xoffset) && int.TryParse(xoffset, out offset))
                            info.TripTimeOffset = offset;

                        string xminversion;
                        Version minversion;
                        if (tryGetValue(xprotection, "min_version", out xminversion) && Version.TryParse(xminversion, out minversion))
                            info.TripTimeVersionRange.Minimum = minversion;

                        string xmaxversion;
                        Version maxversion;
                        if (tryGetValue(xprotection, "max_version", out xmaxversion) && Version.TryParse(xmaxversion, out maxversion))
                            info.TripTimeVersionRange.Maximum = maxversion;

                        // Entries sharing a name are collected under one TripTimeManager. The
                        // first creates it, and later ones append their TripTimeInfo, so one
                        // protection can have several offsets for different version ranges.
                        if (!page.TripTimeDictionary.ContainsKey(xgroupname))
                        {
                            page.TripTimeDictionary.Add(xgroupname, new TripTimeManager
                            {
                                InfoCollection = new TripTimeInfoCollection() { info }
                            });
                        }
                        else if (page.TripTimeDictionary.ContainsKey(xgroupname))
                        {
                            page.TripTimeDictionary.GetValueOrDefault(xgroupname).InfoCollection.Add(info);
                        }
                    }
                }
            }
        }

        private static void parseRuleList(this ModbusMap modbusMap, XElement xrulelist)
        {
            modbusMap.Rules.Clear();
            foreach (var xrule in xrulelist.Elements("rule"))
            {
                // Elements that are neither atomic nor composite rules make parseRule return null,
                // and they are dropped.
                var rule = parseRule(xrule);
                if (rule != null)
                {
                    rule.Parent = modbusMap;
                    modbusMap.Rules.Add(rule);
                }
            }
        }

        /// <summary>
        /// Parse del custom function e rinseria del byte e del bit nella collection.
        /// </summary>
        /// <param name="customFunction"></param>
        /// <param name="xcustom"></param>
        private static void parseCustomFunction(this CustomFunction customFunction, XElement xcustom)
        {
            // Offsets are numbered from 1 and counted up byte by byte. An offset element resets
            // the counter. Bytes without offsets at positions 1, 2 and 3 get 1, 2, 3; if the third
            // has offset 5, it gets 5 and the next gets 6.
            int startindex = 1;

            if (xcustom.Element("name") != null)
                customFunction.Name = xcustom.Element("name").Value;

            foreach (var xbyte in xcustom.Elements("byte"))
            {
                var eventByte = new EventsByte();

                if (xbyte.Element("name") != null)
                    eventByte.Name = xbyte.Element("name").Value;

                if (xbyte.Element("description") != null)
                    eventByte.Description = xbyte.Element("description").Value;

                eventByte.Protection = getProtection(xbyte);

                if (xbyte.Element("offset") != null)
                    int.TryParse(xbyte.Element("offset").Value, out startindex);

                eventByte.Offset = startindex++;

                // Bits are kept in document order and carry no explicit index, so their list
                // position is their bit number within the byte.
                foreach (var xbit in xbyte.Elements("bit"))
                {
                    EventBit eventBit = new EventBit();

                    if (xbit.Element("name") != null)
                        eventBit.Name = xbit.Element("name").Value;

                    if (xbit.Element("description") != null)
                        eventBit.Description = xbit.Element("description").Value;

                    eventByte.Bits.Add(eventBit);
                }

                customFunction.Bytes.Add(eventByte);
            }
        }

        /// <summary>
        /// Parse della pagina e aggiornamento del modbus map passato
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xpage"></param>
        private static void parsePage(this Page page, XElement xpage)
        {
            // Protection is recomputed from the element each time, so a page never keeps flags
            // from an earlier parse.
            page.Protection = getProtection(xpage);

            //nome
            string xname;
            if (tryGetValue(xpage, "name", out xname))
                page.Name = xname;

            //id
            string xid;
            if (tryGetValue(xpage, "id", out xid))
                page.Id = xid;

            //rules list
            if (xpage.Element("use_rule") != null)
            {
                // The composite rule is built from the page element itself, from its use_rule and
                // AND/OR/NOT children, and takes the page's name and id.
                var rule = parseCompositeRule(xpage);
                rule.Parent = page;
                page.ValidityRule = rule;
            }

            //show_on
            string xshowon;
            bool showon;
            if (tryGetValue(xpage, "show_on", out xshowon) && bool.TryParse(xshowon, out showon))
                page.ValidOnValue = showon;

            //min_version
            string xminversion;
            Version minversion;
            if (tryGetValue(xpage, "min_version", out xminversion) && Version.TryParse(xminversion, out minversion))
                page.MinVersion = minversion;

            //max_version
            string xmaxversion;
            Version maxversion;
            if (tryGetValue(xpage, "max_version", out xmaxversion) && Version.TryParse(xmaxversion, out maxversion))
                page.MaxVersion = maxversion;

            //export
            string xexport;
            if (tryGetValue(xpage, "export", out xexport))
                page.ExportPrivilege.Privilege = (xexport.ToUpper() == "NONE" ? PrivilegeType.None :
                    xexport.ToUpper() == "RO" ? PrivilegeType.ReadOnly :
                    xexport.ToUpper() == "RW" ? PrivilegeType.ReadWrite :
                    PrivilegeType.Undefined);

            //fwupdate
            string xupdate;
            if (tryGetValue(xpage, "fwupdate", out xupdate))
                page.FirmwareUpdatePrivilege.Privilege = (xupdate.ToUpper() == "NONE" ? PrivilegeType.None :
                    xupdate.ToUpper() == "RO" ? PrivilegeType.ReadOnly :
                    xupdate.ToUpper() == "RW" ? PrivilegeType.ReadWrite :
                    xupdate.ToUpper() == "RW+" ? PrivilegeType.PlusReadWrite :
                    PrivilegeType.Undefined);

            //write_sequence
            string xwrite_sequence;
            if (tryGetValue(xpage, "write_sequence", out xwrite_sequence))
                page.WriteActionName = xwrite_sequence;

            //hide
            page.Hidden = xpage.Element("hide") != null;

            //default
            page.IsDefault = xpage.Element("default") != null;

            //parsing delle pagine
            if (page is ParamsPage)
                parseParamsPage(page as ParamsPage, xpage);
            if (page is HistoryPage)
                parseHistoryPage(page as HistoryPage, xpage);
            if (page is DataLoggerPage)
                parseDataLoggerPage(page as DataLoggerPage, xpage);
            if (page is ContainerPage)
                parseContainerPage(page as ContainerPage, xpage);
            if (page is TestCollectionPage)
                parseTestCollectionPage(page as TestCollectionPage, xpage);
        }

        /// <summary>
        /// Parse della Params Page
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xpage"></param>
        private static void parseParamsPage(this ParamsPage page, XElement xpage)
        {
            //rulegroups
            foreach (var xrulegroup in xpage.Elements("rulegroup"))
            {
                var rulegroup = new RuleGroup();
                parseRuleGroup(rulegroup, xrulegroup);
                rulegroup.Parent = page;
                page.RuleGroups.Add(rulegroup);
            }

            //vargroup
            foreach (var xvargroup in xpage.Elements("variablegroup").Where(x => x.needParsing()))
            {
                var vargroup = new VariableGroup();
                parseVariableGroup(vargroup, xvargroup);
                vargroup.Parent = page;
                page.VariableGroups.Add(vargroup);
            }

            //actiongroup
            foreach (var xactiongroup in xpage.Elements("actiongroup").Where(x => x.needParsing()))
            {
                var actiongroup = new ActionGroup { Parent = page };
                parseActionGroup(actiongroup, xactiongroup);
                page.ActionGroups.Add(actiongroup);
            }
        }

        /// <summary>
        /// Parse della DataLoggerPage
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xpage"></param>
        private static void parseDataLoggerPage(this DataLoggerPage page, XElement xpage)
        {
            //numero registri per campione (è uguale a rowsize)
            string xdataloggerpage;
            int dataloggerpage;
            // The datalogger_page element's text is the number of registers per sample, the same
            // as the row size.
            if (tryGetValue(xpage, "datalogger_page", out xdataloggerpage) && int.TryParse(xdataloggerpage, out dataloggerpage))
                page.RegistersInSample = dataloggerpage;

            //quanti file di dati ci sono
            string xnumfiles;
            int numfiles;
            if (tryGetValue(xpage, "num_files", out xnumfiles) && int.TryParse(xnumfiles, out numfiles))
                page.NumberOfFiles = numfiles;

            //indirizzo di inizio del file 1
            string xminfile1;
            int minfile1;
            if (tryGetValue(xpage, "minfile1", out xminfile1) && int.TryParse(xminfile1, out minfile1))
                page.MinFile1 = minfile1;

            //indirizzo di inizio del file 2
            string xminfile2;
            int minfile2;
            if (tryGetValue(xpage, "minfile2", out xminfile2) && int.TryParse(xminfile2, out minfile2))
                page.MinFile2 = minfile2;
        }

        /// <summary>
        /// Parse della TestCollectionPage
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xpage"></param>
        private static void parseTestCollectionPage(this TestCollectionPage page, XElement xpage)
        {
            foreach (var xvargroup in xpage.Elements("variablegroup").Where(x => x.needParsing()))
            {
                var vargroup = new VariableGroup();
                parseVariableGroup(vargroup, xvargroup);
                vargroup.Parent = page;
                page.VariableGroups.Add(vargroup);
            }
        }

        /// <summary>
        /// Parse della History Page
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xpage"></param>
        private static void parseHistoryPage(this HistoryPage page, XElement xpage)
        {
            //record size
            string xrecordsize;
            int recordsize = 0;
            string xrowsize;
            int rowsize = 0;
            // record_size takes precedence over rowsize. If neither parses, the method returns
            // here and the page keeps only its common fields: no blocks and no groups.
            if (tryGetValue(xpage, "record_size", out xrecordsize) && int.TryParse(xrecordsize, out recordsize))
                page.RowSize = recordsize;
            else if (tryGetValue(xpage, "rowsize", out xrowsize) && int.TryParse(xrowsize, out rowsize))
                page.RowSize = rowsize;
            else
                return;

            //record number (numero di righe)
            string xrecordnum;
            int recordnum = 0;
            string xrowcount;
            int rowcount = 0;
            // Same fallback for the row count, records_num before rowcount. Without either,
            // parsing stops before any groups are built.
            if (tryGetValue(xpage, "records_num", out xrecordnum) && int.TryParse(xrecordnum, out recordnum))
                page.RowCount = recordnum;
            else if (tryGetValue(xpage, "rowcount", out xrowcount) && int.TryParse(xrowcount, out rowcount))
                page.RowCount = rowcount;
            else
                return;

            //row index
            var xrowindex = xpage.Element("row_number");
            var xrowindex2 = xpage.Element("rowindex");
            // row_number takes precedence over rowindex. If the chosen element lacks a name child,
            // tryGetValue yields null and RowIndexVariableName becomes null.
            if (xrowindex != null)
            {
                string xname;
                tryGetValue(xrowindex, "name", out xname);
                page.RowIndexVariableName = xname;
            }
            else if (xrowindex2 != null)
            {
                string xname;
                tryGetValue(xrowindex2, "name", out xname);
                page.RowIndexVariableName = xname;
            }

            //history group
            var xvargroup = xpage.Element("variablegroup");
            if (xvargroup == null)
                return;

            var vargroup = new VariableGroup();
            // The template is parsed once here only to get its name, id and lowest register
            // address. It is not added to the page; per-row copies are added later.
            parseVariableGroup(vargroup, xvargroup);
            page.HistoryGroupName = vargroup.Name;
            page.HistoryGroupId = vargroup.Id;
            // The default is one block starting at the template's lowest address and covering all
            // rows. Min throws on an empty sequence, so the template must contain at least one
            // parsed variable.
            page.HistoryBlocks.Add(new HistoryBlock { Address = vargroup.Variables.Min(x => x.MapItem.Address), RowCount = page.RowCount });

            //blocchi (per visualizzare finestre di caricamento)
            var xblocks = xpage.Element("blocks");
            if (xblocks != null)
            {
                // An explicit blocks element replaces the default block entirely. Blocks missing
                // address or rowcount are skipped, so an empty blocks element leaves no blocks.
                page.HistoryBlocks.Clear();
                foreach (var xblock in xblocks.Elements("block"))
                {
                    var xaddress = xblock.Element("address");
                    var address = xaddress == null ? (int?)null : XmlHelper.ConvertTo<int>(xaddress);
                    var xblockrowcount = xblock.Element("rowcount");
                    var rowcount2 = xblockrowcount == null ? (int?)null : XmlHelper.ConvertTo<int>(xblockrowcount);
                    if (address != null && rowcount2 != null)
                        page.HistoryBlocks.Add(new HistoryBlock { Address = address.Value, RowCount = rowcount2.Value });
                }
            }

            // Without a rulegroup template the method returns here: no per-row groups, and the
            // extra variable and action groups are not parsed either.
            var xrulegroup = xpage.Element("rulegroup");
            if (xrulegroup == null)
                return;

            // Per-row groups must be built after HistoryBlocks is final, because getRowOffset
            // reads the blocks to place each row.
            buildHistoryGroups(page, xrulegroup, xvargroup);

            //altri gruppi dell'history
            foreach (var xvg in xpage.Elements("variablegroup").Skip(1).Where(x => x.needParsing()))
            {
                var vg = new VariableGroup();
                parseVariableGroup(vg, xvg);
                vg.Parent = page;
                page.VariableGroups.Add(vg);
            }

            foreach (var xag in xpage.Elements("actiongroup").Where(x => x.needParsing()))
            {
                var actiongroup = new ActionGroup { Parent = page };
                parseActionGroup(actiongroup, xag);
                page.ActionGroups.Add(actiongroup);
            }
        }

        /// <summary>
        /// Costruisce i gruppi delle History, basati sul template passato
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xtemplatergroup"></param>
        /// <param name="xtemplatevgroup"></param>
        private static void buildHistoryGroups(this HistoryPage page, XElement xtemplatergroup, XElement xtemplatevgroup)
        {
            // One rule group and one variable group are created per row. For example, RowCount 10
            // adds 10 of each, suffixed [0] to [9].
            for (int i = 0; i < page.RowCount; i++)
            {
                page.addRuleGroup(xtemplatergroup, i);
                page.addVariableGroup(xtemplatevgroup, i);
            }
        }

        /// <summary>
        /// Aggiunge il RuleGroup 
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xtemplatergroup"></param>
        /// <param name="i"></param>
        private static void addRuleGroup(this HistoryPage page, XElement xtemplatergroup, int i)
        {
            // The template is re-parsed for every row so each row gets its own objects, which can
            // be renamed and shifted without affecting other rows.
            if (xtemplatergroup != null)
            {
                var rulegroup = new RuleGroup();
                parseRuleGroup(rulegroup, xtemplatergroup);

                // Names and ids get the row suffix, e.g. "Trip" for row 3 becomes "Trip[3]".
                rulegroup.Rules.ToList().ForEach(x => x.Name = string.Format("{0}[{1}]", x.Name, i));
                rulegroup.Rules.ToList().ForEach(x => x.Id = string.Format("{0}[{1}]", x.Id, i));
                // String entries in composite rule expressions are rule names, so they get the
                // same suffix and point at this row's rules. Boolean operators are left unchanged.
                // For example, ["A", And, "B"] becomes ["A[3]", And, "B[3]"].
                rulegroup.Rules.OfType<CompositeRule>().ToList().ForEach(x => x.RuleExpression = x.RuleExpression.Select(y => y is string ? string.Format("{0}[{1}]", y, i) : y).ToList());

                var offset = getRowOffset(page, i);
                rulegroup.Rules.ToList().ForEach(x =>
                {
                    // Every map item of every rule is moved by the row's register offset. With an
                    // offset of 20, address 100 becomes 120.
                    x.MapItems.ToList().ForEach(y => y.Address += offset);
                });

                rulegroup.Parent = page;
                page.RuleGroups.Add(rulegroup);
            }
        }

        /// <summary>
        /// Aggiunge il VariableGroup 
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xtemplatevgroup"></param>
        /// <param name="i"></param>
        private static void addVariableGroup(this HistoryPage page, XElement xtemplatevgroup, int i)
        {
            if (xtemplatevgroup != null)
            {
                var vargroup = new VariableGroup();
                parseVariableGroup(vargroup, xtemplatevgroup);

                // Only the group id gets the row suffix; the group name stays the same for every
                // row.
                vargroup.Id = string.Format("{0}[{1}]", vargroup.Id, i);
                if (vargroup.ValidityRule != null)
                    vargroup.ValidityRule.RuleExpression = vargroup.ValidityRule.RuleExpression.Select(y => y is string ? string.Format("{0}[{1}]", y, i) : y).ToList();

                vargroup.Variables.ToList().ForEach(x =>
                {
                    // A variable without a rule of its own inherits the group's, which has its suffix already.
                    if (x.ValidityRule != null && x.ValidityRule != vargroup.ValidityRule)
                        x.ValidityRule.RuleExpression = x.ValidityRule.RuleExpression.Select(y => y is string ? string.Format("{0}[{1}]", y, i) : y).ToList();
                });

                var offset = getRowOffset(page, i);
                vargroup.Variables.ToList().ForEach(x =>
                {
                    // Each variable's register address is moved to its row, using the same offset
                    // as the row's rules.
                    x.MapItem.Address += offset;
                    x.Id = x.Id;
                });

                vargroup.Parent = page;
                page.VariableGroups.Add(vargroup);
            }
        }

        /// <summary>
        /// Calcola l'offset (rispetto alla prima address) 
        /// </summary>
        /// <param name="page"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static int getRowOffset(this HistoryPage page, int index)
        {
            // Walks the blocks row by row until it reaches the requested index. Within a block the
            // offset grows by RowSize per row, and each block starts at its address relative to
            // the first block. Example: blocks (100, 2 rows) and (200, 3 rows) with RowSize 10
            // give rows 0..4 offsets 0, 10, 100, 110, 120. With no blocks, the result is 0.
            var offset = 0;
            var indexcounter = 0;
            for (int i = 0; i < page.HistoryBlocks.Count; i++)
            {
                offset = page.HistoryBlocks[i].Address - page.HistoryBlocks.First().Address;
                for (int j = 0; j < page.HistoryBlocks[i].RowCount; j++)
                {
                    if (indexcounter == index)
                        return offset;
                    offset += page.RowSize;
                    indexcounter++;
                }
            }
            // Reached only when index is past the rows the blocks cover. It returns the offset one
            // row beyond the last row, e.g. 130 in the example above.
            return offset;
        }

        /// <summary>
        /// Parse della Container Page
        /// </summary>
        /// <param name="page"></param>
        /// <param name="xpage"></param>
        private static void parseContainerPage(this ContainerPage page, XElement xpage)
        {
            foreach (var xchild in xpage.Elements("child"))
            {
                string xname;
                // Only the names of children are stored. Children without a name element are
                // ignored.
                if (tryGetValue(xchild, "name", out xname))
                    page.ChildNames.Add(xname);
            }
        }

        /// <summary>
        /// Parse di VariableGroup di variabili 
        /// </summary>
        /// <param name="group"></param>
        /// <param name="xgroup"></param>
        public static void parseVariableGroup(this VariableGroup group, XElement xgroup)
        {
            // Public entry for a wrapped variablegroup element. Group fields are read first, then
            // the direct variable children through the enumerable overload.
            group.Protection = getProtection(xgroup);

            //name
            string xname;
            if (tryGetValue(xgroup, "name", out xname))
                group.Name = xname;

            //id
            string xid;
            if (tryGetValue(xgroup, "id", out xid))
                group.Id = xid;

            //pollable
            string xpollon;
            if (tryGetValue(xgroup, "poll_on", out xpollon))
                group.IsPollable = xpollon.ToUpper() == "ALWAYS";

            //espanso
            group.Expanded = xgroup.Element("expanded") != null;

            //rules list
            if (xgroup.Element("use_rule") != null)
            {
                var rule = parseCompositeRule(xgroup);
                rule.Parent = group;
                group.ValidityRule = rule;
            }

            //show_on
            string xshowon;
            bool showon;
            if (tryGetValue(xgroup, "show_on", out xshowon) && bool.TryParse(xshowon, out showon))
                group.ValidOnValue = showon;

            //min_version
            string xminversion;
            Version minversion;
            if (tryGetValue(xgroup, "min_version", out xminversion) && Version.TryParse(xminversion, out minversion))
                group.MinVersion = minversion;

            //max_version
            string xmaxversion;
            Version maxversion;
            if (tryGetValue(xgroup, "max_version", out xmaxversion) && Version.TryParse(xmaxversion, out maxversion))
                group.MaxVersion = maxversion;

            //export
            string xexport;
            if (tryGetValue(xgroup, "export", out xexport))
                group.ExportPrivilege.Privilege = (xexport.ToUpper() == "NONE" ? PrivilegeType.None :
                    xexport.ToUpper() == "RO" ? PrivilegeType.ReadOnly :
                    xexport.ToUpper() == "RW" ? PrivilegeType.ReadWrite :
                    PrivilegeType.Undefined);

            //fwupdate
            string xupdate;
            if (tryGetValue(xgroup, "fwupdate", out xupdate))
                group.FirmwareUpdatePrivilege.Privilege = (xupdate.ToUpper() == "NONE" ? PrivilegeType.None :
                    xupdate.ToUpper() == "RO" ? PrivilegeType.ReadOnly :
                    xupdate.ToUpper() == "RW" ? PrivilegeType.ReadWrite :
                    xupdate.ToUpper() == "RW+" ? PrivilegeType.PlusReadWrite :
                    PrivilegeType.Undefined);

            //write_sequence
            string xwrite_sequence;
            if (tryGetValue(xgroup, "write_sequence", out xwrite_sequence))
                group.WriteActionName = xwrite_sequence;

            var xvariables = xgroup.Elements("variable");
            parseVariableGroup(group, xvariables);
        }

        /// <summary>
        /// Parse di VariableGroup di variabili 
        /// </summary>
        /// <param name="group"></param>
        /// <param name="xvariables"></param>
        private static void parseVariableGroup(this VariableGroup group, IEnumerable<XElement> xvariables)
        {
            // Elements with an IGNORE protection are skipped before any type check.
            foreach (var xvariable in xvariables.Where(x => x.needParsing()))
            {
                Variable variable = null;

                //range
                if (xvariable.Element("range") != null)
                    variable = parseRangeVariable(xvariable);

                //list
                else if (xvariable.Element("list") != null)
                    variable = parseListVariable(xvariable);

                //blob
                else if (xvariable.Element("blob") != null)
                    variable = parseBlobVariable(xvariable);

                //unsigned number
                else if (xvariable.Element("unsigned_number") != null)
                    variable = parseUnsignedVariable(xvariable);

                //signed number
                else if (xvariable.Element("signed_number") != null)
                    variable = parseSignedVariable(xvariable);

                //float
                else if (xvariable.Element("float") != null)
                    variable = parseFloatVariable(xvariable);

                //software version
                else if (xvariable.Element("software_version") != null)
                    variable = parseVersionVariable(xvariable);

                //date
                else if (xvariable.Element("date") != null)
                    variable = parseDateVariable(xvariable);

                //time
                else if (xvariable.Element("time") != null)
                    variable = parseTimeVariable(xvariable);

                //date time
                else if (xvariable.Element("datetime") != null)
                    variable = parseDateTimeVariable(xvariable);
                //date time 2
                else if (xvariable.Element("datetime2") != null)
                    variable = parseDateTimeVariable2(xvariable);

                //date time 3
                else if (xvariable.Element("datetime3") != null)
                    variable = parseDateTimeVariable3(xvariable);

                //hex string
                else if (xvariable.Element("hexadecimal_number") != null)
                    variable = parseHexVariable(xvariable);

                //bitfield
                else if (xvariable.Element("bitfield_number") != null)
                    variable = parseBitfieldVariable(xvariable);

                //macaddress
                else if (xvariable.Element("macaddress") != null)
                    variable = parseMacAddressVariable(xvariable);

                //ipaddress
                else if (xvariable.Element("ipaddress") != null)
                    variable = parseIpAddressVariable(xvariable);

                //custom function
                else if (xvariable.Element("cust_func") != null)
                    variable = parseCustomFunctionVariable(xvariable);

                //test signal manual
                else if (xvariable.Element("manual_test_channel") != null)
                    variable = parseTestSignalVariable(xvariable);

                //test signal
                else if (xvariable.Element("test_channel") != null)
                    variable = parseTestSignalVariable(xvariable);

                //custom formatted var
                else if (xvariable.Element("custom") != null)
                    variable = parseCustomFormattedVariable(xvariable);

                //obis variable
                else if (xvariable.Element("obiscode") != null)
                    variable = parseObisCodeVariable(xvariable);

                // Range and list parsers return null when their content fits none of their forms,
                // and such variables are dropped silently. A variable element with no known type
                // element is dropped too.
                if (variable != null)
                {
                    variable.Parent = group;
                    group.Variables.Add(variable);
                }
            }
        }

        /// <summary>
        /// Parse della ActionGroup
        /// </summary>
        /// <param name="group"></param>
        /// <param name="xgroup"></param>
        private static void parseActionGroup(this ActionGroup group, XElement xgroup)
        {
            group.Protection = getProtection(xgroup);

            string xname;
            if (tryGetValue(xgroup, "name", out xname))
                group.Name = xname;

            string xid;
            if (tryGetValue(xgroup, "id", out xid))
                group.Id = xid;

            //rules list
            if (xgroup.Element("use_rule") != null)
            {
                var rule = parseCompositeRule(xgroup);
                rule.Parent = group;
                group.ValidityRule = rule;
            }

            //show_on
            string xshowon;
            bool showon;
            if (tryGetValue(xgroup, "show_on", out xshowon) && bool.TryParse(xshowon, out showon))
                group.ValidOnValue = showon;

            //min_version
            string xminversion;
            Version minversion;
            if (tryGetValue(xgroup, "min_version", out xminversion) && Version.TryParse(xminversion, out minversion))
                group.MinVersion = minversion;

            //max_version
            string xmaxversion;
            Version maxversion;
            if (tryGetValue(xgroup, "max_version", out xmaxversion) && Version.TryParse(xmaxversion, out maxversion))
                group.MaxVersion = maxversion;

            // IGNORE-protected actions are skipped. sequence is checked before function, so an
            // element with both becomes a composite action. Anything else is treated as an atomic
            // write, which is never null.
            foreach (var xaction in xgroup.Elements("action").Where(x => x.needParsing()))
            {
                Action action = null;
                if (xaction.Element("sequence") != null)
                    action = parseCompositeAction(xaction);

                else if (xaction.Element("function") != null)
                    action = parseCustomAtomicAction(group, xaction);
                                        
                else
                    action = parseAtomicWriteAction(xaction);

                if (action != null)
                {
                    action.Parent = group;
                    group.Actions.Add(action);
                }
            }
        }

        /// <summary>
        /// Parse di RuleGroup
        /// </summary>
        /// <param name="group"></param>
        /// <param name="xgroup"></param>
        public static void parseRuleGroup(this RuleGroup group, XElement xgroup)
        {
            string xname;
            if (tryGetValue(xgroup, "name", out xname))
                group.Name = xname;

            string xid;
            if (tryGetValue(xgroup, "id", out xid))
                group.Id = xid;

            var xrules = xgroup.Elements("rule");
            parseRuleGroup(group, xrules);
        }

        /// <summary>
        /// Parse di RuleGroup
        /// </summary>
        /// <param name="group"></param>
        /// <param name="xrules"></param>
        private static void parseRuleGroup(this RuleGroup group, IEnumerable<XElement> xrules)
        {
            foreach (var xrule in xrules)
            {
                // Unrecognised rule elements produce null and are skipped. Parent is set only on
                // rules that are kept.
                var rule = parseRule(xrule);
                if (rule != null)
                {
                    rule.Parent = group;
                    group.Rules.Add(rule);
                }
            }
        }

        /// <summary>
        /// Parse di Custom Rule
        /// </summary>
        /// <param name="xrule"></param>
        /// <returns></returns>
        private static Rule parseRule(XElement xrule)
        {
            //atomic rule
            if (xrule.Element("readAddressSTD") != null)
                return parseAtomicRule(xrule);

            //composite rule
            if (xrule.Element("use_rule") != null)
                return parseCompositeRule(xrule);

            return null;
        }

        /// <summary>
        /// Parse della AtomicRule
        /// </summary>
        /// <param name="xrule"></param>
        /// <returns></returns>
        private static AtomicRule parseAtomicRule(XElement xrule)
        {
            var rule = new AtomicRule();

            //name
            string xname;
            if (tryGetValue(xrule, "name", out xname))
                rule.Name = xname;

            //id
            string xid;
            if (tryGetValue(xrule, "id", out xid))
                rule.Id = xid;

            //tag
            string xtag;
            if (tryGetValue(xrule, "tag", out xtag))
                rule.Tag = xtag;

            //min_version
            string xminversion;
            Version minversion;
            if (tryGetValue(xrule, "min_version", out xminversion) && Version.TryParse(xminversion, out minversion))
                rule.MinVersion = minversion;

            //max_version
            string xmaxversion;
            Version maxversion;
            if (tryGetValue(xrule, "max_version", out xmaxversion) && Version.TryParse(xmaxversion, out maxversion))
                rule.MaxVersion = maxversion;

            //address
            string xaddress;
            int address;
            if (tryGetValue(xrule, "readAddressSTD", out xaddress) && int.TryParse(xaddress, out address))
                rule.MapItem.Address = address;

            //registertype
            string xregisterType;
            RegisterType registerType;
            if (tryGetValue(xrule, "reg_type", out xregisterType) && tryParseRegisterType(xregisterType, out registerType))
                rule.MapItem.RegisterType = registerType;

            //mask
            string ximask;
            int imask;
            // The mask is read as hex with an optional 0x prefix, e.g. "0x00F0" gives 240.
            if (tryGetValue(xrule, "mask", out ximask) && intTryParseHexValue(ximask, out imask))
                rule.MapItem.Mask = imask;

            //bitfield
            string xbitfield;
            int bitfield;
            // bitfield, when valid and below 16, overrides any mask read above, e.g. bitfield 3
            // gives mask 8.
            if (tryGetValue(xrule, "bitfield", out xbitfield) && int.TryParse(xbitfield, out bitfield) && bitfield < 16)
                rule.MapItem.Mask = (1 << bitfield);

            //value
            string xvalue;
            ushort value;
            // Each comparison that is present overwrites the previous one, so with value, greater
            // and less all present, the rule ends up as Lesser with less's number.
            if (tryGetValue(xrule, "value", out xvalue) && ushortTryParseNumericValue(xvalue, out value))
            {
                rule.CompareOperator = CompareOperator.Equal;
                rule.Value = value;
            }
            if (tryGetValue(xrule, "greater", out xvalue) && ushortTryParseNumericValue(xvalue, out value))
            {
                rule.CompareOperator = CompareOperator.Greater;
                rule.Value = value;
            }
            if (tryGetValue(xrule, "less", out xvalue) && ushortTryParseNumericValue(xvalue, out value))
            {
                rule.CompareOperator = CompareOperator.Lesser;
                rule.Value = value;
            }

            //message
            string xmessage;
            if (tryGetValue(xrule, "message", out xmessage))
                rule.Message = xmessage;

            return rule;
        }

        /// <summary>
        /// Parse della CompositeRule
        /// </summary>
        /// <param name="xrule"></param>
        /// <returns></returns>
        private static CompositeRule parseCompositeRule(XElement xrule)
        {
            var rule = new CompositeRule();

            //name
            string xname;
            if (tryGetValue(xrule, "name", out xname))
                rule.Name = xname;

            //id
            string xid;
            if (tryGetValue(xrule, "id", out xid))
                rule.Id = xid;

            // Children are read in document order into a flat expression list: use_rule names and
            // AND/OR/NOT operators. For example, use_rule A, and, use_rule B gives ["A", And,
            // "B"]. The use_rule match is case-sensitive, the operators are not, and all other
            // children are ignored.
            foreach (var xchild in xrule.Elements())
            {
                //use_rule
                if (xchild.Name.ToString().Trim() == "use_rule" && xchild.Element("name") != null)
                    rule.RuleExpression.Add(xchild.Element("name").Value);

                //and
                else if (xchild.Name.ToString().Trim().ToUpper() == ("AND"))
                    rule.RuleExpression.Add(BooleanOperator.And);

                //or
                else if (xchild.Name.ToString().Trim().ToUpper() == ("OR"))
                    rule.RuleExpression.Add(BooleanOperator.Or);

                //not
                else if (xchild.Name.ToString().Trim().ToUpper() == ("NOT"))
                    rule.RuleExpression.Add(BooleanOperator.Not);
            }

            return rule;
        }

        /// <summary>
        /// Parse della AtomicAction
        /// </summary>
        /// <param name="xaction"></param>
        /// <returns></returns>
        private static AtomicWriteAction parseAtomicWriteAction(XElement xaction)
        {
            var action = new AtomicWriteAction();

            // Common action fields come first, so the Hidden set below for a missing address
            // overrides a hide element.
            parseAction(action, xaction);

            //parsing della mapItem
            action.MapItem.Access = AccessType.WriteOnly;

            //registertype
            string xregisterType;
            RegisterType registerType;
            // An explicit reg_type wins. Only if it is missing or unrecognised does a reserved
            // element select the reserved holding register type.
            if (tryGetValue(xaction, "reg_type", out xregisterType) && tryParseRegisterType(xregisterType, out registerType))
                action.MapItem.RegisterType = registerType;

            // for Atomic write
            else if (xaction.Element("reserved") != null)
                action.MapItem.RegisterType = RegisterType.ReservedHoldingRegister;

            //address
            string xaddress;
            int address;
            // An action without a parsable write address is kept but forced hidden.
            if (tryGetValue(xaction, "writeAddressSTD", out xaddress) && int.TryParse(xaddress, out address))
                action.MapItem.Address = address;
            else
                action.Hidden = true;

            //mask
            string ximask;
            int imask;
            if (tryGetValue(xaction, "mask", out ximask) && intTryParseHexValue(ximask, out imask))
                action.MapItem.Mask = imask;

            //bitfield
            string xbitfield;
            int bitfield;
            // A bitfield overrides the mask, e.g. 4 gives 16. The limit here is 32 bits, while
            // atomic rules stop at 16.
            if (tryGetValue(xaction, "bitfield", out xbitfield) && int.TryParse(xbitfield, out bitfield) && bitfield < 32)
                action.MapItem.Mask = (1 << bitfield);

            //little endian
            if (xaction.Descendants("little_endian").Any())
                action.MapItem.LittleEndian = true;

            //values
            var xvalues = xaction.Elements("value");
            // The map item length equals the number of value elements, one register per value.
            int valueslength = xvalues.Count();
            action.MapItem.Length = valueslength;
            int valuescounter = 0;
            short value;
            foreach (var xvalue in xvalues)
            {
                value = parseNumericValue(xvalue.Value);
                // When a mask is set, the first value becomes the masked Value and any further
                // values fill registers from index 1. With the mask at -1, every value goes into
                // Registers from index 0.
                if (action.MapItem.Mask == -1 || valuescounter != 0)
                    action.MapItem.Registers[valuescounter] = value;
                else
                    action.MapItem.Value = value;
                valuescounter++;
            }

            return action;
        }

        /// <summary>
        /// Parse della Custom AtomicAction
        /// </summary>
        /// <param name="group"></param>
        /// <param name="xaction"></param>
        /// <returns></returns>
        private static Action parseCustomAtomicAction(ActionGroup group, XElement xaction)
        {
            CustomAction action = null;

            string xfunction;
            // A function name that is missing or blank yields no action, and the caller skips the
            // null.
            if (tryGetValue(xaction, "function", out xfunction) &&
                !string.IsNullOrWhiteSpace(xfunction))
            {
                string xparmeters = null;
                tryGetValue(xaction, "functionParams", out xparmeters);

                // The factory gets the group's page and the optional parameter text, which is null
                // when functionParams is absent. A null result is passed on unchanged.
                action = CustomActionFactory.CreateCustomAction(group.Page, xfunction, xparmeters);

                if (action != null)
                {
                    // The function name is the fallback display name. parseAction then replaces it
                    // if a name element is present.
                    action.Name = xfunction;
                    parseAction(action, xaction);
                }
            }

            return action;
        }

        /// <summary>
        /// Parse della CompositeAction
        /// </summary>
        /// <param name="xaction"></param>
        /// <returns></returns>
        private static CompositeAction parseCompositeAction(XElement xaction)
        {
            var action = new CompositeAction();
            parseAction(action, xaction);

            var xsequence = xaction.Element("sequence");

            ActionInfo info = null;
            // Sequence children are read in order. Each action_name starts a new step, and a
            // following delay sets that step's post-execution delay. A delay before the first
            // action_name, an unparsable delay and any other element are ignored. For example, a,
            // delay 100, b gives a with 100 and b with its default delay.
            foreach (var xactionelement in xsequence.Elements())
            {
                if (xactionelement.Name == "action_name")
                {
                    info = new ActionInfo { Name = xactionelement.Value };
                    action.ActionInfos.Add(info);
                }
                else if (info != null && xactionelement.Name == "delay")
                {
                    int delay;
                    if (int.TryParse(xactionelement.Value, out delay))
                        info.DelayAfterExecute = delay;
                }
            }

            return action;
        }

        /// <summary>
        /// Parse delle informazioni di base di ogni azione (presenti in tutti i tipi di azioni)
        /// </summary>
        /// <param name="action"></param>
        /// <param name="xaction"></param>
        private static void parseAction(this Action action, XElement xaction)
        {
            // Shared by every action type. Hidden is always assigned from the hide element, and
            // callers may override it afterwards.
            action.Protection = getProtection(xaction);

            string xname;
            if (tryGetValue(xaction, "name", out xname))
                action.Name = xname;

            //rules list
            if (xaction.Element("use_rule") != null)
            {
                var rule = parseCompositeRule(xaction);
                rule.Parent = action;
                action.ValidityRule = rule;
            }

            //show_on
            string xshowon;
            bool showon;
            if (tryGetValue(xaction, "show_on", out xshowon) && bool.TryParse(xshowon, out showon))
                action.ValidOnValue = showon;

            //min_version
            string xminversion;
            Version minversion;
            if (tryGetValue(xaction, "min_version", out xminversion) && Version.TryParse(xminversion, out minversion))
                action.MinVersion = minversion;

            //max_version
            string xmaxversion;
            Version maxversion;
            if (tryGetValue(xaction, "max_version", out xmaxversion) && Version.TryParse(xmaxversion, out maxversion))
                action.MaxVersion = maxversion;

            //hide
            action.Hidden = xaction.Element("hide") != null;

            //id
            string xid;
            if (tryGetValue(xaction, "id", out xid))
                action.Id = xid;

            string xonerror;
            if (tryGetValue(xaction, "onerror", out xonerror))
                action.OnWriteErrorName = xonerror;
        }

        private static void parseVariable(this Variable variable, XElement xvariable)
        {
            // A null variable is ignored, so a caller passing an unset variable gets no exception.
            if (variable == null)
                return;

            variable.Protection = getProtection(xvariable);

            //name
            string xname;
            if (tryGetValue(xvariable, "name", out xname))
                variable.Name = xname;

            //use rule
            if (xvariable.Element("use_rule") != null)
            {
                var rule = parseCompositeRule(xvariable);
                rule.Parent = variable;
                variable.ValidityRule = rule;
            }

            //show_on
            string xshowon;
            bool showon;
            if (tryGetValue(xvariable, "show_on", out xshowon) && bool.TryParse(xshowon, out showon))
                variable.ValidOnValue = showon;

            //poll_on
            string xpollon;
            if (tryGetValue(xvariable, "poll_on", out xpollon))
                variable.IsPollable = xpollon.ToUpper() == "ALWAYS";

            //min_version
            string xminversion;
            Version minversion;
            if (tryGetValue(xvariable, "min_version", out xminversion) && Version.TryParse(xminversion, out minversion))
                variable.MinVersion = minversion;

            //max_version
            string xmaxversion;
            Version maxversion;
            if (tryGetValue(xvariable, "max_version", out xmaxversion) && Version.TryParse(xmaxversion, out maxversion))
                variable.MaxVersion = maxversion;

            //export
            string xexport;
            if (tryGetValue(xvariable, "export", out xexport))
                variable.ExportPrivilege.Privilege = (xexport.ToUpper() == "NONE" ? PrivilegeType.None :
                                xexport.ToUpper() == "RO" ? PrivilegeType.ReadOnly :
                                xexport.ToUpper() == "RW" ? PrivilegeType.ReadWrite :
                                PrivilegeType.Undefined);

            //fwupdate
            string xupdate;
            if (tryGetValue(xvariable, "fwupdate", out xupdate))
                variable.FirmwareUpdatePrivilege.Privilege = (xupdate.ToUpper() == "NONE" ? PrivilegeType.None :
                                xupdate.ToUpper() == "RO" ? PrivilegeType.ReadOnly :
                                xupdate.ToUpper() == "RW" ? PrivilegeType.ReadWrite :
                                xupdate.ToUpper() == "RW+" ? PrivilegeType.PlusReadWrite : 
                                PrivilegeType.Undefined);

            //write_sequence
            string xwrite_sequence;
            if (tryGetValue(xvariable, "write_sequence", out xwrite_sequence))
                variable.WriteActionName = xwrite_sequence;

            //hide
            variable.Hidden = xvariable.Element("hide") != null;

            //id
            string xid;
            if (tryGetValue(xvariable, "id", out xid))
                variable.Id = xid;

            //tag
            string xtag;
            if (tryGetValue(xvariable, "tag", out xtag))
                variable.Tag = xtag;

            string xunit;
            if (tryGetValue(xvariable, "m_unit", out xunit))
                variable.Unit = xunit;

            //lettura
            string xaddress;
            int address;
            // Only readAddressSTD sets the address. writeAddressSTD just switches access to
            // read-write, and its numeric value is not stored anywhere.
            if (tryGetValue(xvariable, "readAddressSTD", out xaddress) && int.TryParse(xaddress, out address))
                variable.MapItem.Address = address;

            //scrittura
            if (tryGetValue(xvariable, "writeAddressSTD", out xaddress) && int.TryParse(xaddress, out address))
                variable.MapItem.Access = AccessType.ReadWrite;

            //registertype
            string xregisterType;
            RegisterType registerType;
            if (tryGetValue(xvariable, "reg_type", out xregisterType) && tryParseRegisterType(xregisterType, out registerType))
            {
                variable.MapItem.RegisterType = registerType;
            }


            //mask
            string ximask;
            int imask;
            if (tryGetValue(xvariable, "mask", out ximask) && intTryParseHexValue(ximask, out imask))
                variable.MapItem.Mask = imask;

            //bitfield
            string xbitfield;
            int bitfield;
            // bitfield, when below 32, overrides the mask read above, e.g. 5 gives 0x20.
            if (tryGetValue(xvariable, "bitfield", out xbitfield) && int.TryParse(xbitfield, out bitfield) && bitfield < 32)
                variable.MapItem.Mask = (1 << bitfield);

            //congruency
            string xcongruency;
            int icongruency;
            // congruency is parsed as bare hex digits, e.g. "FF" gives 255. Unlike mask, no 0x
            // prefix is removed first, so "0xFF" fails and MaskOnWrite stays unchanged.
            if (tryGetValue(xvariable, "congruency", out xcongruency) && int.TryParse(xcongruency, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out icongruency))
                variable.MapItem.MaskOnWrite = icongruency;

            //little endian
            if (xvariable.Descendants("little_endian").Any())
                variable.LittleEndian = true;

            //union
            variable.IsUnion = xvariable.Element("union") != null;
            if (variable.IsUnion)
            {
                // Union member names are the name children of union, not the variable's own name
                // element.
                var unionmembers = xvariable.Element("union").Elements("name");
                variable.UnionMembers = unionmembers.Select(x => x.Value).ToArray();
            }

            //union_member
            variable.IsUnionMember = xvariable.Element("union_member") != null;
        }

        /// <summary>
        /// Parsing di permessi di accesso
        /// </summary>
        /// <param name="xelement"></param>
        /// <returns></returns>
        private static RoleType getProtection(XElement xelement)
        {
            // Flags from every protection element are OR-ed together. For example, USER plus
            // SERVICE gives User|Service. Matching is case-insensitive, and unknown values such as
            // TEST or IGNORE add nothing. With no protection elements, the result is None.
            var result = RoleType.None;
            var xprotections = xelement.Elements("protection");
            if (xprotections != null)
            {
                foreach (var xprotection in xprotections)
                {
                    switch (xprotection.Value.ToUpper())
                    {
                        case "USER":
                            result |= RoleType.User;
                            break;
                        case "ADVANCED_USER":
                            result |= RoleType.AdvancedUser;
                            break;
                        case "SERVICE":
                            result |= RoleType.Service;
                            break;
                        case "DEVELOP":
                            result |= RoleType.Develop;
                            break;
                        case "PRODUCTION":
                            result |= RoleType.Production;
                            break;
                        case "SPECIAL_USER":
                            result |= RoleType.SpecialUser;
                            break;
                        case "DIGITAL_USER":
                            result |= RoleType.DigitalUser;
                            break;
                        case "SERVICE_MAN":
                            result |= RoleType.ServiceMan;
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Parse di RangeVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static RangeVariable parseRangeVariable(XElement xvariable)
        {
            //RangeVariable
            var xrange = xvariable.Element("range");

            //numeric range
            double start, stop;
            // Numeric start/stop is tried first, then explicit values, then labels, then enums.
            // The first form present decides the type. If start or stop fails to parse, the
            // explicit-value forms are tried next.
            if (xrange.Element("start") != null
                && double.TryParse(xrange.Element("start").Value, NumberStyles.Any, CultureInfo.InvariantCulture, out start)
                && xrange.Element("stop") != null
                && double.TryParse(xrange.Element("stop").Value, NumberStyles.Any, CultureInfo.InvariantCulture, out stop))
            {
                var variable = new NumericRangeVariable();
                parseVariable(variable, xvariable);

                //length
                string xlength;
                int length;
                if (tryGetValue(xrange, "length", out xlength) && int.TryParse(xlength, out length))
                {
                    if (variable.MapItem.Length != length)
                        variable.MapItem.Length = length;
                }

                //step
                double step = 1;
                // Step and scale default to 1 when their elements are absent. If an element is
                // present but unparsable, TryParse writes 0 instead.
                if (xrange.Element("step") != null)
                    double.TryParse(xrange.Element("step").Value, NumberStyles.Any, CultureInfo.InvariantCulture, out step);

                //scale
                double scale = 1;
                if (xrange.Element("scale") != null)
                    double.TryParse(xrange.Element("scale").Value, NumberStyles.Any, CultureInfo.InvariantCulture, out scale);

                //physical unit
                string xphysicalunit;
                if (tryGetValue(xvariable, "physical_unit", out xphysicalunit))
                    variable.PhysicalUnit = xphysicalunit;

                //set
                variable.Start = start;
                variable.Step = step;
                variable.Stop = stop;
                variable.Scale = scale;

                return variable;
            }

            //numeric range by single values
            if ((xrange.Elements("value").Count() > 0))
            {
                var variable = new NumericRangeVariable();
                parseVariable(variable, xvariable);

                //length
                string xlength;
                int length;
                if (tryGetValue(xrange, "length", out xlength) && int.TryParse(xlength, out length))
                {
                    if (variable.MapItem.Length != length)
                        variable.MapItem.Length = length;
                }

                //scale
                string xscale;
                double scale;
                if (tryGetValue(xrange, "scale", out xscale) && double.TryParse(xscale, NumberStyles.Any, CultureInfo.InvariantCulture, out scale))
                    variable.Scale = scale;

                //physical unit
                string xphysicalunit;
                if (tryGetValue(xvariable, "physical_unit", out xphysicalunit))
                    variable.PhysicalUnit = xphysicalunit;

                //set the values
                variable.Populate(xrange.Elements("value").Select(x =>
                {
                    double d;
                    // These values use the invariant culture, and any value that
                    // fails to parse becomes 0.
                    return double.TryParse(x.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
                }).ToArray());

                return variable;
            }

            //string range by labels
            if ((xrange.Elements("label").Count() > 0))
            {
                var variable = new StringRangeVariable();
                parseVariable(variable, xvariable);

                //length
                string xlength;
                int length;
                if (tryGetValue(xrange, "length", out xlength) && int.TryParse(xlength, out length))
                {
                    if (variable.MapItem.Length != length)
                        variable.MapItem.Length = length;
                }

                // Labels are stored as raw text in document order.
                variable.Populate(xrange.Elements("label").Select(x => x.Value).ToArray());

                return variable;
            }

            //string enum 
            if ((xrange.Elements("enum").Count() > 0))
            {
                var variable = new StringRangeVariable();
                parseVariable(variable, xvariable);

                //length
                string xlength;
                int length;
                if (tryGetValue(xrange, "length", out xlength) && int.TryParse(xlength, out length))
                {
                    if (variable.MapItem.Length != length)
                        variable.MapItem.Length = length;
                }

                // Each enum entry pairs a number with one or more labels. int.Parse throws on
                // non-numeric text, and a missing value child throws as well, so a malformed enum
                // stops the whole parse.
                variable.Populate(xrange.Elements("enum").Select(x => new Tuple<int, string[]>(
                        int.Parse(x.Element("value").Value),
                        x.Elements("label").Select(y => y.Value).ToArray())).ToArray());
                return variable;
            }
            // A range with none of the four forms yields null, and the caller drops the variable.
            return null;
        }

        /// <summary>
        /// Parse di ListVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static ListVariable parseListVariable(XElement xvariable)
        {
            short value;

            //ListVariable
            var xlist = xvariable.Element("list");
            var lst = xlist.Elements("label");

            //string list
            if ((lst.Count() > 0) && lst.All(x => x.Value.ToUpper().Trim() == ("CHAR")))
            {
                var variable = new StringListVariable();
                parseVariable(variable, xvariable);

                string xlst_symbol;
                if (tryGetValue(xlist, "lstSeparator", out xlst_symbol))
                    variable.ListSeparator = xlst_symbol;

                string xinword;
                if (tryGetValue(xlist, "inWordEndianess", out xinword))
                    variable.InWordEndianess = xinword.Equals("little", StringComparison.InvariantCultureIgnoreCase) ? EndianessType.LittleEndian : EndianessType.BigEndian;

                int length = lst.Count();
                variable.MapItem.Length = length;

                string xchunksize;
                int chunksize;
                if (tryGetValue(xlist, "chunk_size", out xchunksize) && int.TryParse(xchunksize, out chunksize))
                    variable.MapItem.ChunkSize = chunksize;

                return variable;
            }

            //numeric list
            if ((lst.Count() > 0) && lst.All(x => x.Value.ToUpper().Trim() == ("DECIMAL")))
            {
                var variable = new NumericListVariable();
                parseVariable(variable, xvariable);

                string xlst_symbol;
                if (tryGetValue(xlist, "lstSeparator", out xlst_symbol))
                    variable.ListSeparator = xlst_symbol;

                int length = lst.Count();
                variable.MapItem.Length = length;

                return variable;
            }

            //hex list
            if ((lst.Count() > 0) && lst.All(x => shortTryParseHexValue(x.Value, out value)))
            {
                var variable = new StringListVariable();
                parseVariable(variable, xvariable);

                int length = lst.Count();
                variable.MapItem.Length = length;

                int valuescounter = 0;
                foreach (var xlabel in lst)
                {
                    if (shortTryParseHexValue(xlabel.Value, out value))
                    {
                        // The same rule as atomic write actions: with a mask set, the first label
                        // becomes the masked Value and the rest fill registers from index 1;
                        // without a mask, every label fills Registers from index 0.
                        if (variable.MapItem.Mask == -1 || valuescounter != 0)
                            variable.MapItem.Registers[valuescounter] = value;
                        else
                            variable.MapItem.Value = value;
                    }
                    valuescounter++;
                }
                return variable;
            }

            // Labels matching no form, or an empty list, give null, and the caller skips the
            // variable.
            return null;
        }

        private static Variable parseBlobVariable(XElement xvariable)
        {
            var variable = new BlobVariable();
            parseVariable(variable, xvariable);

            var xblob = xvariable.Element("blob");

            string xlength;
            int length;
            if (tryGetValue(xblob, "length", out xlength) && int.TryParse(xlength, out length))
                variable.MapItem.Length = length;

            string xchunksize;
            int chunksize;
            // Chunk size is stored on the variable itself here. The string list form stores it on
            // its map item instead.
            if (tryGetValue(xblob, "chunk_size", out xchunksize) && int.TryParse(xchunksize, out chunksize))
                variable.ChunkSize = chunksize;

            return variable;
        }

        /// <summary>
        /// Parse di DateVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static DateVariable parseDateVariable(XElement xvariable)
        {
            //DateVariable
            var variable = new DateVariable();
            parseVariable(variable, xvariable);

            var xdate = xvariable.Element("date");

            //dateseparator
            if (xdate.Element("dateseparator") != null)
                variable.DateSeparator = xdate.Element("dateseparator").Value;

            //starting date
            string xstart_year;
            int start_year;
            string xstart_month;
            int start_month;
            string xstart_day;
            int start_day;
            // The start date is set only when year, month and day all parse. Numbers that form no
            // valid date, such as month 13, make the DateTime constructor throw.
            if (tryGetValue(xdate, "start_year", out xstart_year) && int.TryParse(xstart_year, out start_year) &&
                tryGetValue(xdate, "start_month", out xstart_month) && int.TryParse(xstart_month, out start_month) &&
                tryGetValue(xdate, "start_day", out xstart_day) && int.TryParse(xstart_day, out start_day))
                variable.StartDate = new DateTime(start_year, start_month, start_day);

            return variable;
        }

        /// <summary>
        /// Parse di TimeVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static TimeVariable parseTimeVariable(XElement xvariable)
        {
            var variable = new TimeVariable();
            parseVariable(variable, xvariable);

            var xtime = xvariable.Element("time");

            //length
            string xlength;
            int length;
            if (tryGetValue(xtime, "length", out xlength) && int.TryParse(xlength, out length))
                variable.MapItem.Length = length;


            return variable;
        }

        /// <summary>
        /// Parse di DateTimeVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static DateTimeVariable parseDateTimeVariable(XElement xvariable)
        {
            //DateTimeVariable
            var variable = new DateTimeVariable();
            parseVariable(variable, xvariable);

            var xdate = xvariable.Element("datetime");

            //dateseparator
            if (xdate.Element("dateseparator") != null)
                variable.DateSeparator = xdate.Element("dateseparator").Value;

            //starting date
            string xstart_year;
            int start_year;
            string xstart_month;
            int start_month;
            string xstart_day;
            int start_day;
            if (tryGetValue(xdate, "start_year", out xstart_year) && int.TryParse(xstart_year, out start_year) &&
                tryGetValue(xdate, "start_month", out xstart_month) && int.TryParse(xstart_month, out start_month) &&
                tryGetValue(xdate, "start_day", out xstart_day) && int.TryParse(xstart_day, out start_day))
                variable.StartDate = new DateTime(start_year, start_month, start_day);

            //datetimelength (it's the time part length)
            string xlength;
            int length;
            if (tryGetValue(xdate, "timelength", out xlength) && int.TryParse(xlength, out length))
                variable.MapItem.Length = length + 1; //+1 perché bisogna aggiungere i secondi a length

            return variable;
        }

        /// <summary>
        /// Parse di DateTimeVariable2
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static DateTimeVariable2 parseDateTimeVariable2(XElement xvariable)
        {
            //DateTimeVariable2
            var variable = new DateTimeVariable2();
            parseVariable(variable, xvariable);

            var xdatetime = xvariable.Element("datetime2");

            //datetimeformat
            if (xdatetime.Element("datetimeformat") != null)
                variable.Format = (xdatetime.Element("datetimeformat").Value == "FORMAT_ONLY_DATE" ? DateTimeFormat.DateOnly :
                                    xdatetime.Element("datetimeformat").Value == "FORMAT_ONLY_TIME" ? DateTimeFormat.TimeOnly :
                                    DateTimeFormat.DateAndTime);

            //registro
            if (xdatetime.Element("usemilliseconds") != null)
                variable.MapItem.Length = (xdatetime.Element("usemilliseconds").Value.ToUpper() == "FALSE" ? 2 : 3);

            //display milliseconds
            if (xdatetime.Element("showmilliseconds") != null)
                variable.ShowMilliseconds = (xdatetime.Element("showmilliseconds").Value.ToUpper() == "TRUE" ? true : false);

            return variable;
        }

        /// <summary>
        /// Parse di DateTimeVariable3
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static DateTimeVariable3 parseDateTimeVariable3(XElement xvariable)
        {
            //DateTimeVariable3
            var variable = new DateTimeVariable3();
            parseVariable(variable, xvariable);

            return variable;
        }

        private static VersionVariable parseVersionVariable(XElement xvariable)
        {
            //VersionVariable
            var variable = new VersionVariable();
            parseVariable(variable, xvariable);

            var xversion = xvariable.Element("software_version");

            //length
            string xlength;
            int length;
            // The length is replaced only when it parses and differs from the current one.
            if (tryGetValue(xversion, "length", out xlength) && int.TryParse(xlength, out length) && (variable.MapItem.Length != length))
                variable.MapItem.Length = length;

            return variable;
        }

        /// <summary>
        /// Parse di UnsignedVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static UnsignedVariable parseUnsignedVariable(XElement xvariable)
        {
            //UnsignedVariable
            var variable = new UnsignedVariable();
            parseVariable(variable, xvariable);

            var xunsigned = xvariable.Element("unsigned_number");

            //length
            string xlength;
            int length;
            if (tryGetValue(xunsigned, "length", out xlength) && int.TryParse(xlength, out length) && (variable.MapItem.Length != length))
                variable.MapItem.Length = length;

            //scale
            string xscale;
            double scale;
            if (tryGetValue(xunsigned, "scale", out xscale) && double.TryParse(xscale, NumberStyles.Any, CultureInfo.InvariantCulture, out scale))
                variable.Scale = scale;

            //multiplier
            string xmultiplier;
            double multiplier;
            if (tryGetValue(xunsigned, "mult", out xmultiplier) && double.TryParse(xmultiplier, NumberStyles.Any, CultureInfo.InvariantCulture, out multiplier))
                variable.Multiplier = multiplier;

            //offset
            string xoffset;
            double moffset;
            if (tryGetValue(xunsigned, "offset", out xoffset) && double.TryParse(xoffset, NumberStyles.Any, CultureInfo.InvariantCulture, out moffset))
                variable.Offset = moffset;

            //valore
            foreach (var xbound in xunsigned.Elements("bound"))
            {
                var bound = new Bound();
                foreach (var xvalue in xbound.Elements("value"))
                {
                    short val;
                    if (shortTryParseHexValue(xvalue.Value, out val))
                        bound.Registers.Add(val);
                }

                var xbound_label = xbound.Element("label");
                if (xbound_label != null)
                    bound.Display = xbound_label.Value;

                // The byte order is copied from the variable, which parseVariable has already set,
                // so bounds decode their registers the same way.
                bound.LittleEndian = variable.LittleEndian;

                variable.Bounds.Add(bound);
            }

            return variable;
        }

        /// <summary>
        /// Parse di SignedVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static Variable parseSignedVariable(XElement xvariable)
        {
            //SignedVariable
            var variable = new SignedVariable();
            parseVariable(variable, xvariable);

            var xsigned = xvariable.Element("signed_number");
            //length
            string xlength;
            int length;
            if (tryGetValue(xsigned, "length", out xlength) && int.TryParse(xlength, out length) && (variable.MapItem.Length != length))
                variable.MapItem.Length = length;

            //scale
            string xscale;
            double scale;
            if (tryGetValue(xsigned, "scale", out xscale) && double.TryParse(xscale, NumberStyles.Any, CultureInfo.InvariantCulture, out scale))
                variable.Scale = scale;

            //multiplier
            string xmultiplier;
            double multiplier;
            if (tryGetValue(xsigned, "mult", out xmultiplier) && double.TryParse(xmultiplier, NumberStyles.Any, CultureInfo.InvariantCulture, out multiplier))
                variable.Multiplier = multiplier;

            //offset
            string xoffset;
            double moffset;
            if (tryGetValue(xsigned, "offset", out xoffset) && double.TryParse(xoffset, NumberStyles.Any, CultureInfo.InvariantCulture, out moffset))
                variable.Offset = moffset;

            //valore
            foreach (var xbound in xsigned.Elements("bound"))
            {
                var bound = new Bound();
                foreach (var xvalue in xbound.Elements("value"))
                {
                    short val;
                    if (shortTryParseHexValue(xvalue.Value, out val))
                        bound.Registers.Add(val);
                }

                var xbound_label = xbound.Element("label");
                if (xbound_label != null)
                    bound.Display = xbound_label.Value;

                bound.LittleEndian = variable.LittleEndian;

                variable.Bounds.Add(bound);
            }

            return variable;
        }

        /// <summary>
        /// Parse di FloatVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static Variable parseFloatVariable(XElement xvariable)
        {
            //FloatVariable
            var variable = new FloatVariable();
            parseVariable(variable, xvariable);

            var xfloat = xvariable.Element("float");

            //decimal places
            string xdecimal_places;
            int decimal_places;
            if (tryGetValue(xfloat, "decimal_places", out xdecimal_places) && int.TryParse(xdecimal_places, out decimal_places))
                variable.DecimalPlaces = decimal_places;

            //valore
            foreach (var xbound in xfloat.Elements("bound"))
            {
                var bound = new Bound();
                foreach (var xvalue in xbound.Elements("value"))
                {
                    short val;
                    if (shortTryParseHexValue(xvalue.Value, out val))
                        bound.Registers.Add(val);
                }

                var xbound_label = xbound.Element("label");
                if (xbound_label != null)
                    bound.Display = xbound_label.Value;

                bound.LittleEndian = variable.LittleEndian;

                variable.Bounds.Add(bound);
            }

            return variable;
        }

        /// <summary>
        /// Parse di HexVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static Variable parseHexVariable(XElement xvariable)
        {
            //HexVariable
            var variable = new HexVariable();
            parseVariable(variable, xvariable);

            var xhex = xvariable.Element("hexadecimal_number");

            //length
            string xlength;
            int length;
            if (tryGetValue(xhex, "length", out xlength) && int.TryParse(xlength, out length) && (variable.MapItem.Length != length))
                variable.MapItem.Length = length;

            // Only the presence of the bitfield element matters.
            variable.IsBitfield = (xhex.Element("bitfield") != null);

            if (xhex.Element("bit_descriptions") != null && xhex.Element("bit_descriptions").Value != null)
                variable.BitDescriptions.AddRange(xhex.Element("bit_descriptions").Value.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));

            return variable;
        }

        /// <summary>
        /// Parse di BitfieldVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static Variable parseBitfieldVariable(XElement xvariable)
        {
            //BitfieldVariable
            var variable = new BitfieldVariable();
            parseVariable(variable, xvariable);

            var xbitfield = xvariable.Element("bitfield_number");

            //length
            string xlength;
            int length;
            if (tryGetValue(xbitfield, "length", out xlength) && int.TryParse(xlength, out length) && (variable.MapItem.Length != length))
                variable.MapItem.Length = length;

            // One name is added per bit, with an empty string when the name is missing, so list
            // positions stay aligned with bit numbers.
            if (xbitfield.Elements("bit") != null)
                foreach (var xbit in xbitfield.Elements("bit"))
                    variable.BitNames.Add(xbit.Element("name") != null ? xbit.Element("name").Value : string.Empty);

            return variable;
        }

        private static Variable parseObisCodeVariable(XElement xvariable)
        {
            var variable = new ObisCodeVariable();
            parseVariable(variable, xvariable);
            
            return variable;
        }

        private static Variable parseMacAddressVariable(XElement xvariable)
        {
            //MacAddressVariable
            var variable = new MacAddressVariable();
            parseVariable(variable, xvariable);

            return variable;
        }

        private static Variable parseIpAddressVariable(XElement xvariable)
        {
            //IpAddressVariable
            var variable = new IpAddressVariable();
            parseVariable(variable, xvariable);

            //byteSequence
            var xip = xvariable.Element("ipaddress");
            if (xip.Element("byte_sequence") != null)
                variable.ByteSequence = xip.Element("byte_sequence").Value;

            return variable;
        }

        /// <summary>
        /// Parse di CustomEventVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static Variable parseCustomFunctionVariable(XElement xvariable)
        {
            //CustomEventVariable
            var variable = new CustomEventVariable();
            parseVariable(variable, xvariable);

            var xevent = xvariable.Element("cust_func");

            //name
            if (xevent.Element("name") != null)
                variable.CustomFunctionName = xevent.Element("name").Value;

            //etichette
            if (xevent.Elements("label").Count() > 0)
                variable.Populate(xevent.Elements("label").Select(x => x.Value).ToArray());

            //extended trigger
            if (xevent.Element("extended_trigger") != null)
                variable.MapItem.Length = 3;

            //trigger allow zero
            if (xevent.Element("trigger_allow_zero") != null)
                variable.TriggerAllowZero = true;

            return variable;
        }

        /// <summary>
        /// Parse di TestSignalVariable
        /// </summary>
        /// <param name="xvariable"></param>
        /// <returns></returns>
        private static Variable parseTestSignalVariable(XElement xvariable)
        {
            //TestSignalVariable
            var variable = new TestSignalVariable();
            parseVariable(variable, xvariable);

            //dobbiamo prendere l'elemento manual_test_channel o test_channel
            var xsample = (xvariable.Element("manual_test_channel") != null ? xvariable.Element("manual_test_channel") : (xvariable.Element("test_channel") != null ? xvariable.Element("test_channel") : null));
            if (xsample == null)
                return variable;

            //sample size
            if (xsample.Element("sample_size") != null)
                variable.SampleSize = xsample.Element("sample_size").ConvertTo<int>();

            //length
            if (xsample.Element("length") != null)
                variable.MapItem.Length = xsample.Element("length").ConvertTo<int>();
            // Lengths over 120 registers are read in chunks of 120. This is checked after the
            // length element is applied, so it also covers a length set earlier.
            if (variable.MapItem.Length > 120)
                variable.MapItem.ChunkSize = 120;

            // amplitudine
            if ((xsample.Element("amplitude") != null) && (xsample.Element("amplitude").Element("value") != null))
                variable.DefaultAmplitude = xsample.Element("amplitude").Element("value").ConvertTo<double>();

            //unita dell'amplitudine
            if ((xsample.Element("amplitude") != null) && (xsample.Element("amplitude").Element("unit") != null))
                variable.Unit = xsample.Element("amplitude").Element("unit").Value;

            //phase sample / templates
            if (xsample.Element("phase") != null)
                variable.DefaultPhase = xsample.Element("phase").ConvertTo<double>();

            //harmonics
            variable.AllowChangeHarmonics = (xsample.Element("harmonics") != null);

            // Amplitude is read again here: DefaultAmplitude is set once more from the same value,
            // and the unit also goes into DefaultUnit, in addition to Unit set above.
            var xamplitude = xsample.Element("amplitude");
            // amplitudine default
            if (xamplitude != null)
            {
                if (xamplitude.Element("value") != null)
                    variable.DefaultAmplitude = xamplitude.Element("value").ConvertTo<double>();

                if (xamplitude.Element("unit") != null)
                    variable.DefaultUnit = xamplitude.Element("unit").Value;
            }

            // amplitudine massima
            var xamplitudemax = xsample.Element("amplitude_max");
            if (xamplitudemax != null)
            {
                if (xamplitudemax.Element("value") != null)
                    variable.MaxAmplitude = xamplitudemax.Element("value").ConvertTo<double>();

                if (xamplitudemax.Element("unit") != null)
                    variable.MaxUnit = xamplitudemax.Element("unit").Value;
            }

            // scala amplitudine
            var xscale = xsample.Element("scale");
            if (xscale != null)
            {
                if (xscale.Element("value_engineer") != null)
                    variable.ReferenceEngineeringValue = xscale.Element("value_engineer").ConvertTo<double>();

                if (xscale.Element("unit") != null)
                    variable.ReferenceEngineeringUnit = xscale.Element("unit").Value;

                if (xscale.Element("value_device") != null)
                    variable.ReferenceDeviceValue = xscale.Element("value_device").ConvertTo<int>();
            }

            // frequence
            var xfrequency = xsample.Element("frequency");
            if (xfrequency != null)
            {
                if (xfrequency.Element("CPU_sampling_rate_KHz") != null)
                    variable.SamplingRate = xfrequency.Element("CPU_sampling_rate_KHz").ConvertTo<double>() * 1000;

                if (xfrequency.Element("frequency_min") != null)
                    variable.MinFrequency = xfrequency.Element("frequency_min").ConvertTo<double>();

                if (xfrequency.Element("frequency_max") != null)
                    variable.MaxFrequency = xfrequency.Element("frequency_max").ConvertTo<double>();

                if (xfrequency.Element("tolerance") != null)
                    variable.FrequencyTolerance = xfrequency.Element("tolerance").ConvertTo<double>();
            }

            return variable;
        }

        private static Variable parseCustomFormattedVariable(XElement xvariable)
        {
            var variable = new CustomFormattedVariable();
            parseVariable(variable, xvariable);

            var xcustom = xvariable.Element("custom");
            if (xcustom.Element("format") != null)
                variable.Format = xcustom.Element("format").ConvertTo<string>();

            if (xcustom.Element("parse") != null)
                variable.Parse = xcustom.Element("parse").ConvertTo<string>();

            if (xcustom.Element("length") != null)
                variable.MapItem.Length = xcustom.Element("length").ConvertTo<int>();

            if (xcustom.Element("editor") != null)
            {
                var xeditor = xcustom.Element("editor");
                // Only the exact type "combo" is handled, and it needs a properties element, whose
                // label texts become the display values in order.
                if (xeditor.Element("type") != null && xeditor.Element("type").Value == "combo")
                {
                    variable.SourceType = SourceType.Combo;
                    var xproperties = xeditor.Element("properties");
                    variable.DisplayValues = xproperties.Elements("label").Select(x => x.Value).ToList();
                }
            }

            return variable;
        }

        /// <summary>
        /// Restituisce il valore dell'elemento xml elementName, se esiste
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="elementName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool tryGetValue(this XElement parent, string elementName, out string value)
        {
            // Element returns the first child with that name. Value joins all its descendant text,
            // so an empty element yields "" and still returns true.
            if (parent.Element(elementName) != null)
            {
                value = parent.Element(elementName).Value;
                return true;
            }
            value = null;
            return false;
        }

        /// <summary>
        /// Restituisce in value un valore che può descrivere in persetto readregistertype, se il try ha successo
        /// </summary>
        /// <param name="value"></param>
        /// <param name="registerType"></param>
        /// <returns></returns>
        private static bool tryParseRegisterType(string value, out RegisterType registerType)
        {
            registerType = RegisterType.Unknown;

            // Underscores, spaces and line breaks are removed and the text is uppercased before
            // matching. "Reserved_Holding Register" becomes RESERVEDHOLDINGREGISTER and maps to
            // ReservedHoldingRegister. Unmatched text returns false, and the caller leaves the
            // register type unchanged.
            switch (value.Replace("_", string.Empty).Replace(" ", string.Empty).Replace(Environment.NewLine, string.Empty).Replace("\n", string.Empty).ToUpper(CultureInfo.InvariantCulture))
            {
                case "INPUT":
                case "INPUTREGISTER":
                    registerType = RegisterType.InputRegister;
                    return true;

                case "HOLDING":
                case "HOLDINGREGISTER":
                    registerType = RegisterType.HoldingRegister;
                    return true;

                case "RESERVEDINPUT":
                case "RESERVEDINPUTREGISTER":
                    registerType = RegisterType.ReservedInputRegister;
                    return true;

                case "RESERVEDHOLDING":
                case "RESERVEDHOLDINGREGISTER":
                    registerType = RegisterType.ReservedHoldingRegister;
                    return true;

                case "RESERVEDSINGLEHOLDINGREGISTER":
                    registerType = RegisterType.ReservedSingleHoldingRegister;
                    return true;

                // RESERVEDREGISTER maps to InputReadReservedHoldingRegister, not to
                // ReservedHoldingRegister.
                case "RESERVEDREGISTER":
                case "INPUTREADRESERVEDHOLDINGREGISTER":
                    registerType = RegisterType.InputReadReservedHoldingRegister;
                    return true;

                // Several serial-setting names all map to the communication parameter register
                // type.
                case "ADDRESS":
                case "ADDRESSING":
                case "BAUDRATE":
                case "PARITY":
                case "OUTPUTREGISTER":
                case "COMMUNICATIONPARAMREGISTER":
                    registerType = RegisterType.CommunicationParamRegister;
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Restituisce il valore convertito di una stringa, formattata ad esempio con il prefixo 0x 
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static short parseNumericValue(string s)
        {
            short value;

            // Text with a 0x prefix or any letter A–F is read as hex, e.g. "0x1A" gives 26.
            // Otherwise it is read as a decimal ushort and reinterpreted as short, so "40000"
            // becomes -25536. Text that fails to parse gives 0.
            if (s.StartsWith("0x") || s.StartsWith("0X") ||
                s.Contains("A") || s.Contains("a") ||
                s.Contains("B") || s.Contains("b") ||
                s.Contains("C") || s.Contains("c") ||
                s.Contains("D") || s.Contains("d") ||
                s.Contains("E") || s.Contains("e") ||
                s.Contains("F") || s.Contains("f"))
                short.TryParse(s.Replace("0x", "").Replace("0X", "").Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            else
            {
                ushort ushortvalue;
                ushort.TryParse(s, out ushortvalue);
                value = (short)ushortvalue;
            }

            return value;
        }

        private static bool ushortTryParseNumericValue(string s, out ushort value)
        {
            // Decimal is tried first, so "10" gives 10, not 16. Hex, with an optional 0x prefix,
            // is the fallback: "1F" gives 31 and "0x10" gives 16. Values above 65535 fail both.
            return ushort.TryParse(s, out value) || ushort.TryParse(s.Replace("0x", "").Replace("0X", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Restituisce il valore convertito di una stringa esadecimale formattata ad esempio con il prefixo 0x
        /// </summary>
        /// <param name="s"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool shortTryParseHexValue(string s, out short value)
        {
            // The text is always read as hex, with an optional 0x prefix. So "10" gives 16, and
            // "FFFF" gives -1, because hex parsing into short keeps the bit pattern.
            return short.TryParse(s.Replace("0x", "").Replace("0X", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Restituisce il valore convertito di una stringa esadecimale formattata ad esempio con il prefixo 0x
        /// </summary>
        /// <param name="s"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool intTryParseHexValue(string s, out int value)
        {
            // The text is always read as hex, with an optional 0x prefix removed first, e.g.
            // "0x00FF" gives 255.
            return int.TryParse(s.Replace("0x", "").Replace("0X", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
        }

        private static bool needParsing(this XElement xelement)
        {
            string xprotection;
            // Only the first protection element is checked, case-insensitively, so an IGNORE
            // placed after another protection does not exclude the element.
            if (tryGetValue(xelement, "protection", out xprotection) && xprotection.ToUpper() == "IGNORE")
                return false;
            return true;
        }
        #endregion
    }
}
