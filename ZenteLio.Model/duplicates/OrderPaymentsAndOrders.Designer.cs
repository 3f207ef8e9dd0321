#pragma warning disable 1591

#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ZenteLioModel", "FK_OrderPayments_Orders", "Orders", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ZenteLio.Model.Orders), "OrderPayments", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ZenteLio.Model.OrderPayments))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ZenteLioModel", "FK_Orders_Client", "Client", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::ZenteLio.Model.Client), "Orders", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ZenteLio.Model.Orders))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ZenteLioModel", "FK_Orders_Company", "Company", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ZenteLio.Model.Company), "Orders", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ZenteLio.Model.Orders))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ZenteLioModel", "FK_Invoice_Orders", "Orders", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ZenteLio.Model.Orders), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ZenteLio.Model.Invoice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ZenteLioModel", "FK_OrderItens_Orders", "Orders", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ZenteLio.Model.Orders), "OrderItens", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ZenteLio.Model.OrderItens))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ZenteLioModel", "FK_Orders_Proposal", "Proposal", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::ZenteLio.Model.Proposal), "Orders", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ZenteLio.Model.Orders))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ZenteLioModel", "FK_Orders_Seller", "Seller", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::ZenteLio.Model.Seller), "Orders", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ZenteLio.Model.Orders))]

#endregion

