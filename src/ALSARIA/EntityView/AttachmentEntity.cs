/*
 * Carries one attachment record as plain get/set properties with no logic. It pairs file details
 * (title, path, name, extension, description and optional raw bytes) with integer and long
 * identifier columns. Nothing here validates or links these values; whatever code fills an
 * instance decides what they hold.
 */
namespace ALSARIA.EntityView
{
    public class AttachmentEntity
    {

        public int ID { get; set; }
        public int ATT_ID { get; set; }
        public int Lst_ID { get; set; }
        public int Lst_ID_Parent { get; set; }
        public int Dom_ID_FileType { get; set; }
        public long Reference_ID { get; set; }
        public int Pro_ID_DB { get; set; }
        public string? Title { get; set; }
        public string? FilePath { get; set; }
        public string? FileName { get; set; }
        public string? FileExtension { get; set; }
        /// <summary>
        /// Nullable, so an instance can describe a file without carrying its bytes.
        /// </summary>
        public byte[]? Content { get; set; }
        public int Tarikh { get; set; }
        public string? Description { get; set; }
        public int CodeKarbar { get; set; }
        public int TarikhSabt { get; set; }
        public short SaatSabt { get; set; }

    }
}
