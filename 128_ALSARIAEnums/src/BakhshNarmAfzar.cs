namespace ALSARIA.Enums
{
    public enum BakhshNarmAfzar { FactorForoosh = 386, ChekDaryafti = 387, AghsaatDaryaftani = 388, HesabTafsili = 389, Tamirat = 390, AkharinSarresidChek = 391 }
}
