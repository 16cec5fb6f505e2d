/*
 * Writes a component hierarchy to an XML file under a pplx root, in three sections: shared
 * component definitions, the scene tree and mesh vertex data. Export walks the tree from the root.
 * WriteInstance gives each distinct component an id the first time it meets it and writes its body
 * once into the shared buffer; later instances only reference that id. Meshes are also only
 * referenced by id during the walk, and WriteMeshes writes their vertices afterwards, so that call
 * must come after the walk. Both caches are reset on every Export call.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using BriteMex;
using MessageBox = BriteMex.MessageBox;

namespace SamplePlugin
{
	internal class CustomExport
	{
		/// <summary>
		/// Maps each component to its id; ids count up from 0 in first-seen order, so the next id
		/// is always the current count.
		/// </summary>
		private Dictionary<GeComponent, int> ComponentCache;
		private Dictionary<GeMesh, int> mMeshes;
		/// <summary>
		/// Receives each component definition as soon as its subtree is written; Export writes it
		/// to the file ahead of the scene.
		/// </summary>
		private StringBuilder ComponentStream;

		//---------------------------------------------------------------------
		/// <summary>
		/// Exports a hierarchical custom xml file.
		/// </summary>
		/// <param name="root">root component of the hierarchy to export</param>
		/// <param name="filePath">path of the file to write</param>
		public void Export( GeComponent root, string filePath )
		{
			ComponentCache = new Dictionary<GeComponent, int>();
			mMeshes = new Dictionary<GeMesh, int>();
			
			ComponentStream = new StringBuilder();
			ComponentStream.AppendLine("<components>");
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("<scene>");
			WriteComponent( root, builder );
			builder.AppendLine("</scene>");
			ComponentStream.AppendLine("</components>");
			WriteMeshes(builder);
			
			using (var writer = new StreamWriter(filePath, false, Encoding.UTF8))
			{
				writer.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				writer.WriteLine("<pplx>");
				writer.Write(ComponentStream.ToString());
				writer.Write(builder.ToString());
				writer.WriteLine("</pplx>");
				writer.Flush();
			}
		}

		private void WriteComponent( GeComponent component, StringBuilder sb )
		{
			if( !string.IsNullOrEmpty(component.Name) )
				sb.AppendLine("<name>" + System.Security.SecurityElement.Escape(component.Name) + "</name>");
			
			if( component.Instances != null )
			{	// write a sub-hierarchy of child xml component references - instances
				foreach( var instance in component.Instances )
					WriteInstance( instance, sb );
			}

			if( component.Meshes != null )
			{	// write meshes of this hierarchy
				foreach( var mesh in component.Meshes )
					WriteMeshInstance(mesh, sb);
			}

			if( component.Polylines != null )
			{	// write polylines of this hierarchy
				foreach( var pl in component.Polylines )
					WritePolylines( pl, sb );
			}
		}

		private void WriteInstance( GeComponentInstance instance, StringBuilder sb )
		{
			// Stays -1 when the instance has no component, and is then written as
			// componentId="-1".
			int id = -1;

			//write xml hirachy
			if( instance.Component != null && !ComponentCache.TryGetValue(instance.Component, out id) )
			{
				// The id is cached before recursing, so a component met again inside its own
				// subtree is referenced rather than rewritten, and nested components get higher
				// ids; e.g. A holding B gives A id 0 and B id 1, yet B's block is appended to
				// ComponentStream before A's.
				id = ComponentCache[instance.Component] = ComponentCache.Count;
				// write a new hierarchy in the component cache
				StringBuilder componentStrBuilder = new StringBuilder();
				componentStrBuilder.AppendLine("<component id=\"" + id + "\">");
				WriteComponent( instance.Component, componentStrBuilder );
				componentStrBuilder.AppendLine("</component>");
				ComponentStream.Append(componentStrBuilder.ToString());
			}

			//write xml instance
			sb.AppendLine("<componentInstance componentId=\"" + id + "\">");
			double[] data = instance.Transform.Get();
			sb.Append("<transform>");
			// Writes exactly 16 matrix values in invariant culture, each followed by a comma, the
			// last one included.
			for( int i = 0; i < 16; ++i )
			{
				sb.Append(data[i].ToString(System.Globalization.CultureInfo.InvariantCulture) + ",");
			}
			sb.AppendLine("</transform>");
			sb.AppendLine("</componentInstance>");
		}

		private void WriteMeshInstance(GeMesh pMesh, StringBuilder pStringBuilder)
		{
			int id = -1;
			if (!mMeshes.TryGetValue(pMesh, out id)) //mesh is new, add to mesh cache
			{
				id = mMeshes[pMesh] = mMeshes.Count;
			}
			pStringBuilder.AppendLine("<meshInstance id=\"" + id + "\"/>");
		}

		private void WriteMeshes(StringBuilder pStringBuilder)
		{
			pStringBuilder.AppendLine("<meshes>");
			foreach (var meshTuple in mMeshes)
			{
				WriteMesh(meshTuple.Key, meshTuple.Value, pStringBuilder);
			}
			pStringBuilder.AppendLine("</meshes>");
		}
		
		private void WriteMesh(GeMesh pMesh, int pId, StringBuilder pStringBuilder)
		{
			// Vertices are written as x;y;z; triples in invariant culture; a null vertex list
			// leaves the element empty.
			pStringBuilder.AppendLine("<mesh id=\"" + pId + "\">");
			pStringBuilder.Append("<vertices>");
			if (pMesh.Vertices != null)
			{
				foreach (GeVec3f vertex in pMesh.Vertices)
				{
					pStringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0};{1};{2};", vertex.x, vertex.y, vertex.z);
				}
			}
			pStringBuilder.AppendLine("</vertices>");
			pStringBuilder.AppendLine("</mesh>");
		}


		private void WritePolylines( GePolylines polyLines, StringBuilder sb )
		{
		}
	}
}
