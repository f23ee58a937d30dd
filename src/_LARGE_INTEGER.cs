/*
 * Wraps a signed 64-bit value in a sequential struct for native interop.
 */
namespace RendaVan {

	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	public struct _LARGE_INTEGER
	{
		public long QuadPart;
	}
}
