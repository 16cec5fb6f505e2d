/*
 * Lets the user drag out a rectangle with two clicks and then places a 10 by 10 grid entity inside
 * it. Start arms the first-point prompt; the first FinishPoint stores the point and creates a
 * black overlay polyline, PointUpdated redraws that overlay as a rectangle to the pointer while it
 * exists, and the second FinishPoint removes it, builds the grid and ends the tool.
 */
using System.Drawing;
using BriteMex;
using SamplePlugin.Properties;

namespace SamplePlugin.CustomEntity
{
    /// <summary>
    /// Class representing a generic BriteMex tool. 
    /// </summary>
    class DrawGrid : ITool
    {
        /// <summary>
        /// Interface to the tool's button in Toolbox.
        /// </summary>
        private IToolTemplate mTemplate;

        public const string Key = "brametra::SamplePlugin::DrawGrid";

        /// <summary>
        /// Is first point of bounding rectangle prompt active now?
        /// </summary>
        private bool mEnter1stPoint;

        private GeVec3d mFirstPoint;

        private OverlayPolyline3d mRect;

        private DocumentManager mDocument;

        public DrawGrid(DocumentManager document)
        {
            mDocument = document;
        }

        public bool IsAvailable()
        {
            return true;
        }

        public bool Start(string pArguments, IToolTemplate pTemplate)
        {
            this.mTemplate = pTemplate;
            this.mEnter1stPoint = true;
            return true;
        }

        public void Abort()
        {
            if (mRect != null)
            {
                mRect.Dispose();
                mRect = null;
            }
        }

        public void Finish()
        {

        }


        public void StartPoint()
        {

        }


        public void FinishPoint()
        {
            if (mEnter1stPoint)
            {
                mFirstPoint = mTemplate.GetPoint();
                mEnter1stPoint = false;
                // The rubber-band outline starts without vertices; PointUpdated fills them as the
                // pointer moves.
                mRect = new OverlayPolyline3d(null);
                mRect.Color = Color.Black;
                mRect.LineWidth = 2;
            }
            else
            {
                mRect.Dispose();
                mRect = null;
                // The preview outline is disposed before the grid is built so it does not stay in
                // the view.
                CreateGrid(mFirstPoint, mTemplate.GetPoint());
                mTemplate.FinishTool();
            }
        }


        public void PointUpdated()
        {
            if (mRect != null)
            {
                GeVec3d l = mFirstPoint;
                GeVec3d u = mTemplate.GetPoint();
                // Width and height are negative when dragging left or down; the five vertices
                // still form a closed rectangle.
                double width = u.x - l.x;
                double height = u.y - l.y;
                GeVec3d[] vertices = new GeVec3d[]
                {
                    // working in 'small' coordinates here
                    l,
                    new GeVec3d(l.x + width, l.y, 0),
                    new GeVec3d(l.x + width, l.y + height, 0),
                    new GeVec3d(l.x, l.y + height, 0),
                    l
                };
                mRect.SetVertices(vertices);
            }
        }

        private void CreateGrid(GeVec3d startPoint, GeVec3d endPoint)
        {
            GeBoundingBox3d bounds = new GeBoundingBox3d();
            // Extending an empty box by both clicks puts the smaller coordinates in Min, so click
            // order does not matter: clicks at (5,5) and (1,2) give Min (1,2) and Max (5,5).
            bounds.Extend(startPoint);
            bounds.Extend(endPoint);
            // Constructing the Grid already creates the entity and registers its properties;
            // nothing more is done with it here.
            Grid g = new Grid(mDocument, bounds, 10, 10);
        }
    }
}
