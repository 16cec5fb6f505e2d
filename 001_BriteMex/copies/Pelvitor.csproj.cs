// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Pelvitor.csproj.cs.

// The built copy: src/ICamera.cs:6-56
namespace BriteMex {
    /// <summary>
    /// Camera objects implement this interface. CopyFrom takes any ICamera, so a camera can copy
    /// its settings from an implementation other than its own class.
    /// </summary>
    public interface ICamera
    {
        string Name { get; set; }
        CameraProjection Projection { get; set; }
        double Fov { get; set; }
        double YMag { get; set; }
        /// <summary>
        /// Both accessors marshal the bool as a one-byte value (UnmanagedType.U1). This matches a
        /// single-byte native bool rather than the four-byte default.
        /// </summary>
        bool DofEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }
        double DofDistance { get; set; }
        double DofAperture { get; set; }
        /// <summary>
        /// Returns eye, center and up through out parameters, so every implementation must assign
        /// all three before it returns. SetLookAt takes the same three vectors in the same order.
        /// </summary>
        void GetLookAt(out GeVec3d pEye, out GeVec3d pCenter, out GeVec3d pUp);
        void SetLookAt(GeVec3d pEye, GeVec3d pCenter, GeVec3d pUp);

        /// <summary>
        /// This overload takes entity objects. The next one takes a read-only collection of
        /// strings. Both take the same margin and aspect values.
        /// </summary>
        void ZoomToExtents(
            IEnumerable<DbEntity> pEntities,
            double pMargin,
            double pAspect
        );

        void ZoomToExtents(
            ReadOnlyCollection<string> pEntities,
            double pMargin,
            double pAspect
        );

        void CopyFrom(ICamera pOther);
    }
}

// The built copy: src/IModuleProvider.cs:8-50
namespace BriteMex {
    public interface IModuleProvider
    {
        DocumentManager Document { get; }
        GeometryManager Geometry { get; }
        Layout.LayoutManager Layouts { get; }
        Logger Log { get; }
        RendererManager Renderers { get; }
        Room.RoomModule Rooms { get; }
        ViewManager Viewer { get; }
        WindowManager Windows { get; }
        /// <summary>
        /// Obsolete with error set to true, so any code that reads DimStyles through this interface
        /// fails to compile. EditorBrowsable Never also hides it from completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use Plugin.Document.DimStyles.", true)]
        DimensionStyleManager DimStyles { get; }
    }
}

// The built copy: src/IPropertyDescriptor.cs:5-32
namespace BriteMex {
    public interface IPropertyDescriptor
    {
        string Key { get; }
        PropertyType Type { get; }
        string Name { get; }
        string Description { get; }
        ReadOnlyCollection<PropertyValue> ValueSet { get; }

        /// <summary>
        /// Each sub-property is itself an IPropertyDescriptor, so descriptors can nest into a tree.
        /// </summary>
        ReadOnlyCollection<IPropertyDescriptor> SubProperties { get; }
    }
}

// The built copy: src/IToolTemplate.cs:6-28
namespace BriteMex {
    public interface IToolTemplate
    {
        GeVec3d GetPoint();
        void AbortTool();
        void FinishTool();
        /// <summary>
        /// Typed as ValueType, so any struct can be passed in boxed form, and readers must cast it
        /// back to its struct type.
        /// </summary>
        ValueType UserCoordSysOrigin { get; set; }
        MeasureType Measurement { get; set; }
        Coordinates EnabledCoordinates { get; set; }
    }
}

// The built copy: src/LengthUnit.cs:7-18
namespace BriteMex {
    /// <summary>
    /// Undefined is the first member and therefore has the value 0. That is the value of a
    /// LengthUnit field that was never assigned.
    /// </summary>
    [Serializable]
    public enum LengthUnit
    {
        Undefined,
        Millimeter,
        Centimeter,
        Inch,
        Feet,
        Meter,
        Kilometer,
    }
}

// The built copy: src/PropertyState.cs:8-23
namespace BriteMex {
    /// <summary>
    /// A Flags enum whose values are bits to be combined. For example, Enabled | Editable gives 2 +
    /// 16 = 18, and None (0) means no bit is set.
    /// </summary>
    [Serializable, Flags]
    public enum PropertyState
    {
        None = 0,
        Null = 1,
        Enabled = 2,
        Hidden = 4,
        /// <summary>
        /// The bit value 8 stays taken, but naming Transferable in code fails to compile because
        /// the Obsolete error flag is true.
        /// </summary>
        [Obsolete("Transferable flag is no more used. All properties are transferable.", true), EditorBrowsable(EditorBrowsableState.Never)] Transferable = 8,
        Editable = 0x10,
        /// <summary>
        /// ReadOnly is 0x40 = 64, and no member uses the value 0x20.
        /// </summary>
        ReadOnly = 0x40,
    }
}

// The built copy: src/PropertyType.cs:7-23
namespace BriteMex {
    [Serializable]
    public enum PropertyType
    {
        Unknown,
        Bool,
        Int,
        String,
        Double,
        Color,
        Length,
        Choice,
        Text,
        Currency,
        Font,
        Group,
        Image,
    }
}

// The built copy: src/RenderStyleBaseMode.cs:9-21
namespace BriteMex {
    [Serializable]
    public enum RenderStyleBaseMode
    {
        Wireframe,
        HiddenLine,
        Colored,
        /// <summary>
        /// Concept keeps its place, so its implicit value stays 3 and Shaded, Realistic, Textured
        /// and Debug keep the values 4 to 7. Removing it would shift all four.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Obsolete("RenderStyleBaseMode.Concept is no longer supported.", true)] Concept,
        Shaded,
        Realistic,
        Textured,
        Debug,
    }
}

// The built copy: src/TextureType.cs:7-16
namespace BriteMex {
    [Serializable]
    public enum TextureType
    {
        BaseColor,
        Metallic,
        Normal,
        Roughness,
    }
}

// The built copy: src/VectorImageFormat.cs:7-12
namespace BriteMex {
    [Serializable]
    public enum VectorImageFormat
    {
        Emf,
        Svg,
    }
}

// The built copy: src/Articles/Articles.cs:9-18
namespace BriteMex.Articles {
    [Serializable]
    public enum ArticleDescriptionType
    {
        Default,
        Short,
        Long,
        Features,
    }
}

// The built copy: src/Articles/Articles.cs:28-41
namespace BriteMex.Articles {
    [Serializable]
    public enum CatalogItemType
    {
        Unknown,
        Article,
        Folder,
        Information,
        MethodCall,
        FunctionCall,
        MetaPlanning,
        Graphics,
    }
}

// The built copy: src/Articles/Articles.cs:51-60
namespace BriteMex.Articles {
    public enum PackageType
    {
        Unknown,
        Found,
        Product,
        ProductWithCatalog,
        Catalog,
    }
}

// The built copy: src/Layout/DbViewport.cs:12-29
namespace BriteMex.Layout {
    /// <summary>
    /// Keeps a native page item pointer beside the render style manager. The pointer is unmanaged,
    /// so the garbage collector does not track what it points to.
    /// </summary>
    public sealed class DbViewport : DbEntity
    {
        private unsafe pelvitor.mdl.IPageItem* mNativeItem;
        private RenderStyleManager mStyleManager;
    }
}
