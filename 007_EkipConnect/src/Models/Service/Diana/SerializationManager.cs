/*
 * Stores plants and their device maintenances as XML files with PNG photos in a per-user folder
 * tree, and reads them back. The root is DianaPath or LocalViewPath, chosen by isLocalView. A
 * plant lives in root/Id/plant.xml, and each device maintenance lives in
 * root/PlantId/SapId/operation.xml with an Images subfolder. Reading walks the subfolders of the
 * plant folder and regroups device maintenances into Maintenance objects by Rmo. Writing and
 * deleting are extension methods on the model types. Username must be set first, because both
 * roots are null while it is null.
 */
using EkipConnect.Helpers;

using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

using EkipConnect.Services.Telemetering;

using Microsoft.ApplicationInsights.DataContracts;

namespace EkipConnect.Models.Service.Diana
{
    public static class SerializationManager
    {
        /// <summary>
        /// While this is null, both root properties return null, and the path builders below pass
        /// that null into Path.Combine, which throws ArgumentNullException.
        /// </summary>
        public static string Username { get; set; }

        public static string DianaPath
        {
            get
            {
                if (Username == null) return null;

                // Separates data by environment and then by user, so the same user gets a
                // different folder for each EnvironmentManager.Environment value.
                return Path.Combine(PathHelper.DianaApplicationDataPath, EnvironmentManager.Environment.ToString(), Username);
            }
        }

        public static string LocalViewPath
        {
            get
            {
                if (Username == null) return null;

                return Path.Combine(PathHelper.LocalViewApplicationDataPath, Username);
            }
        }
        #region ReadLocal

        /// <summary>
        /// Treats each subfolder of the chosen root as one plant. A missing root gives an empty
        /// collection. A folder without plant.xml yields null and is skipped.
        /// </summary>
        static public PlantInfoCollection ReadLocalPlants(bool isLocalView)
        {
            var plantInfoCollection = new PlantInfoCollection();

            string path = isLocalView ? LocalViewPath : DianaPath;

            if (Directory.Exists(path))
            {
                foreach (string diretory in Directory.GetDirectories(path))
                {
                    PlantInfo plantInfo;

                    try
                    {
                        plantInfo = ReadPlant(Path.Combine(diretory, "plant.xml"));
                    }
                    catch (System.InvalidOperationException)
                    {
                        continue;
                    }

                    if (plantInfo != null)
                    {
                        plantInfoCollection.Add(plantInfo);
                    }
                }
            }

            return plantInfoCollection;
        }

        /// <summary>
        /// Returns null when the file is absent. Every sibling subfolder that holds an
        /// operation.xml is read and attached to the Maintenance whose RMO equals its Rmo, and that
        /// Maintenance is created the first time the Rmo appears. For example, device folders with
        /// Rmo A, B and A give two Maintenances, with A holding two entries.
        /// </summary>
        static public PlantInfo ReadPlant(string fileName)
        {
            PlantInfo plantInfo = null;

            if (File.Exists(fileName))
            {
                plantInfo = deserializePlantInfo(fileName);

                if (plantInfo != null)
                {
                    Telemetry.TrackEvent("PlanInfo read", "PlantId", plantInfo.Id);

                    foreach (string directory in Directory.GetDirectories(Path.GetDirectoryName(fileName)))
                    {
                        var deviceMaintenance = ReadDeviceMaintenance(Path.Combine(directory, "operation.xml"));

                        if (deviceMaintenance != null)
                        {
                            Telemetry.TrackEvent("DeviceMaintenance read", "SapId", deviceMaintenance.SapId);

                            var rmo = deviceMaintenance.Rmo;

                            // Device maintenances with a null Rmo are read but not attached, so
                            // they are dropped from the result.
                            if (rmo != null)
                            {
                                // This check runs first, so the First call below always finds a
                                // match.
                                if (!plantInfo.Maintenances.Any(x => x.RMO == rmo))
                                {
                                    plantInfo.Maintenances.Add(new Maintenance(rmo));
                                }

                                plantInfo.Maintenances.First(x => x.RMO == rmo).DeviceMaintenances.Add(deviceMaintenance);
                            }
                        }
                    }
                }
            }

            return plantInfo;
        }

