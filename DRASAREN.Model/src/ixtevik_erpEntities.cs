using System.Data.EntityClient;
using System.Data.Objects;

namespace DRASAREN.Model
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ixtevik_erpEntities : ObjectContext
    {
        /// <summary>
        /// Passed as-is to ObjectContext, which reads it as a named-connection reference, so the
        /// application configuration file must contain a connection string entry called
        /// ixtevik_erpEntities. Otherwise construction fails before any query runs.
        /// </summary>
        public const string ConnectionString = "name=ixtevik_erpEntities";
        /// <summary>
        /// Must match the entity container name in the model metadata. Every CreateObjectSet call
        /// below resolves its entity set inside this container.
        /// </summary>
        public const string ContainerName = "ixtevik_erpEntities";
    
        #region Constructors
    
        /// <summary>
        /// Initializes a new ixtevik_erpEntities object using the connection string found in the 'ixtevik_erpEntities' section of the application configuration file.
        /// </summary>
        public ixtevik_erpEntities() : base(ConnectionString, ContainerName)
        {
            // Every constructor must call Initialize. Without it, records loaded through that
            // context skip the unchanged marking done in HandleObjectMaterialized.
            Initialize();
        }
    
        /// <summary>
        /// Initialize a new ixtevik_erpEntities object.
        /// </summary>
        public ixtevik_erpEntities(string connectionString) : base(connectionString, ContainerName)
        {
            // The argument is a full entity connection string or a "name=" reference, not a plain
            // database connection string. The container name stays fixed whichever is given.
            Initialize();
        }
    
        /// <summary>
        /// Initialize a new ixtevik_erpEntities object.
        /// </summary>
        public ixtevik_erpEntities(EntityConnection connection) : base(connection, ContainerName)
        {
            // The caller supplies the connection, so its lifetime and disposal are governed by how
            // ObjectContext treats an externally created EntityConnection, not by this class.
            Initialize();
        }
    
        /// <summary>
        /// Sets the context up for self-tracking entities. It is called once per instance from each
        /// constructor. Calling it twice would subscribe the handler twice, so each loaded record
        /// would be processed twice.
        /// </summary>
        private void Initialize()
        {
            // With proxy creation off, the context materializes instances of the declared entity
            // classes rather than runtime-generated subclasses. The self-tracking change tracker
            // lives on those plain classes, and records are expected to be passed around and
            // attached elsewhere as their declared types. Turning this on would change the runtime
            // type of loaded records.
            this.ContextOptions.ProxyCreationEnabled = false;
            // The handler runs for each object the context creates from query results. This is the
            // hook that makes every loaded record start out unchanged, whatever state its tracker
            // would otherwise report.
            ObjectMaterialized += new ObjectMaterializedEventHandler(HandleObjectMaterialized);
        }
    
        /// <summary>
        /// Non-self-tracking objects pass through untouched. For self-tracking ones the order
        /// matters: the state is reset first, the tracking flag is restored, and only then are
        /// reference key values stored. The stored keys are therefore taken from a record already
        /// marked unchanged.
        /// </summary>
        private void HandleObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            // The as-cast returns null for any materialized type that does not implement
            // IObjectWithChangeTracker. Those objects are skipped instead of throwing.
            var entity = e.Entity as IObjectWithChangeTracker;
            if (entity != null)
            {
                // The flag is captured before MarkAsUnchanged because that call may switch
                // tracking on or off as a side effect. The caller's choice of whether a freshly
                // loaded record tracks changes must survive the reset.
                bool changeTrackingEnabled = entity.ChangeTracker.ChangeTrackingEnabled;
                // try/finally makes sure the flag is put back even if MarkAsUnchanged throws. A
                // failure there still propagates out of the materialization event, so the query
                // that triggered it fails.
                try
                {
                    // A just-loaded record holds exactly what the store returned. Marking it
                    // unchanged keeps later saves from treating loaded values as edits.
                    entity.MarkAsUnchanged();
                }
                finally
                {
                    // Restores the captured value exactly, whether it was true or false. Example:
                    // if it was false before the call, it is false again afterwards, even if
                    // MarkAsUnchanged had turned it on.
                    entity.ChangeTracker.ChangeTrackingEnabled = changeTrackingEnabled;
                }
                // Runs after the state reset and outside the try/finally. If this throws, the
                // record has already been marked unchanged with its flag restored.
                this.StoreReferenceKeyValues(entity);
            }
        }
        
        #endregion
    
        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Account> Account
        {
            // Each entity set is created on first access and then reused for the life of the
            // context. The same pattern repeats for every property below. The check-then-assign
            // has no locking; ObjectContext itself is meant for use by a single thread at a time.
            // The string must name an entity set in the container, and CreateObjectSet throws on
            // first access if it does not.
            get { return _account  ?? (_account = CreateObjectSet<Account>("Account")); }
        }
        private ObjectSet<Account> _account;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Address_Type> Address_Type
        {
            get { return _address_Type  ?? (_address_Type = CreateObjectSet<Address_Type>("Address_Type")); }
        }
        private ObjectSet<Address_Type> _address_Type;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Bank> Bank
        {
            get { return _bank  ?? (_bank = CreateObjectSet<Bank>("Bank")); }
        }
        private ObjectSet<Bank> _bank;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<BankAccount> BankAccount
        {
            get { return _bankAccount  ?? (_bankAccount = CreateObjectSet<BankAccount>("BankAccount")); }
        }
        private ObjectSet<BankAccount> _bankAccount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<BankAccountBalance> BankAccountBalance
        {
            get { return _bankAccountBalance  ?? (_bankAccountBalance = CreateObjectSet<BankAccountBalance>("BankAccountBalance")); }
        }
        private ObjectSet<BankAccountBalance> _bankAccountBalance;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<BankCheckLayout> BankCheckLayout
        {
            get { return _bankCheckLayout  ?? (_bankCheckLayout = CreateObjectSet<BankCheckLayout>("BankCheckLayout")); }
        }
        private ObjectSet<BankCheckLayout> _bankCheckLayout;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<BankTransaction> BankTransaction
        {
            get { return _bankTransaction  ?? (_bankTransaction = CreateObjectSet<BankTransaction>("BankTransaction")); }
        }
        private ObjectSet<BankTransaction> _bankTransaction;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<City> City
        {
            get { return _city  ?? (_city = CreateObjectSet<City>("City")); }
        }
        private ObjectSet<City> _city;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Client> Client
        {
            get { return _client  ?? (_client = CreateObjectSet<Client>("Client")); }
        }
        private ObjectSet<Client> _client;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ClientAddress> ClientAddress
        {
            get { return _clientAddress  ?? (_clientAddress = CreateObjectSet<ClientAddress>("ClientAddress")); }
        }
        private ObjectSet<ClientAddress> _clientAddress;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ClientContact> ClientContact
        {
            get { return _clientContact  ?? (_clientContact = CreateObjectSet<ClientContact>("ClientContact")); }
        }
        private ObjectSet<ClientContact> _clientContact;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ClientType> ClientType
        {
            get { return _clientType  ?? (_clientType = CreateObjectSet<ClientType>("ClientType")); }
        }
        private ObjectSet<ClientType> _clientType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Company> Company
        {
            get { return _company  ?? (_company = CreateObjectSet<Company>("Company")); }
        }
        private ObjectSet<Company> _company;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CostCenter> CostCenter
        {
            get { return _costCenter  ?? (_costCenter = CreateObjectSet<CostCenter>("CostCenter")); }
        }
        private ObjectSet<CostCenter> _costCenter;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CountParam> CountParam
        {
            get { return _countParam  ?? (_countParam = CreateObjectSet<CountParam>("CountParam")); }
        }
        private ObjectSet<CountParam> _countParam;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Country> Country
        {
            get { return _country  ?? (_country = CreateObjectSet<Country>("Country")); }
        }
        private ObjectSet<Country> _country;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Debt> Debt
        {
            get { return _debt  ?? (_debt = CreateObjectSet<Debt>("Debt")); }
        }
        private ObjectSet<Debt> _debt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DebtParcels> DebtParcels
        {
            get { return _debtParcels  ?? (_debtParcels = CreateObjectSet<DebtParcels>("DebtParcels")); }
        }
        private ObjectSet<DebtParcels> _debtParcels;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DebtPayment> DebtPayment
        {
            get { return _debtPayment  ?? (_debtPayment = CreateObjectSet<DebtPayment>("DebtPayment")); }
        }
        private ObjectSet<DebtPayment> _debtPayment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DebtRecurring> DebtRecurring
        {
            get { return _debtRecurring  ?? (_debtRecurring = CreateObjectSet<DebtRecurring>("DebtRecurring")); }
        }
        private ObjectSet<DebtRecurring> _debtRecurring;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Invoice> Invoice
        {
            get { return _invoice  ?? (_invoice = CreateObjectSet<Invoice>("Invoice")); }
        }
        private ObjectSet<Invoice> _invoice;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<InvoiceItens> InvoiceItens
        {
            // The entity set names are used exactly as declared in the model, including spellings
            // such as InvoiceItens. Renaming one here without renaming it in the model breaks the
            // lookup on first access.
            get { return _invoiceItens  ?? (_invoiceItens = CreateObjectSet<InvoiceItens>("InvoiceItens")); }
        }
        private ObjectSet<InvoiceItens> _invoiceItens;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<InvoicePayments> InvoicePayments
        {
            get { return _invoicePayments  ?? (_invoicePayments = CreateObjectSet<InvoicePayments>("InvoicePayments")); }
        }
        private ObjectSet<InvoicePayments> _invoicePayments;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<LogMessage> LogMessage
        {
            get { return _logMessage  ?? (_logMessage = CreateObjectSet<LogMessage>("LogMessage")); }
        }
        private ObjectSet<LogMessage> _logMessage;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Module> Module
        {
            get { return _module  ?? (_module = CreateObjectSet<Module>("Module")); }
        }
        private ObjectSet<Module> _module;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ModuleGroup> ModuleGroup
        {
            get { return _moduleGroup  ?? (_moduleGroup = CreateObjectSet<ModuleGroup>("ModuleGroup")); }
        }
        private ObjectSet<ModuleGroup> _moduleGroup;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<OrderItens> OrderItens
        {
            get { return _orderItens  ?? (_orderItens = CreateObjectSet<OrderItens>("OrderItens")); }
        }
        private ObjectSet<OrderItens> _orderItens;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<OrderPayments> OrderPayments
        {
            get { return _orderPayments  ?? (_orderPayments = CreateObjectSet<OrderPayments>("OrderPayments")); }
        }
        private ObjectSet<OrderPayments> _orderPayments;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Orders> Orders
        {
            get { return _orders  ?? (_orders = CreateObjectSet<Orders>("Orders")); }
        }
        private ObjectSet<Orders> _orders;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<PageLink> PageLink
        {
            get { return _pageLink  ?? (_pageLink = CreateObjectSet<PageLink>("PageLink")); }
        }
        private ObjectSet<PageLink> _pageLink;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Phrase> Phrase
        {
            get { return _phrase  ?? (_phrase = CreateObjectSet<Phrase>("Phrase")); }
        }
        private ObjectSet<Phrase> _phrase;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Product> Product
        {
            get { return _product  ?? (_product = CreateObjectSet<Product>("Product")); }
        }
        private ObjectSet<Product> _product;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ProductType> ProductType
        {
            get { return _productType  ?? (_productType = CreateObjectSet<ProductType>("ProductType")); }
        }
        private ObjectSet<ProductType> _productType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Project> Project
        {
            get { return _project  ?? (_project = CreateObjectSet<Project>("Project")); }
        }
        private ObjectSet<Project> _project;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Proposal> Proposal
        {
            get { return _proposal  ?? (_proposal = CreateObjectSet<Proposal>("Proposal")); }
        }
        private ObjectSet<Proposal> _proposal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ProposalItens> ProposalItens
        {
            get { return _proposalItens  ?? (_proposalItens = CreateObjectSet<ProposalItens>("ProposalItens")); }
        }
        private ObjectSet<ProposalItens> _proposalItens;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ProposalPayments> ProposalPayments
        {
            get { return _proposalPayments  ?? (_proposalPayments = CreateObjectSet<ProposalPayments>("ProposalPayments")); }
        }
        private ObjectSet<ProposalPayments> _proposalPayments;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Receivable> Receivable
        {
            get { return _receivable  ?? (_receivable = CreateObjectSet<Receivable>("Receivable")); }
        }
        private ObjectSet<Receivable> _receivable;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ReceivableParcels> ReceivableParcels
        {
            get { return _receivableParcels  ?? (_receivableParcels = CreateObjectSet<ReceivableParcels>("ReceivableParcels")); }
        }
        private ObjectSet<ReceivableParcels> _receivableParcels;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ReceivablePayment> ReceivablePayment
        {
            get { return _receivablePayment  ?? (_receivablePayment = CreateObjectSet<ReceivablePayment>("ReceivablePayment")); }
        }
        private ObjectSet<ReceivablePayment> _receivablePayment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ReceivableRecurring> ReceivableRecurring
        {
            get { return _receivableRecurring  ?? (_receivableRecurring = CreateObjectSet<ReceivableRecurring>("ReceivableRecurring")); }
        }
        private ObjectSet<ReceivableRecurring> _receivableRecurring;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RecurringType> RecurringType
        {
            get { return _recurringType  ?? (_recurringType = CreateObjectSet<RecurringType>("RecurringType")); }
        }
        private ObjectSet<RecurringType> _recurringType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Rights> Rights
        {
            get { return _rights  ?? (_rights = CreateObjectSet<Rights>("Rights")); }
        }
        private ObjectSet<Rights> _rights;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SecurityGroup> SecurityGroup
        {
            get { return _securityGroup  ?? (_securityGroup = CreateObjectSet<SecurityGroup>("SecurityGroup")); }
        }
        private ObjectSet<SecurityGroup> _securityGroup;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SecurityGroup_Users> SecurityGroup_Users
        {
            // The set name contains an underscore, like Address_Type, ServiceRequest_Historic and
            // TroubleTicket_Historic. Whatever the C# property is called, the string must keep the
            // model's spelling.
            get { return _securityGroup_Users  ?? (_securityGroup_Users = CreateObjectSet<SecurityGroup_Users>("SecurityGroup_Users")); }
        }
        private ObjectSet<SecurityGroup_Users> _securityGroup_Users;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Seller> Seller
        {
            get { return _seller  ?? (_seller = CreateObjectSet<Seller>("Seller")); }
        }
        private ObjectSet<Seller> _seller;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ServiceRequest> ServiceRequest
        {
            get { return _serviceRequest  ?? (_serviceRequest = CreateObjectSet<ServiceRequest>("ServiceRequest")); }
        }
        private ObjectSet<ServiceRequest> _serviceRequest;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ServiceRequest_Historic> ServiceRequest_Historic
        {
            get { return _serviceRequest_Historic  ?? (_serviceRequest_Historic = CreateObjectSet<ServiceRequest_Historic>("ServiceRequest_Historic")); }
        }
        private ObjectSet<ServiceRequest_Historic> _serviceRequest_Historic;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ShortCut> ShortCut
        {
            get { return _shortCut  ?? (_shortCut = CreateObjectSet<ShortCut>("ShortCut")); }
        }
        private ObjectSet<ShortCut> _shortCut;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<State> State
        {
            get { return _state  ?? (_state = CreateObjectSet<State>("State")); }
        }
        private ObjectSet<State> _state;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Stock> Stock
        {
            get { return _stock  ?? (_stock = CreateObjectSet<Stock>("Stock")); }
        }
        private ObjectSet<Stock> _stock;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<StockTransaction> StockTransaction
        {
            get { return _stockTransaction  ?? (_stockTransaction = CreateObjectSet<StockTransaction>("StockTransaction")); }
        }
        private ObjectSet<StockTransaction> _stockTransaction;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Supplier> Supplier
        {
            get { return _supplier  ?? (_supplier = CreateObjectSet<Supplier>("Supplier")); }
        }
        private ObjectSet<Supplier> _supplier;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SupplierAddress> SupplierAddress
        {
            get { return _supplierAddress  ?? (_supplierAddress = CreateObjectSet<SupplierAddress>("SupplierAddress")); }
        }
        private ObjectSet<SupplierAddress> _supplierAddress;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SupplierContact> SupplierContact
        {
            get { return _supplierContact  ?? (_supplierContact = CreateObjectSet<SupplierContact>("SupplierContact")); }
        }
        private ObjectSet<SupplierContact> _supplierContact;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SupplierType> SupplierType
        {
            get { return _supplierType  ?? (_supplierType = CreateObjectSet<SupplierType>("SupplierType")); }
        }
        private ObjectSet<SupplierType> _supplierType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Teste> Teste
        {
            // This set is exposed like every other. Its records also pass through the
            // materialization handler when loaded.
            get { return _teste  ?? (_teste = CreateObjectSet<Teste>("Teste")); }
        }
        private ObjectSet<Teste> _teste;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TimeSheet> TimeSheet
        {
            get { return _timeSheet  ?? (_timeSheet = CreateObjectSet<TimeSheet>("TimeSheet")); }
        }
        private ObjectSet<TimeSheet> _timeSheet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TransactionType> TransactionType
        {
            get { return _transactionType  ?? (_transactionType = CreateObjectSet<TransactionType>("TransactionType")); }
        }
        private ObjectSet<TransactionType> _transactionType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TroubleTicket> TroubleTicket
        {
            get { return _troubleTicket  ?? (_troubleTicket = CreateObjectSet<TroubleTicket>("TroubleTicket")); }
        }
        private ObjectSet<TroubleTicket> _troubleTicket;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TroubleTicket_Historic> TroubleTicket_Historic
        {
            get { return _troubleTicket_Historic  ?? (_troubleTicket_Historic = CreateObjectSet<TroubleTicket_Historic>("TroubleTicket_Historic")); }
        }
        private ObjectSet<TroubleTicket_Historic> _troubleTicket_Historic;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<UnitMeasurement> UnitMeasurement
        {
            get { return _unitMeasurement  ?? (_unitMeasurement = CreateObjectSet<UnitMeasurement>("UnitMeasurement")); }
        }
        private ObjectSet<UnitMeasurement> _unitMeasurement;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Users> Users
        {
            // The last set in the container. A new set added to the model needs its own property
            // following this same lazy pattern; otherwise it is reachable only through
            // CreateObjectSet calls elsewhere.
            get { return _users  ?? (_users = CreateObjectSet<Users>("Users")); }
        }
        private ObjectSet<Users> _users;

        #endregion

    }
    
    #endregion

}
