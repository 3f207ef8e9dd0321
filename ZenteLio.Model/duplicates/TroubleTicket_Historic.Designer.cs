namespace ZenteLio.Model {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="TroubleTicket_Historic")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TroubleTicket_Historic : EntityObject {
        /// <summary>
        /// Create a new TroubleTicket_Historic object.
        /// </summary>
        /// <param name="id_TroubleTicketHistoric">Initial value of the Id_TroubleTicketHistoric property.</param>
        /// <param name="id_TroubleTicket">Initial value of the Id_TroubleTicket property.</param>
        /// <param name="historic_Date">Initial value of the Historic_Date property.</param>
        /// <param name="id_User">Initial value of the Id_User property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static TroubleTicket_Historic CreateTroubleTicket_Historic(global::System.Int32 id_TroubleTicketHistoric, global::System.Int32 id_TroubleTicket, global::System.DateTime historic_Date, global::System.Int32 id_User, global::System.String status) {
            TroubleTicket_Historic troubleTicket_Historic = new TroubleTicket_Historic();
            troubleTicket_Historic.Id_TroubleTicketHistoric = id_TroubleTicketHistoric;
            troubleTicket_Historic.Id_TroubleTicket = id_TroubleTicket;
            troubleTicket_Historic.Historic_Date = historic_Date;
            troubleTicket_Historic.Id_User = id_User;
            troubleTicket_Historic.Status = status;
            return troubleTicket_Historic;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_TroubleTicketHistoric {
            get {
                return _Id_TroubleTicketHistoric;
            }
            set {
                if (_Id_TroubleTicketHistoric != value) {
                    OnId_TroubleTicketHistoricChanging(value);
                    ReportPropertyChanging("Id_TroubleTicketHistoric");
                    _Id_TroubleTicketHistoric = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_TroubleTicketHistoric");
                    OnId_TroubleTicketHistoricChanged();
                }
            }
        }
        private global::System.Int32 _Id_TroubleTicketHistoric;
        partial void OnId_TroubleTicketHistoricChanging(global::System.Int32 value);
        partial void OnId_TroubleTicketHistoricChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_TroubleTicket {
            get {
                return _Id_TroubleTicket;
            }
            set {
                OnId_TroubleTicketChanging(value);
                ReportPropertyChanging("Id_TroubleTicket");
                _Id_TroubleTicket = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_TroubleTicket");
                OnId_TroubleTicketChanged();
            }
        }
        private global::System.Int32 _Id_TroubleTicket;
        partial void OnId_TroubleTicketChanging(global::System.Int32 value);
        partial void OnId_TroubleTicketChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_Historic_TroubleTicket", "TroubleTicket")]
        public TroubleTicket TroubleTicket {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TroubleTicket>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TroubleTicket>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TroubleTicket> TroubleTicketReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TroubleTicket>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TroubleTicket>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_Historic_Users", "Users")]
        public Users Users {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_Historic_Users", "Users").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_Historic_Users", "Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Users> UsersReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_Historic_Users", "Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("ZenteLioModel.TroubleTicket_Historic_Users", "Users", value);
                }
            }
        }
    }
}
#pragma warning restore 1591
