/*
 * The custom data of an entity or of the document: key/value pairs a plug-in stores with the
 * drawing, which are saved and loaded with it. Dictionaries nest: a named sub-dictionary keeps its
 * entries under its own prefix in the same custom data of the owning object.
 */
using System;
using System.Globalization;
using PelvitorEngine;

namespace BriteMex
{
    /// <summary>
    /// This type represents custom data of an entity or of the document.
    /// </summary>
    public sealed class DbDictionary
    {
        /// <summary>
        /// Separates a sub-dictionary's name from its keys in the stored key.
        /// </summary>
        private const string cSeparator = "|";

        /// <summary>
        /// The entity whose custom data this is, or null for the document's.
        /// </summary>
        private DbEntity mEntity;

        /// <summary>
        /// Put in front of every key of this dictionary; empty for the top level.
        /// </summary>
        private string mPrefix;

        /// <summary>
        /// The custom data of the document.
        /// </summary>
        internal DbDictionary() : this(null, "")
        {
        }

        /// <summary>
        /// The custom data of pEntity.
        /// </summary>
        internal DbDictionary(DbEntity pEntity) : this(pEntity, "")
        {
        }

        private DbDictionary(DbEntity pEntity, string pPrefix)
        {
            mEntity = pEntity;
            mPrefix = pPrefix;
        }

        private EngineObject getOwner()
        {
            return mEntity == null ? DocumentManager.getDocumentObject() : mEntity.getValidObject();
        }

        private void store(string pKey, string pValue)
        {
            if (string.IsNullOrEmpty(pKey))
            {
                throw new ArgumentException("key must not be empty");
            }
            EngineObject owner = getOwner();
            owner.CustomData[mPrefix + pKey] = pValue ?? "";
            Engine.Modified = true;
            Engine.NotifyModified(owner);
        }

        private bool read(string pKey, out string pValue)
        {
            pValue = null;
            return !string.IsNullOrEmpty(pKey) && getOwner().CustomData.TryGetValue(mPrefix + pKey, out pValue);
        }

        /// <summary>
        /// Stores a text under pKey, replacing what was stored there.
        /// </summary>
        public void Set(string pKey, string pValue)
        {
            store(pKey, pValue);
        }

        /// <summary>
        /// Stores an integer under pKey, replacing what was stored there.
        /// </summary>
        public void Set(string pKey, int pValue)
        {
            store(pKey, pValue.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reads the text stored under pKey; false (and null) when there is none.
        /// </summary>
        public bool Get(string pKey, out string pValue)
        {
            return read(pKey, out pValue);
        }

        /// <summary>
        /// Reads the integer stored under pKey; false (and 0) when there is none or it is no
        /// integer.
        /// </summary>
        public bool Get(string pKey, out int pValue)
        {
            string text;
            pValue = 0;
            return read(pKey, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out pValue);
        }

        /// <summary>
        /// Removes the entry under pKey; false when there was none.
        /// </summary>
        public bool Remove(string pKey)
        {
            if (string.IsNullOrEmpty(pKey))
            {
                return false;
            }
            EngineObject owner = getOwner();
            bool removed = owner.CustomData.Remove(mPrefix + pKey);
            if (removed)
            {
                Engine.Modified = true;
                Engine.NotifyModified(owner);
            }
            return removed;
        }

        /// <summary>
        /// Gets the sub-dictionary named pName. When it does not exist, it is made if pCreate is
        /// true, and null is returned otherwise.
        /// </summary>
        public DbDictionary GetDictionary(string pName, bool pCreate)
        {
            if (string.IsNullOrEmpty(pName))
            {
                throw new ArgumentException("name must not be empty");
            }
            string prefix = mPrefix + pName + cSeparator;
            EngineObject owner = getOwner();
            if (!owner.CustomData.ContainsKey(prefix))
            {
                if (!pCreate)
                {
                    return null;
                }
                owner.CustomData[prefix] = "";
                Engine.Modified = true;
                Engine.NotifyModified(owner);
            }
            return new DbDictionary(mEntity, prefix);
        }
    }
}
