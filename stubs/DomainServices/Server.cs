// Stand-in for the server side of WCF RIA Services (System.ServiceModel.DomainServices.Server),
// which no package registry serves: only the members that ImtihanDomainService uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Marks a method that the client calls directly rather than as a query.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
    }

    public enum DomainOperation
    {
        Insert,
        Update,
        Delete
    }

    /// <summary>One change that the client submits: the entity and, for an update, its original.</summary>
    public class ChangeSetEntry
    {
        public DomainOperation Operation { get; set; }
        public object Entity { get; set; }
        public object OriginalEntity { get; set; }
    }

    public sealed class ChangeSet
    {
        private readonly List<ChangeSetEntry> _entries;

        public ChangeSet(IEnumerable<ChangeSetEntry> entries)
        {
            _entries = entries.ToList();
        }

        public IEnumerable<ChangeSetEntry> ChangeSetEntries
        {
            get { return _entries; }
        }

        /// <summary>The original that the client sent with this entity, or null.</summary>
        public TEntity GetOriginal<TEntity>(TEntity clientEntity) where TEntity : class
        {
            ChangeSetEntry entry = _entries.FirstOrDefault(e => ReferenceEquals(e.Entity, clientEntity));
            return entry == null ? null : (TEntity)entry.OriginalEntity;
        }
    }

    /// <summary>
    /// Base of a domain service: Submit runs the service's InsertX, UpdateX or DeleteX method for
    /// each entry, then persists the whole change set once.
    /// </summary>
    public abstract class DomainService : IDisposable
    {
        public ChangeSet ChangeSet { get; private set; }

        public virtual void Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                GetType().GetMethod(entry.Operation + entry.Entity.GetType().Name).Invoke(this, new[] { entry.Entity });
            }
            PersistChangeSet();
        }

        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
