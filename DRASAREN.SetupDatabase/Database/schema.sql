-- The SQLite database of both models (ZenteLio.Model, DRASAREN.Model); the store model is Database/Erp.ssdl.
-- INTEGER columns are read as Int32 (stubs/SqliteEf4); foreign keys are declared, SQLite enforces them only with PRAGMA foreign_keys=ON.
CREATE TABLE Account (
  ID_Account INTEGER PRIMARY KEY AUTOINCREMENT,
  AccountNumber NVARCHAR NOT NULL,
  AccountType INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  Id_ParentAccount INTEGER NULL,
  Id_Company INTEGER NULL,
  FOREIGN KEY (Id_ParentAccount) REFERENCES Account (ID_Account),
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE Address_Type (
  Id_Address_Type INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NULL);
CREATE TABLE Bank (
  ID_Bank INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE BankAccount (
  ID_BankAccount INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Bank INTEGER NOT NULL,
  Agency NVARCHAR NULL,
  AccountNumber NVARCHAR NULL,
  AccountDay INTEGER NULL,
  AccountType INTEGER NULL,
  AccountName NVARCHAR NULL,
  InitialBalance DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Bank) REFERENCES Bank (ID_Bank));
CREATE TABLE BankAccountBalance (
  Id_BankAccount INTEGER NOT NULL,
  BalanceDate DATETIME NOT NULL,
  Balance DECIMAL(18,2) NULL,
  PRIMARY KEY (Id_BankAccount, BalanceDate));
CREATE TABLE BankCheckLayout (
  Id_Bank INTEGER PRIMARY KEY,
  ValueLine INTEGER NULL,
  ValueColumn INTEGER NULL,
  ValueTextLine1 INTEGER NULL,
  ValueColumnLine1 INTEGER NULL,
  ValueTextLine2 INTEGER NULL,
  ValueColumnLine2 INTEGER NULL,
  NameLine INTEGER NULL,
  NameColumn INTEGER NULL,
  CityLine INTEGER NULL,
  CityColumn INTEGER NULL,
  DayLine INTEGER NULL,
  DayColumn INTEGER NULL,
  MonthLine INTEGER NULL,
  MonthColumn INTEGER NULL,
  YearLine INTEGER NULL,
  YearColumn INTEGER NULL,
  FOREIGN KEY (Id_Bank) REFERENCES Bank (ID_Bank));
CREATE TABLE BankTransaction (
  ID_BankTransaction INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_BankAccount INTEGER NOT NULL,
  BankTransactionType INTEGER NOT NULL,
  TransactionDate DATETIME NOT NULL,
  Document NVARCHAR NULL,
  Description NVARCHAR NULL,
  Id_CostCenter INTEGER NULL,
  Id_Account INTEGER NULL,
  Id_Supplier INTEGER NULL,
  Id_Client INTEGER NULL,
  TransactionValue DECIMAL(18,2) NULL,
  Id_BankAccount_Transfer INTEGER NULL,
  FOREIGN KEY (Id_Account) REFERENCES Account (ID_Account),
  FOREIGN KEY (Id_BankAccount) REFERENCES BankAccount (ID_BankAccount),
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client),
  FOREIGN KEY (Id_CostCenter) REFERENCES CostCenter (ID_CostCenter),
  FOREIGN KEY (Id_Supplier) REFERENCES Supplier (ID_Supplier));
CREATE TABLE City (
  Id_City INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  Id_State INTEGER NOT NULL,
  Id_Country INTEGER NOT NULL,
  FOREIGN KEY (Id_Country) REFERENCES Country (ID_Country),
  FOREIGN KEY (Id_State) REFERENCES State (ID_State));
