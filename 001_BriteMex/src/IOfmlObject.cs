/*
 * Wraps an OfmlObject for plugins and forwards every query and method call to it one to one.
 * Navigation results are wrapped again on each call, so GetParent and GetChildren return new
 * wrapper objects every time, and two wrappers for the same object are not the same reference.
 * GetImpl lets code in the assembly unwrap a wrapper when passing it back, as SetSelectedObject
 * does.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BriteMex.Articles;

namespace BriteMex
{
    public sealed class IOfmlObject
    {
        OfmlObject mImpl;

        internal IOfmlObject(OfmlObject pImpl)
        {
            mImpl = pImpl;
        }

        internal OfmlObject GetImpl()
        {
            return mImpl;
        }

        public string Name
        {
            get
            {
                return mImpl.Name;
            }
        }

        public bool IsValid
        {
            get
            {
                return mImpl.IsValid;
            }
        }

        public bool IsExisting()
        {
            return mImpl.IsExisting();
        }

        public bool IsSelectable()
        {
            return mImpl.IsSelectable();
        }

        public bool IsArticle()
        {
            return mImpl.IsArticle();
        }

        public bool IsA(string pTypeName)
        {
            return mImpl.IsA(pTypeName);
        }

        public bool HasMember(string pMemberName)
        {
            return mImpl.HasMember(pMemberName);
        }

        /// <summary>
        /// The text result comes back through pResult; the boolean return value comes unchanged
        /// from OfmlObject.CallMethod.
        /// </summary>
        public bool CallMethod(string pMethodName, string pArguments, out string pResult)
        {
            return mImpl.CallMethod(pMethodName, pArguments, out pResult);
        }

        /// <summary>
        /// Gives null when OfmlObject.GetParent does, so reaching the top of the tree ends in null
        /// rather than an exception.
        /// </summary>
        public IOfmlObject GetParent()
        {
            var data = mImpl.GetParent();
            if (data != null)
            {
                return new IOfmlObject(data);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the children into a new list of wrappers, so the returned collection is a
        /// snapshot that later changes to the object tree do not alter.
        /// </summary>
        public ReadOnlyCollection<IOfmlObject> GetChildren(bool pElementsOnly)
        {
            List<IOfmlObject> list = new List<IOfmlObject>();
            using (var data = mImpl.GetChildren(pElementsOnly).GetEnumerator())
            {
                while (data.MoveNext())
                {
                    list.Add(new IOfmlObject(data.Current));
                }
            }
            return list.AsReadOnly();
        }
    }
}
