/*
 * Company rows are kept as EntityObject instances whose scalar setters route every write through
 * the change tracker, and whose collection properties read child sets from the relationship
 * manager instead of from fields. New objects come from CreateCompany, which fills the two columns
 * mapped as non-nullable; the rest keep their defaults until assigned. Each scalar setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged. That order lets the tracker capture the original value before the field
 * changes. The class holds no child lists of its own: each collection belongs to a named
 * FK_*_Company association.
 */
namespace ZenteLio.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entity Framework maps this class to the Company entity of the ZenteLioModel conceptual model,
    /// and change tracking comes from EntityObject. IsReference on the data contract lets graphs
    /// that point back to the same company, through its child collections, serialize without
    /// duplicating or looping.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "ZenteLioModel", Name = "Company")]
    [DataContract(IsReference = true)]
    public class Company : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Company object.
        /// </summary>
        /// <param name="iD_Company">Initial value of the ID_Company property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Company CreateCompany(global::System.Int32 iD_Company, global::System.String name)
        {
            // Builds the entity with only the required values. A null name throws here, from the
            // Name setter, rather than later when the context saves.
            Company company = new Company();
            // _ID_Company starts at 0. CreateCompany(0, "A") therefore skips the key setter's
            // change reports entirely, while CreateCompany(7, "A") reports a change from 0 to 7.
            company.ID_Company = iD_Company;
            company.Name = name;
            return company;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Key column: EntityKeyProperty = true makes this the value the object context uses to
        /// identify a Company.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 ID_Company
        {
            get
            {
                return _ID_Company;
            }
            set
            {
                // Only a real change is reported, so re-assigning the loaded key (for example from
                // a mapper writing every property back) leaves the tracker alone. The other scalar
                // setters in this class have no such guard and report even when the value is
                // equal.
                if (_ID_Company != value)
                {
                    // Changing must come before the write so the tracker can record the old key;
                    // Changed afterwards marks the property modified and raises PropertyChanged.
                    ReportPropertyChanging("ID_Company");
                    _ID_Company = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Company");
                }
            }
        }
        private global::System.Int32 _ID_Company;
        
        /// <summary>
        /// Required text column; IsNullable = false here matches the false argument passed to
        /// SetValidValue in the setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The false argument makes SetValidValue reject null. Assigning null throws a
                // ConstraintException before _Name is written, so the field keeps its previous
                // value.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// Optional text column, kept exactly as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                ReportPropertyChanging("CNPJ");
                // Passing true lets SetValidValue accept null, so assigning null clears the
                // column. No length or format check is made here.
                _CNPJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNPJ");
            }
        }
        private global::System.String _CNPJ;
        
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String Inscricao_Estadual
        {
            get
            {
                return _Inscricao_Estadual;
            }
            set
            {
                ReportPropertyChanging("Inscricao_Estadual");
                // Same nullable handling as CNPJ: null is accepted, and any string is stored
                // unchanged.
                _Inscricao_Estadual = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Inscricao_Estadual");
            }
        }
        private global::System.String _Inscricao_Estadual;
        
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String Inscricao_Municipal
        {
            get
            {
                return _Inscricao_Municipal;
            }
            set
            {
                ReportPropertyChanging("Inscricao_Municipal");
                // Nullable string as well; the change is reported even when the same text is
                // assigned again.
                _Inscricao_Municipal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Inscricao_Municipal");
            }
        }
        private global::System.String _Inscricao_Municipal;
        
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String CPF
        {
            get
            {
                return _CPF;
            }
            set
            {
                ReportPropertyChanging("CPF");
                // Null is allowed; the value goes to the field only after the Changing report.
                _CPF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF");
            }
        }
        private global::System.String _CPF;
        
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String RG
        {
            get
            {
                return _RG;
            }
            set
            {
                ReportPropertyChanging("RG");
                // Same nullable string pattern as the columns above.
                _RG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG");
            }
        }
        private global::System.String _RG;
        
        /// <summary>
        /// Nullable integer column: it holds an int or null, not text, and no navigation property
        /// in this class is tied to it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int32> address
        {
            get
            {
                return _address;
            }
            set
            {
                ReportPropertyChanging("address");
                // For Nullable<int>, SetValidValue hands the value back unchanged, so null and
                // every int pass through. The change is reported even when the new value equals
                // the old one.
                _address = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("address");
            }
        }
        private Nullable<global::System.Int32> _address;
        
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int32> phone
        {
            get
            {
                return _phone;
            }
            set
            {
                ReportPropertyChanging("phone");
                // Same nullable integer handling as address; null clears it.
                _phone = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("phone");
            }
        }
        private Nullable<global::System.Int32> _phone;
        
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int32> email
        {
            get
            {
                return _email;
            }
            set
            {
                ReportPropertyChanging("email");
                // Nullable integer like address and phone, stored as given.
                _email = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("email");
            }
        }
        private Nullable<global::System.Int32> _email;
        
        /// <summary>
        /// Optional text column, like the other nullable strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String Logo_Url
        {
            get
            {
                return _Logo_Url;
            }
            set
            {
                ReportPropertyChanging("Logo_Url");
                // Null is accepted and the string is not checked further.
                _Logo_Url = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Logo_Url");
            }
        }
        private global::System.String _Logo_Url;
        
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String Header_Url
        {
            get
            {
                return _Header_Url;
            }
            set
            {
                ReportPropertyChanging("Header_Url");
                // Same as Logo_Url: nullable, stored unchanged, reported on every assignment.
                _Header_Url = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Header_Url");
            }
        }
        private global::System.String _Header_Url;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// SoapIgnore and XmlIgnore drop this collection from XML and SOAP serialization.
        /// DataMember keeps it in data-contract serialization, where IsReference on the class
        /// handles children that point back to this company.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Account_Company", "Account")]
        public EntityCollection<Account> Account
        {
            get
            {
                // No field backs the collection. The relationship manager returns the collection
                // for the FK_Account_Company association at its Account end, creating it on first
                // access, so repeated reads return the same instance.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Account>("ZenteLioModel.FK_Account_Company", "Account");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays. A non-null one
                // is attached through InitializeRelatedCollection, so a deserializer can supply a
                // collection it has already built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Account>("ZenteLioModel.FK_Account_Company", "Account", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Bank_Company", "Bank")]
        public EntityCollection<Bank> Bank
        {
            get
            {
                // The association and end names must match both the attribute above and the model.
                // A mismatched string fails only when the property is read at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Bank>("ZenteLioModel.FK_Bank_Company", "Bank");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Bank>("ZenteLioModel.FK_Bank_Company", "Bank", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Client_Company", "Client")]
        public EntityCollection<Client> Client
        {
            get
            {
                // Same lookup against FK_Client_Company; reading it on a detached object still
                // returns a collection, which may be empty.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Client>("ZenteLioModel.FK_Client_Company", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Client>("ZenteLioModel.FK_Client_Company", "Client", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_ClientType_Company", "ClientType")]
        public EntityCollection<ClientType> ClientType
        {
            get
            {
                // Clients and client types come from two separate associations, so each keeps its
                // own collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientType>("ZenteLioModel.FK_ClientType_Company", "ClientType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientType>("ZenteLioModel.FK_ClientType_Company", "ClientType", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_CostCenter_Company", "CostCenter")]
        public EntityCollection<CostCenter> CostCenter
        {
            get
            {
                // This is the collection side of FK_CostCenter_Company; CostCenter reads the same
                // association from its Company end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CostCenter>("ZenteLioModel.FK_CostCenter_Company", "CostCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CostCenter>("ZenteLioModel.FK_CostCenter_Company", "CostCenter", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Debt_Company", "Debt")]
        public EntityCollection<Debt> Debt
        {
            get
            {
                // Collection for FK_Debt_Company, obtained from the relationship manager like the
                // others.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Debt>("ZenteLioModel.FK_Debt_Company", "Debt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Debt>("ZenteLioModel.FK_Debt_Company", "Debt", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Invoice_Company", "Invoice")]
        public EntityCollection<Invoice> Invoice
        {
            get
            {
                // Invoices related through FK_Invoice_Company; the setter below follows the same
                // null-skip rule.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Company", "Invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Company", "Invoice", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Orders_Company", "Orders")]
        public EntityCollection<Orders> Orders
        {
            get
            {
                // The property and entity type are both named Orders, and the association and end
                // strings use that name too.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Company", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Company", "Orders", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Product_Company", "Product")]
        public EntityCollection<Product> Product
        {
            get
            {
                // Products related through FK_Product_Company.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("ZenteLioModel.FK_Product_Company", "Product");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("ZenteLioModel.FK_Product_Company", "Product", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_ProductType_Company", "ProductType")]
        public EntityCollection<ProductType> ProductType
        {
            get
            {
                // Product types have their own association, separate from products.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProductType>("ZenteLioModel.FK_ProductType_Company", "ProductType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProductType>("ZenteLioModel.FK_ProductType_Company", "ProductType", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Proposal_Company", "Proposal")]
        public EntityCollection<Proposal> Proposal
        {
            get
            {
                // Collection for FK_Proposal_Company.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Proposal>("ZenteLioModel.FK_Proposal_Company", "Proposal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Proposal>("ZenteLioModel.FK_Proposal_Company", "Proposal", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_SecurityGroup_Company", "SecurityGroup")]
        public EntityCollection<SecurityGroup> SecurityGroup
        {
            get
            {
                // Security groups related to this company through FK_SecurityGroup_Company.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecurityGroup>("ZenteLioModel.FK_SecurityGroup_Company", "SecurityGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecurityGroup>("ZenteLioModel.FK_SecurityGroup_Company", "SecurityGroup", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Seller_Company", "Seller")]
        public EntityCollection<Seller> Seller
        {
            get
            {
                // Sellers related through FK_Seller_Company.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Seller>("ZenteLioModel.FK_Seller_Company", "Seller");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Seller>("ZenteLioModel.FK_Seller_Company", "Seller", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Supplier_Company", "Supplier")]
        public EntityCollection<Supplier> Supplier
        {
            get
            {
                // Suppliers related through FK_Supplier_Company.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Supplier>("ZenteLioModel.FK_Supplier_Company", "Supplier");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Supplier>("ZenteLioModel.FK_Supplier_Company", "Supplier", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_SupplierType_Company", "SupplierType")]
        public EntityCollection<SupplierType> SupplierType
        {
            get
            {
                // Last collection, for FK_SupplierType_Company. Its setter, like every other
                // collection setter here, ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SupplierType>("ZenteLioModel.FK_SupplierType_Company", "SupplierType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SupplierType>("ZenteLioModel.FK_SupplierType_Company", "SupplierType", value);
                }
            }
        }

        #endregion
    }
}
