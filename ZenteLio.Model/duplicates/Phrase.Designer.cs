namespace ZenteLio.Model {

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZenteLioModel", Name="Phrase")]
    public class Phrase : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Phrase object.
        /// </summary>
        /// <param name="id_Phrase">Initial value of the Id_Phrase property.</param>
        public static Phrase CreatePhrase(int id_Phrase) {
            Phrase phrase = new Phrase();
            phrase.Id_Phrase = id_Phrase;
            return phrase;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id_Phrase {
            get {
                return _Id_Phrase;
            }
            set {
                if (_Id_Phrase != value) {
                    this.ReportPropertyChanging("Id_Phrase");
                    _Id_Phrase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_Phrase");
                }
            }
        }
        private int _Id_Phrase;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PhraseText {
            get {
                return _PhraseText;
            }
            set {
                this.ReportPropertyChanging("PhraseText");
                _PhraseText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhraseText");
            }
        }
        private string _PhraseText;
    }
}
