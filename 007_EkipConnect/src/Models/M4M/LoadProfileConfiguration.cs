/*
 * Holds the configuration of all 25 load profile channels and moves it to and from the device.
 * Each channel is reached by writing ChannelPointer and then reading or writing the single Channel
 * buffer, whose contents are copied to or from the matching Channels entry. The public read and
 * write methods run the whole loop inside one CommunicationManager.Atomic call. CommonInterval
 * stands for every channel: reads take it from channel 1, and writes stamp it on every channel.
 */
using System;
using System.Linq;
using System.Threading;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models.M4M
{
    public class LoadProfileConfiguration : DeviceBindableBase
    {
        #region Fields
        private readonly M4MBase _m4m;
        /// <summary>
        /// Channels is filled to this size, and both loops address device channels 1 to 25.
        /// </summary>
        private const int MAX_CHANNELS = 25;
        private LoadProfileInterval _commonInterval;
        #endregion

        #region Collections
        public LoadProfileChannelCollection Channels { get; } = new LoadProfileChannelCollection();
        /// <summary>
        /// Single transfer buffer for the channel currently selected by ChannelPointer.
        /// </summary>
        public LoadProfileChannel Channel { get; } = new LoadProfileChannel();
        #endregion

        #region Constructor
        public LoadProfileConfiguration(M4MBase m4m)
        {
            _m4m = m4m;
            initLoadProfiles();
        }
        #endregion

        #region Properties
        public int Count => MAX_CHANNELS;

        /// <summary>
        /// Written to the device by name to select a channel, counting from 1; it holds the last
        /// channel used.
        /// </summary>
        public int ChannelPointer { get; set; }

        public LoadProfileInterval CommonInterval { get => _commonInterval; set => SetProperty(ref _commonInterval, value); }
        #endregion

        #region Private methodd
        /// <summary>
        /// Fills Channels with 25 default entries so the loops and CopyTo can index positions 0 to
        /// 24 without checks.
        /// </summary>
        private void initLoadProfiles()
        {
            Channels.Clear();
            foreach (var item in Enumerable.Range(0, MAX_CHANNELS).Select(i => new LoadProfileChannel()))
                Channels.Add(item);
        }

        /// <summary>
        /// Results are combined with &amp;=, so unlike the I/O loop every channel is still read
        /// after a failure and the overall result reports it, but none is copied from the failure
        /// on. With obisCodesOnly, only the OBIS code is fetched, and each entry's interval and
        /// snapshot count come from whatever the buffer held before.
        /// </summary>
        private bool readCollection(bool obisCodesOnly, IProgress<ProgressInfo> progress, CancellationToken token)
        {
            var dt = DateTime.Now;
            try
            {
                Log.Debug("Start reading load profile channels configuration...", LogSender.M4M);

                bool result = true;
                for (int i = 1; i <= MAX_CHANNELS; i++)
                {
                    // Progress for channel i is i * 100 / 25, so channel 1 reports 4 and channel
                    // 25 reports 100.
                    progress?.Report(new ProgressInfo { Progress = i * 100 / MAX_CHANNELS, Caption = "Reading channels configuration.", Description = $"Reading channel {i} configuration." });

                    ChannelPointer = i;
                    result &= WriteProperty(nameof(ChannelPointer));
                    result &= obisCodesOnly ? Channel.ReadProperty(nameof(Channel.ObisCode)) : Channel.ReadProperties();
                    Channel.SyncProperties();

                    if (result)
                        Channel.CopyTo(Channels[i - 1]);

                    token.ThrowIfCancellationRequested();
                }
                // Channel 1's interval becomes the shared interval.
                CommonInterval = Channels[0].Interval;
                return result;
            }
            catch (OperationCanceledException)
            {
                // Cancellation is logged and passed on unchanged.
                Log.Debug($"Operation cancelled");
                throw;
            }
            catch (Exception e)
            {
                // Other exceptions are logged with their stack trace and rethrown, so they leave
                // the Atomic callback.
                Log.Error($"Exception while reading channel load profile channel configuration. {e.Message} {Environment.NewLine} {e.StackTrace}", LogSender.M4M);
                throw;
            }
            finally
            {
                // Elapsed time is logged whether the loop finished, threw or was cancelled.
                TimeSpan ts = DateTime.Now - dt;
                Log.Debug($"Read load profile channel configuration completed in {(int)ts.TotalMilliseconds} ms.", LogSender.M4M);
            }
        }
        /// <summary>
        /// Writes each channel's OBIS code and interval, each as a block; MaxSnapshots is copied
        /// into the buffer but not sent. Results combine with &amp;=, so every channel is still
        /// tried after a failure.
        /// </summary>
        private bool writeCollection(IProgress<ProgressInfo> progress, CancellationToken token)
        {
            bool result = true;
            for (int i = 1; i <= MAX_CHANNELS; i++)
            {
                int progressValue = i * 100 / MAX_CHANNELS;
                progress?.Report(new ProgressInfo { Progress = progressValue });
                ChannelPointer = i;

                result &= WriteProperty(nameof(ChannelPointer));
                // The common interval goes into the list entry itself before the copy, so Channels
                // holds what was sent even if the write fails.
                Channels[i - 1].Interval = CommonInterval;
                Channels[i - 1].CopyTo(Channel);
                result &= Channel.WriteProperty(nameof(Channel.ObisCode), new WriteOptions { WriteAsBlock = true });
                result &= Channel.WriteProperty(nameof(Channel.Interval), new WriteOptions { WriteAsBlock = true });

                token.ThrowIfCancellationRequested();
            }
            return result;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Uses no progress reporting and a token that is never cancelled.
        /// </summary>
        public bool ReadCollection(bool obisCodeOnly = false)
            => this.ReadCollection(obisCodeOnly, null, default);
        /// <summary>
        /// True only when Atomic reports commErr.Success for the whole loop.
        /// </summary>
        public bool ReadCollection(bool obisCodesOnly, IProgress<ProgressInfo> progress, CancellationToken token)
            => CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () =>
                {
                    return readCollection(obisCodesOnly, progress, token);
                }) == commErr.Success;

        public bool WriteCollection()
           => this.WriteCollection(null, default);
        public bool WriteCollection(IProgress<ProgressInfo> progress, CancellationToken token)
            => CommunicationManager.Atomic(_m4m.ModbusMap.Protocol, () =>
                 {
                     return writeCollection(progress, token);
                 }) == commErr.Success;
        /// <summary>
        /// Copies the shared interval and all 25 channels into the destination's existing entries;
        /// every instance built through the constructor has 25.
        /// </summary>
        public void CopyTo(LoadProfileConfiguration destination)
        {
            destination.CommonInterval = CommonInterval;
            for (int i = 0; i < MAX_CHANNELS; i++)
            {
                Channels[i].CopyTo(destination.Channels[i]);
            }
        }
        /// <summary>
        /// Equal when the shared interval matches and every channel matches at the same position;
        /// both lists hold 25 entries from construction, so positions line up.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as LoadProfileConfiguration;
            if (other == null) return false;

            if (other.CommonInterval != CommonInterval) return false;
            bool result = true;
            int index = 0;
            foreach (var item in other.Channels)
            {
                result = result && item.Equals(Channels.ElementAt(index++));
            }
            return result;
        }

        #endregion
    }
}
