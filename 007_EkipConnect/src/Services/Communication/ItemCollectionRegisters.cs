/*
 * Groups map items into one register block that can be read at once. TryAddItem accepts an item
 * only while the block stays contiguous, or when the item repeats the last address and length, and
 * the total stays within 120 registers. After _data is filled, UpdateItems hands each item its
 * slice of that buffer.
 */
using System.Collections.Generic;
using EkipConnect.Models;
using System.Linq;

namespace EkipConnect.Services.Communication
{
    public class ItemCollectionRegisters : BlockOfRegisters
    {
        #region Field

        private readonly List<MapItem> _mapItems = new List<MapItem>();

        private int _length;
  

        #endregion


        #region Properties

        public override int StartAddress => _mapItems.Count > 0 ? _mapItems[0].Address : 0;


        public override RegisterType RegisterType => _mapItems.Count > 0 ? _mapItems[0].RegisterType : RegisterType.Unknown;


        public override int Length => _length;


        public override IEnumerable<MapItem> MapItems => _mapItems;

        #endregion

        #region Methods

        /// <summary>
        /// A fitting item is appended and its length counted. An item repeating the last address
        /// and length shares those registers, so Length does not grow.
        /// </summary>
        public bool TryAddItem(MapItem mapItem)
        {

            if (_mapItems.Count() == 0)
            {
                //  нет элементов в коллекции, и общий размер считанных значений, не превысил 120
                if (_length + mapItem.Length <= MAX_LENGTH)
                {
                    _mapItems.Add(mapItem);
                    _length += mapItem.Length;
                    return true;
                }

                return false;
            }


            // Contiguous example: a block starting at 100 with length 4 accepts only an item of
            // the same register type at address 104.
            if (mapItem.RegisterType == RegisterType && mapItem.Address == StartAddress + Length)
            {
                if (_length + mapItem.Length <= MAX_LENGTH)
                {
                    _mapItems.Add(mapItem);
                    _length += mapItem.Length;
                    return true;
                }
                return false;

            }

            //  фил.приемник считывания, аварийного журнала, освод. сообщ. хранится в одном регистре
            if (mapItem.RegisterType == RegisterType && mapItem.Address == _mapItems.Last().Address && mapItem.Length == _mapItems.Last().Length)
            {
                _mapItems.Add(mapItem);
                return true;
            }
            return false;
        }

        public override void UpdateItems()
        {
     
            // в регистрах может быть несколько значений, компонуем весь блок в 120 регистров

            int index = 0;

            for (int i = 0; i < _mapItems.Count(); i++)
            {
                MapItem item = _mapItems[i];



                short[] bytes = _data.Skip(index).Take(item.Length).ToArray();

                item.SetRegisters(bytes, 0);

                if (i < _mapItems.Count() - 1)
                {
                    // Offsets follow address gaps, not item lengths. Items at 100 and 104 take
                    // slices starting at 0 and 4, and a repeated address adds 0, so both items
                    // read the same slice.
                    index += _mapItems[i + 1].Address - item.Address;
                }
            }

        }

        #endregion
    }
}