CREATE TABLE Client (
  ID_Client INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  CNPJ NVARCHAR NULL,
  Inscricao_Estadual NVARCHAR NULL,
  Inscricao_Municipal NVARCHAR NULL,
  CPF NVARCHAR NULL,
  RG NVARCHAR NULL,
  Id_ClientType INTEGER NULL,
  Razao_Social NVARCHAR NULL,
  FOREIGN KEY (Id_ClientType) REFERENCES ClientType (ID_ClientType),
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE ClientAddress (
  Id_ClientAddress INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Client INTEGER NOT NULL,
  Id_Address_Type INTEGER NOT NULL,
  Street NVARCHAR NULL,
  Number NVARCHAR NULL,
  Complement NVARCHAR NULL,
  District NVARCHAR NULL,
  ZipCode NVARCHAR NULL,
  Id_City INTEGER NULL,
  FOREIGN KEY (Id_Address_Type) REFERENCES Address_Type (Id_Address_Type),
  FOREIGN KEY (Id_City) REFERENCES City (Id_City),
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client));
CREATE TABLE ClientContact (
  Id_ClientContact INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Client INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  Department NVARCHAR NOT NULL,
  Phone_Comercial NVARCHAR NULL,
  Phone_Residence NVARCHAR NULL,
  Phone_Cell NVARCHAR NULL,
  Phone_Fax NVARCHAR NULL,
  Email NVARCHAR NULL,
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client));
CREATE TABLE ClientType (
  ID_ClientType INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  Id_Company INTEGER NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE Company (
  ID_Company INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  CNPJ NVARCHAR NULL,
  Inscricao_Estadual NVARCHAR NULL,
  Inscricao_Municipal NVARCHAR NULL,
  CPF NVARCHAR NULL,
  RG NVARCHAR NULL,
  address INTEGER NULL,
  phone INTEGER NULL,
  email INTEGER NULL,
  Logo_Url NVARCHAR NULL,
  Header_Url NVARCHAR NULL);
CREATE TABLE CostCenter (
  ID_CostCenter INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  Id_Company INTEGER NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE CountParam (
  ID_CountParam INTEGER PRIMARY KEY AUTOINCREMENT,
  CountType INTEGER NOT NULL,
  CountID INTEGER NOT NULL,
  CountValue INTEGER NOT NULL);
CREATE TABLE Country (
  ID_Country INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL);
CREATE TABLE Debt (
  ID_Debt INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Id_Suplier INTEGER NOT NULL,
  DocumentNumber NVARCHAR NULL,
  Description NVARCHAR NULL,
  DocumentDate DATETIME NOT NULL,
  PaymentDate DATETIME NOT NULL,
  ExpectedPaymentDate DATETIME NULL,
  Id_CostCenter INTEGER NULL,
  Id_Account INTEGER NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Account) REFERENCES Account (ID_Account),
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company),
  FOREIGN KEY (Id_CostCenter) REFERENCES CostCenter (ID_CostCenter),
  FOREIGN KEY (Id_Suplier) REFERENCES Supplier (ID_Supplier));
CREATE TABLE DebtParcels (
  ID_DebtParcels INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Debt INTEGER NOT NULL,
  ParcelNumber INTEGER NOT NULL,
  PaymentDate DATETIME NOT NULL,
  ExpectedPaymentDate DATETIME NULL,
  Id_BankTransaction INTEGER NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_BankTransaction) REFERENCES BankTransaction (ID_BankTransaction),
  FOREIGN KEY (Id_Debt) REFERENCES Debt (ID_Debt));
CREATE TABLE DebtPayment (
  ID_DebtPayment INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_DebtParcel INTEGER NOT NULL,
  Id_BankTransaction INTEGER NOT NULL,
  Amount DECIMAL(18,2) NULL,
  Discount DECIMAL(18,2) NULL,
  Increase DECIMAL(18,2) NULL,
  PaidValue DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_BankTransaction) REFERENCES BankTransaction (ID_BankTransaction),
  FOREIGN KEY (Id_DebtParcel) REFERENCES DebtParcels (ID_DebtParcels));
CREATE TABLE DebtRecurring (
  ID_DebtRecurring INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Suplier INTEGER NOT NULL,
  DocumentNumber NVARCHAR NULL,
  Description NVARCHAR NOT NULL,
  Id_RecurringType INTEGER NOT NULL,
  StartDate DATETIME NOT NULL,
  FinalDate DATETIME NULL,
  Id_CostCenter INTEGER NULL,
  Id_Account INTEGER NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Account) REFERENCES Account (ID_Account),
  FOREIGN KEY (Id_CostCenter) REFERENCES CostCenter (ID_CostCenter),
  FOREIGN KEY (Id_RecurringType) REFERENCES RecurringType (ID_RecurringType),
  FOREIGN KEY (Id_Suplier) REFERENCES Supplier (ID_Supplier));
CREATE TABLE Invoice (
  ID_Invoice INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Id_Order INTEGER NULL,
  Id_Client INTEGER NULL,
  Id_Seller INTEGER NULL,
  OrderDate DATETIME NOT NULL,
  InvoiceFile BLOB NULL,
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client),
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company),
  FOREIGN KEY (Id_Order) REFERENCES Orders (ID_Orders),
  FOREIGN KEY (Id_Seller) REFERENCES Seller (ID_Seller));
