namespace ALSARIA.Resource.Properties {
    internal partial class Resources {
        
        internal static global::System.Drawing.Bitmap Safe_24 {
            get {
                object obj = ResourceManager.GetObject("Safe_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Safe_256 {
            get {
                object obj = ResourceManager.GetObject("Safe_256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Safe_32 {
            get {
                object obj = ResourceManager.GetObject("Safe_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Safe_48 {
            get {
                object obj = ResourceManager.GetObject("Safe_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Safe_64 {
            get {
                object obj = ResourceManager.GetObject("Safe_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary_16 {
            get {
                object obj = ResourceManager.GetObject("Salary_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary_24 {
            get {
                object obj = ResourceManager.GetObject("Salary_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary_32 {
            get {
                object obj = ResourceManager.GetObject("Salary_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary_512 {
            get {
                object obj = ResourceManager.GetObject("Salary_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary2_16 {
            get {
                object obj = ResourceManager.GetObject("Salary2_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary2_24 {
            get {
                object obj = ResourceManager.GetObject("Salary2_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary2_32 {
            get {
                object obj = ResourceManager.GetObject("Salary2_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary2_512 {
            get {
                object obj = ResourceManager.GetObject("Salary2_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary3_16 {
            get {
                object obj = ResourceManager.GetObject("Salary3_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary3_24 {
            get {
                object obj = ResourceManager.GetObject("Salary3_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary3_32 {
            get {
                object obj = ResourceManager.GetObject("Salary3_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Salary3_512 {
            get {
                object obj = ResourceManager.GetObject("Salary3_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryFish_128 {
            get {
                object obj = ResourceManager.GetObject("SalaryFish_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryFish_16 {
            get {
                object obj = ResourceManager.GetObject("SalaryFish_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryFish_24 {
            get {
                object obj = ResourceManager.GetObject("SalaryFish_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryFish_32 {
            get {
                object obj = ResourceManager.GetObject("SalaryFish_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryFish_512 {
            get {
                object obj = ResourceManager.GetObject("SalaryFish_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryFish_64 {
            get {
                object obj = ResourceManager.GetObject("SalaryFish_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryList_16 {
            get {
                object obj = ResourceManager.GetObject("SalaryList_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryList_24 {
            get {
                object obj = ResourceManager.GetObject("SalaryList_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryList_32 {
            get {
                object obj = ResourceManager.GetObject("SalaryList_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryList_512 {
            get {
                object obj = ResourceManager.GetObject("SalaryList_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SalaryList_64 {
            get {
                object obj = ResourceManager.GetObject("SalaryList_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sale_128 {
            get {
                object obj = ResourceManager.GetObject("Sale_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sale_16 {
            get {
                object obj = ResourceManager.GetObject("Sale_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sale_24 {
            get {
                object obj = ResourceManager.GetObject("Sale_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sale_256 {
            get {
                object obj = ResourceManager.GetObject("Sale_256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sale_32 {
            get {
                object obj = ResourceManager.GetObject("Sale_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sale_48 {
            get {
                object obj = ResourceManager.GetObject("Sale_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sale_64 {
            get {
                object obj = ResourceManager.GetObject("Sale_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SaleBack_128 {
            get {
                object obj = ResourceManager.GetObject("SaleBack_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SaleBack_16 {
            get {
                object obj = ResourceManager.GetObject("SaleBack_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SaleBack_22 {
            get {
                object obj = ResourceManager.GetObject("SaleBack_22", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SaleBack_24 {
            get {
                object obj = ResourceManager.GetObject("SaleBack_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SaleBack_256 {
            get {
                object obj = ResourceManager.GetObject("SaleBack_256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SaleBack_32 {
            get {
                object obj = ResourceManager.GetObject("SaleBack_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SaleBack_64 {
            get {
                object obj = ResourceManager.GetObject("SaleBack_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Save_16 {
            get {
                object obj = ResourceManager.GetObject("Save_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Save_24 {
            get {
                object obj = ResourceManager.GetObject("Save_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Scales_128 {
            get {
                object obj = ResourceManager.GetObject("Scales_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Scales_16 {
            get {
                object obj = ResourceManager.GetObject("Scales_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Scales_24 {
            get {
                object obj = ResourceManager.GetObject("Scales_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Scales_256 {
            get {
                object obj = ResourceManager.GetObject("Scales_256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Scales_32 {
            get {
                object obj = ResourceManager.GetObject("Scales_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Scales_48 {
            get {
                object obj = ResourceManager.GetObject("Scales_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Scales_512 {
            get {
                object obj = ResourceManager.GetObject("Scales_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Scales_64 {
            get {
                object obj = ResourceManager.GetObject("Scales_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Search_16 {
            get {
                object obj = ResourceManager.GetObject("Search_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Search_24 {
            get {
                object obj = ResourceManager.GetObject("Search_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Search_32 {
            get {
                object obj = ResourceManager.GetObject("Search_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SelectBackgroundColor_16 {
            get {
                object obj = ResourceManager.GetObject("SelectBackgroundColor_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap SelectColorText_16 {
            get {
                object obj = ResourceManager.GetObject("SelectColorText_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Send_16 {
            get {
                object obj = ResourceManager.GetObject("Send_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Send_24 {
            get {
                object obj = ResourceManager.GetObject("Send_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Services_128 {
            get {
                object obj = ResourceManager.GetObject("Services_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Services_16 {
            get {
                object obj = ResourceManager.GetObject("Services_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Services_22 {
            get {
                object obj = ResourceManager.GetObject("Services_22", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Services_24 {
            get {
                object obj = ResourceManager.GetObject("Services_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Services_32 {
            get {
                object obj = ResourceManager.GetObject("Services_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Services_48 {
            get {
                object obj = ResourceManager.GetObject("Services_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Services_72 {
            get {
                object obj = ResourceManager.GetObject("Services_72", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Setting_16 {
            get {
                object obj = ResourceManager.GetObject("Setting_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Setting_24 {
            get {
                object obj = ResourceManager.GetObject("Setting_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Shift_16 {
            get {
                object obj = ResourceManager.GetObject("Shift_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Shift_24 {
            get {
                object obj = ResourceManager.GetObject("Shift_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Shift_32 {
            get {
                object obj = ResourceManager.GetObject("Shift_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Shift_48 {
            get {
                object obj = ResourceManager.GetObject("Shift_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Shortcuts_16 {
            get {
                object obj = ResourceManager.GetObject("Shortcuts_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Shortcuts_24 {
            get {
                object obj = ResourceManager.GetObject("Shortcuts_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Shortcuts_32 {
            get {
                object obj = ResourceManager.GetObject("Shortcuts_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sms_24 {
            get {
                object obj = ResourceManager.GetObject("Sms_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sort_16 {
            get {
                object obj = ResourceManager.GetObject("Sort_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sort_24 {
            get {
                object obj = ResourceManager.GetObject("Sort_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sort_32 {
            get {
                object obj = ResourceManager.GetObject("Sort_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Sort_512 {
            get {
                object obj = ResourceManager.GetObject("Sort_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap stamp_16 {
            get {
                object obj = ResourceManager.GetObject("stamp_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap stamp_24 {
            get {
                object obj = ResourceManager.GetObject("stamp_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap stamp_48 {
            get {
                object obj = ResourceManager.GetObject("stamp_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Star_16 {
            get {
                object obj = ResourceManager.GetObject("Star_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Star_24 {
            get {
                object obj = ResourceManager.GetObject("Star_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Star_32 {
            get {
                object obj = ResourceManager.GetObject("Star_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Star_48 {
            get {
                object obj = ResourceManager.GetObject("Star_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Status_16 {
            get {
                object obj = ResourceManager.GetObject("Status_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Status_24 {
            get {
                object obj = ResourceManager.GetObject("Status_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop_16 {
            get {
                object obj = ResourceManager.GetObject("Stop_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop_20 {
            get {
                object obj = ResourceManager.GetObject("Stop_20", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop_24 {
            get {
                object obj = ResourceManager.GetObject("Stop_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop_32 {
            get {
                object obj = ResourceManager.GetObject("Stop_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop_48 {
            get {
                object obj = ResourceManager.GetObject("Stop_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop_64 {
            get {
                object obj = ResourceManager.GetObject("Stop_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop2_16 {
            get {
                object obj = ResourceManager.GetObject("Stop2_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop2_20 {
            get {
                object obj = ResourceManager.GetObject("Stop2_20", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop2_24 {
            get {
                object obj = ResourceManager.GetObject("Stop2_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop2_32 {
            get {
                object obj = ResourceManager.GetObject("Stop2_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Stop2_48 {
            get {
                object obj = ResourceManager.GetObject("Stop2_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
