using System;
using System.Runtime.Serialization;
namespace BriteMex
{
	/// <summary>
	/// An exception thrown when an entity cannot be exploded.
	/// </summary>
	[Serializable()]
	public class CannotExplodeEntityException : Exception
	{
		/// <summary>
		/// Constructor.
		/// </summary> 
		public CannotExplodeEntityException() : base("Entity can not be exploded.")
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		protected CannotExplodeEntityException(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
		}
	}
}
