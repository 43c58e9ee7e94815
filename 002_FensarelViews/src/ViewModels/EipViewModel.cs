/*
 * Carries a life insurance application, from applicant and next of kin to product, term, frequency
 * and premium, under the same names as the EipIn record that /api/EIPInfo reads and answers with
 * the new application's id.
 */
namespace Fensarel.ViewModels
{
    public class EipViewModel
    {
        public int ProductId { get; set; }
        public string Surname { get; set; }
        public string Othernames { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string Address { get; set; }
        public string Occupation { get; set; }
        public string OfficeAddress { get; set; }
        public string OfficeTelephone { get; set; }
        public string Gender { get; set; }
        public string Title { get; set; }
        public string MaritalStatus { get; set; }
        public string DateOfBirth { get; set; }
        public string State { get; set; }
        public string LGA { get; set; }
        public string PreferredCorrespondence { get; set; }
        public string Frequency { get; set; }
        public int Term { get; set; }
        public decimal SumAssured { get; set; }
        /// <summary>
        /// Must be above zero, and ProductId must have a configured rate, or /api/EIPInfo answers
        /// 400 before anything is stored; Surname, Email and Telephone must not be blank either.
        /// </summary>
        public decimal Premium { get; set; }
        public bool HasAdditionalRisk { get; set; }
        public string AdditionalRiskDetails { get; set; }
        public string NextOfKinName { get; set; }
        public string NextOfKinAddress { get; set; }
        public string NextOfKinTelephone { get; set; }
        public string NextOfKinRelationship { get; set; }
    }
}
