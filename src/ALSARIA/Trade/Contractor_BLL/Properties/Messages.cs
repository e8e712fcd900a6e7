// The guarantee business layer's message texts (Properties.Messages), read from the shared FarsiMessages resources; an absent entry reads as null.
namespace ALSARIA.Trade.Contractor_BLL.Properties {
    /// <summary>
    /// Internal, so it is visible only inside this assembly. Every get asks the ResourceManager
    /// again, and the class keeps no copy of any text. The key is a string literal equal to the
    /// property name, so renaming a property does not rename its resource entry.
    /// </summary>
    internal class Messages {

        /// <summary>
        /// FarsiMessages.Culture is passed as the culture. When it is null, the ResourceManager
        /// uses the thread's CurrentUICulture. An entry missing from that culture's resources falls
        /// back to the neutral resources before reading as null.
        /// </summary>
        public static string BankDebitReceiptNumber {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("BankDebitReceiptNumber", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string BondNumber {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("BondNumber", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ChequeNumber {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ChequeNumber", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        /// <summary>
        /// The Err-prefixed properties read their entries the same way. The prefix is part of the
        /// key, so the resource entry must carry it too.
        /// </summary>
        public static string ErrBankCodeEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrBankCodeEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrBranchIsEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrBranchIsEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        /// <summary>
        /// ErrContractEmpty and ErrTafsiliContractEmpty are separate keys, each read on its own.
        /// Changing the text of one leaves the other as it was.
        /// </summary>
        public static string ErrContractEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrContractEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrDateIsEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrDateIsEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrGuaranteeMarjaEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrGuaranteeMarjaEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrGuaranteeRowTypeEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrGuaranteeRowTypeEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrGuaranteeStatusIsEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrGuaranteeStatusIsEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrGuaranteeTypeEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrGuaranteeTypeEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrOrgCodeIsEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrOrgCodeIsEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrPriceEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrPriceEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string ErrTafsiliContractEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ErrTafsiliContractEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        /// <summary>
        /// The getter returns whatever the resource holds, with no formatting applied. Any
        /// placeholder inside the text is left for the caller to fill.
        /// </summary>
        public static string PleaseClickMainButton {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("PleaseClickMainButton", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        public static string PleaseWriteYearCode {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("PleaseWriteYearCode", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        /// <summary>
        /// ThisRecordHasBeenChangedB is read by its full name, final B included. A resource entry
        /// without it would read as null.
        /// </summary>
        public static string ThisRecordHasBeenChangedB {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("ThisRecordHasBeenChangedB", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        /// <summary>
        /// XEmpty is looked up under exactly that key.
        /// </summary>
        public static string XEmpty {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("XEmpty", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }

        /// <summary>
        /// This is the last key in the class. Adding a message means adding both a property here
        /// and an entry of the same name to the FarsiMessages resources.
        /// </summary>
        public static string YearCodeAtYearDateNotSuitable {
            get {
                return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("YearCodeAtYearDateNotSuitable", ALSARIA.Entity.FarsiMessages.Culture);
            }
        }
    }
}
