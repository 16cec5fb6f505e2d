namespace BriteMex
{
	using System;
	using System.Security.Permissions;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents errors that occur during application execution.
	/// </summary>
	[Serializable]
	public class LicenseException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseException"/> class.
		/// </summary>
		public LicenseException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseException"/> class with a specified error message.
		/// </summary>
		/// <param name="pMessage">The message that describes the error.</param>
		public LicenseException(string pMessage)
			: base(pMessage)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseException"/> class with a specified error message and a
		/// reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="pMessage">The error message that explains the reason for the exception.</param>
		/// <param name="pInner">The exception that is the cause of the current exception. If the <paramref name="pInner"/> parameter
		/// is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
		public LicenseException(string pMessage, Exception pInner)
			: base(pMessage, pInner)
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		protected LicenseException([SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")] SerializationInfo pInfo,
			StreamingContext pContext)
			: base(pInfo, pContext)
		{
		}
	}
}
