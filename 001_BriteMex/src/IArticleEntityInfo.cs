/*
 * Public plugin-facing facade that forwards each property read to a wrapped ArticleEntityInfo.
 * Only internal code can construct it. Disposing the facade disposes the wrapped instance, so the
 * facade owns it and callers should not dispose that instance separately.
 */
using System;
using System.Runtime.InteropServices;
using BriteMex.Articles;

namespace BriteMex {
	/// <summary>
	/// Wrapper class for <see cref="ArticleEntityInfo"/>.
	/// </summary>
	public class IArticleEntityInfo: IDisposable {

		/// <summary>
		/// Set once by the constructor and never reassigned. The getters dereference it without a
		/// null check, so if the facade is built with a null pImpl, every property throws
		/// NullReferenceException.
		/// </summary>
		private ArticleEntityInfo mImpl;

		/// <summary>
		/// Constructor.
		/// </summary>
		internal IArticleEntityInfo(ArticleEntityInfo pImpl) {

			mImpl = pImpl;
		}

		private void DisposeImpl() {
			// Copying to a local keeps the null test and the Dispose call on the same reference. A
			// null wrapped object makes disposal a no-op.
			ArticleEntityInfo a = mImpl;
			if (a != null) {
				((IDisposable)a).Dispose();
			}
		}

		/// <summary>
		/// Getting the manufacturer ID of this article.
		/// </summary>
		public string ManufacturerId {
			get {
				return mImpl.ManufacturerId;
			}
		}

		/// <summary>
		/// Getting the series ID of this article.
		/// </summary>
		public string SeriesId {
			get {
				return mImpl.SeriesId;
			}
		}

		/// <summary>
		/// Getting the article number of this article.
		/// </summary>
		public string ArticleNumber {
			// Forwards to the wrapped object's obsolete ArticleNumber property, which returns its
			// cached field.
			get {
				return mImpl.ArticleNumber;
			}
		}

		/// <summary>
		/// Getting the variant code of this article.
		/// </summary>
		public string VariantCode {
			get {
				return mImpl.VariantCode;
			}
		}

		/// <summary>
		/// Getting the short text of this article.
		/// </summary>
		public string ShortText {
			get {
				return mImpl.ShortText;
			}
		}

		/// <summary>
		/// Getting the reference number of this article.
		/// </summary>
		public string ReferenceNumber {
			get {
				return mImpl.ReferenceNumber;
			}
		}

		/// <summary>
		/// Getting the folder ID of this article.
		/// </summary>
		public string FolderId {
			get {
				return mImpl.FolderId;
			}
		}

		/// <summary>
		/// Getting the basket ID of this article.
		/// </summary>
		public string BasketId {
			get {
				return mImpl.BasketId;
			}
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing) {

			// Only an explicit Dispose passes disposal on to the wrapped object; when pDisposing
			// is false nothing happens here.
			if (pDisposing) {
				DisposeImpl();
			}
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		public void Dispose() {

			// Suppresses finalization because the wrapped object has already been handed its
			// disposal.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
