/*
 * Declares a hidden, restricted IUnknown-based COM interface over a native object, exposing a
 * write-only TimeOut and a read-only session number. Neither member has a managed body; the
 * runtime forwards each access to the native side.
 */
namespace RendaVan {

	/// <summary>
	/// Members map to vtable slots in the order written, so TimeOut must stay ahead of SessionID.
	/// The DispId values 6 and 7 do not change that order.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.Guid("E4CBEA38-A276-4816-B91C-DD54C664FB72")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _IPrivateImageFiles
	{
		/// <summary>
		/// Only a setter is declared, so the value cannot be read back through this interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(6)]
		int TimeOut {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		[global::System.Runtime.InteropServices.DispId(7)]
		int SessionID {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			get;
		}
	}
}
