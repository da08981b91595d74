/*
 * Describes one PDU meter slot from its raw 16-bit type register. The top four bits give the meter
 * type, and that type decides whether the meter is three-phase and whether it is a sub-feed.
 */
using EkipConnect.Attributes;
using System;
using System.Linq;

namespace EkipConnect.Models
{
    public class PDUMeterInfo : SubDeviceInfo
    {
        public bool IsConnected { get; set; }

        private readonly int[] treePhaseMeterTypes = new int[] { 2, 3, 4, 5, 9 };

        private const int SUBFEED_METER_TYPE = 5;

        short _register;

        readonly int _maskTriPhase = 0xF000;

        public bool IsThreePhase => treePhaseMeterTypes.Contains(MeterType);

        public bool IsSubFeed => MeterType == SUBFEED_METER_TYPE;

        /// <summary>
        /// Masks the top nibble and shifts it down; a register of 0x5000 gives type 5, which counts
        /// as both three-phase and sub-feed.
        /// </summary>
        public int MeterType => (_register & _maskTriPhase) >> 12;

        public int MeterInfoAddress { get; set; }

        public void SetValue(MapItem mapItem)
        {
            // A null item or null register array leaves the previous register value unchanged.
            if (mapItem == null || mapItem.Registers == null) return;

            _register = mapItem.Registers[0];
        }
    }
}
