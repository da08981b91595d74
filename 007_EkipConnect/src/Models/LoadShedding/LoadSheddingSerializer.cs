/*
 * Writes a load-shedding configuration to an encrypted XML file and reads it back into a model.
 * Serialize picks the root element from the runtime type. It then writes the shared fields, the
 * adaptive-only fields with their nested SolarPlant and Ats blocks, and one Load element per load,
 * and encrypts the text as UTF-8. TryDeserialize decrypts with the same encoding, picks the model
 * from the root name, and reads the same element names back. Any exception becomes a false result.
 * Element names are the file format, so renaming one means changing both methods together.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.Signalling;
using EkipConnect.Services;
using EkipConnect.Services.Encrypting;
using System;
using System.Xml.Linq;

namespace EkipConnect.Models.LoadShedding
{
	public static class LoadSheddingSerializer
	{
		public static errSerializer Error { get; private set; }
		/// <summary>
		/// Holds the message of the most recent failed TryDeserialize call and is shared by all
		/// callers; a successful call leaves it unchanged, so read it only right after a false
		/// result.
		/// </summary>
		public static string ErrorDescription { get; private set; }
		
		/// <summary>
		/// Every nested object read below (SolarPlant, Location, SolarPanel, AtsInfo and each
		/// load's ranges, signals and commands) is dereferenced without a check.
		/// </summary>
		public static void Serialize(LoadSheddingBase loadShedding, string path)
		{
			XElement loadSheddingElement = null;
			// Adaptive is tested first, so an object matching both types is written as
			// AdaptiveLoadShedding; a null argument fails both tests and reaches the
			// ArgumentException before anything is written to disk.
			if (loadShedding is AdaptiveLoadShedding)
				loadSheddingElement = new XElement("AdaptiveLoadShedding");
			else
			if (loadShedding is BasicLoadShedding)
				loadSheddingElement = new XElement("BasicLoadShedding");
			else
				throw new ArgumentException();

			// XElement turns non-string values into text (a bool becomes "true" or "false"), and
			// TryDeserialize reads that text back with ConvertTo.
			loadSheddingElement.Add(new XElement("Enabled", loadShedding.Enabled));
			loadSheddingElement.Add(new XElement("ReconnectionTimeout", loadShedding.ReconnectionTimeout));
			loadSheddingElement.Add(new XElement("EnableLoadSheddingInput", loadShedding.EnableLoadSheddingInput));
			loadSheddingElement.Add(new XElement("EnableReconnectionInput", loadShedding.EnableReconnectionInput));
			loadSheddingElement.Add(new XElement("LoadSheddingAlertOutput", loadShedding.LoadSheddingAlertOutput));
			if (loadShedding is AdaptiveLoadShedding)
			{
				AdaptiveLoadShedding adaptiveLs = loadShedding as AdaptiveLoadShedding;
				loadSheddingElement.Add(new XElement("FrequencySlope", adaptiveLs.FrequencySlope));
				// The element is named DropOutVoltage while the property is DropoutVoltage;
				// TryDeserialize looks up the same element name, so the two spellings must stay in
				// step.
				loadSheddingElement.Add(new XElement("DropOutVoltage", adaptiveLs.DropoutVoltage));
				loadSheddingElement.Add(new XElement("MinimumPowerLoad", adaptiveLs.MinimumPowerLoad));
				loadSheddingElement.Add(new XElement("FrequencyBackupLimit", adaptiveLs.FrequencyBackupLimit));
				loadSheddingElement.Add(new XElement("FrequencyFirstLimit", adaptiveLs.FrequencyFirstLimit));
				// Location and SolarPanel are nested inside SolarPlant, and the reader only looks
				// for them there.
				XElement plantElement = new XElement("SolarPlant");
				plantElement.Add(new XElement("Present", adaptiveLs.SolarPlant.Present));
				plantElement.Add(new XElement("NominalPower", adaptiveLs.SolarPlant.NominalPower));
				XElement locationElement = new XElement("Location");
				locationElement.Add(new XElement("Latitude", adaptiveLs.SolarPlant.Location.Latitude));
				locationElement.Add(new XElement("Longitude", adaptiveLs.SolarPlant.Location.Longitude));
				plantElement.Add(locationElement);
				XElement panelElement = new XElement("SolarPanel");
				panelElement.Add(new XElement("Azimuth", adaptiveLs.SolarPlant.SolarPanel.Azimuth));
				panelElement.Add(new XElement("Tilt", adaptiveLs.SolarPlant.SolarPanel.Tilt));
				plantElement.Add(panelElement);
				loadSheddingElement.Add(plantElement);
				XElement atsElement = new XElement("Ats");
				atsElement.Add(new XElement("Present", adaptiveLs.AtsInfo.Present));
				atsElement.Add(new XElement("GeneratorPower", adaptiveLs.AtsInfo.GeneratorPower));
				loadSheddingElement.Add(atsElement);
			}
			
			// Loads are written in list order; TryDeserialize matches them back by position, not
			// by Name.
			XElement loadsElement = new XElement("Loads");
			foreach (Load load in loadShedding.Loads)
			{
				XElement loadElement = new XElement("Load");
				loadElement.Add(new XElement("Name", load.Name));
				loadElement.Add(new XElement("Configured", load.Configured));
				loadElement.Add(new XElement("Enabled", load.Enabled));
				loadElement.Add(new XElement("ImageName", load.ImageName));
				loadElement.Add(new XElement("ShedPriority", load.ShedPriority));
				loadElement.Add(new XElement("UserType", load.UserType));
				loadElement.Add(new XElement("ConnectionType", load.ConnectionType));
				loadElement.Add(new XElement("LoadControllerType", load.LoadControllerType));
				loadElement.Add(new XElement("NominalPower", load.NominalPower));
				loadElement.Add(new XElement("StatusSignalsConfiguration", load.StatusSignalsConfiguration));
				XElement loadReconnectionTimeElement = new XElement("ReconnectionTime");
				// Each range is written as Minimum and Maximum children; the reader converts both
				// to int and rebuilds the range as a Pair<int>.
				loadReconnectionTimeElement.Add(new XElement("Minimum", load.ReconnectionTime.Minimum));
				loadReconnectionTimeElement.Add(new XElement("Maximum", load.ReconnectionTime.Maximum));
				loadElement.Add(loadReconnectionTimeElement);
				XElement loadDisconnectionTimeElement = new XElement("DisconnectionTime");
				loadDisconnectionTimeElement.Add(new XElement("Minimum", load.DisconnectionTime.Minimum));
				loadDisconnectionTimeElement.Add(new XElement("Maximum", load.DisconnectionTime.Maximum));
				loadElement.Add(loadDisconnectionTimeElement);
				XElement topDepartedElement = new XElement("TimeWindow");
				topDepartedElement.Add(new XElement("Minimum", load.TimeWindow.Minimum));
				topDepartedElement.Add(new XElement("Maximum", load.TimeWindow.Maximum));
				loadElement.Add(topDepartedElement);
				XElement firstLsElement = new XElement("FirstStatusSignal");
				firstLsElement.Add(new XElement("InputName", load.FirstStatusSignal.InputName));
				firstLsElement.Add(new XElement("Polarity", load.FirstStatusSignal.Polarity));
				firstLsElement.Add(new XElement("Delay", load.FirstStatusSignal.Delay));
				loadElement.Add(firstLsElement);
				XElement secondLsElement = new XElement("SecondStatusSignal");
				secondLsElement.Add(new XElement("InputName", load.SecondStatusSignal.InputName));
				secondLsElement.Add(new XElement("Polarity", load.SecondStatusSignal.Polarity));
				secondLsElement.Add(new XElement("Delay", load.SecondStatusSignal.Delay));
				loadElement.Add(secondLsElement);
				XElement firstLaElement = new XElement("FirstCommand");
				firstLaElement.Add(new XElement("OutputName", load.FirstCommand.OutputName));
				firstLaElement.Add(new XElement("ContactType", load.FirstCommand.ContactType));
				loadElement.Add(firstLaElement);
				XElement secondLaElement = new XElement("SecondCommand");
				secondLaElement.Add(new XElement("OutputName", load.SecondCommand.OutputName));
				secondLaElement.Add(new XElement("ContactType", load.SecondCommand.ContactType));
				loadElement.Add(secondLaElement);
				loadsElement.Add(loadElement);
			}
			loadSheddingElement.Add(loadsElement);

			// XDocument.ToString gives indented XML without an XML declaration; the encoding
			// passed here must match the one TryDeserialize passes to ReadEncryptedFile.
			string result = new XDocument(loadSheddingElement).ToString();
			Encryption.WriteEncryptedFile(path, result, System.Text.Encoding.UTF8);
		}

		/// <summary>
		/// Returns true only when every step in the try block completes. The out value is assigned
		/// as soon as the root is recognised, so after a false result it may be null or partly
		/// filled; use it only when the method returns true.
		/// </summary>
		public static bool TryDeserialize(string path, out LoadSheddingBase loadShedding)
		{
			bool result = false;
			loadShedding = null;
			try
			{
				// Decryption and parse failures throw here and end in the catch block.
				string content = Encryption.ReadEncryptedFile(path, System.Text.Encoding.UTF8);
				XDocument xmlDoc = XDocument.Parse(content);

				XElement loadSheddingElement;
				// XDocument.Element only checks the root, so the configuration element must be the
				// document root; a document with neither name fails with "LoadShedding node not
				// found!" in ErrorDescription.
				if (xmlDoc.Element("AdaptiveLoadShedding") != null) 
				{
					// The model comes from a new EkipTouch whose AdaptiveLoadSheddingActive flag
					// is set before its manager is read, so the result belongs to this new
					// instance and not to any device the caller holds.
					EkipTouch dummy = new EkipTouch();
					dummy.ReservedConfiguration.AdaptiveLoadSheddingActive = true;
					loadShedding = dummy.LoadSheddingManager.Adaptive;
					loadSheddingElement = xmlDoc.Element("AdaptiveLoadShedding");
				}
				else if (xmlDoc.Element("BasicLoadShedding") != null) 
				{
					EkipTouch dummy = new EkipTouch();
					dummy.ReservedConfiguration.AdaptiveLoadSheddingActive = false;
					loadShedding = dummy.LoadSheddingManager.Basic;
					loadSheddingElement = xmlDoc.Element("BasicLoadShedding");
				}
				else throw new InvalidOperationException("LoadShedding node not found!");

				// Unlike the nested blocks below, these top-level elements are read without a
				// presence check.
				loadShedding.Enabled = loadSheddingElement.Element("Enabled").ConvertTo<bool>();
				loadShedding.ReconnectionTimeout = loadSheddingElement.Element("ReconnectionTimeout").ConvertTo<double>();
				loadShedding.EnableLoadSheddingInput = loadSheddingElement.Element("EnableLoadSheddingInput").ConvertTo<string>();
				loadShedding.EnableReconnectionInput = loadSheddingElement.Element("EnableReconnectionInput").ConvertTo<string>();
				loadShedding.LoadSheddingAlertOutput = loadSheddingElement.Element("LoadSheddingAlertOutput").ConvertTo<string>();
				if (loadShedding is AdaptiveLoadShedding)
				{
					AdaptiveLoadShedding adaptiveLs = loadShedding as AdaptiveLoadShedding;
					adaptiveLs.FrequencySlope = loadSheddingElement.Element("FrequencySlope").ConvertTo<double>();
					adaptiveLs.DropoutVoltage = loadSheddingElement.Element("DropOutVoltage").ConvertTo<double>();
					adaptiveLs.MinimumPowerLoad = loadSheddingElement.Element("MinimumPowerLoad").ConvertTo<double>();
					adaptiveLs.FrequencyBackupLimit = loadSheddingElement.Element("FrequencyBackupLimit").ConvertTo<double>();
					adaptiveLs.FrequencyFirstLimit = loadSheddingElement.Element("FrequencyFirstLimit").ConvertTo<double>();
					// SolarPlant, Location, SolarPanel and Ats are optional and keep their
					// defaults when absent; Location and SolarPanel are looked up only when
					// SolarPlant is present.
					XElement plantElement = loadSheddingElement.Element("SolarPlant");
					if (plantElement != null)
					{
						adaptiveLs.SolarPlant.Present = plantElement.Element("Present").ConvertTo<bool>();
						adaptiveLs.SolarPlant.NominalPower = plantElement.Element("NominalPower").ConvertTo<double>();
					}
					XElement locationElement = plantElement != null ? plantElement.Element("Location") : null;
					if (locationElement != null) 
					{
						adaptiveLs.SolarPlant.Location = new GeoLocation(locationElement.Element("Latitude").ConvertTo<double>(), locationElement.Element("Longitude").ConvertTo<double>());
					}
					XElement panelElement = plantElement != null ? plantElement.Element("SolarPanel") : null;
					if (panelElement != null)
					{
						adaptiveLs.SolarPlant.SolarPanel.Azimuth = panelElement.Element("Azimuth").ConvertTo<double>();
						adaptiveLs.SolarPlant.SolarPanel.Tilt = panelElement.Element("Tilt").ConvertTo<double>();
					}
					XElement atsElement = loadSheddingElement.Element("Ats");
					if (atsElement != null)
					{
						adaptiveLs.AtsInfo.Present = atsElement.Element("Present").ConvertTo<bool>();
						adaptiveLs.AtsInfo.GeneratorPower = atsElement.Element("GeneratorPower").ConvertTo<double>();
					}
				}
				// A missing Loads element leaves every load as created. Otherwise the n-th Load
				// element overwrites loadShedding.Loads[n]; no loads are added or removed, and
				// loads beyond the file's count keep their values.
				XElement loadsElement = loadSheddingElement.Element("Loads");
				if (loadsElement != null)
				{
					int i = 0;
					foreach (XElement loadElement in loadsElement.Elements("Load"))
					{
						// For example, a file with three Load elements updates Loads[0], Loads[1]
						// and Loads[2] in that order, whatever their Name values.
						Load load = loadShedding.Loads[i];
						load.Name = loadElement.Element("Name").ConvertTo<string>();
						load.Configured = loadElement.Element("Configured").ConvertTo<bool>();
						load.Enabled = loadElement.Element("Enabled").ConvertTo<bool>();
						load.ImageName = loadElement.Element("ImageName").ConvertTo<string>();
						load.ShedPriority = loadElement.Element("ShedPriority").ConvertTo<int>();
						load.UserType = loadElement.Element("UserType").ConvertTo<UserType>();
						load.ConnectionType = loadElement.Element("ConnectionType").ConvertTo<ConnectionType>();
						load.LoadControllerType = loadElement.Element("LoadControllerType").ConvertTo<LoadControllerType>();
						load.NominalPower = loadElement.Element("NominalPower").ConvertTo<double>();
						load.StatusSignalsConfiguration = loadElement.Element("StatusSignalsConfiguration").ConvertTo<StatusSignalsConfigurationType>();
						// Each range, signal and command block is optional: when it is absent the
						// load keeps its current value, and when it is present its children are
						// read without checks.
						XElement reconnectionTimeElement = loadElement.Element("ReconnectionTime");
						if (reconnectionTimeElement != null) 
						{
							load.ReconnectionTime.Value = new Pair<int>(reconnectionTimeElement.Element("Minimum").ConvertTo<int>(), reconnectionTimeElement.Element("Maximum").ConvertTo<int>());
						}
						XElement disconnectionTimeElement = loadElement.Element("DisconnectionTime");
						if (disconnectionTimeElement != null)
						{
							load.DisconnectionTime.Value = new Pair<int>(disconnectionTimeElement.Element("Minimum").ConvertTo<int>(), disconnectionTimeElement.Element("Maximum").ConvertTo<int>());
						}
						XElement topDepartedElement = loadElement.Element("TimeWindow");
						if (topDepartedElement != null)
						{
							load.TimeWindow.Value = new Pair<int>(topDepartedElement.Element("Minimum").ConvertTo<int>(), topDepartedElement.Element("Maximum").ConvertTo<int>());
						}
						XElement firstLsElement = loadElement.Element("FirstStatusSignal");
						if (firstLsElement != null) 
						{
							// InputName is read through XElement.Value, so a missing InputName
							// element raises a NullReferenceException, which the catch turns into
							// a false result.
							load.FirstStatusSignal.InputName = firstLsElement.Element("InputName").Value;
							load.FirstStatusSignal.Polarity = firstLsElement.Element("Polarity").ConvertTo<SignallingInputPolarity>();
							load.FirstStatusSignal.Delay = firstLsElement.Element("Delay").ConvertTo<double>();
						}
						XElement secondLsElement = loadElement.Element("SecondStatusSignal");
						if (secondLsElement != null)
						{
							load.SecondStatusSignal.InputName = secondLsElement.Element("InputName").Value;
							load.SecondStatusSignal.Polarity = secondLsElement.Element("Polarity").ConvertTo<SignallingInputPolarity>();
							load.SecondStatusSignal.Delay = secondLsElement.Element("Delay").ConvertTo<double>();
						}
						XElement firstLaElement = loadElement.Element("FirstCommand");
						if (firstLaElement != null)
						{
							load.FirstCommand.OutputName = firstLaElement.Element("OutputName").Value;
							load.FirstCommand.ContactType = firstLaElement.Element("ContactType").ConvertTo<ContactType>();
						}
						XElement secondLaElement = loadElement.Element("SecondCommand");
						if (secondLaElement != null)
						{
							load.SecondCommand.OutputName = secondLaElement.Element("OutputName").Value;
							load.SecondCommand.ContactType = secondLaElement.Element("ContactType").ConvertTo<ContactType>();
						}
						// i counts only Load children, so other child elements of Loads do not
						// shift positions.
						i++;
					}
				}

				result = true;
			}
			catch (Exception ex)
			{
				// Only the message is kept; the exception type and stack trace are dropped.
				ErrorDescription = ex.Message;
			}
			return result;
		}
	}
}
