/*
 * Reads the device's stored energy history into one flat array of entries, either across every
 * board or for a single channel. Each read first writes EntryPointer = 1 and Direction = Backward
 * to the header. It then loops: read the data blocks, copy their entries into _history, and write
 * GetNextEntry = 1 to move to the next entry. The public methods run these private readers inside
 * CommunicationManager.Atomic on the M4M protocol. ReadIndexes fills _orderedIndexes from the
 * energy configuration, and ReadChannelHistory depends on that to turn a measure into a channel
 * number. In _history, a channel's entries sit at channel * MAX_BLOCKS + step.
 */
using EkipConnect.Helpers;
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
    public class EnergyHistory : DeviceBindableBase, IEnumerable<EnergyEntry>
    {
        private readonly M4MBase _m4m;
        private readonly ObisDictionary _obisDictionary = ObisDictionary.Instance;

        /// <summary>
        /// Matches the board layout the loops use: boards 0 and 1 carry 8 channels each and board 2
        /// carries 4, so 8 + 8 + 4 = 20.
        /// </summary>
        public const int MAX_CHANNELS = 20;
        public const int MAX_DATABLOCK_IN_MAP = 3;
        /// <summary>
        /// Used by ReadRecentHistory, which walks 50 steps instead of the full MAX_BLOCKS.
        /// </summary>
        public const int RECENT_BLOCKS = 50;

        public HistoricalHeader Header { get; } = new HistoricalHeader();

        public EnergyHistory(M4MBase m4m)
        {
            // Sized as MAX_BLOCKS times MAX_CHANNELS.
            _history = ArrayHelper.InitializeArray<EnergyEntry>(MAX_BLOCKS * MAX_CHANNELS);
            DataBlocks = ArrayHelper.InitializeArray<EnergyDataBlock>(MAX_DATABLOCK_IN_MAP);
            _orderedIndexes = ArrayHelper.InitializeArray<ObisMeasure>(MAX_CHANNELS);
            _m4m = m4m;
        }

        public EnergyDataBlock[] DataBlocks { get; }

        /// <summary>
        /// Distinct drops repeated measures while keeping the order of their first appearance. A
        /// measure configured on two channels therefore shows up once.
        /// </summary>
        public List<ObisMeasure> OrderedIndexes => _orderedIndexes.Distinct().ToList();
        /// <summary>
        /// Indexes the flat store laid out as channel * MAX_BLOCKS + step.
        /// </summary>
        public EnergyEntry this[int index] => _history[index];

        public IEnumerator<EnergyEntry> GetEnumerator() => ((IEnumerable<EnergyEntry>)_history).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _history.GetEnumerator();

        /// <summary>
        /// Select is lazy, so the ToList call is what actually runs Clear on every entry.
        /// </summary>
        private void clearHistory() => _history.Select(c => { c.Clear(); return true; }).ToList();

        private bool readAllHistory(IProgress<ProgressInfo> progress, CancellationToken token) => readHistory(MAX_BLOCKS, progress, token);
        private bool readRecentHistory(IProgress<ProgressInfo> progress, CancellationToken token) => readHistory(RECENT_BLOCKS, progress, token);

        /// <summary>
        /// Returns true after numberOfBlocks steps, or earlier when a board's timestamp registers
        /// all read -1. Returns false on any failed header write or board read, and on any
        /// exception other than cancellation, which is rethrown. The finally block logs the elapsed
        /// time on every path.
        /// </summary>
        private bool readHistory(int numberOfBlocks, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            DateTime start = DateTime.Now;

            try
            {
                clearHistory();

                //read data
                Log.Information("Start reading energy history...", LogSender.M4M);
                Log.Information("Writing header entry pointer.", LogSender.M4M);
                // Puts the history cursor at entry 1 moving backward before the loop starts
                // stepping. A failed write aborts the read before any data is fetched.
                Header.EntryPointer = 1;
                if (!Header.WriteProperty(nameof(HistoricalHeader.EntryPointer)))
                {
                    Log.Error("Error writing header entry pointer.", LogSender.M4M);
                    return false;
                }
                Log.Information("Writing header direction.", LogSender.M4M);
                Header.Direction = HistoricalDirectionType.Backward;
                if (!Header.WriteProperty(nameof(HistoricalHeader.Direction)))
                {
                    Log.Error("Error writing header direction.", LogSender.M4M);
                    return false;
                }

                Log.Information("Reading data.", LogSender.M4M);
                for (int blockGetNextEntry = 0; blockGetNextEntry < numberOfBlocks; blockGetNextEntry++)
                {
                    //read all boards
                    for (int board = 0; board < MAX_DATABLOCK_IN_MAP; board++)
                    {
                        EnergyDataBlock db = DataBlocks[board];

                        // Board 2 reads only its first 4 entries, which matches the 4-channel
                        // limit applied in the channel loop below. Boards 0 and 1 read every entry
                        // in their block.
                        IEnumerable<DeviceBinding> bindingToRead = (board == 2 ? db.Take(4) : (IEnumerable<EnergyEntry>)db).ToBindingCollection();

                        //add timestamp to every board
                        var tsBinding = db.VariableBindings.FirstOrDefault(x => x.PropertyName == nameof(EnergyDataBlock.TimeStamp));
                        // Appending the timestamp binding lets one collection read also refresh
                        // TimeStamp. TimeStamp feeds both the progress text and each copied entry.
                        bindingToRead = bindingToRead.Append(tsBinding);

                        if (!bindingToRead.ReadBindingCollection())
                        {
                            Log.Error("Error while reading data", LogSender.M4M);
                            return false;
                        }

                        // The value depends only on the step, so all three boards of a step report
                        // the same number. For example, step index 9 of 50 gives 100 * 10 / 50 =
                        // 20, using integer division.
                        progress.Report(new ProgressInfo()
                        {
                            Progress = 100 * (blockGetNextEntry + 1) / numberOfBlocks,
                            Description = Log.Information(string.Format("{0} {1: dd/MM/yyyy}", M4MLocals.ReadDataBackTo, db.TimeStamp), LogSender.M4M)
                        });

                        // Important!
                        // we have to sync in order to get the timestamp updated
                        db.SyncProperties();

                        //stop if history was read (timestamp n/a)
                        if (tsBinding != null)
                        {
                            // When every raw timestamp register reads -1, there is no older
                            // history. The read then ends successfully, and the slots that were
                            // not reached stay cleared.
                            if (tsBinding.Variable.MapItem.Registers.All(x => x == -1))
                                return true;
                        }

                        //run through all channels from db
                        for (int channel = 0; channel < 8; channel++)
                        {
                            //in freq board we have only 4 channel
                            if (board >= 2 && channel >= 4)
                                break;

                            // Syncing first gives the entry its current ObisCode before the
                            // whitelist check.
                            db[channel].SyncProperties();

                            //copy only OBIS codes from whitelist - if error parsing, get the next
                            if (_obisDictionary.Contains(db[channel].ObisCode))
                            {
                                // Add timestamp from "parent" bindable
                                db[channel].Timestamp = db.TimeStamp;
                                // For example, board 1, channel 3, step 5 lands at (8 + 3) * 730 +
                                // 5 = 8035. A channel whose OBIS code is not in the dictionary
                                // leaves its slot cleared.
                                db[channel].CopyTo(this[(board * 8 + channel) * MAX_BLOCKS + blockGetNextEntry]);
                            }
                        }
                    }
                    //zap through entries
                    Header.GetNextEntry = 1;
                    // The step is taken only after all three boards of the current entry have been
                    // copied. Cancellation is then checked once per step.
                    if (!Header.WriteProperty(nameof(HistoricalHeader.GetNextEntry)))
                    {
                        Log.Error("Error while getting next entry.", LogSender.M4M);
                        return false;
                    }

                    token.ThrowIfCancellationRequested();
                }

                return true;
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown so the caller sees it as cancellation rather than as a
                // false result.
                Log.Information("Operation cancelled", LogSender.M4M);
                throw;
            }
            catch (Exception e)
            {
                Log.Error($"Exception while reading energy history. {e.Message}", LogSender.M4M);
                return false;
            }
            finally
            {
                TimeSpan elapsed = DateTime.Now - start;
                Log.Information($"Read energy history completed in {(int)elapsed.TotalMilliseconds} ms.", LogSender.M4M);
            }
        }

        /// <summary>
        /// Reads one channel without clearing the rest of _history. For example, channel 19 maps to
        /// board 2, entry 3. Once readSuccessful turns false, the &amp;&amp; short-circuit skips
        /// every later device read and write, and the method returns false.
        /// </summary>
        private bool readChannelHistory(int channelToRead, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool readSuccessful = true;

            //use only some databocks depeding by channel
            int board = channelToRead / 8;
            EnergyDataBlock db = DataBlocks[board];

            //use only some entries depeding by channel
            int channel = channelToRead % 8;
            EnergyEntry entry = db[channel];

            Header.EntryPointer = 1;
            readSuccessful = readSuccessful && Header.WriteProperty(nameof(HistoricalHeader.EntryPointer));
            Header.Direction = HistoricalDirectionType.Backward;
            readSuccessful = readSuccessful && Header.WriteProperty(nameof(HistoricalHeader.Direction));

            for (int blockGetNextEntry = 0; blockGetNextEntry < MAX_BLOCKS; blockGetNextEntry++)
            {
                //read single board
                readSuccessful = readSuccessful && db.ReadProperty(nameof(db.TimeStamp));

                // Important!
                // we have to sync in order to get the timestamp updated
                db.SyncProperties();

                //if timestamp == 0 I have completed the scrolling.
                if (db.TimeStamp == DateTime.MinValue)
                {
                    // The end of history is detected here by a DateTime.MinValue timestamp rather
                    // than by raw -1 registers as in readHistory.
                    break;
                }

                readSuccessful = readSuccessful && entry.ReadProperties();
                entry.SyncProperties();

                // Add timestamp from "parent" bindable
                entry.Timestamp = db.TimeStamp;

                // Because channelToRead equals board * 8 + channel, this is the same slot
                // readHistory fills for that channel and step.
                entry.CopyTo(_history[channelToRead * MAX_BLOCKS + blockGetNextEntry]);

                token.ThrowIfCancellationRequested();

                progress.Report(new ProgressInfo()
                {
                    Progress = 100 * (blockGetNextEntry + 1) / MAX_BLOCKS
                });

                //zap
                Header.GetNextEntry = 1;
                readSuccessful = readSuccessful && Header.WriteProperty(nameof(HistoricalHeader.GetNextEntry));
            }

            return readSuccessful;
        }

        public bool ReadAllHistory(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            // True only when Atomic reports commErr.Success.
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readAllHistory(progress, token)) == commErr.Success;
        }

        public bool ReadRecentHistory(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readRecentHistory(progress, token)) == commErr.Success;
        }

        /// <summary>
        /// Reads the configuration first so that _orderedIndexes is current. The channel number is
        /// the first position of measure in the full, non-distinct array.
        /// </summary>
        public bool ReadChannelHistory(ObisMeasure measure, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool readSuccessful = true;

            readSuccessful = readSuccessful && ReadIndexes(progress, token);

            int channelToRead = _orderedIndexes.ToList().IndexOf(measure);

            // A measure that is not configured on any channel skips the history read. The method
            // then returns the ReadIndexes result alone.
            if (channelToRead == -1)
                return readSuccessful;

            readSuccessful = readSuccessful && CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () => readChannelHistory(channelToRead, progress, token)) == commErr.Success;

            return readSuccessful;
        }

        public bool ReadIndexes(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            DateTime start = DateTime.Now;

            Log.Information("Start reading energy history configuration...", LogSender.M4M);

            bool readSuccessful = _m4m.EnergyConfiguration.ReadCollection(progress, token);

            //build the index array using the obis codes
            for (int i = 0; i < MAX_CHANNELS; i++)
            {
                // Each configured channel's OBIS code is looked up in the dictionary. The loop
                // runs even when ReadCollection reported failure.
                _orderedIndexes[i] = _obisDictionary[_m4m.EnergyConfiguration.Channels[i].ObisCode].Measure;
            }

            TimeSpan elapsed = DateTime.Now - start;
            Log.Information($"Read energy history configuration completed in {(int)elapsed.TotalMilliseconds} ms.", LogSender.M4M);

            return readSuccessful;
        }

        /// <summary>
        /// Number of backward steps per channel. _history therefore holds 730 * 20 = 14600 entries.
        /// </summary>
        private const int MAX_BLOCKS = 730;
        private readonly EnergyEntry[] _history;
        private readonly ObisMeasure[] _orderedIndexes;
    }
}
