/*
 * The render styles of the document: listing, look-up by name, creation and deletion. A style is
 * an object of kind "renderstyle" in the document.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BriteMex
{
    public sealed partial class RenderStyleManager
    {
        public unsafe ReadOnlyCollection<IRenderStyle> GetAllRenderStyles()
        {
            List<IRenderStyle> styles = new List<IRenderStyle>();
            foreach (IntPtr style in Module1.GetSceneObjects("renderstyle", null))
                styles.Add(new IRenderStyle((pelvitor.render.IRenderStyle*)style));
            return styles.AsReadOnly();
        }

        /// <summary>
        /// The style of this name, or null.
        /// </summary>
        public unsafe IRenderStyle GetRenderStyle(string pName)
        {
            void* style = Module1.FindSceneObject("renderstyle", pName);
            return style == null ? null : new IRenderStyle((pelvitor.render.IRenderStyle*)style);
        }

        /// <summary>
        /// Creates a style; the name must be new.
        /// </summary>
        public unsafe IRenderStyle CreateRenderStyle(string pName)
        {
            if (string.IsNullOrEmpty(pName))
                throw new ArgumentException("a render style needs a name");
            if (Module1.FindSceneObject("renderstyle", pName) != null)
                throw new ArgumentException("render style already exists: " + pName);
            return new IRenderStyle((pelvitor.render.IRenderStyle*)Module1.CreateSceneObject("renderstyle", "RenderStyle", pName));
        }

        public unsafe void DeleteRenderStyle(IRenderStyle pStyle)
        {
            if (pStyle == null)
                throw new ArgumentNullException("pStyle");
            Module1.EraseSceneObject(pStyle.getImpl());
        }
    }

    public sealed partial class IRenderStyle
    {
        /// <summary>
        /// Wraps the native style pStyle.
        /// </summary>
        internal unsafe IRenderStyle(pelvitor.render.IRenderStyle* pStyle)
        {
            mImpl = new RenderStyleHandle(pStyle);
        }
    }

    sealed unsafe partial class RenderStyleHandle
    {
        /// <summary>
        /// Takes over one reference to pStyle.
        /// </summary>
        public RenderStyleHandle(pelvitor.render.IRenderStyle* pStyle)
        {
            mRef = pStyle;
        }

        /// <summary>
        /// The held style, without adding a reference.
        /// </summary>
        public static implicit operator pelvitor.render.IRenderStyle*(RenderStyleHandle pHandle)
        {
            return pHandle.mRef;
        }
    }
}