CREATE TABLE InvoiceItens (
  ID_InvoiceItens INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Invoice INTEGER NOT NULL,
  ItemNumber INTEGER NOT NULL,
  Id_Product INTEGER NOT NULL,
  Description NVARCHAR NULL,
  Id_UnitMeasurement INTEGER NOT NULL,
  Quantity DECIMAL(18,2) NULL,
  UnitValue DECIMAL(18,2) NULL,
  TotalValue DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Invoice) REFERENCES Invoice (ID_Invoice),
  FOREIGN KEY (Id_Product) REFERENCES Product (ID_Product),
  FOREIGN KEY (Id_UnitMeasurement) REFERENCES UnitMeasurement (ID_UnitMeasurement));
CREATE TABLE InvoicePayments (
  ID_InvoicePayments INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Invoice INTEGER NOT NULL,
  PaymentDate DATETIME NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Invoice) REFERENCES Invoice (ID_Invoice));
CREATE TABLE LogMessage (
  ID_LogMessage INTEGER PRIMARY KEY AUTOINCREMENT,
  UserName NVARCHAR NULL,
  TaskName NVARCHAR NULL,
  DataHora DATETIME NULL,
  Tipo INTEGER NULL,
  Message NVARCHAR NULL,
  ObjectParam INTEGER NULL,
  StackTrace INTEGER NULL,
  ErrorMessage NVARCHAR NULL);
CREATE TABLE Module (
  ID_Module INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_ModuleGroup INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  ModuleUrl NVARCHAR NOT NULL,
  FOREIGN KEY (Id_ModuleGroup) REFERENCES ModuleGroup (ID_ModuleGroup));
CREATE TABLE ModuleGroup (
  ID_ModuleGroup INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL);
CREATE TABLE OrderItens (
  ID_OrderItens INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Order INTEGER NULL,
  ItemNumber INTEGER NOT NULL,
  Id_Product INTEGER NOT NULL,
  Description NVARCHAR NULL,
  Id_UnitMeasurement INTEGER NOT NULL,
  Quantity DECIMAL(18,2) NULL,
  UnitValue DECIMAL(18,2) NULL,
  TotalValue DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Order) REFERENCES Orders (ID_Orders),
  FOREIGN KEY (Id_Product) REFERENCES Product (ID_Product),
  FOREIGN KEY (Id_UnitMeasurement) REFERENCES UnitMeasurement (ID_UnitMeasurement));
CREATE TABLE OrderPayments (
  ID_OrderPayments INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Order INTEGER NOT NULL,
  PaymentDate DATETIME NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Order) REFERENCES Orders (ID_Orders));
CREATE TABLE Orders (
  ID_Orders INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Id_Proposal INTEGER NULL,
  Id_Client INTEGER NULL,
  Id_Seller INTEGER NULL,
  OrderDate DATETIME NOT NULL,
  OrderFile BLOB NULL,
  OrderStatus INTEGER NOT NULL,
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client),
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company),
  FOREIGN KEY (Id_Proposal) REFERENCES Proposal (ID_Proposal),
  FOREIGN KEY (Id_Seller) REFERENCES Seller (ID_Seller));
CREATE TABLE PageLink (
  Id_PageLink INTEGER PRIMARY KEY AUTOINCREMENT,
  PageCode NVARCHAR NULL,
  Name NVARCHAR NULL,
  PageName NVARCHAR NULL,
  PageRequest NVARCHAR NULL);
CREATE TABLE Phrase (
  Id_Phrase INTEGER PRIMARY KEY AUTOINCREMENT,
  PhraseText NVARCHAR NULL);
CREATE TABLE Product (
  ID_Product INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  Id_ProductType INTEGER NOT NULL,
  Id_UnitMeasurement INTEGER NOT NULL,
  NetWeight DECIMAL(18,2) NULL,
  GrossWeight DECIMAL(18,2) NULL,
  TechnicalCharacteristic1 NVARCHAR NULL,
  TechnicalCharacteristic2 NVARCHAR NULL,
  TechnicalCharacteristic3 NVARCHAR NULL,
  TechnicalCharacteristic4 NVARCHAR NULL,
  TechnicalCharacteristic5 NVARCHAR NULL,
  TechnicalCharacteristic6 NVARCHAR NULL,
  TechnicalCharacteristic7 NVARCHAR NULL,
  TechnicalCharacteristic8 NVARCHAR NULL,
  TechnicalCharacteristic9 NVARCHAR NULL,
  Id_Company INTEGER NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company),
  FOREIGN KEY (Id_ProductType) REFERENCES ProductType (ID_Product_Type),
  FOREIGN KEY (Id_UnitMeasurement) REFERENCES UnitMeasurement (ID_UnitMeasurement));
