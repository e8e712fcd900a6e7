namespace ALSARIA.Finance.Coding_BLL.Models
{
    /// <summary>
    /// سرفصل کامل یک ردیف سند: سطوح کل تا تفصیلی چهارم با کد و عنوان ترکیبی
    /// </summary>
    public class AccountControlView
    {
        public AccountDependencyControlView Ko1 { get; set; }
        public AccountDependencyControlView Moin { get; set; }
        public AccountDependencyControlView Taf1 { get; set; }
        public AccountDependencyControlView Taf2 { get; set; }
        public AccountDependencyControlView Taf3 { get; set; }
        public AccountDependencyControlView Taf4 { get; set; }
        public int Level1 { get; set; }
        public int Level2 { get; set; }
        public int Level3 { get; set; }
        public int Level4 { get; set; }
        public int Level5 { get; set; }
        public int Level6 { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
    }
}
