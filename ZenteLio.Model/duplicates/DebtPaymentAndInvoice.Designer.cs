namespace ZenteLio.Model {
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="DebtPayment")]
    [global::System.Serializable()]
    public partial class DebtPayment : global::System.Data.Objects.DataClasses.EntityObject {
        public static DebtPayment CreateDebtPayment(int iD_DebtPayment, int id_DebtParcel, int id_BankTransaction) {
            DebtPayment debtPayment = new DebtPayment();
            debtPayment.ID_DebtPayment = iD_DebtPayment;
            debtPayment.Id_DebtParcel = id_DebtParcel;
            debtPayment.Id_BankTransaction = id_BankTransaction;
            return debtPayment;
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_DebtPayment {
            get {
                return _ID_DebtPayment;
            }
            set {
                if ((_ID_DebtPayment != value)) {
                    this.ReportPropertyChanging("ID_DebtPayment");
                    this._ID_DebtPayment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_DebtPayment");
                }
            }
        }
        private int _ID_DebtPayment;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_DebtParcel {
            get {
                return _Id_DebtParcel;
            }
            set {
                this.ReportPropertyChanging("Id_DebtParcel");
                this._Id_DebtParcel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_DebtParcel");
            }
        }
        private int _Id_DebtParcel;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_BankTransaction {
            get {
                return _Id_BankTransaction;
            }
            set {
                this.ReportPropertyChanging("Id_BankTransaction");
                this._Id_BankTransaction = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_BankTransaction");
            }
        }
        private int _Id_BankTransaction;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Amount {
            get {
                return _Amount;
            }
            set {
                this.ReportPropertyChanging("Amount");
                this._Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        private global::System.Nullable<decimal> _Amount;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Discount {
            get {
                return _Discount;
            }
            set {
                this.ReportPropertyChanging("Discount");
                this._Discount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Discount");
            }
        }
        private global::System.Nullable<decimal> _Discount;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Increase {
            get {
                return _Increase;
            }
            set {
                this.ReportPropertyChanging("Increase");
                this._Increase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Increase");
            }
        }
        private global::System.Nullable<decimal> _Increase;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PaidValue {
            get {
                return _PaidValue;
            }
            set {
                this.ReportPropertyChanging("PaidValue");
                this._PaidValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaidValue");
            }
        }
        private global::System.Nullable<decimal> _PaidValue;
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtPayment_BankTransaction", "BankTransaction")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BankTransaction BankTransaction {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtPayment_BankTransaction", "BankTransaction").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtPayment_BankTransaction", "BankTransaction").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<BankTransaction> BankTransactionReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtPayment_BankTransaction", "BankTransaction");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<BankTransaction>("ZenteLioModel.FK_DebtPayment_BankTransaction", "BankTransaction", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtPayment_DebtParcels", "DebtParcels")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DebtParcels DebtParcels {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DebtParcels>("ZenteLioModel.FK_DebtPayment_DebtParcels", "DebtParcels").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DebtParcels>("ZenteLioModel.FK_DebtPayment_DebtParcels", "DebtParcels").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DebtParcels> DebtParcelsReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DebtParcels>("ZenteLioModel.FK_DebtPayment_DebtParcels", "DebtParcels");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<DebtParcels>("ZenteLioModel.FK_DebtPayment_DebtParcels", "DebtParcels", value);
                }
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Invoice")]
    [global::System.Serializable()]
    public partial class Invoice : global::System.Data.Objects.DataClasses.EntityObject {
        public static Invoice CreateInvoice(int iD_Invoice, int id_Company, global::System.DateTime orderDate) {
            Invoice invoice = new Invoice();
            invoice.ID_Invoice = iD_Invoice;
            invoice.Id_Company = id_Company;
            invoice.OrderDate = orderDate;
            return invoice;
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Invoice {
            get {
                return _ID_Invoice;
            }
            set {
                if ((_ID_Invoice != value)) {
                    this.ReportPropertyChanging("ID_Invoice");
                    this._ID_Invoice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_Invoice");
                }
            }
        }
        private int _ID_Invoice;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Company {
            get {
                return _Id_Company;
            }
            set {
                this.ReportPropertyChanging("Id_Company");
                this._Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }
        private int _Id_Company;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Order {
            get {
                return _Id_Order;
            }
            set {
                this.ReportPropertyChanging("Id_Order");
                this._Id_Order = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Order");
            }
        }
        private global::System.Nullable<int> _Id_Order;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Client {
            get {
                return _Id_Client;
            }
            set {
                this.ReportPropertyChanging("Id_Client");
                this._Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Client");
            }
        }
        private global::System.Nullable<int> _Id_Client;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Seller {
            get {
                return _Id_Seller;
            }
            set {
                this.ReportPropertyChanging("Id_Seller");
                this._Id_Seller = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Seller");
            }
        }
        private global::System.Nullable<int> _Id_Seller;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime OrderDate {
            get {
                return _OrderDate;
            }
            set {
                this.ReportPropertyChanging("OrderDate");
                this._OrderDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrderDate");
            }
        }
        private global::System.DateTime _OrderDate;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] InvoiceFile {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_InvoiceFile);
            }
            set {
                this.ReportPropertyChanging("InvoiceFile");
                this._InvoiceFile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InvoiceFile");
            }
        }
        private global::System.Byte[] _InvoiceFile;
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Client", "Client")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Client Client {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Invoice_Client", "Client").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Invoice_Client", "Client").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Client> ClientReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Invoice_Client", "Client");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_Invoice_Client", "Client", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Company", "Company")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Company Company {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Invoice_Company", "Company").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Invoice_Company", "Company").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Company> CompanyReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Invoice_Company", "Company");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Invoice_Company", "Company", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Orders", "Orders")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Orders Orders {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_Invoice_Orders", "Orders").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_Invoice_Orders", "Orders").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Orders> OrdersReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_Invoice_Orders", "Orders");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Orders>("ZenteLioModel.FK_Invoice_Orders", "Orders", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Seller", "Seller")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Seller Seller {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Invoice_Seller", "Seller").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Invoice_Seller", "Seller").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Seller> SellerReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Invoice_Seller", "Seller");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Seller>("ZenteLioModel.FK_Invoice_Seller", "Seller", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoiceItens_Invoice", "InvoiceItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<InvoiceItens> InvoiceItens {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<InvoiceItens>("ZenteLioModel.FK_InvoiceItens_Invoice", "InvoiceItens");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<InvoiceItens>("ZenteLioModel.FK_InvoiceItens_Invoice", "InvoiceItens", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoicePayments_Invoice", "InvoicePayments")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<InvoicePayments> InvoicePayments {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<InvoicePayments>("ZenteLioModel.FK_InvoicePayments_Invoice", "InvoicePayments");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<InvoicePayments>("ZenteLioModel.FK_InvoicePayments_Invoice", "InvoicePayments", value);
                }
            }
        }
    }
}