CREATE TABLE ProductType (
  ID_Product_Type INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  TechnicalField1 NVARCHAR NULL,
  TechnicalField2 NVARCHAR NULL,
  TechnicalField3 NVARCHAR NULL,
  TechnicalField4 NVARCHAR NULL,
  TechnicalField5 NVARCHAR NULL,
  TechnicalField6 NVARCHAR NULL,
  TechnicalField7 NVARCHAR NULL,
  TechnicalField8 NVARCHAR NULL,
  TechnicalField9 NVARCHAR NULL,
  Id_Company INTEGER NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE Project (
  Id_Project INTEGER PRIMARY KEY AUTOINCREMENT,
  ProjectName NVARCHAR NULL,
  Id_Client INTEGER NOT NULL,
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client));
CREATE TABLE Proposal (
  ID_Proposal INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Id_Client INTEGER NOT NULL,
  Id_Seller INTEGER NULL,
  ProposalDate DATETIME NOT NULL,
  ProposalFile BLOB NULL,
  ProposalStatus INTEGER NOT NULL,
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client),
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company),
  FOREIGN KEY (Id_Seller) REFERENCES Seller (ID_Seller));
CREATE TABLE ProposalItens (
  ID_ProposalItens INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Proposal INTEGER NOT NULL,
  ItemNumber INTEGER NULL,
  Id_Product INTEGER NOT NULL,
  Description NVARCHAR NOT NULL,
  Id_UnitMeasurement INTEGER NOT NULL,
  Quantity DECIMAL(18,2) NULL,
  UnitValue DECIMAL(18,2) NULL,
  TotalValue DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Product) REFERENCES Product (ID_Product),
  FOREIGN KEY (Id_Proposal) REFERENCES Proposal (ID_Proposal),
  FOREIGN KEY (Id_UnitMeasurement) REFERENCES UnitMeasurement (ID_UnitMeasurement));
CREATE TABLE ProposalPayments (
  ID_ProposalPayments INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Proposal INTEGER NOT NULL,
  PaymentDate DATETIME NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Proposal) REFERENCES Proposal (ID_Proposal));
CREATE TABLE Receivable (
  ID_Receivable INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Client INTEGER NOT NULL,
  DocumentNumber NVARCHAR NULL,
  Description NVARCHAR NOT NULL,
  DocumentDate DATETIME NULL,
  PaymentDate DATETIME NOT NULL,
  ExpectedPaymentDate DATETIME NULL,
  Id_CostCenter INTEGER NULL,
  Id_Account INTEGER NOT NULL,
  Id_BankTransaction INTEGER NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Account) REFERENCES Account (ID_Account),
  FOREIGN KEY (Id_BankTransaction) REFERENCES BankTransaction (ID_BankTransaction),
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client),
  FOREIGN KEY (Id_CostCenter) REFERENCES CostCenter (ID_CostCenter));
CREATE TABLE ReceivableParcels (
  ID_ReceivableParcels INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Receivable INTEGER NOT NULL,
  ParcelNumber INTEGER NOT NULL,
  PaymentDate DATETIME NOT NULL,
  ExpectedPaymentDate DATETIME NULL,
  Id_BankTransaction INTEGER NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_BankTransaction) REFERENCES BankTransaction (ID_BankTransaction),
  FOREIGN KEY (Id_Receivable) REFERENCES Receivable (ID_Receivable));
CREATE TABLE ReceivablePayment (
  ID_ReceivablePayment INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_ReceivableParcel INTEGER NOT NULL,
  Id_BankTransaction INTEGER NOT NULL,
  Amount DECIMAL(18,2) NULL,
  Discount DECIMAL(18,2) NULL,
  Increase DECIMAL(18,2) NULL,
  PaymentValue DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_BankTransaction) REFERENCES BankTransaction (ID_BankTransaction),
  FOREIGN KEY (Id_ReceivableParcel) REFERENCES ReceivableParcels (ID_ReceivableParcels));
