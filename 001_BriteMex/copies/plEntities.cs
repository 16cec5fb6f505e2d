// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/plEntities.cs.

// The built copy: src/NativeWrappers.cs:24-214
namespace BriteMex {
	/// <summary>
	/// Obsolete with the error flag set, so any use fails to compile, and hidden from completion;
	/// members forward to the wrapped DocumentManager and convert between entities and ID strings
	/// through Module1 wherever this API takes or returns IDs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), Obsolete("Please use class DocumentManager.", true)]
	public sealed class IDocumentManager
	{
		DocumentManager mImpl;
		internal IDocumentManager(DocumentManager pImpl)
		{
			mImpl = pImpl;
		}

		public string DocumentName
		{
			get
			{
				return mImpl.DocumentName;
			}
			set
			{
				mImpl.DocumentName = value;
			}
		}

		/// <summary>
		/// Getters and setters pass values straight through and add no checks here.
		/// </summary>
		public LengthUnit DocumentLengthUnit
		{
			get
			{
				return mImpl.DocumentLengthUnit;
			}
			set
			{
				mImpl.DocumentLengthUnit = value;
			}
		}

		public bool ReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return mImpl.ReadOnly;
			}
		}

		public bool Modified
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return mImpl.Modified;
			}
		}

		public AcisQuality ActiveAcisQuality
		{
			get
			{
				return mImpl.ActiveAcisQuality;
			}
		}

		public DocumentSummary Summary
		{
			get
			{
				return mImpl.Summary;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<string> GetSelection()
		{
			// GC.KeepAlive keeps this wrapper reachable until the conversion has returned, so it
			// cannot be collected while the call is still running.
			var result = Module1.ToIdList(mImpl.GetSelection());
			GC.KeepAlive(this);
			return result;
		}

		public void SetSelection(System.Collections.Generic.IEnumerable<DbEntity> pSelection)
		{
			mImpl.SetSelection(pSelection);
		}

		public void SetSelection(System.Collections.ObjectModel.ReadOnlyCollection<string> pSelection)
		{
			// The ID strings are turned into entities first, then the same
			// DocumentManager.SetSelection used by the entity overload receives them.
			IList<DbEntity> entities = Module1.FromIdList(pSelection);
			mImpl.SetSelection(entities);
			GC.KeepAlive(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never), Obsolete("Please use constructor of DbEntities to add an entity to the document. AddEntity(DbEntity pEntity) may be removed with next version.", true)]
		public void AddEntity(DbEntity pEntity)
		{
			// Entities go only into the model-space block; when that lookup returns null the
			// entity is not added and no error is raised.
			Block modelspace = mImpl.Blocks.GetModelspaceBlock();
			if (modelspace != null)
			{
				modelspace.AddEntityInternal(pEntity);
			}
		}

		public void DeleteEntity(string pEntityId)
		{
			// An ID for which FromId returns null is skipped without error.
			DbEntity entity = DbEntity.FromId(pEntityId);
			if (entity != null)
			{
				entity.Delete();
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool NewPlanning()
		{
			return mImpl.NewPlanning();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool LoadPlanning(string pFileName)
		{
			return mImpl.LoadPlanning(pFileName);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SavePlanning(string pFileName, DocumentFileFormat pVersion, [MarshalAs(UnmanagedType.U1)] bool pCopy)
		{
			return mImpl.SavePlanning(pFileName, pVersion, pCopy);
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<string> InsertPlanning(string pFileName, [MarshalAs(UnmanagedType.U1)] bool pInteractive)
		{
			// The insert result is mapped to entity IDs, and KeepAlive holds the wrapper until
			// that mapping is done.
			var result = Module1.ToIdList(mImpl.InsertPlanning(pFileName, pInteractive));
			GC.KeepAlive(this);
			return result;
		}

        [Obsolete("Please use property Summary.", true), EditorBrowsable(EditorBrowsableState.Never)]
        public IDocumentSummery getDocumentSummery()
		{
			// Casting through object and using as gives null instead of an exception when the
			// summary does not implement IDocumentSummery.
			return (object)mImpl.Summary as IDocumentSummery;
		}

		public uint Purge(DocumentPurgeFlags pFlags)
		{
			return mImpl.Purge(pFlags);
		}

		/// <summary>
		/// Both counts come straight from DocumentManager.Audit through the out parameters.
		/// </summary>
		public void Audit(out uint pNumErrors, out uint pNumFixed)
		{
			mImpl.Audit(out pNumErrors, out pNumFixed);
		}

		public DbDictionary CustomData
		{
			get
			{
				return mImpl.CustomData;
			}
		}
	}
}
