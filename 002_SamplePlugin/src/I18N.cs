/*
 * Translates UI strings with a gettext catalog that is loaded lazily on the first call to _. Init
 * looks next to the executing assembly for a .mo file named after the full UI culture, then one
 * named after its two-letter language, and otherwise uses an empty catalog.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace SamplePlugin
{
    class I18N
    {
        private static NGettext.ICatalog mCatalog = null;

        private static void Init()
        {
            string basePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
            string path = basePath + CultureInfo.CurrentUICulture.Name + ".mo";
            // Any failure to open or parse the file counts as not found. For example, for de-AT it
            // tries de-AT.mo and then de.mo.
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    mCatalog = new NGettext.Catalog(stream, CultureInfo.CurrentCulture);
                }
            }
            catch (Exception)
            {
                mCatalog = null;
            }

            if (mCatalog == null)
            {
                path = basePath + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName + ".mo";
                try
                {
                    using (var stream = File.OpenRead(path))
                    {
                        mCatalog = new NGettext.Catalog(stream, CultureInfo.CurrentCulture);
                    }
                }
                catch (Exception)
                {
                    mCatalog = null;
                }
            }

            // The empty catalog returns ids untranslated and leaves mCatalog non-null, so later
            // calls skip Init.
            if (mCatalog == null)
                mCatalog = new NGettext.Catalog();
        }

        public static string _(string pId)
        {
            if (mCatalog == null)
                Init();

            return mCatalog.GetString(pId);
        }
    }
}
