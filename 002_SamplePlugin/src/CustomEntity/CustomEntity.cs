// Notice that within the grid constructor is where we create the actual geometry.
using System.Collections.Generic;
using System.IO;
using BriteMex;

namespace SamplePlugin.CustomEntity
{

    using System.Windows.Media.Imaging;

    /// <summary>
    /// Supplies one read-only image property, "Product image", whose value is read from
    /// plannerLogo.png in the folder of the running assembly; the key string also serves as the
    /// text passed to I18N._ for the display name.
    /// </summary>
    class CustomPropertyProvider : IPropertyCallbacks
    {
        private const string PropertyKey_ProductImage = "Product image";

        /// <summary>
        /// Builds a new list on each call holding the single image descriptor, with an empty
        /// description.
        /// </summary>
        public IList<IPropertyDescriptor> GetProperties()
        {
            PropertyDescriptor lProductProperty = new PropertyDescriptor(
                PropertyKey_ProductImage, PropertyType.Image,
                I18N._(PropertyKey_ProductImage), string.Empty);

            return new List<IPropertyDescriptor>()
                {
                    lProductProperty
                };
        }

        /// <summary>
        /// Returns the same state for every key, including keys this provider does not define.
        /// </summary>
        public PropertyState GetPropertyState(string pKey)
        {
            return PropertyState.SubpropertyReadOnly;
        }

        /// <summary>
        /// Only the image key produces a value, and any other key returns null. The file is looked
        /// up and decoded again on every call, so a replaced plannerLogo.png is picked up the next
        /// time the value is read.
        /// </summary>
        public PropertyValue GetPropertyValue(string pKey)
        {
            if (pKey == PropertyKey_ProductImage)
            {
                // Location is the full path of the assembly file, so DirectoryName yields the
                // folder it was loaded from, and the logo is expected to sit beside it.
                var directory = new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                var pathToLogo = Path.Combine(
                                    directory.DirectoryName,
                                    "plannerLogo.png");

                if (!File.Exists(pathToLogo))
                    return null; // Image Property Value doesn't handle null bitmaps.

                // Creates a bitmap with decode set to 200 width. Maintains the aspect ratio.
                var bitmap = new BitmapImage();
                // BitmapImage settings such as UriSource and DecodePixelWidth must be made between
                // BeginInit and EndInit, which applies them.
                bitmap.BeginInit();
                bitmap.UriSource = new System.Uri(pathToLogo);
                // For example, a 1000x500 file decodes to 200x100.
                bitmap.DecodePixelWidth = 200;
                bitmap.EndInit();

                return new ImagePropertyValue(bitmap, 1);
            }

            return null;
        }

        public void SetPropertyValue(string pKey, PropertyValue pValue)
        {
            // No properties supported here.
        }
    }

    /// <summary>
    /// Interactive tool that takes two clicks. The first click fixes one corner and starts a black
    /// rectangle overlay, pointer moves stretch that overlay, and the second click removes it and
    /// creates a Grid of 10 rows and 10 columns spanning both corners.
    /// </summary>
    class DrawGrid : ITool
    {
        public const string Key = "brametra::SamplePlugin::DrawGrid";

        /// <summary>
        /// mTemplate comes from Start and supplies every point read. mEnterFirstPoint stays true
        /// until the first click is taken. mRect is the preview overlay and is non-null only
        /// between the two clicks.
        /// </summary>
        IToolTemplate mTemplate;
        bool mEnterFirstPoint;
        GeVec3d mFirstPoint;
        OverlayPolyline3d mRect;
        DocumentManager mDocument;

        public DrawGrid(DocumentManager document)
        {
            mDocument = document;
        }

        #region ITool Members

        public bool IsAvailable()
        {
            return true;
        }

        /// <summary>
        /// Resets to the first-click state each time the tool starts; pArguments is ignored.
        /// </summary>
        public bool Start(string pArguments, IToolTemplate pTemplate)
        {
            mTemplate = pTemplate;
            mEnterFirstPoint = true;
            return true;
        }

