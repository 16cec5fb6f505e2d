/*
 * Creates a grid drawing as a block reference in model space and exposes its row count, column
 * count and style as editable properties. The settings live in a custom data dictionary on the
 * reference, not in fields, so every read goes back to that dictionary and missing data falls back
 * to zero counts or the Lines style. Each setter that changes a value rebuilds the block contents
 * through RedrawGrid, which keeps the current size and replaces the lines or points. The
 * constructor draws, places and updates the reference before setting rows and columns, since the
 * setters and the redraw read gridEntity.
 */
using System;
using System.Collections.Generic;
using BriteMex;
using SamplePlugin.Properties;

namespace SamplePlugin.CustomEntity
{
    /// <summary>
    /// Class represents a grid - an instance of DbBlockreference with 
    /// custom data.
    /// </summary>
    class Grid : IPropertyCallbacks
    {

        /// <summary>
        /// Reference whose block holds the grid geometry and whose custom data holds the settings.
        /// </summary>
        private DbBlockReference gridEntity;

        private const string CustomType = "brametra::SamplePlugin::Grid";

        private const string GridPropertyGroupKey = "brametra::SamplePlugin::Grid::PropGroup";
        private const string ColumnsPropertyKey = "brametra::SamplePlugin::Grid::Columns";
        private const string RowsPropertyKey = "brametra::SamplePlugin::Grid::Rows";
        private const string StylePropertyKey = "brametra::SamplePlugin::Grid::Style";

        private DocumentManager parentDocument;

        private int Columns
        {
            get
            {
                // Passing false reads without creating the dictionary, so a grid with no stored
                // data reports zero.
                DbDictionary dict = gridEntity.CustomData.GetDictionary("SamplePlugin", false);
                if (dict == null) return 0;
                dict.Get(ColumnsPropertyKey, out int nRows);
                return nRows;
            }
            set
            {
                // Passing true creates the dictionary on first write.
                DbDictionary dict = gridEntity.CustomData.GetDictionary("SamplePlugin", true);
                // Writing and redrawing only on a change keeps repeated sets from rebuilding the
                // geometry.
                if (value != this.Columns)
                {
                    dict.Set(ColumnsPropertyKey, value);
                    RedrawGrid();
                }
            }
        }

        private int Rows
        {
            get
            {
                DbDictionary dict = gridEntity.CustomData.GetDictionary("SamplePlugin", false);
                if (dict == null) return 0;
                dict.Get(RowsPropertyKey, out int nRows);
                return nRows;
            }
            set
            {
                DbDictionary dict = gridEntity.CustomData.GetDictionary("SamplePlugin", true);
                if (value != this.Rows)
                {
                    dict.Set(RowsPropertyKey, value);
                    RedrawGrid();
                }
            }
        }

        private GridStyle Style
        {
            get
            {
                DbDictionary dict = gridEntity.CustomData.GetDictionary("SamplePlugin", false);
                // Stored as the enum's integer; when Get returns false, as for a new grid, Lines
                // is used.
                if (dict != null && dict.Get(StylePropertyKey, out int gStyle))
                {
                    return (GridStyle)gStyle;
                }
                else
                {
                    return GridStyle.Lines;
                }
            }
            set
            {
                // The early return leaves an unchanged style without creating the dictionary or
                // redrawing.
                if (this.Style == value)
                    return;
                DbDictionary dict = gridEntity.CustomData.GetDictionary("SamplePlugin", true);
                if (value != this.Style)
                {
                    dict.Set(StylePropertyKey, (int)value);
                    RedrawGrid();
                }
            }
        }

