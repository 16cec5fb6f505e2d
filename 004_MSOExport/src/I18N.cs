/*
 * Translates UI strings through a gettext catalog loaded on the first call to _. The catalog is
 * taken from a .mo file beside the plugin assembly, first named after the full UI culture (for
 * example de-AT.mo), then after the two-letter language (de.mo). If neither loads, an empty
 * catalog is used, and lookups then return the id unchanged. Any exception while opening or
 * parsing a file counts as the file being absent.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using System.Globalization;
using NGettext;

class I18N
{
    /// <summary>
    /// Null until the first _ call; after Init it is never null.
    /// </summary>
    private static ICatalog mCatalog = null;


    private static void Init()
    {
        // Directory of the plugin assembly, with a trailing backslash, so file names can be
        // appended directly.
        string path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\";

        //first try tom find a specific translation for Culture E.g.: de-AT
        string fullPath = path + CultureInfo.CurrentUICulture.Name + ".mo";

        try
        {
            using (Stream file = File.OpenRead(fullPath))
            {
                //ICU shall be used for parsing -> more languages are supported (e.g. nl-BE, tr-TR,...)
                mCatalog = new Catalog(file, CultureInfo.CurrentCulture);
            }
        }
        catch (Exception)
        {
            mCatalog = null;
        }

        //now try to find a specific translation for Language only (independant from country). E.g.: de
        fullPath = path + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName + ".mo";
        if (mCatalog == null)
        {
            try
            {
                using (Stream file = File.OpenRead(fullPath))
                {
                    //ICU shall be used for parsing -> more languages are supported (e.g. nl-BE, tr-TR,...)
                    mCatalog = new Catalog(file, CultureInfo.CurrentCulture);
                }
            }
            catch (Exception)
            {
                mCatalog = null;
            }
        }

        //At last: create an "empty" Catalog. The _() method will then simply return pId without any translations.
        if (mCatalog == null)
        {
            mCatalog = new Catalog();
        }
    }

    public static string _(string pId)
    {
        if (mCatalog == null)
        {
            Init();
        }
        // With the empty fallback catalog, GetString returns pId itself.
        return mCatalog.GetString(pId);
    }
}
