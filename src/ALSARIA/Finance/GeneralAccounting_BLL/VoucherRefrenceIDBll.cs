// Links between accounting vouchers and their source documents (VoucherRefrenceID rows): the lookups
// its callers (sale/purchase returns, treasury slips, guarantees, tafsili reminders) make before an edit.
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Finance.GeneralAccounting_BLL
{
    public class VoucherRefrenceIDBll : BLL
    {
        public VoucherRefrenceIDBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        public VoucherRefrenceID GetByCodeBargeh(int barId, HesabdariDBDataContext db)
        {
            return db.VoucherRefrenceIDs.FirstOrDefault(r => r.Bar_ID == barId);
        }

        public List<VoucherRefrenceID> GetByCodeDaryaftPardakhtAll(int daryaftPardakhtId, HesabdariDBDataContext db)
        {
            return db.VoucherRefrenceIDs.Where(r => r.DaryaftPardakht_ID == daryaftPardakhtId).ToList();
        }

        public VoucherRefrenceID GetByCodeGuarantee(int guaId, HesabdariDBDataContext db)
        {
            return db.VoucherRefrenceIDs.FirstOrDefault(r => r.Gua_ID == guaId);
        }

        public VoucherRefrenceID GetByTafsiliRemind_ID(int tafsiliRemindId, HesabdariDBDataContext db)
        {
            return db.VoucherRefrenceIDs.FirstOrDefault(r => r.TafsiliRemind_ID == tafsiliRemindId);
        }

        // Columns of frmVoucherReferenceView: the source-document field and its id.
        public List<EntityView.IntializeGrid> InitGrid()
        {
            return new List<EntityView.IntializeGrid>
            {
                new EntityView.IntializeGrid { NameEnglishCol = nameof(EntityView.KeyValue.Key), NameFarsiCol = "مرجع" },
                new EntityView.IntializeGrid { NameEnglishCol = nameof(EntityView.KeyValue.Value), NameFarsiCol = "شماره" },
            };
        }

        /// <summary>
        /// The source documents of the voucher that holds the given voucher row: one pair for each reference
        /// column that is set (column name, id), read from the VoucherRefrenceID rows of that voucher.
        /// </summary>
        public List<EntityView.KeyValue> GetListDataByMarja(int voucherItemId, SqlConnection cnn)
        {
            var lst = new List<EntityView.KeyValue>();
            using (var cmd = new SqlCommand("SELECT * FROM VoucherRefrenceID WHERE Vou_ID IN (SELECT Vou_ID FROM VoucherItem WHERE ID = @ID)", cnn))
            {
                cmd.Parameters.AddWithValue("@ID", voucherItemId);
                if (cnn.State != ConnectionState.Open) cnn.Open();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = reader.GetName(i);
                            if (reader.IsDBNull(i) || string.Equals(name, "ID", StringComparison.OrdinalIgnoreCase)
                                || string.Equals(name, "Vou_ID", StringComparison.OrdinalIgnoreCase))
                                continue;
                            lst.Add(new EntityView.KeyValue { Key = name, Value = reader.GetValue(i) });
                        }
                    }
                }
            }
            return lst;
        }
    }
}
