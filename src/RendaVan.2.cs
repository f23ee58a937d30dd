/*
 * Plain integer point and rectangle structures passed by reference to image methods.
 */
namespace RendaVan
{
	#region Structures
	public struct IPROPOINT 
	{
		public int x;
		public int y;
	}

	public struct IPRORECT 
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}
	#endregion //Structures
}
