using System;
using System.Data.Objects.DataClasses;

namespace ZenteLio.Model {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ServiceRequest_Historic")]
    [global::System.Serializable()]
    public partial class ServiceRequest_Historic : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ServiceRequest_Historic object.
        /// </summary>
        /// <param name="id_ServiceRequestHistoric">Initial value of the Id_ServiceRequestHistoric property.</param>
        /// <param name="id_ServiceRequest">Initial value of the Id_ServiceRequest property.</param>
        /// <param name="historic_Date">Initial value of the Historic_Date property.</param>
        /// <param name="id_User">Initial value of the Id_User property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static ServiceRequest_Historic CreateServiceRequest_Historic(global::System.Int32 id_ServiceRequestHistoric, global::System.Int32 id_ServiceRequest, global::System.DateTime historic_Date, global::System.Int32 id_User, global::System.String status) {
            ServiceRequest_Historic serviceRequest_Historic = new ServiceRequest_Historic();
            serviceRequest_Historic.Id_ServiceRequestHistoric = id_ServiceRequestHistoric;
            serviceRequest_Historic.Id_ServiceRequest = id_ServiceRequest;
            serviceRequest_Historic.Historic_Date = historic_Date;
            serviceRequest_Historic.Id_User = id_User;
            serviceRequest_Historic.Status = status;
            return serviceRequest_Historic;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_ServiceRequestHistoric {
            get {
                return _Id_ServiceRequestHistoric;
            }
            set {
                if (_Id_ServiceRequestHistoric != value) {
                    OnId_ServiceRequestHistoricChanging(value);
                    ReportPropertyChanging("Id_ServiceRequestHistoric");
                    _Id_ServiceRequestHistoric = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_ServiceRequestHistoric");
                    OnId_ServiceRequestHistoricChanged();
                }
            }
        }
        private global::System.Int32 _Id_ServiceRequestHistoric;
        partial void OnId_ServiceRequestHistoricChanging(global::System.Int32 value);
        partial void OnId_ServiceRequestHistoricChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_ServiceRequest {
            get {
                return _Id_ServiceRequest;
            }
            set {
                OnId_ServiceRequestChanging(value);
                ReportPropertyChanging("Id_ServiceRequest");
                _Id_ServiceRequest = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_ServiceRequest");
                OnId_ServiceRequestChanged();
            }
        }
        private global::System.Int32 _Id_ServiceRequest;
        partial void OnId_ServiceRequestChanging(global::System.Int32 value);
        partial void OnId_ServiceRequestChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Historic_Date {
            get {
                return _Historic_Date;
            }
            set {
                OnHistoric_DateChanging(value);
                ReportPropertyChanging("Historic_Date");
                _Historic_Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Historic_Date");
                OnHistoric_DateChanged();
            }
        }
        private global::System.DateTime _Historic_Date;
        partial void OnHistoric_DateChanging(global::System.DateTime value);
        partial void OnHistoric_DateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_User {
            get {
                return _Id_User;
            }
            set {
                OnId_UserChanging(value);
                ReportPropertyChanging("Id_User");
                _Id_User = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_User");
                OnId_UserChanged();
            }
        }
        private global::System.Int32 _Id_User;
        partial void OnId_UserChanging(global::System.Int32 value);
        partial void OnId_UserChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Status {
            get {
                return _Status;
            }
            set {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Observation {
            get {
                return _Observation;
            }
            set {
                OnObservationChanging(value);
                ReportPropertyChanging("Observation");
                _Observation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Observation");
                OnObservationChanged();
            }
        }
        private global::System.String _Observation;
        partial void OnObservationChanging(global::System.String value);
        partial void OnObservationChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "ServiceRequest_Historic_ServiceRequest", "ServiceRequest")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceRequest ServiceRequest {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceRequest>("ZenteLioModel.ServiceRequest_Historic_ServiceRequest", "ServiceRequest").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceRequest>("ZenteLioModel.ServiceRequest_Historic_ServiceRequest", "ServiceRequest").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<ServiceRequest> ServiceRequestReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceRequest>("ZenteLioModel.ServiceRequest_Historic_ServiceRequest", "ServiceRequest");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ServiceRequest>("ZenteLioModel.ServiceRequest_Historic_ServiceRequest", "ServiceRequest", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "ServiceRequest_Historic_Users", "Users")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Users Users {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.ServiceRequest_Historic_Users", "Users").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.ServiceRequest_Historic_Users", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<Users> UsersReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.ServiceRequest_Historic_Users", "Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("ZenteLioModel.ServiceRequest_Historic_Users", "Users", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ShortCut")]
    [global::System.Serializable()]
    public partial class ShortCut : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShortCut object.
        /// </summary>
        /// <param name="id_Shortcut">Initial value of the Id_Shortcut property.</param>
        /// <param name="id_PageLinkSource">Initial value of the Id_PageLinkSource property.</param>
        /// <param name="id_PageLink">Initial value of the Id_PageLink property.</param>
        public static ShortCut CreateShortCut(global::System.Int32 id_Shortcut, global::System.Int32 id_PageLinkSource, global::System.Int32 id_PageLink) {
            ShortCut shortCut = new ShortCut();
            shortCut.Id_Shortcut = id_Shortcut;
            shortCut.Id_PageLinkSource = id_PageLinkSource;
            shortCut.Id_PageLink = id_PageLink;
            return shortCut;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Shortcut {
            get {
                return _Id_Shortcut;
            }
            set {
                if (_Id_Shortcut != value) {
                    OnId_ShortcutChanging(value);
                    ReportPropertyChanging("Id_Shortcut");
                    _Id_Shortcut = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Shortcut");
                    OnId_ShortcutChanged();
                }
            }
        }
        private global::System.Int32 _Id_Shortcut;
        partial void OnId_ShortcutChanging(global::System.Int32 value);
        partial void OnId_ShortcutChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_PageLinkSource {
            get {
                return _Id_PageLinkSource;
            }
            set {
                OnId_PageLinkSourceChanging(value);
                ReportPropertyChanging("Id_PageLinkSource");
                _Id_PageLinkSource = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_PageLinkSource");
                OnId_PageLinkSourceChanged();
            }
        }
        private global::System.Int32 _Id_PageLinkSource;
        partial void OnId_PageLinkSourceChanging(global::System.Int32 value);
        partial void OnId_PageLinkSourceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_PageLink {
            get {
                return _Id_PageLink;
            }
            set {
                OnId_PageLinkChanging(value);
                ReportPropertyChanging("Id_PageLink");
                _Id_PageLink = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_PageLink");
                OnId_PageLinkChanged();
            }
        }
        private global::System.Int32 _Id_PageLink;
        partial void OnId_PageLinkChanging(global::System.Int32 value);
        partial void OnId_PageLinkChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ShortCut_PageLink", "PageLink")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PageLink PageLink {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageLink>("ZenteLioModel.FK_ShortCut_PageLink", "PageLink").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageLink>("ZenteLioModel.FK_ShortCut_PageLink", "PageLink").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<PageLink> PageLinkReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageLink>("ZenteLioModel.FK_ShortCut_PageLink", "PageLink");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PageLink>("ZenteLioModel.FK_ShortCut_PageLink", "PageLink", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ShortCut_PageLinkSource", "PageLink")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PageLink PageLink1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageLink>("ZenteLioModel.FK_ShortCut_PageLinkSource", "PageLink").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageLink>("ZenteLioModel.FK_ShortCut_PageLinkSource", "PageLink").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<PageLink> PageLink1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageLink>("ZenteLioModel.FK_ShortCut_PageLinkSource", "PageLink");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PageLink>("ZenteLioModel.FK_ShortCut_PageLinkSource", "PageLink", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Stock")]
    [global::System.Serializable()]
    public partial class Stock : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Stock object.
        /// </summary>
        /// <param name="iD_Stock">Initial value of the ID_Stock property.</param>
        /// <param name="id_Product">Initial value of the Id_Product property.</param>
        public static Stock CreateStock(global::System.Int32 iD_Stock, global::System.Int32 id_Product) {
            Stock stock = new Stock();
            stock.ID_Stock = iD_Stock;
            stock.Id_Product = id_Product;
            return stock;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_Stock {
            get {
                return _ID_Stock;
            }
            set {
                if (_ID_Stock != value) {
                    OnID_StockChanging(value);
                    ReportPropertyChanging("ID_Stock");
                    _ID_Stock = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Stock");
                    OnID_StockChanged();
                }
            }
        }
        private global::System.Int32 _ID_Stock;
        partial void OnID_StockChanging(global::System.Int32 value);
        partial void OnID_StockChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Product {
            get {
                return _Id_Product;
            }
            set {
                OnId_ProductChanging(value);
                ReportPropertyChanging("Id_Product");
                _Id_Product = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Product");
                OnId_ProductChanged();
            }
        }
        private global::System.Int32 _Id_Product;
        partial void OnId_ProductChanging(global::System.Int32 value);
        partial void OnId_ProductChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Quantity {
            get {
                return _Quantity;
            }
            set {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private Nullable<global::System.Decimal> _Quantity;
        partial void OnQuantityChanging(Nullable<global::System.Decimal> value);
        partial void OnQuantityChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Stock_Product", "Product")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Product Product {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_Stock_Product", "Product").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_Stock_Product", "Product").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<Product> ProductReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_Stock_Product", "Product");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("ZenteLioModel.FK_Stock_Product", "Product", value);
                }
            }
        }

        #endregion
    
    }
    
    #endregion
    
}
