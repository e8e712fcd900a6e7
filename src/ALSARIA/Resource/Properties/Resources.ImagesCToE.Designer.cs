namespace ALSARIA.Resource.Properties
{
    internal partial class Resources
    {
        internal static global::System.Drawing.Bitmap CloseBookIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("CloseBook_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CloseBookIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("CloseBook_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CloseGrayIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("CloseGray_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Coin_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinDeleteIcon128
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinDelete_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinDeleteIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinDelete_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinDeleteIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinDelete_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinDeleteIcon256
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinDelete_256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinDeleteIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinDelete_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinDeleteIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinDelete_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinDeleteIcon64
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinDelete_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinGetIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinGet_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinLostIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinLost_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinLostIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinLost_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinPlusIcon128
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinPlus_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinPlusIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinPlus_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinPlusIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinPlus_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinPlusIcon256
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinPlus_256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinPlusIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinPlus_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinPlusIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinPlus_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CoinPlusIcon64
        {
            get
            {
                object obj = ResourceManager.GetObject("CoinPlus_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CollapseIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Collapse_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ComputerIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Computer_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ComputerIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Computer_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ComputerIcon36
        {
            get
            {
                object obj = ResourceManager.GetObject("Computer_36", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ComputerIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("Computer_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ContractorIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Contractor_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ContractorIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Contractor_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ContractorIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("Contractor_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ContractorIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("Contractor_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ContractorIcon512
        {
            get
            {
                object obj = ResourceManager.GetObject("Contractor_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ConvertIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Convert_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ConvertIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Convert_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CopyIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Copy_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CopyIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Copy_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CostIcon128
        {
            get
            {
                object obj = ResourceManager.GetObject("Cost_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CostIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Cost_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CostIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("Cost_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CostIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("Cost_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CreditCardIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("CreditCard_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CreditCardIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("CreditCard_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CsvIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Csv_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CsvIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Csv_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CsvIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("Csv_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CsvIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("Csv_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CsvIcon512
        {
            get
            {
                object obj = ResourceManager.GetObject("Csv_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupBronzeIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("CupBronze_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupBronzeIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("CupBronze_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupBronzeIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("CupBronze_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupBronzeIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("CupBronze_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupGoldIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("CupGold_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupGoldIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("CupGold_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupGoldIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("CupGold_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupGoldIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("CupGold_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupSilverIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("CupSilver_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupSilverIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("CupSilver_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupSilverIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("CupSilver_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CupSilverIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("CupSilver_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DatabaseIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Database_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DatabaseIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Database_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DatabaseIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("Database_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeActiveIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("DeActive_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeActiveIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("DeActive_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DecreaseIndentIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("DecreaseIndent_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeductionIcon128
        {
            get
            {
                object obj = ResourceManager.GetObject("Deduction_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeductionIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Deduction_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeductionIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Deduction_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeductionIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("Deduction_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeductionIcon512
        {
            get
            {
                object obj = ResourceManager.GetObject("Deduction_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeductionIcon64
        {
            get
            {
                object obj = ResourceManager.GetObject("Deduction_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeleteIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Delete_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DeleteIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Delete_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DesignIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Design_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DesignIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("Design_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DesignIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("Design_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Design4_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Design4_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Design4_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Design4_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Design4_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Design4_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DesignerIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Designer_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DesignerIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Designer_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Direction_LTR_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Direction_LTR_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Direction_RTL_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Direction_RTL_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DiscountIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Discount_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DiscountIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Discount_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DiscountIcon32
        {
            get
            {
                object obj = ResourceManager.GetObject("Discount_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DiscountIcon48
        {
            get
            {
                object obj = ResourceManager.GetObject("Discount_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DocumentIcon512
        {
            get
            {
                object obj = ResourceManager.GetObject("Document_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DownIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Down_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DownIcon24
        {
            get
            {
                object obj = ResourceManager.GetObject("Down_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap DownloadIcon16
        {
            get
            {
                object obj = ResourceManager.GetObject("Download_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_Active_128
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_Active_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_Active_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_Active_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_Active_24
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_Active_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_Active_32
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_Active_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_Active_48
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_Active_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_Active_512
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_Active_512", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_Active_64
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_Active_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_DeActive_128
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_DeActive_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_DeActive_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_DeActive_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Earphone_DeActive_24
        {
            get
            {
                object obj = ResourceManager.GetObject("Earphone_DeActive_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