namespace ZenteLio.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="OrderPayments")]
    public class OrderPayments : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new OrderPayments object.
        /// </summary>
        /// <param name="iD_OrderPayments">Initial value of the ID_OrderPayments property.</param>
        /// <param name="id_Order">Initial value of the Id_Order property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        public static OrderPayments CreateOrderPayments(int iD_OrderPayments, int id_Order, global::System.DateTime paymentDate)
        {
            OrderPayments orderPayments = new OrderPayments();
            orderPayments.ID_OrderPayments = iD_OrderPayments;
            orderPayments.Id_Order = id_Order;
            orderPayments.PaymentDate = paymentDate;
            return orderPayments;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_OrderPayments
        {
            get
            {
                return this._ID_OrderPayments;
            }
            set
            {
                if (this._ID_OrderPayments != value)
                {
                    this.ReportPropertyChanging("ID_OrderPayments");
                    this._ID_OrderPayments = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_OrderPayments");
                }
            }
        }
        private int _ID_OrderPayments;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Order
        {
            get
            {
                return this._Id_Order;
            }
            set
            {
                this.ReportPropertyChanging("Id_Order");
                this._Id_Order = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Order");
            }
        }
        private int _Id_Order;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PaymentDate
        {
            get
            {
                return this._PaymentDate;
            }
            set
            {
                this.ReportPropertyChanging("PaymentDate");
                this._PaymentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaymentDate");
            }
        }
        private global::System.DateTime _PaymentDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                this._Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        private global::System.Nullable<decimal> _Amount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderPayments_Orders", "Orders")]
        public global::ZenteLio.Model.Orders Orders
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Orders>("ZenteLioModel.FK_OrderPayments_Orders", "Orders").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Orders>("ZenteLioModel.FK_OrderPayments_Orders", "Orders").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Orders> OrdersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Orders>("ZenteLioModel.FK_OrderPayments_Orders", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Orders>("ZenteLioModel.FK_OrderPayments_Orders", "Orders", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Orders")]
    public class Orders : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Orders object.
        /// </summary>
        /// <param name="iD_Orders">Initial value of the ID_Orders property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="orderDate">Initial value of the OrderDate property.</param>
        /// <param name="orderStatus">Initial value of the OrderStatus property.</param>
        public static Orders CreateOrders(int iD_Orders, int id_Company, global::System.DateTime orderDate, int orderStatus)
        {
            Orders orders = new Orders();
            orders.ID_Orders = iD_Orders;
            orders.Id_Company = id_Company;
            orders.OrderDate = orderDate;
            orders.OrderStatus = orderStatus;
            return orders;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_Orders
        {
            get
            {
                return this._ID_Orders;
            }
            set
            {
                if (this._ID_Orders != value)
                {
                    this.ReportPropertyChanging("ID_Orders");
                    this._ID_Orders = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_Orders");
                }
            }
        }
        private int _ID_Orders;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id_Company
        {
            get
            {
                return this._Id_Company;
            }
            set
            {
                this.ReportPropertyChanging("Id_Company");
                this._Id_Company = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }
        private int _Id_Company;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Proposal
        {
            get
            {
                return this._Id_Proposal;
            }
            set
            {
                this.ReportPropertyChanging("Id_Proposal");
                this._Id_Proposal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Proposal");
            }
        }
        private global::System.Nullable<int> _Id_Proposal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Client
        {
            get
            {
                return this._Id_Client;
            }
            set
            {
                this.ReportPropertyChanging("Id_Client");
                this._Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Client");
            }
        }
        private global::System.Nullable<int> _Id_Client;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Id_Seller
        {
            get
            {
                return this._Id_Seller;
            }
            set
            {
                this.ReportPropertyChanging("Id_Seller");
                this._Id_Seller = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Seller");
            }
        }
        private global::System.Nullable<int> _Id_Seller;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime OrderDate
        {
            get
            {
                return this._OrderDate;
            }
            set
            {
                this.ReportPropertyChanging("OrderDate");
                this._OrderDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrderDate");
            }
        }
        private global::System.DateTime _OrderDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] OrderFile
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._OrderFile);
            }
            set
            {
                this.ReportPropertyChanging("OrderFile");
                this._OrderFile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OrderFile");
            }
        }
        private byte[] _OrderFile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderStatus
        {
            get
            {
                return this._OrderStatus;
            }
            set
            {
                this.ReportPropertyChanging("OrderStatus");
                this._OrderStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrderStatus");
            }
        }
        private int _OrderStatus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Client", "Client")]
        public global::ZenteLio.Model.Client Client
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Orders_Client", "Client").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Orders_Client", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Client> ClientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Orders_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Client>("ZenteLioModel.FK_Orders_Client", "Client", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Company", "Company")]
        public global::ZenteLio.Model.Company Company
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Orders_Company", "Company").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Orders_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Company> CompanyReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Orders_Company", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Company>("ZenteLioModel.FK_Orders_Company", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Orders", "Invoice")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.Invoice> Invoice
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.Invoice>("ZenteLioModel.FK_Invoice_Orders", "Invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.Invoice>("ZenteLioModel.FK_Invoice_Orders", "Invoice", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_Orders", "OrderItens")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.OrderItens> OrderItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.OrderItens>("ZenteLioModel.FK_OrderItens_Orders", "OrderItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.OrderItens>("ZenteLioModel.FK_OrderItens_Orders", "OrderItens", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderPayments_Orders", "OrderPayments")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ZenteLio.Model.OrderPayments> OrderPayments
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZenteLio.Model.OrderPayments>("ZenteLioModel.FK_OrderPayments_Orders", "OrderPayments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZenteLio.Model.OrderPayments>("ZenteLioModel.FK_OrderPayments_Orders", "OrderPayments", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Proposal", "Proposal")]
        public global::ZenteLio.Model.Proposal Proposal
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Proposal>("ZenteLioModel.FK_Orders_Proposal", "Proposal").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Proposal>("ZenteLioModel.FK_Orders_Proposal", "Proposal").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Proposal> ProposalReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Proposal>("ZenteLioModel.FK_Orders_Proposal", "Proposal");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Proposal>("ZenteLioModel.FK_Orders_Proposal", "Proposal", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Seller", "Seller")]
        public global::ZenteLio.Model.Seller Seller
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Seller>("ZenteLioModel.FK_Orders_Seller", "Seller").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Seller>("ZenteLioModel.FK_Orders_Seller", "Seller").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::ZenteLio.Model.Seller> SellerReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZenteLio.Model.Seller>("ZenteLioModel.FK_Orders_Seller", "Seller");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZenteLio.Model.Seller>("ZenteLioModel.FK_Orders_Seller", "Seller", value);
                }
            }
        }
    }

    #endregion
    
}
#pragma warning restore 1591
