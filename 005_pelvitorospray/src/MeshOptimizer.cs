using System;
using System.Collections.Generic;
using BriteMex;

namespace pelvitor.ospray
{
	public class MeshOptimizer
	{
		public class Mesh
		{
			public GeVec3f[] Vertices;
			public GeVec3f[] Normals;
			public GeVec2f[] TexCoords;

			public GeMesh geMesh;
			public override bool Equals(Object pOther)
			{
				Mesh other = pOther as Mesh;
				if (other == null) {
					return false;
				}
				if (ReferenceEquals (this, pOther)) {
					return true;
				}

				return ReferenceEquals (geMesh, other.geMesh);
			}

			public override int GetHashCode() {
				int result = 0;
				// Overflow is fine, just wrap
				unchecked {
					if (geMesh != null) {
						result = geMesh.GetHashCode ();
					}
				}

				return result;
			}
		}

		public class IndexedMesh
		{
			public GeVec3f[] Vertices;
			public GeVec3f[] Normals;
			public GeVec2f[] TexCoords;

			public uint[] Indices;
		}

		public IndexedMesh GetOptimizedMesh(Mesh pMesh) {
			if (pMesh == null || pMesh.Vertices == null || pMesh.Vertices.Length == 0) {
				return null;
			}

			Mesh noDuplicates = RemoveDuplicateTriangles (pMesh);
			IndexedMesh indexedMesh = GetIndexedMesh (noDuplicates);

			GeVec3f[] vertices = indexedMesh.Vertices;
			if (vertices == null || vertices.Length < 3) {
				return null;
			}
			uint[] indices = indexedMesh.Indices;
			if (indices != null && indices.Length < 3) {
				return null;
			}

			return indexedMesh;
		}

