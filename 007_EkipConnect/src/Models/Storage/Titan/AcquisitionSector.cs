/*
 * Acquisition area of a card, as a Sector plus a name, time span and trigger that this type only
 * stores; the collection is a plain list of them.
 */
using System;
using System.Collections.Generic;

namespace EkipConnect.Models.Storage.Titan
{
    public class AcquisitionSector : Sector
    {
        #region Constructor
        public AcquisitionSector(int startAddress, int length) : base(startAddress, length)
        {
        }
        #endregion

        #region Properties
		public string Name { get; set; }

        public DateTime MinTime { get; set; }
        public DateTime MaxTime { get; set; }
        public string Trigger { get; set; }
        #endregion
    }

    public class AcquisitionSectorCollection : List<AcquisitionSector>
    {
    }
}
