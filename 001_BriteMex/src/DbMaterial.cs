/*
 * Wraps native material objects for managed callers. MaterialManager keeps one native material
 * listener and forwards its notifications to subscribers through raise_MaterialChanged. The
 * listener is created on the first MaterialChanged subscription and rebuilt when the document
 * changes. Its hidden members route through GetMaterial2, updateOrCreateMaterial and
 * Material.LoadMatz, and convert results with Module1.ToDbMaterial. Material holds a handle to a
 * native material and reads its properties and textures, returning fixed fallbacks when the
 * pointer is null; it also opens an edit scope by allocating a native edit-mode object. Both types
 * release their native handles only through Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace BriteMex {
    public sealed partial class MaterialManager : IDisposable {
        
        /// <summary>
        /// The Obsolete attribute has its error flag set, so any compiled call to this member fails
        /// to build.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use MaterialManager.GetMaterial2().", true)]
        public DbMaterial
        GetMaterial( string pName )
        {
            try {
                // KeepAlive in the finally keeps this manager reachable until the lookup and
                // conversion finish, even when either one throws.
                return Module1.ToDbMaterial( GetMaterial2( pName ) );
            } finally {
                GC.KeepAlive( this );
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use Material(String pName, MaterialType pType).", true)]
        public void
        CreateMaterial( DbMaterial  pMaterial )
        {
            // The flag true selects creation; UpdateMaterial passes false to the same routine.
            updateOrCreateMaterial( pMaterial, true );
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use Material.BeginEdit() and Material.EndEdit().", true)]
        public void
        UpdateMaterial( DbMaterial  pMaterial )
        {
            updateOrCreateMaterial( pMaterial, false );
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use static Material.LoadMatz().", true)]
        public DbMaterial
        LoadMatz( byte[]  pData )
        {
            try {
                // The byte array goes unchanged to the static loader, and the manager only has to
                // stay reachable until the call returns.
                return Module1.ToDbMaterial( Material.LoadMatz( pData ) );
            } finally {
                GC.KeepAlive( this );
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Please use static Material.LoadMatz().", true)]
        public DbMaterial
        LoadMatzFile( string pFileName )
        {
            try {
                // Reading the file and parsing it both happen in Material.LoadMatz(string), so I/O
                // exceptions from the read reach the caller.
                return Module1.ToDbMaterial( Material.LoadMatz( pFileName ) );
            } finally {
                GC.KeepAlive( this );
            }
        }
        
        public event EventHandler<MaterialChangedEventArgs>  MaterialChanged {
            // Every subscription also makes sure the native listener exists. Removing handlers
            // never tears it down, so the listener stays in place after the last subscriber
            // leaves.
            add {
                mMaterialChangedHandler = (EventHandler<MaterialChangedEventArgs>)Delegate.Combine( mMaterialChangedHandler, value );
                EnableMaterialReactor();
            }
            remove {
                mMaterialChangedHandler = (EventHandler<MaterialChangedEventArgs>)Delegate.Remove( mMaterialChangedHandler, value );
            }
        }
        
        internal void
        raise_MaterialChanged( object pSender, MaterialChangedEventArgs pArgs )
        {
            // With no subscribers the notification is dropped.
            if( mMaterialChangedHandler != null ) {
                mMaterialChangedHandler( pSender, pArgs );
            }
        }
        
        internal unsafe void
        HandleDocumentChanged()
        {
            // Only a listener that already exists is rebuilt: it is released and a new one is
            // created. A manager that never had a subscriber keeps none.
            if( mMaterialReactor.op_Inequality( null ) ) {
                mMaterialReactor.op_Assign( null );
                EnableMaterialReactor();
            }
        }
        
        private unsafe void
        EnableMaterialReactor()
        {
            // Creates the listener at most once; a later subscription finds the handle set and
            // does nothing.
            if( !mMaterialReactor.op_Inequality( null ) ) {
                // Raw native allocation; Module1.delete below must be given the same size.
                MaterialReactor* memory = (MaterialReactor*)Module1.@new( 24 );
                MaterialReactor* reactor = null;
                bool constructed = false;
                try {
                    if( memory != null ) {
                        reactor = Module1.ConstructMaterialReactor( memory, this );
                    }
                    // Set only after construction returns. If ConstructMaterialReactor throws, the
                    // finally frees the raw block and the exception propagates with the handle
                    // untouched.
                    constructed = true;
                } finally {
                    if( !constructed ) {
                        Module1.delete( memory, 24 );
                    }
                }
                // If the allocation returned null, reactor is still null here, so the handle is
                // assigned null and the listener stays unset.
                mMaterialReactor.op_Assign( (pelvitor.mdl.IMaterialListener*)reactor );
                GC.KeepAlive( this );
            }
        }
        
        protected void Dispose( bool disposing )
        {
            // The reactor handle is released only on the disposing path.
            if( disposing ) {
                ((IDisposable)mMaterialReactor).Dispose();
            }
        }
        
        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

            
        /// <summary>
        /// Multicast delegate maintained by the MaterialChanged accessors.
        /// </summary>
        private EventHandler<MaterialChangedEventArgs>
            mMaterialChangedHandler;
        /// <summary>
        /// The readonly modifier only fixes the handle object; op_Assign swaps the native listener
        /// it holds.
        /// </summary>
        private readonly MaterialListenerHandle /* : pelvitor::mdl::IMaterialListener */
            mMaterialReactor = new MaterialListenerHandle();
    }
    
    
}
