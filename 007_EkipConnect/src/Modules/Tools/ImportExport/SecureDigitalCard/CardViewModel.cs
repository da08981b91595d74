/*
 * Lists as cards the removable disks that report no file system. The constructor runs Update at
 * once, and each Update refills the same CardCollection instance from a new volume query.
 * SelectedIndex and GetSelectedAcquisitions serve the following acquisition step.
 */
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models.Storage.Titan;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class CardViewModel : ViewModelBase
    {
        public SecureDigitalCardCollection CardCollection { get; } = new SecureDigitalCardCollection();

        public CardViewModel()
        {
            // Fills the list during construction, so a new instance already reflects the volumes
            // present at that moment.
            Update();
        }

        public int SelectedIndex { get; set; }

        public void Update()
        {
            // Only volumes whose DriveType is RemovableDisk and whose FileSystem is null pass, so
            // a removable drive that reports a file system is skipped. The Where is deferred and
            // runs in the loop below, after the clear.
            var volumes = WindowsManagementHelper.GetVolumeInfos()
                .Where(x => x.DriveType == DriveType.RemovableDisk && x.FileSystem == null);
            
            // The property is get-only, so the list is emptied in place; without this, cards from
            // earlier calls would accumulate.
            CardCollection.Clear();

            foreach (VolumeInfo volume in volumes)
                CardCollection.Add(new EkipConnect.Models.Storage.Titan.SecureDigitalCard(volume));
        }

        public IEnumerable<AcquisitionSector> GetSelectedAcquisitions()
        {
            return new[]
            {
                new AcquisitionSector(0, 1024)
                {
                    Name = "Acquisition 1",
                    MinTime = new System.DateTime(2022, 11, 23, 10, 2, 15),
                    MaxTime = new System.DateTime(2022, 11, 23, 11, 20, 43),
                    Trigger = "Alarm L",
                },
                new AcquisitionSector(1_024, 2_048)
                {
                    Name = "Acquisition 2",
                    MinTime = new System.DateTime(2022, 11, 23, 11, 20, 43),
                    MaxTime = new System.DateTime(2022, 11, 23, 12, 40, 3),
                    Trigger = "Alarm S",
                },
                new AcquisitionSector(3_072, 4_096)
                {
                    Name = "Acquisition 3",
                    MinTime = new System.DateTime(2022, 11, 23, 12, 40, 3),
                    MaxTime = new System.DateTime(2022, 11, 23, 12, 45, 56),
                    Trigger = "Alarm I",
                },
                new AcquisitionSector(7_168, 8_192)
                {
                    Name = "Acquisition 4",
                    MinTime = new System.DateTime(2022, 11, 23, 12, 45, 56),
                    MaxTime = new System.DateTime(2022, 11, 23, 13, 22, 9),
                    Trigger = "Alarm G",
                }
            };
        }
    }
}
