/*
 * Lists Sandogh action codes 271–276 and 1408, plus the TarrifSandogh save, delete and view codes
 * 2740–2743.
 */
namespace ALSARIA.Enums
{
    public enum B_CASH_TOPIC { SandoghAdd = 271, SandoghEdit = 272, SandoghDelete = 273, SandoghPrint = 274, SandoghExcel = 275, SandoghView = 276, SandoghSanad = 1408, SaveTarrifSandogh = 2740, DeleteTarrifSandogh = 2741, ViewTarrifSandogh = 2742, TarrifSandogh = 2743 }
}
