namespace ZenteLio.Model
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="SupplierContact")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class SupplierContact : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static SupplierContact CreateSupplierContact(int id_SupplierContact, int id_Supplier, string name, string department)
        {
            SupplierContact supplierContact = new SupplierContact();
            supplierContact.Id_SupplierContact = id_SupplierContact;
            supplierContact.Id_Supplier = id_Supplier;
            supplierContact.Name = name;
            supplierContact.Department = department;
            return supplierContact;
        }

        private int _Id_SupplierContact;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_SupplierContact
        {
            get
            {
                return _Id_SupplierContact;
            }
            set
            {
                if (_Id_SupplierContact != value)
                {
                    this.ReportPropertyChanging("Id_SupplierContact");
                    _Id_SupplierContact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_SupplierContact");
                }
            }
        }

        private int _Id_Supplier;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Supplier
        {
            get
            {
                return _Id_Supplier;
            }
            set
            {
                this.ReportPropertyChanging("Id_Supplier");
                _Id_Supplier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Supplier");
            }
        }

        private string _Name;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }

        private string _Department;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Department
        {
            get
            {
                return _Department;
            }
            set
            {
                this.ReportPropertyChanging("Department");
                _Department = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Department");
            }
        }

        private string _Phone_Comercial;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Comercial
        {
            get
            {
                return _Phone_Comercial;
            }
            set
            {
                this.ReportPropertyChanging("Phone_Comercial");
                _Phone_Comercial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone_Comercial");
            }
        }

        private string _Phone_Residence;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Residence
        {
            get
            {
                return _Phone_Residence;
            }
            set
            {
                this.ReportPropertyChanging("Phone_Residence");
                _Phone_Residence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone_Residence");
            }
        }

        private string _Phone_Cell;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Cell
        {
            get
            {
                return _Phone_Cell;
            }
            set
            {
                this.ReportPropertyChanging("Phone_Cell");
                _Phone_Cell = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone_Cell");
            }
        }

        private string _Phone_Fax;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone_Fax
        {
            get
            {
                return _Phone_Fax;
            }
            set
            {
                this.ReportPropertyChanging("Phone_Fax");
                _Phone_Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone_Fax");
            }
        }

        private string _Email;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierContact_Supplier", "Supplier")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Supplier Supplier
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_SupplierContact_Supplier", "Supplier").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_SupplierContact_Supplier", "Supplier").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Supplier> SupplierReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_SupplierContact_Supplier", "Supplier");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_SupplierContact_Supplier", "Supplier", value);
                }
            }
        }
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="SupplierType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class SupplierType : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static SupplierType CreateSupplierType(int iD_SupplierType, string name)
        {
            SupplierType supplierType = new SupplierType();
            supplierType.ID_SupplierType = iD_SupplierType;
            supplierType.Name = name;
            return supplierType;
        }

        private int _ID_SupplierType;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_SupplierType
        {
            get
            {
                return _ID_SupplierType;
            }
            set
            {
                if (_ID_SupplierType != value)
                {
                    this.ReportPropertyChanging("ID_SupplierType");
                    _ID_SupplierType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_SupplierType");
                }
            }
        }
    
        private string _Name;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
    
        private global::System.Nullable<int> _Id_Company;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                this.ReportPropertyChanging("Id_Company");
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierType_Company", "Company")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Company Company
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_SupplierType_Company", "Company").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_SupplierType_Company", "Company").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Company> CompanyReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_SupplierType_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_SupplierType_Company", "Company", value);
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Supplier_SupplierType", "Supplier")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.Supplier> Supplier
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_Supplier_SupplierType", "Supplier");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.Supplier>("ZenteLioModel.FK_Supplier_SupplierType", "Supplier", value);
                }
            }
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="TransactionType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TransactionType : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static TransactionType CreateTransactionType(int iD_TransactionType, string name, int type)
        {
            TransactionType transactionType = new TransactionType();
            transactionType.ID_TransactionType = iD_TransactionType;
            transactionType.Name = name;
            transactionType.Type = type;
            return transactionType;
        }
        
        private int _ID_TransactionType;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_TransactionType
        {
            get
            {
                return _ID_TransactionType;
            }
            set
            {
                if (_ID_TransactionType != value)
                {
                    this.ReportPropertyChanging("ID_TransactionType");
                    _ID_TransactionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_TransactionType");
                }
            }
        }
    
        private string _Name;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
    
        private int _Type;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_StockTransaction_TransactionType", "StockTransaction")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.StockTransaction> StockTransaction
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.StockTransaction>("ZenteLioModel.FK_StockTransaction_TransactionType", "StockTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.StockTransaction>("ZenteLioModel.FK_StockTransaction_TransactionType", "StockTransaction", value);
                }
            }
        }
    }
}
