/*
 * One entry of a choice: the key that is stored and compared, the text shown for it, optional
 * small and large image names and the kind of value the key stands for. Its text form is the key.
 */
using System;

namespace BriteMex
{
    public partial class ChoicePropertyValue : IChoicePropertyValue
    {
        private string mKey;
        private string mText;
        private string mSmallImage;
        private string mLargeImage;
        private ChoiceValueType mChoiceType;
        private object mCustomData;

        /// <summary>
        /// A string choice whose text is its key, e.g. new ChoicePropertyValue("2").
        /// </summary>
        public ChoicePropertyValue(string pKey)
            : this(pKey, pKey)
        {
        }

        public ChoicePropertyValue(string pKey, string pText)
            : this(pKey, pText, "", "", ChoiceValueType.String)
        {
        }

        public ChoicePropertyValue(string pKey, string pText, string pSmallImage, string pLargeImage, ChoiceValueType pChoiceType)
        {
            mChoiceValue = new ChoiceValueHandle();
            mKey = pKey ?? "";
            mText = pText ?? mKey;
            mSmallImage = pSmallImage ?? "";
            mLargeImage = pLargeImage ?? "";
            mChoiceType = pChoiceType;
        }

        public string Key
        {
            get { return mKey; }
            set { mKey = value ?? ""; }
        }

        public string Text
        {
            get { return mText; }
        }

        public string SmallImage
        {
            get { return mSmallImage; }
        }

        public string LargeImage
        {
            get { return mLargeImage; }
        }

        public ChoiceValueType ChoiceType
        {
            get { return mChoiceType; }
        }

        public object CustomData
        {
            get { return mCustomData; }
        }

        /// <summary>
        /// A choice is valid when it has a key.
        /// </summary>
        public bool IsValid
        {
            get { return mKey.Length != 0; }
        }

        public override PropertyType Type
        {
            get { return PropertyType.Choice; }
        }

        public override string ValueAsString
        {
            get { return mKey; }
            set { mKey = value ?? ""; }
        }

        public override IPropertyValue Clone()
        {
            ChoicePropertyValue copy = new ChoicePropertyValue(mKey, mText, mSmallImage, mLargeImage, mChoiceType);
            copy.mCustomData = mCustomData;
            return copy;
        }
    }
}
