/*
 * Decodes a Modbus Report Slave ID response kept in a fixed-size byte buffer. Fixed offsets give
 * the primary id, run status, software version and a 16-byte serial number. From byte 22 on, a
 * field code, a length and data name the module type and, for extended addressing, a secondary id
 * that SlaveId combines with the primary. The serial number can be read or written with the bytes
 * of each 16-bit word swapped.
 */
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Models;
using System.Linq;
using System.Text;

namespace EkipConnect.Services.Communication
{
    public class ReportSlaveIdInfo
    {
        private const int EXTENDED_SLAVE_ID = 250;

        public ReportSlaveIdInfo()
        {
            // The buffer is always the maximum size; ResponseLength says how many bytes arrived
            // and bounds only FieldData.
            Response = new byte[MbusConst.REPORT_SLAVEID_MAXSIZE];
        }
        public byte[] Response { get; private set; }
        public int ResponseLength { get; set; }

        // byte 0
        public byte PrimarySlaveId => Response[0];

        // byte 1
        public byte RunStatus => Response[1];

        // byte 2,3
        public System.Version SoftwareVersion => new System.Version(Response[2], Response[3]);

        // byte 6-21
        private byte[] SerialNumberBytes => Response.Skip(6).Take(16).ToArray();

        // 22
        public byte? FieldCode => Response.Length < 23 ? (byte?)null : Response[22];

        // 23
        public byte? FieldLength => Response.Length < 24 ? (byte?)null : Response[23];

        // from 24 ...
        public byte[] FieldData => Response.Length < 24 ? null : Response.Skip(24).Take(ResponseLength - 24).ToArray();

        /// <summary>
        /// Only field code 1 is decoded. Its data is read as ASCII and compared exactly, including
        /// the trailing space in "Ekip Link "; anything else gives Unknown.
        /// </summary>
        public ResponseModule ResponseModule
        {
            get
            {
                if (FieldCode != null)
                {
                    switch (FieldCode)
                    {
                        case 1:
                            string value = Encoding.ASCII.GetString(FieldData);
                            if (value == "Ekip IOT")
                                return ResponseModule.EkipCOMHub;
                            if (value == "Ekip E-Hub")
                                return ResponseModule.EkipEHub;
                            if (value == "Ekip Link ")
                                return ResponseModule.EkipLink;

                            break;
                    }
                }
                return ResponseModule.Unknown;
            }
        }

        /// <summary>
        /// The first data byte, present only when the primary id is 250, the field code is 2 and
        /// the field length is 1.
        /// </summary>
        public byte? SecondarySlaveId => (PrimarySlaveId == EXTENDED_SLAVE_ID && FieldCode == 2 && FieldLength == 1 && FieldData?.Length > 0) ? FieldData[0] : (byte?)null;

        /// <summary>
        /// Example: primary 250 with secondary 7 gives (250 - 249) * 256 + 7 = 263; without a
        /// secondary, the primary id is used as is.
        /// </summary>
        public int SlaveId => SecondarySlaveId == null ? PrimarySlaveId : (PrimarySlaveId - 249) * 256 + SecondarySlaveId.Value;

        public bool AuthenticationRequest => RunStatus == MbusConst.RUNSTATUS_AUTHREQ;
        /// <summary>
        /// Also true when the run status requests authentication, whatever the module text says.
        /// </summary>
        public bool IsLinkModule => ResponseModule == ResponseModule.EkipLink || RunStatus == MbusConst.RUNSTATUS_AUTHREQ;

        /// <summary>
        /// Each word takes its low byte from serial byte 11 or 15 and its high byte from byte 9 or
        /// 13. Bytes 0x12 at 9 and 0x34 at 11 give 0x1234, and a high byte of 0x80 or more makes
        /// the short negative.
        /// </summary>
        public short[] AuthenticationPassword => new short[] { (short)(SerialNumberBytes[11] + (SerialNumberBytes[9] << 8)),
                                                               (short)(SerialNumberBytes[15] + (SerialNumberBytes[13] << 8)) };

        /// <summary>
        /// Swaps neighbouring bytes in place and returns the same array; a trailing odd byte stays
        /// where it is.
        /// </summary>
        private byte[] swapBytesInWord(byte[] ba)
        {
            for (int i = 0; i < ba.Length - 1; i += 2)
            {
                byte temp = ba[i];
                ba[i] = ba[i + 1];
                ba[i + 1] = temp;
            }
            return ba;
        }

        public string GetSerialNumber(EndianessType inWordEndianess)
        {
            // SerialNumberBytes builds a new array on each read, so the swap never touches
            // Response. Null and space padding is trimmed.
            var bytes = inWordEndianess == EndianessType.BigEndian ? swapBytesInWord(SerialNumberBytes) : SerialNumberBytes;
            return Encoding.ASCII.GetString(bytes).Trim('\0', ' ');
        }

        public void SetSerialNumber(EndianessType inWordEndianess, string serialNumber)
        {
            // The string must encode to at least 16 ASCII bytes; only the first 16 are copied into
            // offsets 6 to 21.
            var bytes = Encoding.ASCII.GetBytes(serialNumber);
            if (inWordEndianess == EndianessType.BigEndian)
                swapBytesInWord(bytes);

            System.Array.Copy(bytes, 0, Response, 6, 16);
        }

        public void Authenticate()
        {
            if (SerialNumberBytes == null || SerialNumberBytes.Length < 16)
                return;
            var w1 = WordHelper.ToWord(SerialNumberBytes[11], SerialNumberBytes[9]);
            var w2 = WordHelper.ToWord(SerialNumberBytes[15], SerialNumberBytes[13]);
        }
    }
}
