namespace DRASAREN.Model
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::DRASAREN.Model.Orders))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class OrderPayments: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_OrderPayments
        {
            get
            {
                return _iD_OrderPayments;
            }
            set
            {
                if (_iD_OrderPayments != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'ID_OrderPayments' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iD_OrderPayments = value;
                    OnPropertyChanged("ID_OrderPayments");
                }
            }
        }
        private int _iD_OrderPayments;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Order
        {
            get
            {
                return _id_Order;
            }
            set
            {
                if (_id_Order != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_Order", _id_Order);
                    if (!IsDeserializing)
                    {
                        if (this.Orders != null && this.Orders.ID_Orders != value)
                        {
                            this.Orders = null;
                        }
                    }
                    _id_Order = value;
                    OnPropertyChanged("Id_Order");
                }
            }
        }
        private int _id_Order;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PaymentDate
        {
            get
            {
                return _paymentDate;
            }
            set
            {
                if (_paymentDate != value)
                {
                    _paymentDate = value;
                    OnPropertyChanged("PaymentDate");
                }
            }
        }
        private global::System.DateTime _paymentDate;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }
        private global::System.Nullable<decimal> _amount;

        #endregion

        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Orders Orders
        {
            get
            {
                return _orders;
            }
            set
            {
                if (!global::System.Object.ReferenceEquals(_orders, value))
                {
                    var previousValue = _orders;
                    _orders = value;
                    FixupOrders(previousValue);
                    OnNavigationPropertyChanged("Orders");
                }
            }
        }
        private Orders _orders;

        #endregion

        #region ChangeTracking
    
        #region Property Change Notification
        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raised when a navigation property on this object has a new value.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region Change Tracking
    
        /// <summary>
        /// Change Tracker
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                ObjectChangeTracker ct = _changeTracker;
                if (ct == null)
                {
                    _changeTracker = ct = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return ct;
            }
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Handle object state changing events at the time of ObjectStateManager transition
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        ///  Used by the serialization layer to indicate deserialization is occurring so that change tracking can be disabled and related fixup logic can be deferred
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called from the serialization layer prior to deserialization
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called from the serialization layer after deserialization
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears out all navigation properties that are setup for fixup
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Orders = null;
        }

        #endregion

        #endregion
    
        #region Association Fixup
    
        private void FixupOrders(Orders previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OrderPayments.Contains(this))
            {
                previousValue.OrderPayments.Remove(this);
            }
    
            if (Orders != null)
            {
                if (!Orders.OrderPayments.Contains(this))
                {
                    Orders.OrderPayments.Add(this);
                }
                Id_Order = Orders.ID_Orders;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Orders")
                    && ChangeTracker.OriginalValues["Orders"] == Orders)
                {
                    ChangeTracker.OriginalValues.Remove("Orders");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Orders", previousValue);
                }
                if (Orders != null && !Orders.ChangeTracker.ChangeTrackingEnabled)
                {
                    Orders.StartTracking();
                }
            }
        }

        #endregion
    }
    #endregion
}
