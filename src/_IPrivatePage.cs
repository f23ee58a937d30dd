/*
 * Declares a hidden, restricted IUnknown-based COM interface that hands out a raw object and a
 * read-only session number from a native page object.
 */
namespace RendaVan {

	/// <summary>
	/// Binding is by vtable slot in declaration order, so PAGEPtr must stay first and SessionID
	/// second. The hidden and restricted flags keep both members out of object browsers and
	/// scripting callers.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.Guid("FFCD3F55-6CA2-49B4-AEB3-9EF7C716C0B4")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _IPrivatePage
	{
		/// <summary>
		/// The getter is marshalled as IUnknown, so the returned object carries no typed interface
		/// until the caller casts it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60030000)]
		object PAGEPtr {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
		}

		[global::System.Runtime.InteropServices.DispId(0x60030001)]
		int SessionID {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			get;
		}
	}
}
