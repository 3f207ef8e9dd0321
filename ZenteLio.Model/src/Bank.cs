/*
 * Maps the Bank entity, a named record that belongs to one company. It owns many bank accounts and
 * at most one check layout. The scalar setters wrap each write in change reports for the object
 * context, while the navigation properties delegate entirely to the RelationshipManager using the
 * relationships declared above. Those declarations make the Company end One, the BankAccount end
 * Many, and the BankCheckLayout end ZeroOrOne with a One bank end.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#region EDM Relationship Metadata

[assembly: EdmRelationship("ZenteLioModel", "FK_Bank_Company", "Company", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Company), "Bank", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.Bank))]
[assembly: EdmRelationship("ZenteLioModel", "FK_BankAccount_Bank", "Bank", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Bank), "BankAccount", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.BankAccount))]
[assembly: EdmRelationship("ZenteLioModel", "FK_BankCheckLayout_Bank", "Bank", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Bank), "BankCheckLayout", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(ZenteLio.Model.BankCheckLayout))]

#endregion

namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Bank")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Bank : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Bank object.
        /// </summary>
        /// <param name="iD_Bank">Initial value of the ID_Bank property.</param>
        /// <param name="id_Company">Initial value of the Id_Company property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Bank CreateBank(global::System.Int32 iD_Bank, global::System.Int32 id_Company, global::System.String name)
        {
            // The new detached instance has ID_Bank 0, so CreateBank(0, ...) reports no key
            // change. Any other id is reported.
            Bank bank = new Bank();
            bank.ID_Bank = iD_Bank;
            // Id_Company is a plain Int32, so it always holds a number. Zero is stored as given,
            // because this class does no range check.
            bank.Id_Company = id_Company;
            // A null name throws a ConstraintException at this point. That happens after ID_Bank
            // and Id_Company have already been set on the discarded instance.
            bank.Name = name;
            return bank;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_Bank
        {
            get
            {
                return _ID_Bank;
            }
            set
            {
                // A same-value assignment never reaches ReportPropertyChanging. This matters
                // because the context refuses key edits on an attached, unchanged bank.
                if (_ID_Bank != value)
                {
                    this.ReportPropertyChanging("ID_Bank");
                    _ID_Bank = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_Bank");
                }
            }
        }
        private global::System.Int32 _ID_Bank;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                // There is no equality guard here, so re-assigning the current company id is still
                // reported as a change.
                this.ReportPropertyChanging("Id_Company");
                _Id_Company = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Company");
            }
        }
        private global::System.Int32 _Id_Company;
    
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
                // Passing false means the column is non-nullable: null is rejected, while an empty
                // string is accepted.
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_Bank_Company", "Company")]
        public Company Company
        {
            get
            {
                // The Company end of FK_Bank_Company is One, so a bank saved without a related
                // company violates the model. Value is null when no company is related to this
                // entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Company>("ZenteLioModel.FK_Bank_Company", "Company").Value;
            }
            // Assigning a company moves the bank into that company's Bank collection through
            // relationship fix-up. Assigning null unrelates the bank.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Company>("ZenteLioModel.FK_Bank_Company", "Company").Value = value;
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
                // Exposes the reference object for Load and EntityKey. Browsable(false) hides it
                // from designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.Company>("ZenteLioModel.FK_Bank_Company", "Company");
            }
            set
            {
                // A null assignment is ignored, so the existing reference survives.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.Company>("ZenteLioModel.FK_Bank_Company", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankAccount_Bank", "BankAccount")]
        public EntityCollection<BankAccount> BankAccount
        {
            get
            {
                // Every BankAccount in this collection has this bank as its required One end.
                // Adding an account that belongs to another bank moves it here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.BankAccount>("ZenteLioModel.FK_BankAccount_Bank", "BankAccount");
            }
            set
            {
                // Null assignments are dropped. A non-null collection is attached through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.BankAccount>("ZenteLioModel.FK_BankAccount_Bank", "BankAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_BankCheckLayout_Bank", "BankCheckLayout")]
        public BankCheckLayout BankCheckLayout
        {
            get
            {
                // Here the dependent end is ZeroOrOne, so this navigation is a single reference
                // rather than a collection. The result is null when the bank has no check layout.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankCheckLayout>("ZenteLioModel.FK_BankCheckLayout_Bank", "BankCheckLayout").Value;
            }
            // Assigning a layout relates it to this bank. Because each layout needs exactly one
            // bank, a layout moved here is no longer related to its previous bank.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankCheckLayout>("ZenteLioModel.FK_BankCheckLayout_Bank", "BankCheckLayout").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BankCheckLayout> BankCheckLayoutReference
        {
            get
            {
                // Same reference access as CompanyReference, for the BankCheckLayout role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ZenteLio.Model.BankCheckLayout>("ZenteLioModel.FK_BankCheckLayout_Bank", "BankCheckLayout");
            }
            set
            {
                // A null assignment is skipped, and a non-null reference goes to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ZenteLio.Model.BankCheckLayout>("ZenteLioModel.FK_BankCheckLayout_Bank", "BankCheckLayout", value);
                }
            }
        }

        #endregion
    }
}
