/*
 * Declares the COM collection interface for pages, through which managed code can count pages,
 * index them, enumerate them with foreach, and remove, reorder, select, copy or move them. As a
 * ComImport dual interface, calls bind to vtable slots in declaration order, and late-bound
 * callers use the DispIds instead.
 */
namespace RendaVan
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("861B9D3E-9E06-4E71-900E-6AE5B472ACF6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPages : IEnumerable
    {
        [DispId(45)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.U4)] get; }
        /// <summary>
        /// DispId 0 marks the indexer as the default member, so late-bound callers can index the
        /// collection without naming it.
        /// </summary>
        [DispId(0)]
        Page this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispId -4 is the standard enumerator ID, and the custom marshaler wraps the COM
        /// enumerator as a managed IEnumerator, which lets foreach work. The new keyword hides
        /// IEnumerable.GetEnumerator so that this declaration owns the vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Item, like both positions of MoveAt, travels as a VARIANT, so the kinds of value it
        /// accepts are decided by the COM object.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void MoveAt([In, MarshalAs(UnmanagedType.Struct)] object OldPosition, [In, MarshalAs(UnmanagedType.Struct)] object NewPosition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void DeselectAll();
        /// <summary>
        /// CopyPages and MovePages take the page set as a RUNPAGE value and a target Document, plus
        /// an optional PageIndex VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void CopyPages([ComAliasName("RendaVan.RUNPAGE"), In] RUNPAGE Pages, [In, MarshalAs(UnmanagedType.Interface)] Document Document, [MarshalAs(UnmanagedType.Struct), In, Optional] object PageIndex);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MovePages([ComAliasName("RendaVan.RUNPAGE"), In] RUNPAGE Pages, [MarshalAs(UnmanagedType.Interface), In] Document Document, [MarshalAs(UnmanagedType.Struct), In, Optional] object PageIndex);
    }
}
