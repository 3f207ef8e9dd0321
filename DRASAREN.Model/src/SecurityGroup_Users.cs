/*
 * Holds one membership row that joins a user to a security group through two foreign keys. Setting
 * either navigation moves this row between the old and new object's SecurityGroup_Users
 * collections and copies the related ID into Id_SecurityGroup or Id_Users. Setting a foreign key
 * to a value that disagrees with the attached object detaches that object. Deleting the row
 * detaches both ends, and deserialization suspends these fixups until tracking is switched on at
 * the end.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    #region Entities
    
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(DRASAREN.Model.Users))]
    [KnownType(typeof(DRASAREN.Model.SecurityGroup))]
    public class SecurityGroup_Users : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// The key is read-only once tracking is on, unless the row is in the Added state.
        /// Otherwise the setter throws.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int32 ID_SecurityGroup_Users
        {
            get
            {
                return _iD_SecurityGroup_Users;
            }
            set
            {
                if (_iD_SecurityGroup_Users != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'ID_SecurityGroup_Users' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iD_SecurityGroup_Users = value;
                    OnPropertyChanged("ID_SecurityGroup_Users");
                }
            }
        }
        private global::System.Int32 _iD_SecurityGroup_Users;
    
        /// <summary>
        /// For example, if SecurityGroup has ID_SecurityGroup 3 and this is set to 4, the group is
        /// set to null (removing this row from its list) and 3 is recorded as the original. Setting
        /// 3 again changes nothing, because equal values are ignored.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int32 Id_SecurityGroup
        {
            get
            {
                return _id_SecurityGroup;
            }
            set
            {
                if (_id_SecurityGroup != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_SecurityGroup", _id_SecurityGroup);
                    if (!IsDeserializing)
                    {
                        if (SecurityGroup != null && SecurityGroup.ID_SecurityGroup != value)
                        {
                            SecurityGroup = null;
                        }
                    }
                    _id_SecurityGroup = value;
                    OnPropertyChanged("Id_SecurityGroup");
                }
            }
        }
        private global::System.Int32 _id_SecurityGroup;
    
        [DataMemberAttribute()]
        public global::System.Int32 Id_Users
        {
            get
            {
                return _id_Users;
            }
            set
            {
                if (_id_Users != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_Users", _id_Users);
                    if (!IsDeserializing)
                    {
                        if (Users != null && Users.ID_Users != value)
                        {
                            Users = null;
                        }
                    }
                    _id_Users = value;
                    OnPropertyChanged("Id_Users");
                }
            }
        }
        private global::System.Int32 _id_Users;

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// Reassigning runs FixupSecurityGroup before listeners are told, so they see the
        /// membership already moved.
        /// </summary>
        [DataMemberAttribute()]
        public DRASAREN.Model.SecurityGroup SecurityGroup
        {
            get
            {
                return _securityGroup;
            }
            set
            {
                if (!ReferenceEquals(_securityGroup, value))
                {
                    // The old group is captured before the field changes because the fixup must
                    // take this row out of that group's list.
                    var previousValue = _securityGroup;
                    _securityGroup = value;
                    FixupSecurityGroup(previousValue);
                    OnNavigationPropertyChanged("SecurityGroup");
                }
            }
        }
        private DRASAREN.Model.SecurityGroup _securityGroup;
        
        [DataMemberAttribute()]
        public DRASAREN.Model.Users Users
        {
            get
            {
                return _users;
            }
            set
            {
                if (!ReferenceEquals(_users, value))
                {
                    var previousValue = _users;
                    _users = value;
                    FixupUsers(previousValue);
                    OnNavigationPropertyChanged("Users");
                }
            }
        }
        private DRASAREN.Model.Users _users;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only notifies. The state moves to Modified when the fixup's foreign-key assignment
        /// reaches OnPropertyChanged, and only if the ID actually changed.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Handlers are reachable only through INotifyPropertyChanged and are stored in the private
        /// event that both notification methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The old tracker is unhooked first, so only the tracker currently assigned can
            // trigger ClearNavigationProperties on delete.
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only between OnDeserializingMethod and OnDeserializedMethod. Both fixups and both
        /// foreign-key setters check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Goes through the properties so the fixups update both collections. Id_SecurityGroup and
        /// Id_Users keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            SecurityGroup = null;
            Users = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Removes this row from the previous group, adds it once to the new group, then copies
        /// ID_SecurityGroup so the foreign-key setter sees a matching navigation and keeps it.
        /// </summary>
        private void FixupSecurityGroup(DRASAREN.Model.SecurityGroup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.SecurityGroup_Users.Contains(this))
            {
                previousValue.SecurityGroup_Users.Remove(this);
            }

            if (SecurityGroup != null)
            {
                if (!SecurityGroup.SecurityGroup_Users.Contains(this))
                {
                    SecurityGroup.SecurityGroup_Users.Add(this);
                }

                Id_SecurityGroup = SecurityGroup.ID_SecurityGroup;
            }
            // The change is recorded only while tracking is on. Restoring the originally recorded
            // group removes the entry, and any other change records the previous group.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SecurityGroup")
                    && (ChangeTracker.OriginalValues["SecurityGroup"] == (object)SecurityGroup))
                {
                    ChangeTracker.OriginalValues.Remove("SecurityGroup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SecurityGroup", previousValue);
                }
                // Starts tracking on a newly linked, untracked group so later edits reached
                // through it are recorded.
                if (SecurityGroup != null && !SecurityGroup.ChangeTracker.ChangeTrackingEnabled)
                {
                    SecurityGroup.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirrors FixupSecurityGroup for the user side, using Users.SecurityGroup_Users, ID_Users
        /// and the "Users" original-value entry.
        /// </summary>
        private void FixupUsers(DRASAREN.Model.Users previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.SecurityGroup_Users.Contains(this))
            {
                previousValue.SecurityGroup_Users.Remove(this);
            }

            if (Users != null)
            {
                if (!Users.SecurityGroup_Users.Contains(this))
                {
                    Users.SecurityGroup_Users.Add(this);
                }

                Id_Users = Users.ID_Users;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Users")
                    && (ChangeTracker.OriginalValues["Users"] == (object)Users))
                {
                    ChangeTracker.OriginalValues.Remove("Users");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Users", previousValue);
                }
                if (Users != null && !Users.ChangeTracker.ChangeTrackingEnabled)
                {
                    Users.StartTracking();
                }
            }
        }

        #endregion

    }

    #endregion

    
}
