/*
 * CostCenter entities carry a key, a required name and an optional company id, and link to one
 * Company and to several child collections through the relationship manager. The Company and
 * CompanyReference properties read the same FK_CostCenter_Company reference: the first returns the
 * related entity, the second returns the reference object. Scalar writes report to the change
 * tracker before and after storing, in the same way as Company. The child collections have no
 * fields and are created on demand by the relationship manager.
 */
namespace ZenteLio.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Mapped to the CostCenter entity of ZenteLioModel. IsReference lets a graph with this cost
    /// center and its company, which points back through its own CostCenter collection, serialize
    /// without repeating either object.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "ZenteLioModel", Name = "CostCenter")]
    [DataContract(IsReference = true)]
    public class CostCenter : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CostCenter object.
        /// </summary>
        /// <param name="iD_CostCenter">Initial value of the ID_CostCenter property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static CostCenter CreateCostCenter(global::System.Int32 iD_CostCenter, global::System.String name)
        {
            // Only the key and the required name are set. A null name throws from the Name setter.
            CostCenter costCenter = new CostCenter();
            // With the field starting at 0, an id of 0 reports no change; any other id reports
            // one.
            costCenter.ID_CostCenter = iD_CostCenter;
            costCenter.Name = name;
            return costCenter;
        }

        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 ID_CostCenter
        {
            get
            {
                return _ID_CostCenter;
            }
            set
            {
                // Re-assigning the same key reports nothing; any other value goes through the
                // Changing/Changed pair.
                if (_ID_CostCenter != value)
                {
                    ReportPropertyChanging("ID_CostCenter");
                    _ID_CostCenter = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_CostCenter");
                }
            }
        }
        private global::System.Int32 _ID_CostCenter;
        
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The false argument rejects null with a ConstraintException before the field is
                // written.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// Nullable integer stored in its own field. Its setter in this class does not touch the
        /// Company reference.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Int32> Id_Company
        {
            get
            {
                return _Id_Company;
            }
            set
            {
                ReportPropertyChanging("Id_Company");
                // null and every int pass through SetValidValue unchanged.
                _Id_Company = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Company");
            }
        }
        private Nullable<global::System.Int32> _Id_Company;

        #endregion
        #region Navigation Properties
        
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_BankTransaction_CostCenter", "BankTransaction")]
        public EntityCollection<BankTransaction> BankTransaction
        {
            get
            {
                // Collection for the FK_BankTransaction_CostCenter association, fetched or created
                // by the relationship manager on each read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_CostCenter", "BankTransaction");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BankTransaction>("ZenteLioModel.FK_BankTransaction_CostCenter", "BankTransaction", value);
                }
            }
        }

        /// <summary>
        /// Single-valued end of FK_CostCenter_Company, exposed as the entity itself.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_CostCenter_Company", "Company")]
        public Company Company
        {
            get
            {
                // Returns the reference's Value, which is null when no company is related or the
                // related company has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_CostCenter_Company", "Company").Value;
            }
            // Assigning Value sets the relationship to the given company; assigning null clears
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_CostCenter_Company", "Company").Value = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides the reference object from designers. It is still a data member,
        /// so data-contract serialization carries it along with its entity key.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                // The same reference that the Company property reads, so callers can work with it
                // directly, for example to load it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("ZenteLioModel.FK_CostCenter_Company", "Company");
            }
            set
            {
                // Null is ignored. A non-null reference is attached through
                // InitializeRelatedReference, which lets a deserializer install a reference it has
                // built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("ZenteLioModel.FK_CostCenter_Company", "Company", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Debt_CostCenter", "Debt")]
        public EntityCollection<Debt> Debt
        {
            get
            {
                // Debts related through FK_Debt_CostCenter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Debt>("ZenteLioModel.FK_Debt_CostCenter", "Debt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Debt>("ZenteLioModel.FK_Debt_CostCenter", "Debt", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_DebtRecurring_CostCenter", "DebtRecurring")]
        public EntityCollection<DebtRecurring> DebtRecurring
        {
            get
            {
                // Recurring debts use their own association, separate from Debt.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DebtRecurring>("ZenteLioModel.FK_DebtRecurring_CostCenter", "DebtRecurring");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DebtRecurring>("ZenteLioModel.FK_DebtRecurring_CostCenter", "DebtRecurring", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Receivable_CostCenter", "Receivable")]
        public EntityCollection<Receivable> Receivable
        {
            get
            {
                // Receivables related through FK_Receivable_CostCenter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_CostCenter", "Receivable");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Receivable>("ZenteLioModel.FK_Receivable_CostCenter", "Receivable", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_ReceivableRecurring_CostCenter", "ReceivableRecurring")]
        public EntityCollection<ReceivableRecurring> ReceivableRecurring
        {
            get
            {
                // Recurring receivables use their own association, separate from Receivable.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "ReceivableRecurring");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReceivableRecurring>("ZenteLioModel.FK_ReceivableRecurring_CostCenter", "ReceivableRecurring", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZenteLioModel", "FK_Users_CostCenter", "Users")]
        public EntityCollection<Users> Users
        {
            get
            {
                // Users related through FK_Users_CostCenter; like every collection here, its
                // setter ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Users>("ZenteLioModel.FK_Users_CostCenter", "Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Users>("ZenteLioModel.FK_Users_CostCenter", "Users", value);
                }
            }
        }

        #endregion
    }
}
