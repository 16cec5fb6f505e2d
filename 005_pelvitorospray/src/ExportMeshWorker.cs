using System;
using System.Collections.Generic;
using System.Threading;
using BriteMex;

namespace pelvitor.ospray
{
	/// <summary>
	/// Exports a list of meshes, recording one mesh id per entry in a shared id list; several
	/// workers can share the same list and split the work.
	/// </summary>
	class ExportMeshWorker
	{
      public volatile Int32 CurrentProgress = 0;
      public volatile bool DoAbort = false;

      public ExportMeshWorker(Exporter pExporter, List<Exporter.MeshDrawable> pMeshes,
                              List<Int64> pMeshIds, LightCounterForMeshes pLightCount)
      {
         mExporter = pExporter;
         mMeshes = pMeshes;
         mMeshIds = pMeshIds;
         mLightCount = pLightCount;
         // The caller's list is reset and filled with -1, one slot per mesh; -1 marks a slot no
         // worker has claimed yet.
         pMeshIds.Clear();
         mMeshIds.Capacity = pMeshes.Count;
         for (int i = 0; i < pMeshes.Count; i++)
         {
            mMeshIds.Add(-1);
         }
      }

      public void DoExport()
      {
         Exception meshException = null;
         // Stops early when DoAbort is set or when one mesh export throws; later meshes keep their
         // slot value.
         for (int i = 0; i < mMeshes.Count  &&  !DoAbort; i++)
         {
            // Claiming a slot happens under the list's monitor, so two workers never export the
            // same mesh; 0 marks it as claimed but not finished.
            Monitor.Enter( mMeshIds);
            if (mMeshIds[i] != -1)
            {
               Monitor.Exit(mMeshIds);
               continue;
            }
            mMeshIds[i] = 0;
            Monitor.Exit(mMeshIds);
            try
            {
               Exporter.MeshDrawable meshData = mMeshes[i];
               // A mesh without drawable or indexed data ends with id 0, the same value as a
               // claimed slot.
               mMeshIds[i] = ExportMesh(meshData);
				}
				catch (Exception e)
				{
                // Only the first exception is kept for GetException; the loop ends after any
                // failure.
                meshException = e;
					if (mException == null)
					{
						mException = meshException;
					}
                break;
				}
            // Progress only grows: with a slot skipped at i = 4 after i = 6 was reached, the value
            // stays 7.
            if (CurrentProgress <= i)
            {
               CurrentProgress = i+1;
            }
			}
		}

      public Exception GetException()
      {
         return mException;
      }

      long ExportMesh(Exporter.MeshDrawable pMesh)
		{
         if (pMesh.Drawable != null)
			{
            MeshData ompiMesh = pMesh.Data;
            if ((ompiMesh != null) && (ompiMesh.IndexedMesh != null))
				{
               MeshOptimizer.IndexedMesh indMesh = pMesh.Data.IndexedMesh;

					long materialId = 0;
               long meshId;
               bool isTextured = false;
               // Material export and light counting go through the shared exporter, so calls on it
               // are serialized across workers.
               lock (mExporter)
					{
						materialId = mExporter.ExportMeshMaterial(pMesh.Data.RawMesh.geMesh);
                  isTextured = mExporter.IsMeshTextured(pMesh.Data.RawMesh.geMesh);
                  mLightCount.AddedMeshWithMaterial(materialId);
					}

               float[] texCoords = null;
               if (isTextured)
               {
                  // Texture coordinates get no transform; only textured meshes pass them,
                  // otherwise null goes to CreateMesh.
                  texCoords = Module1.ToFloatArray( indMesh.TexCoords, (GeMatrix)null);
               }
               // Vertices use the mesh matrix, normals use the normal matrix derived from it, so
               // both end up in world space.
               meshId = mExporter.GetOSPRay().CreateMesh(
                                   Module1.ToFloatArray(indMesh.Vertices, pMesh.Matrix),
                                   Module1.ToFloatArray(indMesh.Normals, GeMatrix.NormalMatrix( pMesh.Matrix)),
                                   texCoords, indMesh.Indices, materialId);
               return meshId;
				}
			}

			return 0;
		}

      private List<Exporter.MeshDrawable> mMeshes;
      private List<long> mMeshIds;
      private Exporter mExporter;
      private LightCounterForMeshes mLightCount;
      private Exception mException;
   }



}
