// Stand-in for the server side of WCF RIA Services (System.ServiceModel.DomainServices.Server),
// which no package registry serves: only the members that ImtihanDomainService uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Principal;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>Marks a method that the client calls directly rather than as a query.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
    }

    /// <summary>Lets only a caller in one of the given roles run the operation.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RequiresRoleAttribute : Attribute
    {
        public RequiresRoleAttribute(params string[] roles)
        {
            Roles = roles;
        }

        public IEnumerable<string> Roles { get; private set; }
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

        /// <summary>The caller, whose roles [RequiresRole] operations are checked against.</summary>
        internal IPrincipal User { get; set; }

        /// <summary>Runs one of the service's operations, once the caller is found in its required roles.</summary>
        internal object Run(MethodInfo method, object[] arguments)
        {
            var required = (RequiresRoleAttribute)Attribute.GetCustomAttribute(method, typeof(RequiresRoleAttribute));
            if (required != null && (User == null || !required.Roles.Any(User.IsInRole)))
            {
                throw new UnauthorizedAccessException("Access to operation '" + method.Name + "' was denied.");
            }
            return method.Invoke(this, arguments);
        }

        public virtual void Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                Run(GetType().GetMethod(entry.Operation + entry.Entity.GetType().Name), new[] { entry.Entity });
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
