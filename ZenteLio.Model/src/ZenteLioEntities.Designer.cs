namespace ZenteLio.Model
{
    using System.Data.Objects;
    using System.Data.EntityClient;

    public class ZenteLioEntities : ObjectContext
    {
        #region Construtores
        public ZenteLioEntities() : 
                base("name=ZenteLioEntities", "ZenteLioEntities")
        {
                this.ContextOptions.LazyLoadingEnabled = true;
        }
        public ZenteLioEntities(string connectionString) : 
                base(connectionString, "ZenteLioEntities")
        {
                this.ContextOptions.LazyLoadingEnabled = true;
        }
        public ZenteLioEntities(EntityConnection connection) : 
                base(connection, "ZenteLioEntities")
        {
                this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet Properties
        private global::System.Data.Objects.ObjectSet<Account> _Account;
        public ObjectSet<Account> Account
        {
            get
            {
                if ((_Account == null))
                {
                    _Account = base.CreateObjectSet<Account>("Account");
                }
                return _Account;
            }
        }

        private global::System.Data.Objects.ObjectSet<Address_Type> _Address_Type;
        public ObjectSet<Address_Type> Address_Type
        {
            get
            {
                if ((_Address_Type == null))
                {
                    _Address_Type = base.CreateObjectSet<Address_Type>("Address_Type");
                }
                return _Address_Type;
            }
        }

        private global::System.Data.Objects.ObjectSet<Bank> _Bank;
        public ObjectSet<Bank> Bank
        {
            get
            {
                if ((_Bank == null))
                {
                    _Bank = base.CreateObjectSet<Bank>("Bank");
                }
                return _Bank;
            }
        }

        private global::System.Data.Objects.ObjectSet<BankAccount> _BankAccount;
        public ObjectSet<BankAccount> BankAccount
        {
            get
            {
                if ((_BankAccount == null))
                {
                    _BankAccount = base.CreateObjectSet<BankAccount>("BankAccount");
                }
                return _BankAccount;
            }
        }

        private global::System.Data.Objects.ObjectSet<BankAccountBalance> _BankAccountBalance;
        public ObjectSet<BankAccountBalance> BankAccountBalance
        {
            get
            {
                if ((_BankAccountBalance == null))
                {
                    _BankAccountBalance = base.CreateObjectSet<BankAccountBalance>("BankAccountBalance");
                }
                return _BankAccountBalance;
            }
        }

        private global::System.Data.Objects.ObjectSet<BankCheckLayout> _BankCheckLayout;
        public ObjectSet<BankCheckLayout> BankCheckLayout
        {
            get
            {
                if ((_BankCheckLayout == null))
                {
                    _BankCheckLayout = base.CreateObjectSet<BankCheckLayout>("BankCheckLayout");
                }
                return _BankCheckLayout;
            }
        }

        private global::System.Data.Objects.ObjectSet<BankTransaction> _BankTransaction;
        public ObjectSet<BankTransaction> BankTransaction
        {
            get
            {
                if ((_BankTransaction == null))
                {
                    _BankTransaction = base.CreateObjectSet<BankTransaction>("BankTransaction");
                }
                return _BankTransaction;
            }
        }

        private global::System.Data.Objects.ObjectSet<City> _City;
        public ObjectSet<City> City
        {
            get
            {
                if ((_City == null))
                {
                    _City = base.CreateObjectSet<City>("City");
                }
                return _City;
            }
        }

        private global::System.Data.Objects.ObjectSet<Client> _Client;
        public ObjectSet<Client> Client
        {
            get
            {
                if ((_Client == null))
                {
                    _Client = base.CreateObjectSet<Client>("Client");
                }
                return _Client;
            }
        }

        private global::System.Data.Objects.ObjectSet<ClientAddress> _ClientAddress;
        public ObjectSet<ClientAddress> ClientAddress
        {
            get
            {
                if ((_ClientAddress == null))
                {
                    _ClientAddress = base.CreateObjectSet<ClientAddress>("ClientAddress");
                }
                return _ClientAddress;
            }
        }

        private global::System.Data.Objects.ObjectSet<ClientContact> _ClientContact;
        public ObjectSet<ClientContact> ClientContact
        {
            get
            {
                if ((_ClientContact == null))
                {
                    _ClientContact = base.CreateObjectSet<ClientContact>("ClientContact");
                }
                return _ClientContact;
            }
        }

        private global::System.Data.Objects.ObjectSet<ClientType> _ClientType;
        public ObjectSet<ClientType> ClientType
        {
            get
            {
                if ((_ClientType == null))
                {
                    _ClientType = base.CreateObjectSet<ClientType>("ClientType");
                }
                return _ClientType;
            }
        }

        private global::System.Data.Objects.ObjectSet<Company> _Company;
        public ObjectSet<Company> Company
        {
            get
            {
                if ((_Company == null))
                {
                    _Company = base.CreateObjectSet<Company>("Company");
                }
                return _Company;
            }
        }

        private global::System.Data.Objects.ObjectSet<CostCenter> _CostCenter;
        public ObjectSet<CostCenter> CostCenter
        {
            get
            {
                if ((_CostCenter == null))
                {
                    _CostCenter = base.CreateObjectSet<CostCenter>("CostCenter");
                }
                return _CostCenter;
            }
        }

        private global::System.Data.Objects.ObjectSet<CountParam> _CountParam;
        public ObjectSet<CountParam> CountParam
        {
            get
            {
                if ((_CountParam == null))
                {
                    _CountParam = base.CreateObjectSet<CountParam>("CountParam");
                }
                return _CountParam;
            }
        }

        private global::System.Data.Objects.ObjectSet<Country> _Country;
        public ObjectSet<Country> Country
        {
            get
            {
                if ((_Country == null))
                {
                    _Country = base.CreateObjectSet<Country>("Country");
                }
                return _Country;
            }
        }

        private global::System.Data.Objects.ObjectSet<Debt> _Debt;
        public ObjectSet<Debt> Debt
        {
            get
            {
                if ((_Debt == null))
                {
                    _Debt = base.CreateObjectSet<Debt>("Debt");
                }
                return _Debt;
            }
        }

        private global::System.Data.Objects.ObjectSet<DebtParcels> _DebtParcels;
        public ObjectSet<DebtParcels> DebtParcels
        {
            get
            {
                if ((_DebtParcels == null))
                {
                    _DebtParcels = base.CreateObjectSet<DebtParcels>("DebtParcels");
                }
                return _DebtParcels;
            }
        }

        private global::System.Data.Objects.ObjectSet<DebtPayment> _DebtPayment;
        public ObjectSet<DebtPayment> DebtPayment
        {
            get
            {
                if ((_DebtPayment == null))
                {
                    _DebtPayment = base.CreateObjectSet<DebtPayment>("DebtPayment");
                }
                return _DebtPayment;
            }
        }

        private global::System.Data.Objects.ObjectSet<DebtRecurring> _DebtRecurring;
        public ObjectSet<DebtRecurring> DebtRecurring
        {
            get
            {
                if ((_DebtRecurring == null))
                {
                    _DebtRecurring = base.CreateObjectSet<DebtRecurring>("DebtRecurring");
                }
                return _DebtRecurring;
            }
        }

        private global::System.Data.Objects.ObjectSet<Invoice> _Invoice;
        public ObjectSet<Invoice> Invoice
        {
            get
            {
                if ((_Invoice == null))
                {
                    _Invoice = base.CreateObjectSet<Invoice>("Invoice");
                }
                return _Invoice;
            }
        }

        private global::System.Data.Objects.ObjectSet<InvoiceItens> _InvoiceItens;
        public ObjectSet<InvoiceItens> InvoiceItens
        {
            get
            {
                if ((_InvoiceItens == null))
                {
                    _InvoiceItens = base.CreateObjectSet<InvoiceItens>("InvoiceItens");
                }
                return _InvoiceItens;
            }
        }

        private global::System.Data.Objects.ObjectSet<InvoicePayments> _InvoicePayments;
        public ObjectSet<InvoicePayments> InvoicePayments
        {
            get
            {
                if ((_InvoicePayments == null))
                {
                    _InvoicePayments = base.CreateObjectSet<InvoicePayments>("InvoicePayments");
                }
                return _InvoicePayments;
            }
        }

        private global::System.Data.Objects.ObjectSet<LogMessage> _LogMessage;
        public ObjectSet<LogMessage> LogMessage
        {
            get
            {
                if ((_LogMessage == null))
                {
                    _LogMessage = base.CreateObjectSet<LogMessage>("LogMessage");
                }
                return _LogMessage;
            }
        }

        private global::System.Data.Objects.ObjectSet<Module> _Module;
        public ObjectSet<Module> Module
        {
            get
            {
                if ((_Module == null))
                {
                    _Module = base.CreateObjectSet<Module>("Module");
                }
                return _Module;
            }
        }

        private global::System.Data.Objects.ObjectSet<ModuleGroup> _ModuleGroup;
        public ObjectSet<ModuleGroup> ModuleGroup
        {
            get
            {
                if ((_ModuleGroup == null))
                {
                    _ModuleGroup = base.CreateObjectSet<ModuleGroup>("ModuleGroup");
                }
                return _ModuleGroup;
            }
        }

        private global::System.Data.Objects.ObjectSet<OrderItens> _OrderItens;
        public ObjectSet<OrderItens> OrderItens
        {
            get
            {
                if ((_OrderItens == null))
                {
                    _OrderItens = base.CreateObjectSet<OrderItens>("OrderItens");
                }
                return _OrderItens;
            }
        }

        private global::System.Data.Objects.ObjectSet<OrderPayments> _OrderPayments;
        public ObjectSet<OrderPayments> OrderPayments
        {
            get
            {
                if ((_OrderPayments == null))
                {
                    _OrderPayments = base.CreateObjectSet<OrderPayments>("OrderPayments");
                }
                return _OrderPayments;
            }
        }

        private global::System.Data.Objects.ObjectSet<Orders> _Orders;
        public ObjectSet<Orders> Orders
        {
            get
            {
                if ((_Orders == null))
                {
                    _Orders = base.CreateObjectSet<Orders>("Orders");
                }
                return _Orders;
            }
        }

        private global::System.Data.Objects.ObjectSet<PageLink> _PageLink;
        public ObjectSet<PageLink> PageLink
        {
            get
            {
                if ((_PageLink == null))
                {
                    _PageLink = base.CreateObjectSet<PageLink>("PageLink");
                }
                return _PageLink;
            }
        }

        private global::System.Data.Objects.ObjectSet<Phrase> _Phrase;
        public ObjectSet<Phrase> Phrase
        {
            get
            {
                if ((_Phrase == null))
                {
                    _Phrase = base.CreateObjectSet<Phrase>("Phrase");
                }
                return _Phrase;
            }
        }

        private global::System.Data.Objects.ObjectSet<Product> _Product;
        public ObjectSet<Product> Product
        {
            get
            {
                if ((_Product == null))
                {
                    _Product = base.CreateObjectSet<Product>("Product");
                }
                return _Product;
            }
        }

        private global::System.Data.Objects.ObjectSet<ProductType> _ProductType;
        public ObjectSet<ProductType> ProductType
        {
            get
            {
                if ((_ProductType == null))
                {
                    _ProductType = base.CreateObjectSet<ProductType>("ProductType");
                }
                return _ProductType;
            }
        }

        private global::System.Data.Objects.ObjectSet<Project> _Project;
        public ObjectSet<Project> Project
        {
            get
            {
                if ((_Project == null))
                {
                    _Project = base.CreateObjectSet<Project>("Project");
                }
                return _Project;
            }
        }

        private global::System.Data.Objects.ObjectSet<Proposal> _Proposal;
        public ObjectSet<Proposal> Proposal
        {
            get
            {
                if ((_Proposal == null))
                {
                    _Proposal = base.CreateObjectSet<Proposal>("Proposal");
                }
                return _Proposal;
            }
        }

        private global::System.Data.Objects.ObjectSet<ProposalItens> _ProposalItens;
        public ObjectSet<ProposalItens> ProposalItens
        {
            get
            {
                if ((_ProposalItens == null))
                {
                    _ProposalItens = base.CreateObjectSet<ProposalItens>("ProposalItens");
                }
                return _ProposalItens;
            }
        }

        private global::System.Data.Objects.ObjectSet<ProposalPayments> _ProposalPayments;
        public ObjectSet<ProposalPayments> ProposalPayments
        {
            get
            {
                if ((_ProposalPayments == null))
                {
                    _ProposalPayments = base.CreateObjectSet<ProposalPayments>("ProposalPayments");
                }
                return _ProposalPayments;
            }
        }

        private global::System.Data.Objects.ObjectSet<Receivable> _Receivable;
        public ObjectSet<Receivable> Receivable
        {
            get
            {
                if ((_Receivable == null))
                {
                    _Receivable = base.CreateObjectSet<Receivable>("Receivable");
                }
                return _Receivable;
            }
        }

        private global::System.Data.Objects.ObjectSet<ReceivableParcels> _ReceivableParcels;
        public ObjectSet<ReceivableParcels> ReceivableParcels
        {
            get
            {
                if ((_ReceivableParcels == null))
                {
                    _ReceivableParcels = base.CreateObjectSet<ReceivableParcels>("ReceivableParcels");
                }
                return _ReceivableParcels;
            }
        }

        private global::System.Data.Objects.ObjectSet<ReceivablePayment> _ReceivablePayment;
        public ObjectSet<ReceivablePayment> ReceivablePayment
        {
            get
            {
                if ((_ReceivablePayment == null))
                {
                    _ReceivablePayment = base.CreateObjectSet<ReceivablePayment>("ReceivablePayment");
                }
                return _ReceivablePayment;
            }
        }

        private global::System.Data.Objects.ObjectSet<ReceivableRecurring> _ReceivableRecurring;
        public ObjectSet<ReceivableRecurring> ReceivableRecurring
        {
            get
            {
                if ((_ReceivableRecurring == null))
                {
                    _ReceivableRecurring = base.CreateObjectSet<ReceivableRecurring>("ReceivableRecurring");
                }
                return _ReceivableRecurring;
            }
        }

        private global::System.Data.Objects.ObjectSet<RecurringType> _RecurringType;
        public ObjectSet<RecurringType> RecurringType
        {
            get
            {
                if ((_RecurringType == null))
                {
                    _RecurringType = base.CreateObjectSet<RecurringType>("RecurringType");
                }
                return _RecurringType;
            }
        }

        private global::System.Data.Objects.ObjectSet<Rights> _Rights;
        public ObjectSet<Rights> Rights
        {
            get
            {
                if ((_Rights == null))
                {
                    _Rights = base.CreateObjectSet<Rights>("Rights");
                }
                return _Rights;
            }
        }

        private global::System.Data.Objects.ObjectSet<SecurityGroup> _SecurityGroup;
        public ObjectSet<SecurityGroup> SecurityGroup
        {
            get
            {
                if ((_SecurityGroup == null))
                {
                    _SecurityGroup = base.CreateObjectSet<SecurityGroup>("SecurityGroup");
                }
                return _SecurityGroup;
            }
        }

        private global::System.Data.Objects.ObjectSet<SecurityGroup_Users> _SecurityGroup_Users;
        public ObjectSet<SecurityGroup_Users> SecurityGroup_Users
        {
            get
            {
                if ((_SecurityGroup_Users == null))
                {
                    _SecurityGroup_Users = base.CreateObjectSet<SecurityGroup_Users>("SecurityGroup_Users");
                }
                return _SecurityGroup_Users;
            }
        }

        private global::System.Data.Objects.ObjectSet<Seller> _Seller;
        public ObjectSet<Seller> Seller
        {
            get
            {
                if ((_Seller == null))
                {
                    _Seller = base.CreateObjectSet<Seller>("Seller");
                }
                return _Seller;
            }
        }

        private global::System.Data.Objects.ObjectSet<ServiceRequest> _ServiceRequest;
        public ObjectSet<ServiceRequest> ServiceRequest
        {
            get
            {
                if ((_ServiceRequest == null))
                {
                    _ServiceRequest = base.CreateObjectSet<ServiceRequest>("ServiceRequest");
                }
                return _ServiceRequest;
            }
        }

        private global::System.Data.Objects.ObjectSet<ServiceRequest_Historic> _ServiceRequest_Historic;
        public ObjectSet<ServiceRequest_Historic> ServiceRequest_Historic
        {
            get
            {
                if ((_ServiceRequest_Historic == null))
                {
                    _ServiceRequest_Historic = base.CreateObjectSet<ServiceRequest_Historic>("ServiceRequest_Historic");
                }
                return _ServiceRequest_Historic;
            }
        }

        private global::System.Data.Objects.ObjectSet<ShortCut> _ShortCut;
        public ObjectSet<ShortCut> ShortCut
        {
            get
            {
                if ((_ShortCut == null))
                {
                    _ShortCut = base.CreateObjectSet<ShortCut>("ShortCut");
                }
                return _ShortCut;
            }
        }

        private global::System.Data.Objects.ObjectSet<State> _State;
        public ObjectSet<State> State
        {
            get
            {
                if ((_State == null))
                {
                    _State = base.CreateObjectSet<State>("State");
                }
                return _State;
            }
        }

        private global::System.Data.Objects.ObjectSet<Stock> _Stock;
        public ObjectSet<Stock> Stock
        {
            get
            {
                if ((_Stock == null))
                {
                    _Stock = base.CreateObjectSet<Stock>("Stock");
                }
                return _Stock;
            }
        }

        private global::System.Data.Objects.ObjectSet<StockTransaction> _StockTransaction;
        public ObjectSet<StockTransaction> StockTransaction
        {
            get
            {
                if ((_StockTransaction == null))
                {
                    _StockTransaction = base.CreateObjectSet<StockTransaction>("StockTransaction");
                }
                return _StockTransaction;
            }
        }

        private global::System.Data.Objects.ObjectSet<Supplier> _Supplier;
        public ObjectSet<Supplier> Supplier
        {
            get
            {
                if ((_Supplier == null))
                {
                    _Supplier = base.CreateObjectSet<Supplier>("Supplier");
                }
                return _Supplier;
            }
        }

        private global::System.Data.Objects.ObjectSet<SupplierAddress> _SupplierAddress;
        public ObjectSet<SupplierAddress> SupplierAddress
        {
            get
            {
                if ((_SupplierAddress == null))
                {
                    _SupplierAddress = base.CreateObjectSet<SupplierAddress>("SupplierAddress");
                }
                return _SupplierAddress;
            }
        }

        private global::System.Data.Objects.ObjectSet<SupplierContact> _SupplierContact;
        public ObjectSet<SupplierContact> SupplierContact
        {
            get
            {
                if ((_SupplierContact == null))
                {
                    _SupplierContact = base.CreateObjectSet<SupplierContact>("SupplierContact");
                }
                return _SupplierContact;
            }
        }

        private global::System.Data.Objects.ObjectSet<SupplierType> _SupplierType;
        public ObjectSet<SupplierType> SupplierType
        {
            get
            {
                if ((_SupplierType == null))
                {
                    _SupplierType = base.CreateObjectSet<SupplierType>("SupplierType");
                }
                return _SupplierType;
            }
        }

        private global::System.Data.Objects.ObjectSet<Teste> _Teste;
        public ObjectSet<Teste> Teste
        {
            get
            {
                if ((_Teste == null))
                {
                    _Teste = base.CreateObjectSet<Teste>("Teste");
                }
                return _Teste;
            }
        }

        private global::System.Data.Objects.ObjectSet<TimeSheet> _TimeSheet;
        public ObjectSet<TimeSheet> TimeSheet
        {
            get
            {
                if ((_TimeSheet == null))
                {
                    _TimeSheet = base.CreateObjectSet<TimeSheet>("TimeSheet");
                }
                return _TimeSheet;
            }
        }

        private global::System.Data.Objects.ObjectSet<TransactionType> _TransactionType;
        public ObjectSet<TransactionType> TransactionType
        {
            get
            {
                if ((_TransactionType == null))
                {
                    _TransactionType = base.CreateObjectSet<TransactionType>("TransactionType");
                }
                return _TransactionType;
            }
        }

        private global::System.Data.Objects.ObjectSet<TroubleTicket> _TroubleTicket;
        public ObjectSet<TroubleTicket> TroubleTicket
        {
            get
            {
                if ((_TroubleTicket == null))
                {
                    _TroubleTicket = base.CreateObjectSet<TroubleTicket>("TroubleTicket");
                }
                return _TroubleTicket;
            }
        }

        private global::System.Data.Objects.ObjectSet<TroubleTicket_Historic> _TroubleTicket_Historic;
        public ObjectSet<TroubleTicket_Historic> TroubleTicket_Historic
        {
            get
            {
                if ((_TroubleTicket_Historic == null))
                {
                    _TroubleTicket_Historic = base.CreateObjectSet<TroubleTicket_Historic>("TroubleTicket_Historic");
                }
                return _TroubleTicket_Historic;
            }
        }

        private global::System.Data.Objects.ObjectSet<UnitMeasurement> _UnitMeasurement;
        public ObjectSet<UnitMeasurement> UnitMeasurement
        {
            get
            {
                if ((_UnitMeasurement == null))
                {
                    _UnitMeasurement = base.CreateObjectSet<UnitMeasurement>("UnitMeasurement");
                }
                return _UnitMeasurement;
            }
        }

        private global::System.Data.Objects.ObjectSet<Users> _Users;
        public ObjectSet<Users> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<Users>("Users");
                }
                return _Users;
            }
        }
        #endregion

        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the Account EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAccount(Account account)
        {
            base.AddObject("Account", account);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Address_Type EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAddress_Type(Address_Type address_Type)
        {
            base.AddObject("Address_Type", address_Type);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Bank EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBank(Bank bank)
        {
            base.AddObject("Bank", bank);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankAccount EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankAccount(BankAccount bankAccount)
        {
            base.AddObject("BankAccount", bankAccount);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankAccountBalance EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankAccountBalance(BankAccountBalance bankAccountBalance)
        {
            base.AddObject("BankAccountBalance", bankAccountBalance);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankCheckLayout EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankCheckLayout(BankCheckLayout bankCheckLayout)
        {
            base.AddObject("BankCheckLayout", bankCheckLayout);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the BankTransaction EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBankTransaction(BankTransaction bankTransaction)
        {
            base.AddObject("BankTransaction", bankTransaction);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the City EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCity(City city)
        {
            base.AddObject("City", city);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Client EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClient(Client client)
        {
            base.AddObject("Client", client);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ClientAddress EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClientAddress(ClientAddress clientAddress)
        {
            base.AddObject("ClientAddress", clientAddress);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ClientContact EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClientContact(ClientContact clientContact)
        {
            base.AddObject("ClientContact", clientContact);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ClientType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClientType(ClientType clientType)
        {
            base.AddObject("ClientType", clientType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Company EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCompany(Company company)
        {
            base.AddObject("Company", company);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the CostCenter EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCostCenter(CostCenter costCenter)
        {
            base.AddObject("CostCenter", costCenter);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the CountParam EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCountParam(CountParam countParam)
        {
            base.AddObject("CountParam", countParam);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Country EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCountry(Country country)
        {
            base.AddObject("Country", country);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Debt EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDebt(Debt debt)
        {
            base.AddObject("Debt", debt);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DebtParcels EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDebtParcels(DebtParcels debtParcels)
        {
            base.AddObject("DebtParcels", debtParcels);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DebtPayment EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDebtPayment(DebtPayment debtPayment)
        {
            base.AddObject("DebtPayment", debtPayment);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DebtRecurring EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDebtRecurring(DebtRecurring debtRecurring)
        {
            base.AddObject("DebtRecurring", debtRecurring);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Invoice EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoice(Invoice invoice)
        {
            base.AddObject("Invoice", invoice);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the InvoiceItens EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoiceItens(InvoiceItens invoiceItens)
        {
            base.AddObject("InvoiceItens", invoiceItens);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the InvoicePayments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoicePayments(InvoicePayments invoicePayments)
        {
            base.AddObject("InvoicePayments", invoicePayments);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the LogMessage EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogMessage(LogMessage logMessage)
        {
            base.AddObject("LogMessage", logMessage);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Module EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToModule(Module module)
        {
            base.AddObject("Module", module);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ModuleGroup EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToModuleGroup(ModuleGroup moduleGroup)
        {
            base.AddObject("ModuleGroup", moduleGroup);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the OrderItens EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOrderItens(OrderItens orderItens)
        {
            base.AddObject("OrderItens", orderItens);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the OrderPayments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOrderPayments(OrderPayments orderPayments)
        {
            base.AddObject("OrderPayments", orderPayments);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Orders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOrders(Orders orders)
        {
            base.AddObject("Orders", orders);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PageLink EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPageLink(PageLink pageLink)
        {
            base.AddObject("PageLink", pageLink);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Phrase EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPhrase(Phrase phrase)
        {
            base.AddObject("Phrase", phrase);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Product EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProduct(Product product)
        {
            base.AddObject("Product", product);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ProductType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProductType(ProductType productType)
        {
            base.AddObject("ProductType", productType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Project EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProject(Project project)
        {
            base.AddObject("Project", project);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Proposal EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProposal(Proposal proposal)
        {
            base.AddObject("Proposal", proposal);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ProposalItens EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProposalItens(ProposalItens proposalItens)
        {
            base.AddObject("ProposalItens", proposalItens);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ProposalPayments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProposalPayments(ProposalPayments proposalPayments)
        {
            base.AddObject("ProposalPayments", proposalPayments);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Receivable EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReceivable(Receivable receivable)
        {
            base.AddObject("Receivable", receivable);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ReceivableParcels EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReceivableParcels(ReceivableParcels receivableParcels)
        {
            base.AddObject("ReceivableParcels", receivableParcels);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ReceivablePayment EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReceivablePayment(ReceivablePayment receivablePayment)
        {
            base.AddObject("ReceivablePayment", receivablePayment);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ReceivableRecurring EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReceivableRecurring(ReceivableRecurring receivableRecurring)
        {
            base.AddObject("ReceivableRecurring", receivableRecurring);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RecurringType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecurringType(RecurringType recurringType)
        {
            base.AddObject("RecurringType", recurringType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Rights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRights(Rights rights)
        {
            base.AddObject("Rights", rights);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SecurityGroup EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSecurityGroup(SecurityGroup securityGroup)
        {
            base.AddObject("SecurityGroup", securityGroup);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SecurityGroup_Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSecurityGroup_Users(SecurityGroup_Users securityGroup_Users)
        {
            base.AddObject("SecurityGroup_Users", securityGroup_Users);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Seller EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSeller(Seller seller)
        {
            base.AddObject("Seller", seller);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ServiceRequest EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToServiceRequest(ServiceRequest serviceRequest)
        {
            base.AddObject("ServiceRequest", serviceRequest);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ServiceRequest_Historic EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToServiceRequest_Historic(ServiceRequest_Historic serviceRequest_Historic)
        {
            base.AddObject("ServiceRequest_Historic", serviceRequest_Historic);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ShortCut EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShortCut(ShortCut shortCut)
        {
            base.AddObject("ShortCut", shortCut);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the State EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToState(State state)
        {
            base.AddObject("State", state);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Stock EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStock(Stock stock)
        {
            base.AddObject("Stock", stock);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the StockTransaction EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockTransaction(StockTransaction stockTransaction)
        {
            base.AddObject("StockTransaction", stockTransaction);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Supplier EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSupplier(Supplier supplier)
        {
            base.AddObject("Supplier", supplier);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SupplierAddress EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSupplierAddress(SupplierAddress supplierAddress)
        {
            base.AddObject("SupplierAddress", supplierAddress);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SupplierContact EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSupplierContact(SupplierContact supplierContact)
        {
            base.AddObject("SupplierContact", supplierContact);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the SupplierType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSupplierType(SupplierType supplierType)
        {
            base.AddObject("SupplierType", supplierType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Teste EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTeste(Teste teste)
        {
            base.AddObject("Teste", teste);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TimeSheet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTimeSheet(TimeSheet timeSheet)
        {
            base.AddObject("TimeSheet", timeSheet);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TransactionType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransactionType(TransactionType transactionType)
        {
            base.AddObject("TransactionType", transactionType);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TroubleTicket EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTroubleTicket(TroubleTicket troubleTicket)
        {
            base.AddObject("TroubleTicket", troubleTicket);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the TroubleTicket_Historic EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTroubleTicket_Historic(TroubleTicket_Historic troubleTicket_Historic)
        {
            base.AddObject("TroubleTicket_Historic", troubleTicket_Historic);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the UnitMeasurement EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUnitMeasurement(UnitMeasurement unitMeasurement)
        {
            base.AddObject("UnitMeasurement", unitMeasurement);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(Users users)
        {
            base.AddObject("Users", users);
        }
        #endregion
    }
}
