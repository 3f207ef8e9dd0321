using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;

namespace DRASAREN.Model
{
    /// <summary>
    /// Saves self-tracking entities that come back detached (from a client, say) through a context.
    /// </summary>
    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Attaches the entity and every entity it reaches to the context, and gives each the state its tracker
        /// recorded: Added stays added, Unchanged is attached, Modified is attached as modified with its recorded
        /// original values, Deleted is deleted. An entity the context already holds keeps its entry, and takes only
        /// a Modified or Deleted state.
        /// </summary>
        public static void ApplyChanges<TEntity>(this ObjectSet<TEntity> objectSet, TEntity entity) where TEntity : class, IObjectWithChangeTracker
        {
            ObjectContext context = objectSet.Context;
            ObjectStateManager manager = context.ObjectStateManager;
            ObjectStateEntry entry;
            var graph = new List<IObjectWithChangeTracker>();
            Collect(entity, graph);
            var attached = new HashSet<IObjectWithChangeTracker>(graph.Where(item => manager.TryGetObjectStateEntry(item, out entry)));

            // AddObject takes in the graph that the entity reaches; the entries are Added until the states are applied.
            foreach (var item in graph.Where(item => !manager.TryGetObjectStateEntry(item, out entry)))
            {
                context.AddObject(EntitySetName(context, item), item);
            }
            foreach (var item in graph)
            {
                entry = manager.GetObjectStateEntry(item);
                ObjectState state = item.ChangeTracker.State;
                if (state == ObjectState.Deleted)
                {
                    if (!attached.Contains(item))
                    {
                        entry.ChangeState(EntityState.Unchanged);
                    }
                    context.DeleteObject(item);
                }
                else if (state == ObjectState.Modified)
                {
                    entry.ChangeState(EntityState.Modified);
                    OriginalValueRecord original = entry.GetUpdatableOriginalValues();
                    foreach (FieldMetadata field in original.DataRecordInfo.FieldMetadata)
                    {
                        object value;
                        if (item.ChangeTracker.OriginalValues.TryGetValue(field.FieldType.Name, out value))
                        {
                            original.SetValue(field.Ordinal, value ?? System.DBNull.Value);
                        }
                    }
                }
                else if (state == ObjectState.Unchanged && !attached.Contains(item))
                {
                    entry.ChangeState(EntityState.Unchanged);
                }
            }
        }

        /// <summary>
        /// Every association of this model carries its foreign key as a property of the entity, so a loaded entity
        /// already holds the key values of its references: there is nothing more to store for it.
        /// </summary>
        public static void StoreReferenceKeyValues(this ObjectContext context, IObjectWithChangeTracker entity)
        {
        }

        // The entity, what its navigation properties reach, and what was removed from its collections.
        private static void Collect(IObjectWithChangeTracker item, List<IObjectWithChangeTracker> graph)
        {
            if (item == null || graph.Contains(item))
            {
                return;
            }
            graph.Add(item);
            foreach (var property in item.GetType().GetProperties())
            {
                object value = property.GetValue(item, null);
                var related = value as IObjectWithChangeTracker;
                var collection = value as IEnumerable<IObjectWithChangeTracker>;
                if (related != null)
                {
                    Collect(related, graph);
                }
                else if (collection != null)
                {
                    collection.ToList().ForEach(r => Collect(r, graph));
                }
            }
            foreach (var removed in item.ChangeTracker.ObjectsRemovedFromCollectionProperties.Values.SelectMany(r => r))
            {
                Collect(removed as IObjectWithChangeTracker, graph);
            }
        }

        private static string EntitySetName(ObjectContext context, IObjectWithChangeTracker item)
        {
            EntityContainer container = context.MetadataWorkspace.GetEntityContainer(context.DefaultContainerName, DataSpace.CSpace);
            return container.BaseEntitySets.First(s => s.ElementType.Name == item.GetType().Name).Name;
        }
    }
}
