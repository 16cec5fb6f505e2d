using System;
using System.Collections.Generic;
using BriteMex;


namespace pelvitor.ospray
{
   /// <summary>
   /// A triangle keyed by its vertices in sorted order, so the same triangle in any winding
   /// compares equal.
   /// </summary>
   class TriangleData
   {
      public TriangleData( GeVec3f pV1, GeVec3f pV2, GeVec3f pV3, int pSourceIndex)
      {
        V1 = pV1;
        V2 = pV2;
        V3 = pV3;
        SourceIndex = pSourceIndex;

        // order the vertices
        GeVec3f help;
        // Three compare-and-swaps sort the vertices: V2/V3, then V1/V2, then V2/V3 again if V1
        // moved.
        if (Module1.Compare( V2, V3) > 0)
           {
           help = V2;
           V2 = V3;
           V3 = help;
           }
        if (Module1.Compare( V1, V2) > 0)
           {
           help = V1;
           V1 = V2;
           V2 = help;

           if (Module1.Compare( V2, V3) > 0)
              {
              help = V2;
              V2 = V3;
              V3 = help;
              }
           }

        // the triangle data is organized by its hash value - for triangle lookup in such a shorted data
        Hash =      Module1.GetHash( V1);
        // The hash is order dependent, which is fine only because the vertices were sorted first;
        // overflow wraps around.
        Hash = Module1.GetHash( V2) + Hash * 31;
        Hash = Module1.GetHash( V3) + Hash * 31;
        }

      public int CompareTo( TriangleData pT)
      {
        int diff;
        
         if (Hash == pT.Hash)
            {
            // the triangle data is organized by its hash value - for triangle lookup in such a shorted data
            diff = Module1.Compare( V1, pT.V1);
            if (diff == 0)
               {
               diff = Module1.Compare( V2, pT.V2);
               if (diff == 0)
                  {
                  diff = Module1.Compare( V3, pT.V3);
                  }
               }
            return diff;
            }

         // Ordering is by hash first, then by vertex; different hashes never return 0.
         return Hash >= pT.Hash  ?  1  :  -1;
			}

      public GeVec3f V1;
      public GeVec3f V2;
      public GeVec3f V3;
      public int SourceIndex;
      public int Hash;
   }


   /// <summary>
   /// Sorts triangle indices instead of moving the triangles; it compares the triangles at those
   /// positions.
   /// </summary>
   class TriangleDataComparer : IComparer<int>
	{
      public TriangleDataComparer( List<TriangleData> pTriangles)
		{
			mTriangles = pTriangles;
		}

      public int Compare(int x, int y)
		{
			return mTriangles[x].CompareTo( mTriangles[y]);
		}

      public System.Collections.Generic.List<TriangleData> mTriangles;
	}
}
