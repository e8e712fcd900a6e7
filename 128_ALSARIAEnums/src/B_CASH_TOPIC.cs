namespace ALSARIA.Enums
{
    public enum B_CASH_TOPIC { SandoghAdd = 271, SandoghEdit = 272, SandoghDelete = 273, SandoghPrint = 274, SandoghExcel = 275, SandoghView = 276, SandoghSanad = 1408 }
}
