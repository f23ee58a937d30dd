/*
 * Gives each of the six event providers the same teardown. Finalize returns at once when the
 * connection point is null, as it is after an earlier Finalize. Otherwise it unadvises each sink
 * helper by the cookie it was advised with and releases the connection point's COM object. It then
 * nulls the point and the sink list together.
 */
namespace RendaVan
{
    using System.Runtime.InteropServices;

    // The part of each event provider that Dispose calls. Finalize unadvises every sink still advised
    // and releases the connection point, under the same lock as add and remove; the next add finds
    // the connection point again. It is a plain method, not the runtime's finalizer.
#pragma warning disable 0465

    internal sealed partial class DEngineEvents_EventProvider
    {
        public void Finalize()
        {
            lock (this)
            {
                // After an earlier Finalize both fields are null, so this check makes repeated
                // Dispose calls return without work.
                if (m_ConnectionPoint == null)
                    return;
                // With the stubs' ConnectionPoint, an unknown cookie makes Unadvise throw
                // COMException, which leaves Finalize before the release.
                foreach (DEngineEvents_SinkHelper tempSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                // ReleaseComObject needs a COM object, which is why
                // ConnectionPointContainer.FindConnectionPoint hands out a ConnectionPointObject.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // Both fields go null together, so the null check at the top also covers the list.
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IEngineEvents_EventProvider
    {
        /// <summary>
        /// Same teardown for the IEngineEvents connection.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (IEngineEvents_SinkHelper tempSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class DDocumentEvents_EventProvider
    {
        /// <summary>
        /// Same teardown for the DDocumentEvents connection.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (DDocumentEvents_SinkHelper tempSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IDocumentEvents_EventProvider
    {
        /// <summary>
        /// Same teardown for the IDocumentEvents connection.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (IDocumentEvents_SinkHelper tempSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class DScannerEvents_EventProvider
    {
        /// <summary>
        /// Same teardown for the DScannerEvents connection.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (DScannerEvents_SinkHelper tempSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class IScannerEvents_EventProvider
    {
        /// <summary>
        /// Same teardown for the IScannerEvents connection.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (IScannerEvents_SinkHelper tempSink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
