/*
 * Wraps a native wall manager pointer in a handle that owns the reference and releases it when
 * disposed.
 */
using RemObjects.Hydra;
using pelvitor.room;

namespace BriteMex.Room
{
    /// <summary>
    /// Manages walls and wall related elements.
    /// </summary>
    public class WallManager
    {
        private WallManagerHandle mWallManager;

        internal unsafe WallManager(IWallManager* pWallManager)
        {
            mWallManager = new WallManagerHandle(pWallManager);
        }
    }
}
