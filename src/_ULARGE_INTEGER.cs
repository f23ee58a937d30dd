/*
 * Unsigned counterpart of _LARGE_INTEGER, holding one 64-bit QuadPart for interop.
 */
namespace RendaVan {

	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	public struct _ULARGE_INTEGER
	{
		public ulong QuadPart;
	}
}
