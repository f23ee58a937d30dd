/*
 * Declares the COM collection of zones. Callers enumerate it with foreach, add and remove zones,
 * move or scale every zone in one call, and save or restore a template of the set.
 */
namespace RendaVan
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [Guid("63A8D6B3-B16D-4238-B124-66D9A07B8449"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IUserZones : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum slot; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach work on this interface.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        void SaveTemplate([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ToFile=false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)]
        bool RestoreUserZones();
        /// <summary>
        /// When a caller omits arguments, C# inserts WT_FLOW and -1 at the call site, so changing
        /// these defaults only affects code compiled again against this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserZone Add([In] tagZONETYPE Type=tagZONETYPE.WT_FLOW, [In] int Index=-1);
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShiftZones([In] ref IPROPOINT Shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        void ScaleZones([In] float Percent);
    }
}
