using System;
using System.Collections.Generic;

namespace pelvitor.ospray
{
	/// <summary>
	/// Orders vertices by hash and content, so duplicates end up next to each other.
	/// </summary>
	class VertexDataComparer : IComparer<VertexData>
	{
		public int Compare(VertexData x, VertexData y)
		{
			return x.CompareTo( y);
		}
	}
	/// <summary>
	/// Puts vertices back into their source order by SourceIndex; equal indices return 0.
	/// </summary>
	class VertexDataOrgOrderComparer : IComparer<VertexData>
	{
      public int Compare(VertexData x, VertexData y)
		{
         uint xSourceIndex = x.SourceIndex;
         uint ySourceIndex = y.SourceIndex;
         if (xSourceIndex == ySourceIndex) return 0;
			return xSourceIndex < ySourceIndex  ?   -1  :  1;
		}
   }
}
