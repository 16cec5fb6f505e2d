/*
 * Read-only access to the application's manager objects, each through a get-only property.
 */
using System;
using System.ComponentModel;

namespace BriteMex {
    public interface IModuleProvider {
        /// <summary>
        /// Dimension styles are reached through the document manager; this error-level obsolete
        /// property cannot be referenced, and EditorBrowsable Never hides it from completion lists.
        /// </summary>
        [Obsolete("Please use Plugin.Document.DimStyles.", true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        BriteMex.DimensionStyleManager DimStyles {
            get;
        }

        BriteMex.DocumentManager Document {
            get;
        }

        BriteMex.GeometryManager Geometry {
            get;
        }

        BriteMex.Layout.LayoutManager Layouts {
            get;
        }

        BriteMex.Logger Log {
            get;
        }

        BriteMex.RendererManager Renderers {
            get;
        }

        BriteMex.Room.RoomModule Rooms {
            get;
        }

        BriteMex.ViewManager Viewer {
            get;
        }

        BriteMex.WindowManager Windows {
            get;
        }
    }
}
