/*
 * Declares a hidden, restricted IUnknown-based COM interface with one call that reports a
 * LANGUAGES value together with an enabled flag to the native side.
 */
namespace RendaVan {

	/// <summary>
	/// LanguageChanged is also named as the default member, so late-bound callers that invoke the
	/// object without a member name reach this method.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.Guid("4238DB8A-324B-457A-B2DA-EDF95FE2AF84")]
	[global::System.Reflection.DefaultMember("LanguageChanged")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _IPrivateRecognitionLanguages
	{
		/// <summary>
		/// Enabled is marshalled as a COM VARIANT_BOOL, and a failing HRESULT surfaces as an
		/// exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden | global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		void LanguageChanged([global::System.Runtime.InteropServices.In] LANGUAGES Language, [global::System.Runtime.InteropServices.In] bool Enabled);
	}
}
