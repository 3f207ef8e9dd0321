/*
 * Defines three Entity Framework entities of the ZenteLioModel model: trouble tickets, their
 * history entries and units of measurement. Every scalar property keeps its value in a private
 * field and sends each write through one sequence: a partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and a partial Changed hook, so the
 * change tracker and any hook code see the edit in that order. Navigation properties hold no field
 * of their own. They fetch a reference or collection from the entity's RelationshipManager by
 * association name and role, so those strings must match the model. Warning 1591 about missing XML
 * comments is switched off around these declarations.
 */
#pragma warning disable 1591

namespace ZenteLio.Model {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="TroubleTicket")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TroubleTicket : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new TroubleTicket object.
        /// </summary>
        /// <param name="id_TroubleTicket">Initial value of the Id_TroubleTicket property.</param>
        /// <param name="tR_Date">Initial value of the TR_Date property.</param>
        public static TroubleTicket CreateTroubleTicket(global::System.Int32 id_TroubleTicket, global::System.DateTime tR_Date) {
            // Builds a ticket with only the key and the required TR_Date set, leaving TR_Number,
            // Name, TR_Description, Id_Project, Id_User and Status null. The values pass through
            // the public setters, so hooks and change reports run. The object is not added to any
            // context here, so it is tracked and saved only after a caller attaches or adds it.
            TroubleTicket troubleTicket = new TroubleTicket();
            // The key setter skips equal values. Passing 0 matches the field's default of 0, so no
            // hook or change report runs for the key at all, while any other id such as 7 goes
            // through the full sequence.
            troubleTicket.Id_TroubleTicket = id_TroubleTicket;
            // TR_Date is a parameter because the model marks it non-nullable. As a DateTime it can
            // never hold null, so passing default(DateTime) stores that value rather than failing
            // here.
            troubleTicket.TR_Date = tR_Date;
            // The instance is returned detached, and its Project, Users and collection properties
            // stay empty until set or loaded.
            return troubleTicket;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_TroubleTicket {
            get {
                return _Id_TroubleTicket;
            }
            set {
                // Only the key setter compares first. Reassigning the current key, for example 12
                // over 12, returns without any hook or notification, whereas the other setters in
                // this file report a change even when the value is the same.
                if (_Id_TroubleTicket != value) {
                    // The Changing hook sees the incoming value while the field still holds the
                    // old one. An implementation in another part of the class can validate it, and
                    // throwing there stops the write before anything is reported.
                    OnId_TroubleTicketChanging(value);
                    // Reporting before the field is written lets an attached state entry capture
                    // the original value. Writing first would leave the tracker seeing the new
                    // value as the original.
                    ReportPropertyChanging("Id_TroubleTicket");
                    // For an Int32, SetValidValue does no conversion, so the stored value is the
                    // one passed in.
                    _Id_TroubleTicket = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Reporting after the write marks the property as changed for an attached
                    // entity and raises PropertyChanged for listeners.
                    ReportPropertyChanged("Id_TroubleTicket");
                    // The Changed hook runs last, after the notifications, so it observes the
                    // stored value.
                    OnId_TroubleTicketChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It starts at 0 until the factory or a setter assigns
        /// it.
        /// </summary>
        private global::System.Int32 _Id_TroubleTicket;
        /// <summary>
        /// Partial methods with no implementing part are dropped by the language along with every
        /// call to them, so these hooks cost nothing unless another part of TroubleTicket defines
        /// them.
        /// </summary>
        partial void OnId_TroubleTicketChanging(global::System.Int32 value);
        partial void OnId_TroubleTicketChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TR_Number {
            get {
                return _TR_Number;
            }
            set {
                // Non-key setters have no equality test, so assigning the same number again still
                // reports a change to the tracker.
                OnTR_NumberChanging(value);
                ReportPropertyChanging("TR_Number");
                // The true argument allows null, matching IsNullable=true, so setting null clears
                // the number without an error.
                _TR_Number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TR_Number");
                OnTR_NumberChanged();
            }
        }
        private global::System.String _TR_Number;
        partial void OnTR_NumberChanging(global::System.String value);
        partial void OnTR_NumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // The same nullable-string rule as TR_Number applies: null is accepted and stored
                // as given.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TR_Description {
            get {
                return _TR_Description;
            }
            set {
                OnTR_DescriptionChanging(value);
                ReportPropertyChanging("TR_Description");
                // The description follows the same rule. An empty string and null are both
                // accepted and kept distinct, since nothing here converts one into the other.
                _TR_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TR_Description");
                OnTR_DescriptionChanged();
            }
        }
        private global::System.String _TR_Description;
        partial void OnTR_DescriptionChanging(global::System.String value);
        partial void OnTR_DescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_Project {
            get {
                return _Id_Project;
            }
            set {
                OnId_ProjectChanging(value);
                ReportPropertyChanging("Id_Project");
                // A null Id_Project means no project id is stored. This scalar and the Project
                // navigation property are set through separate paths, and nothing in this class
                // copies one into the other.
                _Id_Project = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Project");
                OnId_ProjectChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_Project;
        partial void OnId_ProjectChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_ProjectChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime TR_Date {
            get {
                return _TR_Date;
            }
            set {
                OnTR_DateChanging(value);
                ReportPropertyChanging("TR_Date");
                // TR_Date is required but, being a value type, needs no null check, so
                // SetValidValue is called without the nullable flag used for strings.
                _TR_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TR_Date");
                OnTR_DateChanged();
            }
        }
        private global::System.DateTime _TR_Date;
        partial void OnTR_DateChanging(global::System.DateTime value);
        partial void OnTR_DateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Id_User {
            get {
                return _Id_User;
            }
            set {
                OnId_UserChanging(value);
                ReportPropertyChanging("Id_User");
                // Id_User is nullable here, while TroubleTicket_Historic.Id_User is a plain int. A
                // ticket may therefore lack a user id that each of its history entries must carry.
                _Id_User = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_User");
                OnId_UserChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Id_User;
        partial void OnId_UserChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnId_UserChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Status {
            get {
                return _Status;
            }
            set {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Status is optional on a ticket (null accepted) but required on each history
                // entry, whose setter passes false instead of true.
                _Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_TroubleTicket_Project", "Project")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Project Project {
            get {
                // Returns the Value of the reference for the FK_TroubleTicket_Project association
                // with role Project. The result is null when no project is related or the related
                // project has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("ZenteLioModel.FK_TroubleTicket_Project", "Project").Value;
            }
            // Assigning a project sets the reference's Value, which relates this ticket to it.
            // Assigning null removes the existing relationship, rather than being ignored as it is
            // in ProjectReference.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("ZenteLioModel.FK_TroubleTicket_Project", "Project").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false because of this issue: http://connect.microsoft.com/VisualStudio/feedback/details/553614/visual-studio-shell-throws-null-reference-exception-loading-entity-navigation-properties
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Project> ProjectReference {
            get {
                // Returns the EntityReference itself rather than its Value, so callers can check
                // IsLoaded or call Load to fetch the project explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Project>("ZenteLioModel.FK_TroubleTicket_Project", "Project");
            }
            set {
                // A null reference is ignored and the current one stays. A non-null one is handed
                // to InitializeRelatedReference, the path used when a deserialized reference
                // object is attached to the entity.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Project>("ZenteLioModel.FK_TroubleTicket_Project", "Project", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TimeSheet_TroubleTicket", "TimeSheet")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TimeSheet> TimeSheet {
            get {
                // Returns the TimeSheet collection of the TimeSheet_TroubleTicket association.
                // Adding or removing items through it changes which time sheets are related to
                // this ticket.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TimeSheet>("ZenteLioModel.TimeSheet_TroubleTicket", "TimeSheet");
            }
            set {
                // As with the reference setters, null is ignored, and a non-null collection is
                // installed through InitializeRelatedCollection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TimeSheet>("ZenteLioModel.TimeSheet_TroubleTicket", "TimeSheet", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_Historic_TroubleTicket", "TroubleTicket_Historic")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TroubleTicket_Historic> TroubleTicket_Historic {
            get {
                // History entries are related through TroubleTicket_Historic_TroubleTicket. The
                // other end of this association is TroubleTicket_Historic.TroubleTicket, which
                // uses the same association name, so both strings must change together or the two
                // sides stop pairing.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TroubleTicket_Historic>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket_Historic");
            }
            set {
                // A null collection leaves the current history collection in place.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TroubleTicket_Historic>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket_Historic", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_User", "Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Users Users {
            get {
                // Reads the related Users through the TroubleTicket_User association. This link is
                // separate from the scalar Id_User above, and this class does not keep the two in
                // step.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_User", "Users").Value;
            }
            // Assigning null unlinks the user, and any other value relates that user to the
            // ticket.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_User", "Users").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false because of this issue: http://connect.microsoft.com/VisualStudio/feedback/details/553614/visual-studio-shell-throws-null-reference-exception-loading-entity-navigation-properties
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Users> UsersReference {
            get {
                // Exposes the EntityReference so the user can be loaded explicitly or its load
                // state checked.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_User", "Users");
            }
            set {
                // Null input leaves the existing reference untouched.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("ZenteLioModel.TroubleTicket_User", "Users", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="TroubleTicket_Historic")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TroubleTicket_Historic : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new TroubleTicket_Historic object.
        /// </summary>
        /// <param name="id_TroubleTicketHistoric">Initial value of the Id_TroubleTicketHistoric property.</param>
        /// <param name="id_TroubleTicket">Initial value of the Id_TroubleTicket property.</param>
        /// <param name="historic_Date">Initial value of the Historic_Date property.</param>
        /// <param name="id_User">Initial value of the Id_User property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static TroubleTicket_Historic CreateTroubleTicket_Historic(global::System.Int32 id_TroubleTicketHistoric, global::System.Int32 id_TroubleTicket, global::System.DateTime historic_Date, global::System.Int32 id_User, global::System.String status) {
            // Sets all five required members. Status goes through a setter that passes false to
            // SetValidValue, so CreateTroubleTicket_Historic(1, 5, date, 3, null) throws a
            // ConstraintException on the Status line and returns nothing. The earlier assignments
            // are lost with the half-built object.
            TroubleTicket_Historic troubleTicket_Historic = new TroubleTicket_Historic();
            // Key assignment; 0 equals the field default and so skips the key setter's hooks.
            troubleTicket_Historic.Id_TroubleTicketHistoric = id_TroubleTicketHistoric;
            // Id_TroubleTicket is a required int written independently of the TroubleTicket
            // navigation property. Both can name a ticket, and this class does not check that they
            // agree.
            troubleTicket_Historic.Id_TroubleTicket = id_TroubleTicket;
            troubleTicket_Historic.Historic_Date = historic_Date;
            // Unlike the ticket's nullable Id_User, this is a plain int, so every history entry
            // holds some user id.
            troubleTicket_Historic.Id_User = id_User;
            // Status is assigned last, so a null status fails only after the other four members
            // are already set.
            troubleTicket_Historic.Status = status;
            return troubleTicket_Historic;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_TroubleTicketHistoric {
            get {
                return _Id_TroubleTicketHistoric;
            }
            set {
                // The key setter alone skips equal values, so reassigning the same history id
                // raises no change notification.
                if (_Id_TroubleTicketHistoric != value) {
                    OnId_TroubleTicketHistoricChanging(value);
                    ReportPropertyChanging("Id_TroubleTicketHistoric");
                    _Id_TroubleTicketHistoric = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_TroubleTicket {
            get {
                return _Id_TroubleTicket;
            }
            set {
                // Id_TroubleTicket is not a key, so there is no equality check and each assignment
                // reports a change.
                OnId_TroubleTicketChanging(value);
                ReportPropertyChanging("Id_TroubleTicket");
                _Id_TroubleTicket = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Historic_Date {
            get {
                return _Historic_Date;
            }
            set {
                OnHistoric_DateChanging(value);
                ReportPropertyChanging("Historic_Date");
                // A DateTime can't be null, so this required column needs no nullable flag.
                _Historic_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
                // This is a required user id, but nothing here checks its range, so 0 or a
                // negative number is stored as given.
                _Id_User = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
                // Order matters on failure. The Changing hook and ReportPropertyChanging run
                // before SetValidValue, so when null makes SetValidValue throw, a change has
                // already been announced, the field keeps its old value and ReportPropertyChanged
                // never runs.
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // false marks Status as required: null throws a ConstraintException, while an
                // empty string is accepted and stored.
                _Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
                // Observation is optional, and null passes because the flag is true.
                _Observation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_Historic_TroubleTicket", "TroubleTicket")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public TroubleTicket TroubleTicket {
            get {
                // Reads the owning ticket through TroubleTicket_Historic_TroubleTicket with role
                // TroubleTicket, the counterpart of TroubleTicket.TroubleTicket_Historic. The
                // result is null when the entry is not related or the ticket is not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TroubleTicket>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket").Value;
            }
            // Setting a ticket relates this entry to it, and relationship fix-up also places the
            // entry in that ticket's TroubleTicket_Historic collection. Null removes the link.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TroubleTicket>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false because of this issue: http://connect.microsoft.com/VisualStudio/feedback/details/553614/visual-studio-shell-throws-null-reference-exception-loading-entity-navigation-properties
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TroubleTicket> TroubleTicketReference {
            get {
                // Returns the reference object for IsLoaded checks and explicit Load calls.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TroubleTicket>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket");
            }
            set {
                // Null is ignored; otherwise the reference is installed with
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TroubleTicket>("ZenteLioModel.TroubleTicket_Historic_TroubleTicket", "TroubleTicket", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "TroubleTicket_Historic_Users", "Users")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Users Users {
            get {
                // Gets the user tied to this entry through TroubleTicket_Historic_Users. This is a
                // different association from TroubleTicket_User on the ticket, so the entry's user
                // and the ticket's user are held separately.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_Historic_Users", "Users").Value;
            }
            // Assigning null unlinks the user from this entry.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_Historic_Users", "Users").Value = value;
            }
        }
        /// <summary>
        /// Browsable must be false because of this issue: http://connect.microsoft.com/VisualStudio/feedback/details/553614/visual-studio-shell-throws-null-reference-exception-loading-entity-navigation-properties
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Users> UsersReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Users>("ZenteLioModel.TroubleTicket_Historic_Users", "Users");
            }
            set {
                // A null reference is ignored and the existing one stays.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Users>("ZenteLioModel.TroubleTicket_Historic_Users", "Users", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="UnitMeasurement")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class UnitMeasurement : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new UnitMeasurement object.
        /// </summary>
        /// <param name="iD_UnitMeasurement">Initial value of the ID_UnitMeasurement property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static UnitMeasurement CreateUnitMeasurement(global::System.Int32 iD_UnitMeasurement, global::System.String name) {
            // Builds a unit with its key and its required Name. A null name makes the Name setter
            // throw a ConstraintException, so this factory never returns a unit without a name.
            UnitMeasurement unitMeasurement = new UnitMeasurement();
            // The key is set first; 0 equals the default and skips the key setter's notifications.
            unitMeasurement.ID_UnitMeasurement = iD_UnitMeasurement;
            unitMeasurement.Name = name;
            return unitMeasurement;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_UnitMeasurement {
            get {
                return _ID_UnitMeasurement;
            }
            set {
                // Equal keys skip all hooks and change reports, as in the other key setters.
                if (_ID_UnitMeasurement != value) {
                    OnID_UnitMeasurementChanging(value);
                    ReportPropertyChanging("ID_UnitMeasurement");
                    _ID_UnitMeasurement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_UnitMeasurement");
                    OnID_UnitMeasurementChanged();
                }
            }
        }
        private global::System.Int32 _ID_UnitMeasurement;
        partial void OnID_UnitMeasurementChanging(global::System.Int32 value);
        partial void OnID_UnitMeasurementChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                // As with history Status, the Changing hook and ReportPropertyChanging have
                // already run when a null name makes SetValidValue throw on the next line, so the
                // old name stays in place.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // false makes Name required: null is rejected, while an empty string is accepted.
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_InvoiceItens_UnitMeasurement", "InvoiceItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<InvoiceItens> InvoiceItens {
            get {
                // Gets the invoice items that use this unit through
                // FK_InvoiceItens_UnitMeasurement. The role name InvoiceItens is looked up as a
                // string at run time, so it must match the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvoiceItens>("ZenteLioModel.FK_InvoiceItens_UnitMeasurement", "InvoiceItens");
            }
            set {
                // A null collection is ignored; otherwise it is installed as the related
                // collection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvoiceItens>("ZenteLioModel.FK_InvoiceItens_UnitMeasurement", "InvoiceItens", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_OrderItens_UnitMeasurement", "OrderItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<OrderItens> OrderItens {
            get {
                // Gets the order items related through FK_OrderItens_UnitMeasurement, read from
                // the same RelationshipManager as the other collections on this unit.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrderItens>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "OrderItens");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrderItens>("ZenteLioModel.FK_OrderItens_UnitMeasurement", "OrderItens", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Product_UnitMeasurement", "Product")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Product> Product {
            get {
                // Gets the products that use this unit through FK_Product_UnitMeasurement. The
                // property returns a collection, so one unit can relate to many products.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("ZenteLioModel.FK_Product_UnitMeasurement", "Product");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("ZenteLioModel.FK_Product_UnitMeasurement", "Product", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_UnitMeasurement", "ProposalItens")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ProposalItens> ProposalItens {
            get {
                // Gets the proposal items related through FK_ProposalItens_UnitMeasurement, the
                // last of the four collections. None of them holds items until they are loaded or
                // added to.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProposalItens>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "ProposalItens");
            }
            set {
                // A null collection is ignored here, as in the three setters above.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProposalItens>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "ProposalItens", value);
                }
            }
        }
    }

    #endregion
    
}
#pragma warning restore 1591
