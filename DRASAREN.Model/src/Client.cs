/*
 * Holds one client record: its key, the ID_Company and ID_ClientType foreign keys, plain text
 * fields, one reference each to a Company and a ClientType, and collections of related entities.
 * Setting a reference or changing a collection runs a Fixup method that updates the other side of
 * the link and the matching foreign key, and reports the change to the ChangeTracker. Setting a
 * foreign key to a value that no longer matches the loaded reference drops that reference. During
 * data-contract deserialization the IsDeserializing flag stops all fixups, so the incoming graph
 * is stored as it arrives, and change tracking is switched on once it is complete.
 */
namespace DRASAREN.Model
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// The KnownType list tells DataContractSerializer which related types may appear in a
    /// serialized graph. IsReference=true keeps object identity, so the two-way links (a Client in
    /// its Company's list and that Company on the Client) serialize without endless recursion.
    /// </summary>
    [KnownType(typeof(BankTransaction))]
    [KnownType(typeof(Proposal))]
    [KnownType(typeof(Receivable))]
    [KnownType(typeof(ReceivableRecurring))]
    [DataContract(IsReference=true)]
    [KnownType(typeof(ClientType))]
    [KnownType(typeof(Company))]
    [KnownType(typeof(ClientAddress))]
    [KnownType(typeof(ClientContact))]
    [KnownType(typeof(Invoice))]
    [KnownType(typeof(Orders))]
    [KnownType(typeof(Project))]
    public class Client : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Primary key. It can be freely reassigned while tracking is off or while the object is in
        /// the Added state. Any other tracked state makes a change throw, while assigning the same
        /// value never throws.
        /// </summary>
        [DataMember]
        public int ID_Client
        {
            get { return _iD_Client; }
            set
            {
                if (_iD_Client != value)
                {
                    // For example, a client loaded with tracking on and state Unchanged throws
                    // here, while a new client marked Added can still take a key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'ID_Client' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iD_Client = value;
                    OnPropertyChanged("ID_Client");
                }
            }
        }
        private int _iD_Client;
    
        /// <summary>
        /// Foreign key to Company, kept consistent with the Company reference.
        /// </summary>
        [DataMember]
        public int Id_Company
        {
            get { return _id_Company; }
            set
            {
                if (_id_Company != value)
                {
                    // The old key is passed to the tracker before the Company reference is
                    // touched, because dropping that reference below runs FixupCompany, which
                    // records further changes.
                    ChangeTracker.RecordOriginalValue("Id_Company", _id_Company);
                    if (!IsDeserializing)
                    {
                        // A loaded Company whose ID differs from the new key is dropped, so
                        // reference and key never disagree. Trace: Company has ID 5 and Id_Company
                        // is set to 7. Company becomes null, FixupCompany removes this client from
                        // that Company's Client list, and then _id_Company becomes 7. When
                        // FixupCompany itself assigns Company.ID_Company here, the IDs match and
                        // nothing is dropped.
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
    
        /// <summary>
        /// Like the other string setters, this compares with string equality, so assigning an equal
        /// value raises no event and leaves the tracked state unchanged.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        private string _name;
    
        [DataMember]
        public string CNPJ
        {
            get { return _cNPJ; }
            set
            {
                if (_cNPJ != value)
                {
                    _cNPJ = value;
                    OnPropertyChanged("CNPJ");
                }
            }
        }
        private string _cNPJ;
    
        [DataMember]
        public string Inscricao_Estadual
        {
            get { return _inscricao_Estadual; }
            set
            {
                if (_inscricao_Estadual != value)
                {
                    _inscricao_Estadual = value;
                    OnPropertyChanged("Inscricao_Estadual");
                }
            }
        }
        private string _inscricao_Estadual;
    
        [DataMember]
        public string Inscricao_Municipal
        {
            get { return _inscricao_Municipal; }
            set
            {
                if (_inscricao_Municipal != value)
                {
                    _inscricao_Municipal = value;
                    OnPropertyChanged("Inscricao_Municipal");
                }
            }
        }
        private string _inscricao_Municipal;
    
        [DataMember]
        public string CPF
        {
            get { return _cPF; }
            set
            {
                if (_cPF != value)
                {
                    _cPF = value;
                    OnPropertyChanged("CPF");
                }
            }
        }
        private string _cPF;
    
        [DataMember]
        public string RG
        {
            get { return _rG; }
            set
            {
                if (_rG != value)
                {
                    _rG = value;
                    OnPropertyChanged("RG");
                }
            }
        }
        private string _rG;
    
        /// <summary>
        /// Optional foreign key to ClientType; null means no type, and the lifted comparison below
        /// treats null and any number as different.
        /// </summary>
        [DataMember]
        public Nullable<int> Id_ClientType
        {
            get { return _id_ClientType; }
            set
            {
                if (_id_ClientType != value)
                {
                    // The value before the change goes to the tracker first, as in Id_Company.
                    ChangeTracker.RecordOriginalValue("Id_ClientType", _id_ClientType);
                    if (!IsDeserializing)
                    {
                        // Trace: ClientType has ID 2 and this is set to 3. ClientType becomes
                        // null, and FixupClientType then nulls Id_ClientType through a nested call
                        // to this setter. Control then comes back here, and the assignment below
                        // stores 3, so the given value is what remains.
                        if (ClientType != null && ClientType.ID_ClientType != value)
                        {
                            ClientType = null;
                        }
                    }
                    _id_ClientType = value;
                    OnPropertyChanged("Id_ClientType");
                }
            }
        }
        private Nullable<int> _id_ClientType;
    
        [DataMember]
        public string Razao_Social
        {
            get { return _razao_Social; }
            set
            {
                if (_razao_Social != value)
                {
                    _razao_Social = value;
                    OnPropertyChanged("Razao_Social");
                }
            }
        }
        private string _razao_Social;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Collection of BankTransaction items linked to this client. The getter never returns
        /// null: it creates an empty collection on first read and attaches FixupBankTransaction, so
        /// every Add or Remove goes through the fixup.
        /// </summary>
        [DataMember]
        public TrackableCollection<BankTransaction> BankTransaction
        {
            get
            {
                if (_bankTransaction == null)
                {
                    _bankTransaction = new TrackableCollection<BankTransaction>();
                    _bankTransaction.CollectionChanged += FixupBankTransaction;
                }
                return _bankTransaction;
            }
            set
            {
                // The handler moves from the old collection to the new one, so only the collection
                // currently held reports to this client.
                if (!ReferenceEquals(_bankTransaction, value))
                {
                    // Swapping the whole collection raises no CollectionChanged for its items, so
                    // while tracking is on the tracker would see none of the implied additions or
                    // removals. The swap is therefore only allowed with tracking off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_bankTransaction != null)
                    {
                        _bankTransaction.CollectionChanged -= FixupBankTransaction;
                    }
                    _bankTransaction = value;
                    if (_bankTransaction != null)
                    {
                        _bankTransaction.CollectionChanged += FixupBankTransaction;
                    }
                    OnNavigationPropertyChanged("BankTransaction");
                }
            }
        }
        private TrackableCollection<BankTransaction> _bankTransaction;
    
        /// <summary>
        /// Setting the reference stores it before calling FixupClientType, because the fixup reads
        /// ClientType to decide the new key and the link on the other side.
        /// </summary>
        [DataMember]
        public ClientType ClientType
        {
            get { return _clientType; }
            set
            {
                if (!ReferenceEquals(_clientType, value))
                {
                    // The previous value is kept so the fixup can remove this client from the old
                    // type's Client list and record it as the original value.
                    var previousValue = _clientType;
                    _clientType = value;
                    FixupClientType(previousValue);
                    OnNavigationPropertyChanged("ClientType");
                }
            }
        }
        private ClientType _clientType;
    
        /// <summary>
        /// Works like ClientType: the field is stored first, then FixupCompany updates the Company
        /// side and Id_Company. Only a different instance (a ReferenceEquals check) triggers any of
        /// this.
        /// </summary>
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
    
        /// <summary>
        /// Same lazy-create and swap rules as BankTransaction, with FixupClientAddress as the
        /// handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<ClientAddress> ClientAddress
        {
            get
            {
                if (_clientAddress == null)
                {
                    _clientAddress = new TrackableCollection<ClientAddress>();
                    _clientAddress.CollectionChanged += FixupClientAddress;
                }
                return _clientAddress;
            }
            set
            {
                if (!ReferenceEquals(_clientAddress, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_clientAddress != null)
                    {
                        _clientAddress.CollectionChanged -= FixupClientAddress;
                    }
                    _clientAddress = value;
                    if (_clientAddress != null)
                    {
                        _clientAddress.CollectionChanged += FixupClientAddress;
                    }
                    OnNavigationPropertyChanged("ClientAddress");
                }
            }
        }
        private TrackableCollection<ClientAddress> _clientAddress;
    
        /// <summary>
        /// Same lazy-create and swap rules as BankTransaction, with FixupClientContact as the
        /// handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<ClientContact> ClientContact
        {
            get
            {
                if (_clientContact == null)
                {
                    _clientContact = new TrackableCollection<ClientContact>();
                    _clientContact.CollectionChanged += FixupClientContact;
                }
                return _clientContact;
            }
            set
            {
                if (!ReferenceEquals(_clientContact, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_clientContact != null)
                    {
                        _clientContact.CollectionChanged -= FixupClientContact;
                    }
                    _clientContact = value;
                    if (_clientContact != null)
                    {
                        _clientContact.CollectionChanged += FixupClientContact;
                    }
                    OnNavigationPropertyChanged("ClientContact");
                }
            }
        }
        private TrackableCollection<ClientContact> _clientContact;
    
        /// <summary>
        /// Same lazy-create and swap rules as BankTransaction, with FixupInvoice as the handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Invoice> Invoice
        {
            get
            {
                if (_invoice == null)
                {
                    _invoice = new TrackableCollection<Invoice>();
                    _invoice.CollectionChanged += FixupInvoice;
                }
                return _invoice;
            }
            set
            {
                if (!ReferenceEquals(_invoice, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_invoice != null)
                    {
                        _invoice.CollectionChanged -= FixupInvoice;
                    }
                    _invoice = value;
                    if (_invoice != null)
                    {
                        _invoice.CollectionChanged += FixupInvoice;
                    }
                    OnNavigationPropertyChanged("Invoice");
                }
            }
        }
        private TrackableCollection<Invoice> _invoice;
    
        /// <summary>
        /// Same lazy-create and swap rules as BankTransaction, with FixupOrders as the handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Orders> Orders
        {
            get
            {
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
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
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
    
        /// <summary>
        /// Same lazy-create and swap rules as BankTransaction, with FixupProject as the handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Project> Project
        {
            get
            {
                if (_project == null)
                {
                    _project = new TrackableCollection<Project>();
                    _project.CollectionChanged += FixupProject;
                }
                return _project;
            }
            set
            {
                if (!ReferenceEquals(_project, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_project != null)
                    {
                        _project.CollectionChanged -= FixupProject;
                    }
                    _project = value;
                    if (_project != null)
                    {
                        _project.CollectionChanged += FixupProject;
                    }
                    OnNavigationPropertyChanged("Project");
                }
            }
        }
        private TrackableCollection<Project> _project;
    
        /// <summary>
        /// Same lazy-create and swap rules as BankTransaction, with FixupProposal as the handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Proposal> Proposal
        {
            get
            {
                if (_proposal == null)
                {
                    _proposal = new TrackableCollection<Proposal>();
                    _proposal.CollectionChanged += FixupProposal;
                }
                return _proposal;
            }
            set
            {
                if (!ReferenceEquals(_proposal, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_proposal != null)
                    {
                        _proposal.CollectionChanged -= FixupProposal;
                    }
                    _proposal = value;
                    if (_proposal != null)
                    {
                        _proposal.CollectionChanged += FixupProposal;
                    }
                    OnNavigationPropertyChanged("Proposal");
                }
            }
        }
        private TrackableCollection<Proposal> _proposal;
    
        /// <summary>
        /// Same lazy-create and swap rules as BankTransaction, with FixupReceivable as the handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Receivable> Receivable
        {
            get
            {
                if (_receivable == null)
                {
                    _receivable = new TrackableCollection<Receivable>();
                    _receivable.CollectionChanged += FixupReceivable;
                }
                return _receivable;
            }
            set
            {
                if (!ReferenceEquals(_receivable, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_receivable != null)
                    {
                        _receivable.CollectionChanged -= FixupReceivable;
                    }
                    _receivable = value;
                    if (_receivable != null)
                    {
                        _receivable.CollectionChanged += FixupReceivable;
                    }
                    OnNavigationPropertyChanged("Receivable");
                }
            }
        }
        private TrackableCollection<Receivable> _receivable;
    
        /// <summary>
        /// Same lazy-create and swap rules as BankTransaction, with FixupReceivableRecurring as the
        /// handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<ReceivableRecurring> ReceivableRecurring
        {
            get
            {
                if (_receivableRecurring == null)
                {
                    _receivableRecurring = new TrackableCollection<ReceivableRecurring>();
                    _receivableRecurring.CollectionChanged += FixupReceivableRecurring;
                }
                return _receivableRecurring;
            }
            set
            {
                if (!ReferenceEquals(_receivableRecurring, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_receivableRecurring != null)
                    {
                        _receivableRecurring.CollectionChanged -= FixupReceivableRecurring;
                    }
                    _receivableRecurring = value;
                    if (_receivableRecurring != null)
                    {
                        _receivableRecurring.CollectionChanged += FixupReceivableRecurring;
                    }
                    OnNavigationPropertyChanged("ReceivableRecurring");
                }
            }
        }
        private TrackableCollection<ReceivableRecurring> _receivableRecurring;

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// Called by the scalar setters, including the foreign keys that fixups assign. This is why
        /// linking a new Company to a tracked client also marks the client Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, so an edited new object is still Added and a
            // deleted one stays Deleted. Any other state becomes Modified.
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
        /// Navigation changes only notify listeners and leave the state alone. Their tracking is
        /// done by the Fixup methods, through original values and collection records.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: subscribers must reach the event through
        /// INotifyPropertyChanged, and the handlers are kept in the private event below.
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
        /// Serialized with the entity, so the state and the recorded changes travel with it. The
        /// getter creates a tracker on first use, so this property never reads as null.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The subscription lets a change to the Deleted state unlink this client from
                    // its related entities.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one. Without this, a
                // replaced tracker would still call into this object, and the new one, such as a
                // tracker assigned during deserialization, would not.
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
    
        /// <summary>
        /// Reacts only to a move into Deleted. Clearing the links at that point removes this client
        /// from its Company's and ClientType's lists and releases the children in each collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set,
        /// every Fixup method returns at once and the foreign-key setters keep their references.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the serializer fills any member, so the later property and collection
        /// assignments cause no fixups and record no changes.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled. The flag is cleared first, so any change made once
        /// tracking is on goes through the normal fixups.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // A received client starts tracking at once, so later edits are recorded against the
            // state that was serialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each collection is read through its getter, which may create an empty collection, and is
        /// then cleared. The references go through their setters, so the Fixup methods also update
        /// the other side.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            BankTransaction.Clear();
            // Through FixupClientType, this also sets Id_ClientType to null. Setting Company to
            // null below leaves Id_Company as it was, because FixupCompany has no branch for a
            // null Company.
            ClientType = null;
            Company = null;
            ClientAddress.Clear();
            ClientContact.Clear();
            Invoice.Clear();
            Orders.Clear();
            Project.Clear();
            Proposal.Clear();
            Receivable.Clear();
            ReceivableRecurring.Clear();
        }
    
        /// <summary>
        /// skipKeys, false at the only call here, lets a caller clear the reference without nulling
        /// Id_ClientType.
        /// </summary>
        private void FixupClientType(ClientType previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains checks on both sides mean that repeated or re-entrant calls never
            // remove or add this client twice.
            if (previousValue != null && previousValue.Client.Contains(this))
            {
                previousValue.Client.Remove(this);
            }
    
            if (ClientType != null)
            {
                if (!ClientType.Client.Contains(this))
                {
                    ClientType.Client.Add(this);
                }
                // Copies the type's key, so Id_ClientType always follows the reference. That
                // setter finds matching IDs and leaves ClientType in place.
                Id_ClientType = ClientType.ID_ClientType;
            }
            else if (!skipKeys)
            {
                Id_ClientType = null;
            }
    
            // The "ClientType" original-value entry is removed when the reference returns to the
            // recorded original value, and otherwise the previous value is recorded. Trace: A to B
            // records A. Then B to A finds A recorded and removes the entry, leaving no net
            // change.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ClientType")
                    && ChangeTracker.OriginalValues["ClientType"] == ClientType)
                {
                    ChangeTracker.OriginalValues.Remove("ClientType");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ClientType", previousValue);
                }
                // A type newly linked to a tracked client gets StartTracking, so later changes on
                // it are recorded too.
                if (ClientType != null && !ClientType.ChangeTracker.ChangeTrackingEnabled)
                {
                    ClientType.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupClientType, with two differences. There is no skipKeys parameter, and
        /// a null Company leaves Id_Company untouched, so the key keeps its last value.
        /// </summary>
        private void FixupCompany(Company previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Client.Contains(this))
            {
                previousValue.Client.Remove(this);
            }
    
            if (Company != null)
            {
                if (!Company.Client.Contains(this))
                {
                    Company.Client.Add(this);
                }
                // Copies the company's key. The Id_Company setter then sees matching IDs and keeps
                // Company, so this call does not loop back here.
                Id_Company = Company.ID_Company;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The original-value entry follows the same rule as for ClientType: it is removed
                // on a return to the recorded value and recorded otherwise.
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
        /// Handles CollectionChanged on BankTransaction. The same pattern is repeated for each
        /// collection below, with only the element type and the name passed to the tracker
        /// changing. Both lists in the event args can be null, so each one is checked on its own. A
        /// replace event fills both.
        /// </summary>
        private void FixupBankTransaction(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (BankTransaction item in e.NewItems)
                {
                    // Points each added item back at this client. With tracking on, an untracked
                    // item is started, and the addition is recorded under the property name
                    // "BankTransaction".
                    item.Client = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("BankTransaction", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (BankTransaction item in e.OldItems)
                {
                    // The item's Client is cleared only if it still points here. An item already
                    // moved to another client keeps its new owner.
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    // The removal is recorded even when the item's Client was not this one, as
                    // long as tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("BankTransaction", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupBankTransaction, applied to ClientAddress items and recorded under
        /// "ClientAddress".
        /// </summary>
        private void FixupClientAddress(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (ClientAddress item in e.NewItems)
                {
                    item.Client = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ClientAddress", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ClientAddress item in e.OldItems)
                {
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ClientAddress", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupBankTransaction, applied to ClientContact items and recorded under
        /// "ClientContact".
        /// </summary>
        private void FixupClientContact(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (ClientContact item in e.NewItems)
                {
                    item.Client = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ClientContact", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ClientContact item in e.OldItems)
                {
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ClientContact", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupBankTransaction, applied to Invoice items and recorded under
        /// "Invoice".
        /// </summary>
        private void FixupInvoice(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Invoice item in e.NewItems)
                {
                    item.Client = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Invoice", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Invoice item in e.OldItems)
                {
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Invoice", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupBankTransaction, applied to Orders items and recorded under
        /// "Orders".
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
                    item.Client = this;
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
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Orders", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupBankTransaction, applied to Project items and recorded under
        /// "Project".
        /// </summary>
        private void FixupProject(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Project item in e.NewItems)
                {
                    item.Client = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Project", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Project item in e.OldItems)
                {
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Project", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupBankTransaction, applied to Proposal items and recorded under
        /// "Proposal".
        /// </summary>
        private void FixupProposal(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Proposal item in e.NewItems)
                {
                    item.Client = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proposal", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Proposal item in e.OldItems)
                {
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proposal", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupBankTransaction, applied to Receivable items and recorded under
        /// "Receivable".
        /// </summary>
        private void FixupReceivable(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Receivable item in e.NewItems)
                {
                    item.Client = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Receivable", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Receivable item in e.OldItems)
                {
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Receivable", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupBankTransaction, applied to ReceivableRecurring items and recorded
        /// under "ReceivableRecurring".
        /// </summary>
        private void FixupReceivableRecurring(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (ReceivableRecurring item in e.NewItems)
                {
                    item.Client = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ReceivableRecurring", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ReceivableRecurring item in e.OldItems)
                {
                    // As in the other collection fixups, an item that has already moved to another
                    // client keeps that owner.
                    if (ReferenceEquals(item.Client, this))
                    {
                        item.Client = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ReceivableRecurring", item);
                    }
                }
            }
        }

        #endregion

    }
}
