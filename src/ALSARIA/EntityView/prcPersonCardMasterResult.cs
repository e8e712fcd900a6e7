/*
 * Carries one record of mixed values (ids and code, decimal amounts, contact strings, optional
 * flags and reminder settings) as plain get/set properties over private fields. Nothing here
 * validates, formats or derives a value, and Mandeh is stored alongside BedehKar and BestanKar
 * rather than computed from them. The Nullable<int> and Nullable<bool> members can hold null to
 * mean no value. The plain int, long, bool and decimal members default to 0 or false and cannot
 * express absence.
 */
using System;
using System.Runtime.CompilerServices;

namespace ALSARIA.EntityView
{
    public class prcPersonCardMasterResult
    {
        #region Properties

        /// <summary>
        /// ID and Code are both long and independent, so nothing prevents them from matching or
        /// differing.
        /// </summary>
        private long _id;

        public long ID
        {
            get { return this._id; }
            set { 
                    this._id = value;
            }
        }
        private long _code;

        public long Code
        {
            get { return this._code; }
            set { 
                    this._code = value;
            }
        }
        private string _title;

        public string Title
        {
            get { return this._title; }
            set { 
                    this._title = value;
            }
        }
        private int _domIdNoe;

        public int Dom_ID_Noe
        {
            get { return this._domIdNoe; }
            set { 
                    this._domIdNoe = value;
            }
        }
        /// <summary>
        /// Pro_ID is nullable, so callers should check HasValue before reading .Value, which throws
        /// InvalidOperationException when it is null.
        /// </summary>
        private Nullable<int> _proId;

        public Nullable<int> Pro_ID
        {
            get { return this._proId; }
            set { 
                    this._proId = value;
            }
        }
        /// <summary>
        /// BedehKar, BestanKar and Mandeh are separate decimals. BedehKar 100 and BestanKar 40
        /// leave Mandeh at 0 unless a caller assigns it.
        /// </summary>
        private decimal _bedehKar;

        public decimal BedehKar
        {
            get { return this._bedehKar; }
            set { 
                    this._bedehKar = value;
            }
        }
        private decimal _bestanKar;

        public decimal BestanKar
        {
            get { return this._bestanKar; }
            set { 
                    this._bestanKar = value;
            }
        }
        private decimal _mandeh;

        public decimal Mandeh
        {
            get { return this._mandeh; }
            set { 
                    this._mandeh = value;
            }
        }
        private string _mahiat;

        public string Mahiat
        {
            get { return this._mahiat; }
            set { 
                    this._mahiat = value;
            }
        }
        /// <summary>
        /// Tel1, Tel2 and Mobile are strings, so leading zeros and separators are kept exactly as
        /// given, and no format check is made.
        /// </summary>
        private string _tel1;

        public string Tel1
        {
            get { return this._tel1; }
            set { 
                    this._tel1 = value;
            }
        }
        private string _tel2;

        public string Tel2
        {
            get { return this._tel2; }
            set { 
                    this._tel2 = value;
            }
        }
        private string _mobile;

        public string Mobile
        {
            get { return this._mobile; }
            set { 
                    this._mobile = value;
            }
        }
        private string _adress;

        public string Adress
        {
            get { return this._adress; }
            set { 
                    this._adress = value;
            }
        }
        private string _adressHome;

        public string AdressHome
        {
            get { return this._adressHome; }
            set { 
                    this._adressHome = value;
            }
        }
        /// <summary>
        /// IsTakhfifEzafe has three states (true, false or null), and a null compared with == true
        /// yields false, so callers testing it that way treat missing as false.
        /// </summary>
        private Nullable<bool> _isTakhfifEzafe;

        public Nullable<bool> IsTakhfifEzafe
        {
            get { return this._isTakhfifEzafe; }
            set { 
                    this._isTakhfifEzafe = value;
            }
        }
        private Nullable<int> _domIdActive;

        public Nullable<int> Dom_ID_Active
        {
            get { return this._domIdActive; }
            set { 
                    this._domIdActive = value;
            }
        }
        /// <summary>
        /// TarikhAkharinFaaliat is a nullable int, so an absent value reads as null rather than 0.
        /// </summary>
        private Nullable<int> _tarikhAkharinFaaliat;

        public Nullable<int> TarikhAkharinFaaliat
        {
            get { return this._tarikhAkharinFaaliat; }
            set { 
                    this._tarikhAkharinFaaliat = value;
            }
        }
        /// <summary>
        /// ShowYadAvari, TedadRoozYadAvari and MahiatYadAvari are independent. TedadRoozYadAvari
        /// accepts zero or negative numbers and keeps its value even when ShowYadAvari is false.
        /// </summary>
        private bool _showYadAvari;

        public bool ShowYadAvari
        {
            get { return this._showYadAvari; }
            set { 
                    this._showYadAvari = value;
            }
        }
        private int _tedadRoozYadAvari;

        public int TedadRoozYadAvari
        {
            get { return this._tedadRoozYadAvari; }
            set { 
                    this._tedadRoozYadAvari = value;
            }
        }
        private string _mahiatYadAvari;

        public string MahiatYadAvari
        {
            get { return this._mahiatYadAvari; }
            set { 
                    this._mahiatYadAvari = value;
            }
        }
        private string _description;

        public string Description
        {
            get { return this._description; }
            set { 
                    this._description = value;
            }
        }
        /// <summary>
        /// NationalCode and CertificateNo are strings, which keeps leading zeros such as "0012"
        /// that an int would drop.
        /// </summary>
        private string _nationalCode;

        public string NationalCode
        {
            get { return this._nationalCode; }
            set { 
                    this._nationalCode = value;
            }
        }
        private string _fatherName;

        public string FatherName
        {
            get { return this._fatherName; }
            set { 
                    this._fatherName = value;
            }
        }
        private string _certificateNo;

        public string CertificateNo
        {
            get { return this._certificateNo; }
            set { 
                    this._certificateNo = value;
            }
        }
        #endregion
    }
}