        /// <summary>
        /// COnstructor of grid class. 
        /// </summary>
        /// <param name="document">Parent document manager.</param>
        /// <param name="bounds">Bounding box of the grid.</param>
        /// <param name="rows">Number of rows.</param>
        /// <param name="columns">Number of columns</param>
        public Grid(DocumentManager document, GeBoundingBox3d bounds, int rows, int columns)
        {
            // Geometry is built in block coordinates starting at the origin; the reference is
            // later placed at bounds.Min.
            double width = bounds.Max.x - bounds.Min.x;
            double height = bounds.Max.y - bounds.Min.y;
            this.parentDocument = document;
            Block b = document.Blocks.CreateBlock("*E");
            //create rows
            double rowHeight = height / rows;
            // n rows need n + 1 lines: with height 30 and 3 rows, lines lie at y 0, 10, 20 and 30.
            for (int i = 0; i < rows + 1; i++)
            {
                DbPolyline l = new DbPolyline(b);
                l.SetVertices(new GeVec3d[]
                {
                    new GeVec3d(0, i * rowHeight, 0),
                    new GeVec3d(width, i * rowHeight, 0)
                });
            }
            //create columns
            double columnWidth = width / columns;
            // Columns likewise: width 50 and 10 columns give 11 vertical lines at x 0, 5, ..., 50.
            for (int i = 0; i < columns + 1; i++)
            {
                DbPolyline l = new DbPolyline(b);
                l.SetVertices(new GeVec3d[]
                {
                    new GeVec3d(i * columnWidth, 0, 0),
                    new GeVec3d(i * columnWidth, height, 0)
                });
            }
            // The reference is created in model space, and the CustomType tag marks it as this
            // grid type.
            gridEntity = new DbBlockReference(document.ModelSpace, b);
            gridEntity.CustomType = CustomType;
            gridEntity.Position = bounds.Min;
            // The setters below store the counts in custom data and each one redraws, measuring
            // the reference as it stands at this point.
            gridEntity.UpdateGeometry();
            this.Rows = rows;
            this.Columns = columns;
            // Registers this object as the reference's property callbacks, so the property panel
            // calls GetProperties, GetPropertyValue and SetPropertyValue on it.
            gridEntity.GetPropertyProvider().Add(this);
        }

        /// <summary>
        /// Returns property interface for BriteMex.
        /// </summary>
        /// <returns>List of grid properties.</returns>
        public IList<IPropertyDescriptor> GetProperties()
        {
            List<IPropertyDescriptor> retVal = new List<IPropertyDescriptor>
            {
                new PropertyDescriptor(GridPropertyGroupKey, PropertyType.Group, I18N._("Grid"), "")
            };
            // The group is the list's only top-level entry; columns, rows and style are nested
            // under it.
            PropertyDescriptor propertyGroup = retVal[0] as PropertyDescriptor;
            propertyGroup.AddSubProperty(new PropertyDescriptor(ColumnsPropertyKey, PropertyType.Int,
                I18N._("Columns"), I18N._("Number of columns")));
            propertyGroup.AddSubProperty(new PropertyDescriptor(RowsPropertyKey, PropertyType.Int,
                I18N._("Rows"), I18N._("Number of rows")));
            PropertyDescriptor styleProperty = new PropertyDescriptor(StylePropertyKey, PropertyType.Choice,
                I18N._("Style"), I18N._("Select grid style."));
            // Every GridStyle member becomes a choice whose key and text are both its name, which
            // SetPropertyValue parses back.
            foreach (var v in Enum.GetValues(typeof(GridStyle)))
            {
                styleProperty.AddChoiceValue(new ChoicePropertyValue(v.ToString(), v.ToString()));
            }
            propertyGroup.AddSubProperty(styleProperty);
            return retVal;
        }

        public PropertyState GetPropertyState(string pKey)
        {
            return PropertyState.Enabled;
        }

        public PropertyValue GetPropertyValue(string pKey)
        {
            if (pKey == ColumnsPropertyKey)
            {
                return new IntPropertyValue(this.Columns);
            }
            else if (pKey == RowsPropertyKey)
            {
                return new IntPropertyValue(this.Rows);
            }
            else if (pKey == StylePropertyKey)
            {
                return new ChoicePropertyValue(this.Style.ToString(), this.Style.ToString());
            }
            return null;
        }

