/*
 * Reads the device's demand history into a flat, preallocated array of DemandEntry objects. Each
 * public read runs inside CommunicationManager.Atomic on the device protocol and first writes
 * header values to position the device: direction and entry pointer, or start time and direction.
 * It then reads the 19 DemandDataBlocks of eight entries for each period and copies every entry
 * into the array. Between periods, writing GetNextEntry advances the device. Progress goes to an
 * IProgress callback, and cancellation is checked after each block.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EkipConnect.Models.M4M
{
    public class DemandHistory : DeviceBindableBase, IEnumerable<DemandEntry>
    {
        #region Fields
        /// <summary>
        /// Number of periods read by ReadRecentHistory, against MAX_HISTORICALS for ReadAllHistory;
        /// each period spans MAX_DATABLOCK_IN_MAP blocks.
        /// </summary>
        public const int RECENT_HISTORICALS = 7;
        public const int MAX_HISTORICALS = 366;
        public const int MAX_DATABLOCK_IN_MAP = 19;
        private readonly M4MBase _m4m30;
        private readonly DemandEntry[] _demandHistory;
        #endregion

        #region Public Functions

        public HistoricalHeader Header { get; } = new HistoricalHeader();

        #endregion

        public DemandHistory(M4MBase m4m30)
        {
            // One slot per entry for every possible period: 366 × 8 × 19 = 55632 DemandEntry
            // objects, laid out by period, then block, then entry.
            _demandHistory = ArrayHelper.InitializeArray<DemandEntry>(MAX_HISTORICALS * DemandDataBlock.MAX_ENTRY_IN_BLOCK * MAX_DATABLOCK_IN_MAP);
            // The 19 blocks are read buffers reused for every period; their contents are copied
            // into the array after each read.
            DataBlocks = ArrayHelper.InitializeArray<DemandDataBlock>(MAX_DATABLOCK_IN_MAP);
            _m4m30 = m4m30;
        }

        public DemandDataBlock[] DataBlocks { get; }

        public DemandEntry this[int index] => _demandHistory[index];

        public IEnumerator GetEnumerator()
        {
            return _demandHistory.GetEnumerator();
        }

        #region IEnumerable<DemandEntry> Members

        IEnumerator<DemandEntry> IEnumerable<DemandEntry>.GetEnumerator()
        {
            return ((IEnumerable<DemandEntry>)_demandHistory).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Positions the device by time, writing maxTime and a backward direction, then reads the
        /// 19 blocks once into the first 152 slots. A failed header write only turns the return
        /// value false, and the blocks are still read. A failed block read returns false at once.
        /// Cancellation is not caught here, so OperationCanceledException propagates out of this
        /// method.
        /// </summary>
        private bool readFromTimestamp(DateTime maxTime, IProgress<ProgressInfo> progress,
            CancellationToken token)
        {
            var res = true;
            // Update progress
            progress.Report(new ProgressInfo {Progress = 0});

            // Write DateTime
            Header.DateTime = maxTime;
            res = res && Header.WriteProperty(nameof(Header.DateTime));

            // Write GetBackward
            Header.Direction = HistoricalDirectionType.Backward;
            res = res && Header.WriteProperty(nameof(Header.Direction));

            for (var dataMap = 0; dataMap < MAX_DATABLOCK_IN_MAP; dataMap++)
            {
                var dataBlock = DataBlocks[dataMap];
                if (!dataBlock.ToBindingCollection().Append(dataBlock.VariableBindings
                        .FirstOrDefault(x => x.PropertyName == nameof(DemandDataBlock.TimeStamp)))
                    .ReadBindingCollection())
                {
                    Log.Error("Error while reading data.", LogSender.M4M);
                    return false;
                }

                for (var entry = 0; entry < DemandDataBlock.MAX_ENTRY_IN_BLOCK; entry++)
                {
                    // Update data
                    dataBlock[entry].SyncProperties();
                    dataBlock[entry].SavedTimestamp = dataBlock.TimeStamp;
                    dataBlock[entry].IsFromCurrentPeriod = false;
                    dataBlock[entry].CopyTo(this[dataMap * DemandDataBlock.MAX_ENTRY_IN_BLOCK + entry]);

                    // Update progress
                    var value = (100 * (dataMap + 1)) / MAX_DATABLOCK_IN_MAP;
                    progress.Report(new ProgressInfo {Progress = value});
                }
                token.ThrowIfCancellationRequested();
            }
            return res;
        }

        private bool readCurrentPeriod(IProgress<ProgressInfo> progress,
            CancellationToken token)
        {
            return readHistory(1, progress, token);
        }

        private bool readAllHistory(IProgress<ProgressInfo> progress,
            CancellationToken token)
        {
            return readHistory(MAX_HISTORICALS, progress, token);
        }

        private bool readRecentHistory(IProgress<ProgressInfo> progress,
            CancellationToken token)
        {
            return readHistory(RECENT_HISTORICALS, progress, token);
        }

        /// <summary>
        /// Resets the device pointer, then reads up to numberOfHistorical periods. Any failed write
        /// or read returns false. An exception other than cancellation is logged and returns false,
        /// cancellation is rethrown, and the elapsed time is logged in every case.
        /// </summary>
        private bool readHistory(int numberOfHistorical, IProgress<ProgressInfo> progress,
            CancellationToken token)
        {
            var startTime = DateTime.Now;
            try
            {
                Log.Information("Start reading demand history.", LogSender.M4M);
                #region Reset entry pointer
                Log.Information("Writing header direction.", LogSender.M4M);
                // Direction and EntryPointer = 0 are written before any block read, so reading
                // starts from entry pointer 0 in the backward direction.
                Header.Direction = HistoricalDirectionType.Backward;
                if (!Header.WriteProperty(nameof(Header.Direction)))
                {
                    Log.Error("Error while writing header direction.", LogSender.M4M);
                    return false;
                }
                Log.Information("Writing header entry pointer.", LogSender.M4M);
                Header.EntryPointer = 0;
                if (!Header.WriteProperty(nameof(Header.EntryPointer)))
                {
                    Log.Error("Error while writing header entry pointer.", LogSender.M4M);
                    return false;
                }
                #endregion
                #region Get all demand
                Log.Information("Reading data.", LogSender.M4M);
                for (var i = 0; i < numberOfHistorical; i++)
                {
                    for (var dataMap = 0; dataMap < MAX_DATABLOCK_IN_MAP; dataMap++)
                    {
                        #region Update UI and check cancellation
                        var progMsg = string.Format(M4MLocals.ReadingDemandDescription, i + 1, dataMap + 1);
                        // Percent of blocks done across all periods, in integer math: with 7
                        // periods, period 0 block 0 gives 100 × 1 / 133 = 0, and period 6 block 18
                        // gives 100 × 133 / 133 = 100.
                        var value = (100 * (i * MAX_DATABLOCK_IN_MAP + (dataMap + 1))) / (MAX_DATABLOCK_IN_MAP * numberOfHistorical);
                        progress.Report(new ProgressInfo { Progress = value, Caption = M4MLocals.ReadingDemandMsg, Description = Log.Information(progMsg, LogSender.M4M) });
                        #endregion

                        var dataBlock = DataBlocks[dataMap];
                        if (!dataBlock.ToBindingCollection().Append(dataBlock.VariableBindings
                                .FirstOrDefault(x => x.PropertyName == nameof(DemandDataBlock.TimeStamp)))
                                .ReadBindingCollection())
                        {
                            Log.Error("Error while reading data.", LogSender.M4M);
                            return false;
                        }

                        for (var entry = 0; entry < DemandDataBlock.MAX_ENTRY_IN_BLOCK; entry++)
                        {
                            // Update data
                            dataBlock[entry].SyncProperties();
                            // Every entry is tagged with its block's timestamp; only entries from
                            // the first period read (i = 0) are marked as current-period.
                            dataBlock[entry].SavedTimestamp = dataBlock.TimeStamp;
                            dataBlock[entry].IsFromCurrentPeriod = i == 0;
                            // Slot index = period × 152 + block × 8 + entry; for example, period
                            // 1, block 2, entry 3 lands in slot 171.
                            dataBlock[entry].CopyTo(this[i * MAX_DATABLOCK_IN_MAP * DemandDataBlock.MAX_ENTRY_IN_BLOCK + dataMap * DemandDataBlock.MAX_ENTRY_IN_BLOCK + entry]);
                        }
                        // Index 7 is the block's last entry. If it is not Valid, reading ends here
                        // with success and progress 100; slots after this point keep whatever they
                        // held before, which Reset clears.
                        if (!dataBlock[7].Valid)
                        {
                            progress.Report(new ProgressInfo { Progress = 100, Caption = Log.Information(M4MLocals.ReadCompleted, LogSender.M4M) });
                            return true;
                        }

                        token.ThrowIfCancellationRequested();
                    }
                    // Written after all 19 blocks of a period, so the next pass of the outer loop
                    // reads the following period.
                    Header.GetNextEntry = 1;
                    if (!Header.WriteProperty(nameof(Header.GetNextEntry)))
                    {
                        Log.Error("Error while getting next entry.", LogSender.M4M);
                        return false;
                    }
                }
                #endregion
                return true;
            }
            catch (OperationCanceledException)
            {
                Log.Information("Operation cancelled", LogSender.M4M);
                // Rethrown so cancellation reaches the caller instead of being reported as a plain
                // false result.
                throw;
            }
            catch (Exception)
            {
                Log.Error("Exception while reading demand history.", LogSender.M4M);
                return false;
            }
            finally
            {
                var elapsedTime = DateTime.Now - startTime;
                Log.Information($"Read demand history completed in {(int)elapsedTime.TotalMilliseconds} ms.", LogSender.M4M);
            }
        }

        #region Public Functions
        /// <summary>
        /// Runs the private counterpart inside CommunicationManager.Atomic on the device protocol
        /// and returns true only when Atomic reports commErr.Success.
        /// </summary>
        public bool ReadAllHistory(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m30.ModbusMap.Protocol,
                () => readAllHistory(progress, token)) == commErr.Success;
        }

        public bool ReadRecentHistory(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m30.ModbusMap.Protocol,
                () => readRecentHistory(progress, token)) == commErr.Success;
        }

        public bool ReadFromTimestamp(DateTime maxTime, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m30.ModbusMap.Protocol,
                () => readFromTimestamp(maxTime, progress, token)) == commErr.Success;
        }

        /// <summary>
        /// Reads a single period, so every entry copied by this call has IsFromCurrentPeriod set.
        /// </summary>
        public bool ReadCurrentPeriod(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m30.ModbusMap.Protocol,
                () => readCurrentPeriod(progress, token)) == commErr.Success;
        }

        /// <summary>
        /// Resets all 55632 history entries; DataBlocks are left as they are.
        /// </summary>
        public void Reset()
        {
            foreach (var entry in _demandHistory)
                entry.Reset();
        }
        #endregion
    }
}
