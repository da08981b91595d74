/*
 * Chooses an importer for a settings file: the three listed slave ids get M4MImporter, otherwise
 * format version 2.0 or later imports by Id.
 */
using System;
using EkipConnect.Models;

namespace EkipConnect.Services.Serialization
{
    public class ImporterFactory
    {
        /// <summary>
        /// Version 1.9 gives ImporterByName, while 2.0 gives ImporterById.
        /// </summary>
        public Importer CreateImporter(SettingFileInfo fileInfo)
        {
            // Dispositivi M4...
            if (fileInfo.SlaveId == DeviceFamily.M4M_20 || fileInfo.SlaveId == DeviceFamily.M4M_30 || fileInfo.SlaveId == DeviceFamily.M4M_2X)
                return new M4MImporter();

            // Dispositivi con la nuova mappa
            if (fileInfo.FormatVersion >= new Version(2, 0))
                return new ImporterById();
            else
                return new ImporterByName();
        }
    }
}
