/*
 * Sends IO-Link parameter read and write services through IOLinkServiceHandler to a simulated
 * device at a simulated PLC and checks the callbacks, the device memory, the stored messages and
 * the PLC's logged events. xUnit creates a new instance per test, so the constructor builds a
 * fresh PLC device, attaches a device at port 1 and defines indices 0x40 and 0x41 each time.
 * Callbacks made by Record append one line per result to results, which the tests compare in
 * order. Work takes a single service or a list with two flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELTELOR.ElreVia.ComponentModel;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.DeviceEditorIOLink;
using PELTELOR.ElreVia.DeviceEditorIOLink.Resources;
using PELTELOR.ElreVia.DeviceEditorIOLink.Services;
using PELTELOR.ElreVia.DeviceObject;
using Xunit;

namespace DeviceEditorIOLink.Tests
{
    /// <summary>Parameter services through IOLinkServiceHandler to a simulated IO-Link device.</summary>
    public class OnlineTests
    {
        /// <summary>
        /// Each callback appends "name result hexbytes"; the hex part is empty when no values come
        /// back, as for writes.
        /// </summary>
        readonly List<string> results = new List<string>();
        /// <summary>
        /// The handler addresses project 1 and port 1; ModuleInstance 7 reappears as the ErrorID of
        /// every logged event.
        /// </summary>
        readonly IOLinkServiceHandler handler = new IOLinkServiceHandler(new ParameterErrorHandler(null)) { ProjectHandle = 1, Port = 1, ModuleInstance = 7 };
        readonly SimulatedPlc plc;
        readonly SimulatedIOLinkDevice device;

        public OnlineTests()
        {
            TestHost.Start();
            StandIn.MessageStorage.Messages.Clear();
            // A PLC of its own for each test: the handler's object is the PLC device itself.
            handler.ObjectGuid = StandIn.DeviceManager.AddDevice(handler.ProjectHandle, Guid.Empty, -1, new Device("PLC", new DeviceIdent(4096, "PLC", "1.0")));
            plc = StandIn.OnlineManager.Plc(handler.ObjectGuid);
            // The device at port 1 has product id DEV-1, which a read of index 0x13 later returns.
            device = plc.Attach(1, 0x1234, 0x56789A, "DEV-1", 0x83, 0x08);
            // Index 0x40 holds two bytes and 0x41 one byte; the failed-block test expects these
            // unchanged.
            device.Define(0x40, new byte[] { 1, 2 }, false, 1, 1);
            device.Define(0x41, new byte[] { 3 });
        }

        ParameterServiceCallback Record(string name)
        {
            // BitConverter.ToString joins bytes with hyphens, e.g. 44-45-56-2D-31.
            return (result, sender, values) => results.Add(name + " " + result + " " + (values == null ? "" : BitConverter.ToString(values)));
        }

        static string LastMessage() { return StandIn.MessageStorage.Messages.Last().Value.Text; }

        [Fact]
        public void IsduErrorReplyShowsTheErrorCodeText()
        {
            var errors = new ParameterErrorHandler(null);
            // Index 0x55 is not defined on the device, so the callback gets ReadError and
            // DisplayError turns the reply into a message.
            handler.Work(new ReadParameterService(0x55, 0, null, (result, sender, values) =>
            {
                results.Add(result.ToString());
                errors.DisplayError(sender, values);
            }));

            Assert.Equal(new[] { "ReadError" }, results);
            Assert.Contains("Index not available", LastMessage());
        }

        [Fact]
        public void BusyRepliesAreRetriedThenGivenUp()
        {
            // Three busy replies are retried and the read then succeeds; 44-45-56-2D-31 are the
            // ASCII bytes of DEV-1.
            device.BusyReplies = 3;
            handler.Work(new ReadParameterService(0x13, 0, null, Record("id")));
            Assert.Equal(new[] { "id ReadOk 44-45-56-2D-31" }, results);

            // With 1000 busy replies the handler stops after 200 retries: the callback is not
            // called again, the retry message is stored and the handler reports done.
            device.BusyReplies = 1000;
            handler.Work(new ReadParameterService(0x13, 0, null, Record("id")));
            Assert.Single(results);
            Assert.Equal(string.Format(Strings.ParameterProgressTooManyRetries, 200), LastMessage());
            Assert.True(handler.Done);
        }

        [Fact]
        public void FailedBlockStartDropsTheQueuedServices()
        {
            // The device now rejects the opening block command, so neither queued write runs and
            // 0x40 keeps 1, 2.
            device.BlockParameter = false;
            handler.Work(new List<IIOLinkService>
            {
                new WriteParameterService(0x40, 0, null, Record("a"), new byte[] { 9, 9 }),
                new WriteParameterService(0x41, 0, null, Record("b"), new byte[] { 9 }),
            }, true, false);

            Assert.Empty(results);
            Assert.True(handler.Done);
            Assert.Equal(new byte[] { 1, 2 }, device[0x40]);
            Assert.Contains("Function not available", LastMessage());
        }

        [Fact]
        public void BlockWriteWithDataStorageIsReadBack()
        {
            // Both writes run in one block with both flags set; the reads then run in a block with
            // the second flag off.
            handler.Work(new List<IIOLinkService>
            {
                new WriteParameterService(0x40, 0, null, Record("w40"), new byte[] { 5, 6 }),
                new WriteParameterService(0x41, 0, null, Record("w41"), new byte[] { 7 }),
            }, true, true);
            handler.Work(new List<IIOLinkService>
            {
                new ReadParameterService(0x40, 2, null, Record("r40")),
                new ReadParameterService(0x41, 0, null, Record("r41")),
            }, true, false);

            // Reading 0x40 at subindex 2 returns only the second written byte, 06.
            Assert.Equal(new[] { "w40 WriteOk ", "w41 WriteOk ", "r40 ReadOk 06", "r41 ReadOk 07" }, results);
            // Download start, end and store for the writes; upload start and end for the reads.
            plc.Connect();
            Assert.Equal(new[] { "6147", "6148", "65425", "6145", "6146" }, plc.ReadLogger().Select(e => e.Info.Substring(e.Info.LastIndexOf('=') + 1)));
            // Every event carries ErrorID 7, the handler's ModuleInstance.
            Assert.All(plc.ReadLogger(), e => Assert.Equal(7u, e.ErrorID));
        }

        [Fact]
        public void BlockCutShortLeavesTheNextRunOutsideABlock()
        {
            // Nothing is plugged at port 2 yet, so the master answers the opening command "not active".
            handler.Port = 2;
            // The failed opening command ends the run with the not-active message and no callback.
            handler.Work(new List<IIOLinkService>
            {
                new WriteParameterService(0x40, 0, null, Record("a"), new byte[] { 9, 9 }),
                new WriteParameterService(0x41, 0, null, Record("b"), new byte[] { 9 }),
            }, true, true);
            Assert.Equal(Strings.ParameterProgressNotActive, LastMessage());

            // The same handler, still at port 2, now reaches the newly attached device.
            SimulatedIOLinkDevice plugged = plc.Attach(2, 0x1234, 0x56789A, "DEV-2");
            plugged.Define(0x40, new byte[] { 1, 2 }, false, 1, 1);
            plugged.Define(0x41, new byte[] { 3 });
            // The first flag is off this time, so no download start or end is logged even though
            // the earlier block was cut short.
            handler.Work(new List<IIOLinkService>
            {
                new WriteParameterService(0x40, 0, null, Record("w40"), new byte[] { 5, 6 }),
                new WriteParameterService(0x41, 0, null, Record("w41"), new byte[] { 7 }),
            }, false, true);

            Assert.Equal(new[] { "w40 WriteOk ", "w41 WriteOk " }, results);
            Assert.Equal(new byte[] { 5, 6 }, plugged[0x40]);
            // Outside a block the writes are followed by parameter store.
            plc.Connect();
            // Exactly one event, so nothing from the aborted block was logged.
            Assert.Equal(new[] { "Port=2, Mode=64, Type=16, EventCode=65425" }, plc.ReadLogger().Select(e => e.Info));
        }
    }
}
