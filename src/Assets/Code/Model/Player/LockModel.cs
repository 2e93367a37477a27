/*
 * Wraps an optional server lock. A non-null proto means locked, and Locks is then a deferred LINQ
 * projection that creates new SingleLockModel objects on each enumeration. A null proto means
 * unlocked and leaves Locks null.
 */
using Assets.Code.Model.Proto; using System.Collections.Generic;
using System.Linq;


namespace Assets.Code.Model.Player
{
    public class LockModel
    {
        public LockModel( Lock lck )
        {
            if ( lck != null )
            {
                Locked = true;
                Locks = lck.locks.Select( ( SingleLock singleLock ) => new SingleLockModel( singleLock ) );
            }
            else
            {
                Locked = false;
            }
        }

        public IEnumerable< SingleLockModel > Locks
        {
            get;
            set;
        }

        public bool Locked
        {
            get;
            set;
        }
    }
}
