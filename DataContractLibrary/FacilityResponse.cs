/*
 * Data contract holding a facility's validation amount, the client's salary and a tax verification
 * text.
 */
namespace DataContractLibrary
{
    using System.Runtime.Serialization;

    [DataContract]
    public class FacilityResponse
    {
        [DataMember]
        public decimal FacilityValidationAmount { get; set; }

        [DataMember]
        public decimal ClientSalary { get; set; }

        [DataMember]
        public string TaxVerification { get; set; }
    }
}
