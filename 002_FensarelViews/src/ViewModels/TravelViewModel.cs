/*
 * Mutable holder for the fields of a travel application: applicant, address, passport, trip,
 * health and next of kin. It has no validation or change notification. Its 25 property names match
 * the TravelIn record bound by the TravelInfo endpoints, field for field.
 */
namespace Fensarel.ViewModels
{
    public class TravelViewModel
    {
        public string Surname { get; set; }
        public string Othernames { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string Address { get; set; }
        public string Occupation { get; set; }
        public string Gender { get; set; }
        public string Title { get; set; }
        public string MaritalStatus { get; set; }
        public string DateOfBirth { get; set; }
        public string State { get; set; }
        public string LGA { get; set; }
        public string PassportNo { get; set; }
        public string Destination { get; set; }
        public string PurposeOfTravel { get; set; }
        /// <summary>
        /// Cover dates are kept as text, so their format is not checked here.
        /// </summary>
        public string CoverBegins { get; set; }
        public string CoverEnds { get; set; }
        /// <summary>
        /// DurationOfCover is not derived from CoverBegins and CoverEnds, and the long-stay flag
        /// below is not derived from it. Whoever fills this object must keep all three consistent.
        /// </summary>
        public int DurationOfCover { get; set; }
        public bool StayMoreThanNintyDays { get; set; }
        public bool PreExistingMedicalCondition { get; set; }
        /// <summary>
        /// This is free text that nothing here ties to the PreExistingMedicalCondition flag.
        /// </summary>
        public string MedicalCondition { get; set; }
        public string NextOfKinName { get; set; }
        public string NextOfKinAddress { get; set; }
        public string NextOfKinTelephone { get; set; }
        public string NextOfKinRelationship { get; set; }
    }
}
