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
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ProductType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ProductType : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ProductType object.
        /// </summary>
        /// <param name="iD_Product_Type">Initial value of the ID_Product_Type property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static ProductType CreateProductType(global::System.Int32 iD_Product_Type, global::System.String name)
        {
            ProductType productType = new ProductType();
            productType.ID_Product_Type = iD_Product_Type;
            productType.Name = name;
            return productType;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_Product_Type
        {
            get
            {
                return _ID_Product_Type;
            }
            set
            {
                if (_ID_Product_Type != value)
                {
                    this.ReportPropertyChanging("ID_Product_Type");
                    this._ID_Product_Type = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_Product_Type");
                }
            }
        }
        private global::System.Int32 _ID_Product_Type;
    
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
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField1
        {
            get
            {
                return _TechnicalField1;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField1");
                this._TechnicalField1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField1");
            }
        }
        private global::System.String _TechnicalField1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField2
        {
            get
            {
                return _TechnicalField2;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField2");
                this._TechnicalField2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField2");
            }
        }
        private global::System.String _TechnicalField2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField3
        {
            get
            {
                return _TechnicalField3;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField3");
                this._TechnicalField3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField3");
            }
        }
        private global::System.String _TechnicalField3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField4
        {
            get
            {
                return _TechnicalField4;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField4");
                this._TechnicalField4 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField4");
            }
        }
        private global::System.String _TechnicalField4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField5
        {
            get
            {
                return _TechnicalField5;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField5");
                this._TechnicalField5 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField5");
            }
        }
        private global::System.String _TechnicalField5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField6
        {
            get
            {
                return _TechnicalField6;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField6");
                this._TechnicalField6 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField6");
            }
        }
        private global::System.String _TechnicalField6;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField7
        {
            get
            {
                return _TechnicalField7;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField7");
                this._TechnicalField7 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField7");
            }
        }
        private global::System.String _TechnicalField7;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField8
        {
            get
            {
                return _TechnicalField8;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField8");
                this._TechnicalField8 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField8");
            }
        }
        private global::System.String _TechnicalField8;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TechnicalField9
        {
            get
            {
                return _TechnicalField9;
            }
            set
            {
                this.ReportPropertyChanging("TechnicalField9");
                this._TechnicalField9 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TechnicalField9");
            }
        }
        private global::System.String _TechnicalField9;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                this.ReportPropertyChanging("Id_Company");
                this._Id_Company = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }
        private Nullable<global::System.Int32> _Id_Company;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProductType_Company", "Company")]
        public Company Company
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ProductType_Company", "Company").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ProductType_Company", "Company").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_ProductType_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_ProductType_Company", "Company", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_Product_Type", "Product")]
        public EntityCollection<Product> Product
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("ZenteLioModel.FK_Product_Product_Type", "Product");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("ZenteLioModel.FK_Product_Product_Type", "Product", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
