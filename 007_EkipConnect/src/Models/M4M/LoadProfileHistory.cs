/*
 * Keeps an in-memory copy of a meter's load-profile history and fills it by driving the device's
 * header, channel-info and data-block registers. The copy is one flat array of 25 channels × 1168
 * blocks × 15 entries. ReadIndexes must run first: it reads the channel configuration and records
 * which OBIS measure each channel slot holds, and the public readers use that map to find a
 * channel. Each read runs inside CommunicationManager.Atomic on the device protocol. It selects
 * the channel, starts at DateTime.MaxValue going backward, then reads blocks one after another.
 * Entries land at channel*17520 + block*15 + entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models.M4M
{
    public class LoadProfileHistory : DeviceBindableBase, IEnumerable<LoadProfileEntry>
    {
        /// <summary>
        /// Device whose load-profile configuration and Modbus protocol every read goes through.
        /// </summary>
        private readonly M4MBase _m4m30;
        private readonly ObisDictionary _obisDictionary = ObisDictionary.Instance;

        public const int
            MAX_CHANNELS = 25;

        /// <summary>
        /// One channel spans 1168 × 15 = 17520 slots; a recent read stops after 10 blocks, which is
        /// the 150 entries of RECENT_ENTRIES_PER_CHANNEL.
        /// </summary>
        private const int
            MAX_BLOCKS_IN_CHANNEL = 1168,
            MAX_ENTRIES_IN_BLOCK = 15,
            RECENT_BLOCKS_IN_CHANNEL = 10;
        public const int	// 10 blocks of 15 entries
            RECENT_ENTRIES_PER_CHANNEL = 150;	

        /// <summary>
        /// Position in this array is the channel index used to address history, and the same
        /// measure can sit at more than one position.
        /// </summary>
        private ObisMeasure[] _orderedIndexes;
        private LoadProfileEntry[] _history;

        // Accede a queste due proprietà solo attraverso questo getter per verificare che vengano inizializzate e azzerate!
        private LoadProfileEntry[] history => _history ?? (_history = ArrayHelper.InitializeArray<LoadProfileEntry>(MAX_CHANNELS * MAX_BLOCKS_IN_CHANNEL * MAX_ENTRIES_IN_BLOCK));
        private ObisMeasure[] orderedIndexes => _orderedIndexes ?? (_orderedIndexes = ArrayHelper.InitializeArray<ObisMeasure>(MAX_CHANNELS));


        public LoadProfileHeader Header { get; } = new LoadProfileHeader();
        public LoadProfileChannelInfo ChannelInfo { get; } = new LoadProfileChannelInfo();
        public LoadProfileDataBlock DataBlock { get; } = new LoadProfileDataBlock();
        /// <summary>
        /// Rebuilt on every access and keeps first-appearance order; once duplicates are dropped,
        /// positions here no longer equal channel indexes, so callers map back with
        /// orderedIndexes.IndexOf.
        /// </summary>
        public List<ObisMeasure> OrderedIndexes => orderedIndexes.Distinct().ToList();

        /// <summary>
        /// Raw flat index; for channel 1, block 3, entry 7 the slot is 17520 + 45 + 7 = 17572.
        /// </summary>
        public LoadProfileEntry this[int index] => history[index];



        #region Constructors

        public LoadProfileHistory(M4MBase m4m30)
        {
            _m4m30 = m4m30;
        }

        #endregion



        #region IEnumerable<LoadProfileEntry>

        /// <summary>
        /// Both enumerators walk all 438000 slots, including those no read has filled.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return history.GetEnumerator();
        }

        IEnumerator<LoadProfileEntry> IEnumerable<LoadProfileEntry>.GetEnumerator()
        {
            return ((IEnumerable<LoadProfileEntry>)history).GetEnumerator();
        }

        #endregion



        #region History Readers

        /// <summary>
        /// Clears exactly one channel's range; channel 2 covers indexes 35040 through 52559.
        /// </summary>
        private void clearChannel(int channelIndex)
        {
            for (var i = channelIndex * MAX_BLOCKS_IN_CHANNEL * MAX_ENTRIES_IN_BLOCK; 
                     i < (channelIndex + 1) * MAX_BLOCKS_IN_CHANNEL * MAX_ENTRIES_IN_BLOCK; 
                     ++i)
            {
                history[i].Clear();
            }
        }

        /// <summary>
        /// progress must not be null here, since it is reported without a check; with no measures
        /// the loop never runs and the result is true.
        /// </summary>
        private bool readAllHistory(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            var result = true;

            progress.Report(new ProgressInfo { Progress = 0 });

            try
            {
                for (var c = 0; c < OrderedIndexes.Count; ++c)
                {
                    // With 4 distinct measures the reported progress steps through 25, 50, 75 and
                    // 100, and the logged text doubles as the description.
                    progress.Report(new ProgressInfo
                    {
                        Progress = 100 * (c + 1) / OrderedIndexes.Count,
                        Description = Log.Information(SharedLocals.Reading + " " + OrderedIndexes[c].ToDescription(), LogSender.M4M)
                    });

                    // Unknown measures count as success without reading; because &&
                    // short-circuits, after the first failed channel the later ones are still
                    // reported but not read.
                    result = result && (OrderedIndexes[c] == ObisMeasure.Unknown || readChannelAllHistory(orderedIndexes.ToList().IndexOf(OrderedIndexes[c]), null, token));
                }

                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private bool readChannelAllHistory(int channelIndex, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return readChannelHistory(channelIndex, MAX_BLOCKS_IN_CHANNEL, progress, token);
        }

        private bool readChannelRecentHistory(int channelIndex, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            return readChannelHistory(channelIndex, RECENT_BLOCKS_IN_CHANNEL, progress, token);
        }

        /// <summary>
        /// Returns false on any failed write or read or on an exception, rethrows cancellation, and
        /// returns true when the block count is reached or a block yields no usable entry. The
        /// channel is cleared first, so a failed read leaves it partly filled.
        /// </summary>
        private bool readChannelHistory(int channelIndex, int numberOfBlocks, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            var startTime = DateTime.Now;

            // Visualizzo il tempo di esecuzione del metodo
            try
            {
                Log.Information($"Start reading load profile channel {channelIndex + 1}...", LogSender.M4M);

                // Ripulisco il canale da letture precedenti
                clearChannel(channelIndex);

                progress?.Report(new ProgressInfo { Progress = 0 });

                Log.Information($"Channel {channelIndex + 1} write header channel pointer.", LogSender.M4M);
                // The device pointer is 1-based, so slot 0 is written as channel 1.
                Header.ChannelPointer = channelIndex + 1;
                if (!Header.WriteProperty(nameof(LoadProfileHeader.ChannelPointer)))
                {
                    Log.Error("Error while writing header channel pointer.", LogSender.M4M);
                    return false;
                }

                Log.Information($"Channel {channelIndex + 1} write header date time.", LogSender.M4M);
                // DateTime.MaxValue together with the backward direction starts the read at the
                // latest record and walks toward older ones.
                Header.DateTime = DateTime.MaxValue;
                if (!Header.WriteProperty(nameof(LoadProfileHeader.DateTime)))
                {
                    Log.Error("Error while writing header date time.", LogSender.M4M);
                    return false;
                }

                Log.Information($"Channel {channelIndex + 1} write header direction.", LogSender.M4M);
                Header.Direction = HistoricalDirectionType.Backward;
                if (!Header.WriteProperty(nameof(LoadProfileHeader.Direction)))
                {
                    Log.Error("Error while writing header direction.", LogSender.M4M);
                    return false;
                }

                Log.Information($"Channel {channelIndex + 1} read channel info.", LogSender.M4M);
                if (!ChannelInfo.ReadProperties())
                {
                    Log.Error("Error while reading channel info.", LogSender.M4M);
                    return false;
                }
                // These four channel settings, OBIS code, scaler, interval and data type, are
                // stamped onto every entry below.
                ChannelInfo.SyncProperties();

                Log.Information($"Channel {channelIndex + 1} check channel info validity.", LogSender.M4M);
                if (!ChannelInfo.Valid)
                {
                    Log.Error($"Channel {channelIndex + 1} info not valid.", LogSender.M4M);
                    return false;	// Se il canale non è configurato interrompo
                }

                Log.Information($"Channel {channelIndex + 1} reading data blocks.", LogSender.M4M);
                var goOn = true;
                for (var j = 0; j < numberOfBlocks & goOn; ++j)
                {
                    token.ThrowIfCancellationRequested();	// Inerrompe la lettura della memoria storica in caso di operazione annullata

                    // Leggo il blocco dati
                    if (!DeviceBindingHelper.ReadBindableCollection(DataBlock.Cast<DeviceBindableBase>()))
                    {
                        Log.Error($"Error while reading block {j} in channel {channelIndex + 1}.", LogSender.M4M);
                        return false;
                    }

                    // A block turns goOn back on only if it stores at least one entry; a block
                    // with none ends the channel.
                    goOn = false;	// continua finchè non incontra un record non valido, nel caso contrario inizializza a true

                    // Scompongo i 15 record nel blocco dati, leggo
                    for (var k = 0; k < MAX_ENTRIES_IN_BLOCK; ++k)
                    {
                        var entry = DataBlock[k];

                        // Finalizzo il record con i dati di configurazione dei canali
                        entry.ObisCode = ChannelInfo.ObisCode;
                        entry.Scaler = ChannelInfo.Scaler;
                        entry.Interval = ChannelInfo.Interval;
                        entry.DataType = ChannelInfo.DataType;
                        entry.SyncProperties();

                        // Se è un record non valido lo salto
                        if (entry.Status == LoadProfileDataStatus.BadValue || !entry.Valid) continue;

                        // Copio il dato nella memoria storica
                        entry.CopyTo(this[channelIndex * MAX_BLOCKS_IN_CHANNEL * MAX_ENTRIES_IN_BLOCK + j * MAX_ENTRIES_IN_BLOCK + k]);
                        
                        goOn = true;
                    }

                    // Report
                    int progressRatio = 100 * (j + 1) / numberOfBlocks;
                    progress?.Report(new ProgressInfo { Progress = progressRatio });

                    if (goOn == false) break;	// Interrompe ciclo se incontra un record non valido oltre il valore di tempo finale che ci interessa

                    // Prepara lettura blocco dati successivo
                    Header.GetNextEntry = 1;
                    // Advances the device to the following block before the next
                    // ReadBindableCollection; this write also happens after the last block.
                    if (!Header.WriteProperty(nameof(LoadProfileHeader.GetNextEntry)))
                    {
                        Log.Error($"Error while getting next entry in channel {channelIndex + 1}.", LogSender.M4M);
                        return false;	// Interrompe ciclo in caso di errore di lettura
                    }
                }

                return true;
            }
            catch (OperationCanceledException)
            {
                Log.Information("Operation cancelled", LogSender.M4M);
                // Cancellation is rethrown so the caller sees it, unlike other exceptions, which
                // turn into false.
                throw;
            }
            catch (Exception ex)
            {
                Log.Error($"Exception while reading channel {channelIndex + 1}. {ex.Message}", LogSender.M4M);
                return false;
            }
            finally
            {
                // Runs on every exit path, including cancellation and early returns.
                var interval = DateTime.Now - startTime;

                Log.Information($"Read load profile channel {channelIndex + 1} completed in {(int)interval.TotalMilliseconds} ms.", LogSender.M4M);
            }
        }

        #endregion



        #region Public Functions

        /// <summary>
        /// Must run before any history read, because it fills all 25 slots of the
        /// channel-to-measure map from the configuration just read.
        /// </summary>
        public bool ReadIndexes(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            // Leggo la configurazione dei canali
            if (!_m4m30.LoadProfileConfiguration.ReadCollection(true, progress, token))
            {
                return false;
            }

            // Ordino i canali in base all'index register
            for (var i = 0; i < MAX_CHANNELS; ++i)
            {
                orderedIndexes[i] = _obisDictionary[_m4m30.LoadProfileConfiguration.Channels[i].ObisCode].Measure;
            }

            return true;
        }

        public bool ReadAllHistory(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            // The read's bool goes into Atomic, and this reports true only when Atomic returns
            // commErr.Success.
            return CommunicationManager.Atomic(_m4m30.ModbusMap.Protocol, () => readAllHistory(progress, token)) == commErr.Success;
        }

        /// <summary>
        /// An Unknown measure, or one no channel holds, returns true without reading anything, so
        /// true does not mean data was read; IndexOf picks the first channel holding the measure.
        /// </summary>
        public bool ReadChannelAllHistory(ObisMeasure channelToRead, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            if (channelToRead == ObisMeasure.Unknown)
                return true;

            // converto da index a index all'interno del vettore ordinatoIndexes
            var channelIndex = orderedIndexes.ToList().IndexOf(channelToRead);

            if (channelIndex == -1) 
                return true;

            return CommunicationManager.Atomic(_m4m30.ModbusMap.Protocol, () => readChannelAllHistory(channelIndex, progress, token)) == commErr.Success;
        }

        /// <summary>
        /// Same mapping as ReadChannelAllHistory, but reads only the 10 newest blocks.
        /// </summary>
        public bool ReadChannelRecentHistory(ObisMeasure channelToRead, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            if (channelToRead == ObisMeasure.Unknown)
                return true;

            // converto da index a index all'interno del vettore ordinatoIndexes
            var channelIndex = orderedIndexes.ToList().IndexOf(channelToRead);

            if (channelIndex == -1) 
                return true;

            return CommunicationManager.Atomic(_m4m30.ModbusMap.Protocol, () => readChannelRecentHistory(channelIndex, progress, token)) == commErr.Success;
        }

        #endregion

    }
}
