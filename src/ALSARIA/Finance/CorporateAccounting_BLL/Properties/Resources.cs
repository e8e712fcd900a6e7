// The folder's string resources (the .resx is not in the tree): the procedure names SanadDal runs and the
// script KartHesabDal.GetAllTaf3 reads, written from what those callers read (columns of KartHesabTafsili3).
namespace ALSARIA.Finance.CorporateAccounting_BLL.Properties
{
    internal static class Resources
    {
        internal static string SpGetSaalMaliSanadDaem { get { return "PrcGetSaalMaliSanadDaem"; } }

        internal static string SpGetSaalMaliSanadMovaghat { get { return "PrcGetSaalMaliSanadMovaghat"; } }

        internal static string SqlScriptTaf3
        {
            get
            {
                return @"SELECT d.ID AS Code, s.Code AS CodeSanad, s.Tarikh, d.Debit AS BedehKar, d.Credit AS Bestankar,
       CAST(0 AS decimal(18, 0)) AS Mandeh, CAST(NULL AS nvarchar(10)) AS Mahiat,
       CAST(k.Code AS int) AS CodeKol, m.Code AS CodeMoin,
       ISNULL(d.Taf_ID, 0) AS CodeTaf1, ISNULL(d.Taf2_ID, 0) AS CodeTaf2, ISNULL(d.Taf3_ID, 0) AS CodeTaf3,
       d.Title AS Sharh, s.Dom_ID_Vaziat AS vaziat
FROM Sanad s
INNER JOIN SanadDetail d ON d.San_ID = s.ID
INNER JOIN AccountItem k ON k.ID = d.AI_ID_Kol
INNER JOIN AccountItem m ON m.ID = d.AI_ID_Moin
WHERE d.Taf3_ID IS NOT NULL
ORDER BY d.Taf3_ID, s.Tarikh, s.Code";
            }
        }
    }
}