		private Mesh RemoveDuplicateTriangles(Mesh pMesh) {
			int origVertexCount = pMesh.Vertices.Length;
			// Three or fewer vertices hold at most one triangle, so nothing can be a duplicate and
			// the input is returned as is.
			if (origVertexCount <= 3) {
				return pMesh;
			}

			// Vertices are read as a flat triangle list: every three consecutive entries form one
			// triangle, so the count is assumed to be a multiple of three.
			int triCount = origVertexCount;
			int index;

			index = origVertexCount / 3;
			List<TriangleData> triDatas = new List<TriangleData>(index);
			int[] comparedInd = new int[index];

			GeVec3f[] vertices;
			
			index = 0;
			int count = 0;
			// SourceIndex stores the first vertex index of each triangle (0, 3, 6, ...), not the
			// triangle number; the copy loop below relies on this.
			do {
				vertices = pMesh.Vertices;
				TriangleData triData = new TriangleData(vertices[count], vertices[count+1], vertices[count+1+1], count);
				triDatas.Add(triData);

				comparedInd[index] = index;

				index = index + 1;
				count = count + 3;
			} while (count < triCount);

			// Only the index array is sorted, so triDatas keeps its original order and
			// comparedInd[k] still points into it.
			Array.Sort (comparedInd, new TriangleDataComparer(triDatas));

			int tringlesCount = comparedInd.Length;
			List<TriangleData> sortOutDuplicates = new List<TriangleData> (tringlesCount);

			TriangleData firstTriangle = triDatas [comparedInd[0]];
			sortOutDuplicates.Add (firstTriangle);

			TriangleData current;
			TriangleData previous = firstTriangle;

			// After sorting, equal triangles are adjacent, so comparing each one with the last
			// kept triangle is enough to drop repeats.
			index = 1;
			if (1 < tringlesCount) {
				do {
					current = triDatas[comparedInd[index]];
					if (previous.CompareTo (current) != 0) {
						previous = current;
						sortOutDuplicates.Add (current);
					} else {
						//this is a duplicate
						if (previous.SourceIndex > current.SourceIndex) {
							//we prefer the entry with the lowest index
							sortOutDuplicates [sortOutDuplicates.Count - 1] = current;
						}
					}
					index = index + 1;
				} while(index < tringlesCount);
			}

			Mesh cleanedMesh = new Mesh ();
			cleanedMesh.Vertices = new GeVec3f[sortOutDuplicates.Count * 3];

			if (pMesh.Normals != null) {
				cleanedMesh.Normals = new GeVec3f[sortOutDuplicates.Count * 3];
			}
			if (pMesh.TexCoords != null) {
				cleanedMesh.TexCoords = new GeVec2f[sortOutDuplicates.Count * 3];
			}

			GeVec3f[] normals;
			GeVec2f[] texCoords;
			uint i1, i2, i3;

			// vertexInd points at the third slot of the current output triangle; for the k-th kept
			// triangle it is 3k+2, so slots 3k, 3k+1 and 3k+2 are filled.
			int vertexInd = 2;
			using (var enumerator = sortOutDuplicates.GetEnumerator ()) {
				if (enumerator.MoveNext ()) {
					TriangleData td = enumerator.Current;
					// SourceIndex is the first vertex of the triangle in pMesh, so i1..i3 are its
					// three consecutive vertices.
					i1 = (uint)td.SourceIndex;
					i2 = i1 + 1;
					i3 = i2 + 1;

					cleanedMesh.Vertices[vertexInd - 2] = pMesh.Vertices [i1];
					cleanedMesh.Vertices[vertexInd - 1] = pMesh.Vertices [i2];
					cleanedMesh.Vertices [vertexInd] = pMesh.Vertices [i3];

					normals = pMesh.Normals;
					if (normals != null) {
						cleanedMesh.Normals[vertexInd - 2] = normals [i1];
						cleanedMesh.Normals[vertexInd - 1] = pMesh.Normals [i2];
						cleanedMesh.Normals [vertexInd] = pMesh.Normals [i3];
					}
					texCoords = pMesh.TexCoords;
					if (texCoords != null) {
						cleanedMesh.TexCoords[vertexInd - 2] = texCoords [i1];
						cleanedMesh.TexCoords[vertexInd - 1] = pMesh.TexCoords [i2];
						cleanedMesh.TexCoords [vertexInd] = pMesh.TexCoords [i3];
					}

					vertexInd = vertexInd + 3;

					while(enumerator.MoveNext ()) {
						td = enumerator.Current;

						i1 = (uint)td.SourceIndex;
						i2 = i1 + 1;
						i3 = i2 + 1;

						cleanedMesh.Vertices[vertexInd - 2] = pMesh.Vertices [i1];
						cleanedMesh.Vertices[vertexInd - 1] = pMesh.Vertices [i2];
						cleanedMesh.Vertices [vertexInd] = pMesh.Vertices [i3];

						normals = pMesh.Normals;
						if (normals != null) {
							cleanedMesh.Normals[vertexInd - 2] = normals [i1];
							cleanedMesh.Normals[vertexInd - 1] = pMesh.Normals [i2];
							cleanedMesh.Normals [vertexInd] = pMesh.Normals [i3];
						}
						texCoords = pMesh.TexCoords;
						if (texCoords != null) {
							cleanedMesh.TexCoords[vertexInd - 2] = texCoords [i1];
							cleanedMesh.TexCoords[vertexInd - 1] = pMesh.TexCoords [i2];
							cleanedMesh.TexCoords [vertexInd] = pMesh.TexCoords [i3];
						}

						vertexInd = vertexInd + 3;
					}
				}
			}
				
			return cleanedMesh;
		}