CREATE TABLE ReceivableRecurring (
  ID_ReceivableRecurring INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Client INTEGER NOT NULL,
  DocumentNumber NVARCHAR NULL,
  Description NVARCHAR NOT NULL,
  Id_RecurringType INTEGER NOT NULL,
  StartDate DATETIME NOT NULL,
  FinalDate DATETIME NULL,
  Id_CostCenter INTEGER NULL,
  Id_Account INTEGER NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Account) REFERENCES Account (ID_Account),
  FOREIGN KEY (Id_Client) REFERENCES Client (ID_Client),
  FOREIGN KEY (Id_CostCenter) REFERENCES CostCenter (ID_CostCenter),
  FOREIGN KEY (Id_RecurringType) REFERENCES RecurringType (ID_RecurringType));
CREATE TABLE RecurringType (
  ID_RecurringType INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  TypeRecurring INTEGER NOT NULL,
  RecurringDay NVARCHAR NOT NULL);
CREATE TABLE Rights (
  ID_Rights INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_SecurityGroup INTEGER NULL,
  Id_Module INTEGER NOT NULL,
  RightType INTEGER NOT NULL,
  FOREIGN KEY (Id_Module) REFERENCES Module (ID_Module),
  FOREIGN KEY (Id_SecurityGroup) REFERENCES SecurityGroup (ID_SecurityGroup));
CREATE TABLE SecurityGroup (
  ID_SecurityGroup INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE SecurityGroup_Users (
  ID_SecurityGroup_Users INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_SecurityGroup INTEGER NOT NULL,
  Id_Users INTEGER NOT NULL,
  FOREIGN KEY (Id_SecurityGroup) REFERENCES SecurityGroup (ID_SecurityGroup),
  FOREIGN KEY (Id_Users) REFERENCES Users (ID_Users));
CREATE TABLE Seller (
  ID_Seller INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE ServiceRequest (
  Id_ServiceRequest INTEGER PRIMARY KEY AUTOINCREMENT,
  SR_Number NVARCHAR NULL,
  Name NVARCHAR NULL,
  SR_Description NVARCHAR NULL,
  Id_Project INTEGER NULL,
  SR_Date DATETIME NOT NULL,
  Id_User INTEGER NULL,
  Status NVARCHAR NULL,
  FOREIGN KEY (Id_Project) REFERENCES Project (Id_Project),
  FOREIGN KEY (Id_User) REFERENCES Users (ID_Users));
CREATE TABLE ServiceRequest_Historic (
  Id_ServiceRequestHistoric INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_ServiceRequest INTEGER NOT NULL,
  Historic_Date DATETIME NOT NULL,
  Id_User INTEGER NOT NULL,
  Status NVARCHAR NOT NULL,
  Observation NVARCHAR NULL,
  FOREIGN KEY (Id_ServiceRequest) REFERENCES ServiceRequest (Id_ServiceRequest),
  FOREIGN KEY (Id_User) REFERENCES Users (ID_Users));
CREATE TABLE ShortCut (
  Id_Shortcut INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_PageLinkSource INTEGER NOT NULL,
  Id_PageLink INTEGER NOT NULL,
  FOREIGN KEY (Id_PageLink) REFERENCES PageLink (Id_PageLink),
  FOREIGN KEY (Id_PageLinkSource) REFERENCES PageLink (Id_PageLink));
CREATE TABLE State (
  ID_State INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  Sigla NVARCHAR NULL,
  Id_Country INTEGER NOT NULL,
  FOREIGN KEY (Id_Country) REFERENCES Country (ID_Country));
CREATE TABLE Stock (
  ID_Stock INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Product INTEGER NOT NULL,
  Quantity DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Product) REFERENCES Product (ID_Product));
CREATE TABLE StockTransaction (
  ID_StockTransaction INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Product INTEGER NOT NULL,
  DocumentNumber NVARCHAR NULL,
  Description NVARCHAR NULL,
  TransactionDate DATETIME NOT NULL,
  Id_TransactionType INTEGER NOT NULL,
  Quantity DECIMAL(18,2) NOT NULL,
  Amount DECIMAL(18,2) NULL,
  FOREIGN KEY (Id_Product) REFERENCES Product (ID_Product),
  FOREIGN KEY (Id_TransactionType) REFERENCES TransactionType (ID_TransactionType));
CREATE TABLE Supplier (
  ID_Supplier INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Company INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  CNPJ NVARCHAR NULL,
  CPF NVARCHAR NULL,
  RG NVARCHAR NULL,
  Id_SupplierType INTEGER NOT NULL,
  Razao_Social NVARCHAR NULL,
  Inscricao_Municipal NVARCHAR NULL,
  Inscricao_Estadual NVARCHAR NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company),
  FOREIGN KEY (Id_SupplierType) REFERENCES SupplierType (ID_SupplierType));
