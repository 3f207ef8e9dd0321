/*
 * Maps the Address_Type entity, a key plus an optional name, so that client and supplier addresses
 * can refer to it. The setters report every change to the object context around the write, and the
 * key setter skips same-value writes. Two assembly-level relationships give each ClientAddress and
 * each SupplierAddress exactly one Address_Type, and both collections here are read through the
 * RelationshipManager.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#region EDM Relationship Metadata

[assembly: EdmRelationship("ZenteLioModel", "FK_ClientAdress_Address_Type", "Address_Type", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Address_Type), "ClientAddress", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.ClientAddress))]
[assembly: EdmRelationship("ZenteLioModel", "FK_SupplierAdress_Address_Type", "Address_Type", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ZenteLio.Model.Address_Type), "SupplierAddress", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ZenteLio.Model.SupplierAddress))]

#endregion

namespace ZenteLio.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Address_Type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Address_Type : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Address_Type object.
        /// </summary>
        /// <param name="id_Address_Type">Initial value of the Id_Address_Type property.</param>
        public static Address_Type CreateAddress_Type(global::System.Int32 id_Address_Type)
        {
            // Only the key is required. Name is left as null, which its IsNullable=true mapping
            // allows.
            Address_Type address_Type = new Address_Type();
            address_Type.Id_Address_Type = id_Address_Type;
            return address_Type;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id_Address_Type
        {
            get
            {
                return _Id_Address_Type;
            }
            set
            {
                // Skipping equal values keeps the factory call and any re-assignment of the
                // current key from reaching the change tracker. The tracker refuses key changes on
                // attached, unchanged entities.
                if (_Id_Address_Type != value)
                {
                    this.ReportPropertyChanging("Id_Address_Type");
                    _Id_Address_Type = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_Address_Type");
                }
            }
        }
        private global::System.Int32 _Id_Address_Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Passing true makes null valid, so SetValidValue never throws here and Name can
                // be cleared by assigning null.
                _Name = StructuralObject.SetValidValue(value, true);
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
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_Address_Type", "ClientAddress")]
        public EntityCollection<ClientAddress> ClientAddress
        {
            get
            {
                // The relationship string must match the EdmRelationship attribute character for
                // character, including the ZenteLioModel prefix. Otherwise the RelationshipManager
                // cannot resolve the end. The Address_Type end is One, so each ClientAddress
                // belongs to exactly one type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.ClientAddress>("ZenteLioModel.FK_ClientAdress_Address_Type", "ClientAddress");
            }
            set
            {
                // Null leaves the existing collection in place. Only a non-null collection is
                // attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.ClientAddress>("ZenteLioModel.FK_ClientAdress_Address_Type", "ClientAddress", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_SupplierAdress_Address_Type", "SupplierAddress")]
        public EntityCollection<SupplierAddress> SupplierAddress
        {
            get
            {
                // Same pattern as ClientAddress for FK_SupplierAdress_Address_Type. Each
                // SupplierAddress needs exactly one Address_Type before saving.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ZenteLio.Model.SupplierAddress>("ZenteLioModel.FK_SupplierAdress_Address_Type", "SupplierAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ZenteLio.Model.SupplierAddress>("ZenteLioModel.FK_SupplierAdress_Address_Type", "SupplierAddress", value);
                }
            }
        }

        #endregion
    }
}