        /// <summary>
        /// Releases the preview overlay if the tool is cancelled between clicks, so no grid is
        /// created.
        /// </summary>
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

        /// <summary>
        /// Called on each click, and mEnterFirstPoint picks the branch: the first click only
        /// records the corner and starts the preview, and the second builds the grid and ends the
        /// tool.
        /// </summary>
        public void FinishPoint()
        {
            if (mEnterFirstPoint)
            {
                mFirstPoint = mTemplate.GetPoint();
                mEnterFirstPoint = false;
                // The overlay is created with null for its vertices, and PointUpdated supplies its
                // outline.
                mRect = new OverlayPolyline3d(null);
                mRect.Color = System.Drawing.Color.Black;
                mRect.LineWidth = 2.0;
            }
            else
            {
                // Disposing the overlay and clearing mRect stops PointUpdated from drawing the
                // preview any further.
                mRect.Dispose();
                mRect = null;
                CreateGrid(mFirstPoint, mTemplate.GetPoint());
                mTemplate.FinishTool();
            }
        }

        /// <summary>
        /// While a first corner exists, redraws the preview as a closed axis-aligned rectangle from
        /// the stored corner to the current point. For example, first (0,0) and pointer (30,20)
        /// give (0,0), (30,0), (30,20), (0,20) and back to (0,0). Only the first vertex keeps its
        /// z; the other vertices are at z 0.
        /// </summary>
        public void PointUpdated()
        {
            if (mRect != null)
            {
                var firstPoint = mFirstPoint;
                var secondPoint = mTemplate.GetPoint();

                var dx = (secondPoint.x - firstPoint.x);
                var dy = (secondPoint.y - firstPoint.y);

                GeVec3d[] vertices = new GeVec3d[]
                {
                    firstPoint,
                    new GeVec3d(firstPoint.x + dx, firstPoint.y, 0),
                    new GeVec3d(firstPoint.x + dx, firstPoint.y + dy, 0),
                    new GeVec3d(firstPoint.x, firstPoint.y + dy, 0),
                    firstPoint
                };
                mRect.SetVertices(vertices);
            }
        }

        #endregion

        /// <summary>
        /// The bounding box puts the two clicks in Min and Max order, so dragging in any direction
        /// works: clicks at (30,20) then (0,0) still give Min (0,0) and Max (30,20). The Grid is
        /// not stored here, because its constructor registers it with the new entity's property
        /// provider.
        /// </summary>
        void CreateGrid(GeVec3d startPoint, GeVec3d endPoint)
        {
            GeBoundingBox3d bounds = new GeBoundingBox3d();
            bounds.Extend(startPoint);
            bounds.Extend(endPoint);
            new Grid(mDocument, bounds, 10, 10);
        }
    }

    /// <summary>
    /// Custom entity: a block reference in model space whose block holds either grid lines or
    /// cell-centre points. Rows, columns and style are kept in the reference's custom data under
    /// the "SamplePlugin" dictionary. This class also serves them as editable properties and
    /// redraws the block whenever one of them changes.
    /// </summary>
    class Grid : IPropertyCallbacks
    {
        /// <summary>
        /// The brametra prefix of custom types declares that the custom type belongs
        /// to a specific firm or organization.
        ///
        /// After this string has been parsed we match this entity's types with
        /// the assembly and context that was used when we defined this entity.
        /// This results in the correct C# class being loaded when the custom type
        /// is read.
        /// </summary>
        private const string CustomType = "brametra::SamplePlugin::Grid";

