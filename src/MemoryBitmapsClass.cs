/*
 * A runtime-callable wrapper for a COM collection of memory bitmaps. It declares no managed state.
 * Every member is an extern InternalCall stub, so the runtime forwards each call, by its DispId,
 * to the COM object that constructing the class creates from its CLSID. Callers can read items by
 * index, enumerate them, add a bitmap with optional palette data, and remove one item or all of
 * them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace RendaVan
{
    #region MemoryBitmapsClass Class
	[Guid("3EC68147-C17D-48E4-9FDC-517A24E85B1E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MemoryBitmapsClass : IMemoryBitmaps, MemoryBitmaps, IEnumerable
	{
		[DispId(49)]
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.U4)]get; }

		/// <summary>
		/// DispId 0 makes the indexer the default member, so script-style clients can write
		/// Items(i).
		/// </summary>
		[DispId(0)]
		public virtual extern IMemoryBitmap this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get; }

		/// <summary>
		/// DispId -4 is the standard new-enum slot; the custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the collection.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Bitmap and Palette travel as VARIANTs; when Palette is omitted, interop passes a
		/// missing-argument VARIANT rather than null.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MemoryBitmap Add([In][MarshalAs(UnmanagedType.Interface)] ImageInfo ImgInfo, [In][MarshalAs(UnmanagedType.Struct)] object Bitmap, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Palette);

		/// <summary>
		/// Item is a VARIANT, so the same call can receive either an index or an object.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object Item);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
	}
	#endregion
}
