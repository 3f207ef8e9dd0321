using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// Travels with its entity (the entity's [DataMember] ChangeTracker) and records, while tracking is on, the entity's
    /// state, the original values of its foreign keys and references, and what was added to or removed from its
    /// collections. ApplyChanges reads it to save a detached entity.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        [DataMember(Name = "State")]
        private ObjectState _objectState = ObjectState.Added;
        [DataMember(Name = "OriginalValues")]
        private Dictionary<string, object> _originalValues;
        [DataMember(Name = "ObjectsAddedToCollectionProperties")]
        private Dictionary<string, List<object>> _objectsAdded;
        [DataMember(Name = "ObjectsRemovedFromCollectionProperties")]
        private Dictionary<string, List<object>> _objectsRemoved;

        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        /// <summary>
        /// A new entity is Added; the state changes only while tracking is on.
        /// </summary>
        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                if (ChangeTrackingEnabled && _objectState != value)
                {
                    if (ObjectStateChanging != null)
                    {
                        ObjectStateChanging(this, new ObjectStateChangingEventArgs { NewState = value });
                    }
                    _objectState = value;
                }
            }
        }

        public bool ChangeTrackingEnabled { get; set; }

        public Dictionary<string, object> OriginalValues
        {
            get { return _originalValues ?? (_originalValues = new Dictionary<string, object>()); }
        }

        public Dictionary<string, List<object>> ObjectsAddedToCollectionProperties
        {
            get { return _objectsAdded ?? (_objectsAdded = new Dictionary<string, List<object>>()); }
        }

        public Dictionary<string, List<object>> ObjectsRemovedFromCollectionProperties
        {
            get { return _objectsRemoved ?? (_objectsRemoved = new Dictionary<string, List<object>>()); }
        }

        /// <summary>
        /// Keeps the first value a property had since the entity was last unchanged.
        /// </summary>
        public void RecordOriginalValue(string propertyName, object value)
        {
            if (ChangeTrackingEnabled && _objectState != ObjectState.Added && !OriginalValues.ContainsKey(propertyName))
            {
                OriginalValues[propertyName] = value;
            }
        }

        public void RecordAdditionToCollectionProperties(string propertyName, object value)
        {
            if (ChangeTrackingEnabled && !Forget(ObjectsRemovedFromCollectionProperties, propertyName, value))
            {
                Remember(ObjectsAddedToCollectionProperties, propertyName, value);
            }
        }

        public void RecordRemovalFromCollectionProperties(string propertyName, object value)
        {
            if (ChangeTrackingEnabled && !Forget(ObjectsAddedToCollectionProperties, propertyName, value))
            {
                Remember(ObjectsRemovedFromCollectionProperties, propertyName, value);
            }
        }

        /// <summary>
        /// The entity is as stored: Unchanged, with nothing recorded.
        /// </summary>
        public void AcceptChanges()
        {
            _objectState = ObjectState.Unchanged;
            OriginalValues.Clear();
            ObjectsAddedToCollectionProperties.Clear();
            ObjectsRemovedFromCollectionProperties.Clear();
        }

        private static void Remember(Dictionary<string, List<object>> records, string propertyName, object value)
        {
            List<object> list;
            if (!records.TryGetValue(propertyName, out list))
            {
                records[propertyName] = list = new List<object>();
            }
            list.Add(value);
        }

        // An addition undoes an earlier removal of the same object, and the other way round.
        private static bool Forget(Dictionary<string, List<object>> records, string propertyName, object value)
        {
            List<object> list;
            if (records.TryGetValue(propertyName, out list) && list.Remove(value))
            {
                if (list.Count == 0)
                {
                    records.Remove(propertyName);
                }
                return true;
            }
            return false;
        }
    }

    public class ObjectStateChangingEventArgs : EventArgs
    {
        public ObjectState NewState { get; set; }
    }

    /// <summary>
    /// A collection navigation property. Clear removes the items one by one, so that each entity's fixup sees them go.
    /// </summary>
    public class TrackableCollection<T> : ObservableCollection<T>
    {
        protected override void ClearItems()
        {
            new List<T>(this).ForEach(t => Remove(t));
        }
    }

    public static class ObjectWithChangeTrackerExtensions
    {
        public static void StartTracking(this IObjectWithChangeTracker trackingItem)
        {
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Resets the entity to Unchanged and turns tracking on.
        /// </summary>
        public static void MarkAsUnchanged(this IObjectWithChangeTracker trackingItem)
        {
            trackingItem.ChangeTracker.AcceptChanges();
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
