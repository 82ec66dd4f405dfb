/*
 * Hands out XPO UnitOfWork sessions that ignore optimistic locking on read and use no locking
 * option. Instance creates one shared session on first access and caches it, while GetNewInstance
 * builds a fresh session on every call.
 */
using DevExpress.Xpo;

namespace DirectorApp.Helper
{
    public class XpoHelper
    {
        private XpoHelper()
        {
            //hide constructor for singleton
        }

        private static UnitOfWork instance;

        public static UnitOfWork Instance
        {
            get
            {
                if (instance == null)
                    instance = GetNewInstance();
                return instance;
            }
        }

        public static UnitOfWork GetNewInstance()
        {
            // Binds the session to the default data layer when one is set, otherwise uses the
            // parameterless constructor.
            if (XpoDefault.DataLayer != null)
            {
                var u = new UnitOfWork(XpoDefault.DataLayer);
                u.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Ignore;
                u.LockingOption = LockingOption.None;
                return u;
            }
            else
            {
                var u = new UnitOfWork();
                u.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.Ignore;
                u.LockingOption = LockingOption.None;
                return u;
            }
        }
    }
}
