// Types of src/pelvitor/plugin/shared.cs of the older, interface-based API generation that nothing
// calls; out of the build (see README).
using BriteMex;

namespace pelvitor.plugin
{
    /// <summary>
    /// Declares pointer-holding structs, one per native array or component type, and property-value
    /// classes that each add one protected value field of a matching data type to PropertyValue. It
    /// also declares a document-summary class holding two private native pointers and a
    /// folder-manager class holding one folder-model field. None of these types declares a method,
    /// so no data moves between them here.
    /// </summary>
    unsafe struct NativeIntArrayPtr
    {
        /// <summary>
        /// The struct only carries a raw pointer and has no code that allocates or frees what it
        /// points to.
        /// </summary>
        public osg.IntArray* ptr;
    }
    unsafe struct NativeVec2ArrayPtr
    {
        public osg.QdTarget* ptr;
    }
    unsafe struct NativeVec3ArrayPtr
    {
        public osg.QbTarget* ptr;
    }
    unsafe struct NativeComponentPtr
    {
        public pelvitor.io.GeComponent* ptr;
    }

    /// <summary>
    /// Each property-value class pairs the shared PropertyValue base with one interface and stores
    /// its typed value in the single protected field subclasses can reach.
    /// </summary>
    unsafe class BoolPropertyValue : PropertyValue, IBoolPropertyValue
    {
        protected BoolValueData mBoolValue;
    }
    unsafe class ChoicePropertyValue : PropertyValue, IChoicePropertyValue
    {
        protected ChoiceValueData mChoiceValue;
    }
    unsafe class ColorPropertyValue : PropertyValue, IColorPropertyValue
    {
        protected ColorValueData mColorValue;
    }
    unsafe class CurrencyPropertyValue : PropertyValue, ICurrencyPropertyValue
    {
        protected CurrencyValueData mCurrencyValue;
    }
    unsafe class DoublePropertyValue : PropertyValue, IDoublePropertyValue
    {
        protected DoubleValueData mDoubleValue;
    }
    unsafe class FontPropertyValue : PropertyValue, IFontPropertyValue
    {
        protected FontValueData mFontValue;
    }
    unsafe class IntPropertyValue : PropertyValue, IIntPropertyValue
    {
        protected IntValueData mLongValue;
    }
    unsafe class LengthPropertyValue : PropertyValue, ILengthPropertyValue
    {
        protected LengthValueData mLengthValue;
    }
    unsafe class StringPropertyValue : PropertyValue, IStringPropertyValue
    {
        protected StringValueData mStringValue;
    }
    unsafe class TextPropertyValue : PropertyValue, ITextPropertyValue
    {
        protected TextValueData mTextValue;
    }

    /// <summary>
    /// Both fields are raw pointers, so nothing here releases them.
    /// </summary>
    unsafe class DocumentSummery : IDocumentSummery
    {
        private PluginManagerImpl* mPluginMngr;
        private PluginArticleUtil* mArticleUtil;
    }

    /// <summary>
    /// Holds the folder model through a pointer-wrapper field, not a raw pointer.
    /// </summary>
    unsafe class FolderManager : IFolderManager
    {
        private FolderModelPtr mFolderMgr;
    }
}
