/*
 * An invoice entity that the data-contract serializer can read and write, holding scalar fields,
 * foreign-key ids and links to a client, company, order, seller, invoice items and payments. Key
 * setters drop a loaded reference whose id no longer matches, and reference setters run a Fixup
 * method that moves this invoice between the related objects' Invoice collections and copies the
 * id back into the key. Changes are reported to an ObjectChangeTracker, and scalar changes mark
 * the object Modified. Moving to Deleted clears every link. While deserializing, all fixups are
 * skipped, and tracking is switched on once reading ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so the two-way links (this
    /// invoice inside its client's Invoice collection, the client inside Client) are written as
    /// references rather than repeated; the KnownType list names the related types the serializer
    /// may meet in the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownTypeAttribute(typeof(DRASAREN.Model.Client))]
    [KnownTypeAttribute(typeof(DRASAREN.Model.Company))]
    [KnownTypeAttribute(typeof(DRASAREN.Model.InvoiceItens))]
    [KnownTypeAttribute(typeof(DRASAREN.Model.InvoicePayments))]
    [KnownTypeAttribute(typeof(DRASAREN.Model.Orders))]
    [KnownTypeAttribute(typeof(DRASAREN.Model.Seller))]

    public class Invoice: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int ID_Invoice
        {
            get { return _iD_Invoice; }
            set
            {
                // The equality guard means assigning the current value neither raises
                // PropertyChanged nor changes the tracker state.
                if (_iD_Invoice != value)
                {
                    // Once tracking is on, the key may change only in the Added state; a tracked
                    // Unchanged or Modified invoice setting ID_Invoice from 5 to 6 throws. Unlike
                    // the foreign keys, no original value is recorded here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'ID_Invoice' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iD_Invoice = value;
                    OnPropertyChanged("ID_Invoice");
                }
            }
        }
        private int _iD_Invoice;
    
        [DataMember]
        public int Id_Company
        {
            get { return _id_Company; }
            set
            {
                if (_id_Company != value)
                {
                    // The old id is handed to RecordOriginalValue before the field is overwritten.
                    ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
                    // Skipped while deserializing, when the key and the Company reference both
                    // arrive from the stream and must not clear each other.
                    if (!IsDeserializing)
                    {
                        // A loaded company with a different id is dropped so key and reference
                        // never disagree: Company.ID_Company 3 with value 7 sets Company to null,
                        // whose fixup removes this invoice from that company's Invoice collection;
                        // FixupCompany has no branch for a null company, so the new id is stored
                        // afterwards untouched.
                        if (this.Company != null && this.Company.ID_Company != value)
                        {
                            this.Company = null;
                        }
                    }
                    _id_Company = value;
                    OnPropertyChanged("Id_Company");
                }
            }
        }
        private int _id_Company;
    
        [DataMember]
        public Nullable<int> Id_Order
        {
            get { return _id_Order; }
            set
            {
                if (_id_Order != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_Order", _id_Order);
                    if (!IsDeserializing)
                    {
                        // Lifted nullable comparison: setting Id_Order to null while an order is
                        // loaded also counts as a mismatch. With Orders.ID_Orders 4 and value 9,
                        // clearing Orders runs FixupOrders, which sets Id_Order to null through
                        // this setter (raising Id_Order once), then the outer call stores 9 and
                        // raises it again.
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
        private Nullable<int> _id_Order;
    
        [DataMember]
        public Nullable<int> Id_Client
        {
            get { return _id_Client; }
            set
            {
                if (_id_Client != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_Client", _id_Client);
                    if (!IsDeserializing)
                    {
                        // Same pattern as Id_Order: clearing Client nulls Id_Client through
                        // FixupClient before the new value is stored.
                        if (this.Client != null && this.Client.ID_Client != value)
                        {
                            this.Client = null;
                        }
                    }
                    _id_Client = value;
                    OnPropertyChanged("Id_Client");
                }
            }
        }
        private Nullable<int> _id_Client;
    
        [DataMember]
        public Nullable<int> Id_Seller
        {
            get { return _id_Seller; }
            set
            {
                if (_id_Seller != value)
                {
                    ChangeTracker.RecordOriginalValue("Id_Seller", _id_Seller);
                    if (!IsDeserializing)
                    {
                        // Same pattern as Id_Order, for the seller link.
                        if (this.Seller != null && this.Seller.ID_Seller != value)
                        {
                            this.Seller = null;
                        }
                    }
                    _id_Seller = value;
                    OnPropertyChanged("Id_Seller");
                }
            }
        }
        private Nullable<int> _id_Seller;
    
        [DataMember]
        public System.DateTime OrderDate
        {
            get { return _orderDate; }
            set
            {
                // OrderDate and InvoiceFile record no original value; they only raise
                // PropertyChanged and mark the object Modified.
                if (_orderDate != value)
                {
                    _orderDate = value;
                    OnPropertyChanged("OrderDate");
                }
            }
        }
        private System.DateTime _orderDate;
    
        [DataMember]
        public byte[] InvoiceFile
        {
            get { return _invoiceFile; }
            set
            {
                // Arrays are compared by reference: a new array with identical bytes counts as a
                // change, while editing the current array in place raises nothing.
                if (_invoiceFile != value)
                {
                    _invoiceFile = value;
                    OnPropertyChanged("InvoiceFile");
                }
            }
        }
        private byte[] _invoiceFile;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public DRASAREN.Model.Client Client
        {
            get { return _client; }
            set
            {
                // Reference comparison: reassigning the same object does nothing, but a different
                // object with equal content still runs the fixup.
                if (!ReferenceEquals(_client, value))
                {
                    var previousValue = _client;
                    _client = value;
                    // The field is updated first so FixupClient reads the new client through the
                    // property and receives the old one as its argument.
                    FixupClient(previousValue);
                    // Navigation changes do not mark the object Modified themselves; that happens
                    // when FixupClient writes Id_Client through its setter.
                    OnNavigationPropertyChanged("Client");
                }
            }
        }
        private DRASAREN.Model.Client _client;
    
        [DataMember]
        public DRASAREN.Model.Company Company
        {
            get { return _company; }
            set
            {
                if (!ReferenceEquals(_company, value))
                {
                    var previousValue = _company;
                    _company = value;
                    FixupCompany(previousValue);
                    OnNavigationPropertyChanged("Company");
                }
            }
        }
        private DRASAREN.Model.Company _company;
    
        [DataMember]
        public DRASAREN.Model.Orders Orders
        {
            get { return _orders; }
            set
            {
                if (!ReferenceEquals(_orders, value))
                {
                    var previousValue = _orders;
                    _orders = value;
                    FixupOrders(previousValue);
                    OnNavigationPropertyChanged("Orders");
                }
            }
        }
        private DRASAREN.Model.Orders _orders;
    
        [DataMember]
        public DRASAREN.Model.Seller Seller
        {
            get { return _seller; }
            set
            {
                if (!ReferenceEquals(_seller, value))
                {
                    var previousValue = _seller;
                    _seller = value;
                    FixupSeller(previousValue);
                    OnNavigationPropertyChanged("Seller");
                }
            }
        }
        private DRASAREN.Model.Seller _seller;
    
        [DataMember]
        public TrackableCollection<DRASAREN.Model.InvoiceItens> InvoiceItens
        {
            get
            {
                // Lazy creation means the getter never returns null and the collection is always
                // hooked to FixupInvoiceItens, which is why ClearNavigationProperties can call
                // Clear without a null check.
                if (_invoiceItens == null)
                {
                    _invoiceItens = new TrackableCollection<DRASAREN.Model.InvoiceItens>();
                    _invoiceItens.CollectionChanged += FixupInvoiceItens;
                }
                return _invoiceItens;
            }
            set
            {
                if (!ReferenceEquals(_invoiceItens, value))
                {
                    // Swapping in a collection raises no CollectionChanged for the items it holds,
                    // so FixupInvoiceItens never runs for them and nothing is recorded; the swap
                    // is therefore refused once tracking is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_invoiceItens != null)
                    {
                        // Unhooking the old collection stops later edits to it from touching this
                        // invoice; a null value is accepted and the getter then builds a fresh
                        // collection.
                        _invoiceItens.CollectionChanged -= FixupInvoiceItens;
                    }
                    _invoiceItens = value;
                    if (_invoiceItens != null)
                    {
                        _invoiceItens.CollectionChanged += FixupInvoiceItens;
                    }
                    OnNavigationPropertyChanged("InvoiceItens");
                }
            }
        }
        private TrackableCollection<DRASAREN.Model.InvoiceItens> _invoiceItens;
    
        [DataMember]
        public TrackableCollection<DRASAREN.Model.InvoicePayments> InvoicePayments
        {
            get
            {
                if (_invoicePayments == null)
                {
                    _invoicePayments = new TrackableCollection<DRASAREN.Model.InvoicePayments>();
                    _invoicePayments.CollectionChanged += FixupInvoicePayments;
                }
                return _invoicePayments;
            }
            set
            {
                if (!ReferenceEquals(_invoicePayments, value))
                {
                    // Same rule as InvoiceItens: replacing the collection is only allowed while
                    // tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_invoicePayments != null)
                    {
                        _invoicePayments.CollectionChanged -= FixupInvoicePayments;
                    }
                    _invoicePayments = value;
                    if (_invoicePayments != null)
                    {
                        _invoicePayments.CollectionChanged += FixupInvoicePayments;
                    }
                    OnNavigationPropertyChanged("InvoicePayments");
                }
            }
        }
        private TrackableCollection<DRASAREN.Model.InvoicePayments> _invoicePayments;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracker
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Any setter reads ChangeTracker, so the first property assignment creates it; its
                // ObjectStateChanging subscription is what clears the links on deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The subscription moves from the old tracker to the new one, such as a tracker
                // assigned by the serializer; assigning null is allowed and the getter then
                // creates a new tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        #endregion
        #region ChangeTrackingMethods
    
            /// <summary>
            /// This method is called when the value of a property has changed.
            /// </summary>
            /// <param name="propertyName">The name of the property that changed.</param>
            protected virtual void OnPropertyChanged(string propertyName)
            {
                // Added and Deleted are kept; any other state becomes Modified, for example an
                // Unchanged invoice whose OrderDate changes. The assignment is made without
                // checking ChangeTrackingEnabled, and it also runs for key writes made inside
                // fixups.
                if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                {
                    ChangeTracker.State = ObjectState.Modified;
                }
                if (_propertyChanged != null)
                {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
    
            /// <summary>
            /// This method is called when a navigation property value has changed.
            /// </summary>
            /// <param name="propertyName">The name of the property that changed.</param>
            protected virtual void OnNavigationPropertyChanged(string propertyName)
            {
                // Unlike OnPropertyChanged, this leaves the tracker state alone.
                if (_propertyChanged != null)
                {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
    
            /// <summary>
            /// Explicit implementation: handlers can only be attached through an
            /// INotifyPropertyChanged reference, and both raising methods invoke the private
            /// backing event.
            /// </summary>
            event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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

            private event PropertyChangedEventHandler _propertyChanged;

    
            /// <summary>
            /// This method is called when the state of the object is about to change.
            /// </summary>
            private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
            {
                // Only a transition to Deleted acts; other state changes pass through.
                if (e.NewState == ObjectState.Deleted)
                {
                    ClearNavigationProperties();
                }
            }
    
            /// <summary>
            /// Clears the navigation properties when the entity is marked as Deleted
            /// </summary>
            protected virtual void ClearNavigationProperties()
            {
                // Each null assignment runs its fixup, removing this invoice from the related
                // object's Invoice collection and nulling Id_Client, Id_Order and Id_Seller;
                // Id_Company, being non-nullable, keeps its value. The two collections are emptied
                // last.
                this.Client = null;
                this.Company = null;
                this.Orders = null;
                this.Seller = null;
                this.InvoiceItens.Clear();
                this.InvoicePayments.Clear();
            }

        #endregion
    
        #region Change Tracking of Self and POCO child properties
    
            /// <summary>
            /// Set only by the two serializer callbacks below; every Fixup method and the key
            /// setters' reference-clearing check it.
            /// </summary>
            protected bool IsDeserializing
            {
                get { return _isDeserializing; }
                private set { _isDeserializing = value; }
            }
            private bool _isDeserializing;
    
            [OnDeserializing()]
            public void OnDeserializingMethod(StreamingContext context)
            {
                // Raised before any member is read in, so setters the serializer calls do not run
                // fixups against a half-built graph.
                IsDeserializing = true;
            }
    
            [OnDeserialized()]
            public void OnDeserializedMethod(StreamingContext context)
            {
                // Cleared after the object is read, then tracking is enabled, so a deserialized
                // invoice records changes from the start; the two-way links it holds come from the
                // stream itself, since fixups were skipped.
                IsDeserializing = false;
                ChangeTracker.ChangeTrackingEnabled = true;
            }
    
            /// <summary>
            /// skipKeys lets a caller drop the link without nulling Id_Client; the Client setter
            /// calls it with the default false.
            /// </summary>
            private void FixupClient(Client previousValue, bool skipKeys = false)
            {
                if (IsDeserializing)
                {
                    return;
                }
                // The Contains checks keep the move one-time: the invoice is not added twice nor
                // removed from a collection that lacks it.
                if (previousValue != null && previousValue.Invoice.Contains(this))
                {
                    previousValue.Invoice.Remove(this);
                }
                if (Client != null)
                {
                    if (!Client.Invoice.Contains(this))
                    {
                        Client.Invoice.Add(this);
                    }
                    // Writing through the Id_Client setter records the old id and marks Modified;
                    // that setter's mismatch check then sees equal ids and keeps the reference.
                    Id_Client = Client.ID_Client;
                }
                else if (!skipKeys)
                {
                    Id_Client = null;
                }
                // If the link returns to the stored original, the entry is removed as no longer a
                // change; otherwise previousValue is passed to RecordOriginalValue. Replacing A
                // with B records A; setting back to A then finds A stored and removes it.
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (ChangeTracker.OriginalValues.ContainsKey("Client")
                        && ChangeTracker.OriginalValues["Client"] == Client)
                    {
                        ChangeTracker.OriginalValues.Remove("Client");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("Client", previousValue);
                    }
                    // A newly linked client is brought into tracking so its own later edits are
                    // recorded too.
                    if (Client != null && !Client.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Client.StartTracking();
                    }
                }
            }
    
            /// <summary>
            /// No skipKeys and no else branch: Id_Company is a non-nullable int, so clearing
            /// Company leaves the key at its last value.
            /// </summary>
            private void FixupCompany(Company previousValue)
            {
                if (IsDeserializing)
                {
                    return;
                }
                if (previousValue != null && previousValue.Invoice.Contains(this))
                {
                    previousValue.Invoice.Remove(this);
                }
                if (Company != null)
                {
                    if (!Company.Invoice.Contains(this))
                    {
                        Company.Invoice.Add(this);
                    }
                    // The key is written only when it differs, so a matching company does not mark
                    // the invoice Modified.
                    if (Id_Company != Company.ID_Company)
                    {
                        Id_Company = Company.ID_Company;
                    }
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (ChangeTracker.OriginalValues.ContainsKey("Company")
                        && ChangeTracker.OriginalValues["Company"] == Company)
                    {
                        ChangeTracker.OriginalValues.Remove("Company");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("Company", previousValue);
                    }
                    if (Company != null && !Company.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Company.StartTracking();
                    }
                }
            }
    
            private void FixupOrders(Orders previousValue, bool skipKeys = false)
            {
                if (IsDeserializing)
                {
                    return;
                }
                if (previousValue != null && previousValue.Invoice.Contains(this))
                {
                    previousValue.Invoice.Remove(this);
                }
                if (Orders != null)
                {
                    if (!Orders.Invoice.Contains(this))
                    {
                        Orders.Invoice.Add(this);
                    }
                    // Copies the order's id into the nullable key; when Orders is cleared and
                    // skipKeys is false the key becomes null.
                    Id_Order = Orders.ID_Orders;
                }
                else if (!skipKeys)
                {
                    Id_Order = null;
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
    
            /// <summary>
            /// Same steps as FixupClient, applied to the seller link and Id_Seller.
            /// </summary>
            private void FixupSeller(Seller previousValue, bool skipKeys = false)
            {
                if (IsDeserializing)
                {
                    return;
                }
                if (previousValue != null && previousValue.Invoice.Contains(this))
                {
                    previousValue.Invoice.Remove(this);
                }
                if (Seller != null)
                {
                    if (!Seller.Invoice.Contains(this))
                    {
                        Seller.Invoice.Add(this);
                    }
                    Id_Seller = Seller.ID_Seller;
                }
                else if (!skipKeys)
                {
                    Id_Seller = null;
                }
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (ChangeTracker.OriginalValues.ContainsKey("Seller")
                        && ChangeTracker.OriginalValues["Seller"] == Seller)
                    {
                        ChangeTracker.OriginalValues.Remove("Seller");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("Seller", previousValue);
                    }
                    if (Seller != null && !Seller.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Seller.StartTracking();
                    }
                }
            }
    
            /// <summary>
            /// Runs on every CollectionChanged of InvoiceItens, so adding an item to the collection
            /// also sets its back-reference to this invoice and, with tracking on, starts tracking
            /// the item and records the addition.
            /// </summary>
            private void FixupInvoiceItens(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (IsDeserializing)
                {
                    return;
                }
    
                if (e.NewItems != null)
                {
                    foreach (InvoiceItens item in e.NewItems)
                    {
                        item.Invoice = this;
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            if (!item.ChangeTracker.ChangeTrackingEnabled)
                            {
                                item.StartTracking();
                            }
                            ChangeTracker.RecordAdditionToCollectionProperties("InvoiceItens", item);
                        }
                    }
                }
    
                // Removed items are recorded as removals when tracking is on; a null OldItems, as
                // with an Add, skips this loop.
                if (e.OldItems != null)
                {
                    foreach (InvoiceItens item in e.OldItems)
                    {
                        // The back-reference is cleared only if it still points here, so an item
                        // already moved to another invoice keeps its new parent.
                        if (ReferenceEquals(item.Invoice, this))
                        {
                            item.Invoice = null;
                        }
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            ChangeTracker.RecordRemovalFromCollectionProperties("InvoiceItens", item);
                        }
                    }
                }
            }
    
            /// <summary>
            /// Mirrors FixupInvoiceItens for payments: added payments get Invoice = this and are
            /// tracked, removed ones are detached only if still pointing here.
            /// </summary>
            private void FixupInvoicePayments(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (IsDeserializing)
                {
                    return;
                }
    
                if (e.NewItems != null)
                {
                    foreach (InvoicePayments item in e.NewItems)
                    {
                        item.Invoice = this;
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            if (!item.ChangeTracker.ChangeTrackingEnabled)
                            {
                                item.StartTracking();
                            }
                            ChangeTracker.RecordAdditionToCollectionProperties("InvoicePayments", item);
                        }
                    }
                }
    
                if (e.OldItems != null)
                {
                    foreach (InvoicePayments item in e.OldItems)
                    {
                        if (ReferenceEquals(item.Invoice, this))
                        {
                            item.Invoice = null;
                        }
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            ChangeTracker.RecordRemovalFromCollectionProperties("InvoicePayments", item);
                        }
                    }
                }
            }

        #endregion

        #endregion

    }
}
