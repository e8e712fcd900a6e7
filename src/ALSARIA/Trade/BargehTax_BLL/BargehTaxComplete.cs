/*
 * Holds one flattened record that puts a BargehTax row's columns next to fields from its Bargeh,
 * the ClientPeople and People data, the FormalCustomer and the Matter, grouped as the inline
 * comments mark. It has only auto-properties and no logic, so whatever code fills it decides which
 * fields are set. Unset ints and bools stay 0 and false, and strings, object references and
 * nullable values stay null. Prefixes such as Client and People keep same-named columns from
 * different groups apart, as with ClientEmail and PeopleEmail.
 */
using System;
using ALSARIA.Entity;

namespace ALSARIA.Trade.BargehTax_BLL
{
    public class BargehTaxComplete
    {
        //BargehTax
        public int ID { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        /// <summary>
        /// Declared long while Mat_ID_Bargeh below is int. BargehTaxRepository takes Mat_ID_Bargeh
        /// as long, and an int widens to long implicitly.
        /// </summary>
        public long Mat_ID { get; set; }
        public int Dom_ID_TaxBillType { get; set; }
        public int Dom_ID_TaxPatternType { get; set; }
        public int Dom_ID_TaxSettlementType { get; set; }
        public int Dom_ID_CustomerType { get; set; }
        public int Mat_ID_Bargeh { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, unlike the other ID and Dom_ID columns in this group, so null stands for a row
        /// with no BT_ID.
        /// </summary>
        public int? BT_ID { get; set; }
        public int Dom_ID_TaxSubjectType { get; set; }
        public string JsonData { get; set; }
        public string UID { get; set; }
        public string TaxId { get; set; }
        public string ReferenceNumber { get; set; }
        public string Error { get; set; }
        public string Warning { get; set; }
        public DateTime? DateTime { get; set; }
        public int Dom_ID_TaxStatus { get; set; }
        /// <summary>
        /// Kept as text. BargehTaxRepository.NextSerial reads these values as numbers to pick the
        /// next one for each Pro_ID_VahedMali.
        /// </summary>
        public string Serial { get; set; }


        //Bargeh
        public int ClientID { get; set; }
        public int Pro_ID_Request { get; set; }
        public int Dom_ID { get; set; }
        public int? Pro_ID_RequestConfirm { get; set; }
        public int Dom_ID_BargehType { get; set; }
        /// <summary>
        /// These three object properties are references and stay null unless the code that fills
        /// the record assigns them.
        /// </summary>
        public BargehAnonymous BargehAnonymous { get; set; }
        public BargehLoan BargehLoan { get; set; }
        public BargehProduct BargehProduct { get; set; }
        public string BargehCode { get; set; }
        public string CodeMoaref { get; set; }
        public int Dom_ID_Mana { get; set; }
        public int Dom_ID_BargeMabna { get; set; }
        public long? Mat_ID_BargeMabna { get; set; }
        public long? Mat_ID_PreFactor { get; set; }
        public int? Prn_ID { get; set; }
        public int? Pro_ID_BimarSher { get; set; }
        public long? Mat_ID_Entezami { get; set; }
        public int? Pro_ID_EntezamiError { get; set; }
        public int? Pro_ID_RolDarman { get; set; }
        public string BargehDescription { get; set; }
        public bool IsArchive { get; set; }

        //ClientPeople
        public string ClientPostalCodeNat { get; set; }
        public string ClientEmail { get; set; }
        public string ClientCellPhone1 { get; set; }
        public string ClientPhone1 { get; set; }
        public string ClientFax { get; set; }
        public string ClientUserName { get; set; }
        public bool ClientIsValidate { get; set; }
        public string ClientAddress { get; set; }
        public int? PeopleIsEtebari { get; set; }
        public string ClientSetting { get; set; }

        //People
        public string PeopleFirstName { get; set; }
        public string PeopleLastName { get; set; }
        public string PeopleNationalCode { get; set; }
        public string PeopleEconomicCode { get; set; }
        public string PeoplePostalCodeNat { get; set; }
        public string PeopleEmail { get; set; }
        public string PeopleCellPhone1 { get; set; }
        public string PeoplePhone1 { get; set; }
        public string PeopleFax { get; set; }
        public string PeopleUserName { get; set; }
        public bool PeopleIsValidate { get; set; }
        public string PeopleAddress { get; set; }
        public string PeopleSetting { get; set; }

        //FormalCustomer
        public string FC_CompanyName { get; set; }
        public string FC_FirstName { get; set; }
        public string FC_LastName { get; set; }
        public int? Dom_ID_CustomerTypeForm { get; set; }

        //Matter
        public int Version { get; set; }
        public string EditDescription { get; set; }


    }
}
