namespace RendaVan
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// VerticalDictionariesClass оболочка для объекта VerticalDictionaries.
	/// </summary>
	[ComImport, Guid("C91D0656-B6D8-4C8D-A9C1-98FF63C261E2"), ClassInterface(ClassInterfaceType.None)]
	public class VerticalDictionariesClass : IVerticalDictionaries, VerticalDictionaries, System.Collections.IEnumerable
	{
		/// <summary>
		/// Get collection enumerator.
		/// </summary>
		/// <returns>Enumerator.</returns>
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		virtual  public extern System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Enable all vertical dictionaries.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual  public extern void EnableAll();
		
		/// <summary>
		/// Disable all vertical dictionaries.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual  public extern void DisableAll();
	}

}
