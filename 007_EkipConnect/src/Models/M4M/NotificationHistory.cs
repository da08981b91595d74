/*
 * Reads up to 150 stored notifications from the device into a fixed array. readHistory clears the
 * array and writes EntryPointer = 1 and Direction = Backward. Then, up to 10 times, it reads the
 * 15-entry DataBlock, copies entries until it meets one whose registers all read -1, and writes
 * GetNextEntry = 1 to advance. ReadHistory runs this inside CommunicationManager.Atomic on the
 * device protocol. Slots never filled stay cleared, with Valid set to false.
 */
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EkipConnect.Models.M4M
{
    public class NotificationHistory : IEnumerable<NotificationEntry>
    {
        private readonly M4MBase _m4m;

        public NotificationHistory(M4MBase m4m)
        {
            _m4m = m4m;
            _history = ArrayHelper.InitializeArray<NotificationEntry>(MAX_ENTRIES);
        }

        private NotificationEntry[] _history { get; }
        /// <summary>
        /// 150 equals 10 scrolled blocks times 15 entries, so every block position has a slot.
        /// </summary>
        private const int MAX_ENTRIES = 150;
        private const int MAX_BLOCKS_SCROLLED = 10;

        public NotificationHeader Header { get; } = new NotificationHeader();
        public NotificationDataBlock DataBlock { get; } = new NotificationDataBlock();

        public NotificationEntry this[int index] => _history[index];

        public IEnumerator<NotificationEntry> GetEnumerator() => ((IEnumerable<NotificationEntry>)_history).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _history.GetEnumerator();

        /// <summary>
        /// ToList forces the lazy Select, so Clear really runs on every stored entry.
        /// </summary>
        private void clearHistory() => _history.Select(c => { c.Clear(); return true; }).ToList();

        /// <summary>
        /// Returns false as soon as any header write or block read fails. Returns true at the end
        /// marker or after 10 blocks. Cancellation surfaces as an exception.
        /// </summary>
        private bool readHistory(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            clearHistory();

            bool readSuccessful = true;

            //set position to 1
            Header.EntryPointer = 1;
            readSuccessful = readSuccessful && Header.WriteProperty(nameof(HistoricalHeader.EntryPointer));

            if (!readSuccessful)
            {
                return readSuccessful;
            }

            //set direction towards time
            Header.Direction = HistoricalDirectionType.Backward;
            readSuccessful = readSuccessful && Header.WriteProperty(nameof(HistoricalHeader.Direction));

            if (!readSuccessful)
            {
                return readSuccessful;
            }

            // Every failure inside the loop already returns, so the readSuccessful condition here
            // only restates that.
            for (int blockGetNextEntry = 0; blockGetNextEntry < MAX_BLOCKS_SCROLLED && readSuccessful; blockGetNextEntry++)
            {
                //read single board
                readSuccessful = readSuccessful && DeviceBindingHelper.ReadBindableCollection(DataBlock.Cast<DeviceBindableBase>());

                if (!readSuccessful)
                {
                    return readSuccessful;
                }

                for (int i = 0; i < NotificationDataBlock.ENTRIES_IN_BLOCK; i++)
                {
                    NotificationEntry entry = DataBlock[i];
                    entry.SyncProperties();

                    //if registers points to = -1, history is finished
                    if (entry.VariableBindings.All(vb => vb.Variable.MapItem.Registers.All(r => r == -1)))
                    {
                        // Reaching the end marker is success. Entries copied earlier in this block
                        // stay in place.
                        return readSuccessful;
                    }

                    // Valid marks the slots that received data. For example, block 2, entry 4 goes
                    // to slot 2 * 15 + 4 = 34.
                    entry.Valid = true;
                    entry.CopyTo(this[blockGetNextEntry * NotificationDataBlock.ENTRIES_IN_BLOCK + i]);
                }

                // progress may be null, but token is used directly. Reports run 10, 20 and so on
                // up to 100.
                progress?.Report(new ProgressInfo()
                {
                    Progress = 100 * (blockGetNextEntry + 1) / MAX_BLOCKS_SCROLLED
                });

                token.ThrowIfCancellationRequested();

                //zap
                Header.GetNextEntry = 1;
                readSuccessful = readSuccessful && Header.WriteProperty(nameof(HistoricalHeader.GetNextEntry));

                if (!readSuccessful)
                {
                    return readSuccessful;
                }
            }
            return readSuccessful;
        }

        public bool ReadHistory(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            // True only when Atomic reports commErr.Success.
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readHistory(progress, token)) == commErr.Success;
        }
    }
}
