// The tax history of an invoice (frmTaxTreeFlow), written from its caller: the tax records (BargehTax) sent for the
// same invoice as the given record, each under the record it corrects or cancels (BT_ID), with status and subject titles.
using ALSARIA.Entity;
using ALSARIA.Trade.BargehTax_BLL.Models;
using Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Trade.BargehTax_BLL
{
    public class TaxHeaderBll : BLL
    {
        public TaxHeaderBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<TaxHistoryTreeView> GetTreeHistoryOfTax(int id, SqlConnection cnn)
        {
            const string sql = @"SELECT bt.ID, ISNULL(bt.BT_ID, 0) AS Parent_ID, ISNULL(bt.Serial, '') AS Inno, bt.TaxId AS Taxid,
                        bt.Dom_ID_TaxStatus AS Dom_ID_Status, s.Title AS Dom_Title_Status,
                        bt.Dom_ID_TaxSubjectType AS Dom_ID_SubjectTax, j.Title AS Dom_Title_Subject, bt.DateTime AS Datetime
                    FROM BargehTax bt
                    LEFT OUTER JOIN Domain s ON s.ID = bt.Dom_ID_TaxStatus
                    LEFT OUTER JOIN Domain j ON j.ID = bt.Dom_ID_TaxSubjectType
                    WHERE bt.Mat_ID_Bargeh = (SELECT b.Mat_ID_Bargeh FROM BargehTax b WHERE b.ID = @id)
                    ORDER BY bt.ID";
            return cnn.Query<TaxHistoryTreeView>(sql, new { id }).ToList();
        }
    }
}
