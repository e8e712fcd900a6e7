namespace ALSARIA.Controls_BLL
{
    /// <summary>
    /// Messages of the attachment operations (AttachmentBll).
    /// </summary>
    internal static class StaticMessages
    {
        /// <summary>The attachment root (Configuration 633) or its database (OtherProperty 664) is not set.</summary>
        public const string RootPathNotSeted = "مسیر اصلی پیوست‌ها تنظیم نشده است";
        public const string AttachmentNotFound = "پیوست یافت نشد";
    }
}
