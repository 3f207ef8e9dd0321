using System.Runtime.Serialization;

namespace DRASAREN.Model
{
    /// <summary>
    /// What the services read of their caller: the company the caller works in.
    /// </summary>
    [DataContract]
    public class UserLogin
    {
        [DataMember]
        public int Id_Company { get; set; }
    }
}
