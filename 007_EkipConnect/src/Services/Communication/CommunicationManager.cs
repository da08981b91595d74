/*
 * Routes Modbus reads, writes, programming-session writes, extended file reads, identity queries
 * and custom frames for a ModbusProtocol through a shared registry of MbusMaster connections keyed
 * by MasterId. When the protocol is in simulation mode, these calls go to a device image loaded
 * from a file instead. Most device operations first run preConditions, which registers a master on
 * demand, and then take that master's Mutex. Inside the lock they reapply timeout and retry
 * settings if these changed, open the connection, do their work and close it again unless the
 * protocol sets DontClose. Reads group items into CommunicationOptimizer blocks and fall back to
 * one request per item, while writes go item by item with optional read-before-write masking and a
 * surrounding programming session. The private selectors choose which master method serves each
 * RegisterType. The simulated device is cached in a static field and saved back to its file after
 * each simulated write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modbus;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Notification;

namespace EkipConnect.Services.Communication
{
    /// <summary>
    /// CommunicationManager
    /// </summary>
    public static class CommunicationManager
    {
        /// <summary>
        /// Registry shared by every call in this class, indexed by MasterId string and by position.
        /// Entries are added on demand by addModbusMaster and removed by
        /// ClearModbusMastersByProtocol.
        /// </summary>
        private static ModbusMasterCollection _masters = new ModbusMasterCollection();
        /// <summary>
        /// Groups the items of one Read call into BlockOfRegisters so that several items can be
        /// fetched with one request per block.
        /// </summary>
        private static CommunicationOptimizer _communicationOptimizer = new CommunicationOptimizer();
        /// <summary>
        /// Failure budget for one Read call. Because of the post-increment checks, the fourth
        /// counted failure stops the loop in which it happens.
        /// </summary>
        private const int MAXTRY = 3;
        /// <summary>
        /// Retry count that setProtocol writes to a master. needChangeProtocol compares against it,
        /// so a master whose RetryCnt differs is closed and reconfigured on its next use.
        /// </summary>
        private const int RETRYCNT = 2;

        /// <summary>
        /// Single cached simulated device. getSimulatedDevice replaces it whenever a different file
        /// name is asked for, and all simulated calls share it whatever their protocol.
        /// </summary>
        private static SimulatedDevice _simulatedDevice;

        /// <summary>
        /// Reads the specified protocol.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <param name="mapItem">The item.</param>
        /// <returns>commErr</returns>
        public static commErr Read(this ModbusProtocol protocol, MapItem mapItem)
        {
            // Wraps the item in a one-element sequence so it takes the same block path as a list,
            // with no cancellation source.
            return Read(protocol, mapItem.SingleItemAsEnumerable());
        }

        /// <summary>
        /// Reads the specified protocol.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <param name="mapItems">The items.</param>
        /// <param name="cts">Provides token of operation.</param>
        /// <returns>
        /// commErr
        /// </returns>
        public static commErr Read(this ModbusProtocol protocol, IEnumerable<MapItem> mapItems,
            CancellationTokenSource cts = null)
        {
            commErr communicationResult = commErr.Success;
            // Counts failed block reads and failed per-item reads together across the whole call.
            // It only grows, so a single counted failure anywhere makes the result
            // CommunicationTimeout.
            int tryCounter = 0;
            var maxTry = MAXTRY;

            if (protocol == null) return commErr.PreconditionsNotSatisfied;
            // An empty item list counts as a successful read and touches no connection.
            if (mapItems == null || !mapItems.Any()) return commErr.Success;

            // Simulation is checked before preConditions, so a simulated read creates no master
            // and needs no MasterId.
            if (protocol.SimulationMode)
            {
                simulatedRead(protocol.SimulationFilename, mapItems);
                return commErr.Success;
            }

            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;
            // preConditions has just added a master for this MasterId if one was missing, so this
            // lookup is expected to find it.
            var master = _masters[protocol.MasterId];
            // Holding the Mutex for the whole call keeps other operations in this class that lock
            // the same master, such as Write, Atomic and CloseAllAndExecute, from interleaving
            // requests on this connection.
            lock (master.Mutex)
            {
                try
                {
                    // When the master's timeout or retry count differs from what this protocol
                    // needs, the connection is closed before the settings change, so the following
                    // open starts with them.
                    if (master.needChangeProtocol(protocol))
                    {
                        master.forceclose();
                        master.setProtocol(protocol);
                    }

                    // With DontClose an already open connection is reused. Otherwise open() closes
                    // and reopens it and may wait WaitAfterOpen milliseconds.
                    MbusErr modbusErr = master.open(protocol);

                    // Returning from inside the try still runs the finally, which closes the
                    // master. The value returned here is fixed before finally reassigns
                    // communicationResult, so the caller still gets ModbusError.
                    if (modbusErr != MbusErr.Success)
                        return commErr.ModbusError;

                    // One request per block replaces one request per item; a block failure is
                    // handled below by retrying its items one at a time.
                    var blocks = _communicationOptimizer.GetBlocks(mapItems);
                    var slaveAddress = protocol.SlaveAddress;

                    foreach (var block in blocks)
                    {
                        // Built only for the log lines. An item without Parent shows as
                        // "NullParent", and text longer than Log.MAX_LINE_LENGTH is cut to that
                        // length plus "...".
                        var itemNames = string.Join(", ", block.MapItems.Select(x => x.Parent != null ? x.Parent.NamePath : "NullParent"));
                        itemNames = itemNames.Length > Log.MAX_LINE_LENGTH ? itemNames.Substring(0, Log.MAX_LINE_LENGTH) + "..." : itemNames;
                        // readBlock sets ReadStatus on every item of the block and changes item
                        // values only when the request succeeds.
                        modbusErr = master.readBlock(slaveAddress, block);
                        if (modbusErr == MbusErr.Success)
                        {
                            Log.Verbose($"ReadBlock success. Params: Items = {itemNames}.", LogSender.Communication);
                        }
                        else
                        {
                            Log.Error($"ReadBlock failed. Params: Items = {itemNames}. {modbusErr.ToDescription()}",
                                LogSender.Communication);
                        }

                        // Post-increment: the first failure compares 0 with maxTry and then makes
                        // the counter 1. With maxTry 3 the loop keeps going through three failures
                        // and breaks on the fourth, after counting it.
                        if (modbusErr != MbusErr.Success && tryCounter++ >= maxTry)
                            break;

                        //Fires when operation was canceled
                        cts?.Token.ThrowIfCancellationRequested();

                        // After a failed block read, each item of the block is requested on its
                        // own, so one unreadable item does not leave the others unread. The call
                        // still reports CommunicationTimeout even if every item then succeeds,
                        // because the block failure was already counted.
                        if (modbusErr != MbusErr.Success && block.MapItems.Count() > 0)
                        {
                            //Read each item in block
                            foreach (var item in block.MapItems)
                            {
                                modbusErr = master.readItem(slaveAddress, item);
                                // This break leaves only the item loop. The block loop moves to
                                // the next block, and that block's own failure check can then end
                                // the call.
                                if (modbusErr != MbusErr.Success && tryCounter++ >= maxTry)
                                    break;

                                //Fires when operation was canceled
                                cts?.Token.ThrowIfCancellationRequested();
                            }
                        }
                    }
                }
                finally
                {
                    // Any counted failure, including one recovered by the per-item retry, gives
                    // CommunicationTimeout. This line also runs when a cancellation exception
                    // leaves the loop, but the exception then propagates instead of a value.
                    communicationResult = tryCounter > 0 ? commErr.CommunicationTimeout : commErr.Success;
                    // close honours DontClose, so a protocol that keeps its connection open stays
                    // open after the read.
                    master.close(protocol);
                }
            }

            return communicationResult;
        }

        /// <summary>
        /// Writes the specified protocol.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <param name="programming">The programming.</param>
        /// <param name="mapItems">The items.</param>
        /// <param name="options">Writting options.</param>
        /// <returns>commErr</returns>
        public static commErr Write(ModbusProtocol protocol, ProgrammingInfo programming, IEnumerable<MapItem> mapItems, CommunicationOptions options = null)
        {
            commErr communicationResult = commErr.Success;
            // Defaults replace a missing options object, so options is never null below.
            options = options == null ? new CommunicationOptions() : options;
            bool openedProgrammingSession = false;
            if (protocol == null) return commErr.PreconditionsNotSatisfied;
            // Only ReadWrite and WriteOnly items are written. A list with none of them returns
            // Success without opening a connection.
            if (mapItems == null || !mapItems.Where(x => x.Access == AccessType.ReadWrite || x.Access == AccessType.WriteOnly).Any())
                return commErr.Success;

            if (protocol.SimulationMode)
            {
                // The items go straight into the simulated device file; the programming session
                // and options play no part in simulation.
                simulatedWrite(protocol.SimulationFilename, mapItems);
                return commErr.Success;
            }

            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;
            var master = _masters[protocol.MasterId];
            lock (master.Mutex)
            {
                if (master.needChangeProtocol(protocol))
                {
                    master.forceclose();
                    master.setProtocol(protocol);
                }

                MbusErr modbusErr = master.open(protocol);
                // An open failure returns before any item is written, so no programming session
                // has been opened at this point.
                if (modbusErr != MbusErr.Success)
                    return commErr.ModbusError;

                var slaveAddress = protocol.SlaveAddress;

                // Items are written one by one in list order. A failure is recorded in
                // communicationResult and notified, and the loop goes on with the next item.
                foreach (var item in mapItems.Where(x => x.Access == AccessType.ReadWrite || x.Access == AccessType.WriteOnly))
                {
                    // The session is opened at most once per call, just before the first item that
                    // needs one. If that open write fails, the item is skipped and
                    // openedProgrammingSession stays false, so the next item that needs a session
                    // tries to open it again.
                    if (options.OpenProgrammingSessionEnabled && programming.OpenProgrammingSession != null && programming.needOpenProgrammingSession(item) && !openedProgrammingSession)
                    {
                        Log.Information($"OpenProgrammingSession", LogSender.Communication);
                        modbusErr = master.writeItem(slaveAddress, programming.OpenProgrammingSession.MapItem);
                        if (modbusErr != MbusErr.Success)
                        {
                            communicationResult = commErr.ModbusError;
                            NotificationService.ShowNotification(modbusErr.ToDescription(), NotificationType.Error);
                            continue;
                        }

                        openedProgrammingSession = true;
                    }

                    // For a masked item the device's current registers are read first so that
                    // RefreshUnmasked can keep the bits outside the mask. If that read fails, the
                    // item is skipped rather than written over unknown surrounding bits.
                    if (item.IsMasked)
                    {
                        Log.Information($"ReadBeforeWrite. Params: Name = {item.Parent.Name}.", LogSender.Communication);
                        modbusErr = master.refreshUnmasked(slaveAddress, item);
                        if (modbusErr != MbusErr.Success)
                        {
                            communicationResult = commErr.ModbusError;
                            NotificationService.ShowNotification(modbusErr.ToDescription(), NotificationType.Error);
                            continue;
                        }
                    }
                    // MaskWrite runs after the refresh and before BeforeWriteAction and the write,
                    // so it works on the registers just read from the device.
                    if (item.IsMaskedOnWrite)
                    {
                        item.MaskWrite();
                    }
                    // Runs only for items that got this far, after any refresh and masking, as the
                    // last step before the registers are sent.
                    item.BeforeWriteAction?.Invoke();

                    //for logging
                    var variable = item.Parent as Variable;
                    if (variable != null)
                    {
                        Log.Information($"WriteVariable. Params: Name = {variable.Name}, Value = {variable.Display}, Address = {variable.MapItem.Address}, Length = {variable.MapItem.Length}.", LogSender.Communication);
                    }
                    //for logging
                    var action = item.Parent as EkipConnect.Models.Action;
                    if (action != null)
                    {
                        Log.Information($"WriteAction. Params: Name = {action.Name}.", LogSender.Communication);
                    }

                    // options.RegisterLength limits how many registers are sent, with -1 meaning
                    // all of them. Items that need chunking ignore it (see writeItem).
                    modbusErr = master.writeItem(slaveAddress, item, options.RegisterLength);
                    if (modbusErr != MbusErr.Success)
                    {
                        communicationResult = commErr.ModbusError;
                        NotificationService.ShowNotification(modbusErr.ToDescription(), NotificationType.Error);
                    }
                }

                // The session is closed once after all items, even when some item writes failed.
                if (openedProgrammingSession)
                {
                    Log.Information($"CloseProgrammingSession", LogSender.Communication);
                    modbusErr = master.writeItem(slaveAddress, programming.CloseProgrammingSession.MapItem);
                    // ProgrammingDelay is passed to Thread.Sleep, so it is in milliseconds. It is
                    // waited only after a successful close, while the Mutex is still held, so
                    // other calls on this master wait as well.
                    if (modbusErr == MbusErr.Success && programming.ProgrammingDelay > 0)
                    {
                        Thread.Sleep(programming.ProgrammingDelay);
                    }
                    if ((modbusErr != MbusErr.Success))
                    {
                        communicationResult = commErr.ModbusError;
                        // The abort is sent only for error codes numerically above
                        // ProtectedSessionException, excluding the invalid-parameter case, so
                        // this depends on the order of the MbusErr values. Its own result is
                        // ignored.
                        if (modbusErr > MbusErr.ProtectedSessionException && modbusErr != MbusErr.ProgramInvalidParameterException)
                        {
                            master.writeItem(slaveAddress, programming.AbortProgrammingSession.MapItem);
                        }
                        // On an invalid-parameter result the device's fail code is read and looked
                        // up in ProgrammingErrors. For example, a code 5 with no entry there is
                        // shown as "Programming error code 5". If there is no fail code variable
                        // or it cannot be read, the generic error text is shown instead.
                        if (modbusErr == MbusErr.ProgramInvalidParameterException && programming.FailCodeVariable != null && master.readItem(slaveAddress, programming.FailCodeVariable.MapItem) == MbusErr.Success)
                        {
                            int errorCode = programming.FailCodeVariable.Value;

                            NotificationService.ShowNotification(programming.ProgrammingErrors.Contains(errorCode) ? programming.ProgrammingErrors[errorCode].Description : $"Programming error code {errorCode}", NotificationType.Error);
                        }
                        else
                        {
                            NotificationService.ShowNotification(modbusErr.ToDescription(), NotificationType.Error);
                        }
                    }
                }

                // As in Read, close honours DontClose.
                master.close(protocol);
            }

            return communicationResult;
        }

        /// <summary>
        /// Writes the specified protocol.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <param name="mapItems">The items.</param>
        /// <returns>commErr</returns>
        public static commErr WriteBlock(ModbusProtocol protocol, IEnumerable<MapItem> mapItems)
        {
            commErr communicationResult = commErr.Success;

            // Uses the same writable filter as Write, and returns Success without a connection
            // when nothing is writable.
            if (mapItems == null || !mapItems.Where(x => x.Access == AccessType.ReadWrite || x.Access == AccessType.WriteOnly).Any())
                return commErr.Success;
            // Here preConditions runs before the simulation check. Unlike Read and Write, a
            // simulated call therefore registers a master, and a protocol without MasterId is
            // rejected even in simulation.
            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;

            if (protocol.SimulationMode)
            {
                simulatedWrite(protocol.SimulationFilename, mapItems);
                return commErr.Success;
            }

            var master = _masters[protocol.MasterId];

            // This is a lazy query that is enumerated again each time it is used below. The
            // registers gathered at the write are therefore read after the per-item preparation in
            // the loop.
            var writableMapItems = mapItems.Where(x => x.Access == AccessType.ReadWrite || x.Access == AccessType.WriteOnly);
            var writableMapItemsRegisters = writableMapItems.SelectMany(m => m.Registers);
            // All registers go out as one request starting at the first writable item's address,
            // so the writable items must be listed in address order with no gaps for each to land
            // at its own address. Example: items at 100 with 2 registers and at 102 with 1
            // register give one write of 3 registers at 100.
            var address = writableMapItems.First().Address;
            var registerCount = writableMapItemsRegisters.Count();
            // 123 is the largest register count that one Modbus Write Multiple Registers request
            // can carry. A larger set is refused before any connection is opened.
            if (registerCount > 123) return commErr.PreconditionsNotSatisfied;

            lock (master.Mutex)
            {
                if (master.needChangeProtocol(protocol))
                {
                    master.forceclose();
                    master.setProtocol(protocol);
                }

                var modbusErr = master.open(protocol);

                if (modbusErr != MbusErr.Success)
                    return commErr.ModbusError;

                var slaveAddress = protocol.SlaveAddress;

                // Unlike Write, a failed read before write does not skip the item. Every item is
                // still masked and prepared, and the failure is dealt with once below.
                foreach (var item in writableMapItems)
                {
                    if (item.IsMasked)
                    {
                        Log.Verbose($"ReadBeforeWrite. Params: Name = {item.Parent.Name}.", LogSender.Communication);
                        modbusErr = master.refreshUnmasked(slaveAddress, item);
                        if (modbusErr != MbusErr.Success)
                        {
                            communicationResult = commErr.ModbusError;
                            NotificationService.ShowNotification(modbusErr.ToDescription(), NotificationType.Error);
                        }
                    }
                    if (item.IsMaskedOnWrite)
                    {
                        item.MaskWrite();
                    }
                    item.BeforeWriteAction?.Invoke();
                }

                // For logging only: a Variable shows as its NamePath with its Display value, and
                // any other item shows by NamePath.
                var itemNames = string.Join(", ", writableMapItems.Select(x => x.Parent as Variable != null ? x.Parent.NamePath + " = " + (x.Parent as Variable).Display : x.Parent.NamePath ?? ""));
                Log.Verbose($"Write. Params: Address = {address}, Length = {registerCount}, Items = {itemNames}.", LogSender.Communication);
                // The block is one write, so when the read before write of any masked item failed
                // (already notified above) nothing is written rather than stale surrounding bits.
                if (communicationResult != commErr.Success)
                {
                    master.close(protocol);
                    return communicationResult;
                }

                // This is the only device write in the call. registerCount was taken before the
                // loop from the same register sequence.
                modbusErr = master.WriteMultipleRegisters(slaveAddress, address, writableMapItemsRegisters.ToArray(), registerCount);
                if (modbusErr != MbusErr.Success)
                {
                    communicationResult = commErr.ModbusError;
                    NotificationService.ShowNotification(modbusErr.ToDescription(), NotificationType.Error);
                }

                master.close(protocol);
            }

            return communicationResult;
        }

        /// <summary>
        /// Opens the programming session.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <param name="programming">The programming.</param>
        /// <returns>commErr</returns>
        public static commErr OpenProgrammingSession(ModbusProtocol protocol, ProgrammingInfo programming)
        {
            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;
            // A missing open-session item gets its own result code before any connection is
            // touched.
            if (programming.OpenProgrammingSession == null) return commErr.OpenProgrammingSessionUndefined;

            var master = _masters[protocol.MasterId];
            lock (master.Mutex)
            {
                if (master.needChangeProtocol(protocol))
                {
                    master.forceclose();
                    master.setProtocol(protocol);
                }

                // No close follows the session write, so the connection is left as open() left it.
                if (master.open(protocol) != MbusErr.Success)
                    return commErr.ModbusError;

                var slaveAddress = protocol.SlaveAddress;
                if (master.writeItem(slaveAddress, programming.OpenProgrammingSession.MapItem) != Modbus.MbusErr.Success)
                    return commErr.ModbusError;
            }

            return commErr.Success;
        }

        /// <summary>
        /// Closes the programming session.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <param name="programming">The programming.</param>
        /// <returns>commErr</returns>
        public static commErr CloseProgrammingSession(ModbusProtocol protocol, ProgrammingInfo programming)
        {
            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;
            // A missing close-session item gets its own result code before any connection is
            // touched.
            if (programming.CloseProgrammingSession == null) return commErr.CloseProgrammingSessionUndefined;

            var master = _masters[protocol.MasterId];
            lock (master.Mutex)
            {
                if (master.needChangeProtocol(protocol))
                {
                    master.forceclose();
                    master.setProtocol(protocol);
                }

                // As in OpenProgrammingSession, the connection is opened here (closed and reopened
                // unless DontClose) and is not closed afterwards.
                if (master.open(protocol) != MbusErr.Success)
                    return commErr.ModbusError;

                var slaveAddress = protocol.SlaveAddress;
                if (master.writeItem(slaveAddress, programming.CloseProgrammingSession.MapItem) != Modbus.MbusErr.Success)
                    return commErr.ModbusError;
            }

            return commErr.Success;
        }

        /// <summary>
        /// Clears the modbus masters.
        /// </summary>
        public static void ClearModbusMastersByProtocol(MbusProtocolType protocolType)
        {
            // Walks from the end so that RemoveAt does not shift masters that have not been
            // visited yet.
            for (int i = _masters.Count-1; i >= 0; i--)
            {
                if (_masters[i].ProtocolType == protocolType)
                {
                    // The master is closed directly, without taking its Mutex.
                    _masters[i].Close();
                    _masters.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Adds a Modbus master for the protocol if none exists yet
        /// </summary>
        public static void addModbusMaster(ModbusProtocol protocol)
        {
			// A null protocol, an empty MasterId or an id that is already registered leaves the
			// registry unchanged. Calling this before each operation, as preConditions does,
			// therefore adds each master only once.
			if (protocol == null || protocol.MasterId == null || protocol.MasterId == "" || _masters.Contains(protocol.MasterId))
                return;

            // The factory picks the master implementation from ProtocolType. Later protocols with
            // the same MasterId reuse this master even if their ProtocolType differs.
            _masters.Add(MbusMasterFactory.Create(protocol.ProtocolType, protocol.MasterId));
        }

        /// <summary>
        /// Reads the file.
        /// </summary>
        /// <param name="protocol">The protocol.</param>
        /// <param name="startAbsoluteAddress">The start absolute address.</param>
        /// <param name="stopAbsoluteAddress">The stop absolute address.</param>
        /// <param name="maxRegistersInQuery">The maximum registers in query.</param>
        /// <param name="action">The action that is called when new data are read.</param>
        /// <param name="progress">The progress that is called when percentage of reading finished changes</param>
        /// <returns>commErr</returns>
        public static commErr ReadFile(ModbusProtocol protocol, int startAbsoluteAddress, int stopAbsoluteAddress,
                int maxRegistersInQuery, Action<short[], int> action, IProgress<int> progress, CancellationToken token)
        {
            commErr communicationResult = commErr.Success;

            // There is no simulation branch, so ReadFile always talks to a device.
            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;

            var master = _masters[protocol.MasterId];
            lock (master.Mutex)
            {
                try
                {
                    if (master.needChangeProtocol(protocol))
                    {
                        master.forceclose();
                        master.setProtocol(protocol);
                    }

                    var modbusErr = master.open(protocol);

                    if (modbusErr != MbusErr.Success)
                        return commErr.ModbusError;

                    // Both buffers are reused for every query, so action receives the same arrays
                    // each time and must take what it needs before it returns. buffer2 holds only
                    // the part of a query that spills into the next file.
                    short[] buffer = new short[maxRegistersInQuery];
                    short[] buffer2 = new short[maxRegistersInQuery];
                    int percentage = 0;

                    // Reporting 0 first gives the caller a starting value before any query runs.
                    progress.Report(percentage);

                    // Steps through the inclusive absolute range one query at a time. Example:
                    // start 0, stop 249 and 100 per query give queries at 0, 100 and 200, and the
                    // last one reads 50 registers.
                    for (int address = startAbsoluteAddress; address <= stopAbsoluteAddress; address += maxRegistersInQuery)
                    {
                        //FileNumber may have max value 65535, with this record we have 65536 files
                        int fileNumber = address / 65536;
                        // Example: absolute address 70000 is file 1, start address 4464.
                        int startAddress = address % 65536;

                        // stopAbsoluteAddress is the last register read, so the last query ends
                        // on it.
                        int registersToRead = Math.Min(stopAbsoluteAddress - address + 1, maxRegistersInQuery);
                        // Registers that would pass the end of the current file are split off.
                        // Example: start address 65530 with 10 registers to read gives 4
                        // residuals, so 6 registers come from this file and 4 from address 0 of
                        // the next.
                        int residuals = Math.Max(0, startAddress + registersToRead - 65536);
                        Log.Information($"Sending read extended registers. Params: File = {fileNumber}, Address = {startAddress}, Length = {registersToRead - residuals}.", LogSender.Communication);

                        // A failed read ends the reading with an error; the action never receives
                        // a buffer that the query did not fill.
                        modbusErr = master.ReadExtendedRegisters(protocol.SlaveAddress, fileNumber, startAddress, buffer, registersToRead - residuals);
                        if (modbusErr != MbusErr.Success)
                        {
                            Log.Error($"Read extended registers failed. Params: Error = {modbusErr.ToDescription()}", LogSender.Communication);
                            return commErr.ModbusError;
                        }
                        // The second argument is the number of valid entries. Entries beyond it
                        // still hold data from an earlier query, or zeros.
                        action.Invoke(buffer, registersToRead - residuals);

                        if (residuals > 0)
                        {
                            Log.Debug($"Reading residuals...", LogSender.Communication);
                            Log.Debug($"Sending read extended registers. Params: File = {fileNumber + 1}, Address = 0, Length = {residuals}.", LogSender.Communication);

                            // The spill-over continues at address 0 of the next file, so the
                            // absolute range is read without a gap.
                            modbusErr = master.ReadExtendedRegisters(protocol.SlaveAddress, fileNumber + 1, 0, buffer2, residuals);
                            if (modbusErr != MbusErr.Success)
                            {
                                Log.Debug($"Read extended registers failed. Params: {modbusErr.ToDescription()}.", LogSender.Communication);
                                return commErr.ModbusError;
                            }

                            action.Invoke(buffer2, residuals);
                        }

                        // Counts registers read so far against the inclusive range. Example: start
                        // 0, stop 999 and 100 per query give (0+100-0)*100/1000 = 10 after the
                        // first query.
                        var newPercentage = (int)((address + registersToRead - startAbsoluteAddress) * 100.0 / (stopAbsoluteAddress - startAbsoluteAddress + 1));
                        if (needNotifyProgress(percentage, newPercentage))
                        {
                            percentage = newPercentage;
                            // Progress is reported only when the integer percentage changes. The
                            // 10 ms pause after a report happens while the master's Mutex is still
                            // held.
                            progress.Report(percentage);
                            Thread.Sleep(10);
                        }

                        // Cancellation is checked only after each complete query. The resulting
                        // exception reaches the caller, so a stopped read never reads as Success.
                        token.ThrowIfCancellationRequested();
                    }
                }
                catch (Exception ex) when (!(ex is OperationCanceledException))
                {
                    // The filter lets cancellation through to the caller. Any other exception,
                    // including one thrown by action or progress, is logged and turned into
                    // ModbusError, and finally still closes the master.
                    Log.Error($"Exception {ex.Message}", LogSender.Communication);
                    communicationResult = commErr.ModbusError;
                }
                finally
                {
                    Log.Information("Close protocol", LogSender.Communication);
                    master.close(protocol);
                }
            }

            return communicationResult;
        }

        /// <summary>
        /// Reads the device identity with Report Slave ID.
        /// </summary>
        /// <param name="protocol">Protocol</param>
        /// <param name="reportSlaveId">Filled with the response and its length</param>
        /// <returns>commErr</returns>
        public static commErr ReportSlaveId(ModbusProtocol protocol, ReportSlaveIdInfo reportSlaveId)
        {
            commErr communicationResult = commErr.Success;

            if (protocol == null) return commErr.PreconditionsNotSatisfied;

            // Simulation answers from the simulated device file and needs no master or MasterId.
            if (protocol.SimulationMode)
            {
                simulatedReportSlaveId(protocol.SimulationFilename, reportSlaveId);
                return commErr.Success;
            }

            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;

            var master = _masters[protocol.MasterId];
            lock (master.Mutex)
            {
                if (master.needChangeProtocol(protocol))
                {
                    master.forceclose();
                    master.setProtocol(protocol);
                }

                MbusErr modbusErr = master.open(protocol);
                if (modbusErr != MbusErr.Success)
                    return commErr.ModbusError;

                int responseLength = 0;
                modbusErr = master.ReportSlaveId(protocol.SlaveAddress, reportSlaveId.Response, ref responseLength);
                // The length is copied into reportSlaveId even when the request fails, so it is
                // meaningful only when the result is Success.
                reportSlaveId.ResponseLength = responseLength;
                if (modbusErr != MbusErr.Success)
                {
                    Log.Verbose($"ReportSlaveId failed. Params: Slave = {protocol.SlaveDescription}. {modbusErr.ToDescription()}", LogSender.Communication);
                    communicationResult = commErr.ModbusError;
                }

                master.close(protocol);
            }

            return communicationResult;
        }

        /// <summary>
        /// Custom function that sends custom dataframe ot device
        /// </summary>
        /// <param name="protocol">Protocol</param>
        /// <param name="functionCode">Function code</param>
        /// <param name="requestData">Request data</param>
        /// <param name="requestLen">Request data length</param>
        /// <param name="responseData">Response</param>
        /// <param name="responseLen">Response length</param>
        public static commErr CustomFunction(ModbusProtocol protocol, int functionCode, byte[] requestData, uint requestLen, byte[] responseData, ref uint responseLen)
        {
            commErr communicationResult = commErr.Success;

            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;

            var master = _masters[protocol.MasterId];
            lock (master.Mutex)
            {
                if (master.needChangeProtocol(protocol))
                {
                    master.forceclose();
                    master.setProtocol(protocol);
                }

                MbusErr modbusErr;
                modbusErr = master.open(protocol);

               
                if (modbusErr != MbusErr.Success)
                    return commErr.ModbusError;
                var slaveAddress = protocol.SlaveAddress;

                // The request and response buffers are handed to the master as they are, and
                // responseLen holds whatever the master sets through the ref.
                modbusErr = master.CustomFunction(slaveAddress, functionCode, requestData, requestLen, responseData, ref responseLen);
                if (modbusErr != MbusErr.Success)
                {
                    communicationResult = commErr.ModbusError;
                }

                master.close(protocol);
            }

            return communicationResult;
        }

        /// <summary>
        /// Atomic access function
        /// </summary>
        /// <param name="protocol">Protocol</param>
        /// <param name="func">Function executed while the master is locked</param>
        /// <returns>commErr</returns>
        public static commErr Atomic(this ModbusProtocol protocol, Func<bool> func)
        {
            var communicationResult = commErr.Success;

            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;
            var master = _masters[protocol.MasterId];

            lock (master.Mutex)
            {
                // func runs under the master's Mutex, but no open, close or protocol change is
                // done here, so func must deal with the connection itself. A false result maps to
                // CommunicationTimeout, and an exception from func propagates after the lock is
                // released.
                communicationResult = func.Invoke() ? commErr.Success : commErr.CommunicationTimeout;
            }

            return communicationResult;
        }

        /// <summary>
        /// Closes the port manually, use only if you know what you are doing
        /// </summary>
        /// <param name="protocol">Protocol</param>
        /// <returns>commErr</returns>
        public static commErr Close(this ModbusProtocol protocol)
        {
            if (!preConditions(protocol)) return commErr.PreconditionsNotSatisfied;
            var master = _masters[protocol.MasterId];
            // Closes regardless of DontClose and without taking the master's Mutex.
            master.forceclose();

            return commErr.Success;
        }

        /// <summary>
        /// First closes all Modbus masters based on predicate and then executes action
        /// </summary>
        /// <param name="predicate">Predicate</param>
        /// <param name="action">Action</param>
        /// <returns>Success</returns>
        public static commErr CloseAllAndExecute(Func<MbusMaster, bool> predicate, System.Action action)
        {
            // The predicate is applied once, and later changes to the registry do not affect the
            // captured list.
            var masters = _masters.Where(predicate).ToList();
            try
            {
                // Mutexes are entered in registry order. While all of them are held, no other
                // locking operation in this class can use those masters, so action runs with them
                // closed and idle.
                masters.ForEach(x => Monitor.Enter(x.Mutex));
                masters.ForEach(x => x.forceclose());
                action.Invoke();
            }
            finally
            {
                // The locks are released even if action throws. The exception then propagates and
                // Success is not returned.
                masters.ForEach(x => Monitor.Exit(x.Mutex));
            }

            return commErr.Success;
        }

        private static bool needNotifyProgress(int oldPercent, int newPercent)
        {
            // True whenever the integer percentage changed, so each distinct value is reported
            // once.
            return (newPercent != oldPercent);
        }

        /// <summary>
        /// Preconditions for reading/wrinting
        /// </summary>
        /// <param name="protocol">Protocol</param>
        /// <returns>true|false</returns>
        private static bool preConditions(ModbusProtocol protocol)
        {
            // addModbusMaster runs first so that a missing master is created. The check then fails
            // only for a null protocol, an empty MasterId, or an id that could not be added.
            addModbusMaster(protocol);
            return (protocol != null && !string.IsNullOrEmpty(protocol.MasterId) && _masters.Contains(protocol.MasterId));
        }

        #region Modbus Master delegates

        /// <summary>
        /// Sets the protocol parameters.
        /// </summary>
        /// <param name="master">The master.</param>
        /// <param name="protocol">The protocol.</param>
        private static void setProtocol(this MbusMaster master, ModbusProtocol protocol)
        {
            // Copies the protocol timeout and the fixed retry count, so needChangeProtocol returns
            // false for this protocol afterwards.
            master.Timeout = protocol.Timeout;
            master.RetryCnt = RETRYCNT;
        }

        /// <summary>
        /// Checks if protocol parametrs are same as master's
        /// </summary>
        /// <param name="master">The master.</param>
        /// <param name="protocol">The protocol.</param>
        /// <returns>true|false</returns>
        private static bool needChangeProtocol(this MbusMaster master, ModbusProtocol protocol)
        {
            // A different timeout, or a retry count set elsewhere, forces the caller to close and
            // reconfigure the master.
            return master.Timeout != protocol.Timeout || master.RetryCnt != RETRYCNT;
        }

        /// <summary>
        /// Opens protocol.
        /// </summary>
        /// <param name="master">The master.</param>
        /// <param name="protocol">The protocol.</param>
        /// <returns>MbusErr</returns>
        private static MbusErr open(this MbusMaster master, ModbusProtocol protocol)
        {
            if (protocol.DontClose)
            {
                // Starts at the enum's zero value, which is what gets returned when the connection
                // is already open.
                MbusErr openErr = 0;
                if (!master.IsOpen())
                {
                    openErr = master.Open(protocol.ProtocolParams);
                }

                return openErr;
            }
            else
            {
                // Without DontClose every operation starts on a fresh connection: any open one is
                // closed first.
                if (master.IsOpen())
                {
                    master.Close();
                }

                MbusErr modbusErr = master.Open(protocol.ProtocolParams);

                if (modbusErr == MbusErr.Success)
                {
                    if (protocol.WaitAfterOpen > 0)
                    {
                        // The WaitAfterOpen pause happens only after a successful open, before the
                        // first request.
                        Thread.Sleep(protocol.WaitAfterOpen);
                    }
                }
                else
                {
                    // A failed open is followed by Close so that a half-opened master does not
                    // remain.
                    master.Close();
                }

                return modbusErr;
            }
        }

        /// <summary>
        /// Closes protocol.
        /// </summary>
        /// <param name="master">The master.</param>
        /// <param name="protocol">The protocol.</param>
        private static void close(this MbusMaster master, ModbusProtocol protocol)
        {
            // Protocols with DontClose keep the connection open between operations; only
            // forceclose or Close ends it.
            if (protocol.DontClose)
                return;

            master.Close();
        }

        /// <summary>
        /// Forces close of protocol, closes even previously opened protocol.
        /// </summary>
        /// <param name="master">The master.</param>
        private static void forceclose(this MbusMaster master)
        {
            master.Close();
        }

        #endregion

        #region Read/write utilities

        /// <summary>
        /// Reads the block.
        /// </summary>
        /// <param name="master">MbusMaster used</param>
        /// <param name="slaveAddress">Which slave to call</param>
        /// <param name="block">items</param>
        /// <returns>Mbus error code</returns>
        private static MbusErr readBlock(this MbusMaster master, int slaveAddress, BlockOfRegisters block)
        {
            // One request reads the whole block into BlockData using the read method chosen for
            // the block's RegisterType.
            var modbusErr = master.readFunction(block.RegisterType)(slaveAddress, block.StartAddress, block.BlockData, block.Length);

            //Status of all items is same as the operation status
            foreach (var item in block.MapItems)
            {
                // Each item of the block gets the same status, whether or not its own registers
                // were the cause of a failure.
                item.ReadStatus = modbusErr;
            }

            // Item values change only on success, so a failed read keeps the previous values.
            if (modbusErr == MbusErr.Success)
                block.UpdateItems();

            return modbusErr;
        }

        /// <summary>
        /// Reads the item.
        /// </summary>
        /// <param name="master">MbusMaster used</param>
        /// <param name="slaveAddress">Which slave to call</param>
        /// <param name="item">item</param>
        /// <returns>Mbus error code</returns>
        private static MbusErr readItem(this MbusMaster master, int slaveAddress, MapItem item)
        {
            // A fresh buffer sized to the item's registers, so a failed read leaves the item's own
            // registers untouched.
            var registers = new short[item.Registers.Length];
            var modbusErr = master.readFunction(item.RegisterType)(slaveAddress, item.Address, registers, item.Registers.Length);
            item.ReadStatus = modbusErr;
            if (modbusErr == MbusErr.Success)
                item.SetRegisters(registers);

            return modbusErr;
        }

        /// <summary>
        /// Refresh unmasked data before writing.
        /// </summary>
        /// <param name="master">MbusMaster used</param>
        /// <param name="slaveAddress">Which slave to call</param>
        /// <param name="item">Item</param>
        /// <returns>Mbus error code</returns>
        private static MbusErr refreshUnmasked(this MbusMaster master, int slaveAddress, MapItem item)
        {
            var registers = new short[item.Registers.Length];
            // Uses readDuringWriteFunction rather than readFunction. For example, an InputRegister
            // item is polled with ReadInputRegisters but read before a write with
            // ReadHoldingRegisters, the space that its default write targets.
            var modbusErr = master.readDuringWriteFunction(item.RegisterType)(slaveAddress, item.Address, registers, item.Registers.Length);
            if (modbusErr == MbusErr.Success)
                item.RefreshUnmasked(registers);

            return modbusErr;
        }

        /// <summary>
        /// Address 0 never opens a session. Otherwise the session type decides: all items, only
        /// items that are not reserved writes, or only reserved writes.
        /// </summary>
        private static bool needOpenProgrammingSession(this ProgrammingInfo programming, MapItem mapItem)
        {
            //Do not open programming session on specified address
            if (mapItem.Address == 0)
                return false;

            if (programming.ProgrammingSessionType == ProgrammingSessionType.AllVariablesWriting)
                return true;

            if (programming.ProgrammingSessionType == ProgrammingSessionType.PublicVariablesWriting && !isReservedWrite(mapItem))
                return true;

            if (programming.ProgrammingSessionType == ProgrammingSessionType.ReservedVariablesWriting && isReservedWrite(mapItem))
                return true;

            return false;
        }

        private static bool isReservedWrite(MapItem mapItem)
        {
            // Four register types count as reserved writes; every other type is public for session
            // purposes.
            return mapItem.RegisterType == RegisterType.ReservedInputRegister
                || mapItem.RegisterType == RegisterType.ReservedHoldingRegister
                || mapItem.RegisterType == RegisterType.InputReadReservedHoldingRegister
                || mapItem.RegisterType == RegisterType.CommunicationParamRegister;
        }

        /// <summary>
        /// Writes the item.
        /// </summary>
        /// <param name="master">MbusMaster used</param>
        /// <param name="slaveAddress">Which slave to call</param>
        /// <param name="item">Item</param>
        /// <param name="registerLength">Total number of written registers. If set only first N items will be read. Possible value is from 0 to item.Length.
        /// If -1 all registers are written.</param>
        /// <returns>Mbus error code</returns>
        private static MbusErr writeItem(this MbusMaster master, int slaveAddress, MapItem item, int registerLength = -1)
        {
            // Chunked items are sent in ChunkSize pieces, and registerLength is ignored for them.
            if (item.NeedChunk)
                return master.writeItemChunks(slaveAddress, item);

            // registerLength -1 sends all of the item's registers; any other value is passed on as
            // the count.
            return master.writeFunction(item.RegisterType)(slaveAddress, item.Address,
                item.Registers, registerLength == -1 ? item.Registers.Length : registerLength);
        }

        /// <summary>
        /// Writes the item chunks.
        /// </summary>
        /// <param name="master">The master.</param>
        /// <param name="slaveAddress">The slave address.</param>
        /// <param name="item">The item.</param>
        /// <returns>Mbus error code</returns>
        private static MbusErr writeItemChunks(this MbusMaster master, int slaveAddress, MapItem item)
        {
            var modbusErr = MbusErr.Success;
            // Example: Length 10 with ChunkSize 4 gives two full chunks at offsets 0 and 4, and
            // then a remainder of 2 registers at offset 8.
            int chunksCount = item.Length / item.ChunkSize;

            for (int i = 0; i < chunksCount; i++)
            {
                int offset = i * item.ChunkSize;
                int address = item.Address + offset;
                int length = item.ChunkSize;
                // Each chunk is written at the item's address plus its offset, so the pieces
                // together cover the same range as one write.
                short[] registers = item.Registers.SubArray(offset, length);

                modbusErr = master.writeFunction(item.RegisterType)(slaveAddress, address, registers, length);
                // The first failed chunk ends the write. Earlier chunks stay written and later
                // ones are not sent.
                if (modbusErr != MbusErr.Success)
                    return modbusErr;
            }

            // The remainder chunk is written last, and its status becomes the result.
            int remainLength = item.Length % item.ChunkSize;
            if (remainLength > 0)
            {
                int remainOffset = chunksCount * item.ChunkSize;
                int remainAddress = item.Address + remainOffset;
                int length = remainLength;
                short[] registers = item.Registers.SubArray(remainOffset, length);

                modbusErr = master.writeFunction(item.RegisterType)(slaveAddress, remainAddress, registers, length);
            }

            return modbusErr;
        }

        /// <summary>
        /// Gets right delegate for RegisterType
        /// </summary>
        /// <param name="master">The master.</param>
        /// <param name="registerType">Type of the register.</param>
        /// <returns>Read delegate</returns>
        private static modbusRead readFunction(this MbusMaster master, RegisterType registerType)
        {
            // Types not listed here, including ReservedSingleHoldingRegister, are read as input
            // registers.
            switch (registerType)
            {
                case RegisterType.InputRegister:
                case RegisterType.InputReadReservedHoldingRegister:
                case RegisterType.CommunicationParamRegister:
                    return master.ReadInputRegisters;
                case RegisterType.HoldingRegister:
                    return master.ReadHoldingRegisters;
                case RegisterType.ReservedHoldingRegister:
                    return master.ReadReservedHoldingRegisters;
                case RegisterType.ReservedInputRegister:
                    return master.ReadReservedInputRegisters;
                default:
                    return master.ReadInputRegisters;
            }
        }

        /// <summary>
        /// Gets right delegate for register type before writing
        /// </summary>
        /// <param name="master">The master.</param>
        /// <param name="registerType">Type of the register.</param>
        /// <returns>Read delegate</returns>
        private static modbusRead readDuringWriteFunction(this MbusMaster master, RegisterType registerType)
        {
            // The mapping differs from readFunction: it reads the register space that is about to
            // be written rather than the one used for polling.
            switch (registerType)
            {
                case RegisterType.InputRegister:
                case RegisterType.HoldingRegister:
                    return master.ReadHoldingRegisters;
                case RegisterType.ReservedInputRegister:
                case RegisterType.ReservedHoldingRegister:
                case RegisterType.InputReadReservedHoldingRegister:
                    return master.ReadReservedHoldingRegisters;
                case RegisterType.CommunicationParamRegister:
                    return master.ReadInputRegisters;
                default:
                    return master.ReadHoldingRegisters;
            }
        }

        /// <summary>
        /// Gets right delegate for RegisterType
        /// </summary>
        /// <param name="master">The master.</param>
        /// <param name="registerType">Type of the register.</param>
        /// <returns>Write delegate</returns>
        private static modbusWrite writeFunction(this MbusMaster master, RegisterType registerType)
        {
            switch (registerType)
            {
                case RegisterType.HoldingRegister:
                    return master.WriteMultipleRegisters;
                case RegisterType.ReservedHoldingRegister:
                case RegisterType.InputReadReservedHoldingRegister:
                case RegisterType.CommunicationParamRegister:
                    return master.WriteReservedMultipleRegisters;
                case RegisterType.ReservedSingleHoldingRegister:
                    // Single-register writes send only regArr[0] and ignore refCnt, so a longer
                    // item writes just its first register.
                    return (slaveAddr, startRef, regArr, refCnt) => { return master.WriteReservedSingleRegister(slaveAddr, startRef, regArr[0]); };
                default:
                    return master.WriteMultipleRegisters;
            }
        }

        #endregion

        #region Simulation reading/writing

        

        /// <summary>
        /// Gets the simulated device.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <returns>Simulated device</returns>
        private static SimulatedDevice getSimulatedDevice(string filename)
        {
            // The file is read again only when no device is cached or when a different file name
            // is asked for, so alternating between two files reloads every time.
            if (_simulatedDevice == null || _simulatedDevice.FileName != filename)
                return _simulatedDevice = new SimulationSerializer().Deserialize(filename);

            return _simulatedDevice;
        }

        private static void simulatedReportSlaveId(string filename, ReportSlaveIdInfo reportSlaveId)
        {
            var simulatedDevice = getSimulatedDevice(filename);
            // Up to 255 the code fits in the first response byte and ResponseLength is left as it
            // was.
            reportSlaveId.Response[0] = (byte)simulatedDevice.SlaveId;
            // A type code above 255 answers as the devices do: 250 first and the low byte in field
            // 2 (ReportSlaveIdInfo.SlaveId).
            if (simulatedDevice.SlaveId > 255)
            {
                // Example: SlaveId 300 gives 249 + 1 = 250 in byte 0 and (byte)300 = 44 in byte
                // 24.
                reportSlaveId.Response[0] = (byte)(249 + simulatedDevice.SlaveId / 256);
                reportSlaveId.Response[22] = 2;
                reportSlaveId.Response[23] = 1;
                reportSlaveId.Response[24] = (byte)simulatedDevice.SlaveId;
                reportSlaveId.ResponseLength = 25;
            }
        }

        /// <summary>
        /// Simulated read.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="items">The items.</param>
        private static void simulatedRead(string filename, IEnumerable<MapItem> items)
        {
            var simulatedDevice = getSimulatedDevice(filename);
            foreach (var item in items)
            {
                // Takes Length registers of the map starting at the item's address; an item
                // reaching past the end of the map gets fewer.
                short[] registers = simulatedDevice.ModbusMap.Skip(item.Address).Take(item.Length).ToArray();
                // Registers are set only when the simulated values differ from the item's current
                // ones, so unchanged items are left as they are.
                if (!simulatedDevice.ModbusMap.Skip(item.Address).Take(item.Length).SequenceEqual(item.Registers))
                    item.SetRegisters(registers);
            }
        }

        /// <summary>
        /// Simulated write.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="items">The items.</param>
        private static void simulatedWrite(string filename, IEnumerable<MapItem> items)
        {
            var simulatedDevice = getSimulatedDevice(filename);
            foreach (var item in items)
            {
                if (item.IsMasked)
                {
                    // As in a real write, a masked item first takes the current simulated
                    // registers so that the bits outside its mask are kept.
                    var registers = simulatedDevice.ModbusMap.Skip(item.Address).Take(item.Length).ToArray();
                    item.RefreshUnmasked(registers);
                }

                // The item's registers overwrite the map at the item's address.
                item.Registers.CopyTo(simulatedDevice.ModbusMap, item.Address);
            }

            // The whole device is saved back to its file after every simulated write call, so the
            // changes persist across calls.
            new SimulationSerializer().Serialize(simulatedDevice, filename);
        }

        #endregion

        /// <summary>
        /// Signature shared by the master read methods chosen in readFunction and
        /// readDuringWriteFunction; refCnt is the number of registers to read into regArr.
        /// </summary>
        private delegate MbusErr modbusRead(int slaveAddr, int startRef, short[] regArr, int refCnt);

        /// <summary>
        /// Signature shared by the master write methods chosen in writeFunction; refCnt is the
        /// number of registers of regArr to send.
        /// </summary>
        private delegate MbusErr modbusWrite(int slaveAddr, int startRef, short[] regArr, int refCnt);
    }
}
