/*
 * Carries the same key, code, name and decimal figures as GozareshForooshTolidKonandeganView, with
 * Additions and Deductions added between BargashAzForoosh and EnteghalAnbar. All are plain get/set
 * properties over private fields with no validation. The two classes share no base type or
 * interface, so code that handles both has to copy or map each property by name.
 */
using System.Runtime.CompilerServices;

namespace ALSARIA.EntityView
{
    public class GozareshGardeshKalaView
    {
        #region Properties

        /// <summary>
        /// Kal_ID is not checked for positivity or uniqueness, so zero or duplicate keys are
        /// accepted.
        /// </summary>
        private int _kalId;

        public int Kal_ID
        {
            get { return this._kalId; }
            set { 
                    this._kalId = value;
            }
        }
        private string _kalCode;

        public string Kal_Code
        {
            get { return this._kalCode; }
            set { 
                    this._kalCode = value;
            }
        }
        private string _kalName;

        public string Kal_Name
        {
            get { return this._kalName; }
            set { 
                    this._kalName = value;
            }
        }
        /// <summary>
        /// Each decimal defaults to 0, and there is no nullable marker, so an unset figure cannot
        /// be told apart from a real zero.
        /// </summary>
        private decimal _mojoodiAvalDoreh;

        public decimal MojoodiAvalDoreh
        {
            get { return this._mojoodiAvalDoreh; }
            set { 
                    this._mojoodiAvalDoreh = value;
            }
        }
        private decimal _kharid;

        public decimal Kharid
        {
            get { return this._kharid; }
            set { 
                    this._kharid = value;
            }
        }
        private decimal _bargashtAzKharid;

        public decimal BargashtAzKharid
        {
            get { return this._bargashtAzKharid; }
            set { 
                    this._bargashtAzKharid = value;
            }
        }
        private decimal _foroosh;

        public decimal Foroosh
        {
            get { return this._foroosh; }
            set { 
                    this._foroosh = value;
            }
        }
        private decimal _bargashAzForoosh;

        public decimal BargashAzForoosh
        {
            get { return this._bargashAzForoosh; }
            set { 
                    this._bargashAzForoosh = value;
            }
        }
        /// <summary>
        /// Additions and Deductions exist only in this class. When it is filled from a
        /// GozareshForooshTolidKonandeganView, they stay at 0 unless assigned.
        /// </summary>
        private decimal _additions;

        public decimal Additions
        {
            get { return this._additions; }
            set { 
                    this._additions = value;
            }
        }
        private decimal _deductions;

        public decimal Deductions
        {
            get { return this._deductions; }
            set { 
                    this._deductions = value;
            }
        }
        private decimal _enteghalAnbar;

        public decimal EnteghalAnbar
        {
            get { return this._enteghalAnbar; }
            set { 
                    this._enteghalAnbar = value;
            }
        }
        private decimal _kalaMasrafi;

        public decimal KalaMasrafi
        {
            get { return this._kalaMasrafi; }
            set { 
                    this._kalaMasrafi = value;
            }
        }
        private decimal _kalaTolid;

        public decimal KalaTolid
        {
            get { return this._kalaTolid; }
            set { 
                    this._kalaTolid = value;
            }
        }
        private decimal _zayeaatTolid;

        public decimal ZayeaatTolid
        {
            get { return this._zayeaatTolid; }
            set { 
                    this._zayeaatTolid = value;
            }
        }
        /// <summary>
        /// Mandeh is stored, not calculated. With MojoodiAvalDoreh 10, Additions 3 and Deductions
        /// 1, Mandeh still reads 0 until a caller sets it.
        /// </summary>
        private decimal _mandeh;

        public decimal Mandeh
        {
            get { return this._mandeh; }
            set { 
                    this._mandeh = value;
            }
        }
        #endregion
    }
}
