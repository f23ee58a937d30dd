/*
 * Declares a hidden, restricted COM interface through which managed code reaches a native engine
 * object. It offers a raw IUnknown getter, a read-only session number, a call that loads a
 * threshold file and a call that shows a threshold dialog. None of the members has a managed body;
 * the runtime forwards each call to the native object.
 */
namespace RendaVan {

	/// <summary>
	/// The interface derives from IUnknown, so calls bind by vtable slot in declaration order.
	/// Members must not be reordered or inserted, because the DispId values do not select slots.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.Guid("C8E96B6B-F03F-4905-9CC3-E493208C4D0D")]
	[global::System.Reflection.DefaultMember("MEPtr")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _IPrivateEngine
	{
		[global::System.Runtime.InteropServices.DispId(0)]
		object MEPtr {
			// The result is marshalled as plain IUnknown, so callers get no typed interface until
			// they cast it.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
		}

		[global::System.Runtime.InteropServices.DispId(1)]
		int SessionID {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
			get;
		}

		/// <summary>
		/// FileName travels as a BSTR and Strict as a VARIANT_BOOL, and WrongLine receives a BSTR
		/// filled by the native side. The method is not PreserveSig, so a failing HRESULT is thrown
		/// as an exception instead of being returned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		void LoadThresholdFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In] bool Strict, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string WrongLine);

		/// <summary>
		/// hWnd defaults to 0, so callers may omit the window handle entirely.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		void ShowThresholdDialog([global::System.Runtime.InteropServices.ComAliasName("RendaVan.LONG_PTR")] [global::System.Runtime.InteropServices.In] int hWnd = 0);
	}
}
