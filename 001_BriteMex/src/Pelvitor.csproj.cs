/*
 * Declares types shared between managed code and a native C++ layer: interfaces for commands,
 * undo, tools, properties, message boxes and render callbacks; public enums and small value
 * structs passed as arguments; and many internal fixed-size structs marked NativeCppClass. Those
 * structs expose no usable managed data. Their StructLayout Size fixes how many bytes each one
 * occupies so it matches its native counterpart when embedded or passed by value. Members marked
 * Obsolete with error set to true make any source that still names them fail to compile, not just
 * warn. Boolean parameters and returns on the interfaces are marshaled as one byte.
 */
namespace BriteMex
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;
    using BriteMex.bl;
    using BriteMex.cj;
    using BriteMex.cy;
    using BriteMex.dg;
    using BriteMex.Core.Native;
    using BriteMex.Articles.h;
    using BriteMex.IO;
    using BriteMex.Internal;
    using BriteMex.Layout;
    using BriteMex.Modeling;
    using BriteMex.Room;
    using BriteMex.Tool.ak;
    using BriteMex.Tool.cf;
    using boost;


    /// <summary>
    /// Undo and Redo take no arguments and return nothing, so an implementation must hold
    /// everything it needs to reverse and reapply itself; IUndoManager.AppendCommand accepts
    /// instances of it.
    /// </summary>
    public interface ICommand
    {
        void Undo();
        void Redo();
    }

    public sealed partial class IFolderManager
    {
        /// <summary>
        /// Handle to the folder model; IFolderManager is a sealed class despite its prefix, and
        /// this partial part adds only the field.
        /// </summary>
        private FolderModelHandle mFolderMgr;
    }

    public interface IMessageBox
    {
        /// <summary>
        /// Takes three button labels plus the index of the default button and of the button that
        /// Escape selects, and returns an int.
        /// </summary>
        int Show(
            MessageBox.Icon pIcon,
            string pText,
            string pButton0,
            string pButton1,
            string pButton2,
            int pDefaultButtonIdx,
            int pEscapeButtonIdx
        );

        /// <summary>
        /// Same layout using MessageBox.Button values instead of label strings, returning a
        /// MessageBox.Button rather than an int.
        /// </summary>
        MessageBox.Button Show(
            MessageBox.Icon pIcon,
            string pText,
            MessageBox.Button pButton0,
            MessageBox.Button pButton1,
            MessageBox.Button pButton2,
            int pDefaultButtonIdx,
            int pEscapeButtonIdx
        );
    }


    /// <summary>
    /// Read side of a single property; Key is a string, the same kind of key that
    /// IPropertyCallbacks and ValueEvent use.
    /// </summary>
    public interface IProperty
    {
        string Key { get; }
        PropertyType Type { get; }
        string Name { get; }
        string Description { get; }
        /// <summary>
        /// ReadOnlyCollection stops callers from adding or removing entries through it, though the
        /// list it wraps may still change underneath.
        /// </summary>
        ReadOnlyCollection<PropertyValue> ValueSet { get; }
        PropertyValue Value { get; }
        PropertyState State { get; }

        /// <summary>
        /// U1 marshals the bool as a single byte, the size of a C++ bool, instead of the four-byte
        /// default; every U1 attribute in this file works the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetValue(PropertyValue pValue, [MarshalAs(UnmanagedType.U1)] bool pUndoable);
        void Hide();
        void Unhide();

        /// <summary>
        /// Obsolete with true turns any use into a compile error, and EditorBrowsable Never hides
        /// the member from code completion, while the interface keeps its shape.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Property categories are no longer supported.", true)]
        PropertyCategory Category { get; }
    }

    public interface IPropertyCallbacks
    {
        /// <summary>
        /// The other three members look values up by string key alone, so keys must be unique
        /// within one provider for a lookup to be unambiguous.
        /// </summary>
        IList<IPropertyDescriptor> GetProperties();
        PropertyValue GetPropertyValue(string pKey);
        void SetPropertyValue(string pKey, PropertyValue pValue);
        PropertyState GetPropertyState(string pKey);
    }


    public interface IRenderCallback
    {
        /// <summary>
        /// Receives a raw pixel buffer with its width, height and PixelFormat; UpdateFrame below
        /// takes no data, so it can only refer to a buffer handed over here.
        /// </summary>
        void SetFramebuffer(
            byte[] pBuffer,
            int pWidth,
            int pHeight,
            PixelFormat pFormat
        );

        void UpdateFrame();

        /// <summary>
        /// pError is a one-byte flag; true reports that rendering ended with an error.
        /// </summary>
        void FinishedRendering([MarshalAs(UnmanagedType.U1)] bool pError);

        /// <summary>
        /// Announces task pTask of pTaskCount with pNumSteps steps; UpdateTaskProgress then reports
        /// the current step number, so step 5 of 10 means halfway.
        /// </summary>
        void StartRenderTask(int pNumSteps, int pTask, int pTaskCount);

        void UpdateTaskProgress(int pStep);

        /// <summary>
        /// Returns a one-byte bool answer to the restart request.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RequestRestart();
    }

    public interface ITool
    {
        /// <summary>
        /// IsAvailable and Start both return one-byte bools; Start receives the raw argument string
        /// and an IToolTemplate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool IsAvailable();

        [return: MarshalAs(UnmanagedType.U1)] bool Start(
                string pArguments,
                IToolTemplate pTemplate
            );

        /// <summary>
        /// Abort and Finish end a started tool; StartPoint, FinishPoint and PointUpdated take no
        /// coordinates.
        /// </summary>
        void Abort();
        void Finish();
        void StartPoint();
        void FinishPoint();
        void PointUpdated();
    }


    public interface IUndoManager
    {
        /// <summary>
        /// Turns undo recording on or off with a one-byte flag.
        /// </summary>
        void SetUndoRecordingEnabled([MarshalAs(UnmanagedType.U1)] bool pEnabled);
        /// <summary>
        /// BeginTransaction, EndTransaction and AbortTransaction form a set; AppendCommand takes an
        /// ICommand whose Undo and Redo the manager can call.
        /// </summary>
        void BeginTransaction();
        void EndTransaction();
        void AbortTransaction();
        void Undo();
        void Redo();
        void AppendCommand(ICommand pCommand);
    }

    /// <summary>
    /// Values are implicit (JPEG 0, PNG 1, EXR 2), so inserting a member before the end renumbers
    /// the later ones and changes any stored or marshaled number.
    /// </summary>
    [Serializable]
    public enum ImageFormat
    {
        JPEG,
        PNG,
        EXR,
    }

    /// <summary>
    /// NativeCppClass marks a native C++ type; Size = 16 makes the struct 16 bytes even though its
    /// only field is 8, and managed code never reads mOpaque. Each NativeCppClass struct below
    /// follows this pattern with its own size.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ImageImpl
    {
        private long mOpaque;
    }


    /// <summary>
    /// Replaced by RenderingCategory, whose Flags values can combine Realtime and Offline as All.
    /// </summary>
    [Serializable]
    [Obsolete("Please use enum RenderingCategory.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum LightActivity
    {
        Realtime,
        Rendering,
        RealtimeRendering,
    }

    /// <summary>
    /// Implicit values run from Spot 0 to Photometric 4.
    /// </summary>
    [Serializable]
    public enum LightType
    {
        Spot,
        Point,
        Directional,
        Area,
        Photometric,
    }

    /// <summary>
    /// Explicit values rise with severity from Debug 0 to Fatal 4, so a check such as level &gt;=
    /// LogLevel.Warning passes Warning, Error and Fatal (2, 3, 4) and drops Info and Debug.
    /// </summary>
    [Serializable]
    public enum LogLevel
    {
        Fatal = 4,
        Error = 3,
        Warning = 2,
        Info = 1,
        Debug = 0,
    }

    /// <summary>
    /// 24 bytes, the same size as most reactor and callback structs here.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct MaterialReactor
    {
        private long mOpaque;
    }

    /// <summary>
    /// default(MaterialType) is 0, which is the obsolete Undefined, so an uninitialized field holds
    /// a value that source code can no longer name.
    /// </summary>
    [Serializable]
    public enum MaterialType
    {
        [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Materials are always of a defined type.", true)] Undefined = 0,
        Common = 1,
        Glass = 2,
        [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Please use MaterialType.Glass instead.", true)]
        GlassTranslucent = 3,
        [Obsolete("See Material.Metallic.", true), EditorBrowsable(EditorBrowsableState.Never)] Metal = 4,
        [Obsolete("See Material.Metallic.", true), EditorBrowsable(EditorBrowsableState.Never)] MetalPolished = 5,
        /// <summary>
        /// Illuminant and Emissive below both equal 6; Enum.ToString on 6 may return either name,
        /// so compare values, not names.
        /// </summary>
        Illuminant = 6,
        Liquid = 7,
        Emissive = Illuminant,
    }

    [Serializable]
    public enum MeasureType
    {
        Cartesian,
        Cylindric,
        Spherical,
    }

    /// <summary>
    /// Wrapping a raw pointer in a struct turns it into an ordinary value type that can be a
    /// generic type argument, which a pointer type cannot; copying the struct copies only the
    /// address.
    /// </summary>
    internal struct NativeComponentPtr
    {
        public unsafe pelvitor.io.GeComponent* ptr;
    }

    internal struct NativeIntArrayPtr
    {
        /// <summary>
        /// Same wrapper for a pointer to osg.bca; the next two do the same for osg.bbz and osg.bby.
        /// </summary>
        public unsafe osg.bca* ptr;
    }

    internal struct NativeVec2ArrayPtr
    {
        public unsafe osg.bbz* ptr;
    }

    internal struct NativeVec3ArrayPtr
    {
        public unsafe osg.bby* ptr;
    }

    /// <summary>
    /// 64 bytes, one of the larger native layouts in this namespace.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct OSPRayAdapter
    {
        private long mOpaque;
    }

    [Serializable]
    public enum ObjOrientation
    {
        /// <summary>
        /// Z_Up 0 and Y_Up 1.
        /// </summary>
        Z_Up,
        Y_Up,
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ObjectImpl
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct OfmlCallbacks
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct OsgImageImpl
    {
        private long mOpaque;
    }

    /// <summary>
    /// OverlayLevel2d and OverlayLevel3d use distinct numbers (InScene 0, Background 2, Middle 4,
    /// Foreground 8), so a value from either enum cast to int stays unique across both.
    /// </summary>
    [Serializable]
    public enum OverlayLevel2d
    {
        Background = 2,
        Foreground = 8,
    }

    public enum OverlayLevel3d
    {
        InScene = 0,
        Middle = 4,
    }

    [Serializable]
    public enum PhotometricDataFormat
    {
        EULUMDAT,
        IES,
    }

    /// <summary>
    /// Implicit 0 to 4; as with ImageFormat, reordering would change the number passed with each
    /// framebuffer.
    /// </summary>
    [Serializable]
    public enum PixelFormat
    {
        RGB24,
        RGBA32,
        GRAY8,
        RGB96F,
        RGBA128F,
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct PluginAppMessenger
    {
        private long mOpaque;
    }

    /// <summary>
    /// Flags lets values combine bitwise, so Default | Ofml is 5, but as with IProperty.Category
    /// any use fails to compile.
    /// </summary>
    [Serializable, Flags]
    [Obsolete("Property categories are no longer supported.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum PropertyCategory
    {
        Default = 1,
        ArticleData = 2,
        Ofml = 4,
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct PropertyProviderAdapter
    {
        private long mOpaque;
    }



    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct RefImageImpl
    {
        private long mOpaque;
    }


    /// <summary>
    /// All = 3 equals Realtime | Offline; test with (value &amp; RenderingCategory.Realtime) != 0,
    /// which holds for both Realtime and All.
    /// </summary>
    [Serializable, Flags]
    public enum RenderingCategory
    {
        Realtime = 1,
        Offline = 2,
        All = 3,
    }

    /// <summary>
    /// Copying this struct copies the LayerMapping reference, so copies share one dictionary;
    /// default(SaveBlockParams) leaves all three flags false and LayerMapping null.
    /// </summary>
    [Serializable]
    public struct SaveBlockParams
    {
        public DocumentFileFormat Format;
        public bool ClearMaterials;
        public bool ClearLayers;
        public bool ResolveBlockRefs;
        /// <summary>
        /// A string-to-string map; as with any Dictionary, each key appears at most once.
        /// </summary>
        public Dictionary<string, string> LayerMapping;
    }

    [Serializable]
    public enum SaveMode
    {
        /// <summary>
        /// Save 0, SaveCopy 1, SavePart 2.
        /// </summary>
        Save,
        SaveCopy,
        SavePart,
    }

    /// <summary>
    /// 8 bytes, exactly one long, so here Size adds no padding.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ScopedInstallDialogOverride
    {
        private long mOpaque;
    }

    /// <summary>
    /// Default is 0 and so is the default value; the rest follow declaration order from Skp3 at 1
    /// to Skp2021 at 15, and appending a new member at the end keeps the existing numbers.
    /// </summary>
    [Serializable]
    public enum SkpFormatVersion
    {
        Default,
        Skp3,
        Skp4,
        Skp5,
        Skp6,
        Skp7,
        Skp8,
        Skp2013,
        Skp2014,
        Skp2015,
        Skp2016,
        Skp2017,
        Skp2018,
        Skp2019,
        Skp2020,
        Skp2021,
    }

    /// <summary>
    /// A frequency paired with its absorption value; nothing here checks units or ranges, and
    /// default leaves both at 0.
    /// </summary>
    [Serializable]
    public struct SoundAbsorption
    {
        public float Frequency;
        public float Value;
    }


    /// <summary>
    /// Carries only the key, so a handler must read the current value itself.
    /// </summary>
    public delegate void ValueEvent(string pKey);


    [Serializable]
    public enum VerticalTextAlignment
    {
        Bottom,
        Baseline,
        Center,
        Top,
    }

    /// <summary>
    /// Six axis views (0 to 5), four isometric views (6 to 9), then Perspective 10 and Orthographic
    /// 11.
    /// </summary>
    [Serializable]
    public enum ViewCameraMode
    {
        Top,
        Bottom,
        Left,
        Right,
        Front,
        Back,
        IsoNE,
        IsoNW,
        IsoSE,
        IsoSW,
        Perspective,
        Orthographic,
    }

    [Serializable]
    public enum ViewLayout
    {
        Single = 0,
        OneAndTwo = 1,
        /// <summary>
        /// SinglePlus equals 1, the same as OneAndTwo; since SinglePlus cannot compile, code reads
        /// a stored 1 as OneAndTwo, while Enum.ToString may still return either name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Obsolete("This option was replaced by OneAndTwo.", true)]
        SinglePlus = 1,
        FourTiles = 2,
        OneAndThree = 3,
        HorizontalSplit = 4,
        VerticalSplit = 5,
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ViewReactor
    {
        private long mOpaque;
    }

    /// <summary>
    /// Global is 0, so an unset field means Global.
    /// </summary>
    [Serializable]
    public enum ViewSpecificLayerVisibility
    {
        Global = 0,
        Visible = 1,
        Invisible = 2,
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ViewerReactor
    {
        private long mOpaque;
    }

    /// <summary>
    /// 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct WidgetCallbackWrapper
    {
        private long mOpaque;
    }
}

namespace BriteMex.bl
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex.cj;

    /// <summary>
    /// 64 bytes, larger than the 24-byte PropertyProviderAdapter in the root namespace.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct CustomPropertyProviderAdapter
    {
        private long mOpaque;
    }

    /// <summary>
    /// 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct PropertyObserver
    {
        private long mOpaque;
    }
}

namespace BriteMex.cj
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct AppEventListener
    {
        private long mOpaque;
    }
}

namespace BriteMex.cy
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct DrawableAddedInfo
    {
        private long mOpaque;
    }
}

namespace BriteMex.dg
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct CustomLogger
    {
        private long mOpaque;
    }
}

namespace BriteMex.Core.Native
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// 8 bytes, one long with no padding.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeHandle
    {
        private long mOpaque;
    }
}

namespace BriteMex.Articles
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using BriteMex;
    using BriteMex.Core.Native;


    /// <summary>
    /// Implicit values from Default 0 to OfmlVariantCode 4.
    /// </summary>
    [Serializable]
    public enum ArticleNumberType
    {
        Default,
        Base,
        Final,
        VariantCode,
        OfmlVariantCode,
    }

    /// <summary>
    /// The delegate receives an OfmlObject and returns a bool that is marshaled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool AssignDefaultPropValuesHandler(
        OfmlObject pObject
    );

    [Serializable]
    public enum CatalogImagePurpose
    {
        Icon,
        Image,
    }


    /// <summary>
    /// Graphics 0 to Url 3.
    /// </summary>
    [Serializable]
    public enum CatalogResourceType
    {
        Graphics,
        Html,
        Mime,
        Url,
    }

    [Serializable]
    public enum CatalogTextPurpose
    {
        Label,
        Description,
    }

    public partial class CustomTextField
    {
        /// <summary>
        /// This partial part holds an article instance together with a text-field handle.
        /// </summary>
        private UserArticleInstance mArticle;
        private TextFieldHandle mField;
    }

}

namespace BriteMex.Articles.h
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// 16 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OfmlInstanceCallbacks
    {
        private long mOpaque;
    }
}

namespace BriteMex.IO
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// default(GltfFormatVersion) is 0, the obsolete Gltf1 that source code cannot name, so set
    /// Gltf2 (1) or Gltf2Binary (2) explicitly.
    /// </summary>
    public enum GltfFormatVersion
    {
        [Obsolete("This enum value was removed.", true), EditorBrowsable(EditorBrowsableState.Never)] Gltf1 = 0,
        Gltf2 = 1,
        Gltf2Binary = 2,
    }
}

namespace BriteMex.Internal
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using RemObjects.Hydra.CrossPlatform;
    using BriteMex;

    /// <summary>
    /// Hands out the action manager, the undo manager and the internal utilities, and is hidden
    /// from code completion.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IModuleProvider
    {
        IActionManager GetActionManager();
        IUndoManager GetUndoManager();
        IPluginUtils GetInternalUtils();
    }

    /// <summary>
    /// Declared internal, so code outside this assembly cannot implement it unless it is a friend
    /// assembly.
    /// </summary>
    internal interface IPluginCleanUpHandler
    {
        void CleanUp();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPluginUtils
    {
        /// <summary>
        /// Returns an untyped native address as an IntPtr that managed code cannot inspect by type.
        /// </summary>
        IntPtr GetPluginUtil();
        PelvitorSynchronizationContext GetSynchronizationContext();
    }

    /// <summary>
    /// The Guid gives the interface a fixed identity; changing it makes it a different interface to
    /// any code that looks it up by that identifier.
    /// </summary>
    [Guid("6CDFC7FF-7765-43B1-8B2C-DF69AFA7C8D8")]
    public interface IWPFPlugin : RemObjects.Hydra.IHYCrossPlatformInterface
    {
        /// <summary>
        /// Width and height are returned as doubles.
        /// </summary>
        double GetContentWidth();
        double GetContentHeight();
    }
}

namespace BriteMex.Layout
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// mNativeItem is a raw pointer that the garbage collector does not track, so holding a DbStamp
    /// keeps nothing alive on the native side.
    /// </summary>
    public sealed class DbStamp : DbEntity
    {
        private unsafe pelvitor.mdl.IPageItem* mNativeItem;
    }


    /// <summary>
    /// Transparent 0, Color 1, Skybox 2.
    /// </summary>
    [Serializable]
    public enum DbViewportBackground
    {
        Transparent = 0,
        Color = 1,
        Skybox = 2,
    }
}

