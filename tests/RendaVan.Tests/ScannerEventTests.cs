/*
 * Checks how event providers from ComRuntime.EventProvider carry scanner events from a
 * ConnectionPointContainer to managed handlers, through both DScannerEvents and IScannerEvents.
 * Each test adds or removes handlers, raises events on the container's points and records each
 * call that arrives in received. The proceed field is the ref argument of ScanProgress and
 * ScanContinue, so the tests can see whether a handler's answer is written back. xUnit builds a
 * new instance for each test, so proceed starts true and the container has no sinks.
 */
namespace RendaVan.Tests
{
    using System.Collections.Generic;
    using RendaVan.Stubs;
    using Xunit;

    public class ScannerEventTests
    {
        /// <summary>
        /// Holds one connection point for each event interface; PointOf with either type gives the
        /// sinks advised there.
        /// </summary>
        private readonly ConnectionPointContainer scanner = new ConnectionPointContainer(typeof(DScannerEvents), typeof(IScannerEvents));
        private readonly List<string> received = new List<string>();
        private bool proceed = true;

        /// <summary>Raises every scanner event, as the engine does while it scans.</summary>
        private void RaiseAll()
        {
            // Raises all four events through DScannerEvents first and then through IScannerEvents,
            // with the same arguments on both.
            scanner.Raise<DScannerEvents>(sink =>
            {
                sink.ScanInitFinished(null, 1, 0);
                sink.ScanProgress(null, 2, 40, ref proceed);
                sink.ScanContinue(null, 3, ref proceed);
                sink.ScanFinished(null, 4, 5);
            });
            scanner.Raise<IScannerEvents>(sink =>
            {
                sink.ScanInitFinished(null, 1, 0);
                sink.ScanProgress(null, 2, 40, ref proceed);
                sink.ScanContinue(null, 3, ref proceed);
                sink.ScanFinished(null, 4, 5);
            });
        }

        [Fact]
        public void EveryScannerEventReachesItsHandlersThroughBothEventInterfaces()
        {
            var dispatchEvents = ComRuntime.EventProvider<DScannerEvents_Event>(scanner);
            dispatchEvents.add_ScanInitFinished((device, id, error) => received.Add($"D ScanInitFinished {id} {error}"));
            // The handler delegates take go as an out argument, so each handler must assign it,
            // while the raise passes proceed by ref. The out parameter also forces explicit
            // parameter types on these lambdas.
            dispatchEvents.add_ScanProgress((Scanner device, int id, int percent, out bool go) => { received.Add($"D ScanProgress {id} {percent}"); go = true; });
            dispatchEvents.add_ScanContinue((Scanner device, int id, out bool go) => { received.Add($"D ScanContinue {id}"); go = true; });
            dispatchEvents.add_ScanFinished((device, id, error) => received.Add($"D ScanFinished {id} {error}"));
            var unknownEvents = ComRuntime.EventProvider<IScannerEvents_Event>(scanner);
            unknownEvents.add_ScanInitFinished((device, id, error) => received.Add($"I ScanInitFinished {id} {error}"));
            unknownEvents.add_ScanProgress((Scanner device, int id, int percent, out bool go) => { received.Add($"I ScanProgress {id} {percent}"); go = true; });
            unknownEvents.add_ScanContinue((Scanner device, int id, out bool go) => { received.Add($"I ScanContinue {id}"); go = true; });
            unknownEvents.add_ScanFinished((device, id, error) => received.Add($"I ScanFinished {id} {error}"));

            RaiseAll();

            Assert.Equal(new[]
            {
                "D ScanInitFinished 1 0", "D ScanProgress 2 40", "D ScanContinue 3", "D ScanFinished 4 5",
                "I ScanInitFinished 1 0", "I ScanProgress 2 40", "I ScanContinue 3", "I ScanFinished 4 5",
            }, received);
        }

