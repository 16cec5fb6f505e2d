/*
 * Static helpers that pass raw native pointers into and out of a DbEntity, plus a factory that
 * returns a new DbDictionary.
 */
namespace BriteMex.Internal
{
    public class DbInternal
    {
        public unsafe static void setObjectId( DbEntity pEntity, void* pObjId )
        {
            pEntity.notifyPersistancyChanged( (OdDbObjectId*)pObjId );
        }

        public unsafe static void* getObjectId( DbEntity pEntity )
        {
            return pEntity.getObjectId();
        }

        public unsafe static void* getEntityImpl( DbEntity pEntity )
        {
            // Treats the implementation as an array of pointers and returns its second slot, index
            // 1.
            void** Impl = (void**)( pEntity.getImpl() );

            void* p = Impl[ 1 ];

            return p;
        }

        public static DbDictionary getDictionary()
        {
            return new DbDictionary();
        }
    }
}
