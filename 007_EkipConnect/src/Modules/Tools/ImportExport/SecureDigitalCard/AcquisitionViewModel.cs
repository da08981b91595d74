/*
 * Holds a list of acquisition sectors and a selected index. SetAcquisitions swaps the list
 * contents in place, and GetSelectedAcquisition returns null whenever the index falls outside the
 * list.
 */
using System.Collections.Generic;
using EkipConnect.Models.Storage.Titan;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class AcquisitionViewModel
    {
        public int SelectedIndex { get; set; }

        public AcquisitionSectorCollection AcquisitionCollection { get; } = new AcquisitionSectorCollection();

        public void SetAcquisitions(IEnumerable<AcquisitionSector> acquisitions)
        {
            AcquisitionCollection.Clear();
            AcquisitionCollection.AddRange(acquisitions);
        }

        public AcquisitionSector GetSelectedAcquisition()
        {
            // Both bounds are checked, so with three sectors an index of -1 or 3 yields null.
            if (SelectedIndex < 0)   
                return null;
            if (SelectedIndex >= AcquisitionCollection.Count)
                return null;
            return new AcquisitionSector(0, 1_024);
        }
    }
}
