/*
 * Checks event providers against EngineStandIn, which the tests use as the activated engine, as
 * the connection-point container and as the party that raises ModuleStateChange and Help. Handlers
 * are added through the DEngineEvents and IEngineEvents providers, and the tests look at the sinks
 * advised on each point through PointOf and at the calls recorded in received. FindingContainer
 * sits between a provider and the engine to record every connection point it hands out. With it
 * the tests can count lookups and check whether the provider has already released a point.
 */
namespace RendaVan.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using RendaVan.Stubs;
    using Xunit;

    public class EngineEventTests
    {
        /// <summary>
        /// A new instance for each test, since xUnit builds one test class instance per test.
        /// </summary>
        private readonly EngineStandIn server = new EngineStandIn();
        private readonly List<string> received = new List<string>();

        [Fact]
        public void HelpAndModuleStateChangeReachHandlersThroughBothEventInterfaces()
        {
            EngineClass engine = ComRuntime.Activate<EngineClass>(server);
            var dispatchEvents = ComRuntime.EventProvider<DEngineEvents_Event>(server);
            var unknownEvents = ComRuntime.EventProvider<IEngineEvents_Event>(server);
            dispatchEvents.add_ModuleStateChange((path, module, status) => received.Add($"D {path} {module} {status}"));
            unknownEvents.add_ModuleStateChange((path, module, status) => received.Add($"I {path} {module} {status}"));
            dispatchEvents.add_Help((caller, handle, type, item) => received.Add($"D {caller} {handle} {type} {item}"));
            unknownEvents.add_Help((caller, handle, type, item) => received.Add($"I {caller} {handle} {type} {item}"));

            // The expected string below shows that Init raises ModuleStateChange with
            // MODULE_START, passing as path and module the directory and file name of the assembly
            // that holds EngineStandIn.
            engine.Init("Acme", "Reader");
            server.RaiseHelp(HELPCALLER.HLPC_TEC, 42, HELPTYPE.HLPT_CONTEXT, 7);

            string location = typeof(EngineStandIn).Assembly.Location;
            string started = $"{Path.GetDirectoryName(location)} {Path.GetFileName(location)} MODULE_START";
            Assert.Equal(new[] { "D " + started, "I " + started, "D HLPC_TEC 42 HLPT_CONTEXT 7", "I HLPC_TEC 42 HLPT_CONTEXT 7" }, received);
        }

        [Fact]
        public void EachHandlerGetsItsOwnSinkAndRemovingOneUnadvisesOnlyThatSink()
        {
            var events = ComRuntime.EventProvider<DEngineEvents_Event>(server);
            DEngineEvents_HelpEventHandler first = (caller, handle, type, item) => received.Add("first");
            DEngineEvents_HelpEventHandler second = (caller, handle, type, item) => received.Add("second");
            events.add_Help(first);
            events.add_Help(second);
            events.add_Help(first);
            // Adding first twice gives it two sinks: cookies 1, 2 and 3 belong to first, second
            // and first.
            Assert.Equal(new[] { 1, 2, 3 }, server.PointOf(typeof(DEngineEvents)).Sinks.Keys);

            // Unadvises only one of first's two sinks, the one with cookie 1; cookie 3 stays, so
            // first still runs once.
            events.remove_Help(first);
            server.RaiseHelp(HELPCALLER.HLPC_WFA, 0, HELPTYPE.HLPT_TOPIC, 0);

            Assert.Equal(new[] { 2, 3 }, server.PointOf(typeof(DEngineEvents)).Sinks.Keys);
            // second is logged before first because its sink, cookie 2, comes before cookie 3.
            Assert.Equal(new[] { "second", "first" }, received);
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedChangesNothing()
        {
            var events = ComRuntime.EventProvider<IEngineEvents_Event>(server);
            events.add_ModuleStateChange((path, module, status) => received.Add(module));

            // Both removes get delegates that were never added, one of them for Help, which has no
            // handler at all; the one sink must stay.
            events.remove_ModuleStateChange((path, module, status) => received.Add("never added"));
            events.remove_Help((caller, handle, type, item) => received.Add("never added"));
            server.Init("Acme", "Reader");

            Assert.Single(server.PointOf(typeof(IEngineEvents)).Sinks);
            // Only the handler that was added runs on Init, and it logs the module file name.
            Assert.Equal(new[] { "RendaVan.Stubs.dll" }, received);
        }

        [Fact]
        public void RemovingTheLastHandlerReleasesTheConnectionPointAndTheNextAddFindsItAgain()
        {
            // Routes FindConnectionPoint through a recorder, so the test can count lookups and
            // release the point itself.
            var container = new FindingContainer(server);
            var events = ComRuntime.EventProvider<IEngineEvents_Event>(container);
            IEngineEvents_HelpEventHandler handler = (caller, handle, type, item) => received.Add(caller.ToString());

            events.add_Help(handler);
            events.remove_Help(handler);
            // Single shows the point was looked up once; the -1 shows that removing the last
            // handler already released it.
            Assert.Equal(-1, Marshal.ReleaseComObject(container.Found.Single()));
            // Adding again must look the point up anew, so Found grows to two and the raised Help
            // still reaches the handler.
            events.add_Help(handler);
            server.RaiseHelp(HELPCALLER.HLPC_DMC, 0, HELPTYPE.HLPT_TOPIC, 0);

            Assert.Equal(2, container.Found.Count);
            Assert.Equal(new[] { "HLPC_DMC" }, received);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
        {
            var container = new FindingContainer(server);
            var events = ComRuntime.EventProvider<DEngineEvents_Event>(container);
            events.add_Help((caller, handle, type, item) => received.Add("help"));
            events.add_ModuleStateChange((path, module, status) => received.Add("state"));
            events.add_Help((caller, handle, type, item) => received.Add("help"));

            ((IDisposable)events).Dispose();
            // After Dispose neither Init nor RaiseHelp may reach any of the three handlers.
            server.Init("Acme", "Reader");
            server.RaiseHelp(HELPCALLER.HLPC_WFA, 0, HELPTYPE.HLPT_TOPIC, 0);

            Assert.Empty(server.PointOf(typeof(DEngineEvents)).Sinks);
            Assert.Empty(received);
            // The one point found has already been released by Dispose, so one more release
            // returns -1.
            Assert.Equal(-1, Marshal.ReleaseComObject(container.Found.Single()));
        }

        [Fact]
        public void RemovingAHandlerWhileNoneIsAddedDoesNothing()
        {
            var dispatchEvents = ComRuntime.EventProvider<DEngineEvents_Event>(server);
            var unknownEvents = ComRuntime.EventProvider<IEngineEvents_Event>(server);
            DEngineEvents_HelpEventHandler help = (caller, handle, type, item) => received.Add("help");

            // Removes come before any add, then help is removed a second time after its sink is
            // gone; none of these may throw or leave a sink.
            dispatchEvents.remove_ModuleStateChange((path, module, status) => received.Add(module));
            unknownEvents.remove_Help((caller, handle, type, item) => received.Add("help"));
            unknownEvents.remove_ModuleStateChange((path, module, status) => received.Add(module));
            dispatchEvents.add_Help(help);
            dispatchEvents.remove_Help(help);
            dispatchEvents.remove_Help(help);

            Assert.Empty(server.PointOf(typeof(DEngineEvents)).Sinks);
        }

        /// <summary>
        /// Passes FindConnectionPoint on to the engine and keeps the points it hands out; releasing a
        /// point that its provider has released already gives -1.
        /// </summary>
        private sealed class FindingContainer : UCOMIConnectionPointContainer
        {
            private readonly UCOMIConnectionPointContainer engine;

            public FindingContainer(UCOMIConnectionPointContainer engine)
            {
                this.engine = engine;
            }

            public List<UCOMIConnectionPoint> Found { get; } = new List<UCOMIConnectionPoint>();

            /// <summary>
            /// Forwards the lookup and then records the point it got, so Found holds one entry per
            /// lookup.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
            {
                engine.FindConnectionPoint(ref riid, out ppCP);
                Found.Add(ppCP);
            }

            /// <summary>
            /// Forwarded only; enumeration is not recorded in Found.
            /// </summary>
            public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
            {
                engine.EnumConnectionPoints(out ppEnum);
            }
        }
    }
}
