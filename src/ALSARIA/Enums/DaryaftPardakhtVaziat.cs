// States of a receipt or payment slip in the payments list (082 frmPardakhtView): finalised (the slip state
// VaziatBargeh.Ghatee, which the list refuses to delete as a final document), saved by an edit, and put into or passed
// from the notebook; written from that caller.
namespace ALSARIA.Enums
{
    public enum DaryaftPardakhtVaziat
    {
        Edit_Sabt = 1,
        AddToNotebook = 2,
        PassFromNotebook = 3,
        Tain_Shodeh = 102,
    }
}