CREATE TABLE SupplierAddress (
  Id_SupplierAddress INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Supplier INTEGER NOT NULL,
  Id_Address_Type INTEGER NOT NULL,
  Street NVARCHAR NULL,
  Number NVARCHAR NULL,
  Complement NVARCHAR NULL,
  District NVARCHAR NULL,
  ZipCode NVARCHAR NULL,
  Id_City INTEGER NULL,
  FOREIGN KEY (Id_Address_Type) REFERENCES Address_Type (Id_Address_Type),
  FOREIGN KEY (Id_City) REFERENCES City (Id_City),
  FOREIGN KEY (Id_Supplier) REFERENCES Supplier (ID_Supplier));
CREATE TABLE SupplierContact (
  Id_SupplierContact INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_Supplier INTEGER NOT NULL,
  Name NVARCHAR NOT NULL,
  Department NVARCHAR NOT NULL,
  Phone_Comercial NVARCHAR NULL,
  Phone_Residence NVARCHAR NULL,
  Phone_Cell NVARCHAR NULL,
  Phone_Fax NVARCHAR NULL,
  Email NVARCHAR NULL,
  FOREIGN KEY (Id_Supplier) REFERENCES Supplier (ID_Supplier));
CREATE TABLE SupplierType (
  ID_SupplierType INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  Id_Company INTEGER NULL,
  FOREIGN KEY (Id_Company) REFERENCES Company (ID_Company));
CREATE TABLE Teste (
  Id_Teste INTEGER PRIMARY KEY AUTOINCREMENT,
  Nome1 NVARCHAR NULL,
  Nome2 NVARCHAR NULL);
CREATE TABLE TimeSheet (
  Id_TimeSheet INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_User INTEGER NOT NULL,
  Id_TroubleTicket INTEGER NULL,
  Id_ServiceRequest INTEGER NULL,
  StartDate DATETIME NOT NULL,
  FinalDate DATETIME NULL,
  FOREIGN KEY (Id_ServiceRequest) REFERENCES ServiceRequest (Id_ServiceRequest),
  FOREIGN KEY (Id_TroubleTicket) REFERENCES TroubleTicket (Id_TroubleTicket),
  FOREIGN KEY (Id_User) REFERENCES Users (ID_Users));
CREATE TABLE TransactionType (
  ID_TransactionType INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL,
  Type INTEGER NOT NULL);
CREATE TABLE TroubleTicket (
  Id_TroubleTicket INTEGER PRIMARY KEY AUTOINCREMENT,
  TR_Number NVARCHAR NULL,
  Name NVARCHAR NULL,
  TR_Description NVARCHAR NULL,
  Id_Project INTEGER NULL,
  TR_Date DATETIME NOT NULL,
  Id_User INTEGER NULL,
  Status NVARCHAR NULL,
  FOREIGN KEY (Id_Project) REFERENCES Project (Id_Project),
  FOREIGN KEY (Id_User) REFERENCES Users (ID_Users));
CREATE TABLE TroubleTicket_Historic (
  Id_TroubleTicketHistoric INTEGER PRIMARY KEY AUTOINCREMENT,
  Id_TroubleTicket INTEGER NOT NULL,
  Historic_Date DATETIME NOT NULL,
  Id_User INTEGER NOT NULL,
  Status NVARCHAR NOT NULL,
  Observation NVARCHAR NULL,
  FOREIGN KEY (Id_TroubleTicket) REFERENCES TroubleTicket (Id_TroubleTicket),
  FOREIGN KEY (Id_User) REFERENCES Users (ID_Users));
CREATE TABLE UnitMeasurement (
  ID_UnitMeasurement INTEGER PRIMARY KEY AUTOINCREMENT,
  Name NVARCHAR NOT NULL);
CREATE TABLE Users (
  ID_Users INTEGER PRIMARY KEY AUTOINCREMENT,
  UserName NVARCHAR NOT NULL,
  Id_CostCenter INTEGER NOT NULL,
  Login NVARCHAR NOT NULL,
  Password NVARCHAR NOT NULL,
  FOREIGN KEY (Id_CostCenter) REFERENCES CostCenter (ID_CostCenter));
