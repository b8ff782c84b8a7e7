// Stand-in for WCF RIA Services' Entity Framework support
// (System.ServiceModel.DomainServices.EntityFramework), which no package registry serves.
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    /// <summary>A domain service over an ObjectContext, which saves a change set with SaveChanges.</summary>
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext, new()
    {
        private TContext _context;

        protected TContext ObjectContext
        {
            get { return _context ?? (_context = new TContext()); }
        }

        protected override bool PersistChangeSet()
        {
            ObjectContext.SaveChanges();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _context != null)
            {
                _context.Dispose();
            }
        }
    }

    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Attaches the entity as modified: with an original, the original is attached and the
        /// current values laid over it, so only changed properties are written; without one, the
        /// whole entity is modified.
        /// </summary>
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : class
        {
            if (original == null)
            {
                objectSet.Attach(current);
                objectSet.Context.ObjectStateManager.ChangeObjectState(current, Data.Entity.EntityState.Modified);
            }
            else
            {
                objectSet.Attach(original);
                objectSet.ApplyCurrentValues(current);
            }
        }
    }
}
