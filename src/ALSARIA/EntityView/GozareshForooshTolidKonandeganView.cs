/*
 * Carries an int key, two strings and ten decimal figures through plain get/set properties over
 * private fields. No property derives its value from another. Mandeh is stored like the rest
 * rather than computed from MojoodiAvalDoreh and the other figures, so any balance rule must be
 * applied by whoever fills the object. Unset decimals read as 0 and unset strings as null.
 */
using System.Runtime.CompilerServices;

namespace ALSARIA.EntityView
{
    public class GozareshForooshTolidKonandeganView
    {
        #region Properties

        /// <summary>
        /// Kal_ID is an int key and Kal_Code a separate string, so the two can disagree; nothing
        /// here ties them together or checks for zero or duplicate keys.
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
        /// Every decimal from here on accepts negative values, since the setters do no range
        /// checks.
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
        /// Unlike GozareshGardeshKalaView, this class has no Additions or Deductions, so copying a
        /// GozareshGardeshKalaView into it by matching names drops those two values.
        /// </summary>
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
        /// Mandeh is only assigned, never calculated. Setting MojoodiAvalDoreh to 10 and Kharid to
        /// 5 leaves Mandeh at 0 until it is set explicitly.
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
