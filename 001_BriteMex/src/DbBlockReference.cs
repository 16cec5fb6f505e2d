/*
 * Wraps a block reference entity and reports changes in whether its block is open. The internal
 * constructor records the current open state in mWasOpen. HandleOpenBlockChanged later recomputes
 * IsBlockOpen, and when the value differs it updates mWasOpen and raises IsBlockOpenChanged.
 * CloneLinked clones only this entity through its owning Block.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace BriteMex
{
	public partial class DbBlockReference : DbEntity
	{

		// ----- CONSTRUCTOR

		[Obsolete("Please use class Block.", true)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public DbBlockReference(IBlock pOwner, string pBlock) : this(Module1.GetBlockOrNull(pOwner), pBlock)
		{
			try
			{
				GC.KeepAlive(this);
			}
			catch (Exception)
			{
				Dispose();
				
				throw;
			}
		}
		
		internal unsafe DbBlockReference
			(
			OdDbObjectId* pObjId
			)
			: base
				(
				pObjId
				)
		{
			// If building the Block or reading its open state throws, the base is disposed and the
			// exception is rethrown, so no half-initialised wrapper keeps the native entity.
			try
			{
				Block lBlock;

				{
				   lBlock = new Block(this.Block);
				}

				mWasOpen = lBlock.isBlockOpen();
				
			}
			catch (Exception)
			{
				base.Dispose(true);
				
				throw;
			}
		}
		// ----- DECLARATION

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Please use constructor of DbAttribute to add an entity to this DbBlockReference. AddAttribute(DbAttribute pAttribute) may be removed with next version.", true)]
		public void AddAttribute(DbAttribute pAttribute)
		{
			AddAttributeInternal(pAttribute);
		}
		// ----- PROPERTIES

		public bool IsBlockOpen
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A new Block is built from the Block property on every read, so the result
				// reflects the current state rather than a cached one.
				return new Block(this.Block).isBlockOpen();
			}
		}
		// ----- EVENT

		public event EventHandler IsBlockOpenChanged;
		
		protected void raise_IsBlockOpenChanged(object value0, EventArgs value1)
		{
			// Copying the delegate first means an unsubscribe between the null check and the call
			// cannot leave a null to invoke.
			var lHandler = IsBlockOpenChanged;
			
			if (lHandler != null)
			{
				lHandler(value0, value1);
			}
		}
		// ----- MEMBER

		public DbBlockReference CloneLinked()
		{
			// An invalid entity is rejected before the TopLevel check, so an invalid nested
			// reference reports "invalid entity".
			if (!Valid)
				throw new InvalidOperationException("invalid entity");
			
			if (!TopLevel)
				throw new NotSupportedException("linked cloning only supported in modelspace");
			
		   System.Collections.Generic.IList<DbEntity> lList;

			{
				System.Collections.Generic.List<DbEntity> lEntityList = new System.Collections.Generic.List<DbEntity>();
				
				lEntityList.Add(this);

				// A one-item list and the true flag go to CloneEntitiesInternal. Any result count
				// other than one is treated as an error, and the single item is cast back to
				// DbBlockReference.
				lList = new Block(OwningBlock).CloneEntitiesInternal(lEntityList, true);
			}
			
			if (lList.Count != 1)
				throw new Exception("unexpected error");
			
			return (DbBlockReference)lList[0];
		}
		// ----- PRIVATE

		internal unsafe override void notifyPersistancyChanged(OdDbObjectId* pObjId)
		{
			base.notifyPersistancyChanged(pObjId);

			// After the base handles the persistence change, the stored block name is applied
			// again through the Block setter.
			Block = mBlockName;
		}
		// ----- INTERNAL

		internal void HandleOpenBlockChanged()
		{
			var lIsOpen = this.IsBlockOpen;
			// Example: mWasOpen is false and the block is now open, so lRaiseRequired is true.
			// mWasOpen becomes true before the event fires, so a handler that calls back in sees
			// no further change.
			var lRaiseRequired = (mWasOpen != lIsOpen);
			
			if (lRaiseRequired)
				mWasOpen = lIsOpen;
			
			if (lRaiseRequired)
				raise_IsBlockOpenChanged(this, EventArgs.Empty);
		}
		// ----- FIELD

		private string mBlockName;
		private bool mWasOpen;
	}
}
