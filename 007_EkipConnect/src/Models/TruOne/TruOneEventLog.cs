using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.TruOne
{
    /// <summary>
    /// Event log for a TruOne transfer switch. It supplies the device's code-to-text-and-kind table
    /// and a fixed set of empty event slots. The storage itself lives in the inherited _eventInfos
    /// and _events lists.
    /// </summary>
    public class TruOneEventLog : EventLogBase
    {
        /// <summary>
        /// Fixed number of event slots created for a TruOne log. Changing this value changes how
        /// many entries _events holds after construction.
        /// </summary>
        private const int MAX_EVENTS = 200;

        /// <summary>
        /// The device object is handed straight to the base class; this class does not keep or use
        /// it itself.
        /// </summary>
        public TruOneEventLog(TruOneBase truOne)
            :base(truOne)
        {
            // The code table and the empty slots are ready before the constructor returns, so
            // callers never see an empty definition list.
            initEventLog();
        }


        /// <summary>
        /// Runs once from the constructor. It appends to the existing _eventInfos and _events lists
        /// and does not clear them, so calling it a second time would duplicate every definition
        /// and add 200 more slots.
        /// </summary>
        private void initEventLog()
        {//-29.08.2014-//
            // Codes below 10000 mark a condition going off or being cleared, and adding 10000
            // gives the matching "on" entry: 219 "S1 Undervoltage Off" pairs with 10219 "S1
            // Undervoltage". When adding a new condition, add both halves so each direction has
            // text and a kind. The Off kinds (AlarmOff, TimingOff, ErrorOff, WarningOff) and the
            // On kinds are meant to mirror each other across a pair. Not every pair follows this:
            // 209/10209 are both Info, and some pairs differ in kind between halves, such as 242
            // (AlarmOff) and 10242 (Info). The 20000 block holds date, parameter-source and
            // file-upload events. The 30000 block holds history resets and YO/YC commands. The
            // 40000 block holds power, watchdog, firmware and HMI flash events, which have no
            // on/off partner. The Description strings are the text shown for each code, so edits
            // to spelling or wording change what the user reads.
            this._eventInfos.AddRange(new EventInfo[]{
//--------------//New Event Added for Each ID----------------------------------------
//2014.08.22 Event Code -Sport Description-Event Kind
               new EventInfo{ EventCode=1                   ,Description="S1 Disconnected"                         ,EventKind=EventKind.Status},    // Source 1: the device is closed or user action required
               new EventInfo{ EventCode=4                   ,Description="S1 Not OK "                              ,EventKind=EventKind.Status},    // Source 1: the device is not ok
               new EventInfo{ EventCode=5                   ,Description="Auto Configuration Deactivate"           ,EventKind=EventKind.Status},    // The automatic configuration is deactivated
               new EventInfo{ EventCode=7                   ,Description="Automatic Mode Off"                      ,EventKind=EventKind.Status},    // Control type is manual
               new EventInfo{ EventCode=8                   ,Description="S2 Disconnected"                         ,EventKind=EventKind.Status},    // The active source is not line 2
               new EventInfo{ EventCode=9                   ,Description="Local operating mode"                    ,EventKind=EventKind.Status},    // Active source is the line 2 and operating type is local
               new EventInfo{ EventCode=10                  ,Description="S2 Not OK"                               ,EventKind=EventKind.Status},    // Source 2: the device is not ok
                                                                                                                 
               new EventInfo{ EventCode=11                  ,Description="Control Alarm Off"                       ,EventKind=EventKind.AlarmOff},    // There are no alarms
               new EventInfo{ EventCode=12                  ,Description="Delay Counter Off"                       ,EventKind=EventKind.TimingOff},    // There is no ongoing delay
               new EventInfo{ EventCode=15                  ,Description="Not in Off Position"                     ,EventKind=EventKind.ErrorOff},    // The device is not in Off position
               new EventInfo{ EventCode=16                  ,Description="Other Alarm Off"                         ,EventKind=EventKind.AlarmOff},    // The device has no alarms
                                                                                                               
               new EventInfo{ EventCode=71                  ,Description="Supply from vaux off"                    ,EventKind=EventKind.Status},    // Power supply from external auxiliary source active
               new EventInfo{ EventCode=73                  ,Description="Supply from voltage mod off"             ,EventKind=EventKind.Status},    // Power supply from Power Module active
               new EventInfo{ EventCode=79                  ,Description="Generator Not in Use"                    ,EventKind=EventKind.Status},    // The generator is not in use
               new EventInfo{ EventCode=80                  ,Description="Generator Stopped"                       ,EventKind=EventKind.Status},    // The generator is stopped
                                                                                                                                                       
               new EventInfo{ EventCode=129                 ,Description="Override S1 Failure Delay Off"           ,EventKind=EventKind.TimingOff},   // Override source 1
               new EventInfo{ EventCode=130                 ,Description="Transfer from S1 to S2 Delay Off"        ,EventKind=EventKind.TimingOff},   // Transfer from S1 to S2 
               new EventInfo{ EventCode=131                 ,Description="Override S2 Failure Delay Off"            ,EventKind=EventKind.TimingOff},   // Override source 2
               new EventInfo{ EventCode=133                 ,Description="Transfer from S2 ot S1 Delay Off"         ,EventKind=EventKind.TimingOff},   // Transfer from S2 to S1
               new EventInfo{ EventCode=134                 ,Description="Generator Stop Delay Off"                 ,EventKind=EventKind.TimingOff},   // Generator stop
               new EventInfo{ EventCode=135                 ,Description="Center-Off"                                 ,EventKind=EventKind.TimingOff},
               new EventInfo{ EventCode=138                 ,Description="Pre-transfer S1 to S2 Delay Off"          ,EventKind=EventKind.TimingOff},   // Pre-transfer signal S1 to S2 
               new EventInfo{ EventCode=139                 ,Description="Post-transfer S1 to S2 Delay Off"          ,EventKind=EventKind.TimingOff},   // Post-transfer signal S1 to S2
               new EventInfo{ EventCode=140                 ,Description="Pre-transfer S2 to S1 Delay Off"          ,EventKind=EventKind.TimingOff},   // Pre-transfer signal S2 to S1           
               new EventInfo{ EventCode=141                 ,Description="Post-transfer S2 to S1 Delay Off"          ,EventKind=EventKind.TimingOff},   // Post-transfer signal S2 to S1 
               new EventInfo{ EventCode=142                 ,Description="Load Shed Delay Off"                        ,EventKind=EventKind.TimingOff},    // Load Shed Delay
                                                                                                                   
               new EventInfo{ EventCode=209                 ,Description="Test on Load Off"                           ,EventKind=EventKind.Info},    // A "Test on load" is ongoing
               new EventInfo{ EventCode=210                 ,Description="Test off Load Off"                          ,EventKind=EventKind.Info},    // A "Test off load" is ongoing
               new EventInfo{ EventCode=211                 ,Description="Fire Fighting Off"                          ,EventKind=EventKind.AlarmOff},    // There is not an ongoing "Fire Fighting" alarm
               new EventInfo{ EventCode=212                 ,Description="Sources in Sync"                             ,EventKind=EventKind.WarningOff},    // There is not an ongoing sync warning
               new EventInfo{ EventCode=213                 ,Description="Unlocked"                                     ,EventKind=EventKind.AlarmOff},    // Locked alarm reset
               new EventInfo{ EventCode=214                 ,Description="Handle Attached"                              ,EventKind=EventKind.AlarmOff},    // Handle Attached 
               new EventInfo{ EventCode=218                 ,Description="Phases Crossed Off"                         ,EventKind=EventKind.AlarmOff},    // Phases Crossed 
               new EventInfo{ EventCode=219                 ,Description="S1 Undervoltage Off"                        ,EventKind=EventKind.AlarmOff},    // S1 Undervoltage 
               new EventInfo{ EventCode=220                 ,Description="S1 Overvoltage Off"                         ,EventKind=EventKind.AlarmOff},    // S1 Overvoltage
                                                                                                                   
               new EventInfo{ EventCode=221                 ,Description="S1 Phase Missing Off"                        ,EventKind=EventKind.AlarmOff},    // S1 Phase Missing
               new EventInfo{ EventCode=222                 ,Description="S1 Unbalance Off"                            ,EventKind=EventKind.AlarmOff},    // S1 Unbalance 
               new EventInfo{ EventCode=223                 ,Description="S1 Phase Rotation OK"                     ,EventKind=EventKind.AlarmOff},    // S1 Invalid Phase Rotation 
               new EventInfo{ EventCode=224                 ,Description="S1 Invalid Frequency Off"                    ,EventKind=EventKind.AlarmOff},    // S1 Invalid Frequency 
               new EventInfo{ EventCode=225                 ,Description="Generator Alarm Off"                          ,EventKind=EventKind.AlarmOff},    // Generator Alarm
               new EventInfo{ EventCode=226                 ,Description="S2 Undervoltage Off"                         ,EventKind=EventKind.AlarmOff},    // S2 Undervoltage
               new EventInfo{ EventCode=227                 ,Description="S2 Overvoltage Off"                         ,EventKind=EventKind.AlarmOff},    // S2 Overvoltage
               new EventInfo{ EventCode=228                 ,Description="S2 Phase Missing Off"                        ,EventKind=EventKind.AlarmOff},    // S2 Phase Missing
               new EventInfo{ EventCode=229                 ,Description="S2 Unbalance Off"                            ,EventKind=EventKind.AlarmOff},    // S2 Unbalance
               new EventInfo{ EventCode=230                 ,Description="S2 Phase Rotation OK"                     ,EventKind=EventKind.AlarmOff},    // S2 Invalid Phase Rotation
               new EventInfo{ EventCode=231                 ,Description="S2 Invalid Frequency Off"                    ,EventKind=EventKind.AlarmOff},    // S2 Invalid Frequency 
               new EventInfo{ EventCode=232                 ,Description="CW prealarm off"                            ,EventKind=EventKind.AlarmOff},    // Contact Misleading Pre-alarm 
               new EventInfo{ EventCode=233                 ,Description="CW alarm off"                               ,EventKind=EventKind.AlarmOff},    // CW alarm 
               new EventInfo{ EventCode=235                 ,Description="Open I Failure Off"                         ,EventKind=EventKind.AlarmOff},    // Contacts CB-1 exchanged
               new EventInfo{ EventCode=236                 ,Description="Close I Failure Off"                         ,EventKind=EventKind.AlarmOff},    // Contacts CB-1 exchanged
               new EventInfo{ EventCode=237                 ,Description="Open II Failure Off"                        ,EventKind=EventKind.AlarmOff},    // Contacts CB-2 exchanged
               new EventInfo{ EventCode=238                 ,Description="Close II Failure Off"                      ,EventKind=EventKind.AlarmOff},    // Contacts CB-2 exchanged
               new EventInfo{ EventCode=239                 ,Description="Switch Position Alarm Off"                 ,EventKind=EventKind.AlarmOff},    // Switch Position Alarm Off
               new EventInfo{ EventCode=240                 ,Description="High Current Alarm Off"                     ,EventKind=EventKind.AlarmOff},    // High Current Alarm Off 
               new EventInfo{ EventCode=241                 ,Description="Internal error off"                         ,EventKind=EventKind.ErrorOff},    // There is not an internal error 
               new EventInfo{ EventCode=242                 ,Description="Alarm Off/Product Availablef"               ,EventKind=EventKind.AlarmOff},    // There is not an alarm for configuration and the product is available 
               new EventInfo{ EventCode=243                 ,Description="I Position Output Off"                     ,EventKind=EventKind.Info},    // I Position Output Off - CB1 Off
               new EventInfo{ EventCode=244                 ,Description="Invalide date off"                         ,EventKind=EventKind.WarningOff},     // Invalide date off 
               new EventInfo{ EventCode=245                 ,Description="Control Voltage Failure Off"               ,EventKind=EventKind.AlarmOff},     // Control Voltage Failure Off
               new EventInfo{ EventCode=246                 ,Description="Pole Temperature Alarm Off"                 ,EventKind=EventKind.AlarmOff},    // Pole Temperature Alarm Off
               new EventInfo{ EventCode=247                 ,Description="Pole Temperature Warning Off"               ,EventKind=EventKind.WarningOff},    // Pole Temperature Warning Off 
               new EventInfo{ EventCode=248                 ,Description="Control Retry Off"                       ,EventKind=EventKind.WarningOff},    // Control retries
               new EventInfo{ EventCode=249                 ,Description="O Position Output Off"                     ,EventKind=EventKind.Info},    // O Position Output Off - CB1 and CB2 Off
               new EventInfo{ EventCode=250                 ,Description="II Position Output Off"                     ,EventKind=EventKind.Info},    // II Position Output Off - CB2 
               new EventInfo{ EventCode=251                 ,Description="Pre-transfer Signal Off"                    ,EventKind=EventKind.Info},    // Pre-transfer Signal Off
               new EventInfo{ EventCode=252                 ,Description="Auto Control Enabled"                       ,EventKind=EventKind.WarningOff},    // Auto Control Enabled - Control type is automatic 
               new EventInfo{ EventCode=253                 ,Description="Compatible HMI"                             ,EventKind=EventKind.AlarmOff},    // HMI is compatible with selected device  
               new EventInfo{ EventCode=254                 ,Description="Control Voltage Alarm Off"                  ,EventKind=EventKind.AlarmOff},    // Control Voltage Alarm Off - Control voltage is ok 
               new EventInfo{ EventCode=255                 ,Description="Iw2 warning off"                            ,EventKind=EventKind.WarningOff},    // Iw2 warning - Overload Off 
               new EventInfo{ EventCode=256                 ,Description="Current calibrated"                         ,EventKind=EventKind.WarningOff},    // Current calibrated - Device current calibration status is ok 
               new EventInfo{ EventCode=257                 ,Description="Emergency Stop Input Off"                   ,EventKind=EventKind.Info},    // Contact input - Digital Input 1 is Off  - Emergency Stop Input Off  
               new EventInfo{ EventCode=258                 ,Description="Test on Load Input Off"                     ,EventKind=EventKind.Info},    // Contact input - Digital Input 2 is Off  - Test on Load Input Off 
               new EventInfo{ EventCode=259                 ,Description="Test off Load Input Off"                    ,EventKind=EventKind.Info},    // Contact input - Digital Input 3 is Off -  Test off Load Input Off 
               new EventInfo{ EventCode=260                 ,Description="Inhibit Auto Mode Input Off"                ,EventKind=EventKind.Info},    // Contact input - Digital Input 4 is Off  - Inhibit Auto Mode Input Off 
               new EventInfo{ EventCode=261                 ,Description="Manual Retransfer Input Off"                ,EventKind=EventKind.Info},    // Contact input - Digital Input 5 is Off  - Manual Retransfer Input Off 
               new EventInfo{ EventCode=262                 ,Description="Priority S1 Input Off"                     ,EventKind=EventKind.Info},    // Contact input - Digital Input 6 is Off - Priority S1 Input Off 
               new EventInfo{ EventCode=263                 ,Description="Priority S2 Input Off"                     ,EventKind=EventKind.Info},    // Contact input - Digital Input 7 is Off  - Priority S2 Input Off 
               new EventInfo{ EventCode=264                 ,Description="Inhibit Transfer Input Off"                 ,EventKind=EventKind.Info},    // Contact input - Digital Input 8 is Off  - Inhibit Transfer Input Off 
               new EventInfo{ EventCode=265                 ,Description="Bypass Running Delays Input Off"            ,EventKind=EventKind.Info},    // Contact input - Digital Input 9 is Off  - Bypass Running Delays Input Off 
               new EventInfo{ EventCode=266                 ,Description="Control to S1 Input Off"                    ,EventKind=EventKind.Info},    // Contact input - Digital Input 10 is Off  - Control to S1 Input Off 
               new EventInfo{ EventCode=267                 ,Description="Control to Off Input Off"                    ,EventKind=EventKind.Info},    // Contact input - Digital Input 11 is Off  - Control to Off Input Off 
               new EventInfo{ EventCode=268                 ,Description="Control to S2 Input Off"                    ,EventKind=EventKind.Info},    // Contact input - Digital Input 12 is Off  - Control to S2 Input Off 
               new EventInfo{ EventCode=269                 ,Description="Alarm Reset Input Off"                      ,EventKind=EventKind.Edit,  },      // Contact input - Digital Input 13 is Off  - Alarm Reset Input Off 
               new EventInfo{ EventCode=270                 ,Description="Source 1 Available Output Off"              ,EventKind=EventKind.Info},    // Contact output - Digital Output 1 is Off  - Source 1 Available Output Off  
               new EventInfo{ EventCode=271                 ,Description="Source 2 Available Output Off"              ,EventKind=EventKind.Info},    // Contact output - Digital Output 2 is Off  - Source 2 Available Output Off 
               new EventInfo{ EventCode=272                 ,Description="Load Shed Output Off"                         ,EventKind=EventKind.Info},    // Contact output -  Load Shed Output Off 
            
             
               new EventInfo{ EventCode=10001                ,Description="S1 Connected"                               ,EventKind=EventKind.Status},    // Source 1: the device is closed OR user action required
               new EventInfo{ EventCode=10004                ,Description="S1 OK"                                        ,EventKind=EventKind.Status},    // Source 1: the device is OK
               new EventInfo{ EventCode=10005                ,Description="Auto Configuration On"                        ,EventKind=EventKind.Status},    // Auto configuration ON
               new EventInfo{ EventCode=10006                ,Description="Auto Configuration Ready"                  ,EventKind=EventKind.Status},    // Auto configuration procedure is performed at least one time
               new EventInfo{ EventCode=10007                ,Description="Automatic Mode"                            ,EventKind=EventKind.Status},    // Control type is automatic for both comands and DCS among I, 0, II and for all the functions
               new EventInfo{ EventCode=10008                ,Description="S2 Connected"                               ,EventKind=EventKind.Status},    // Active Source is S2: The line S2 is closed (active source, no alarms on line S2). The I/O module is closed and the line S1 is available, if it works without alar,  
               new EventInfo{ EventCode=10009                ,Description="Remote operating mode"                      ,EventKind=EventKind.Status},    // Active Source is S1 and operating type is remote
               new EventInfo{ EventCode=10010                ,Description="S2 OK"                                        ,EventKind=EventKind.Status},    // Source 2: the device is OK
               new EventInfo{ EventCode=10011                ,Description="Control Alarm On"                              ,EventKind=EventKind.AlarmOn},    // There is almost one alarm - To extract the alarm event, you need to perform the difference between the current state and before state event code 10011 
               new EventInfo{ EventCode=10012                ,Description="Delay Counter On"                               ,EventKind=EventKind.TimingOn},    // It is ongoing a delay
               new EventInfo{ EventCode=10015                ,Description="Off Position"                                 ,EventKind=EventKind.ErrorOn},    // The device is in Off position
               new EventInfo{ EventCode=10016                ,Description="Other Alarm On"                                ,EventKind=EventKind.AlarmOn},    // There is almost one alarm for generation module - To extract the alarm event, you need to perform the difference between the current state and before state event code 10016,
                                                                                                                   
               new EventInfo{ EventCode=10033                ,Description="Parameters changed"                            ,EventKind=EventKind.Edit,  },    // Device configuration changed
               new EventInfo{ EventCode=10034                ,Description="Alarm Reset"                                ,EventKind=EventKind.Edit,  },    // Reset for all the alarm of the device
               new EventInfo{ EventCode=10045                ,Description="Energy reset"                                ,EventKind=EventKind.Edit,  },    // Reset of the three counters of the energy
                                                                                                                   
               new EventInfo{ EventCode=10071                ,Description="Supply from vaux on"                         ,EventKind=EventKind.Status},    // Power supply from external auxiliary source
               new EventInfo{ EventCode=10073                ,Description="Supply from voltage mod on"                  ,EventKind=EventKind.Status},    // Power supply from Power Module 
               new EventInfo{ EventCode=10079                ,Description="Generator in Use"                            ,EventKind=EventKind.Status},    // Command to start the generator issued
               new EventInfo{ EventCode=10080                ,Description="Generator Started"                            ,EventKind=EventKind.Status},    // Generator Is ON
               new EventInfo{ EventCode=10081                ,Description="Sources Synchronized"                       ,EventKind=EventKind.Status},    // Sources in synchronism - transfer 1 OR transfer 2 procedure
                                                                                                                                                       
               new EventInfo{ EventCode=10129                ,Description="Override S1 Failure Delay On"                 ,EventKind=EventKind.TimingOn},    // Override s1 delay on
               new EventInfo{ EventCode=10130                ,Description="Transfer from S1 to S2 Delay On"              ,EventKind=EventKind.TimingOn},    // Transfer From S1 to S2
               new EventInfo{ EventCode=10131                ,Description="Override S2 Failure Delay On"               ,EventKind=EventKind.TimingOn},    // Override s2 delay - transfer S2 to S1 on
               new EventInfo{ EventCode=10133                ,Description="Transfer from S2 to S1 Delay On"               ,EventKind=EventKind.TimingOn},    // Transfer From S2 to S1
               new EventInfo{ EventCode=10134                ,Description="Generator Stop Delay On"                ,EventKind=EventKind.TimingOn},    // Stop del gen on
               new EventInfo{ EventCode=10135                ,Description="Center-Off Delay On"                         ,EventKind=EventKind.TimingOn},    // center-off del on
               new EventInfo{ EventCode=10138                ,Description="Pre-transfer S1 to S2 Delay On"               ,EventKind=EventKind.TimingOn},    // Pre-transfer signals S1 to S2
               new EventInfo{ EventCode=10139                ,Description="Post-transfer S1 to S2 Delay On"              ,EventKind=EventKind.TimingOn},    // Post-transfer signals S1 to S2
               new EventInfo{ EventCode=10140                ,Description="Pre-transfer S2 to S1 Delay On"               ,EventKind=EventKind.TimingOn},    // Pre-transfer signals S2 to S1  
               new EventInfo{ EventCode=10141                ,Description="Post-transfer S2 to S1 Delay On"              ,EventKind=EventKind.TimingOn},    // Post-transfer signals S2 to S1  
               new EventInfo{ EventCode=10142                ,Description="Load Shed Delay On"                        ,EventKind=EventKind.TimingOn},    // Load Shed Delay On
                                                                                                                   
               new EventInfo{ EventCode=10209                ,Description="Test on Load On"                             ,EventKind=EventKind.Info},    // Contact input - Digital Input 2 is On  - Test on Load Input ON 
               new EventInfo{ EventCode=10210                ,Description="Test off Load On"                            ,EventKind=EventKind.Info},    // Contact input - Digital Input 3 is On  - Test off Load Input ON 
               new EventInfo{ EventCode=10211                ,Description="Fire Fighting On"                            ,EventKind=EventKind.AlarmOn},    // There is ongoing a "Fire Fighting" alarm
               new EventInfo{ EventCode=10212                ,Description="Sources Not Synchronized"                  ,EventKind=EventKind.WarningOn},    // There is an ongoing synchronization warning
               new EventInfo{ EventCode=10213                ,Description="Locked"                                        ,EventKind=EventKind.AlarmOn},    // The device is in a Locked state
               new EventInfo{ EventCode=10214                ,Description="Handle Detached"                              ,EventKind=EventKind.AlarmOn},    // Handle Detached 
               new EventInfo{ EventCode=10215                ,Description="Local Bus Communication Off"                 ,EventKind=EventKind.AlarmOn},
               new EventInfo{ EventCode=10218                ,Description="Phases Crossed"                             ,EventKind=EventKind.AlarmOn},    // Phases Crossed
               new EventInfo{ EventCode=10219                ,Description="S1 Undervoltage"                              ,EventKind=EventKind.AlarmOn},    // S1 Undervoltage 
               new EventInfo{ EventCode=10220                ,Description="S1 Overvoltage"                             ,EventKind=EventKind.AlarmOn},    // S1 Overvoltage 
               new EventInfo{ EventCode=10221                ,Description="S1 Phase Missing"                              ,EventKind=EventKind.AlarmOn},    // S1 Phase Missing 
               new EventInfo{ EventCode=10222                ,Description="S1 Unbalance"                                  ,EventKind=EventKind.AlarmOn},    // S1 Unbalance
               new EventInfo{ EventCode=10223                ,Description="S1 Invalid Phase Rotation"                 ,EventKind=EventKind.AlarmOn},    // S1 Invalid Phase Rotation
               new EventInfo{ EventCode=10224                ,Description="S1 Invalid Frequency"                        ,EventKind=EventKind.AlarmOn},    // S1 Invalid Frequency
               new EventInfo{ EventCode=10225                ,Description="Generator Alarm"                            ,EventKind=EventKind.AlarmOn},    // Generator Alarm
               new EventInfo{ EventCode=10226                ,Description="S2 Undervoltage"                              ,EventKind=EventKind.AlarmOn},    // S2 Undervoltage
               new EventInfo{ EventCode=10227                ,Description="S2 Overvoltage"                             ,EventKind=EventKind.AlarmOn},    // S2 Overvoltage
               new EventInfo{ EventCode=10228                ,Description="S2 Phase Missing"                              ,EventKind=EventKind.AlarmOn},    // S2 Phase Missing
               new EventInfo{ EventCode=10229                ,Description="S2 Unbalance"                                  ,EventKind=EventKind.AlarmOn},    // S2 Unbalance
               new EventInfo{ EventCode=10230                ,Description="S2 Invalid Phase Rotation"                 ,EventKind=EventKind.AlarmOn},    // S2 Invalid Phase Rotation
               new EventInfo{ EventCode=10231                ,Description="S2 Invalid Frequency"                        ,EventKind=EventKind.AlarmOn},    // S2 Invalid Frequency
               new EventInfo{ EventCode=10232                ,Description="CW prealarm on"                              ,EventKind=EventKind.AlarmOn},    // Contact Misleading Pre-alarm
               new EventInfo{ EventCode=10233                ,Description="CW alarm on"                                 ,EventKind=EventKind.AlarmOn},    // CW alarm 
               new EventInfo{ EventCode=10235                ,Description="Open I Failure"                            ,EventKind=EventKind.AlarmOn},    // Contacts CB-1 exchanged
               new EventInfo{ EventCode=10236                ,Description="Close I Failure"                              ,EventKind=EventKind.AlarmOn},    // Contacts CB-1 exchanged
               new EventInfo{ EventCode=10237                ,Description="Open II Failure"                              ,EventKind=EventKind.AlarmOn},    // Contacts CB-2 exchanged
               new EventInfo{ EventCode=10238                ,Description="Close II Failure"                             ,EventKind=EventKind.AlarmOn},    // Contacts CB-2 exchanged
               new EventInfo{ EventCode=10239                ,Description="Switch Position Alarm"                        ,EventKind=EventKind.AlarmOn},    // Switch Position Alarm
               new EventInfo{ EventCode=10240                ,Description="High Current Alarm"                            ,EventKind=EventKind.AlarmOn},    // High Current Alarm
               new EventInfo{ EventCode=10241                ,Description="Internal error on"                             ,EventKind=EventKind.ErrorOn},    // There is an internal error. The active source at the beginning of the error, remains closed even if it was previously commanded to open. The active source remains closed until  it is restored. The alarm does not appear in history. The sequence requested by the user is still   
               new EventInfo{ EventCode=10242                ,Description="Alarm/Product Unavailable"                    ,EventKind=EventKind.Info},    // There is an alarm for configuration and the product is not available 
               new EventInfo{ EventCode=10243                ,Description="I Position Output On"                        ,EventKind=EventKind.Info},   // I Position Output On
               new EventInfo{ EventCode=10244                ,Description="Invalid date warning on"                    ,EventKind=EventKind.Info},    // Invalid date warning on 
               new EventInfo{ EventCode=10245                ,Description="Control Voltage Failure"                    ,EventKind=EventKind.AlarmOn},    // Contact Misleading Pre-alarm -  Control Voltage Failure 
               new EventInfo{ EventCode=10246                ,Description="Pole Temperature Alarm"                    ,EventKind=EventKind.AlarmOn},    // Pole Temperature Alarm 
               new EventInfo{ EventCode=10247                ,Description="Pole Temperature Warning"                    ,EventKind=EventKind.WarningOn},    // Pole Temperature Warning
               new EventInfo{ EventCode=10248                ,Description="Control Retry On"                        ,EventKind=EventKind.WarningOn},    // Control retries
               new EventInfo{ EventCode=10249                ,Description="O Position Output On"                        ,EventKind=EventKind.Info},    // O Position Output On
               new EventInfo{ EventCode=10250                ,Description="II Position Output On"                        ,EventKind=EventKind.Info},   // II Position Output On
               new EventInfo{ EventCode=10251                ,Description="Pre-transfer Signal On"                      ,EventKind=EventKind.Info},   // Pre-transfer Signal ON
               new EventInfo{ EventCode=10252                ,Description="Auto Control Disabled"                      ,EventKind=EventKind.WarningOn},    // Control type is manual 
               new EventInfo{ EventCode=10253                ,Description="Incompatible HMI"                            ,EventKind=EventKind.AlarmOn},    // HMI is not compatible with selected device 
               new EventInfo{ EventCode=10254                ,Description="Control Voltage Low"                          ,EventKind=EventKind.AlarmOn},    // Control Voltage alarm 
               new EventInfo{ EventCode=10255                ,Description="Voltage Not Calibrated"                      ,EventKind=EventKind.WarningOn},    // Voltage has not been calibrated 
               new EventInfo{ EventCode=10256                ,Description="Current Not Calibrated"                      ,EventKind=EventKind.WarningOn},    // Current has not been calibrated 
               new EventInfo{ EventCode=10257                ,Description="Emergency Stop Input On"                        ,EventKind=EventKind.Info},      // Contact input - Digital Input 1  is On  - Emergency Stop Input ON  
               new EventInfo{ EventCode=10258                ,Description="Test on Load Input On"                       ,EventKind=EventKind.Info},    // Contact input - Digital Input 2  is On  - Test on Load Input On 
               new EventInfo{ EventCode=10259                ,Description="Test off Load Input On"                      ,EventKind=EventKind.Info},    // Contact input - Digital Input 3  is On  - Test off Load Input On 
               new EventInfo{ EventCode=10260                ,Description="Inhibit Auto Mode Input On"                ,EventKind=EventKind.Info},    // Contact input - Digital Input 4  is On  - Inhibit Auto Mode Input On 
               new EventInfo{ EventCode=10261                ,Description="Manual Retransfer Input On"                ,EventKind=EventKind.Info},    // Contact input - Digital Input 5 is On   - Manual Retransfer Input On 
               new EventInfo{ EventCode=10262                ,Description="Priority S1 Input On"                        ,EventKind=EventKind.Info},    // Contact input - Digital Input 6  is On  - Priority S1 ON
               new EventInfo{ EventCode=10263                ,Description="Priority S2 Input On"                        ,EventKind=EventKind.Info},    // Contact input - Digital Input 7  is On  - Priority S2 Input On 
               new EventInfo{ EventCode=10264                ,Description="Inhibit Transfer Input On"                 ,EventKind=EventKind.Info},    // Contact input - Digital input 8  is On  - Inhibit Transfer Input On 
               new EventInfo{ EventCode=10265                ,Description="Bypass Running Delays Input On"             ,EventKind=EventKind.Info},    // Contact input - Digital Input 9  is On   - Bypass Running Delays Input On 
               new EventInfo{ EventCode=10266                ,Description="Control to S1 Input On"                     ,EventKind=EventKind.Info},    // Contact input - Digital Input 10  is On  - Control to S1 Input On 
               new EventInfo{ EventCode=10267                ,Description="Control to Off Input On"                     ,EventKind=EventKind.Info},    // Contact input - Digital Input 11 is On   - Control to Off Input On 
               new EventInfo{ EventCode=10268                ,Description="Control to S2 Input On"                     ,EventKind=EventKind.Info},    // Contact input - Digital Input 12 is On   - Control to S2 Input On 
               new EventInfo{ EventCode=10269                ,Description="Alarm Reset"                            ,EventKind=EventKind.Edit,  },      // Contact input - Digital Input 13 is On   - Alarm Reset 
               new EventInfo{ EventCode=10270                ,Description="Source 1 Available Output On"                 ,EventKind=EventKind.Info},    // Contact output - Digital Output 1 is On  - Source 1 Available Output On 
               new EventInfo{ EventCode=10271                ,Description="Source 2 Available Output On"               ,EventKind=EventKind.Info},    // Contact output - Digital Output 2 is On   - Source 2 Available Output ON 
               new EventInfo{ EventCode=10272                ,Description="Load Shed Output On"                      ,EventKind=EventKind.Info},    // Contact output -  Load Shed Output ON 

                new EventInfo{ EventCode=20000                ,Description="Date/Time change"                            ,EventKind=EventKind.Edit,  },      // Date/time change
                new EventInfo{ EventCode=20001                ,Description="MARKER"                                       ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=20002                ,Description="Maintenance reset"                             ,EventKind=EventKind.Edit,  },      // A maintenance parameter has been reset
                new EventInfo{ EventCode=20003                ,Description="Parameter changed by test bus"                    ,EventKind=EventKind.Edit,  },      // Parameters changed by test bus
                new EventInfo{ EventCode=20004                ,Description="Parameter changed by hmi"                          ,EventKind=EventKind.Edit,  },      // Parameters changed by HMI
                new EventInfo{ EventCode=20005                ,Description="Parameter changed by local bus"                    ,EventKind=EventKind.Edit,  },      // Parameters changed by Local bus
                new EventInfo{ EventCode=20006                ,Description="Parameter changed by net config"                    ,EventKind=EventKind.Edit,  },      // Parameters changed by Network Configuration
                new EventInfo{ EventCode=20009                ,Description="Parameter changed by hmi installation"            ,EventKind=EventKind.Edit,  },      // Parameters changed by HMI during Installation
                new EventInfo{ EventCode=20010                ,Description="New file: IEC 61850"                               ,EventKind=EventKind.Info,  },      // IEC 61850 configuration uploaded
                new EventInfo{ EventCode=20011                ,Description="New file: IEC 61850R"                             ,EventKind=EventKind.Info,  },      // IEC 61850 Redundant configuration uploaded
                new EventInfo{ EventCode=20012                ,Description="New file: IOT configuration"                    ,EventKind=EventKind.Info,  },      // IOT configuration uploaded
                new EventInfo{ EventCode=20013                ,Description="New file: IOT publish"                            ,EventKind=EventKind.Info,  },      // IOT certificates uploaded
                new EventInfo{ EventCode=20014                ,Description="New file: CRL"                                    ,EventKind=EventKind.Info,  },      // New CRL uploaded
                new EventInfo{ EventCode=20015                ,Description="Ekip COM Hub remote firmware update"             ,EventKind=EventKind.Info,  },      // Ekip Com Hub remote firmware update
                new EventInfo{ EventCode=20016                ,Description="Ekip COM Hub automatic firmware update"     ,EventKind=EventKind.Info,  },      
                new EventInfo{ EventCode=20017                ,Description="TFTP Enable On"                                    ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=20018                ,Description="TFTP Enable Off"                                ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=20019                ,Description="Remote firmware update OK"                    ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=20020                ,Description="Remote firmware update failed"                    ,EventKind=EventKind.ErrorOn        },

                new EventInfo{ EventCode=30010                ,Description="Trip history reset"                            ,EventKind=EventKind.Edit,  },       // Reset of the Trip history log
                new EventInfo{ EventCode=30016                ,Description="Power Controller power exceeded"    ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=30019                ,Description="Trip skipped for low VTC"                ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=30026                ,Description="Measure history reset"                         ,EventKind=EventKind.Edit,  },       // Measure history reset
                new EventInfo{ EventCode=30031                ,Description="YO command"                                    ,EventKind=EventKind.Info,  },       // yo  command
                new EventInfo{ EventCode=30032                ,Description="YC command"                                    ,EventKind=EventKind.Info,  },       // yc  command
                                                                                                                   
                new EventInfo{ EventCode=40000                ,Description="Power off"                                     ,EventKind=EventKind.Status },       // power off
                new EventInfo{ EventCode=40001                ,Description="Power on"                                   ,EventKind=EventKind.Status },       // power on
                new EventInfo{ EventCode=40002                ,Description="Watchdog"                                   ,EventKind=EventKind.Status},        // watchdog reset
                new EventInfo{ EventCode=40003                ,Description="Input alim test on"                         ,EventKind=EventKind.Status},        // input alimentation test status change to on
                new EventInfo{ EventCode=40004                ,Description="Input alim test off"                        ,EventKind=EventKind.Status},        // input alimentation test status change to off
                new EventInfo{ EventCode=40005                ,Description="Input alim vaux on"                         ,EventKind=EventKind.Status},        // input alimentation vaux status change to on
                new EventInfo{ EventCode=40006                ,Description="Input alim vaux off"                        ,EventKind=EventKind.Status},        // input alimentation vaux status change to off
                new EventInfo{ EventCode=40007                ,Description="Input alim voltage on"                      ,EventKind=EventKind.Status},        // input alimentation voltage status change to on
                new EventInfo{ EventCode=40008                ,Description="Input alim voltage off"                     ,EventKind=EventKind.Status},        // input alimentation voltage status change to off
                new EventInfo{ EventCode=40009                ,Description="Relay install request"                        ,EventKind=EventKind.Status},        // relais installed changed
                new EventInfo{ EventCode=40010                ,Description="Relay install ok"                             ,EventKind=EventKind.Status},        // relay installation completed
                new EventInfo{ EventCode=40011                ,Description="Backup parameters"                            ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=40012                ,Description="Restore parameters"                         ,EventKind=EventKind.Info,  },
   
                new EventInfo{ EventCode=40013                ,Description="High media S block"                            ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=40014                ,Description="High media S2 block"                        ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=40015                ,Description="High media I block"                         ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=40016                ,Description="High media G block"                         ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=40017                ,Description="High media GT block"                        ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=40018                ,Description="High media IV block"                        ,EventKind=EventKind.Info,  },
                new EventInfo{ EventCode=40019                ,Description="High media IV2 block"                       ,EventKind=EventKind.Info,  },
                                                                 
                new EventInfo{ EventCode=40020                ,Description="Ekip mainboard firmware update"             ,EventKind=EventKind.Info,  },       // mainboard firmware update
                new EventInfo{ EventCode=40021                ,Description="Ekip touch/LCD/DIP firmware update"         ,EventKind=EventKind.Info,  },       // hmi firmware update
                new EventInfo{ EventCode=40022                ,Description="Ekip modules firmware update"               ,EventKind=EventKind.Info,  },       // iocom module firmware update
                new EventInfo{ EventCode=40023                ,Description="Watchdog test command"                     ,EventKind=EventKind.Status}, 
                new EventInfo{ EventCode=40024                ,Description="Hard fault watchdog"                     ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=40025                ,Description="EV_SPI_HMI_LOOP"                            ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=40026                ,Description="EV_MODBUS_LOOP"                           ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=40027                ,Description="EV_PARAMETER_LOOP"                          ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=40028                ,Description="EV_SPIFRAM_LOOP"                            ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=40029                ,Description="EV_CWDATA_LOOP"                             ,EventKind=EventKind.Status},
                new EventInfo{ EventCode=40030                ,Description="Hmi parameters update"                      ,EventKind=EventKind.Edit},
                new EventInfo{ EventCode=40031                ,Description="Hmi FLASH ERR CRC"                          ,EventKind=EventKind.ErrorOn},
                new EventInfo{ EventCode=40032                ,Description="Hmi FLASH ERR RD"                           ,EventKind=EventKind.ErrorOn},
                new EventInfo{ EventCode=40033                ,Description="Hmi FLASH ERR WR"                           ,EventKind=EventKind.ErrorOn},
                new EventInfo{ EventCode=40034                ,Description="Hmi startup"                                ,EventKind=EventKind.Status},
            });

            // Fills the event list with MAX_EVENTS empty entries up front, so the log always holds
            // exactly 200 slots after construction, whatever the device has recorded. Slots are
            // reused rather than added per event read, and any code indexing into _events from 0
            // to 199 finds an entry.
            for (var i = 0; i < MAX_EVENTS; ++i)
            {
                // Each slot gets its own DeviceEvent instance, so filling one slot never changes
                // another.
                this._events.Add(new DeviceEvent());
            }
        }
    }
}
