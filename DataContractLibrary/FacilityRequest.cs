// The workflows' FacilityRequest and FacilityResponse types; a .g.xaml names them under this URI.
[assembly: System.Windows.Markup.XmlnsDefinition("urn:DataContractLibrary", "DataContractLibrary")]

namespace DataContractLibrary
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FacilityRequest
    {
        [DataMember]
        public string FacilityType { get; set; }

        [DataMember]
        public int ClientId { get; set; }
    }
}
