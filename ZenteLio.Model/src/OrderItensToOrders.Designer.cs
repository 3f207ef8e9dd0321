namespace ZenteLio.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadoc Comments for OrderItens
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="OrderItens")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class OrderItens : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new OrderItens object.
        /// </summary>
        /// <param name="iD_OrderItens">Initial value of the ID_OrderItens property.</param>
        /// <param name="itemNumber">Initial value of the ItemNumber property.</param>
        /// <param name="id_Product">Initial value of the Id_Product property.</param>
        /// <param name="id_UnitMeasurement">Initial value of the Id_UnitMeasurement property.</param>
        public static OrderItens CreateOrderItens(global::System.Int32 iD_OrderItens, global::System.Int32 itemNumber, global::System.Int32 id_Product, global::System.Int32 id_UnitMeasurement)
        {
            OrderItens orderItens = new OrderItens();
            orderItens.ID_OrderItens = iD_OrderItens;
            orderItens.ItemNumber = itemNumber;
            orderItens.Id_Product = id_Product;
            orderItens.Id_UnitMeasurement = id_UnitMeasurement;
            return orderItens;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// No Metadoc Comments for ID_OrderItens property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_OrderItens
        {
            get
            {
                return _ID_OrderItens;
            }
            set
            {
                if (_ID_OrderItens != value)
                {
                    ReportPropertyChanging("ID_OrderItens");
                    _ID_OrderItens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_OrderItens");
                }
            }
        }
        private global::System.Int32 _ID_OrderItens;
    
        /// <summary>
        /// No Metadoc Comments for Id_Order property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Order
        {
            get
            {
                return _Id_Order;
            }
            set
            {
                ReportPropertyChanging("Id_Order");
                _Id_Order = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Order");
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Order;
    
        /// <summary>
        /// No Metadoc Comments for ItemNumber property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ItemNumber
        {
            get
            {
                return _ItemNumber;
            }
            set
            {
                ReportPropertyChanging("ItemNumber");
                _ItemNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemNumber");
            }
        }
        private global::System.Int32 _ItemNumber;
    
        /// <summary>
        /// No Metadoc Comments for Id_Product property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Product
        {
            get
            {
                return _Id_Product;
            }
            set
            {
                ReportPropertyChanging("Id_Product");
                _Id_Product = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Product");
            }
        }
        private global::System.Int32 _Id_Product;
    
        /// <summary>
        /// No Metadoc Comments for Description property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadoc Comments for Id_UnitMeasurement property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_UnitMeasurement
        {
            get
            {
                return _Id_UnitMeasurement;
            }
            set
            {
                ReportPropertyChanging("Id_UnitMeasurement");
                _Id_UnitMeasurement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_UnitMeasurement");
            }
        }
        private global::System.Int32 _Id_UnitMeasurement;
    
        /// <summary>
        /// No Metadoc Comments for Quantity property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Quantity;
    
        /// <summary>
        /// No Metadoc Comments for UnitValue property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> UnitValue
        {
            get
            {
                return _UnitValue;
            }
            set
            {
                ReportPropertyChanging("UnitValue");
                _UnitValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitValue");
            }
        }
        private global::System.Nullable<global::System.Decimal> _UnitValue;
    
        /// <summary>
        /// No Metadoc Comments for TotalValue property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TotalValue
        {
            get
            {
                return _TotalValue;
            }
            set
            {
                ReportPropertyChanging("TotalValue");
                _TotalValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalValue");
            }
        }
        private global::System.Nullable<global::System.Decimal> _TotalValue;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc Comments for Orders
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_Orders", "Orders")]
        public Orders Orders
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderItens_Orders", "Orders").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderItens_Orders", "Orders").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for OrdersReference
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Orders> OrdersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderItens_Orders", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Orders>("ZenteLioModel.FK_OrderItens_Orders", "Orders", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for Product
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_Product", "Product")]
        public Product Product
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_OrderItens_Product", "Product").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_OrderItens_Product", "Product").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for ProductReference
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Product> ProductReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_OrderItens_Product", "Product");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("ZenteLioModel.FK_OrderItens_Product", "Product", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for UnitMeasurement
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_UnitMeasurement", "UnitMeasurement")]
        public UnitMeasurement UnitMeasurement
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "UnitMeasurement").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "UnitMeasurement").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for UnitMeasurementReference
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<UnitMeasurement> UnitMeasurementReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "UnitMeasurement");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnitMeasurement>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "UnitMeasurement", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc Comments for OrderPayments
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="OrderPayments")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class OrderPayments : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new OrderPayments object.
        /// </summary>
        /// <param name="iD_OrderPayments">Initial value of the ID_OrderPayments property.</param>
        /// <param name="id_Order">Initial value of the Id_Order property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        public static OrderPayments CreateOrderPayments(global::System.Int32 iD_OrderPayments, global::System.Int32 id_Order, global::System.DateTime paymentDate)
        {
            OrderPayments orderPayments = new OrderPayments();
            orderPayments.ID_OrderPayments = iD_OrderPayments;
            orderPayments.Id_Order = id_Order;
            orderPayments.PaymentDate = paymentDate;
            return orderPayments;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// No Metadoc Comments for ID_OrderPayments property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_OrderPayments
        {
            get
            {
                return _ID_OrderPayments;
            }
            set
            {
                if (_ID_OrderPayments != value)
                {
                    ReportPropertyChanging("ID_OrderPayments");
                    _ID_OrderPayments = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_OrderPayments");
                }
            }
        }
        private global::System.Int32 _ID_OrderPayments;
    
        /// <summary>
        /// No Metadoc Comments for Id_Order property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Order
        {
            get
            {
                return _Id_Order;
            }
            set
            {
                ReportPropertyChanging("Id_Order");
                _Id_Order = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Order");
            }
        }
        private global::System.Int32 _Id_Order;
    
        /// <summary>
        /// No Metadoc Comments for PaymentDate property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PaymentDate
        {
            get
            {
                return _PaymentDate;
            }
            set
            {
                ReportPropertyChanging("PaymentDate");
                _PaymentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
            }
        }
        private global::System.DateTime _PaymentDate;
    
        /// <summary>
        /// No Metadoc Comments for Amount property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Amount;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc Comments for Orders
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderPayments_Orders", "Orders")]
        public Orders Orders
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderPayments_Orders", "Orders").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderPayments_Orders", "Orders").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for OrdersReference
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Orders> OrdersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Orders>("ZenteLioModel.FK_OrderPayments_Orders", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Orders>("ZenteLioModel.FK_OrderPayments_Orders", "Orders", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc Comments for Orders
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Orders")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Orders : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Orders object.
        /// </summary>
        /// <param name="iD_Orders">Initial value of the ID_Orders property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="orderDate">Initial value of the OrderDate property.</param>
        /// <param name="orderStatus">Initial value of the OrderStatus property.</param>
        public static Orders CreateOrders(global::System.Int32 iD_Orders, global::System.Int32 id_Company, global::System.DateTime orderDate, global::System.Int32 orderStatus)
        {
            Orders orders = new Orders();
            orders.ID_Orders = iD_Orders;
            orders.Id_Company = id_Company;
            orders.OrderDate = orderDate;
            orders.OrderStatus = orderStatus;
            return orders;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// No Metadoc Comments for ID_Orders property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_Orders
        {
            get
            {
                return _ID_Orders;
            }
            set
            {
                if (_ID_Orders != value)
                {
                    ReportPropertyChanging("ID_Orders");
                    _ID_Orders = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Orders");
                }
            }
        }
        private global::System.Int32 _ID_Orders;
    
        /// <summary>
        /// No Metadoc Comments for Id_Company property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                ReportPropertyChanging("Id_Company");
                _Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        private global::System.Int32 _Id_Company;
    
        /// <summary>
        /// No Metadoc Comments for Id_Proposal property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Proposal
        {
            get
            {
                return _Id_Proposal;
            }
            set
            {
                ReportPropertyChanging("Id_Proposal");
                _Id_Proposal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Proposal");
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Proposal;
    
        /// <summary>
        /// No Metadoc Comments for Id_Client property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Client
        {
            get
            {
                return _Id_Client;
            }
            set
            {
                ReportPropertyChanging("Id_Client");
                _Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Client");
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Client;
    
        /// <summary>
        /// No Metadoc Comments for Id_Seller property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Seller
        {
            get
            {
                return _Id_Seller;
            }
            set
            {
                ReportPropertyChanging("Id_Seller");
                _Id_Seller = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Seller");
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Seller;
    
        /// <summary>
        /// No Metadoc Comments for OrderDate property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime OrderDate
        {
            get
            {
                return _OrderDate;
            }
            set
            {
                ReportPropertyChanging("OrderDate");
                _OrderDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrderDate");
            }
        }
        private global::System.DateTime _OrderDate;
    
        /// <summary>
        /// No Metadoc Comments for OrderFile property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] OrderFile
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_OrderFile);
            }
            set
            {
                ReportPropertyChanging("OrderFile");
                _OrderFile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OrderFile");
            }
        }
        private global::System.Byte[] _OrderFile;
    
        /// <summary>
        /// No Metadoc Comments for OrderStatus property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 OrderStatus
        {
            get
            {
                return _OrderStatus;
            }
            set
            {
                ReportPropertyChanging("OrderStatus");
                _OrderStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrderStatus");
            }
        }
        private global::System.Int32 _OrderStatus;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc Comments for Client
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Client", "Client")]
        public Client Client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Orders_Client", "Client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Orders_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for ClientReference
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Client> ClientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_Orders_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_Orders_Client", "Client", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for Company
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Company", "Company")]
        public Company Company
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Orders_Company", "Company").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Orders_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for CompanyReference
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Company> CompanyReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Orders_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Orders_Company", "Company", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for Invoice
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Orders", "Invoice")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Invoice> Invoice
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Orders", "Invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Orders", "Invoice", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for OrderItens
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_Orders", "OrderItens")]
        public global::System.Data.Objects.DataClasses.EntityCollection<OrderItens> OrderItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderItens>("ZenteLioModel.FK_OrderItens_Orders", "OrderItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderItens>("ZenteLioModel.FK_OrderItens_Orders", "OrderItens", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for OrderPayments
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderPayments_Orders", "OrderPayments")]
        public global::System.Data.Objects.DataClasses.EntityCollection<OrderPayments> OrderPayments
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderPayments>("ZenteLioModel.FK_OrderPayments_Orders", "OrderPayments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderPayments>("ZenteLioModel.FK_OrderPayments_Orders", "OrderPayments", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for Proposal
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Proposal", "Proposal")]
        public Proposal Proposal
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_Orders_Proposal", "Proposal").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_Orders_Proposal", "Proposal").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for ProposalReference
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Proposal> ProposalReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_Orders_Proposal", "Proposal");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Proposal>("ZenteLioModel.FK_Orders_Proposal", "Proposal", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc Comments for Seller
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Seller", "Seller")]
        public Seller Seller
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Orders_Seller", "Seller").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Orders_Seller", "Seller").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Comments for SellerReference
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Seller> SellerReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("ZenteLioModel.FK_Orders_Seller", "Seller");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Seller>("ZenteLioModel.FK_Orders_Seller", "Seller", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
