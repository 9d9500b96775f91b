/*
 * Holds data for one party in plain fields behind get/set properties that do no validation, so any
 * value set is returned unchanged. Codes such as PartyType, Gender and IdentityType are stored as
 * ints, and identifiers such as AgencyNo, PartyNo and IdentityNo as strings. The string fields
 * stay null until they are set.
 */
using System;

namespace TransferLibrary
{
    public class Identity
    {
        private string agencyNo;
        private int partyType;
        private string partyNo;
        private int context;
        private int residentStatus;
        private int nationality;
        private int gender;
        private int maritalStatus;
        private int occupation;
        /// <summary>
        /// These two are typed as object, so a value of any type can be stored, and callers must
        /// know what they stored and cast it back.
        /// </summary>
        private object taxOffice;
        private object workArea;
        /// <summary>
        /// An unset BirthDate holds DateTime.MinValue rather than null, since DateTime is a value
        /// type, so code must test for that value to detect a missing date.
        /// </summary>
        private DateTime birthDate;
        private int identityType;
        private string identityNo;
        private string nameTitle;
        private string surname;
        private string registerProvinceCode;
        private string registerDistrictCode;

        public string AgencyNo { get => agencyNo; set => agencyNo = value; }
        public int PartyType { get => partyType; set => partyType = value; }
        public string PartyNo { get => partyNo; set => partyNo = value; }
        public int Context { get => context; set => context = value; }
        public int ResidentStatus { get => residentStatus; set => residentStatus = value; }
        public int Nationality { get => nationality; set => nationality = value; }
        public int Gender { get => gender; set => gender = value; }
        public int MaritalStatus { get => maritalStatus; set => maritalStatus = value; }
        public int Occupation { get => occupation; set => occupation = value; }
        public object TaxOffice { get => taxOffice; set => taxOffice = value; }
        public object WorkArea { get => workArea; set => workArea = value; }
        public DateTime BirthDate { get => birthDate; set => birthDate = value; }
        public int IdentityType { get => identityType; set => identityType = value; }
        public string IdentityNo { get => identityNo; set => identityNo = value; }
        public string NameTitle { get => nameTitle; set => nameTitle = value; }
        public string Surname { get => surname; set => surname = value; }
        public string RegisterProvinceCode { get => registerProvinceCode; set => registerProvinceCode = value; }
        public string RegisterDistrictCode { get => registerDistrictCode; set => registerDistrictCode = value; }
    }
}
