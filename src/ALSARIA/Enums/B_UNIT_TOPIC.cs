/*
 * Lists Vahed action codes 71–76 and Shenase at 90. The three VahedSanjesh names are aliases of
 * add, edit and delete.
 */
namespace ALSARIA.Enums
{
    public enum B_UNIT_TOPIC { VahedAdd = 71, VahedEdit = 72, VahedDelete = 73, VahedPrint = 74, VahedExcel = 75, VahedView = 76, AfzoodanVahedSanjesh = VahedAdd, VirayeshVahedSanjesh = VahedEdit, HazfVahedSanjesh = VahedDelete, Shenase = 90 }
}
