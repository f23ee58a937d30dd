/*
 * Declares a hidden, restricted IUnknown-based COM interface with a read-only session number and a
 * call that hands a Scanner to the native side. Neither member has a managed body; the runtime
 * forwards each call.
 */
namespace RendaVan {

	/// <summary>
	/// Slots follow declaration order, so SessionID sits before SelectionChanged. Reordering them
	/// would send calls to the wrong native method.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.Guid("3D5680A5-AA17-480D-AAC9-D53C0D3A5E3F")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _IPrivateScanners
	{
		[global::System.Runtime.InteropServices.DispId(0x60030000)]
		int SessionID {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			get;
		}

		/// <summary>
		/// Scanner is passed as a COM interface pointer. The method is not PreserveSig, so a
		/// failing HRESULT from the native side surfaces as an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		void SelectionChanged([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Scanner Scanner);
	}
}