        /// <summary>
        /// Each subproperty key names both a property in the panel and the entry in the custom data
        /// dictionary, so changing a key also changes where stored values are read from.
        /// </summary>
        private const string GridPropertyGroupKey = "brametra::SamplePlugin::Grid::PropGroup"; /** the group for the grid subproperties */
        private const string ColumnsPropertyKey = "brametra::SamplePlugin::Grid::Columns"; /** columns */
        private const string RowsPropertyKey = "brametra::SamplePlugin::Grid::Rows"; /** rows */
        private const string StylePropertyKey = "brametra::SamplePlugin::Grid::Style"; /** style */

        /// <summary>
        /// gridEntity must be set before any Rows, Columns or Style accessor runs, since each of
        /// them reads its custom data. parentDocument is used to find the block that the reference
        /// points to.
        /// </summary>
        DbBlockReference gridEntity;
        DocumentManager parentDocument;

        /// <summary>
        /// The number of columns.
        /// </summary>
        private int Columns
        {
            // Reads without creating the dictionary, so a grid with no stored data reports 0
            // columns, which makes RedrawGrid do nothing.
            get
            {
                DbDictionary customProperties = gridEntity.CustomData.GetDictionary("SamplePlugin", false);
                if (customProperties == null)
                {
                    return 0;
                }
                int stored = 0;
                customProperties.Get(ColumnsPropertyKey, out stored);
                return stored;
            }
            // Creates the dictionary if needed, then writes and redraws only when the value
            // differs, so assigning the current count does nothing.
            set
            {
                DbDictionary customData = gridEntity.CustomData.GetDictionary("SamplePlugin", true);
                if (value != Columns)
                {
                    customData.Set(ColumnsPropertyKey, value);
                    RedrawGrid();
                }
            }
        }

        /// <summary>
        /// The number of rows.
        /// </summary>
        private int Rows
        {
            // Like Columns, this returns 0 when no dictionary exists.
            get
            {
                DbDictionary customProperties = gridEntity.CustomData.GetDictionary("SamplePlugin", false);
                if (customProperties == null)
                {
                    return 0;
                }
                int stored = 0;
                customProperties.Get(RowsPropertyKey, out stored);
                return stored;
            }
            // Stores and redraws only on a change. Because RedrawGrid returns early while Columns
            // is still 0, setting Rows first on a new grid draws nothing yet.
            set
            {
                DbDictionary customData = gridEntity.CustomData.GetDictionary("SamplePlugin", true);
                if (value != Rows)
                {
                    customData.Set(RowsPropertyKey, value);
                    RedrawGrid();
                }
            }
        }

        private GridStyle Style
        {
            // Falls back to Lines when the dictionary or the style entry is missing, so a new grid
            // draws lines.
            get
            {
                DbDictionary customData = gridEntity.CustomData.GetDictionary("SamplePlugin", false);
                int stored;
                if (customData != null && customData.Get(StylePropertyKey, out stored))
                {
                    return (GridStyle)stored;
                }
                return GridStyle.Lines;
            }
            // Returns at once when the style is unchanged; otherwise stores the enum as an int and
            // redraws in the new style.
            set
            {
                if (Style == value)
                {
                    return;
                }

                DbDictionary customData = gridEntity.CustomData.GetDictionary("SamplePlugin", true);
                if (value != Style)
                {
                    customData.Set(StylePropertyKey, (int)value);
                    RedrawGrid();
                }
            }
        }
        /// <summary>
        /// Constructor. Used when created with the DrawGrid tool.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="bounds"></param>
        /// <param name="rows"></param>
        /// <param name="columns"></param>
        public Grid(DocumentManager document, GeBoundingBox3d bounds, int rows, int columns)
        {
            // Only the box's size is used for the geometry, which is drawn from the block origin;
            // the reference is placed at bounds.Min further down.
            double width = bounds.Max.x - bounds.Min.x;
            double height = bounds.Max.y - bounds.Min.y;
            parentDocument = document;
            Block b = document.Blocks.CreateBlock("*E");

            // rows+1 horizontal and columns+1 vertical lines bound rows x columns cells. For
            // example, width 30, height 20, 2 rows and 3 columns give horizontal lines at y 0, 10
            // and 20, and vertical lines at x 0, 10, 20 and 30.
            double rowHeight = height / rows;
            for (int i = 0; i < (rows + 1); i++)
            {
                new DbPolyline(b).SetVertices(new[]
                    { new GeVec3d(0, i * rowHeight, 0), new GeVec3d(width, i * rowHeight, 0)});
            }

            double columnWidth = width / columns;
            for (int i = 0; i < (columns + 1); i++)
            {
                new DbPolyline(b).SetVertices(new[]
                { new GeVec3d(i * columnWidth, 0, 0), new GeVec3d(i * columnWidth, height, 0)});
            }

            // Puts the new block into model space with its origin at bounds.Min and tags the
            // reference with CustomType before any counts are stored.
            gridEntity = new DbBlockReference(document.ModelSpace, b);
            gridEntity.CustomType = CustomType;
            gridEntity.Position = bounds.Min;
            gridEntity.UpdateGeometry();

            // Order matters here. Assigning Rows while Columns is still 0 skips the redraw;
            // assigning Columns then triggers one RedrawGrid, which replaces the lines above with
            // lines sized from the reference's bounding box.
            Rows = rows;
            Columns = columns;

            // Registers this object as the source of the grid's properties once its counts are
            // stored.
            gridEntity.GetPropertyProvider().Add(this);
        }

