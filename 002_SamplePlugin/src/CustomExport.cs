/*
 * Writes a component tree to a small XML file in three sections: shared component definitions, the
 * scene built from the root, and the mesh list. Export resets the caches and then walks the tree
 * recursively. Each component reached through an instance gets a numeric id the first time it is
 * seen, and its body goes into the shared components buffer. Meshes only record an id during the
 * walk, and their vertices are written afterwards. Repeated components and meshes are therefore
 * written once and referred to by id. The caches are fields, so one Export call must finish before
 * the next one starts.
 */
using System.Collections.Generic;
using System.Text;
using BriteMex;

namespace SamplePlugin
{
    class CustomExport
    {
        /// <summary>
        /// Maps each component already written to its id; an id is the dictionary count at
        /// insertion, so ids run 0, 1, 2 in the order components are found.
        /// </summary>
        private Dictionary<GeComponent, int> ComponentCache;
        /// <summary>
        /// Mesh ids are handed out the same way; the meshes are written only after the scene walk
        /// ends.
        /// </summary>
        private Dictionary<GeMesh, int> mMeshes;
        /// <summary>
        /// Collects component definitions for the whole export; nested writes append here while the
        /// scene buffer is still being filled.
        /// </summary>
        private StringBuilder ComponentStream;

        /// <summary>
        /// The file comes out as components, then scene, then meshes, because WriteMeshes runs
        /// after the scene is closed and appends to the scene buffer; an existing file is
        /// overwritten.
        /// </summary>
        public void Export(GeComponent root, string filePath)
        {
            ComponentCache = new Dictionary<GeComponent, int>();
            mMeshes = new Dictionary<GeMesh, int>();
            ComponentStream = new StringBuilder();
            ComponentStream.AppendLine("<components>");
            StringBuilder sceneStream = new StringBuilder();
            sceneStream.AppendLine("<scene>");
            WriteComponent(root , sceneStream);
            sceneStream.AppendLine("</scene>");
            ComponentStream.AppendLine("</components>");
            WriteMeshes(sceneStream);
            using (System.IO.StreamWriter fileStream = new System.IO.StreamWriter(filePath, false, Encoding.UTF8))
            {
                fileStream.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                fileStream.WriteLine("<pplx>");
                fileStream.Write(ComponentStream.ToString());
                fileStream.Write(sceneStream.ToString());
                fileStream.WriteLine("</pplx>");
                fileStream.Flush();
            }
        }

        private void WriteComponent(GeComponent component, StringBuilder sb)
        {
            if (!string.IsNullOrEmpty(component.Name))
                sb.AppendLine("<name>" + System.Security.SecurityElement.Escape(component.Name) + "</name>");
            if (component.Instances != null)
            {
                foreach (GeComponentInstance instance in component.Instances)
                    WriteInstance(instance, sb);
            }
            if (component.Meshes != null)
            {
                foreach (GeMesh m in component.Meshes)
                    WriteMeshInstance(m, sb);
            }
            if (component.Polylines != null)
            {
                foreach (GePolylines polyLines in component.Polylines)
                    WritePolylines(polyLines, sb);
            }
        }

        private void WriteInstance(GeComponentInstance instance, StringBuilder sb)
        {
            // -1 marks an instance without a component, and its element is still written with that
            // id.
            int componentId = -1;
            if (instance.Component != null)
            {
                if (!ComponentCache.TryGetValue(instance.Component, out componentId))
                {
                    // The id is stored before recursing, so a component met again deeper down
                    // reuses it instead of being expanded again. Nested components finish first
                    // and are appended before their parent: if A holds B, A gets id 0 and B gets
                    // id 1, but B's block comes before A's.
                    ComponentCache[instance.Component] = componentId = ComponentCache.Count;
                    StringBuilder componentStream = new StringBuilder();
                    componentStream.AppendLine("<component id=\"" + componentId + "\">");
                    WriteComponent(instance.Component, componentStream);
                    componentStream.AppendLine("</component>");
                    ComponentStream.Append(componentStream.ToString());
                }
            }
            sb.AppendLine("<componentInstance componentId=\"" + componentId + "\">");
            double[] transform = instance.Transform.Get();
            sb.Append("<transform>");
            // Expects Get to return at least 16 values; each one is followed by a comma, the last
            // one included.
            for (int i = 0; i < 16; i++)
                sb.Append(transform[i].ToString(System.Globalization.CultureInfo.InvariantCulture) + ",");
            sb.AppendLine("</transform>");
            sb.AppendLine("</componentInstance>");
        }

        private void WriteMeshInstance(GeMesh pMesh, StringBuilder pStringBuilder)
        {
            int meshId = -1;
            if (!mMeshes.TryGetValue(pMesh, out meshId))
            {
                mMeshes[pMesh] = meshId = mMeshes.Count;
            }
            pStringBuilder.AppendLine("<meshInstance id=\"" + meshId + "\"/>");
        }

        private void WriteMeshes(StringBuilder pStringBuilder)
        {
            pStringBuilder.AppendLine("<meshes>");
            foreach (var meshAndId in mMeshes)
            {
                WriteMesh(meshAndId.Key, meshAndId.Value, pStringBuilder);
            }
            pStringBuilder.AppendLine("</meshes>");
        }

        private void WriteMesh(GeMesh pMesh, int pId, StringBuilder pStringBuilder)
        {
            pStringBuilder.AppendLine("<mesh id=\"" + pId + "\">");
            pStringBuilder.Append("<vertices>");
            if (pMesh.Vertices != null)
            {
                foreach (var vertex in pMesh.Vertices)
                {
                    // Each vertex becomes "x;y;z;", so a mesh with two vertices yields six values
                    // and six semicolons; a null vertex list leaves the element empty.
                    pStringBuilder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0};{1};{2};", vertex.x, vertex.y, vertex.z);
                }
            }
            pStringBuilder.AppendLine("</vertices>");
            pStringBuilder.AppendLine("</mesh>");
        }

        private void WritePolylines(GePolylines polyLines, StringBuilder sb)
        {
        }
    }
}
