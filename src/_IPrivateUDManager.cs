/*
 * Declares a hidden, restricted IUnknown-based COM interface whose only member reads a session
 * number from the native object.
 */
namespace RendaVan {

	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.Guid("140E36CC-5D88-44A6-9B80-61B4C7658641")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _IPrivateUDManager
	{
		/// <summary>
		/// This getter occupies the first slot after IUnknown's three methods, so adding members
		/// before it would move its slot.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60030000)]
		int SessionID {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			get;
		}
	}
}