        [Fact]
        public void TheHandlersContinueGoesBackToTheEngineAndWithoutAHandlerStaysAsTheEngineGaveIt()
        {
            ComRuntime.EventProvider<DScannerEvents_Event>(scanner).add_ScanContinue((Scanner device, int id, out bool go) => go = false);
            ComRuntime.EventProvider<IScannerEvents_Event>(scanner).add_ScanProgress((Scanner device, int id, int percent, out bool go) => go = percent < 50);

            // DScannerEvents has no ScanProgress handler, so proceed keeps the true it was given.
            scanner.Raise<DScannerEvents>(sink => sink.ScanProgress(null, 1, 60, ref proceed));
            Assert.True(proceed);
            scanner.Raise<IScannerEvents>(sink => sink.ScanContinue(null, 2, ref proceed));
            Assert.True(proceed);
            // 60 is not below 50, so the handler answers false, which reaches proceed.
            scanner.Raise<IScannerEvents>(sink => sink.ScanProgress(null, 3, 60, ref proceed));
            Assert.False(proceed);
            // Set back to true, so the last assert shows a new false coming from the D
            // ScanContinue handler.
            proceed = true;
            scanner.Raise<DScannerEvents>(sink => sink.ScanContinue(null, 4, ref proceed));
            Assert.False(proceed);
        }

        [Fact]
        public void AHandlerForOneEventGetsNoneOfTheOthers()
        {
            // RaiseAll raises all four events on both interfaces, yet only the one handled on each
            // interface appears, with ScanFinished's id 4 and ScanInitFinished's id 1.
            ComRuntime.EventProvider<DScannerEvents_Event>(scanner).add_ScanFinished((device, id, error) => received.Add($"D ScanFinished {id}"));
            ComRuntime.EventProvider<IScannerEvents_Event>(scanner).add_ScanInitFinished((device, id, error) => received.Add($"I ScanInitFinished {id}"));

            RaiseAll();

            Assert.Equal(new[] { "D ScanFinished 4", "I ScanInitFinished 1" }, received);
        }

        [Fact]
        public void RemovingOneHandlerLeavesTheOtherHandlersOfTheProviderWorking()
        {
            var events = ComRuntime.EventProvider<DScannerEvents_Event>(scanner);
            // Held in a variable so the same delegate instance can be handed to
            // remove_ScanFinished.
            DScannerEvents_ScanFinishedEventHandler first = (device, id, error) => received.Add("first ScanFinished");
            events.add_ScanFinished(first);
            events.add_ScanInitFinished((device, id, error) => received.Add("ScanInitFinished"));
            events.add_ScanFinished((device, id, error) => received.Add("second ScanFinished"));

            // Removes only first; the ScanInitFinished handler and the second ScanFinished handler
            // on the same provider stay.
            events.remove_ScanFinished(first);
            RaiseAll();

            // One entry for each remaining handler, so the removed handler is not called again.
            Assert.Equal(new[] { "ScanInitFinished", "second ScanFinished" }, received);
        }

        [Fact]
        public void RemovingAHandlerWhileNoneIsAddedDoesNothing()
        {
            var dispatchEvents = ComRuntime.EventProvider<DScannerEvents_Event>(scanner);
            // Each remove gets a new lambda that was never added, on a container whose points have
            // no sinks.
            dispatchEvents.remove_ScanInitFinished((device, id, error) => { });
            // Even a lambda that is only removed must assign its out argument, or it does not
            // compile.
            dispatchEvents.remove_ScanProgress((Scanner device, int id, int percent, out bool go) => go = true);
            dispatchEvents.remove_ScanContinue((Scanner device, int id, out bool go) => go = true);
            dispatchEvents.remove_ScanFinished((device, id, error) => { });
            var unknownEvents = ComRuntime.EventProvider<IScannerEvents_Event>(scanner);
            unknownEvents.remove_ScanInitFinished((device, id, error) => { });
            unknownEvents.remove_ScanProgress((Scanner device, int id, int percent, out bool go) => go = true);
            unknownEvents.remove_ScanContinue((Scanner device, int id, out bool go) => go = true);
            unknownEvents.remove_ScanFinished((device, id, error) => { });

            // No remove may leave or create a sink on either connection point.
            Assert.Empty(scanner.PointOf(typeof(DScannerEvents)).Sinks);
            Assert.Empty(scanner.PointOf(typeof(IScannerEvents)).Sinks);
        }
    }
}
