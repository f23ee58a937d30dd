/*
 * Declares a hidden, restricted IUnknown-based COM interface with a read-only session number and a
 * write-only TimeOut, both forwarded by the runtime to a native object.
 */
namespace RendaVan {

	/// <summary>
	/// Here SessionID comes before TimeOut, the opposite of _IPrivateImageFiles. Because binding is
	/// by slot order, each declaration must keep its own order.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.Guid("A48DB6BC-33A4-4438-B996-665CDC1E0FAB")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _IPrivateSettingManager
	{
		/// <summary>
		/// The getter returns whatever int the native side supplies; nothing here checks its range.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60030000)]
		int SessionID {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			get;
		}

		/// <summary>
		/// Only a setter is declared, so managed code can set TimeOut but never read it through
		/// this interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60030001)]
		int TimeOut {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
	}
}
