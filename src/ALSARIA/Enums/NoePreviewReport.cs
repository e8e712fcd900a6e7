	/*
	 * Report output modes; Chap, Excel and PDF alias Print, ExportToExcel and ExportToPdf, so Auto
	 * 3986 is the only extra value.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoePreviewReport
	    {
	        Print = 423,
	        Preview = 424,
	        Design = 425,
	        ExportToPdf = 426,
	        ExportToWord = 427,
	        ExportToExcel = 445,
	        Chap = Print,
	        Auto = 3986,
	        Excel = ExportToExcel,
	        PDF = ExportToPdf,
	    }
	}
