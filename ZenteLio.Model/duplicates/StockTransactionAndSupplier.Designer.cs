using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZenteLio.Model
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="StockTransaction")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class StockTransaction : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new StockTransaction object.
        /// </summary>
        /// <param name="iD_StockTransaction">Initial value of the ID_StockTransaction property.</param>
        /// <param name="id_Product">Initial value of the Id_Product property.</param>
        /// <param name="transactionDate">Initial value of the TransactionDate property.</param>
        /// <param name="id_TransactionType">Initial value of the Id_TransactionType property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        public static StockTransaction CreateStockTransaction(global::System.Int32 iD_StockTransaction, global::System.Int32 id_Product, global::System.DateTime transactionDate, global::System.Int32 id_TransactionType, global::System.Decimal quantity)
        {
            StockTransaction stockTransaction = new StockTransaction();
            stockTransaction.ID_StockTransaction = iD_StockTransaction;
            stockTransaction.Id_Product = id_Product;
            stockTransaction.TransactionDate = transactionDate;
            stockTransaction.Id_TransactionType = id_TransactionType;
            stockTransaction.Quantity = quantity;
            return stockTransaction;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_StockTransaction
        {
            get
            {
                return _ID_StockTransaction;
            }
            set
            {
                if (_ID_StockTransaction != value)
                {
                    ReportPropertyChanging("ID_StockTransaction");
                    _ID_StockTransaction = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_StockTransaction");
                }
            }
        }
        private global::System.Int32 _ID_StockTransaction;
        #endregion
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Product
        {
            get
            {
                return _Id_Product;
            }
            set
            {
                ReportPropertyChanging("Id_Product");
                _Id_Product = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Product");
            }
        }
        private global::System.Int32 _Id_Product;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DocumentNumber
        {
            get
            {
                return _DocumentNumber;
            }
            set
            {
                ReportPropertyChanging("DocumentNumber");
                _DocumentNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentNumber");
            }
        }
        private global::System.String _DocumentNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime TransactionDate
        {
            get
            {
                return _TransactionDate;
            }
            set
            {
                ReportPropertyChanging("TransactionDate");
                _TransactionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionDate");
            }
        }
        private global::System.DateTime _TransactionDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_TransactionType
        {
            get
            {
                return _Id_TransactionType;
            }
            set
            {
                ReportPropertyChanging("Id_TransactionType");
                _Id_TransactionType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_TransactionType");
            }
        }
        private global::System.Int32 _Id_TransactionType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Decimal _Quantity;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private Nullable<global::System.Decimal> _Amount;
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_StockTransaction_Product", "Product")]
        public Product Product
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_StockTransaction_Product", "Product").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_StockTransaction_Product", "Product").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Product> ProductReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_StockTransaction_Product", "Product");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("ZenteLioModel.FK_StockTransaction_Product", "Product", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_StockTransaction_TransactionType", "TransactionType")]
        public TransactionType TransactionType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransactionType>("ZenteLioModel.FK_StockTransaction_TransactionType", "TransactionType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransactionType>("ZenteLioModel.FK_StockTransaction_TransactionType", "TransactionType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TransactionType> TransactionTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransactionType>("ZenteLioModel.FK_StockTransaction_TransactionType", "TransactionType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransactionType>("ZenteLioModel.FK_StockTransaction_TransactionType", "TransactionType", value);
                }
            }
        }
    
        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Supplier")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Supplier : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Supplier object.
        /// </summary>
        /// <param name="iD_Supplier">Initial value of the ID_Supplier property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="id_SupplierType">Initial value of the Id_SupplierType property.</param>
        public static Supplier CreateSupplier(global::System.Int32 iD_Supplier, global::System.Int32 id_Company, global::System.String name, global::System.Int32 id_SupplierType)
        {
            Supplier supplier = new Supplier();
            supplier.ID_Supplier = iD_Supplier;
            supplier.Id_Company = id_Company;
            supplier.Name = name;
            supplier.Id_SupplierType = id_SupplierType;
            return supplier;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_Supplier
        {
            get
            {
                return _ID_Supplier;
            }
            set
            {
                if (_ID_Supplier != value)
                {
                    ReportPropertyChanging("ID_Supplier");
                    _ID_Supplier = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Supplier");
                }
            }
        }
        private global::System.Int32 _ID_Supplier;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                ReportPropertyChanging("Id_Company");
                _Id_Company = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        private global::System.Int32 _Id_Company;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                ReportPropertyChanging("CNPJ");
                _CNPJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNPJ");
            }
        }
        private global::System.String _CNPJ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF
        {
            get
            {
                return _CPF;
            }
            set
            {
                ReportPropertyChanging("CPF");
                _CPF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF");
            }
        }
        private global::System.String _CPF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG
        {
            get
            {
                return _RG;
            }
            set
            {
                ReportPropertyChanging("RG");
                _RG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG");
            }
        }
        private global::System.String _RG;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_SupplierType
        {
            get
            {
                return _Id_SupplierType;
            }
            set
            {
                ReportPropertyChanging("Id_SupplierType");
                _Id_SupplierType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_SupplierType");
            }
        }
        private global::System.Int32 _Id_SupplierType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Razao_Social
        {
            get
            {
                return _Razao_Social;
            }
            set
            {
                ReportPropertyChanging("Razao_Social");
                _Razao_Social = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Razao_Social");
            }
        }
        private global::System.String _Razao_Social;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Inscricao_Municipal
        {
            get
            {
                return _Inscricao_Municipal;
            }
            set
            {
                ReportPropertyChanging("Inscricao_Municipal");
                _Inscricao_Municipal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Inscricao_Municipal");
            }
        }
        private global::System.String _Inscricao_Municipal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Inscricao_Estadual
        {
            get
            {
                return _Inscricao_Estadual;
            }
            set
            {
                ReportPropertyChanging("Inscricao_Estadual");
                _Inscricao_Estadual = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Inscricao_Estadual");
            }
        }
        private global::System.String _Inscricao_Estadual;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Supplier", "BankTransaction")]
        public EntityCollection<BankTransaction> BankTransaction
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_Supplier", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_Supplier", "BankTransaction", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Supplier_Company", "Company")]
        public Company Company
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Supplier_Company", "Company").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Supplier_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Supplier_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Supplier_Company", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Debt_Supplier", "Debt")]
        public EntityCollection<Debt> Debt
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Debt>("ZenteLioModel.FK_Debt_Supplier", "Debt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Debt>("ZenteLioModel.FK_Debt_Supplier", "Debt", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_DebtRecurring_Supplier", "DebtRecurring")]
        public EntityCollection<DebtRecurring> DebtRecurring
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtRecurring>("ZenteLioModel.FK_DebtRecurring_Supplier", "DebtRecurring");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtRecurring>("ZenteLioModel.FK_DebtRecurring_Supplier", "DebtRecurring", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Supplier_SupplierType", "SupplierType")]
        public SupplierType SupplierType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SupplierType>("ZenteLioModel.FK_Supplier_SupplierType", "SupplierType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SupplierType>("ZenteLioModel.FK_Supplier_SupplierType", "SupplierType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SupplierType> SupplierTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SupplierType>("ZenteLioModel.FK_Supplier_SupplierType", "SupplierType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SupplierType>("ZenteLioModel.FK_Supplier_SupplierType", "SupplierType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierAdress_Supplier", "SupplierAddress")]
        public EntityCollection<SupplierAddress> SupplierAddress
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SupplierAddress>("ZenteLioModel.FK_SupplierAdress_Supplier", "SupplierAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SupplierAddress>("ZenteLioModel.FK_SupplierAdress_Supplier", "SupplierAddress", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierContact_Supplier", "SupplierContact")]
        public EntityCollection<SupplierContact> SupplierContact
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SupplierContact>("ZenteLioModel.FK_SupplierContact_Supplier", "SupplierContact");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SupplierContact>("ZenteLioModel.FK_SupplierContact_Supplier", "SupplierContact", value);
                }
            }
        }
    
        #endregion
    
    }
    #endregion
}
