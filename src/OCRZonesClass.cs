/*
 * A runtime-callable wrapper for the zones of a page. It offers a count, a default indexer that
 * returns IOCRZone, and a COM enumerator adapted for foreach. It declares no state of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace RendaVan
{
    #region OCRZonesClass Class
	[Guid("695EC5D0-D6EE-4757-84E3-BA8FC200585C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class OCRZonesClass : IOCRZones, OCRZones, IEnumerable
	{
		/// <summary>
		/// This collection places Count at DispId 53, not 49 as the other collections do, so
		/// copying the attribute from them would call the wrong member.
		/// </summary>
		[DispId(53)]
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.U4)]get; }

		[DispId(0)]
		public virtual extern IOCRZone this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get; }

		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
	#endregion
}
