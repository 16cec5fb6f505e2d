namespace BriteMex
{
	using System;
	using System.Security.Permissions;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// This exception is no longer raised.
	/// </summary>
	[Serializable]
	[Obsolete("This exception is not raised anymore.", true)]
	public class UnavailableFeatureException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="UnavailableFeatureException"/> class.
		/// </summary>
		public UnavailableFeatureException()
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		protected UnavailableFeatureException([SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")] SerializationInfo pInfo,
			StreamingContext pContext)
			: base(pInfo, pContext)
		{
		}
	}
}
