/*
 * Models a proposal entity whose setters keep foreign keys, object references and the related
 * entities' collections consistent, and report edits to a per-object change tracker. Scalar
 * setters end in OnPropertyChanged, which marks the object Modified. Navigation setters store the
 * new reference, call a Fixup method with the previous one, and then call
 * OnNavigationPropertyChanged, which leaves the state unchanged. The three child collections raise
 * CollectionChanged into Fixup handlers that point added items back at this proposal and detach
 * removed ones. The Fixup methods do nothing while IsDeserializing is true, tracking is switched
 * on once deserialization ends, and a move to Deleted clears every navigation property.
 */
namespace DRASAREN.Model
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Collections.Specialized;
    
    /// <summary>
    /// IsReference keeps object identity in the serialized graph, so the two-way links between a
    /// proposal and its related entities can be written out. The KnownType list names the related
    /// types the serializer may meet.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Company))]
    [KnownType(typeof(ProposalPayments))]
    [KnownType(typeof(Orders))]
    [KnownType(typeof(ProposalItens))]
    [KnownType(typeof(Client))]
    [KnownType(typeof(Seller))]
    public class Proposal: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int ID_Proposal
        {
            get { return _iD_Proposal; }
            set
            {
                // Only a real change goes further. While tracking is on, the key may change only
                // in the Added state: a tracked Unchanged proposal throws, while an untracked
                // proposal or an Added one takes the new value.
                if (_iD_Proposal != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'ID_Proposal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _iD_Proposal = value;
                    OnPropertyChanged("ID_Proposal");
                }
            }
        }
        private int _iD_Proposal;
    
        [DataMember]
        public int Id_Company
        {
            get { return _id_Company; }
            set
            {
                if (_id_Company != value)
                {
                    // The tracker is given the value being replaced before it is overwritten.
                    ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
                    // A loaded Company whose ID_Company differs from the new key is dropped, so
                    // the reference and the key cannot disagree. The check is skipped while
                    // deserializing. When FixupCompany copies Company.ID_Company into this key,
                    // the values match and the reference stays.
                    if (!IsDeserializing)
                    {
                        if (Company != null && Company.ID_Company != value)
                        {
                            Company = null;
                        }
                    }
                    _id_Company = value;
                    OnPropertyChanged("Id_Company");
                }
            }
        }
        private int _id_Company;
    
        [DataMember]
        public int Id_Client
        {
            get { return _id_Client; }
            set
            {
                if (_id_Client != value)
                {
                    // This follows the Id_Company pattern: a loaded Client with a different
                    // ID_Client is detached, except during deserialization.
                    ChangeTracker.RecordOriginalValue("Id_Client", _id_Client);
                    if (!IsDeserializing)
                    {
                        if (Client != null && Client.ID_Client != value)
                        {
                            Client = null;
                        }
                    }
                    _id_Client = value;
                    OnPropertyChanged("Id_Client");
                }
            }
        }
        private int _id_Client;
    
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
                        // Assigning null to Id_Seller while a Seller with a non-null ID_Seller is
                        // attached makes the values differ, so that Seller is detached too.
                        if (Seller != null && Seller.ID_Seller != value)
                        {
                            Seller = null;
                        }
                    }
                    _id_Seller = value;
                    OnPropertyChanged("Id_Seller");
                }
            }
        }
        private Nullable<int> _id_Seller;
    
        [DataMember]
        public System.DateTime ProposalDate
        {
            get { return _proposalDate; }
            set
            {
                // ProposalDate, ProposalFile and ProposalStatus record no original value; a change
                // only goes through OnPropertyChanged.
                if (_proposalDate != value)
                {
                    _proposalDate = value;
                    OnPropertyChanged("ProposalDate");
                }
            }
        }
        private System.DateTime _proposalDate;
    
        [DataMember]
        public byte[] ProposalFile
        {
            get { return _proposalFile; }
            set
            {
                // Arrays compare by reference. A new array with identical bytes still counts as a
                // change, while editing the current array in place raises nothing and leaves the
                // state as it was.
                if (_proposalFile != value)
                {
                    _proposalFile = value;
                    OnPropertyChanged("ProposalFile");
                }
            }
        }
        private byte[] _proposalFile;
    
        [DataMember]
        public int ProposalStatus
        {
            get { return _proposalStatus; }
            set
            {
                if (_proposalStatus != value)
                {
                    _proposalStatus = value;
                    OnPropertyChanged("ProposalStatus");
                }
            }
        }
        private int _proposalStatus;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Client Client
        {
            get { return _client; }
            set
            {
                // The comparison is by reference, so assigning the same Client again does nothing.
                // The field is written before FixupClient runs, so the fixup reads the new value
                // through Client and receives the old one as its argument.
                if (!ReferenceEquals(_client, value))
                {
                    var previousValue = _client;
                    _client = value;
                    FixupClient(previousValue);
                    // Listeners are notified, but this object is not marked Modified. When
                    // tracking is on, the change reaches the tracker only through the original
                    // value that FixupClient records.
                    OnNavigationPropertyChanged("Client");
                }
            }
        }
        private Client _client;
    
        [DataMember]
        public Company Company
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
        private Company _company;
    
        [DataMember]
        public TrackableCollection<Orders> Orders
        {
            get
            {
                // The collection is created on first read and wired to FixupOrders at once, so
                // items added to a fresh collection are still fixed up.
                if (_orders == null)
                {
                    _orders = new TrackableCollection<Orders>();
                    _orders.CollectionChanged += FixupOrders;
                }
                return _orders;
            }
            set
            {
                if (!ReferenceEquals(_orders, value))
                {
                    // Swapping the whole collection is refused while tracking is on, because the
                    // swap itself passes no item through FixupOrders and so records no additions
                    // or removals.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is moved from the old collection to the new one. Items already
                    // in the new collection are not fixed up, since the handler only sees later
                    // changes.
                    if (_orders != null)
                    {
                        _orders.CollectionChanged -= FixupOrders;
                    }
                    _orders = value;
                    if (_orders != null)
                    {
                        _orders.CollectionChanged += FixupOrders;
                    }
                    OnNavigationPropertyChanged("Orders");
                }
            }
        }
        private TrackableCollection<Orders> _orders;
    
        [DataMember]
        public Seller Seller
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
        private Seller _seller;
    
        [DataMember]
        public TrackableCollection<ProposalItens> ProposalItens
        {
            get
            {
                if (_proposalItens == null)
                {
                    _proposalItens = new TrackableCollection<ProposalItens>();
                    _proposalItens.CollectionChanged += FixupProposalItens;
                }
                return _proposalItens;
            }
            set
            {
                // The same rules as Orders apply: refused while tracking, with the handler moved
                // over to the new collection.
                if (!ReferenceEquals(_proposalItens, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_proposalItens != null)
                    {
                        _proposalItens.CollectionChanged -= FixupProposalItens;
                    }
                    _proposalItens = value;
                    if (_proposalItens != null)
                    {
                        _proposalItens.CollectionChanged += FixupProposalItens;
                    }
                    OnNavigationPropertyChanged("ProposalItens");
                }
            }
        }
        private TrackableCollection<ProposalItens> _proposalItens;
    
        [DataMember]
        public TrackableCollection<ProposalPayments> ProposalPayments
        {
            get
            {
                if (_proposalPayments == null)
                {
                    _proposalPayments = new TrackableCollection<ProposalPayments>();
                    _proposalPayments.CollectionChanged += FixupProposalPayments;
                }
                return _proposalPayments;
            }
            set
            {
                // The same rules as Orders apply to ProposalPayments.
                if (!ReferenceEquals(_proposalPayments, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_proposalPayments != null)
                    {
                        _proposalPayments.CollectionChanged -= FixupProposalPayments;
                    }
                    _proposalPayments = value;
                    if (_proposalPayments != null)
                    {
                        _proposalPayments.CollectionChanged += FixupProposalPayments;
                    }
                    OnNavigationPropertyChanged("ProposalPayments");
                }
            }
        }
        private TrackableCollection<ProposalPayments> _proposalPayments;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged, or any state other than Added or Deleted, becomes Modified. An Added
            // object stays Added and a Deleted one stays Deleted; for example, editing
            // ProposalStatus on a new Added proposal leaves it Added.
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
        /// This raises the same notification as OnPropertyChanged, with no state change.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// This is an explicit implementation over a private event, so handlers can only be
        /// attached through the INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily, so any setter that reads ChangeTracker works even
                // on a freshly built object. Each tracker, whether created here or assigned, gets
                // HandleObjectStateChanging attached, and a replaced tracker has it detached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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

        /// <summary>
        /// A move to Deleted severs every relationship. The fixups triggered by clearing take this
        /// proposal out of the related entities' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// This is true between OnDeserializingMethod and OnDeserializedMethod. The Fixup methods
        /// and the foreign-key setters' reference checks consult it.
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
            // The object is tracked as soon as deserialization finishes, so later edits are
            // recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// References are set to null and collections are cleared in place rather than replaced,
        /// because the collection setters throw while tracking is enabled.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            Client = null;
            Company = null;
            Orders.Clear();
            Seller = null;
            ProposalItens.Clear();
            ProposalPayments.Clear();
        }

        #endregion
    
        #region Association Fixup
    
        private void FixupClient(Client previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // This proposal is removed from the previous Client's Proposal collection and added to
            // the new one. The Contains checks prevent a duplicate add or a needless remove.
            if (previousValue != null && previousValue.Proposal.Contains(this))
            {
                previousValue.Proposal.Remove(this);
            }
    
            if (Client != null)
            {
                if (!Client.Proposal.Contains(this))
                {
                    Client.Proposal.Add(this);
                }
                // The key is copied through the Id_Client setter. For example, a Client with
                // ID_Client 7 sets Id_Client to 7, and the setter keeps the reference because the
                // keys match. Id_Client is an int, so clearing Client leaves the old key in place.
                Id_Client = Client.ID_Client;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the new Client, the change has been undone and
                // the entry is removed; otherwise the previous Client is recorded. For example,
                // moving from A to B records A, and moving back to A finds A and removes the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Client")
                    && ChangeTracker.OriginalValues["Client"] == Client)
                {
                    ChangeTracker.OriginalValues.Remove("Client");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Client", previousValue);
                }
                // A newly linked Client that is not tracking yet is started, so tracking extends
                // to it.
                if (Client != null && !Client.ChangeTracker.ChangeTrackingEnabled)
                {
                    Client.StartTracking();
                }
            }
        }
    
        private void FixupCompany(Company previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The steps are the same as FixupClient. Id_Company is an int and keeps its value when
            // Company becomes null.
            if (previousValue != null && previousValue.Proposal.Contains(this))
            {
                previousValue.Proposal.Remove(this);
            }
    
            if (Company != null)
            {
                if (!Company.Proposal.Contains(this))
                {
                    Company.Proposal.Add(this);
                }
                Id_Company = Company.ID_Company;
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
    
        /// <summary>
        /// Unlike Client and Company, a null Seller also clears the nullable Id_Seller. When
        /// skipKeys is true, the key is left as it is.
        /// </summary>
        private void FixupSeller(Seller previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proposal.Contains(this))
            {
                previousValue.Proposal.Remove(this);
            }
    
            if (Seller != null)
            {
                if (!Seller.Proposal.Contains(this))
                {
                    Seller.Proposal.Add(this);
                }
                // Copying Seller.ID_Seller passes the setter's match check, so the Seller just
                // assigned is not dropped.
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
                    // As for Client, returning to the recorded original Seller removes the entry
                    // instead of recording it again.
                    ChangeTracker.RecordOriginalValue("Seller", previousValue);
                }
                if (Seller != null && !Seller.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seller.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This runs on every change to Orders. Added items are pointed at this proposal and, while
        /// tracking, are started if needed and recorded as additions; removed items are recorded as
        /// removals.
        /// </summary>
        private void FixupOrders(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Orders item in e.NewItems)
                {
                    // Each added item gets this proposal as its Proposal, whatever it pointed at
                    // before.
                    item.Proposal = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Orders", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Orders item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so an item
                    // already moved to another proposal keeps its new owner.
                    if (ReferenceEquals(item.Proposal, this))
                    {
                        item.Proposal = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Orders", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// ProposalItens are handled the same way as FixupOrders, and recorded under the name
        /// "ProposalItens".
        /// </summary>
        private void FixupProposalItens(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (ProposalItens item in e.NewItems)
                {
                    // Each added item gets this proposal as its Proposal, and while tracking it is
                    // started if needed.
                    item.Proposal = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProposalItens", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ProposalItens item in e.OldItems)
                {
                    // The back reference is cleared only if the item still points at this
                    // proposal.
                    if (ReferenceEquals(item.Proposal, this))
                    {
                        item.Proposal = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProposalItens", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// ProposalPayments are handled the same way again, and recorded under the name
        /// "ProposalPayments".
        /// </summary>
        private void FixupProposalPayments(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (ProposalPayments item in e.NewItems)
                {
                    item.Proposal = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProposalPayments", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ProposalPayments item in e.OldItems)
                {
                    // An item whose Proposal already points elsewhere is left untouched; its
                    // removal is still recorded while tracking.
                    if (ReferenceEquals(item.Proposal, this))
                    {
                        item.Proposal = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProposalPayments", item);
                    }
                }
            }
        }

        #endregion
    
    }
}
