/*
 * Handler delegate that receives the scanner, the event ID and the error code of a finished scan.
 */
namespace RendaVan
{
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public delegate void IScannerEvents_ScanFinishedEventHandler([MarshalAs(UnmanagedType.Interface), In] Scanner Scanner, [In] int EventID, [In] int ErrorCode);
}
