/*
 * Declares an Entity Framework entity for one payment recorded against a proposal, mapped to the
 * ProposalPayments type of ZenteLioModel. It follows the same pattern as the proposal item entity:
 * a static factory fills the required columns, scalar setters report to the change tracker around
 * each field write, and the single navigation property goes through the RelationshipManager.
 */
namespace ZenteLio.Model
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ProposalPayments")]
    public class ProposalPayments : EntityObject
    {
        /// <param name="iD_ProposalPayments">Initial value of the ID_ProposalPayments property.</param>
        /// <param name="id_Proposal">Initial value of the Id_Proposal property.</param>
        /// <param name="paymentDate">Initial value of the PaymentDate property.</param>
        public static ProposalPayments CreateProposalPayments(int iD_ProposalPayments, int id_Proposal, global::System.DateTime paymentDate)
        {
            // The key, the proposal id and the payment date are required. Amount is left null
            // unless a caller sets it afterwards.
            ProposalPayments proposalPayments = new ProposalPayments();
            proposalPayments.ID_ProposalPayments = iD_ProposalPayments;
            proposalPayments.Id_Proposal = id_Proposal;
            proposalPayments.PaymentDate = paymentDate;
            return proposalPayments;
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID_ProposalPayments
        {
            get
            {
                return _ID_ProposalPayments;
            }
            set
            {
                // As for the other keys, the notifications fire only when the new key differs from
                // the stored one.
                if (_ID_ProposalPayments != value)
                {
                    ReportPropertyChanging("ID_ProposalPayments");
                    _ID_ProposalPayments = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ProposalPayments");
                }
            }
        }
        private int _ID_ProposalPayments;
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
        /// A non-nullable DateTime: if it is never assigned, it stays at default(DateTime), and
        /// that value is what gets saved.
        /// </summary>
        private global::System.DateTime _PaymentDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime PaymentDate
        {
            get
            {
                return _PaymentDate;
            }
            set
            {
                ReportPropertyChanging("PaymentDate");
                _PaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
            }
        }
        /// <summary>
        /// Amount may be null, so a payment row can exist with a date but no amount.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _Amount;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
            }
        }

        #endregion

        #region Navigation Properties
    
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ProposalPayments_Proposal", "Proposal")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public Proposal Proposal
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalPayments_Proposal", "Proposal").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalPayments_Proposal", "Proposal").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Proposal> ProposalReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Proposal>("ZenteLioModel.FK_ProposalPayments_Proposal", "Proposal");
            }
            set
            {
                // Passing null to ProposalReference does nothing; only a non-null reference gets
                // initialized on the FK_ProposalPayments_Proposal association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Proposal>("ZenteLioModel.FK_ProposalPayments_Proposal", "Proposal", value);
                }
            }
        }

        #endregion

    }
}
