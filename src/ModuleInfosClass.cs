/*
 * A read-only runtime-callable wrapper for a COM collection of module information objects. It
 * offers Count, a default indexer and an enumerator, but no methods that change the collection.
 * Each member is an extern stub that the runtime dispatches to the COM object by DispId.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace RendaVan
{
    #region ModuleInfosClass Class
	[Guid("668FE154-89A6-4F10-ADD0-F95FDEB06EE6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ModuleInfosClass : IModuleInfos, ModuleInfos, IEnumerable
	{
		[DispId(49)]
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.U4)]get; }

		[DispId(0)]
		public virtual extern IModuleInfo this[int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get; }

		/// <summary>
		/// The marshaler adapts the IEnumVARIANT returned at DispId -4, so foreach works over the
		/// collection.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
	#endregion
}
