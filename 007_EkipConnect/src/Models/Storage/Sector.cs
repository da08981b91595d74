/*
 * Reads raw byte ranges from a storage card's volume into a fixed buffer and organises the card
 * into sectors. SectorCollection reads the 512-byte info sector first and derives the acquisition
 * sector from it, so the info data must be loaded before the acquisition area can be sized. Both
 * sectors share the card reference that ReadData opens.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace EkipConnect.Models.Storage
{
    public class Sector
    {
        #region Constants
        public const int MAX_DATA_SIZE = 1024 * 1024; // Max Data size in memory
        private const uint FILE_FLAG_BACKUP_SEMANTICS = 0x02000000;
        #endregion

        #region Constructor
        public Sector(int startAddress, int length)
        {
            StartAddress = startAddress;
            Length = length;
            // Data holds at most MAX_DATA_SIZE bytes, so a 3 MiB sector buffers only 1 MiB; a
            // negative length makes the array allocation throw.
            Data = new byte[System.Math.Min(length, MAX_DATA_SIZE)];
        }
        #endregion

        #region Properties
        public ISecureDigitalCard SecureDigitalCard { get; set; }
        public int StartAddress { get; }
        public int Length { get; }
        public byte[] Data { get; }
        #endregion

        #region Methods
        public void ReadData()
        {
            // Reads from byte position StartAddress as many bytes as the buffer holds.
            ReadData(StartAddress, Data.Length);
        }

        /// <summary>
        /// Seeks to offset from the start of the volume and reads length bytes into Data from index
        /// 0; length must not exceed Data.Length. The handle is opened for each call and closed
        /// before the result is checked.
        /// </summary>
        public void ReadData(int offset, int length)
        {
            // Opening physical drive to read the whole sector
            SafeFileHandle handle = Interop.CreateFile(SecureDigitalCard.VolumeInfo.DeviceID.TrimEnd('\\'), Interop.GENERIC_READ, Interop.FILE_SHARE_READ, System.IntPtr.Zero, Interop.OPEN_EXISTING, FILE_FLAG_BACKUP_SEMANTICS, System.IntPtr.Zero);
            if (handle.IsInvalid)
            {
                // An invalid handle is turned into an exception built from the last Win32 error.
                Marshal.ThrowExceptionForHR(Marshal.GetHRForLastWin32Error());
            }
            int cbBytesReturned = 0;
            int high;
            var position = Interop.SetFilePointer(handle, offset, out high, MoveMethodType.Begin);
            Interop.ReadFile(handle, Data, length, out cbBytesReturned, System.IntPtr.Zero);
            handle.Close();
            // uint.MaxValue is the value SetFilePointer returns on failure; a short read also
            // counts as a failure.
            if (position == uint.MaxValue || cbBytesReturned != length)
            {
                throw new System.IO.IOException("Sector seek failed or read returned fewer bytes than requested.");
            }
        }
        #endregion
    }

    public class SectorCollection
    {
        #region Constructor
        public SectorCollection(ISecureDigitalCard sdCard)
        {
            _sdCard = sdCard;
            initSectors();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The first info sector in the list, or null before addInfoSector has run.
        /// </summary>
        public Titan.InfoSector InfoSector => _sectors.OfType<Titan.InfoSector>().FirstOrDefault();
        public IEnumerable<Titan.AcquisitionSector> AcquisitionSectors => _sectors.OfType<Titan.AcquisitionSector>();
        #endregion

        #region Methods
        public void initSectors()
        {
            addInfoSector();
            // The acquisition area starts after the info sector and ends at the card's
            // LastBlockAddress, e.g. 1049088 gives a length of 1048576. Only the info sector is
            // read here; the acquisition data is not.
            addAcquisitionSector(512, InfoSector.LastBlockAddress - 512);
        }

        public void addInfoSector()
        {
            Titan.InfoSector sector = new Titan.InfoSector() { SecureDigitalCard = _sdCard };
            sector.ReadData();
            _sectors.Add(sector);
        }

        public void addAcquisitionSector(int startAddress, int length)
        {
            Titan.AcquisitionSector sector = new Titan.AcquisitionSector(startAddress, length) { SecureDigitalCard = _sdCard };
            _sectors.Add(sector);
        }

        #endregion

        #region Fields
        private ISecureDigitalCard _sdCard;
        private System.Collections.Generic.List<Sector> _sectors = new System.Collections.Generic.List<Sector>();
        #endregion
    }
}
