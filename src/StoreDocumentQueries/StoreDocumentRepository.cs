/*
 * Deletes and reads store documents through an Entity Framework context, and loads the additional
 * rows and item rows of documents through one batched Dapper query on a SQL connection. Each
 * method takes its context or connection from the caller and leaves it open. Deletes save at once,
 * while each lookup by document id returns untracked entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Store.Document_BLL.Models;
using Microsoft.EntityFrameworkCore;


namespace StoreDocumentQueries
{
    class StoreDocumentRepository
    {
        public bool DeleteById(int id,  HesabdariDBDataContext context)
        {
            // FirstOrDefault gives null when no document has this id, and then false is returned.
            var document = context.StoreDocuments.FirstOrDefault(e => e.ID == id);
            if (document == null)
                return false;
            context.StoreDocuments.Remove(document);
            context.SaveChanges();
            return true;
        }

        public bool DeleteByIds(List<int> ids,  HesabdariDBDataContext context)
        {
            // Every document whose ID is in the list is marked and removed in one save; an empty
            // list removes nothing, and true is returned either way.
            context.StoreDocuments.RemoveRange(context.StoreDocuments.Where(e => ids.Contains(e.ID)));
            context.SaveChanges();
            return true;
        }

        public StoreDocument FindById(int id,  HesabdariDBDataContext context)
        {
            // AsNoTracking means edits to the returned document are not saved by a later
            // SaveChanges on this context; null comes back when no document matches.
            return context.StoreDocuments.AsNoTracking().FirstOrDefault(e => e.ID == id);
        }

        public List<StoreDocument> FindByIds(List<int> ids,  HesabdariDBDataContext context)
        {
            return context.StoreDocuments.AsNoTracking().Where(e => ids.Contains(e.ID)).ToList();
        }

        public List<StoreDocumentItem> FindItemsByDocumentId(int documentId,  HesabdariDBDataContext context)
        {
            // Unlike the finders above, this query is tracked, so edits followed by SaveChanges on
            // the same context are persisted.
            return context.StoreDocumentItems.Where(e => e.SD_ID == documentId).ToList();
        }

        public StoreDocumentMapperView LoadMapperView(List<int> documentIds, System.Data.SqlClient.SqlConnection connection)
        {
            StoreDocumentMapperView view = new StoreDocumentMapperView();

            // An empty id list becomes IN (-1) so the SQL stays valid; ids 4 and 7 give IN (4,7).
            string additionalQuery = $@"SELECT ROW_NUMBER() over (order by sda.ID) sda_RowNum,sda.*,ap.Code AP_Code,ap.TitleFa AP_TitleFa
        FROM StoreDocumentAdditional sda
            LEFT JOIN AccountPerson ap ON sda.AP_ID=ap.ID
        WHERE sda.SD_ID IN ({(documentIds.Any() ? string.Join(",", documentIds) : "-1")})";

            // SettingValue takes the general-detail title when the item GoodType is 50, otherwise
            // the goods-units setting or '-1'; MaxVal is the larger of the good's level 2 and
            // level 3 count settings.
            string itemsQuery = $@"SELECT ROW_NUMBER() over (order by sdi.ID) sdi_RowNum,sdi.*,g.Code G_Code,g.TitleFa G_TitleFa,g.BarCode G_BarCode,g.GoodType G_GoodType,
         mu.TitleFa G_MainUnitTitle,g.MainUnitCount G_MainUnitCount,g.MainUnitID G_MainUnitId,sdir.*,sr.Code SR_Code, sr.TitleFa SR_TitleFa,
         CASE WHEN sdi.GoodType=50 THEN s.TitleFa ELSE ISNULL(st.SettingValue, '-1') END SettingValue,cf.ed , gmi.GC_ID CatId,NMSI.MaxVal
        FROM StoreDocumentItem sdi
		INNER JOIN Goods g ON sdi.goodID = g.ID
        LEFT JOIN GoodMappingInfo gmi ON gmi.g_ID = g.id
        LEFT JOIN SettingGenralDetail s ON CAST(sdi.GoodID AS NVARCHAR(48)) = CAST(s.ID AS NVARCHAR(48))
        LEFT JOIN SettingGenral sg ON s.SGID=sg.ID AND sg.ModuleName='SettingStoreAndCommodity'
        LEFT JOIN SubUnit su ON sdi.UnitLevel1ID = su.ID 
        LEFT JOIN MainUnit mu ON g.MainUnitID = mu.ID
        LEFT JOIN StoreDocumentItemBelsaBex sdir ON sdir.SDI_ID = sdi.ID
        LEFT JOIN SubReceiver sr on sdir.SR_ID = sr.ID
        LEFT JOIN Setting st ON st.GID=sdi.GoodID AND st.SettingName='Store_Goods_GoodUnits'
		CROSS APPLY(select CONVERT(nvarchar(MAX),g.ExpireDate,108)ed)CF
		Outer Apply (Select Max(CAST(SettingValue as int)) as MaxVal
		from Setting s where s.TableName = 'Goods' and s.SettingName In ('Store_Goods_Level2Count', 'Store_Goods_Level3Count') And s.GId = g.ID)NMSI
        WHERE sdi.SD_ID IN ({(documentIds.Any() ? string.Join(",", documentIds) : "-1")})";

            string categoryQuery = "select * from Category";

            // The statements run as one batch, so each Read takes the next result set in order:
            // additional rows first, then item rows.
            using (SqlMapper.GridReader reader = connection.QueryMultiple(additionalQuery + Environment.NewLine + itemsQuery + Environment.NewLine + categoryQuery))
            {
                view.lstSDA = reader.Read<SDA_InfoView>().ToList();
                view.lstSDIR = reader.Read<SDIR_InfoView>().ToList();
            }
            return view;
        }
    }
}
