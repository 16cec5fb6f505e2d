/*
 * The summary information of a document under the older class name that DocumentManager.Summary
 * still hands out.
 */
namespace BriteMex
{
    /// <summary>
    /// The summary information of a document.
    /// </summary>
    public class IDocumentSummery : DocumentSummary
    {
        internal IDocumentSummery()
        {
        }
    }
}
