namespace ZenteLio.Model {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="OrderItens")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class OrderItens : EntityObject {
        private int _ID_OrderItens;
        private Nullable<int> _Id_Order;
        private int _ItemNumber;
        private int _Id_Product;
        private string _Description;
        private int _Id_UnitMeasurement;
        private Nullable<decimal> _Quantity;
        private Nullable<decimal> _UnitValue;
        private Nullable<decimal> _TotalValue;

        public static OrderItens CreateOrderItens(int iD_OrderItens, int itemNumber, int id_Product, int id_UnitMeasurement) {
            OrderItens orderItens = new OrderItens();
            orderItens.ID_OrderItens = iD_OrderItens;
            orderItens.ItemNumber = itemNumber;
            orderItens.Id_Product = id_Product;
            orderItens.Id_UnitMeasurement = id_UnitMeasurement;
            return orderItens;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_OrderItens {
            get {
                return this._ID_OrderItens;
            }
            set {
                if ((this._ID_OrderItens != value)) {
                    this.ReportPropertyChanging("ID_OrderItens");
                    this._ID_OrderItens = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_OrderItens");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Id_Order {
            get {
                return this._Id_Order;
            }
            set {
                this.ReportPropertyChanging("Id_Order");
                this._Id_Order = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Order");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ItemNumber {
            get {
                return this._ItemNumber;
            }
            set {
                this.ReportPropertyChanging("ItemNumber");
                this._ItemNumber = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ItemNumber");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id_Product {
            get {
                return this._Id_Product;
            }
            set {
                this.ReportPropertyChanging("Id_Product");
                this._Id_Product = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Product");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id_UnitMeasurement {
            get {
                return this._Id_UnitMeasurement;
            }
            set {
                this.ReportPropertyChanging("Id_UnitMeasurement");
                this._Id_UnitMeasurement = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_UnitMeasurement");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Quantity {
            get {
                return this._Quantity;
            }
            set {
                this.ReportPropertyChanging("Quantity");
                this._Quantity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Quantity");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> UnitValue {
            get {
                return this._UnitValue;
            }
            set {
                this.ReportPropertyChanging("UnitValue");
                this._UnitValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnitValue");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TotalValue {
            get {
                return this._TotalValue;
            }
            set {
                this.ReportPropertyChanging("TotalValue");
                this._TotalValue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalValue");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_Orders", "Orders")]
        public Orders Orders {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderItens_Orders", "Orders").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderItens_Orders", "Orders").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Orders> OrdersReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderItens_Orders", "Orders");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Orders>("ZenteLioModel.FK_OrderItens_Orders", "Orders", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_Product", "Product")]
        public Product Product {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_OrderItens_Product", "Product").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_OrderItens_Product", "Product").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Product> ProductReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_OrderItens_Product", "Product");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Product>("ZenteLioModel.FK_OrderItens_Product", "Product", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_UnitMeasurement", "UnitMeasurement")]
        public UnitMeasurement UnitMeasurement {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "UnitMeasurement").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "UnitMeasurement").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UnitMeasurement> UnitMeasurementReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "UnitMeasurement");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<UnitMeasurement>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "UnitMeasurement", value);
                }
            }
        }
    }
}
