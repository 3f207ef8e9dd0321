using System;
using System.Data.Objects.DataClasses;

namespace ZenteLio.Model {
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Country")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Country : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Country object.
        /// </summary>
        /// <param name="iD_Country">Initial value of the ID_Country property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Country CreateCountry(global::System.Int32 iD_Country, global::System.String name) {
            Country country = new Country();
            country.ID_Country = iD_Country;
            country.Name = name;
            return country;
        }

        #region Primitive Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_Country {
            get {
                return _ID_Country;
            }
            set {
                if (_ID_Country != value) {
                    ReportPropertyChanging("ID_Country");
                    _ID_Country = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_Country");
                }
            }
        }
        private global::System.Int32 _ID_Country;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        #endregion


        #region Navigation Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_City_Country", "City")]
        public global::System.Data.Objects.DataClasses.EntityCollection<City> City {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<City>("ZenteLioModel.FK_City_Country", "City");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<City>("ZenteLioModel.FK_City_Country", "City", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_State_Country", "State")]
        public global::System.Data.Objects.DataClasses.EntityCollection<State> State {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<State>("ZenteLioModel.FK_State_Country", "State");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<State>("ZenteLioModel.FK_State_Country", "State", value);
                }
            }
        }
        #endregion

    }
}
