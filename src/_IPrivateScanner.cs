/*
 * Declares a hidden, restricted IUnknown-based COM interface whose single member reads a session
 * number from a native scanner object.
 */
namespace RendaVan {

	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.Guid("03EB8D4B-9B1F-4C18-B40A-5C811391D724")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _IPrivateScanner
	{
		/// <summary>
		/// As the only member, this getter takes the first slot after IUnknown's three methods. The
		/// DispId 0x49 is metadata and does not pick the slot.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x49)]
		int SessionID {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			get;
		}
	}
}