namespace BriteMex.Modeling
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// Three vertex-normal problems: wrong direction, zero length, and length other than one.
    /// </summary>
    public enum GeometryError
    {
        BadVertexNormalDirection,
        ZeroLengthVertexNormal,
        NonUnitLengthVertexNormal,
    }
}

namespace BriteMex.Room
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    [Serializable]
    public enum DoorLeafType
    {
        Solid,
        GlassInlay,
        Glass,
    }

    [Serializable]
    public enum WallSide
    {
        Left,
        Right,
    }
}

namespace BriteMex.Tool.ak
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ToolCallback
    {
        private long mOpaque;
    }
}

namespace BriteMex.Tool.cf
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BriteMex;

    /// <summary>
    /// 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct SelectRoomToolCallback
    {
        private long mOpaque;
    }
}

namespace boost
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// UnsafeValueType marks a type that holds an unmanaged buffer which could be overrun; this one
    /// is 16 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 16), UnsafeValueType]
    internal struct OpaqueBlock16A
    {
        private long mOpaque;
    }

    /// <summary>
    /// 0xa0 is 160 bytes, the largest block in this namespace.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0xa0), UnsafeValueType]
    internal struct OpaqueBlock160
    {
        private long mOpaque;
    }

    /// <summary>
    /// Carries the name of a boost type and is 24 bytes, like the next two.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct bad_function_call
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct bad_optional_access
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct bad_weak_ptr
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x20)]
    internal struct OpaqueBlock32
    {
        private long mOpaque;
    }

    /// <summary>
    /// 8 bytes, exactly one long.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueWord8A
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueWord8B
    {
        private long mOpaque;
    }

    /// <summary>
    /// The only block whose Size of 4 matches its int field exactly.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct OpaqueWord4
    {
        private int mOpaque;
    }

    /// <summary>
    /// 40 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct exception
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40), UnsafeValueType]
    internal struct OpaqueBlock40A
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40), UnsafeValueType]
    internal struct OpaqueBlock40B
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 40), UnsafeValueType]
    internal struct function_base
    {
        private long mOpaque;
    }

    /// <summary>
    /// A 4-byte int field padded to 8 bytes by Size; the next struct does the same.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueWord8E
    {
        private int mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueWord8C
    {
        private int mOpaque;
    }

    /// <summary>
    /// 20 bytes around a 4-byte int, a Size that is not a multiple of 8.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 20), UnsafeValueType]
    internal struct OpaqueBlock20
    {
        private int mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OpaqueWord8D
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16B
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16C
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16D
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16E
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16F
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16G
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16H
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16I
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16J
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16K
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16L
    {
        private long mOpaque;
    }

    /// <summary>
    /// 0x18 is 24 bytes.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x18)]
    internal struct source_location
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x18), UnsafeValueType]
    internal struct OpaqueBlock24A
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x18), UnsafeValueType]
    internal partial struct OpaqueBlock24B
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16M
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16N
    {
        private long mOpaque;
    }

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x10)]
    internal struct OpaqueBlock16O
    {
        private long mOpaque;
    }

    /// <summary>
    /// 0x48 is 72 bytes; the nested deleter adds no bytes to it.
    /// </summary>
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 0x48)]
    internal struct OpaqueBlock72
    {
        private long mOpaque;

        /// <summary>
        /// Nested type named OpaqueBlock72.deleter; its 8 bytes are a separate layout, not part of
        /// the outer 72.
        /// </summary>
        [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct deleter
        {
            private long mOpaque;
        }
    }
}
