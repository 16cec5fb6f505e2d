/*
 * Lazily loads a gettext catalog on the first call to _. It looks next to the executing assembly
 * for a .mo file named by the full UI culture (e.g. "de-DE.mo"), then by its two-letter language
 * ("de.mo"). If neither opens or parses, it falls back to an empty Catalog.
 */
using System;
using System.IO;
using System.Globalization;
using NGettext;
using System.Reflection;

namespace SamplePlugin
{
	// internationalization
	class I18N
	{
		private static ICatalog mCatalog;

		private static void Init()
		{
			string path = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location ) + Path.DirectorySeparatorChar;
			string file = path + CultureInfo.CurrentUICulture.Name + ".mo";

			try
			{
				using( Stream catalogStream = File.OpenRead( file ) )
				{
					mCatalog = new Catalog( catalogStream, CultureInfo.CurrentCulture );
				}
			}
			catch( Exception )
			{
				mCatalog = null;
			}

			file = path + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName + ".mo";

			if( mCatalog == null )
			{
				try
				{
					using( Stream catalogStream = File.OpenRead( file ) )
					{
						mCatalog = new Catalog( catalogStream, CultureInfo.CurrentCulture );
					}
				}
				catch( Exception )
				{
					mCatalog = null;
				}
			}

			if( mCatalog == null )
				mCatalog = new Catalog();
		}

		/// <summary>
		/// Since Init always leaves a non-null catalog, the file lookup runs only once per process.
		/// </summary>
		public static string _( string pId )
		{
			if( mCatalog == null )
				Init();

			return mCatalog.GetString( pId );
		}

	}
}
