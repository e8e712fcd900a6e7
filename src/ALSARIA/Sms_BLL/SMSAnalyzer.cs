/*
 * Abstract holder of two static methods that take a record code and raw message text; both return
 * an empty string for any arguments.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;


namespace ALSARIA.Sms_BLL
{
    public abstract class SMSAnalyzer
    {
        public static string ParseFactorForoosh(int CodeFactor, string matnKhaam, HesabdariDBDataContext db)
        {
            return "";
        }


        public static string ParseAkharinSarresidChek(int codeDaryaftPardakht, string matnKhaam)
        {
            return "";
        }


    }
}