        /// <summary>
        /// Returns null when operation.xml is absent. Otherwise, every top-level .png file in the
        /// sibling Images folder becomes a Photo with no Text; subfolders and other formats are
        /// ignored.
        /// </summary>
        static public DeviceMaintenance ReadDeviceMaintenance(string fileName)
        {
            DeviceMaintenance deviceMaintenance = null;

            if (File.Exists(fileName))
            {
                deviceMaintenance = deserializeDeviceMaintenance(fileName);

                if (deviceMaintenance != null)
                {
                    string path = Path.Combine(Path.GetDirectoryName(fileName), "Images");

                    if (Directory.Exists(path))
                    {
                        foreach (string file in Directory.GetFiles(path, "*.png", SearchOption.TopDirectoryOnly))
                        {
                            // The image is copied into a new Bitmap and the original disposed so
                            // the PNG file is not kept locked.
                            // Read through a stream: GDI+ under Mono opens the name as given, backslashes and all.
                            var image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));

                            Image newImage = new Bitmap(image);

                            image.Dispose();

                            deviceMaintenance.Photos.Add(new Photo()
                            {
                                Image = newImage
                            });
                        }
                    }
                }
            }

            return deviceMaintenance;
        }
        #endregion
        #region WriteLocal
        /// <summary>
        /// Creates the folder if needed and overwrites operation.xml. Photos are rewritten only
        /// when at least one exists: the Images folder is deleted and recreated, then photo i is
        /// saved as Image plus i padded to two digits. For example, i = 3 gives Image03.png and i =
        /// 120 gives Image120.png. With no photos, an existing Images folder is left untouched.
        /// </summary>
        public static void WriteLocal(this DeviceMaintenance deviceMaintenance, string directoryName)
        {
            if (deviceMaintenance == null) throw new System.ArgumentNullException(nameof(deviceMaintenance));

            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }

            // Write the xml file
            string xmlFileName = Path.Combine(directoryName, "operation.xml");

            serializeDeviceMaintenance(deviceMaintenance, xmlFileName);

            // Write Images
            if (deviceMaintenance.Photos.Count > 0)
            {
                string imageDirectoryName = Path.Combine(directoryName, "Images");

                if (Directory.Exists(imageDirectoryName))
                {
                    Directory.Delete(imageDirectoryName, true);
                }

                Directory.CreateDirectory(imageDirectoryName);

                for (int i = 0; i < deviceMaintenance.Photos.Count; i++)
                {
                    // Saves a fresh Bitmap copy and disposes that copy afterwards, so the Photo's
                    // own Image stays usable.
                    var newImage = new Bitmap(deviceMaintenance.Photos[i].Image);

                    using (var stream = File.Create(Path.Combine(imageDirectoryName, string.Format("Image{0:00}.png", i))))
                        newImage.Save(stream, ImageFormat.Png);

                    newImage.Dispose();
                }
            }
        }

        public static void WriteLocal(this DeviceMaintenance deviceMaintenance, bool isLocalView)
        {
            // The target folder is root/PlantId/SapId.
            string directory = GetLocalPath(deviceMaintenance, isLocalView);

            WriteLocal(deviceMaintenance, directory);
        }

        /// <summary>
        /// Order matters here. plant.xml is written first. Then every device folder of this
        /// maintenance is deleted, and each is written again, so photos removed in memory also
        /// disappear from disk. Plant must be non-null, as MaintenanceCollection ensures for items
        /// it holds.
        /// </summary>
        public static void WriteLocal(this Maintenance maintenance, bool isLocalView)
        {
            if (maintenance == null) throw new System.ArgumentNullException(nameof(maintenance));

            maintenance.Plant.WriteLocal(isLocalView);

            maintenance.DeleteLocal(isLocalView);

            foreach (DeviceMaintenance deviceMaintenance in maintenance.DeviceMaintenances)
            {
                deviceMaintenance.WriteLocal(isLocalView);
            }
        }

        /// <summary>
        /// Overwrites root/Id/plant.xml, creating the folder first. Device folders beneath it are
        /// not touched.
        /// </summary>
        public static void WriteLocal(this PlantInfo plantInfo, bool isLocalView)
        {
            string fileName = Path.Combine(plantInfo.GetLocalPath(isLocalView), "plant.xml");

            if (!Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            }

            serializePlantInfo(plantInfo, fileName);
        }
        #endregion
        #region Writer
        public static void Write(this PlantEdit plantEdit, string fileName)
        {
            if (!Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            }

            serializePlantEdit(plantEdit, fileName);
        }
        #endregion
        #region DeleteLocal
        /// <summary>
        /// Deletes the plant folder recursively, with everything inside it. A missing folder is
        /// ignored.
        /// </summary>
        public static void DeleteLocal(this PlantInfo plant, bool isLocalView)
        {
            string path = GetLocalPath(plant, isLocalView);

            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// Removes only the folders of this maintenance's device maintenances; plant.xml stays in
        /// place.
        /// </summary>
        public static void DeleteLocal(this Maintenance maintenance, bool isLocalView)
        {
            if (maintenance == null) throw new System.ArgumentNullException("Maintenance is null");

            foreach (DeviceMaintenance deviceMaintenance in maintenance.DeviceMaintenances)
            {
                DeleteLocal(deviceMaintenance, isLocalView);
            }
        }

        public static void DeleteLocal(this DeviceMaintenance deviceMaintenance, bool isLocalView)
        {
            if (deviceMaintenance == null) throw new System.ArgumentNullException("Device maintenance is null");

            string path = GetLocalPath(deviceMaintenance, isLocalView);

            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }
        #endregion

        /// <summary>
        /// isLocalView false gives DianaPath and true gives LocalViewPath. The overloads below
        /// append the plant Id, or PlantId and SapId.
        /// </summary>
        public static string GetLocalPath(bool isLocalView)
        {
            if (!isLocalView)
            {
                return DianaPath;
            }
            else
            {
                return LocalViewPath;
            }
        }

        public static string GetLocalPath(this PlantInfo plant, bool isLocalView)
        {
            if (!isLocalView)
            {
                return Path.Combine(DianaPath, plant.Id);
            }
            else
            {
                return Path.Combine(LocalViewPath, plant.Id);
            }
        }

        /// <summary>
        /// Device maintenances are keyed only by PlantId and SapId. Two with the same pair share
        /// one folder, and the later write replaces the earlier one.
        /// </summary>
        public static string GetLocalPath(this DeviceMaintenance deviceMaintenance, bool isLocalView)
        {
            if (!isLocalView)
            {
                return Path.Combine(DianaPath, deviceMaintenance.PlantId, deviceMaintenance.SapId);
            }
            else
            {
                return Path.Combine(LocalViewPath, deviceMaintenance.PlantId, deviceMaintenance.SapId);
            }
        }

        #region Private Methods

        /// <summary>
        /// Each serialize helper builds an XmlSerializer for its type and writes through a
        /// StreamWriter, which creates the file or truncates an existing one.
        /// </summary>
        static private void serializePlantEdit(PlantEdit plantEdit, string fileName)
        {
            var xmlSerializer = new XmlSerializer(typeof(PlantEdit));

            using (var streamWriter = new StreamWriter(fileName))
            {
                xmlSerializer.Serialize(streamWriter, plantEdit);
            }
        }

        static private void serializePlantInfo(PlantInfo plantInfo, string fileName)
        {
            var xmlSerializer = new XmlSerializer(typeof(PlantInfo));

            using (var streamWriter = new StreamWriter(fileName))
            {
                xmlSerializer.Serialize(streamWriter, plantInfo);
            }
        }

        static private void serializeDeviceMaintenance(DeviceMaintenance deviceMaintenance, string fileName)
        {
            var xmlSerializer = new XmlSerializer(typeof(DeviceMaintenance));

            using (var streamWriter = new StreamWriter(fileName))
            {
                xmlSerializer.Serialize(streamWriter, deviceMaintenance);
            }
        }
        static private PlantInfo deserializePlantInfo(string fileName)
        {
            // Only the file name goes to telemetry, not the full path that contains the user
            // folder.
            string filename = Path.GetFileName(fileName);

            Telemetry.TrackTrace("Deserializing Diana PlantInfo", "FileName", filename, SeverityLevel.Information);

            PlantInfo plantInfo = null;

            var xmlSerializer = new XmlSerializer(typeof(PlantInfo));

            using (var streamReader = new StreamReader(fileName))
            {
                plantInfo = (PlantInfo)xmlSerializer.Deserialize(streamReader);
            }

            return plantInfo;
        }
        static private DeviceMaintenance deserializeDeviceMaintenance(string fileName)
        {
            string filename = Path.GetFileName(fileName);

            Telemetry.TrackTrace("Deserializing Diana DeviceMaintenance", "Filename", filename, SeverityLevel.Information);

            DeviceMaintenance deviceMaintenance = null;

            var xmlSerializer = new XmlSerializer(typeof(DeviceMaintenance));

            using (var streamReader = new StreamReader(fileName))
            {
                deviceMaintenance = (DeviceMaintenance)xmlSerializer.Deserialize(streamReader);
            }

            return deviceMaintenance;
        }

        #endregion
    }
}
