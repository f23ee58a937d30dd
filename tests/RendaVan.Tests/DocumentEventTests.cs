/*
 * Checks how event providers from ComRuntime.EventProvider carry document events from a
 * ConnectionPointContainer to managed handlers, through both DDocumentEvents and IDocumentEvents.
 * Each test adds or removes handlers through a provider, then raises events on the container's
 * connection points and records each call that arrives in received as text. The fields proceed and
 * opinion are the ref arguments the raises pass, so the tests can see whether a handler's answer
 * is written back. xUnit builds a new instance for each test, so every test starts with a fresh
 * container, an empty list and the initial field values.
 */
namespace RendaVan.Tests
{
    using System.Collections.Generic;
    using RendaVan.Stubs;
    using Xunit;

    public class DocumentEventTests
    {
        /// <summary>
        /// Holds one connection point for each event interface; PointOf with either type gives the
        /// sinks advised on that point.
        /// </summary>
        private readonly ConnectionPointContainer document = new ConnectionPointContainer(typeof(DDocumentEvents), typeof(IDocumentEvents));
        private readonly List<string> received = new List<string>();
        /// <summary>
        /// Starts true; handlers that only log report it back unchanged, which is why the expected
        /// strings show True.
        /// </summary>
        private bool proceed = true;
        /// <summary>
        /// Starts as CW_POSSIBLE, the value the logging Check handlers print.
        /// </summary>
        private tagCHECKWORDRETURNCODE opinion = tagCHECKWORDRETURNCODE.CW_POSSIBLE;

        /// <summary>Raises every document event, as the engine does while it works on a document.</summary>
        private void RaiseAll()
        {
            // Raises through DDocumentEvents first and IDocumentEvents second, with the same
            // arguments in the same order on both, so a handler's interface shows only in its log
            // prefix.
            document.Raise<DDocumentEvents>(sink =>
            {
                sink.Progress(null, 1, 50, ref proceed);
                sink.ProgressEx(null, 2, 4, 1, WFSTEP_TYPE.WFSTEP_RECOGNIZE, "recognize", 60, ref proceed);
                sink.CanContinue(null, 3, ref proceed);
                sink.Check(null, 4, 5, 6, "wrod", ref opinion);
                sink.BeforePageChange(null, 7, 0, 1);
                sink.AfterPageChange(null, 8, 0, 1);
                sink.WorkflowError(null, 9, WFSEVERITY.WFS_ERROR, "export", "page 1", "disk full");
            });
            document.Raise<IDocumentEvents>(sink =>
            {
                sink.Progress(null, 1, 50, ref proceed);
                sink.ProgressEx(null, 2, 4, 1, WFSTEP_TYPE.WFSTEP_RECOGNIZE, "recognize", 60, ref proceed);
                sink.CanContinue(null, 3, ref proceed);
                sink.Check(null, 4, 5, 6, "wrod", ref opinion);
                sink.BeforePageChange(null, 7, 0, 1);
                sink.AfterPageChange(null, 8, 0, 1);
                sink.WorkflowError(null, 9, WFSEVERITY.WFS_ERROR, "export", "page 1", "disk full");
            });
        }

