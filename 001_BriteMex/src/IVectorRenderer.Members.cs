/*
 * Vector rendering of the model. The engine stand-in has no drawing of the model, so it makes no
 * vector images: a render request fails with NotSupportedException.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace BriteMex
{
    public sealed partial class IVectorRenderer
    {
        /// <summary>
        /// Renders the given entities (all when null) through pCamera (the renderer's camera when
        /// null) with pStyle.
        /// </summary>
        private IVectorImage renderImage(int pWidth, int pHeight, ReadOnlyCollection<string> pEntities, ICamera pCamera, IRenderStyle pStyle)
        {
            if (pWidth <= 0 || pHeight <= 0)
                throw new ArgumentOutOfRangeException("invalid image size");
            throw new NotSupportedException("this engine has no vector renderer");
        }
    }

    public sealed partial class IVectorImage
    {
        /// <summary>
        /// Writes the image to pStream in the given format.
        /// </summary>
        public void Save(Stream pStream, VectorImageFormat pFormat)
        {
            if (pStream == null)
                throw new ArgumentNullException("pStream");
            if (mVectorExport.isNull())
                throw new InvalidOperationException("no vector image");
            throw new NotSupportedException("this engine has no vector export");
        }
    }

    internal sealed partial class NativeVectorExportHandle
    {
        public unsafe bool isNull()
        {
            return mRef == null;
        }

        /// <summary>
        /// Replaces the held export, releasing the old one.
        /// </summary>
        public unsafe void op_Assign(global::pelvitor.render.IVectorExport* pExport)
        {
            if (mRef != pExport)
            {
                ReleaseReference();
                mRef = pExport;
            }
        }
    }
}