        public void SetPropertyValue(string pKey, PropertyValue pValue)
        {
            if (pKey == ColumnsPropertyKey)
            {
                // The cast relies on the panel sending the value type declared for this key in
                // GetProperties.
                this.Columns = (pValue as IntPropertyValue).Value;
            }
            else if (pKey == RowsPropertyKey)
            {
                this.Rows = (pValue as IntPropertyValue).Value;
            }
            else if (pKey == StylePropertyKey)
            {
                // Example: a choice key of Lines parses to GridStyle.Lines; the setter then stores
                // its integer and redraws.
                this.Style = (GridStyle)Enum.Parse(typeof(GridStyle), (pValue as ChoicePropertyValue).Key);
            }
        }

        /// <summary>
        /// Redraws grid with recent parameters.
        /// </summary>
        private void RedrawGrid()
        {
            // The constructor stores the rows before the columns; until both are set, a cell size
            // would divide by zero and put lines at NaN, so the geometry drawn so far stays.
            if (this.Rows <= 0 || this.Columns <= 0)
                return;
            // The reference's bounds under an identity matrix give the grid's current size when it
            // is drawn as lines; for points the size comes from the cell centers, so a redraw keeps
            // its width and height.
            Block b = parentDocument.Blocks.GetBlock(gridEntity.Block);
            GeBoundingBox3d bounds = gridEntity.GetBoundingBox(GeMatrix.Identity);
            //remove all polylines and points
            foreach (DbPolyline l in b.GetEntities<DbPolyline>())
            {
                // Both polylines and points are removed, so switching style leaves no geometry of
                // the other style behind.
                l.Delete();
            }
            bool hasPoints = false;
            GeBoundingBox3d centers = new GeBoundingBox3d();
            foreach (DbPoint p in b.GetEntities<DbPoint>())
            {
                centers.Extend(p.Position);
                hasPoints = true;
                p.Delete();
            }
            //create new grid
            // Cell centers lie half a cell in from each edge, so first plus last center gives the full size.
            GeVec3d dims = hasPoints ? new GeVec3d(centers.Min.x + centers.Max.x, centers.Min.y + centers.Max.y, 0) : bounds.Max - bounds.Min;
            // Example: bounds 100 by 50 with 5 rows and 10 columns give rowHeight 10 and
            // columnWidth 10.
            double rowHeight = dims.y / this.Rows;
            double columnWidth = dims.x / this.Columns;
            // With those numbers the Lines style draws 6 horizontal and 11 vertical lines spanning
            // the full size.
            if (this.Style == GridStyle.Lines)
            {
                //create rows
                for (int i = 0; i < this.Rows + 1; i++)
                {
                    DbPolyline l = new DbPolyline(b);
                    l.SetVertices(new GeVec3d[]
                    {
                    new GeVec3d(0, i * rowHeight, 0),
                    new GeVec3d(dims.x, i * rowHeight, 0)
                    });
                }
                //create columns
                for (int i = 0; i < this.Columns + 1; i++)
                {
                    DbPolyline l = new DbPolyline(b);
                    l.SetVertices(new GeVec3d[]
                    {
                    new GeVec3d(i * columnWidth, 0, 0),
                    new GeVec3d(i * columnWidth, dims.y, 0)
                    });
                }
            }
            else
            {
                // Other styles put one point at each cell center: with the same numbers, 50 points
                // starting at (5, 5).
                for (int i = 0; i < this.Columns; i++)
                {
                    for (int j = 0; j < this.Rows; j++)
                    {
                        DbPoint p = new DbPoint(b);
                        p.Position = new GeVec3d((i + 0.5) * columnWidth, (j + 0.5) * rowHeight, 0);
                    }
                }
            }
            // Refreshes the reference after its block contents changed.
            gridEntity.UpdateGeometry();

        }
    }
}