        [Fact]
        public void EveryDocumentEventReachesItsHandlersThroughBothEventInterfaces()
        {
            // Handlers added through the dispatch provider log with prefix D and those added
            // through the other provider log with I, so the final list shows which interface each
            // call came through.
            var dispatchEvents = ComRuntime.EventProvider<DDocumentEvents_Event>(document);
            // Lambdas for delegates with a ref argument spell out every parameter type, because C#
            // does not accept implicitly typed lambda parameters with a ref modifier; the handlers
            // without one leave the types to be inferred.
            dispatchEvents.add_Progress((Document doc, int id, int percent, ref bool go) => received.Add($"D Progress {id} {percent} {go}"));
            dispatchEvents.add_ProgressEx((Document doc, int id, int count, int index, WFSTEP_TYPE type, string step, int percent, ref bool go) => received.Add($"D ProgressEx {id} {count} {index} {type} {step} {percent} {go}"));
            dispatchEvents.add_CanContinue((Document doc, int id, ref bool go) => received.Add($"D CanContinue {id} {go}"));
            dispatchEvents.add_Check((Document doc, int id, int page, int zone, string word, ref tagCHECKWORDRETURNCODE answer) => received.Add($"D Check {id} {page} {zone} {word} {answer}"));
            dispatchEvents.add_BeforePageChange((doc, id, oldPage, newPage) => received.Add($"D BeforePageChange {id} {oldPage} {newPage}"));
            dispatchEvents.add_AfterPageChange((doc, id, oldPage, newPage) => received.Add($"D AfterPageChange {id} {oldPage} {newPage}"));
            dispatchEvents.add_WorkflowError((doc, id, severity, step, item, text) => received.Add($"D WorkflowError {id} {severity} {step} {item} {text}"));
            var unknownEvents = ComRuntime.EventProvider<IDocumentEvents_Event>(document);
            unknownEvents.add_Progress((Document doc, int id, int percent, ref bool go) => received.Add($"I Progress {id} {percent} {go}"));
            unknownEvents.add_ProgressEx((Document doc, int id, int count, int index, WFSTEP_TYPE type, string step, int percent, ref bool go) => received.Add($"I ProgressEx {id} {count} {index} {type} {step} {percent} {go}"));
            unknownEvents.add_CanContinue((Document doc, int id, ref bool go) => received.Add($"I CanContinue {id} {go}"));
            unknownEvents.add_Check((Document doc, int id, int page, int zone, string word, ref tagCHECKWORDRETURNCODE answer) => received.Add($"I Check {id} {page} {zone} {word} {answer}"));
            unknownEvents.add_BeforePageChange((doc, id, oldPage, newPage) => received.Add($"I BeforePageChange {id} {oldPage} {newPage}"));
            unknownEvents.add_AfterPageChange((doc, id, oldPage, newPage) => received.Add($"I AfterPageChange {id} {oldPage} {newPage}"));
            unknownEvents.add_WorkflowError((doc, id, severity, step, item, text) => received.Add($"I WorkflowError {id} {severity} {step} {item} {text}"));

            RaiseAll();

            // Built in the same order as RaiseAll: all seven D entries, then the same seven with
            // I.
            var expected = new List<string>();
            foreach (string source in new[] { "D", "I" })
            {
                // The 50 is the percent that RaiseAll passes; True is proceed's starting value,
                // which no handler here changes.
                expected.Add(source + " Progress 1 50 True");
                expected.Add(source + " ProgressEx 2 4 1 WFSTEP_RECOGNIZE recognize 60 True");
                expected.Add(source + " CanContinue 3 True");
                expected.Add(source + " Check 4 5 6 wrod CW_POSSIBLE");
                expected.Add(source + " BeforePageChange 7 0 1");
                expected.Add(source + " AfterPageChange 8 0 1");
                expected.Add(source + " WorkflowError 9 WFS_ERROR export page 1 disk full");
            }
            // Compares the whole list, so a missing, doubled or reordered call fails the test.
            Assert.Equal(expected, received);
        }

        [Fact]
        public void AnswersInRefArgumentsGoBackToTheEngineAndWithoutAHandlerStayAsTheEngineGaveThem()
        {
            ComRuntime.EventProvider<DDocumentEvents_Event>(document).add_Check(
                (Document doc, int id, int page, int zone, string word, ref tagCHECKWORDRETURNCODE answer) => answer = tagCHECKWORDRETURNCODE.CW_SURE);
            ComRuntime.EventProvider<IDocumentEvents_Event>(document).add_CanContinue((Document doc, int id, ref bool go) => go = false);

            // Through DDocumentEvents the Check handler's CW_SURE reaches opinion, while
            // CanContinue has no handler there and proceed stays true.
            document.Raise<DDocumentEvents>(sink => sink.Check(null, 1, 0, 0, "word", ref opinion));
            document.Raise<DDocumentEvents>(sink => sink.CanContinue(null, 2, ref proceed));
            Assert.Equal(tagCHECKWORDRETURNCODE.CW_SURE, opinion);
            Assert.True(proceed);

            // Set to a value other than CW_SURE, so the next assert shows that raising Check on
            // IDocumentEvents, where it has no handler, leaves it as given.
            opinion = tagCHECKWORDRETURNCODE.CW_UNLIKELY;
            document.Raise<IDocumentEvents>(sink => sink.Check(null, 3, 0, 0, "word", ref opinion));
            // The CanContinue handler on IDocumentEvents sets go to false, and that false comes
            // back in proceed.
            document.Raise<IDocumentEvents>(sink => sink.CanContinue(null, 4, ref proceed));
            Assert.Equal(tagCHECKWORDRETURNCODE.CW_UNLIKELY, opinion);
            Assert.False(proceed);
        }

