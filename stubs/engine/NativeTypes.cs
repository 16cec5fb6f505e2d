/*
 * Stand-in for the application's native core: the native types (OpenSceneGraph, the drawing
 * database, boost, the C++ library, the application's own pelvitor/brametra/App classes and the
 * anonymous holder structs) that BriteMex names and that these machines lack. Each is declared as an
 * opaque struct in the namespace the code names; the engine stand-in (Engine*.cs) gives them meaning.
 */

[System.Runtime.CompilerServices.NativeCppClass]
public partial struct AddressDataPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct AlignedDimensionHolder
{
}
namespace App
{
  internal struct NamespaceMarker { }
  namespace Core
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IUnknown
    {
    }
    namespace io
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IInputStream
      {
      }
    }
  }
  namespace Interop
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Block24_16
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Block24_25
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Block24_64
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Block24_68
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Block8_74
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ByteAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ByteAllocator2
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ByteAllocator3
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ByteSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct CopyTag
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct DoubleAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct FloatAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct FloatMatrixPointer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IntAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IntLessPredicate
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ItemAllocatorA
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ItemAllocatorB
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ItemViewBase
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct LongAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MatrixCopyTag
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MatrixdSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MutexAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeBlock08_06
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeBlock08_43
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeBlock08_63
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeBlock16_27
    {
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct _Copy_tag
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeBlock16_31
    {
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct _Copy_tag
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeBlock16_37
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeBlock16_42
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeBlock40_121
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeHandleBlock
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NativeString
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NodeViewB
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NodeViewD
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct NodeViewF
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct OpaqueHandle
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct PqTraits
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock05
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock11
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock113
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock114
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock14
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock19
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock31
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock49
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock52
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock53
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock54
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock68
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock77
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock85
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct RecordBlock86
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ShortAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct StdAeyBuffer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct StdAeySource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct StdAfeSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct StdAgjBuffer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct StdAgoBuffer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct StdVqAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct StdWgPair
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct StdWhHolder
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct UInt32Allocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct UInt32Source
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct UInt32Vector
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ULongAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct UShortAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Vec2dSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Vec3fAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Vec3fSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Vec3fVectorHolder
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct XStringPointerHolder
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct _Container_base12
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct _Container_proxy
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct _Facet_base
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct _One_then_variadic_args_t
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct _Zero_then_variadic_args_t
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ass
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct atw
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct aue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct auk
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct axh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct axi
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct axj
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct axl
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct axm
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct axn
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct axo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct axv
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayb
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayc
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct aye
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayf
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayg
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayi
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayj
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayl
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayn
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayx
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ayz
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct aza
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct azd
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct azh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct bcd
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct bcu
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cct
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ccu
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ccw
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ccx
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdd
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdk
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdm
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdp
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdq
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdr
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cdz
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cep
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ceq
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ces
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cet
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ceu
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cey
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cfa
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cfg
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cfj
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct mb
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct po
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ql
    {
    }
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct AppDialogOverrideSlot
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct AppManagerHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Application4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArcDimensionHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArgumentHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArticleCalculationPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArticleItem2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArticleItem4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArticleItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArticleManagerHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArticleTextManager
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ArticleTextManagerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketArticleItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketCalculationPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketConfigPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketItem4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketModule11Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketView
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketViewItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BasketViewPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_02
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_05
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_06
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_07
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_15
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_18
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_19
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_20
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_21
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_22
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_23
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_24
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_26
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_27
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_28
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_29
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_30
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_31
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_32
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_33
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_34
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_35
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_36
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_37
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_38
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_51
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_52
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_62
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_63
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_66
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_69
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_70
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_71
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_72
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_73
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_96
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block24_97
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block8_75
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block8_87
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Block8_88
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct BlockCmdHandlerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ByteVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ByteVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ByteVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ByteVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ByteVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ByteVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CalculationPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CameraRef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Catalog3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CatalogManagerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CatalogPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CatalogTextGetter
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CharStringAllocatorHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CharStringStorage
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CharStringValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ChoiceValueDataHandle
{
}
namespace CppCli
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CustomerDataPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct CyDrawableInfoHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DbBlock
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DimensionStyleTable
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DoubleVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DoubleVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DoubleVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DoubleVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DrawableAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DrawableAllocatorTraits
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DrawableInfoHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct DrawableVectorStorage
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ENTITY
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct EdwgEntityPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ExplodeCmdHandlerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct FileSystemCache
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct FileSystemCachePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct FloatMatrixSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct FloatVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct FloatVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ForwardedValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IPillar
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IToolCallback
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IViewReactor
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IntSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IntVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IntVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IntVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IntVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IntVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct IntVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ItemCallbacksHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct LineAngularDimensionHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Locale3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct LocalePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct LoggerSlot
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct LogoLargeGetter
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct LogoSmallGetter
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct LongSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct MaterialClassHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct MutexAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock061
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock08_08
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock08_117
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock08_118
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock08_54
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock08_55
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock16_001
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock24_28
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_001
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_002
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_003
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_004
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_005
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_006
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_007
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_008
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_009
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_010
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_011
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_012
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_013
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_014
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_015
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_017
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_023
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_027
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_028
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_029
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_030
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_031
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_032
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_033
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_034
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_035
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_036
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_037
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_039
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_040
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_041
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_042
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_043
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_044
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_045
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_046
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_047
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_048
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_049
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_050
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_051
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_052
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_053
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_054
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_056
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_057
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_058
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_059
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_060
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_061
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_062
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_063
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_064
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_066
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_067
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_071
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_073
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_074
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_076
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_078
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_079
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_080
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_081
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_082
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_083
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_084
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_085
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_086
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_087
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_089
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_090
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_091
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_092
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_093
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_094
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_095
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_100
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_102
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_103
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_104
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_120
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_121
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_122
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_123
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_124
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_125
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_126
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_127
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_128
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_129
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_130
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_131
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeBlock8_132
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeOutputStream
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeStringAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeStringVectorValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord005
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord006
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord008
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord009
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord013
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord019
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord020
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord024
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord025
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord030
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord031
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord036
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord039
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord041
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord044
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord046
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord051
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord052
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord053
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord057
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord058
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord059
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord063
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord067
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord071
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord072
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord073
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord074
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord079
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord106
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord121
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord136
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NativeWord138
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NodeCursor
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NodeEntry
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct NodeValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ObjectIdAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ObjectIdVectorValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdAnsiString
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdBaseObjectPtr
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDb2LineAngularDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDb3PointAngularDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDb3dPolyline
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbAlignedDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbArcDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbAttribute
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbAttributeDefinition
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbBlockReference
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbBlockTable
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbBlockTableRecord
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbCircle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbCurve
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbDatabase
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbDiametricDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbDictionary
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbDimStyleTableRecord
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbEllipse
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbEntity
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbGripData
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbIdMapping
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbLight
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbMText
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbObject
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbObjectId
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbObjectIterator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbPoint
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbPointCloud
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbPointCloudDef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbRadialDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbRasterImage
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbRasterImageDef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbRotatedDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbStub
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbSubDMesh
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbSymbolTableIterator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbSymbolTableRecord
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbText
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbTextStyleTable
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdDbViewport
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdError
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdError_InvalidIndex
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGeBoundBlock3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGeEntity3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGeMatrix3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGePlanarEnt
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGePlane
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGePoint3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGeSurface
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGeVector3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGiMapper
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Projection
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGiMaterialTexture
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdGiVariant
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdRefCounter
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdResBuf
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdRxDictionary
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdRxModule
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdRxObjMod
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdRxObject
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdRxObjectPtr
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdStreamBuf
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdString
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdStringData
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OdStringDataA
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct OutputStreamAdapterPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PDBNode4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PDBNodePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Package4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PackageManagerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PackagePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PageAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PageAllocatorTraits
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PageVectorStorage
{
}
namespace Pelvitor
{
  internal struct NamespaceMarker { }
  namespace Common
  {
    internal struct NamespaceMarker { }
    namespace Internal
    {
      internal struct NamespaceMarker { }
      namespace PlugIns
      {
        internal struct NamespaceMarker { }
        namespace AppWrapper
        {
          internal struct NamespaceMarker { }
        }
      }
    }
  }
  namespace General
  {
    internal struct NamespaceMarker { }
  }
}
namespace PlacementScope1
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace PlacementScope2
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace PlacementScope3
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace PlacementScope4
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PluginMessengerSlot
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PointAngularDimensionHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PointerAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct PointerVectorValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct Polyline3dHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ProductDatabase4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ProductDatabasePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ProjectSettingsPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ReactorHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordAllocatorSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock02
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock119
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock120
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock121
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock51
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock58
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock60
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock61
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock62
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock63
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock69
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock74
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock76
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock79
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock80
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock81
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock82
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock83
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock84
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock87
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock88
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock89
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock90
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock91
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock92
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock93
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock94
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock95
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock96
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock97
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock98
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RecordBlock99
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RefCountedString
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct RxModulePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct SByteAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct SByteAllocatorHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct SBytePointerHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct SByteStringStorage
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct SetArticleItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ShortVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ShortVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ShortVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ShortVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ShortVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ShortVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct StateAttributeCallbackRef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct StateSetAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct StateSetRef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct StateSetVectorValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct StreamAdapterPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct StreamBufPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct StreamHandleSlot
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct StringStreamBase
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct TextManager2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct TreeAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct TreeHead
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct TreeStorage
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UByteVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UByteVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UByteVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UByteVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UByteVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UByteVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UIntVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UIntVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UIntVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UIntVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UIntVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UIntVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ULongSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ULongStore
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UShortSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UShortStore
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UShortVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UShortVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UShortVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UShortVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UShortVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UShortVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct UserArticleItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct _Container_base0
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct _Equal_allocators
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct _Fake_allocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct _Fake_proxy_ptr_impl
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct _Iterator_base0
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct _Nontrivial_dummy_type
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct _iobuf
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct afw
{
}
namespace aj
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace al
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct amb
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct amr
{
}
namespace an
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct atj
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct aty
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct atz
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct aua
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct aub
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Buffer
  {
  }
}
namespace ax
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct axf
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct bbh
{
}
namespace bi
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace bl
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace boost
{
  /// <summary>
  /// The boost types declared in this namespace are empty structs in this stub, unlike boost, where
  /// detail::shared_count holds a pointer to an sp_counted_base and sp_counted_base keeps the use
  /// and weak counts of a shared pointer.
  /// </summary>
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct cln
  {
  }
  namespace detail
  {
    internal struct NamespaceMarker { }
    namespace aligned_storage
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ckz
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct clr
    {
    }
    namespace function
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct cix
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct shared_count
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct sp_any_pointer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct sp_counted_base
    {
    }
    namespace variant
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct clp
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct copy_into
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct destroyer
      {
      }
    }
  }
  namespace exception_detail
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct error_info_container
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ln
    {
    }
  }
  namespace mpl
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cgn
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct cgt
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct clo
    {
    }
  }
  namespace optional_ns
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct in_place_init_if_t
    {
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct init_tag
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct in_place_init_t
    {
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct init_tag
      {
      }
    }
  }
  namespace signals2
  {
    internal struct NamespaceMarker { }
    namespace detail
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct cjb
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct foreign_void_weak_ptr
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct foreign_weak_ptr_impl_base
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct scope_guard_impl_base
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct trackable_pointee
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct slot_base
    {
    }
  }
}
namespace bp
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace brametra
{
  internal struct NamespaceMarker { }
  namespace dwg
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MaterialClass
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MaterialFeature
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MaterialInfo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct TextureMapping
    {
    }
  }
  namespace eai
  {
    internal struct NamespaceMarker { }
    namespace basket
    {
      internal struct NamespaceMarker { }
      public enum ArtNrType
      {
        Base, Final, VariantCode, OfmlVariantCode, Unknown
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct BItemId
      {
      }
      public enum DescrType
      {
        Short, Long, Features, Unknown
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IArticleCalculation
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IArticleItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IArticleItem2
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IArticleItem4
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IArticleTextManager
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IBasketArticleItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IBasketCalculation
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IBasketConfig
      {
      }
      public enum IBasketItem
      {
        createItem
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IBasketItem4
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IBasketView
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IBasketViewItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ICalculation
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ISetArticleItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ItemType
      {
      }
    }
    namespace dsr
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct PackageType
      {
      }
    }
    namespace fw
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IAddressData
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IApplication4
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IFileSystemCache
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ILocale
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ILocale3
      {
      }
    }
    namespace product
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ICatalog
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ICatalog3
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ICatalogManager
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IPDBNode
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IPDBNode4
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IProductDatabase
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IProductDatabase4
      {
      }
    }
    namespace project
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct ICustomerData
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IProjectSettings
      {
      }
    }
    namespace util
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct EFSCacheAttr
      {
      }
    }
  }
  namespace fandc
  {
    internal struct NamespaceMarker { }
    namespace basket
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IACBasketModule11
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IACBasketModule9
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IACFolderModel
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IACFolderModel3
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IFBasketModule
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IFMArticleItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IFMFolderItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IFMItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IFMSetArticleItem
      {
      }
    }
    namespace fw
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public partial struct IFApplication3
      {
      }
    }
  }
}
namespace bv
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace c
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct ItemQuery
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct SetItemQuery
  {
  }
}
namespace cd
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cdg
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cdv
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cen
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ceo
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cgk
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cgm
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cgo
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct chm
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct chr
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct chs
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct chv
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct chw
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct chx
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cim
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ciq
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ciz
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cja
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjc
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjg
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjm
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjn
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjq
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjr
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjt
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cju
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjw
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct cjz
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ckb
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public partial struct ckk
{
}
namespace cq
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace eom
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct IUnknown
  {
  }
}
namespace epr
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct UUID
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct @decimal
  {
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct decimal64
    {
    }
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct he
  {
  }
}
namespace hydra
{
  internal struct NamespaceMarker { }
  namespace core
  {
    internal struct NamespaceMarker { }
  }
  namespace geom
  {
    internal struct NamespaceMarker { }
  }
}
namespace intern
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct InputStreamAdapter
  {
  }
}
namespace n
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct __clr_placement_new_t
  {
  }
}
namespace osg
{
  /// <summary>
  /// Every type declared in this namespace is an empty struct in this stub, unlike OpenSceneGraph,
  /// where Vec3f holds three floats, Vec4d four doubles, Matrixd a 4 by 4 array of doubles, Matrixf
  /// a 4 by 4 array of floats, and Referenced carries a reference count.
  /// </summary>
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BciHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BcjHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BckHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BckTarget
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BclHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BcmHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BcnHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BcoHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct BcpHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Camera
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Image
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct ImagePointerSlot
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct ImageRefSlot
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Matrixd
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Matrixf
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct RefSlot
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct ReferenceSlot
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Referenced
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct StateAttributeCallback
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct StateSet
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec2b
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec2d
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec2i
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec2s
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec2ub
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec2ui
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec2us
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec3b
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec3d
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec3f
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec3i
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec3s
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec3ub
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec3ui
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec3us
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec4b
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec4d
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec4f
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec4i
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec4s
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec4ub
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec4ui
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct Vec4us
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct auj
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct bby
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct bbz
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct bca
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct bcq
  {
  }
}
namespace pelvitor
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct EomReferenceCounter
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct IAppMessenger
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct IApplication
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct IApplicationSettings
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public partial struct XString
  {
  }
  namespace action
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IActionManager
    {
    }
  }
  namespace data
  {
    internal struct NamespaceMarker { }
  }
  namespace db
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct AcisReaderWriter
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct CloudPoint
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Csg
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct TextInterface
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct att
    {
    }
  }
  namespace eom
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IUnknown
    {
    }
  }
  namespace events
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IEventDispatcher
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IEventListener
    {
    }
  }
  namespace exec
  {
    internal struct NamespaceMarker { }
  }
  namespace gs
  {
    internal struct NamespaceMarker { }
  }
  namespace gui
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDrawableFeedback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IHudImage
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IInteractionHandler
    {
    }
    namespace IMessageBox
    {
      internal struct NamespaceMarker { }
      public enum Button
      {
        NoButton, Ok, Cancel, Yes, No, Abort, Retry, Ignore
      }
      public enum Icon
      {
        NoIcon, Information, Warning, Error, Question
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRenderSettings
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IViewerReactor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct View
    {
    }
  }
  namespace img
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct FreeImage
    {
    }
  }
  namespace io
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct AutoEditMaterialMode
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct GeComponent
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct GeComponentInstance
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct GeDrawable
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct GeMesh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct GePoints
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct GePolylines
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct GeUserDataContainer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct I3DSExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDaeExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IEgeoExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IEgmExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IFBXExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IGfxExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IObjExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IOffExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPecExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ISkpExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ImageRef
    {
    }
  }
  namespace mdl
  {
    internal struct NamespaceMarker { }
    public enum EDwgVersion
    {
      R14, R2000, R2004, R2007, R2010, R2013, R2018
    }
    public enum EMaterialType
    {
      Transparent, Emissive, Opaque
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct EPagePrintParams
    {
    }
    public enum ESaveType
    {
      Dxf, Dwg
    }
    public enum ETextureTransformType
    {
      Base, Clearcoat, Normal
    }
    public enum ETextureType
    {
      BaseColor, Emissive, Metallic, Roughness, Normal, ClearcoatNormal, Opacity
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IArrangement
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IBlock
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IBlockManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IBlockRefAttribute
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IBlockReference
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICamAnimationNode
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICameraAnimation
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICameraManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICameraPageItem
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDimStyle
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDimStyleManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDocument
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDocumentInternals
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDocumentReactor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDocumentSummary
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDocumentUtilities
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDrawable
    {
    }
    public enum IImage
    {
      LoadFromFile
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ILayer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ILayerManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ILayoutManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ILight
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ILightManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IMaterial
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IMaterialClass
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IMaterialFeature
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IMaterialInfo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IMaterialListener
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IMaterialManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IModeler
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPage
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPageItem
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPointSet
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPolyline
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IStampPageItem
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IText
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ITriangleMesh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IVisibilityContext
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Material
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MaterialClass
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MaterialFeature
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct MaterialInfo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct VisibilityContext
    {
    }
  }
  namespace pelvitor2xb
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IArticleImage
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IArticleImageCollection
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICustomTextField
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IEdwgDrawable
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IObxArticleInfo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IOfmlCallbacks
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IOfmlInstanceManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IUserArticleInstance
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IXBasket
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IXBasketCallback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IXBasketSettings
    {
    }
  }
  namespace platform
  {
    internal struct NamespaceMarker { }
  }
  namespace plugin
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct DocumentInsertInformation
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IHostWindow
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPluginManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IWidgetCallback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct InsertStream
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct PluginArticleUtil
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct PluginUtil
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct PropertyProvider
    {
    }
  }
  namespace prop
  {
    internal struct NamespaceMarker { }
    public enum ChoiceValueType
    {
      String, Int, Double, Length
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct Color3Value
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IAreaValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IBooleanValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IChoiceValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IColor3Value
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICurrencyValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDescriptor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDoubleValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IFontValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IImageValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ILengthValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ILongValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IProperty
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPropertyCallback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IProvider
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IStringValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ITextValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct PropertyDescriptor
    {
    }
    public enum PropertyType
    {
      pt_bool, pt_int, pt_string, pt_double, pt_color, pt_length, pt_choice, pt_text, pt_currency, pt_flags, pt_matrix, pt_object, pt_font, pt_group, pt_layer, pt_image, pt_value
    }
  }
  namespace render
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ERenderFeature
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IBackgroundParams
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRenderCallback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRenderStyle
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRenderStyleLineStyle
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRenderStyleManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRenderer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRendererManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IVectorExport
    {
    }
  }
  namespace room
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICeiling
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IDoor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IFloor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IGlassPanel
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IOpening
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPolyWall
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRoomModule
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IRoomSplitter
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IWall
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IWallElement
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IWallManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IWindow
    {
    }
  }
  namespace sysdefs
  {
    internal struct NamespaceMarker { }
  }
  namespace tool
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ISelectRoomToolCallback
    {
    }
  }
  namespace ugm
  {
    internal struct NamespaceMarker { }
  }
  namespace ui
  {
    internal struct NamespaceMarker { }
  }
  namespace util
  {
    internal struct NamespaceMarker { }
    public enum EAcisQuality
    {
      Lowest, Low, High, Highest, Medium
    }
    public enum ELengthUnit
    {
      Millimeter, Centimeter, Inch, Feet, Meter, Kilometer, Undefined, eLU_mm, eLU_cm, eLU_Inch, eLU_Feet, eLU_m, eLU_km, eLU_NO_UNITS
    }
    public enum EPixelFormat
    {
      ePxlF_RGB24, ePxlF_RGBA32, ePxlF_GRAY8, ePxlF_RGB96F, ePxlF_RGBA128F
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct EVec3d
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICamera
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ICustomLogger
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct ILoggerProxy
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IObserver_Adapter
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IPublisher
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct PelvitorStringStream
    {
    }
  }
  namespace xfreeimage
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public partial struct IFreeImage
    {
    }
  }
}
