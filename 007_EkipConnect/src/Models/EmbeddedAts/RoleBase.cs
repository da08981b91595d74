/*
 * Binds one breaker role of an embedded ATS template to a connected device and writes the role's
 * settings to it. Setting BreakerSerialNumber, or a serial, delete or reset change in
 * Session.Devices, looks Breaker up again by serial. Each change of Breaker rebuilds Conditions
 * through the manager that the factory picks for the breaker's runtime type. Write loads the
 * newest matching settings file and parses it into a fresh Modbus map. The subclass then adjusts
 * values through customizeMap and customizeVariable, and the read-write items are written page by
 * page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.FileService;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// Rôle d'un disjoncteur dans un modèle d'ATS embarqué.
    /// </summary>
    public abstract class RoleBase : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Lookup key for the breaker; null gives no match and clears Breaker.
        /// </summary>
        protected string _breakerSerialNumber;
        /// <summary>
        /// Derived roles read this field directly in customizeMap, for example to read DeviceInfo
        /// from the live map.
        /// </summary>
        protected Breaker _breaker;

        protected RoleBase()
        {
            // Conditions is created before subscribing, because a device-list event leads through
            // setBreaker to RefreshAutomaticConditions, which clears it.
            Conditions = new ConditionCollection();
            subscribeToDeviceListChanges();
        }

        /// <summary>
        /// Retourne le sélecteur de compatibilité avec un disjoncteur.
        /// </summary>
        public abstract Func<Breaker, bool> IsCompatibleBreaker { get; }

        /// <summary>
        /// Retourne la fabrique de gestionnaires de conditions.
        /// </summary>
        public abstract ConditionManagerFactory ConditionManagerFactory { get; }

        public string RoleId { get; set; }

        public string Name { get; set; }

        public Image DiagramImage { get; set; }

        public TemplateBase Template { get; set; }

        public ConditionCollection Conditions { get; protected set; }

        /// <summary>
        /// Numéro de série du disjoncteur associé au rôle.
        /// </summary>
        public string BreakerSerialNumber
        {
            get { return _breakerSerialNumber; }
            set
            {
                // Only a real change looks the breaker up again, so assigning the same serial
                // neither notifies nor rebuilds conditions.
                if (_breakerSerialNumber != value)
                {
                    _breakerSerialNumber = value;
                    onBreakerSerialNumberChanged();
                }
            }
        }

        /// <summary>
        /// Disjoncteur associé au rôle.
        /// </summary>
        public Breaker Breaker
        {
            get { return _breaker; }
            set
            {
                // Compared by reference: finding the same object again skips the condition
                // rebuild.
                if (_breaker != value)
                {
                    _breaker = value;
                    onBreakerChanged();
                }
            }
        }

        public bool BreakerAssigned
        {
            get { return this.Breaker != null; }
        }

        /// <summary>
        /// Derived roles set this list. getSettingsFileName matches entries by SlaveId and
        /// ProductId, so an entry without ProductId only matches breakers whose ProductId is null.
        /// </summary>
        public ReadOnlyCollection<SettingsFileInfo> SettingsFiles { get; set; }

        /// <summary>
        /// Reconstruit la liste des conditions et vérifie les conditions automatiques.
        /// </summary>
        public void RefreshAutomaticConditions()
        {
            // Cleared first so that an unassigned role ends with no conditions. Populate must run
            // before verify, because verify looks conditions up by id.
            Conditions.Clear();
            if (!BreakerAssigned)
                return;

            ConditionManager manager = ConditionManagerFactory.Create(this.Breaker.GetType());
            manager.PopulateConditions(Conditions, this.Breaker);
            manager.VerifyConditions(Conditions, this.Breaker);
        }

        /// <summary>
        /// Écrit les paramètres du rôle dans le disjoncteur associé.
        /// </summary>
        /// <param name="progress"></param>
        public void Write(IProgress<ProgressInfo> progress)
        {
            // Checks run in this order and throw before anything is read or written: assignment,
            // write permission, serial number, settings file lookup, then file existence.
            if (!BreakerAssigned)
                throw new InvalidOperationException(AtsLocals.NoRoleAssociation);
            if (!this.Breaker.WriteAllowed)
                throw new InvalidOperationException(AtsLocals.BreakerWriteForbidden);
            if (string.IsNullOrEmpty(BreakerSerialNumber))
                throw new InvalidOperationException(AtsLocals.SerialNbrEmpty);

            string fileName = getSettingsFileName(this.Breaker.SlaveId, this.Breaker.ProductId);
            if (fileName == null)
                throw new InvalidOperationException(AtsLocals.NoSettingsFile);
            if (!File.Exists(fileName))
                throw new InvalidOperationException(AtsLocals.FileDoesNotExists);

            // Files ending in .enc are decrypted as UTF-16 (Encoding.Unicode); any other extension
            // is read as plain text.
            string content = Path.GetExtension(fileName) == ".enc"
                ? Encryption.ReadEncryptedFile(fileName, Encoding.Unicode)
                : File.ReadAllText(fileName);

            ModbusMap map = new ModbusMap();
            DeviceDescriptorParser.Parse(map, content);
            // The subclass hook runs on the freshly parsed map before the breaker's protocol and
            // programming settings are copied onto it.
            customizeMap(map);
            map.Protocol = this.Breaker.ModbusMap.Protocol;
            map.Programming = this.Breaker.ModbusMap.Programming;

            // Progress is the integer percent of pages started: with 3 pages the reports are 33,
            // 66 and 100, and with no pages the loop and the division are skipped.
            int pageCount = map.Pages.Count;
            int pageIndex = 0;
            foreach (Page page in map.Pages)
            {
                progress.Report(new ProgressInfo
                {
                    Progress = ++pageIndex * 100 / pageCount,
                    Caption = Log.Information(string.Format(AtsLocals.TranferringRole, Name), LogSender.ATS),
                    Description = page.Name
                });

                // Only items whose access is ReadWrite are written; items with any other access
                // are left out.
                IEnumerable<MapItem> items = page.VariableGroups
                    .SelectMany(x => x.Variables)
                    .Where(x => x.MapItem.Access == AccessType.ReadWrite)
                    .Select(x => x.MapItem);

                // A page without such items is skipped. A failed write throws and stops the loop,
                // leaving the earlier pages already written.
                if (items.Any() && !map.Write(items, null))
                    throw new InvalidOperationException(string.Format(AtsLocals.ErrorWritingPage, page.Name));
            }
        }

        private void subscribeToDeviceListChanges()
        {
            // Looks the breaker up again when a device's SerialNumber changes, a device is deleted
            // or the list is reset, so Breaker follows removed or renumbered devices.
            Session.Devices.ListChanged += (s, e) =>
            {
                if ((e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null && e.PropertyDescriptor.Name == "SerialNumber") ||
                    e.ListChangedType == ListChangedType.ItemDeleted ||
                    e.ListChangedType == ListChangedType.Reset)
                {
                    setBreaker();
                }
            };
        }

        private void onBreakerSerialNumberChanged()
        {
            OnPropertyChanged("BreakerSerialNumber");
            setBreaker();
        }

        private void setBreaker()
        {
            // Picks the first Breaker in Session.Devices with an equal serial, or null when none
            // matches or the serial is null. Assigning through the property triggers the condition
            // rebuild.
            this.Breaker = BreakerSerialNumber != null
                ? Session.Devices.OfType<Breaker>().FirstOrDefault(x => x.SerialNumber == BreakerSerialNumber)
                : null;
        }

        private void onBreakerChanged()
        {
            OnPropertyChanged("Breaker");
            RefreshAutomaticConditions();
        }

        /// <summary>
        /// Retourne le fichier de paramètres le plus récent correspondant à l'appareil.
        /// </summary>
        /// <param name="slaveId"></param>
        /// <param name="productId"></param>
        /// <returns></returns>
        private string getSettingsFileName(int slaveId, int? productId)
        {
            SettingsFileInfo settingsFile = SettingsFiles.FirstOrDefault(x => x.SlaveId == slaveId && x.ProductId == productId);
            if (settingsFile == null)
                return null;

            // Searches the folder PathHelper.EmbeddedAtsPath combined with FilePath. For example,
            // slave 12 with no product id and FileId Main1 keeps file names starting with
            // 12_Main1, and with product 3 the prefix is 12_3_Main1.
            List<string> files = Directory.GetFiles(Path.Combine(PathHelper.EmbeddedAtsPath, settingsFile.FilePath))
                .Where(x => !productId.HasValue
                    ? Path.GetFileName(x).StartsWith(string.Format("{0}_{1}", slaveId, settingsFile.FileId))
                    : Path.GetFileName(x).StartsWith(string.Format("{0}_{1}_{2}", slaveId, productId, settingsFile.FileId)))
                .ToList();
            // After sorting with FileComparer the last entry is returned, or null if no file
            // matched, which Write reports as a missing settings file.
            files.Sort(new FileComparer());
            return files.LastOrDefault();
        }

        /// <summary>
        /// Personnalise le plan modbus avec des valeurs spécifiques.
        /// </summary>
        /// <param name="map"></param>
        protected virtual void customizeMap(ModbusMap map)
        {
        }

        /// <summary>
        /// Turns editValue into text with ToString, which follows the current culture for numbers.
        /// The breaker's own variable then converts that text into a raw integer, which is copied
        /// into the file map. If a lookup fails on either side, nothing changes.
        /// </summary>
        protected void customizeVariable(ModbusMap map, string pageName, string groupName, string varName, object editValue)
        {
            int value;
            if (tryGetVariableValue(pageName, groupName, varName, editValue.ToString(), out value))
                assignVariableValue(map, pageName, groupName, varName, value);
        }

        private bool tryGetVariableValue(string pageName, string groupName, string varName, string editValue, out int value)
        {
            value = 0;
            if (this.Breaker == null)
                return false;

            Page page = this.Breaker.ModbusMap.Pages.FirstOrDefault(x => x.Name == pageName);
            if (page == null)
                return false;

            VariableGroup group = page.VariableGroups.FirstOrDefault(x => x.Name == groupName);
            if (group == null)
                return false;

            Variable variable = group.Variables.FirstOrDefault(x => x.Name == varName);
            if (variable == null)
                return false;

            // Setting Display on the live breaker's variable is the conversion step, and it also
            // leaves the new text on that live variable.
            variable.Display = editValue;
            value = variable.Value;
            return true;
        }

        private void assignVariableValue(ModbusMap map, string pageName, string groupName, string varName, int value)
        {
            Page page = map.Pages.FirstOrDefault(x => x.Name == pageName);
            if (page == null)
                return;

            VariableGroup group = page.VariableGroups.FirstOrDefault(x => x.Name == groupName);
            if (group == null)
                return;

            Variable variable = group.Variables.FirstOrDefault(x => x.Name == varName);
            if (variable == null)
                return;

            // Only the file map's variable is updated here; nothing reaches the device until Write
            // sends the page.
            variable.Value = value;
        }
    }
}
