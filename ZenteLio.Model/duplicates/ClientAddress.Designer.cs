#pragma warning disable 1591

namespace ZenteLio.Model {

[global::System.Serializable()]
[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="ClientAddress")]
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public class ClientAddress : global::System.Data.Objects.DataClasses.EntityObject {

    private int _Id_ClientAddress;

    private int _Id_Client;

    private int _Id_Address_Type;

    private string _Street;

    private string _Number;

    private string _Complement;

    private string _District;

    private string _ZipCode;

    private global::System.Nullable<int> _Id_City;

    public static ClientAddress CreateClientAddress(int id_ClientAddress, int id_Client, int id_Address_Type) {
        ClientAddress containerType = new ClientAddress();
        containerType.Id_ClientAddress = id_ClientAddress;
        containerType.Id_Client = id_Client;
        containerType.Id_Address_Type = id_Address_Type;
        return containerType;
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int Id_ClientAddress {
        get {
            return this._Id_ClientAddress;
        }
        set {
            if ((this._Id_ClientAddress != value)) {
                this.ReportPropertyChanging("Id_ClientAddress");
                this._Id_ClientAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_ClientAddress");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    public int Id_Client {
        get {
            return this._Id_Client;
        }
        set {
            this.ReportPropertyChanging("Id_Client");
            this._Id_Client = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("Id_Client");
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    public int Id_Address_Type {
        get {
            return this._Id_Address_Type;
        }
        set {
            this.ReportPropertyChanging("Id_Address_Type");
            this._Id_Address_Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("Id_Address_Type");
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string Street {
        get {
            return this._Street;
        }
        set {
            this.ReportPropertyChanging("Street");
            this._Street = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("Street");
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string Number {
        get {
            return this._Number;
        }
        set {
            this.ReportPropertyChanging("Number");
            this._Number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("Number");
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string Complement {
        get {
            return this._Complement;
        }
        set {
            this.ReportPropertyChanging("Complement");
            this._Complement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("Complement");
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string District {
        get {
            return this._District;
        }
        set {
            this.ReportPropertyChanging("District");
            this._District = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("District");
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string ZipCode {
        get {
            return this._ZipCode;
        }
        set {
            this.ReportPropertyChanging("ZipCode");
            this._ZipCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("ZipCode");
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<int> Id_City {
        get {
            return this._Id_City;
        }
        set {
            this.ReportPropertyChanging("Id_City");
            this._Id_City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("Id_City");
        }
    }

    /// <summary>
    /// Local storage namespace for relationship &quot;FK_ClientAdress_Address_Type&quot;
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_Address_Type", "Address_Type")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Address_Type Address_Type {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_ClientAdress_Address_Type", "Address_Type").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_ClientAdress_Address_Type", "Address_Type").Value = value;
        }
    }

    /// <summary>
    /// Returns an object that can be used to operate on the related Address_Type
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<Address_Type> Address_TypeReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Address_Type>("ZenteLioModel.FK_ClientAdress_Address_Type", "Address_Type");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Address_Type>("ZenteLioModel.FK_ClientAdress_Address_Type", "Address_Type", value);
            }
        }
    }

    /// <summary>
    /// Local storage namespace for relationship &quot;FK_ClientAdress_City&quot;
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_City", "City")]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public City City {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_ClientAdress_City", "City").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_ClientAdress_City", "City").Value = value;
        }
    }

    /// <summary>
    /// Returns an object that can be used to operate on the related City
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<City> CityReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("ZenteLioModel.FK_ClientAdress_City", "City");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<City>("ZenteLioModel.FK_ClientAdress_City", "City", value);
            }
        }
    }

    /// <summary>
    /// Local storage namespace for relationship &quot;FK_ClientAdress_Client&quot;
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZenteLioModel", "FK_ClientAdress_Client", "Client")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Client Client {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientAdress_Client", "Client").Value;
        }
        set {
            ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientAdress_Client", "Client").Value = value;
        }
    }

    /// <summary>
    /// Returns an object that can be used to operate on the related Client
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Data.Objects.DataClasses.EntityReference<Client> ClientReference {
        get {
            return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Client>("ZenteLioModel.FK_ClientAdress_Client", "Client");
        }
        set {
            if ((value != null)) {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Client>("ZenteLioModel.FK_ClientAdress_Client", "Client", value);
            }
        }
    }
}

}
#pragma warning restore 1591
