/*
 * Saves a power controller's settings to an encrypted XML file and loads them back into a device's
 * controller. Serialize writes the root fields, power limits, day schedules and loads as nested
 * elements, and TryDeserialize reads the same element names, so a name change must be made on both
 * sides. Loading does not build a new controller. It creates a device from the stored SlaveId,
 * takes that device's own controller and overwrites its values, matching power limits by name,
 * schedules by day, and time slots and loads by position. Load failures are reported through the
 * return value and the shared ErrorDescription.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.Signalling;
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace EkipConnect.Models.PowerController
{
    public static class PowerControllerSerializer
    {
        #region Serializer

        /// <summary>
        /// Static and shared by all callers. It holds the message of the last failed TryDeserialize
        /// and is not cleared by a later successful one.
        /// </summary>
        public static string ErrorDescription { get; private set; }

        public static void Serialize(PowerControllerBase powerController, string path)
        {
            var root = new XElement("PowerController");
            // A controller with no parent device is stored under DeviceFamily.EKIP_TOUCH, so
            // loading the file later creates that device type.
            root.Add(new XElement("SlaveId", powerController.ParentDevice?.SlaveId ?? DeviceFamily.EKIP_TOUCH));
            root.Add(new XElement("Enabled", powerController.Enabled));
            root.Add(new XElement("ControlledLoads", powerController.ControlledLoads));
            root.Add(new XElement("ExternalSync", powerController.ExternalSync));
            root.Add(new XElement("MeasurementTime", powerController.MeasurementTime));

            #region PowerLimitCollection

            var powerLimitCollection = new XElement("PowerLimitCollection");

            // Each limit is written by Name and Value. On load the name selects an existing limit
            // to update, so limits are never added or removed.
            foreach (var powerLimit in powerController.PowerLimits)
            {
                var _powerLimit = new XElement("PowerLimit");
                _powerLimit.Add(new XElement("Name", powerLimit.Name));
                _powerLimit.Add(new XElement("Value", powerLimit.Value));
                powerLimitCollection.Add(_powerLimit);
            }
            root.Add(powerLimitCollection);

            #endregion

            #region DayScheduleCollection

            var dayScheduleCollection = new XElement("DayScheduleCollection");

            foreach (var daySchedule in powerController.DaySchedules)
            {
                var _daySchedule = new XElement("DaySchedule");
                // The day is written as its enum name, for example Monday, and is read back as the
                // DayOfWeek key into DaySchedules.
                _daySchedule.Add(new XElement("Day", daySchedule.Day));

                var _timeSlotCollection = new XElement("TimeSlotCollection");
                // Slots carry no index, so their order in the file is the only link back to
                // TimeSlots on load.
                foreach (var timeSlot in daySchedule.TimeSlots)
                {
                    var _timeSlot = new XElement("TimeSlot");
                    _timeSlot.Add(new XElement("Max", timeSlot.Max));
                    _timeSlot.Add(new XElement("PowerLimitName", timeSlot.PowerLimitName));
                    _timeSlotCollection.Add(_timeSlot);
                }
                _daySchedule.Add(_timeSlotCollection);

                dayScheduleCollection.Add(_daySchedule);
            }
            root.Add(dayScheduleCollection);

            #endregion

            #region Loads

            var Loads = new XElement("Loads");

            foreach (var load in powerController.Loads)
            {
                var _load = new XElement("Load");
                _load.Add(new XElement("Name", load.Name));
                _load.Add(new XElement("Configured", load.Configured));
                _load.Add(new XElement("Enabled", load.Enabled));
                _load.Add(new XElement("ImageName", load.ImageName));
                _load.Add(new XElement("ShedPriority", load.ShedPriority));
                _load.Add(new XElement("UserType", load.UserType));
                _load.Add(new XElement("ConnectionType", load.ConnectionType));
                _load.Add(new XElement("LoadControllerType", load.LoadControllerType));
                _load.Add(new XElement("NominalPower", load.NominalPower));
                _load.Add(new XElement("StatusSignalsConfiguration", load.StatusSignalsConfiguration));
                // Each time range is written as a Minimum and Maximum pair under its own element,
                // matching the Pair<int> rebuilt on load.
                var reconnectionTime = new XElement("ReconnectionTime");
                reconnectionTime.Add(new XElement("Minimum", load.ReconnectionTime.Minimum));
                reconnectionTime.Add(new XElement("Maximum", load.ReconnectionTime.Maximum));
                _load.Add(reconnectionTime);
                var disconnectionTime = new XElement("DisconnectionTime");
                disconnectionTime.Add(new XElement("Minimum", load.DisconnectionTime.Minimum));
                disconnectionTime.Add(new XElement("Maximum", load.DisconnectionTime.Maximum));
                _load.Add(disconnectionTime);
                var timeWindow = new XElement("TimeWindow");
                timeWindow.Add(new XElement("Minimum", load.TimeWindow.Minimum));
                timeWindow.Add(new XElement("Maximum", load.TimeWindow.Maximum));
                _load.Add(timeWindow);

                // Both status signals and both commands are written for every load, whether or not
                // it is configured.
                var firstStatusSignal = new XElement("FirstStatusSignal");
                firstStatusSignal.Add(new XElement("InputName", load.FirstStatusSignal.InputName));
                firstStatusSignal.Add(new XElement("Polarity", load.FirstStatusSignal.Polarity));
                firstStatusSignal.Add(new XElement("Delay", load.FirstStatusSignal.Delay));
                _load.Add(firstStatusSignal);

                var secondStatusSignal = new XElement("SecondStatusSignal");
                secondStatusSignal.Add(new XElement("InputName", load.SecondStatusSignal.InputName));
                secondStatusSignal.Add(new XElement("Polarity", load.SecondStatusSignal.Polarity));
                secondStatusSignal.Add(new XElement("Delay", load.SecondStatusSignal.Delay));
                _load.Add(secondStatusSignal);

                var firstCommand = new XElement("FirstCommand");
                firstCommand.Add(new XElement("OutputName", load.FirstCommand.OutputName));
                firstCommand.Add(new XElement("ContactType", load.FirstCommand.ContactType));
                _load.Add(firstCommand);

                var secondCommand = new XElement("SecondCommand");
                secondCommand.Add(new XElement("OutputName", load.SecondCommand.OutputName));
                secondCommand.Add(new XElement("ContactType", load.SecondCommand.ContactType));
                _load.Add(secondCommand);

                Loads.Add(_load);
            }
            root.Add(Loads);

            #endregion

            var document = new XDocument(root);
            string fileContent = document.ToString();

            // The XML text is encrypted and written with UTF-8, and TryDeserialize reads with the
            // same encoding. Exceptions from writing are not caught here and reach the caller.
            Services.Encrypting.Encryption.WriteEncryptedFile(path, fileContent, Encoding.UTF8);
        }
        #endregion

        #region Deserializer

        /// <summary>
        /// Returns true only when every step finishes. Any exception is caught, its message is
        /// stored in ErrorDescription, and false is returned.
        /// </summary>
        public static bool TryDeserialize(string path, out PowerControllerBase powerController)
        {
            bool result = false;
            // Set to null first. Once the device's controller is assigned below, a later failure
            // leaves it pointing at a partly loaded controller, so callers should go by the return
            // value.
            powerController = null;

            try
            {
                string decryptedContent = Services.Encrypting.Encryption.ReadEncryptedFile(path, Encoding.UTF8);
                XDocument document = XDocument.Parse(decryptedContent);

                XElement root;

                // The root and SlaveId are checked explicitly, so a file without them fails with
                // one of these messages in ErrorDescription.
                if (document.Elements("PowerController").Any())
                {
                    root = document.Element("PowerController");
                }
                else
                {
                    throw new InvalidOperationException("PowerController node not found!");
                }


                int slaveId;

                if (root.Elements("SlaveId").Any())
                {
                    slaveId = root.Element("SlaveId").ConvertTo<int>();
                }
                else
                {
                    throw new InvalidOperationException("SlaveId node not found!");
                }

                // DeviceFactory.Create builds a device for the id. Only devices implementing
                // IPowerControllerProvider can be loaded, and every value below is written into
                // that device's existing controller.
                if (DeviceFactory.Create(slaveId) is IPowerControllerProvider powerControllerProvider)
                {
                    powerController = powerControllerProvider.PowerController;
                }
                else
                {
                    throw new InvalidOperationException("The SlaveId does not support PowerController");
                }

                powerController.Enabled = root.Element("Enabled").ConvertTo<bool>();
                powerController.ControlledLoads = root.Element("ControlledLoads").ConvertTo<int>();
                powerController.ExternalSync = root.Element("ExternalSync").ConvertTo<LoadInputId>();
                powerController.MeasurementTime= root.Element("MeasurementTime").ConvertTo<int>();

                #region PowerLimitCollection

                foreach (var powerLimit in root.Element("PowerLimitCollection").Elements("PowerLimit"))
                {
                    var name = powerLimit.Element("Name").ConvertTo<string>();
                    // The stored Name selects the existing limit through the PowerLimits indexer,
                    // and only its Value is updated, converted to an int.
                    powerController.PowerLimits[name].Value = powerLimit.Element("Value").ConvertTo<int>();
                }

                #endregion

                #region DayScheduleCollection

                foreach (var daySchedule in root.Element("DayScheduleCollection").Elements("DaySchedule"))
                {
                    var day = daySchedule.Element("Day").ConvertTo<System.DayOfWeek>();
                    // DaySchedules is keyed by day, so each stored day's schedule is found
                    // directly; days absent from the file keep their current slots.
                    var _daySchedule = powerController.DaySchedules[day];

                    var _timeSlotCollection = daySchedule.Element("TimeSlotCollection");

                    // The nth TimeSlot element fills TimeSlots[n]. More elements than slots raise
                    // an out-of-range exception, which ends the load with false, while fewer
                    // elements leave the remaining slots unchanged.
                    int index = 0;
                    foreach (var _timeSlot in _timeSlotCollection.Elements("TimeSlot"))
                    {
                        _daySchedule.TimeSlots[index].Max = _timeSlot.Element("Max").ConvertTo<int>();
                        _daySchedule.TimeSlots[index].PowerLimitName = _timeSlot.Element("PowerLimitName").ConvertTo<string>();

                        index++;
                    }
                }

                #endregion

                #region Loads
                var loads = root.Element("Loads");

                // The Loads section is optional; when it is missing, the controller's loads keep
                // their current settings.
                if (loads != null)
                {
                    // Loads are matched by position, the first Load element to Loads[0] and so on,
                    // because the file stores no load index.
                    int index = 0;

                    foreach (var load in loads.Elements("Load"))
                    {
                        var _load = powerController.Loads[index];
                        _load.Name = load.Element("Name").ConvertTo<string>();
                        _load.Configured = load.Element("Configured").ConvertTo<bool>();
                        _load.Enabled = load.Element("Enabled").ConvertTo<bool>();
                        _load.ImageName = load.Element("ImageName").ConvertTo<string>();
                        _load.ShedPriority = load.Element("ShedPriority").ConvertTo<int>();
                        _load.UserType = load.Element("UserType").ConvertTo<UserType>();
                        _load.ConnectionType = load.Element("ConnectionType").ConvertTo<ConnectionType>();
                        _load.LoadControllerType = load.Element("LoadControllerType").ConvertTo<LoadControllerType>();
                        _load.NominalPower = load.Element("NominalPower").ConvertTo<double>();
                        _load.StatusSignalsConfiguration = load.Element("StatusSignalsConfiguration").ConvertTo<StatusSignalsConfigurationType>();

                        // Each time range and signal block below is optional, and a missing block
                        // leaves that part of the load as it was. A range is set as one Pair,
                        // Minimum first.
                        var reconnectionTime = load.Element("ReconnectionTime");
                        if (reconnectionTime != null)
                        {
                            _load.ReconnectionTime.Value = new Pair<int>
                                (
                                    reconnectionTime.Element("Minimum").ConvertTo<int>(),
                                    reconnectionTime.Element("Maximum").ConvertTo<int>()
                                );
                        }

                        var disconnectionTime = load.Element("DisconnectionTime");
                        if (disconnectionTime != null)
                        {
                            _load.DisconnectionTime.Value = new Pair<int>
                                (
                                    disconnectionTime.Element("Minimum").ConvertTo<int>(),
                                    disconnectionTime.Element("Maximum").ConvertTo<int>()
                                );
                        }

                        var timeWindow = load.Element("TimeWindow");
                        if (timeWindow != null)
                        {
                            _load.TimeWindow.Value = new Pair<int>
                                (
                                    timeWindow.Element("Minimum").ConvertTo<int>(),
                                    timeWindow.Element("Maximum").ConvertTo<int>()
                                );
                        }

                        var firstStatusSignal = load.Element("FirstStatusSignal");
                        if (firstStatusSignal != null)
                        {
                            // Input and output names are taken as the raw element text rather than
                            // through ConvertTo.
                            _load.FirstStatusSignal.InputName = firstStatusSignal.Element("InputName").Value;
                            _load.FirstStatusSignal.Polarity = firstStatusSignal.Element("Polarity").ConvertTo<SignallingInputPolarity>();
                            _load.FirstStatusSignal.Delay = firstStatusSignal.Element("Delay").ConvertTo<double>();
                        }

                        var secondStatusSignal = load.Element("SecondStatusSignal");
                        if (secondStatusSignal != null)
                        {
                            _load.SecondStatusSignal.InputName = secondStatusSignal.Element("InputName").Value;
                            _load.SecondStatusSignal.Polarity = secondStatusSignal.Element("Polarity").ConvertTo<SignallingInputPolarity>();
                            _load.SecondStatusSignal.Delay = secondStatusSignal.Element("Delay").ConvertTo<double>();
                        }

                        var firstCommand = load.Element("FirstCommand");
                        if (firstCommand != null)
                        {
                            _load.FirstCommand.OutputName = firstCommand.Element("OutputName").Value;
                            _load.FirstCommand.ContactType = firstCommand.Element("ContactType").ConvertTo<ContactType>();
                        }

                        var secondCommand = load.Element("SecondCommand");
                        if (secondCommand != null)
                        {
                            _load.SecondCommand.OutputName = secondCommand.Element("OutputName").Value;
                            _load.SecondCommand.ContactType = secondCommand.Element("ContactType").ConvertTo<ContactType>();
                        }

                        index++;
                    }
                }

                #endregion

                result = true;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception itself is discarded.
                ErrorDescription = ex.Message;
                result = false;
            }

            return result;
        }

        #endregion
    }
}
