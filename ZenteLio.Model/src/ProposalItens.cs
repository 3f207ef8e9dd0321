/*
 * Declares an Entity Framework entity for one item row attached to a proposal, mapped to the
 * ProposalItens type of the ZenteLioModel conceptual model. Callers either build an instance
 * through the static factory, which fills every non-nullable column, or set the properties one by
 * one. Each scalar setter wraps the field write between ReportPropertyChanging and
 * ReportPropertyChanged, which is how the inherited change tracking learns which columns to save.
 * The navigation properties keep no state of their own: they read and write through the entity's
 * RelationshipManager, using the association names of the model.
 */
namespace ZenteLio.Model
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The attributes bind the class to the conceptual model and make it serializable.
    /// IsReference=true makes the data contract serializer keep object identity, so an item that
    /// points to a proposal which lists the item again is written once instead of looping.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ProposalItens")]
    public class ProposalItens : EntityObject
    {
        /// <param name="iD_ProposalItens">Initial value of the ID_ProposalItens property.</param>
        /// <param name="id_Proposal">Initial value of the Id_Proposal property.</param>
        /// <param name="id_Product">Initial value of the Id_Product property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="id_UnitMeasurement">Initial value of the Id_UnitMeasurement property.</param>
        public static ProposalItens CreateProposalItens(int iD_ProposalItens, int id_Proposal, int id_Product, 
                string description, int id_UnitMeasurement)
        {
            // Only the five columns declared non-nullable are set here; ItemNumber, Quantity,
            // UnitValue and TotalValue stay null until assigned. Each assignment goes through the
            // normal setters, so change notifications fire here too.
            ProposalItens proposalItens = new ProposalItens();
            proposalItens.ID_ProposalItens = iD_ProposalItens;
            proposalItens.Id_Proposal = id_Proposal;
            proposalItens.Id_Product = id_Product;
            proposalItens.Description = description;
            proposalItens.Id_UnitMeasurement = id_UnitMeasurement;
            return proposalItens;
        }
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true marks this column as the entity key in the model, which is why
        /// its setter differs from those of the other columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int ID_ProposalItens
        {
            get
            {
                return _ID_ProposalItens;
            }
            set
            {
                // The key setter reports a change only when the value really differs. Assigning 5
                // when the field already holds 5 fires no events at all, while the non-key setters
                // below report on every assignment, even of the same value.
                if (_ID_ProposalItens != value)
                {
                    // The order is required: Changing must be reported before the field is written
                    // and Changed after it, so the tracker sees the old value first and then the
                    // new one.
                    ReportPropertyChanging("ID_ProposalItens");
                    _ID_ProposalItens = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ProposalItens");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until the factory or the setter assigns a value.
        /// </summary>
        private int _ID_ProposalItens;
        private global::System.Int32 _Id_Proposal;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Proposal
        {
            get
            {
                return _Id_Proposal;
            }
            set
            {
                ReportPropertyChanging("Id_Proposal");
                _Id_Proposal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Proposal");
            }
        }
        /// <summary>
        /// Nullable in both the model (IsNullable = true) and the CLR type, so a null item number
        /// is stored as is.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ItemNumber;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ItemNumber
        {
            get
            {
                return _ItemNumber;
            }
            set
            {
                // No equality check here: setting ItemNumber to its current value still reports
                // Changing and Changed, and the entity can be marked as modified anyway.
                ReportPropertyChanging("ItemNumber");
                _ItemNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemNumber");
            }
        }
        private global::System.Int32 _Id_Product;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Product
        {
            get
            {
                return _Id_Product;
            }
            set
            {
                ReportPropertyChanging("Id_Product");
                _Id_Product = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_Product");
            }
        }
        private global::System.String _Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // The false argument tells SetValidValue that Description may not be null.
                // Assigning null makes it throw before the field is written, so
                // ReportPropertyChanged is never reached. Any other string, including an empty
                // one, is accepted.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.Int32 _Id_UnitMeasurement;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_UnitMeasurement
        {
            get
            {
                return _Id_UnitMeasurement;
            }
            set
            {
                ReportPropertyChanging("Id_UnitMeasurement");
                _Id_UnitMeasurement = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_UnitMeasurement");
            }
        }
        /// <summary>
        /// Quantity, UnitValue and TotalValue are independent nullable decimals. Nothing in this
        /// class computes TotalValue from the other two; whatever a caller assigns is what gets
        /// stored.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _Quantity;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Nullable<global::System.Decimal> _UnitValue;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> UnitValue
        {
            get
            {
                return _UnitValue;
            }
            set
            {
                ReportPropertyChanging("UnitValue");
                _UnitValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitValue");
            }
        }
        private global::System.Nullable<global::System.Decimal> _TotalValue;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TotalValue
        {
            get
            {
                return _TotalValue;
            }
            set
            {
                ReportPropertyChanging("TotalValue");
                _TotalValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalValue");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reads and writes the Product on the far side of the FK_ProposalItens_Product
        /// association. The getter returns the reference's Value, which is null if the related
        /// product is not loaded or not set. The association and role strings must match the model
        /// metadata exactly, or the RelationshipManager lookup fails at run time. XmlIgnore and
        /// SoapIgnore keep the XML and SOAP serializers from walking into the related entity.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_Product", "Product")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public Product Product
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_ProposalItens_Product", "Product").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_ProposalItens_Product", "Product").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself rather than its value, so callers can use members
        /// such as Load or IsLoaded. Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Product> ProductReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("ZenteLioModel.FK_ProposalItens_Product", "Product");
            }
            set
            {
                // A null assignment is silently ignored. A non-null reference is handed to
                // InitializeRelatedReference, which is how a deserialized reference is attached to
                // this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("ZenteLioModel.FK_ProposalItens_Product", "Product", value);
                }
            }
        }

        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_Proposal", "Proposal")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public Proposal Proposal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalItens_Proposal", "Proposal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalItens_Proposal", "Proposal").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Proposal> ProposalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalItens_Proposal", "Proposal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Proposal>("ZenteLioModel.FK_ProposalItens_Proposal", "Proposal", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Product and Proposal, over the FK_ProposalItens_UnitMeasurement
        /// association.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalItens_UnitMeasurement", "UnitMeasurement")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public UnitMeasurement UnitMeasurement
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "UnitMeasurement").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "UnitMeasurement").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UnitMeasurement> UnitMeasurementReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnitMeasurement>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "UnitMeasurement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnitMeasurement>("ZenteLioModel.FK_ProposalItens_UnitMeasurement", "UnitMeasurement", value);
                }
            }
        }

        #endregion

    }
}
