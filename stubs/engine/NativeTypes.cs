/*
 * Stand-in for the application's native core: the native types (OpenSceneGraph, the drawing
 * database, boost, the C++ library, the application's own pelvitor/brametra/App classes and the
 * anonymous holder structs) that BriteMex names and that these machines lack. Each is declared as an
 * opaque struct in the namespace the code names; the engine stand-in (Engine*.cs) gives them meaning.
 */

[System.Runtime.CompilerServices.NativeCppClass]
public struct AddressDataPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct AlignedDimensionHolder
{
}
namespace App
{
  internal struct NamespaceMarker { }
  namespace Core
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IUnknown
    {
    }
    namespace io
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IInputStream
      {
      }
    }
  }
  namespace Interop
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Block24_16
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Block24_25
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Block24_64
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Block24_68
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Block8_74
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ByteAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ByteAllocator2
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ByteAllocator3
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ByteSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct CopyTag
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct DoubleAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct FloatAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct FloatMatrixPointer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IntAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IntLessPredicate
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ItemAllocatorA
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ItemAllocatorB
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ItemViewBase
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct LongAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct MatrixCopyTag
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct MatrixdSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeBlock08_06
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeBlock08_43
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeBlock08_63
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeBlock16_27
    {
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct _Copy_tag
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeBlock16_31
    {
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct _Copy_tag
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeBlock16_37
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeBlock16_42
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeBlock40_121
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeHandleBlock
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NativeString
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NodeViewB
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NodeViewD
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct NodeViewF
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct OpaqueHandle
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct PqTraits
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock05
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock11
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock113
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock114
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock14
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock19
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock31
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock49
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock52
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock53
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock54
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock68
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock77
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock85
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct RecordBlock86
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ShortAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct StdAeyBuffer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct StdAeySource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct StdAfeSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct StdAgjBuffer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct StdAgoBuffer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct StdVqAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct StdWgPair
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct StdWhHolder
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct UInt32Allocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct UInt32Source
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct UInt32Vector
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ULongAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct UShortAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Vec2dSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Vec3fAllocator
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Vec3fSource
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Vec3fVectorHolder
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct XStringPointerHolder
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct _Container_base12
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct _Facet_base
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct _One_then_variadic_args_t
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct _Zero_then_variadic_args_t
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ass
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct atw
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct aue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct auk
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct axh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct axi
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct axj
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct axl
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct axm
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct axn
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct axo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct axv
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayb
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayc
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct aye
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayf
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayg
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayi
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayj
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayl
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayn
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayx
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ayz
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct aza
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct azd
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct azh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct bcd
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct bcu
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cct
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ccu
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ccw
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ccx
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdd
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdk
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdm
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdp
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdq
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdr
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cdz
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cep
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ceq
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ces
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cet
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ceu
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cey
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cfa
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cfj
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct mb
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ql
    {
    }
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct AppDialogOverrideSlot
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct AppManagerHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Application4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArcDimensionHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArgumentHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArticleCalculationPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArticleItem2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArticleItem4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArticleItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArticleManagerHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArticleTextManager
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ArticleTextManagerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketArticleItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketCalculationPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketConfigPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketItem4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketModule11Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketView
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketViewItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BasketViewPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_02
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_05
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_06
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_07
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_15
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_18
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_19
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_20
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_21
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_22
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_23
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_24
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_26
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_27
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_28
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_29
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_30
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_31
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_32
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_33
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_34
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_35
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_36
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_37
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_38
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_51
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_52
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_62
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_63
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_66
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_69
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_70
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_71
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_72
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_73
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_96
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block24_97
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block8_75
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block8_87
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Block8_88
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct BlockCmdHandlerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ByteVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ByteVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ByteVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ByteVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ByteVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ByteVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CalculationPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CameraRef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Catalog3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CatalogManagerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CatalogPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CatalogTextGetter
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CharStringAllocatorHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CharStringStorage
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CharStringValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ChoiceValueDataHandle
{
}
namespace CppCli
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CustomerDataPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct CyDrawableInfoHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DimensionStyleTable
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DoubleVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DoubleVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DoubleVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DoubleVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DrawableAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DrawableAllocatorTraits
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DrawableInfoHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct DrawableVectorStorage
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ENTITY
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct EdwgEntityPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ExplodeCmdHandlerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct FileSystemCache
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct FileSystemCachePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct FloatMatrixSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct FloatVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct FloatVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ForwardedValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IPillar
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IToolCallback
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IViewReactor
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IntSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IntVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IntVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IntVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IntVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IntVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct IntVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ItemCallbacksHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct LineAngularDimensionHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Locale3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct LocalePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct LoggerSlot
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct LogoLargeGetter
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct LogoSmallGetter
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct LongSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct MaterialClassHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct MaterialInfoHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct MutexAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock061
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock08_08
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock08_117
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock08_118
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock08_54
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock08_55
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock24_28
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_001
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_002
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_003
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_004
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_005
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_006
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_007
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_008
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_009
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_010
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_011
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_012
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_013
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_014
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_015
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_017
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_023
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_027
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_028
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_029
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_030
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_031
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_032
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_033
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_034
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_035
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_036
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_037
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_039
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_040
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_041
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_042
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_043
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_044
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_045
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_046
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_047
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_048
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_049
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_050
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_051
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_052
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_053
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_054
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_056
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_057
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_058
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_059
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_060
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_061
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_062
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_063
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_064
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_066
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_067
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_071
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_073
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_074
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_076
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_078
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_079
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_080
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_081
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_082
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_083
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_084
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_085
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_086
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_087
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_089
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_090
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_091
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_092
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_093
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_094
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_095
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_100
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_102
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_103
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_104
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_120
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_121
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_122
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_123
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_124
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_125
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_126
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_127
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_128
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_129
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_130
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_131
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeBlock8_132
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeOutputStream
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeStringAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeStringVectorValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord005
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord006
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord008
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord009
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord013
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord019
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord020
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord024
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord025
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord030
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord031
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord036
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord039
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord041
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord044
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord046
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord051
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord052
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord053
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord057
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord058
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord059
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord063
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord067
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord071
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord072
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord073
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord074
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord079
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord106
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord121
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord136
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NativeWord138
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NodeCursor
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NodeEntry
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct NodeValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ObjectIdAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ObjectIdVectorValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdAnsiString
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdBaseObjectPtr
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDb2LineAngularDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDb3PointAngularDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDb3dPolyline
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbAlignedDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbArcDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbAttribute
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbAttributeDefinition
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbBlockReference
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbBlockTable
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbBlockTableRecord
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbCircle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbCurve
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbDatabase
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbDiametricDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbDictionary
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbDimStyleTableRecord
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbEllipse
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbEntity
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbGripData
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbIdMapping
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbLight
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbMText
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbObject
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbObjectId
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbObjectIterator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbPoint
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbPointCloud
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbPointCloudDef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbRadialDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbRasterImage
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbRasterImageDef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbRotatedDimension
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbStub
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbSubDMesh
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbSymbolTableIterator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbSymbolTableRecord
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbText
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbTextStyleTable
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdDbViewport
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdError_InvalidIndex
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGeBoundBlock3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGeMatrix3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGePlanarEnt
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGePlane
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGePoint3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGeSurface
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGeVector3d
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGiMapper
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Projection
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGiMaterialTexture
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdGiVariant
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdResBuf
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdRxDictionary
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdRxModule
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdRxObjMod
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdRxObject
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdRxObjectPtr
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdStreamBuf
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdString
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdStringData
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OdStringDataA
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct OutputStreamAdapterPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PDBNode4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PDBNodePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Package4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PackageManagerPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PackagePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PageAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PageAllocatorTraits
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PageVectorStorage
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
  public struct __clr_placement_new_t
  {
  }
}
namespace PlacementScope2
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
namespace PlacementScope3
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
namespace PlacementScope4
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PluginMessengerSlot
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PointAngularDimensionHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PointerAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct PointerVectorValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct Polyline3dHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ProductDatabase4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ProductDatabasePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ProjectSettingsPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ReactorHandle
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordAllocatorSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock02
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock119
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock120
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock121
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock51
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock58
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock60
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock61
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock62
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock63
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock69
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock74
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock76
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock79
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock80
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock81
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock82
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock83
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock84
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock87
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock88
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock89
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock90
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock91
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock92
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock93
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock94
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock95
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock96
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock97
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock98
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RecordBlock99
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RefCountedString
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct RxModulePointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct SByteAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct SByteAllocatorHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct SBytePointerHolder
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct SByteStringStorage
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct SetArticleItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ShortVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ShortVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ShortVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ShortVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ShortVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ShortVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct StateAttributeCallbackRef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct StateSetAllocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct StateSetRef
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct StateSetVectorValue
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct StreamAdapterPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct StreamBufPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct StreamHandleSlot
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct TextManager2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct TreeStorage
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UByteVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UByteVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UByteVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UByteVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UByteVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UByteVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UIntVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UIntVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UIntVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UIntVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UIntVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UIntVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ULongSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ULongStore
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UShortSource
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UShortStore
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UShortVector2Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UShortVector2Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UShortVector3Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UShortVector3Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UShortVector4Pointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UShortVector4Source
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct UserArticleItemPointer
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct _Container_base0
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct _Equal_allocators
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct _Fake_allocator
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct _Fake_proxy_ptr_impl
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct _Iterator_base0
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct _Nontrivial_dummy_type
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct _iobuf
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct afw
{
}
namespace aj
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
namespace al
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct amb
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct amr
{
}
namespace an
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct atj
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct aty
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct atz
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct aua
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Buffer
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct aub
{
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Buffer
  {
  }
}
namespace ax
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct axf
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct bbh
{
}
namespace bi
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
namespace bl
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
namespace boost
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct cln
  {
  }
  namespace detail
  {
    internal struct NamespaceMarker { }
    namespace aligned_storage
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ckz
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct clr
    {
    }
    namespace function
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct cix
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct shared_count
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct sp_any_pointer
    {
    }
    namespace variant
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct clp
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct copy_into
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct destroyer
      {
      }
    }
  }
  namespace exception_detail
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct error_info_container
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ln
    {
    }
  }
  namespace mpl
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cgn
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct cgt
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct clo
    {
    }
  }
  namespace optional_ns
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct in_place_init_if_t
    {
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct init_tag
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct in_place_init_t
    {
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct init_tag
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
      public struct cjb
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct foreign_weak_ptr_impl_base
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct scope_guard_impl_base
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct trackable_pointee
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct slot_base
    {
    }
  }
}
namespace bp
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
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
    public struct MaterialClass
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct MaterialFeature
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct MaterialInfo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct TextureMapping
    {
    }
  }
  namespace eai
  {
    internal struct NamespaceMarker { }
    namespace basket
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ArtNrType
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct BItemId
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct DescrType
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IArticleCalculation
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IArticleItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IArticleItem2
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IArticleItem4
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IArticleTextManager
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IBasketArticleItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IBasketCalculation
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IBasketConfig
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IBasketItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IBasketItem4
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IBasketView
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IBasketViewItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ICalculation
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ISetArticleItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ItemType
      {
      }
    }
    namespace dsr
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct PackageType
      {
      }
    }
    namespace fw
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IAddressData
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IApplication4
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IFileSystemCache
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ILocale
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ILocale3
      {
      }
    }
    namespace product
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ICatalog
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ICatalog3
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ICatalogManager
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IPDBNode
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IPDBNode4
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IProductDatabase
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IProductDatabase4
      {
      }
    }
    namespace project
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct ICustomerData
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IProjectSettings
      {
      }
    }
    namespace util
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct EFSCacheAttr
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
      public struct IACBasketModule11
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IACBasketModule9
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IACFolderModel
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IACFolderModel3
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IFBasketModule
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IFMArticleItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IFMFolderItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IFMItem
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IFMSetArticleItem
      {
      }
    }
    namespace fw
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct IFApplication3
      {
      }
    }
  }
}
namespace bv
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
namespace c
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct ItemQuery
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct SetItemQuery
  {
  }
}
namespace cd
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cdg
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cdv
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cen
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ceo
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cgk
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cgm
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cgo
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct chm
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct chr
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct chs
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct chv
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct chw
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct chx
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cim
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ciq
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ciz
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cja
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjc
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjg
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjm
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjn
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjq
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjr
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjt
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cju
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjw
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct cjz
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ckb
{
}
[System.Runtime.CompilerServices.NativeCppClass]
public struct ckk
{
}
namespace cq
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
namespace eom
{
  internal struct NamespaceMarker { }
}
namespace epr
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct @decimal
  {
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct decimal64
    {
    }
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct he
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
  public struct InputStreamAdapter
  {
  }
}
namespace n
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct __clr_placement_new_t
  {
  }
}
namespace osg
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BciHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BcjHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BckHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BckTarget
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BclHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BcmHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BcnHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BcoHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct BcpHandle
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Camera
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Image
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct ImagePointerSlot
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct ImageRefSlot
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Matrixd
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Matrixf
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct RefSlot
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct ReferenceSlot
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Referenced
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct StateAttributeCallback
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct StateSet
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec2b
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec2d
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec2i
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec2s
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec2ub
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec2ui
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec2us
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec3b
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec3d
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec3f
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec3i
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec3s
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec3ub
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec3ui
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec3us
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec4b
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec4d
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec4f
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec4i
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec4s
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec4ub
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec4ui
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct Vec4us
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct auj
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct bby
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct bbz
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct bca
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct bcq
  {
  }
}
namespace pelvitor
{
  internal struct NamespaceMarker { }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct EomReferenceCounter
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct IAppMessenger
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct IApplication
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct IApplicationSettings
  {
  }
  [System.Runtime.CompilerServices.NativeCppClass]
  public struct XString
  {
  }
  namespace action
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IActionManager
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
    public struct AcisReaderWriter
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct CloudPoint
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Csg
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct TextInterface
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct att
    {
    }
  }
  namespace eom
  {
    internal struct NamespaceMarker { }
  }
  namespace events
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IEventDispatcher
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IEventListener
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
    public struct IDrawableFeedback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IHudImage
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IInteractionHandler
    {
    }
    namespace IMessageBox
    {
      internal struct NamespaceMarker { }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct Button
      {
      }
      [System.Runtime.CompilerServices.NativeCppClass]
      public struct Icon
      {
      }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRenderSettings
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IViewerReactor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct View
    {
    }
  }
  namespace img
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct FreeImage
    {
    }
  }
  namespace io
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct AutoEditMaterialMode
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct GeComponent
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct GeComponentInstance
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct GeDrawable
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct GeMesh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct GePoints
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct GePolylines
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct GeUserDataContainer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct I3DSExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDaeExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IEgeoExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IEgmExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IFBXExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IGfxExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IObjExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IOffExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPecExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ISkpExport
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ImageRef
    {
    }
  }
  namespace mdl
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct EDwgVersion
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct EMaterialType
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct EPagePrintParams
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ESaveType
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ETextureType
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IArrangement
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IBlock
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IBlockManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IBlockRefAttribute
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IBlockReference
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICamAnimationNode
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICameraAnimation
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICameraManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICameraPageItem
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDimStyle
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDimStyleManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDocument
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDocumentInternals
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDocumentReactor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDocumentSummary
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDocumentUtilities
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDrawable
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IImage
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ILayer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ILayerManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ILayoutManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ILight
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ILightManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IMaterial
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IMaterialClass
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IMaterialFeature
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IMaterialInfo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IMaterialListener
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IMaterialManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IModeler
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPage
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPageItem
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPointSet
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPolyline
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IStampPageItem
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IText
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ITriangleMesh
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IVisibilityContext
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct VisibilityContext
    {
    }
  }
  namespace pelvitor2xb
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IArticleImage
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IArticleImageCollection
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICustomTextField
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IEdwgDrawable
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IObxArticleInfo
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IOfmlCallbacks
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IOfmlInstanceManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IUserArticleInstance
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IXBasket
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IXBasketCallback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IXBasketSettings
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
    public struct DocumentInsertInformation
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IHostWindow
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPluginManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IWidgetCallback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct InsertStream
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct PluginArticleUtil
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct PluginUtil
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct PropertyProvider
    {
    }
  }
  namespace prop
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ChoiceValueType
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct Color3Value
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IAreaValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IBooleanValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IChoiceValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IColor3Value
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICurrencyValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDescriptor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDoubleValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IFontValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IImageValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ILengthValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ILongValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IProperty
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPropertyCallback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IProvider
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IStringValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ITextValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IValue
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct PropertyDescriptor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct PropertyType
    {
    }
  }
  namespace render
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ERenderFeature
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IBackgroundParams
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRenderCallback
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRenderStyle
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRenderStyleLineStyle
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRenderStyleManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRenderer
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRendererManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IVectorExport
    {
    }
  }
  namespace room
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICeiling
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IDoor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IFloor
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IGlassPanel
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IOpening
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPolyWall
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRoomModule
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IRoomSplitter
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IWall
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IWallElement
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IWallManager
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IWindow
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
    public struct ISelectRoomToolCallback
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
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct EAcisQuality
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ELengthUnit
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct EPixelFormat
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct EVec3d
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICamera
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ICustomLogger
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct ILoggerProxy
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IObserver_Adapter
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IPublisher
    {
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct PelvitorStringStream
    {
    }
  }
  namespace xfreeimage
  {
    internal struct NamespaceMarker { }
    [System.Runtime.CompilerServices.NativeCppClass]
    public struct IFreeImage
    {
    }
  }
}
