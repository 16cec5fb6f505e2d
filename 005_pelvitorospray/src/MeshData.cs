namespace pelvitor.ospray
{
	public class MeshData
	{
		/// <summary>
		/// RawMesh is the unprocessed input; IndexedMesh is expected to be filled from it later,
		/// when DoOptimize is set.
		/// </summary>
		public MeshOptimizer.Mesh RawMesh;
		public MeshOptimizer.IndexedMesh IndexedMesh;
		public bool DoOptimize = true;

		public MeshData (MeshOptimizer.Mesh pMesh)
		{
			RawMesh = pMesh;
		}
	}
}
