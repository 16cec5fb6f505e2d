/*
 * Widget holds a plugin name and a key, and raises ValueChanging or ValueChanged with its key when
 * internal code fires them.
 */
namespace BriteMex
{
	public class Widget
	{
		#region Private Fields

		private string mPluginName;
		private string mKey;

		#endregion

		#region Internal Constructors

		internal Widget( string pPluginName, string pKey )
		{
			mPluginName = pPluginName;
			mKey = pKey;
		}

		#endregion

		#region Public Properties

		public string Key
		{
			get { return mKey; }
		}

		#endregion

		#region Internal Methods

		internal void FireValueChangedEvent()
		{
			// The delegate is copied first, so an unsubscribe between the null check and the call
			// cannot lead to a null invocation.
			ValueEvent handler = ValueChanged;
			if( handler != null )
				handler( mKey );
		}

		internal void FireValueChangingEvent()
		{
			ValueEvent handler = ValueChanging;
			if( handler != null )
				handler( mKey );
		}

		#endregion

		#region ValueChanged Event
		public event ValueEvent ValueChanged;
		#endregion

		#region ValueChanging Event
		public event ValueEvent ValueChanging;
		#endregion
	}
}
