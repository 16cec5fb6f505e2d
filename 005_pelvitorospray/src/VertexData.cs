using BriteMex;

namespace pelvitor.ospray
{
   class VertexData
   {
      public int CompareTo( VertexData pV)
   		{
			int diff;
         
        // Order is hash first, then position, normal and texture coordinate, so equal entries have
        // equal hash and all fields equal.
        if (Hash == pV.Hash)
			   {
           // the vertex data is organized by its hash value - for vertex insertion into std::map
           diff = Module1.Compare( Vertex, pV.Vertex);
					if (diff == 0)
					   {
                  diff = Module1.Compare( Normal, pV.Normal);
						if (diff == 0)
							{
                     diff = Module1.Compare( TexCoord, pV.TexCoord);
							}
						}
            return diff;
			   }

         return Hash >= pV.Hash  ?  1  :  -1;
			}

      /// <summary>
      /// Must be called after changing Vertex, Normal or TexCoord, or comparisons use a stale hash.
      /// </summary>
      public void UpdateHash()
      {
         // the vertex data is organized by its hash value - for vertex insertion into std::map
         Hash =      Module1.GetHash( Vertex);
         Hash = Module1.GetHash( Normal) + Hash * 31;
         Hash = Module1.GetHash( TexCoord) + Hash * 31;
      }

      public GeVec3f Vertex;
      public GeVec3f Normal;
      public GeVec2f TexCoord;
      public uint SourceIndex; //index into vertex array which is only used for sorting-back after generating optimized vertex buffers here in OMPI
      public uint NewIndex; //index into newly generated vertex arrays
      public int Hash;

   }
}
