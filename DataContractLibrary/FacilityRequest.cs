namespace DataContractLibrary
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FacilityRequest
    {
    }
}
