/*
 * Maps a result code from the SEP payment gateway, given as text, to a Persian message to show the
 * payer. It is a single static switch with no state, so it needs no instance and no call order.
 * Matching is exact string equality, so the caller must pass the code as the gateway's digits with
 * no padding, sign or spaces.
 */
namespace ALSARIA.Web.OnlinePayment.Core.Classes
{
    public class SepPaymentResult
    {
        /// <summary>
        /// Returns exactly one message for any input and never throws, because every path,
        /// including unknown codes, assigns returnResult. A null argument matches no case label and
        /// falls to the default branch, while an empty string has a case of its own.
        /// </summary>
        public static string Saman(string resultId)
        {
            // This empty starting value is always overwritten, since the default branch covers
            // every input no case matches.
            var returnResult = "";

            switch (resultId)
            {
                // An empty code gets a "nothing to show" message rather than the generic failure
                // text, so an empty string and a null produce different answers.
                case "":
                    returnResult = "نتیجه ای جهت نمایش وجود ندارد";
                    break;
                // Codes "1" and "2" give the same success text, so the returned message cannot
                // tell them apart; compare the code itself where that matters.
                case "1":
                    returnResult = "پرداخت با موفقیت انجام شد.";
                    break;
                case "2":
                    returnResult = "پرداخت با موفقیت انجام شد.";
                    break;
                // Two labels share one body: "8" and "18" both produce the message about a wrongly
                // formed merchant server address.
                case "8":
                case "18":
                    returnResult = "آدرس سرور پذیرنده نادرست است (نمونه صحیح این آدرس http://MerchantServerIP:Port/... می باشد)";
                    break;
                case "12":
                    returnResult = "موجودی کافی نیست.";
                    break;
                case "13":
                    returnResult = "رمز نادرست است.";
                    break;
                case "14":
                    returnResult = "تعداد دفعات وارد کردن رمز بیش از حد مجاز است.";
                    break;
                case "15":
                    returnResult = "کارت نامعتبر است.";
                    break;
                case "16":
                    returnResult = "دفعات برداشت وجه بیش از حد مجاز است.";
                    break;
                case "17":
                    returnResult = "کاربر از انجام تراکنش منصرف شده است.";
                    break;
                case "19":
                    returnResult = "مبلغ برداشت وجه بیش از حد مجاز است.";
                    break;
                case "21":
                    returnResult = "پذیرنده نامعتبر است.";
                    break;
                case "23":
                    returnResult = "خطای امنیتی رخ داده است.";
                    break;
                case "25":
                    returnResult = "مبلغ نامعتبر است.";
                    break;
                case "31":
                    returnResult = "پاسخ نامعتبر است.";
                    break;
                case "32":
                    returnResult = "فرمت اطلاعات وارد شده صحیح نمی باشد.";
                    break;
                case "33":
                    returnResult = "حساب نامعتبر است.";
                    break;
                case "34":
                    // Some messages, here and for codes 52, 57, 63 and 75, carry leading or
                    // trailing spaces. They are returned unchanged, so trim them before exact
                    // comparison or layout.
                    returnResult = " خطای سیستمی";
                    break;
                case "38":
                    returnResult = "خطای زمان پاسخگویی";
                    break;
                case "40":
                    returnResult = "عملیات مورد تقاضا توسط پایانه انجام نمی شود.";
                    break;
                case "41":
                    returnResult = "شماره درخواست تکراری است.";
                    break;
                case "42":
                    returnResult = "تراکنش Sale یافت نشد.";
                    break;
                case "43":
                    returnResult = "قبلا درخواست Verify داده شده است.";
                    break;
                case "44":
                    returnResult = "درخواست Verify یافت نشد.";
                    break;
                case "45":
                    returnResult = "تراکنش Settle شده است.";
                    break;
                case "46":
                    returnResult = "تراکنش Settle نشده است.";
                    break;
                case "47":
                    returnResult = "تراکنش Settle یافت نشد.";
                    break;
                case "48":
                    returnResult = "تراکنش Reverse شده است.";
                    break;
                case "49":
                    returnResult = "تراکنش Refund یافت نشد.";
                    break;
                case "51":
                    returnResult = "تراکنش تکراری است.";
                    break;
                case "52":
                    returnResult = " سرویس درخواستی موجود نمی باشد.";
                    break;
                case "53":
                    returnResult = "خریدار، آیتم دیگری را انتخاب نموده است.";
                    break;
                case "54":
                    returnResult = "مرجع تراکنش نامعتبر است.";
                    break;
                case "55":
                    returnResult = "تراکنش نامعتبر است.";
                    break;
                case "56":
                    returnResult = "اطلاعات کارت نا معتبر است.";
                    break;
                case "57":
                    // This message has spaces on both sides and around its comma.
                    returnResult = "  مشتری ، دسترسی لازم به تراکنش را ندارد.  ";
                    break;
                case "58":
                    returnResult = "تراکنش مورد نظر توسط پایانه ارایه دهنده سرویس صادر نشده است.";
                    break;
                case "59":
                    returnResult = "کارت مشتری مسدود می باشد.";
                    break;
                case "61":
                    returnResult = "مبلغ تراکنش بیش از حد مجاز است.";
                    break;
                case "62":
                    returnResult = "کارت محدود شده است.";
                    break;
                case "63":
                    returnResult = " تمهیدات امنیتی نقض گردیده است.";
                    break;
                case "64":
                    returnResult = "مبلغ تراکنش نادرست است.";
                    break;
                case "65":
                    returnResult = "تعداد درخواست تراکنش بیش از حد مجاز است.";
                    break;
                case "68":
                    returnResult = "پاسخ از سمت مشتری بسیار دیر دریافت شده است.";
                    break;
                case "75":
                    returnResult = "رمز به دفعات بیش از حد مجاز وارد شده است. ";
                    break;
                case "76":
                    returnResult = "حساب مبدا یا مقصد نامعتبر است";
                    break;
                case "77":
                    returnResult = "شماره ی حساب نامعتبر است";
                    break;
                case "78":
                    returnResult = "کارت حساب نامعتبر است";
                    break;
                case "79":
                    returnResult = "حساب فعال نیست";
                    break;
                case "90":
                    returnResult = "کاربر موجود نیست";
                    break;
                case "93":
                    returnResult = "کاربر فعال نیست";
                    break;
                case "94":
                    returnResult = "تراکنش تکراری است";
                    break;
                case "95":
                    returnResult = "خطای تولید کلید معتبر";
                    break;
                // Codes above 99, such as 110, 111, 112 and 253, match as whole strings like the
                // rest. There is no numeric test, so "0110" or "110 " falls through to the
                // default.
                case "110":
                    returnResult = "انصراف خریدار";
                    break;
                case "111":
                    returnResult = "صادرکننده کارت نامعتبر است";
                    break;
                case "112":
                    returnResult = "خطای سوییچ صادرکننده کارت";
                    break;
                case "253":
                    returnResult = "کد پيگيری تراکنش خطا دارد است";
                    break;
                // Every code not listed lands here, including "0", negative values, null and
                // padded text. It gets the generic failure message, which tells the payer that a
                // deducted sum is returned within 72 hours. The -1 that Verify returns for an
                // amount mismatch, once turned into the text "-1", also ends here.
                default:
                    returnResult = "تراکنش نا موفق بود در صورت کسر مبلغ از حساب شما حداکثر پس از 72 ساعت مبلغ به حسابتان عودت داده میشود";
                    break;
            }

            // The message is returned as stored, with no trimming or formatting.
            return returnResult;
        }
    }
}
