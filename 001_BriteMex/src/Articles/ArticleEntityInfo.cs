/*
 * Holds the identifying texts of one article next to a pointer to the native article info object.
 * Every property getter returns a cached string field and never reads the native object. Destroy
 * and both Dispose paths all end in ReleaseImpl, which is the only way this code lets go of the
 * native pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BriteMex.Articles {
	public sealed partial class ArticleEntityInfo : System.IDisposable {

		/// <summary>
		/// The getters never read this pointer; the object only uses it when it is released.
		/// </summary>
		private unsafe pelvitor.pelvitor2xb.IObxArticleInfo* mImpl;

		private string mManufacturerId;

		private string mSeriesId;

		private string mArticleNumber;

		private string mVariantCode;

		private string mShortText;

		private string mReferenceNumber;

		private string mFolderId;

		private string mBasketId;

		private void Destroy() {
			ReleaseImpl();
		}

		public string ManufacturerId {
			get {
				return mManufacturerId;
			}
		}

		public string SeriesId {
			get {
				return mSeriesId;
			}
		}

		[Obsolete("Please use GetArticleNumber().", false), EditorBrowsable(EditorBrowsableState.Never)]
		public string ArticleNumber {
			get {
				return mArticleNumber;
			}
		}

		[Obsolete("Please use GetArticleNumber().", false), EditorBrowsable(EditorBrowsableState.Never)]
		public string VariantCode {
			get {
				return mVariantCode;
			}
		}

		[Obsolete("Please use GetDescription().", false), EditorBrowsable(EditorBrowsableState.Never)]
		public string ShortText {
			get {
				return mShortText;
			}
		}

		public string ReferenceNumber {
			get {
				return mReferenceNumber;
			}
		}

		public string FolderId {
			get {
				return mFolderId;
			}
		}

		public string BasketId {
			get {
				return mBasketId;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool pDisposing) {
			// The pDisposing flag does not change the outcome here, because ReleaseImpl runs on
			// both paths.
			if (pDisposing) {
				ReleaseImpl();
			}
			else {
				ReleaseImpl();
			}
		}

		public void Dispose() {
			Dispose(true);
			// Tells the GC not to finalize this object once it has been released explicitly.
			GC.SuppressFinalize(this);
		}
	}
}
