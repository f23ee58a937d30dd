/*
 * Handler delegate for progress callbacks, which gets Percent and must assign Continue before it
 * returns.
 */
namespace RendaVan
{
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public delegate void IScannerEvents_ScanProgressEventHandler([In, MarshalAs(UnmanagedType.Interface)] Scanner Scanner, [In] int EventID, [In] int Percent, out bool Continue);
}
