namespace ZenteLio.Model {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="SupplierAddress")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SupplierAddress : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new SupplierAddress object.
        /// </summary>
        /// <param name="id_SupplierAddress">Initial value of the Id_SupplierAddress property.</param>
        /// <param name="id_Supplier">Initial value of the Id_Supplier property.</param>
        /// <param name="id_Address_Type">Initial value of the Id_Address_Type property.</param>
        public static SupplierAddress CreateSupplierAddress(global::System.Int32 id_SupplierAddress, global::System.Int32 id_Supplier, global::System.Int32 id_Address_Type) {
            SupplierAddress supplierAddress = new SupplierAddress();
            supplierAddress.Id_SupplierAddress = id_SupplierAddress;
            supplierAddress.Id_Supplier = id_Supplier;
            supplierAddress.Id_Address_Type = id_Address_Type;
            return supplierAddress;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_SupplierAddress {
            get {
                return _Id_SupplierAddress;
            }
            set {
                if (_Id_SupplierAddress != value) {
                    ReportPropertyChanging("Id_SupplierAddress");
                    _Id_SupplierAddress = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_SupplierAddress");
                }
            }
        }
        private global::System.Int32 _Id_SupplierAddress;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Supplier {
            get {
                return _Id_Supplier;
            }
            set {
                ReportPropertyChanging("Id_Supplier");
                _Id_Supplier = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Supplier");
            }
        }
        private global::System.Int32 _Id_Supplier;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Address_Type {
            get {
                return _Id_Address_Type;
            }
            set {
                ReportPropertyChanging("Id_Address_Type");
                _Id_Address_Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Address_Type");
            }
        }
        private global::System.Int32 _Id_Address_Type;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Street {
            get {
                return _Street;
            }
            set {
                ReportPropertyChanging("Street");
                _Street = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Street");
            }
        }
        private global::System.String _Street;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Number {
            get {
                return _Number;
            }
            set {
                ReportPropertyChanging("Number");
                _Number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Number");
            }
        }
        private global::System.String _Number;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Complement {
            get {
                return _Complement;
            }
            set {
                ReportPropertyChanging("Complement");
                _Complement = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Complement");
            }
        }
        private global::System.String _Complement;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String District {
            get {
                return _District;
            }
            set {
                ReportPropertyChanging("District");
                _District = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("District");
            }
        }
        private global::System.String _District;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ZipCode {
            get {
                return _ZipCode;
            }
            set {
                ReportPropertyChanging("ZipCode");
                _ZipCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZipCode");
            }
        }
        private global::System.String _ZipCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_City {
            get {
                return _Id_City;
            }
            set {
                ReportPropertyChanging("Id_City");
                _Id_City = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_City");
            }
        }
        private Nullable<global::System.Int32> _Id_City;
        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierAdress_Address_Type", "Address_Type")]
        public Address_Type Address_Type {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_SupplierAdress_Address_Type", "Address_Type").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_SupplierAdress_Address_Type", "Address_Type").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Address_Type> Address_TypeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_SupplierAdress_Address_Type", "Address_Type");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address_Type>("ZenteLioModel.FK_SupplierAdress_Address_Type", "Address_Type", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierAdress_City", "City")]
        public City City {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_SupplierAdress_City", "City").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_SupplierAdress_City", "City").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<City> CityReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_SupplierAdress_City", "City");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<City>("ZenteLioModel.FK_SupplierAdress_City", "City", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierAdress_Supplier", "Supplier")]
        public Supplier Supplier {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_SupplierAdress_Supplier", "Supplier").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_SupplierAdress_Supplier", "Supplier").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Supplier> SupplierReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("ZenteLioModel.FK_SupplierAdress_Supplier", "Supplier");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Supplier>("ZenteLioModel.FK_SupplierAdress_Supplier", "Supplier", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