        [Fact]
        public void RemovingOneHandlerLeavesTheOtherHandlersOfTheProviderWorking()
        {
            var events = ComRuntime.EventProvider<IDocumentEvents_Event>(document);
            // Held in a variable so the same delegate instance can be handed to remove_Progress.
            IDocumentEvents_ProgressEventHandler first = (Document doc, int id, int percent, ref bool go) => received.Add("first Progress");
            events.add_Progress(first);
            events.add_AfterPageChange((doc, id, oldPage, newPage) => received.Add("AfterPageChange"));
            events.add_Progress((Document doc, int id, int percent, ref bool go) => received.Add("second Progress"));

            // Removes only first; the AfterPageChange handler and the second Progress handler on
            // the same provider stay.
            events.remove_Progress(first);
            RaiseAll();

            // The expected order is the order the handlers were added, not the order of raising:
            // AfterPageChange was added before the second Progress handler, even though RaiseAll
            // raises Progress first.
            Assert.Equal(new[] { "AfterPageChange", "second Progress" }, received);
        }

        [Fact]
        public void RemovingAHandlerWhileNoneIsAddedDoesNothing()
        {
            // Each remove gets a new lambda that was never added, on a container whose points have
            // no sinks.
            var dispatchEvents = ComRuntime.EventProvider<DDocumentEvents_Event>(document);
            dispatchEvents.remove_Progress((Document doc, int id, int percent, ref bool go) => { });
            dispatchEvents.remove_ProgressEx((Document doc, int id, int count, int index, WFSTEP_TYPE type, string step, int percent, ref bool go) => { });
            dispatchEvents.remove_CanContinue((Document doc, int id, ref bool go) => { });
            dispatchEvents.remove_Check((Document doc, int id, int page, int zone, string word, ref tagCHECKWORDRETURNCODE answer) => { });
            dispatchEvents.remove_BeforePageChange((doc, id, oldPage, newPage) => { });
            dispatchEvents.remove_AfterPageChange((doc, id, oldPage, newPage) => { });
            dispatchEvents.remove_WorkflowError((doc, id, severity, step, item, text) => { });
            var unknownEvents = ComRuntime.EventProvider<IDocumentEvents_Event>(document);
            unknownEvents.remove_Progress((Document doc, int id, int percent, ref bool go) => { });
            unknownEvents.remove_ProgressEx((Document doc, int id, int count, int index, WFSTEP_TYPE type, string step, int percent, ref bool go) => { });
            unknownEvents.remove_CanContinue((Document doc, int id, ref bool go) => { });
            unknownEvents.remove_Check((Document doc, int id, int page, int zone, string word, ref tagCHECKWORDRETURNCODE answer) => { });
            unknownEvents.remove_BeforePageChange((doc, id, oldPage, newPage) => { });
            unknownEvents.remove_AfterPageChange((doc, id, oldPage, newPage) => { });
            unknownEvents.remove_WorkflowError((doc, id, severity, step, item, text) => { });

            // No remove may leave or create a sink on either connection point.
            Assert.Empty(document.PointOf(typeof(DDocumentEvents)).Sinks);
            Assert.Empty(document.PointOf(typeof(IDocumentEvents)).Sinks);
        }
    }
}
