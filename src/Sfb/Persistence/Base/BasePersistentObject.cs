/*
 * Gives each persistent class an XPObject Oid plus the created and last-modified user and time,
 * filled in by XPO's lifecycle hooks. AfterConstruction stamps creation when a new object is made,
 * and OnSaving stamps modification on each save that is not a deletion. Both take the user from
 * the static CurrentUser, which must be set before objects are made or saved for the user stamps
 * to be non-null, and fetch it into the object's own session. The non-persistent properties format
 * these fields for display.
 */
using System;
using System.Linq.Expressions;
using DevExpress.Xpo;
using PersistenceModel.Management.MasterData;

namespace Sfb.Persistence.Base
{
    /// <summary>
    /// Base of all persistent classes: Oid (from XPObject) and the audit fields, which are set
    /// from CurrentUser when an object is created and saved.
    /// </summary>
    public abstract class BasePersistentObject : XPObject
    {
        protected BasePersistentObject(Session session) : base(session)
        {
        }

        /// <summary>
        /// The logged-in user; set by the login dialog.
        /// </summary>
        public static Customer CurrentUser { get; set; }

        /// <summary>
        /// Name of the last member of the expression, e.g. () => step.Title gives "Title".
        /// </summary>
        public static string PropertyName<T>(Expression<Func<T>> expression)
        {
            // A value-type member read through a wider T arrives wrapped in a conversion. For
            // example, PropertyName<object>(() => step.Order) with an int Order gives
            // Convert(step.Order), which the loop strips to reach the member. A body that is not a
            // member access, such as a method call, makes the cast throw InvalidCastException.
            Expression body = expression.Body;
            while (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            return ((MemberExpression) body).Member.Name;
        }

        /// <summary>
        /// Null when the object lives in a plain Session rather than a UnitOfWork.
        /// </summary>
        public UnitOfWork UnitOfWork => Session as UnitOfWork;

        private Customer fCreatedBy;
        public Customer CreatedBy
        {
            get { return fCreatedBy; }
            set { SetPropertyValue(nameof(CreatedBy), ref fCreatedBy, value); }
        }

        private Customer fLastModifiedBy;
        public Customer LastModifiedBy
        {
            get { return fLastModifiedBy; }
            set { SetPropertyValue(nameof(LastModifiedBy), ref fLastModifiedBy, value); }
        }

        private DateTime fCreationDate;
        public DateTime CreationDate
        {
            get { return fCreationDate; }
            set { SetPropertyValue(nameof(CreationDate), ref fCreationDate, value); }
        }

        private DateTime fLastModifiedDate;
        public DateTime LastModifiedDate
        {
            get { return fLastModifiedDate; }
            set { SetPropertyValue(nameof(LastModifiedDate), ref fLastModifiedDate, value); }
        }

        [NonPersistent]
        public string CreatedByUser => CreatedBy?.UserName;

        [NonPersistent]
        public string LastModifiedByUser => LastModifiedBy?.UserName;

        [NonPersistent]
        public string CreatedByAuthor => CreatedBy?.FullName;

        [NonPersistent]
        public string LastModifiedByAuthor => LastModifiedBy?.FullName;

        /// <summary>
        /// {1:g} formats the date as the current culture's short date and short time.
        /// </summary>
        [NonPersistent]
        public string CreatedByUserAtDate => CreatedBy == null ? null : string.Format("{0} at {1:g}", CreatedBy.UserName, CreationDate);

        [NonPersistent]
        public string LastModifiedByUserAtDate => LastModifiedBy == null ? null : string.Format("{0} at {1:g}", LastModifiedBy.UserName, LastModifiedDate);

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO runs AfterConstruction only for new objects, not when it loads one, so loaded
            // objects keep their stored creation stamp.
            CreationDate = DateTime.Now;
            CreatedBy = UserInSession();
        }

        protected override void OnSaving()
        {
            base.OnSaving();
            // With deferred deletion, a deleted object is also saved; its modification stamp is
            // left as it was.
            if (IsDeleted)
            {
                return;
            }
            LastModifiedDate = DateTime.Now;
            LastModifiedBy = UserInSession();
        }

        /// <summary>
        /// CurrentUser as loaded in this object's session (a reference must not cross sessions).
        /// </summary>
        private Customer UserInSession()
        {
            if (CurrentUser == null)
            {
                return null;
            }
            // For example, CurrentUser may be loaded in the login's session while this object
            // lives in another UnitOfWork. GetObjectByKey then loads the same Customer row there
            // by Oid, because XPO rejects a reference to an object from a different session.
            return CurrentUser.Session == Session ? CurrentUser : Session.GetObjectByKey<Customer>(CurrentUser.Oid);
        }
    }
}