        /// <summary>
        /// Returns one group descriptor with three subproperties. Each GridStyle name is used as
        /// both the key and the display text of a choice, so SetPropertyValue can parse the key
        /// back into the enum.
        /// </summary>
        public IList<IPropertyDescriptor> GetProperties()
        {
            List<IPropertyDescriptor> ourProperties = new List<IPropertyDescriptor>();

            PropertyDescriptor gridProperty = new PropertyDescriptor(GridPropertyGroupKey, PropertyType.Group,
                                                                     I18N._("Grid"), "");
            ourProperties.Add(gridProperty);

            gridProperty.AddSubProperty(new PropertyDescriptor(
                                            ColumnsPropertyKey, PropertyType.Integer,
                                            I18N._("Columns"), I18N._("Number of columns")));
            gridProperty.AddSubProperty(new PropertyDescriptor(
                                            RowsPropertyKey, PropertyType.Integer,
                                            I18N._("Rows"), I18N._("Number of rows")));

            PropertyDescriptor styleProperty = new PropertyDescriptor(
                StylePropertyKey, PropertyType.Choice,
                I18N._("Style"),
                I18N._("Select grid style."));
            foreach (GridStyle value in System.Enum.GetValues(typeof(GridStyle)))
            {
                styleProperty.AddChoiceValue(new ChoicePropertyValue(value.ToString(), value.ToString()));
            }
            gridProperty.AddSubProperty(styleProperty);
            return ourProperties;
        }

        public PropertyState GetPropertyState(string pKey)
        {
            // If the property permits a subproperty to be read only you should call GetPropertyState(pKey) and return this result.
            // For the subproperties of Grid the base state isn't set, so it acts just like the parent.
            return PropertyState.SubpropertyReadOnly;
        }

        /// <summary>
        /// Answers only the three subproperty keys; the group key and any unknown key return null.
        /// </summary>
        public PropertyValue GetPropertyValue(string pKey)
        {
            if (pKey == ColumnsPropertyKey)
            {
                return new IntPropertyValue(Columns);
            }
            else if (pKey == RowsPropertyKey)
            {
                return new IntPropertyValue(Rows);
            }
            else if (pKey == StylePropertyKey)
            {
                return new ChoicePropertyValue(Style.ToString(), Style.ToString());
            }
            return null;
        }

