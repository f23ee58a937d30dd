/*
 * A runtime-callable wrapper for the pages of a document. It offers a count, a default indexer
 * returning Page, a COM enumerator for foreach, and methods to remove, reorder, select and
 * deselect pages, and to copy or move pages into a Document. The runtime forwards each extern
 * member by DispId to the COM object, and this class keeps no state of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace RendaVan
{
    #region PagesClass Class
	[Guid("0B20C9FE-7C9A-46B5-8531-C313B319E511")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PagesClass : IPages, Pages, IEnumerable
	{
		[DispId(45)]
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.U4)]get; }

		[DispId(0)]
		public virtual extern Page this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get; }

		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Item is a VARIANT, so the parameter type does not limit what the caller passes.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object Item);

		/// <summary>
		/// Both positions are VARIANTs and are passed through to the COM side unchanged in type.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveAt([In][MarshalAs(UnmanagedType.Struct)] object OldPosition, [In][MarshalAs(UnmanagedType.Struct)] object NewPosition);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectAll();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeselectAll();

		/// <summary>
		/// RUNPAGE picks which pages are copied. PageIndex is an optional VARIANT giving the place
		/// in the target Document, and it is sent as a missing argument when omitted.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyPages([In][ComAliasName("RendaVan.RUNPAGE")] RUNPAGE Pages, [In][MarshalAs(UnmanagedType.Interface)] Document Document, [Optional][In][MarshalAs(UnmanagedType.Struct)] object PageIndex);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MovePages([In][ComAliasName("RendaVan.RUNPAGE")] RUNPAGE Pages, [In][MarshalAs(UnmanagedType.Interface)] Document Document, [Optional][In][MarshalAs(UnmanagedType.Struct)] object PageIndex);
	}
	#endregion
}
