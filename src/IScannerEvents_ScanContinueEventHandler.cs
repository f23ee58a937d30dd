/*
 * Handler delegate for the continue callback; Continue is an out value that every handler must
 * assign.
 */
namespace RendaVan
{
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
    public delegate void IScannerEvents_ScanContinueEventHandler([In, MarshalAs(UnmanagedType.Interface)] Scanner Scanner, [In] int EventID, out bool Continue);
}
