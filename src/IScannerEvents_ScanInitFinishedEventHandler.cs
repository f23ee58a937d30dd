/*
 * Handler delegate that receives the scanner, the event ID and the error code when initialization
 * finishes.
 */
namespace RendaVan
{
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public delegate void IScannerEvents_ScanInitFinishedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Scanner Scanner, [In] int EventID, [In] int ErrorCode);
}
