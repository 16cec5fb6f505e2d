// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Internal/PELVITOR.cs.

// The built copy: src/Internal/WPFPlugin.cs:46-115
namespace BriteMex.Internal {
	[global::RemObjects.Hydra.CrossPlatform.NeedsManagedWrapper(typeof(WPFPluginWrapper))]
	[VisualPluginAttribute]
	[Plugin]
	public partial class WPFPlugin : global::RemObjects.Hydra.WPF.VisualPlugin, IWPFPlugin
	{
		#region Private Fields

		private static WPFPlugin sLastInstance;
		private double mInitialClientWidth;
		private double mInitialClientHeight;
		private Boolean mUseInitialClientArea;
		private System.Windows.Window mWindow;

		#endregion

		#region Internal Methods

		/// <summary>
		/// Returns the most recently constructed plugin and clears the slot, so a second call
		/// returns null until another plugin is built.
		/// </summary>
		internal static WPFPlugin GetLastInstance()
		{
			WPFPlugin lastInstance = sLastInstance;
			sLastInstance = null;
			return lastInstance;
		}

		/// <summary>
		/// If either value fails validation, nothing changes, not even the flag, so earlier values
		/// stay in effect.
		/// </summary>
		internal void SetInitialClientArea( double pWidth, double pHeight )
		{
			if( IsValidSizeValue( pWidth ) && IsValidSizeValue( pHeight ) )
			{
				mInitialClientWidth = pWidth;
				mInitialClientHeight = pHeight;
				mUseInitialClientArea = true;
			}
		}

		internal void SetWindow( System.Windows.Window pWindow )
		{
			mWindow = pWindow;
		}

		#endregion

		#region Public Constructors

		public WPFPlugin()
		{
			mInitialClientWidth = 0;
			mInitialClientHeight = 0;

			mUseInitialClientArea = false;
			sLastInstance = this;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Rejects NaN, infinities, negatives and values above Int32.MaxValue, while zero passes;
		/// for example, 1e10 fails and 800 passes.
		/// </summary>
		private Boolean IsValidSizeValue( double pValue )
		{
			if( Double.IsNaN( pValue ) )
				return false;

			if( Double.IsInfinity( pValue ) )
				return false;

			if( pValue < 0 )
				return false;

			if( pValue > Int32.MaxValue )
				return false;

			return true;
		}

		#endregion
	}
}

// The built copy: src/Internal/WPFPlugin.cs:13-44
namespace BriteMex.Internal {
	[Guid("75C47993-F01C-4084-9933-44CA89EB8E72")]
	public class WPFPluginWrapper : global::RemObjects.Hydra.WPF.Internal.VisualPluginWrapper, IWPFPlugin
	{
		#region Private Properties

		private new IWPFPlugin PluginInstance
		{
			get { return base.PluginInstance as IWPFPlugin; }
		}

		#endregion

		#region Public Methods

		public virtual Double GetContentWidth()
		{
			// Without an instance that implements IWPFPlugin, both size queries report 0.
			if( PluginInstance != null )
				return PluginInstance.GetContentWidth();
			return 0;
		}


		public virtual Double GetContentHeight()
		{
			if( PluginInstance != null )
				return PluginInstance.GetContentHeight();
			return 0;
		}

		#endregion
	}
}

// The built copy: src/Tool/SelectRoom.cs:17-63
namespace BriteMex.Tool {
	public class SelectRoomCallbackEventArgs : EventArgs
	{
		#region Internal Fields

		internal GeVec2d[] mRoomPolygon;
		internal List<RoomEntity> mRoomEntities;
		internal List<Tuple<int, int, RoomEntity>> mLookup;
		internal DbEntity[] mDbEntities;

		#endregion

		#region Internal Constructors

		internal SelectRoomCallbackEventArgs()
		{
			// Polygon and database entities start as null, unlike the lists, so readers must
			// handle null until they are filled.
			mRoomPolygon = null;
			mRoomEntities = new List<RoomEntity>();
			mLookup = new List<Tuple<int, int, RoomEntity>>();
			mDbEntities = null;
		}

		#endregion

		#region Public Properties
		public GeVec2d[] RoomPolygon
		{
			get { return mRoomPolygon; }
		}

		public RoomEntity[] RoomEntities
		{
			// Returns a new array copy on each read, so changes to it do not reach the internal
			// list.
			get { return mRoomEntities.ToArray(); }
		}

		public DbEntity[] DbEntities
		{
			get { return mDbEntities; }
		}

		#endregion
	}
}
