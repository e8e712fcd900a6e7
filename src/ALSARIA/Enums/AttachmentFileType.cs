/*
 * Classifies attachments as Folder, Image, PDF, Word, Excel, Zip, NotePad or Other, with codes
 * 655–662.
 */
namespace ALSARIA.Enums
{
    public enum AttachmentFileType { Folder = 655, Image = 656, PDF = 657, Word = 658, Excel = 659, Zip = 660, NotePad = 661, Other = 662 }
}
