/*
 * Lists six BakhshNarmAfzar codes, 386–391, plus two SMS entries at 2780 and 2781.
 */
namespace ALSARIA.Enums
{
    public enum BakhshNarmAfzar { FactorForoosh = 386, ChekDaryafti = 387, AghsaatDaryaftani = 388, HesabTafsili = 389, Tamirat = 390, AkharinSarresidChek = 391, SMS_نت_پیامک = 2780, SMS_SOAP_پیامک = 2781 }
}
