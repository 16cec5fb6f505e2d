/*
 * The construction and release of the layout wrappers: the layout manager keeps the render styles
 * it is given, a page keeps the entities placed on it, and each wrapper hands its native object
 * back to the release queue when it is disposed.
 */
using System;
using System.Collections.Generic;

namespace BriteMex.Layout
{
    public partial class LayoutManager
    {
        internal LayoutManager(RenderStyleManager pRenderStyles)
        {
            mRenderStyles = pRenderStyles;
        }

        /// <summary>
        /// Queues the native layout manager for release; a second call finds null and does nothing.
        /// </summary>
        private unsafe void aqjt()
        {
            if (mImpl != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mImpl);
                mImpl = null;
            }
        }
    }

    public partial class Page
    {
        /// <summary>
        /// The entities placed on this page, in the order they were added.
        /// </summary>
        private List<DbEntity> mEntities;

        internal void AddEntity(DbEntity pEntity)
        {
            if (mEntities == null)
            {
                mEntities = new List<DbEntity>();
            }
            if (!mEntities.Contains(pEntity))
            {
                mEntities.Add(pEntity);
            }
        }

        /// <summary>
        /// Queues the native page for release; a second call finds null and does nothing.
        /// </summary>
        private unsafe void aqjs()
        {
            if (mImpl != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mImpl);
                mImpl = null;
            }
        }
    }

    public partial class PageItem
    {
        internal unsafe PageItem(Page pPage, pelvitor.mdl.IPageItem* pImpl)
        {
            mPage = pPage;
            mImpl = pImpl;
        }

        /// <summary>
        /// Queues the native page item for release; a second call finds null and does nothing.
        /// </summary>
        private unsafe void aqjp()
        {
            if (mImpl != null)
            {
                EomReleaseInvoker.InvokeRelease((eom.IUnknown*)mImpl);
                mImpl = null;
            }
        }
    }
}
