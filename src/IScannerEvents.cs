/*
 * Declares the COM callback interface that a scanner event source calls on a sink, with one method
 * each for init finished, scan finished, a continue check and progress. Because it is
 * IUnknown-based, calls go through the vtable in declaration order and use no DispIds.
 * ScanContinue and ScanProgress take Continue by reference, so the sink can write back a value
 * that the caller reads.
 */
namespace RendaVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [Guid("A7EEA67E-FE7D-4256-B7C7-5DE263942D35"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IScannerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScanInitFinished([In, MarshalAs(UnmanagedType.Interface)] Scanner Scanner, [MarshalAs(UnmanagedType.I4), In] int EventID, [MarshalAs(UnmanagedType.I4), In] int ErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScanFinished([MarshalAs(UnmanagedType.Interface), In] Scanner Scanner, [In, MarshalAs(UnmanagedType.I4)] int EventID, [MarshalAs(UnmanagedType.I4), In] int ErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScanContinue([MarshalAs(UnmanagedType.Interface), In] Scanner Scanner, [In, MarshalAs(UnmanagedType.I4)] int EventID, [MarshalAs(UnmanagedType.VariantBool)] ref bool Continue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScanProgress([MarshalAs(UnmanagedType.Interface), In] Scanner Scanner, [In, MarshalAs(UnmanagedType.I4)] int EventID, [In, MarshalAs(UnmanagedType.I4)] int Percent, [MarshalAs(UnmanagedType.VariantBool)] ref bool Continue);
    }
}
