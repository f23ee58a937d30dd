/*
 * Mirrors the native STATSTG record field by field, so field order and types must match the native
 * layout.
 */
namespace RendaVan {

	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	public struct tagSTATSTG
	{
		[global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
		public string pwcsName;

		public uint Type;

		/// <summary>
		/// With Pack = 8, cbSize lands at offset 8 on 32-bit (a 4-byte name pointer plus a 4-byte
		/// Type). On 64-bit it lands at offset 16, after 4 bytes of padding.
		/// </summary>
		public _ULARGE_INTEGER cbSize;

		public _FILETIME mtime;

		public _FILETIME ctime;

		public _FILETIME atime;

		public uint grfMode;

		public uint grfLocksSupported;

		public global::System.Guid clsid;

		public uint grfStateBits;

		public uint reserved;
	}
}
