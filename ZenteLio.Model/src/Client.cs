/*
 * Maps a client record onto an Entity Framework EntityObject. It has three required scalars (key,
 * company id and name), six nullable strings and a nullable client type id. Navigation members
 * lead to one ClientType, one Company and nine collections of dependent entities such as invoices,
 * orders and receivables. Every scalar setter runs ReportPropertyChanging, then SetValidValue,
 * then ReportPropertyChanged, so an attached context records the edit, and the key setter alone
 * skips assignments that do not change the value. Every navigation member finds its relationship
 * by a name and role string that must match the ZenteLioModel mapping. Because the class is marked
 * DataContract with IsReference set, cyclic graphs such as a client, its invoices and the client
 * again serialize without looping.
 */
#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;

namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Client")]
    public class Client : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    	
        /// <summary>
        /// Create a new Client object.
        /// </summary>
        /// <param name="iD_Client">Initial value of the ID_Client property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Client CreateClient(global::System.Int32 iD_Client, global::System.Int32 id_Company, global::System.String name)
        {
            // Only the three non-nullable values are set here. CNPJ, Inscricao_Estadual,
            // Inscricao_Municipal, CPF, RG, Razao_Social and Id_ClientType stay null, and no
            // related entities are attached.
            Client client = new Client();
            // This goes through the ID_Client setter, so its same-value guard applies; on a new
            // object the field starts at 0, so a key of 0 would skip the change reports.
            client.ID_Client = iD_Client;
            client.Id_Company = id_Company;
            // A null name fails inside the Name setter with a ConstraintException, so the factory
            // never returns a client without a name.
            client.Name = name;
            return client;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_Client
        {
            get
            {
                return _ID_Client;
            }
            set
            {
                // The key guard compares the stored value with the new one. For example, 12 over
                // 12 returns at once, while 13 over 12 reports and stores. On an attached entity
                // ReportPropertyChanging throws for any real key change, so this check is what
                // lets a same-value assignment pass.
                if (_ID_Client != value)
                {
                    // This report precedes the store so that the tracker keeps 12 as the original
                    // value before 13 is written.
                    ReportPropertyChanging("ID_Client");
                    _ID_Client = StructuralObject.SetValidValue(value);
                    // This report follows the store and marks ID_Client as modified in the
                    // tracker.
                    ReportPropertyChanged("ID_Client");
                }
            }
        }
        /// <summary>
        /// The field is 0 until a key is assigned.
        /// </summary>
        private global::System.Int32 _ID_Client;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Id_Company
        {
            get
            {
                // The getter returns the stored company id; nothing here checks it against the
                // Company navigation.
                return _Id_Company;
            }
            set
            {
                // This setter has no equality check, so writing the same company id again still
                // sends both notifications.
                ReportPropertyChanging("Id_Company");
                _Id_Company = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        /// <summary>
        /// Id_Company and the Company navigation are kept apart in this class; changing one does
        /// not update the other here.
        /// </summary>
        private global::System.Int32 _Id_Company;
    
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
                // Here too both reports fire on every assignment.
                ReportPropertyChanging("Name");
                // The false argument makes null illegal. SetValidValue then throws after
                // ReportPropertyChanging has fired, and _Name keeps its old value.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CNPJ
        {
            get
            {
                // The getter returns null when nothing has been stored.
                return _CNPJ;
            }
            set
            {
                ReportPropertyChanging("CNPJ");
                // The true argument allows null, so this setter accepts any string, including null
                // and the empty string, without a check.
                _CNPJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNPJ");
            }
        }
        private global::System.String _CNPJ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Inscricao_Estadual
        {
            get
            {
                return _Inscricao_Estadual;
            }
            set
            {
                // This nullable string column follows the same report, store, report order as
                // CNPJ.
                ReportPropertyChanging("Inscricao_Estadual");
                // The true argument lets null through; no format or length is checked at this
                // level.
                _Inscricao_Estadual = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Inscricao_Estadual");
            }
        }
        private global::System.String _Inscricao_Estadual;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Inscricao_Municipal
        {
            get
            {
                return _Inscricao_Municipal;
            }
            set
            {
                ReportPropertyChanging("Inscricao_Municipal");
                // This is another nullable column: null passes, and the store happens between the
                // two change reports.
                _Inscricao_Municipal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Inscricao_Municipal");
            }
        }
        private global::System.String _Inscricao_Municipal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CPF
        {
            get
            {
                return _CPF;
            }
            set
            {
                // Every assignment reports a change, because nullable columns have no equality
                // guard.
                ReportPropertyChanging("CPF");
                // Null is accepted here as well; any validation of content has to happen outside
                // this class.
                _CPF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF");
            }
        }
        private global::System.String _CPF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RG
        {
            get
            {
                return _RG;
            }
            set
            {
                ReportPropertyChanging("RG");
                // This is the same nullable-string pattern; null is stored as given.
                _RG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG");
            }
        }
        private global::System.String _RG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Id_ClientType
        {
            get
            {
                // The getter returns a Nullable<int>, so callers must check HasValue before
                // reading Value.
                return _Id_ClientType;
            }
            set
            {
                // Both reports fire even when the id does not change, as they do in the other
                // non-key setters.
                ReportPropertyChanging("Id_ClientType");
                // The Nullable<int> overload of SetValidValue accepts null, which leaves the
                // client without a type id. Nothing here links this value to the ClientType
                // navigation below.
                _Id_ClientType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_ClientType");
            }
        }
        /// <summary>
        /// The field starts as null on a new object, and the factory leaves it that way.
        /// </summary>
        private Nullable<global::System.Int32> _Id_ClientType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Razao_Social
        {
            get
            {
                return _Razao_Social;
            }
            set
            {
                ReportPropertyChanging("Razao_Social");
                // Null is allowed, following the pattern of the other optional strings.
                _Razao_Social = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Razao_Social");
            }
        }
        private global::System.String _Razao_Social;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankTransaction_Client", "BankTransaction")]
        public global::System.Data.Objects.DataClasses.EntityCollection<BankTransaction> BankTransaction
        {
            get
            {
                // Returns the BankTransaction entities linked through FK_BankTransaction_Client;
                // the collection is empty rather than null when none are loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_Client", "BankTransaction");
            }
            set
            {
                // A null assignment is silently skipped; a non-null collection is attached through
                // InitializeRelatedCollection, mainly when a serializer rebuilds the graph.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_Client", "BankTransaction", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Client_ClientType", "ClientType")]
        public ClientType ClientType
        {
            get
            {
                // Returns the single ClientType for this client through FK_Client_ClientType; this
                // is null while none is attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("ZenteLioModel.FK_Client_ClientType", "ClientType").Value;
            }
            // Setting this replaces the current ClientType, and null removes the association.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("ZenteLioModel.FK_Client_ClientType", "ClientType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ClientType> ClientTypeReference
        {
            get
            {
                // Returns the EntityReference for the ClientType end, so callers can Load it on
                // demand; it is the same reference that ClientType reads because the strings
                // match.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("ZenteLioModel.FK_Client_ClientType", "ClientType");
            }
            set
            {
                // Null is ignored; only a non-null reference is wired in.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ClientType>("ZenteLioModel.FK_Client_ClientType", "ClientType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Client_Company", "Company")]
        public Company Company
        {
            get
            {
                // Returns the Company for this client through FK_Client_Company, or null if it is
                // not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Client_Company", "Company").Value;
            }
            // Assigning null clears the association, while a new Company replaces the old one.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Client_Company", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Company> CompanyReference
        {
            get
            {
                // Exposes the Company EntityReference for loading and key inspection;
                // Browsable(false) hides it from designers.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_Client_Company", "Company");
            }
            set
            {
                // A null value leaves the reference unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_Client_Company", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_Client", "ClientAddress")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ClientAddress> ClientAddress
        {
            get
            {
                // These ClientAddress entities come through FK_ClientAdress_Client. City holds a
                // second relationship to ClientAddress, so one address can be reached from both
                // ends.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_Client", "ClientAddress");
            }
            set
            {
                // Only non-null collections are initialized; null is dropped.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientAddress>("ZenteLioModel.FK_ClientAdress_Client", "ClientAddress", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientContact_Client", "ClientContact")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ClientContact> ClientContact
        {
            get
            {
                // Returns the ClientContact entities linked through FK_ClientContact_Client.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClientContact>("ZenteLioModel.FK_ClientContact_Client", "ClientContact");
            }
            set
            {
                // Follows the same null-ignoring rule.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClientContact>("ZenteLioModel.FK_ClientContact_Client", "ClientContact", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Invoice_Client", "Invoice")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Invoice> Invoice
        {
            get
            {
                // Returns the Invoice entities linked through FK_Invoice_Client; they are empty
                // until added or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Client", "Invoice");
            }
            set
            {
                // Null assignments have no effect.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ZenteLioModel.FK_Invoice_Client", "Invoice", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Orders_Client", "Orders")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Orders> Orders
        {
            get
            {
                // Returns the Orders entities linked through FK_Orders_Client.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Client", "Orders");
            }
            set
            {
                // The setter is skipped when the value is null.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Orders>("ZenteLioModel.FK_Orders_Client", "Orders", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Project_Client", "Project")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Project> Project
        {
            get
            {
                // Returns the Project entities linked through FK_Project_Client.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Project>("ZenteLioModel.FK_Project_Client", "Project");
            }
            set
            {
                // A null value leaves the collection unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Project>("ZenteLioModel.FK_Project_Client", "Project", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Proposal_Client", "Proposal")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Proposal> Proposal
        {
            get
            {
                // Returns the Proposal entities linked through FK_Proposal_Client.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Proposal>("ZenteLioModel.FK_Proposal_Client", "Proposal");
            }
            set
            {
                // Only non-null collections are wired in.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Proposal>("ZenteLioModel.FK_Proposal_Client", "Proposal", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Receivable_Client", "Receivable")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Receivable> Receivable
        {
            get
            {
                // Returns the Receivable entities linked through FK_Receivable_Client.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_Client", "Receivable");
            }
            set
            {
                // Null assignments are ignored here too.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_Client", "Receivable", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ReceivableRecurring_Client", "ReceivableRecurring")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ReceivableRecurring> ReceivableRecurring
        {
            get
            {
                // Returns the ReceivableRecurring entities through FK_ReceivableRecurring_Client,
                // a relationship separate from Receivable.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_Client", "ReceivableRecurring");
            }
            set
            {
                // This is the last navigation setter; it ignores null like the others and passes
                // any other collection to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_Client", "ReceivableRecurring", value);
                }
            }
        }
        #endregion
    
    }

}
#pragma warning restore 1591
