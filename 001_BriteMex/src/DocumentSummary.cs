/*
 * A class whose only constructor is internal, so only this assembly can create it.
 */
using System.Diagnostics.CodeAnalysis;

namespace BriteMex
{
	public class DocumentSummary
	{

		// ----- CONSTRUCTOR

		internal DocumentSummary()
		{
		}
	}
}