        /// <summary>
        /// pValue must be an IntPropertyValue for rows and columns, and a ChoicePropertyValue whose
        /// Key is a GridStyle name for style. Each assignment goes through the property setter, so
        /// a change redraws and an unchanged value does nothing; unknown keys are ignored.
        /// </summary>
        public void SetPropertyValue(string pKey, PropertyValue pValue)
        {
            if (pKey == ColumnsPropertyKey)
            {
                Columns = (pValue as IntPropertyValue).Value;
            }
            else if (pKey == RowsPropertyKey)
            {
                Rows = (pValue as IntPropertyValue).Value;
            }
            else if (pKey == StylePropertyKey)
            {
                Style = (GridStyle)System.Enum.Parse(typeof(GridStyle), (pValue as ChoicePropertyValue).Key);
            }
        }

        /// <summary>
        /// Rebuilds the block contents in place: it takes the current size, deletes every polyline
        /// and point in the block, then draws lines or points for the current counts and style and
        /// refreshes the reference. It returns early while either count is 0, which also keeps the
        /// divisions below from dividing by zero.
        /// </summary>
        void RedrawGrid()
        {
            if (Rows == 0 || Columns == 0)
            {
                return;
            }

            Block referencedBlock = parentDocument.Blocks.GetBlock(gridEntity.Block);

            // The size must be captured before the deletions below, while the block still holds
            // its geometry.
            var bounds = gridEntity.GetBoundingBox(GeMatrix.Identity);
            foreach (DbPolyline lLine in referencedBlock.GetEntities<DbPolyline>())
            {
                lLine.Delete();
            }
            bool hasPoints = false;
            GeBoundingBox3d centers = new GeBoundingBox3d();
            // Point extents are recorded while the points are deleted. In points style the
            // bounding box spans only from the first centre to the last, one cell short of the
            // grid, so the centres are used instead.
            foreach (DbPoint lPoint in referencedBlock.GetEntities<DbPoint>())
            {
                centers.Extend(lPoint.Position);
                hasPoints = true;
                lPoint.Delete();
            }

            // Cell centers lie half a cell in from each edge, so first plus last center gives the full size.
            GeVec3d dim = hasPoints ? new GeVec3d(centers.Min.x + centers.Max.x, centers.Min.y + centers.Max.y, 0) : bounds.Max - bounds.Min;
            // For example, 3 columns with centres at x 5, 15 and 25 give 5 + 25 = 30, the full
            // width, and a single column centred at 15 also gives 30. Changing to 5 columns then
            // gives a columnWidth of 6.
            double rowHeight = dim.y / Rows;
            double columnWidth = dim.x / Columns;

            if (Style == GridStyle.Lines)
            {
                // Draw row lines
                for (int i = 0; i < Rows + 1; i++)
                {
                    // Each row line spans the full width dim.x at height i * rowHeight, starting
                    // from the block origin.
                    new DbPolyline(referencedBlock)
                        .SetVertices(new[]
                            { 
                                new GeVec3d(0, i * rowHeight, 0),
                                new GeVec3d(dim.x, i * rowHeight, 0)
                            });
                }

                // Draw column lines
                for (int i = 0; i < (Columns + 1); ++i)
                {

                    new DbPolyline(referencedBlock)
                        .SetVertices(new[]
                            { 
                                new GeVec3d(i * columnWidth, 0, 0),
                                new GeVec3d(i * columnWidth, dim.y, 0)
                            });
                }
            }
            else
            {
                // A point is placed at the centre of each grid cell.
                for (int i = 0; i < Columns; ++i)
                {
                    for (int j = 0; j < Rows; ++j)
                    {
                        // One point per cell, columns x rows in all. For example, width 30, height
                        // 20, 3 columns and 2 rows place points at x 5, 15 and 25 and at y 5 and
                        // 15.
                        new DbPoint(referencedBlock).Position = new GeVec3d((i + 0.5) * (columnWidth), (j + 0.5) * rowHeight, 0);
                    }
                }
            }
            // Refreshes the reference after its block's contents were replaced.
            gridEntity.UpdateGeometry();
        }
    }
}