		/// <summary>
		/// Builds shared vertices: equal (position, normal, texcoord) entries collapse into one,
		/// and Indices maps each original vertex to its new slot. Example: vertices A,B,A give
		/// Vertices {A,B} (in sort order) and Indices like {0,1,0}.
		/// </summary>
		private IndexedMesh GetIndexedMesh(Mesh pMesh) {
			int vertexCount = pMesh.Vertices.Length;

			VertexData[] allVertices = new VertexData[vertexCount];

			VertexData data;
			int index = 0;
			int count;

			count = vertexCount;
			if (0 < count) {
				do {
					data = new VertexData ();
					data.SourceIndex = (uint)index;

					GeVec3f[] vertices = pMesh.Vertices;
					data.Vertex = vertices [index];

					GeVec3f[] normals = pMesh.Normals;
					if (normals != null) {
						data.Normal = normals [index];
					} else {
						// Missing normals or texcoords become zero so that only the present
						// attributes decide equality.
						data.Normal = new GeVec3f (0, 0, 0);
					}

					GeVec2f[] texCoords = pMesh.TexCoords;
					if (texCoords != null) {
						data.TexCoord = texCoords [index];
					} else {
						data.TexCoord = new GeVec2f (0, 0);
					}

					// The hash has to be refreshed after all fields are set, because the comparers
					// may use it.
					data.UpdateHash ();

					allVertices [index] = data;
					index = index + 1;
				} while(index < count);
			}

			// Sorting puts identical vertices next to each other so that one linear pass can merge
			// them.
			Array.Sort (allVertices, new VertexDataComparer ());

			IndexedMesh indexedMesh = new IndexedMesh ();
			// Output arrays start at full size because the number of unique vertices is not known
			// until the pass ends; they are trimmed afterwards.
			indexedMesh.Vertices = new GeVec3f[vertexCount];
			if (pMesh.Normals != null) {
				indexedMesh.Normals = new GeVec3f[vertexCount];
			}
			if (pMesh.TexCoords != null) {
				indexedMesh.TexCoords = new GeVec2f[vertexCount];
			}

			// allVertices[0] is read without a length check; GetOptimizedMesh passes no empty vertex
			// array.
			VertexData previous = allVertices [0];
			uint cleanedIndex = 0;
			allVertices[0].NewIndex = 0;

			indexedMesh.Vertices [cleanedIndex] = allVertices [0].Vertex;
			if (indexedMesh.Normals != null) {
				indexedMesh.Normals [cleanedIndex] = allVertices [0].Normal;
			}
			if (indexedMesh.TexCoords != null) {
				indexedMesh.TexCoords [cleanedIndex] = allVertices [0].TexCoord;
			}

			VertexData current;
			index = 1;
			if (1 < count) {
				do {
					current = allVertices [index];
					if (current.CompareTo (previous) != 0) {
						previous = current;
						cleanedIndex = cleanedIndex + 1;
						indexedMesh.Vertices [cleanedIndex] = current.Vertex;

						if (indexedMesh.Normals != null) {
							indexedMesh.Normals [cleanedIndex] = current.Normal;
						}

						if (indexedMesh.TexCoords != null) {
							indexedMesh.TexCoords [cleanedIndex] = current.TexCoord;
						}
					}

					// Every entry, including merged duplicates, gets the slot of the unique vertex
					// it matches.
					current.NewIndex = cleanedIndex;

					index = index + 1;
				} while(index < count);
			}

			uint newCount = cleanedIndex + 1;
			Array.Resize (ref indexedMesh.Vertices, (int)newCount);
			if (indexedMesh.Normals != null) {
				Array.Resize (ref indexedMesh.Normals, (int)newCount);
			}
			if (indexedMesh.TexCoords != null) {
				Array.Resize (ref indexedMesh.TexCoords, (int)newCount);

			}

			// Sorting back into source order lines NewIndex up with the original vertex positions,
			// so Indices[i] belongs to input vertex i.
			Array.Sort (allVertices, new VertexDataOrgOrderComparer ());

			indexedMesh.Indices = new uint[vertexCount];
			index = 0;
			if (0 < count) {
				do {
					indexedMesh.Indices [index] = allVertices [index].NewIndex;
					index = index + 1;
				} while(index < count);
			}

			return indexedMesh; 
		}
	}
}
