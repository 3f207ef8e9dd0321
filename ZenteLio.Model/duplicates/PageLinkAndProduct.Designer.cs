namespace ZenteLio.Model
{
    #region Contextos

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="PageLink")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PageLink : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PageLink object.
        /// </summary>
        /// <param name="id_PageLink">Initial value of the Id_PageLink property.</param>
        public static PageLink CreatePageLink(global::System.Int32 id_PageLink)
        {
            PageLink pageLink = new PageLink();
            pageLink.Id_PageLink = id_PageLink;
            return pageLink;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property Id_PageLink in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id_PageLink
        {
            get
            {
                return _Id_PageLink;
            }
            set
            {
                if (_Id_PageLink != value)
                {
                    OnId_PageLinkChanging(value);
                    ReportPropertyChanging("Id_PageLink");
                    _Id_PageLink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_PageLink");
                    OnId_PageLinkChanged();
                }
            }
        }
        private global::System.Int32 _Id_PageLink;
        partial void OnId_PageLinkChanging(global::System.Int32 value);
        partial void OnId_PageLinkChanged();
    
        /// <summary>
        /// There are no comments for Property PageCode in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PageCode
        {
            get
            {
                return _PageCode;
            }
            set
            {
                OnPageCodeChanging(value);
                ReportPropertyChanging("PageCode");
                _PageCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageCode");
                OnPageCodeChanged();
            }
        }
        private global::System.String _PageCode;
        partial void OnPageCodeChanging(global::System.String value);
        partial void OnPageCodeChanged();
    
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// There are no comments for Property PageName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PageName
        {
            get
            {
                return _PageName;
            }
            set
            {
                OnPageNameChanging(value);
                ReportPropertyChanging("PageName");
                _PageName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageName");
                OnPageNameChanged();
            }
        }
        private global::System.String _PageName;
        partial void OnPageNameChanging(global::System.String value);
        partial void OnPageNameChanged();
    
        /// <summary>
        /// There are no comments for Property PageRequest in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PageRequest
        {
            get
            {
                return _PageRequest;
            }
            set
            {
                OnPageRequestChanging(value);
                ReportPropertyChanging("PageRequest");
                _PageRequest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageRequest");
                OnPageRequestChanged();
            }
        }
        private global::System.String _PageRequest;
        partial void OnPageRequestChanging(global::System.String value);
        partial void OnPageRequestChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ShortCut_PageLink", "ShortCut")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.ShortCut> ShortCut
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.ShortCut>("ZenteLioModel.FK_ShortCut_PageLink", "ShortCut");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.ShortCut>("ZenteLioModel.FK_ShortCut_PageLink", "ShortCut", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ShortCut_PageLinkSource", "ShortCut")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.ShortCut> ShortCut1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.ShortCut>("ZenteLioModel.FK_ShortCut_PageLinkSource", "ShortCut");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.ShortCut>("ZenteLioModel.FK_ShortCut_PageLinkSource", "ShortCut", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Product")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Product : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="iD_Product">Initial value of the ID_Product property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="id_ProductType">Initial value of the Id_ProductType property.</param>
        /// <param name="id_UnitMeasurement">Initial value of the Id_UnitMeasurement property.</param>
        public static Product CreateProduct(global::System.Int32 iD_Product, global::System.String name, global::System.Int32 id_ProductType, global::System.Int32 id_UnitMeasurement)
        {
            Product product = new Product();
            product.ID_Product = iD_Product;
            product.Name = name;
            product.Id_ProductType = id_ProductType;
            product.Id_UnitMeasurement = id_UnitMeasurement;
            return product;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_Product
        {
            get
            {
                return _ID_Product;
            }
            set
            {
                if (_ID_Product != value)
                {
                    OnID_ProductChanging(value);
                    ReportPropertyChanging("ID_Product");
                    _ID_Product = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Product");
                    OnID_ProductChanged();
                }
            }
        }
        private global::System.Int32 _ID_Product;
        partial void OnID_ProductChanging(global::System.Int32 value);
        partial void OnID_ProductChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_ProductType
        {
            get
            {
                return _Id_ProductType;
            }
            set
            {
                OnId_ProductTypeChanging(value);
                ReportPropertyChanging("Id_ProductType");
                _Id_ProductType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_ProductType");
                OnId_ProductTypeChanged();
            }
        }
        private global::System.Int32 _Id_ProductType;
        partial void OnId_ProductTypeChanging(global::System.Int32 value);
        partial void OnId_ProductTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_UnitMeasurement
        {
            get
            {
                return _Id_UnitMeasurement;
            }
            set
            {
                OnId_UnitMeasurementChanging(value);
                ReportPropertyChanging("Id_UnitMeasurement");
                _Id_UnitMeasurement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_UnitMeasurement");
                OnId_UnitMeasurementChanged();
            }
        }
        private global::System.Int32 _Id_UnitMeasurement;
        partial void OnId_UnitMeasurementChanging(global::System.Int32 value);
        partial void OnId_UnitMeasurementChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> NetWeight
        {
            get
            {
                return _NetWeight;
            }
            set
            {
                OnNetWeightChanging(value);
                ReportPropertyChanging("NetWeight");
                _NetWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NetWeight");
                OnNetWeightChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _NetWeight;
        partial void OnNetWeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnNetWeightChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> GrossWeight
        {
            get
            {
                return _GrossWeight;
            }
            set
            {
                OnGrossWeightChanging(value);
                ReportPropertyChanging("GrossWeight");
                _GrossWeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GrossWeight");
                OnGrossWeightChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _GrossWeight;
        partial void OnGrossWeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnGrossWeightChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic1
        {
            get
            {
                return _TechnicalCharacteristic1;
            }
            set
            {
                OnTechnicalCharacteristic1Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic1");
                _TechnicalCharacteristic1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic1");
                OnTechnicalCharacteristic1Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic1;
        partial void OnTechnicalCharacteristic1Changing(global::System.String value);
        partial void OnTechnicalCharacteristic1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic2
        {
            get
            {
                return _TechnicalCharacteristic2;
            }
            set
            {
                OnTechnicalCharacteristic2Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic2");
                _TechnicalCharacteristic2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic2");
                OnTechnicalCharacteristic2Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic2;
        partial void OnTechnicalCharacteristic2Changing(global::System.String value);
        partial void OnTechnicalCharacteristic2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic3
        {
            get
            {
                return _TechnicalCharacteristic3;
            }
            set
            {
                OnTechnicalCharacteristic3Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic3");
                _TechnicalCharacteristic3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic3");
                OnTechnicalCharacteristic3Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic3;
        partial void OnTechnicalCharacteristic3Changing(global::System.String value);
        partial void OnTechnicalCharacteristic3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic4
        {
            get
            {
                return _TechnicalCharacteristic4;
            }
            set
            {
                OnTechnicalCharacteristic4Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic4");
                _TechnicalCharacteristic4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic4");
                OnTechnicalCharacteristic4Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic4;
        partial void OnTechnicalCharacteristic4Changing(global::System.String value);
        partial void OnTechnicalCharacteristic4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic5
        {
            get
            {
                return _TechnicalCharacteristic5;
            }
            set
            {
                OnTechnicalCharacteristic5Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic5");
                _TechnicalCharacteristic5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic5");
                OnTechnicalCharacteristic5Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic5;
        partial void OnTechnicalCharacteristic5Changing(global::System.String value);
        partial void OnTechnicalCharacteristic5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic6
        {
            get
            {
                return _TechnicalCharacteristic6;
            }
            set
            {
                OnTechnicalCharacteristic6Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic6");
                _TechnicalCharacteristic6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic6");
                OnTechnicalCharacteristic6Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic6;
        partial void OnTechnicalCharacteristic6Changing(global::System.String value);
        partial void OnTechnicalCharacteristic6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic7
        {
            get
            {
                return _TechnicalCharacteristic7;
            }
            set
            {
                OnTechnicalCharacteristic7Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic7");
                _TechnicalCharacteristic7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic7");
                OnTechnicalCharacteristic7Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic7;
        partial void OnTechnicalCharacteristic7Changing(global::System.String value);
        partial void OnTechnicalCharacteristic7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic8
        {
            get
            {
                return _TechnicalCharacteristic8;
            }
            set
            {
                OnTechnicalCharacteristic8Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic8");
                _TechnicalCharacteristic8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic8");
                OnTechnicalCharacteristic8Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic8;
        partial void OnTechnicalCharacteristic8Changing(global::System.String value);
        partial void OnTechnicalCharacteristic8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TechnicalCharacteristic9
        {
            get
            {
                return _TechnicalCharacteristic9;
            }
            set
            {
                OnTechnicalCharacteristic9Changing(value);
                ReportPropertyChanging("TechnicalCharacteristic9");
                _TechnicalCharacteristic9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechnicalCharacteristic9");
                OnTechnicalCharacteristic9Changed();
            }
        }
        private global::System.String _TechnicalCharacteristic9;
        partial void OnTechnicalCharacteristic9Changing(global::System.String value);
        partial void OnTechnicalCharacteristic9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                OnId_CompanyChanging(value);
                ReportPropertyChanging("Id_Company");
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
                OnId_CompanyChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Company;
        partial void OnId_CompanyChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_CompanyChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_Company", "Company")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.Company Company
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Product_Company", "Company").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Product_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Company> CompanyReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Product_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Product_Company", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoiceItens_Product", "InvoiceItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.InvoiceItens> InvoiceItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.InvoiceItens>("ZenteLioModel.FK_InvoiceItens_Product", "InvoiceItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.InvoiceItens>("ZenteLioModel.FK_InvoiceItens_Product", "InvoiceItens", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_Product", "OrderItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.OrderItens> OrderItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.OrderItens>("ZenteLioModel.FK_OrderItens_Product", "OrderItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.OrderItens>("ZenteLioModel.FK_OrderItens_Product", "OrderItens", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_Product_Type", "ProductType")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.ProductType ProductType
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.ProductType>("ZenteLioModel.FK_Product_Product_Type", "ProductType").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.ProductType>("ZenteLioModel.FK_Product_Product_Type", "ProductType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.ProductType> ProductTypeReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.ProductType>("ZenteLioModel.FK_Product_Product_Type", "ProductType");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.ProductType>("ZenteLioModel.FK_Product_Product_Type", "ProductType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_UnitMeasurement", "UnitMeasurement")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::ZenteLio.Model.UnitMeasurement UnitMeasurement
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.UnitMeasurement>("ZenteLioModel.FK_Product_UnitMeasurement", "UnitMeasurement").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.UnitMeasurement>("ZenteLioModel.FK_Product_UnitMeasurement", "UnitMeasurement").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.UnitMeasurement> UnitMeasurementReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.UnitMeasurement>("ZenteLioModel.FK_Product_UnitMeasurement", "UnitMeasurement");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.UnitMeasurement>("ZenteLioModel.FK_Product_UnitMeasurement", "UnitMeasurement", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_Product", "ProposalItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.ProposalItens> ProposalItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.ProposalItens>("ZenteLioModel.FK_ProposalItens_Product", "ProposalItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.ProposalItens>("ZenteLioModel.FK_ProposalItens_Product", "ProposalItens", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Stock_Product", "Stock")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.Stock> Stock
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.Stock>("ZenteLioModel.FK_Stock_Product", "Stock");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.Stock>("ZenteLioModel.FK_Stock_Product", "Stock", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_StockTransaction_Product", "StockTransaction")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.StockTransaction> StockTransaction
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.StockTransaction>("ZenteLioModel.FK_StockTransaction_Product", "StockTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.StockTransaction>("ZenteLioModel.FK_StockTransaction_Product", "StockTransaction", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
