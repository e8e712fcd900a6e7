/*
 * Stores and reads Place rows through a caller-owned Entity Framework context, and builds one
 * person's menu with a raw SQL query run through Dapper on a separate SqlConnection. Adds, updates
 * and deletes save at once. Update and delete look the row up first and return false without
 * saving when the ID is not found.
 */
using ALSARIA.Entity;
using Dapper;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.EntityView;
using System.Data.SqlClient;

namespace PlaceStorage
{
    class PlaceRepository
    {
        public bool AddPlace(Place _Place, HesabdariDBDataContext db)
        {
            db.Places.Add(_Place);
            db.SaveChanges();
            return true;
        }
        public bool UpdatePlace(Place _Place, HesabdariDBDataContext db)
        {
            // FindPlace returns a tracked entity, so the Icon and Title changes made here are what
            // SaveChanges writes.
            Place ObjectClass = FindPlace(_Place.ID, db);
            if (ObjectClass == null)
                return false;
            ObjectClass.Icon = _Place.Icon;
            ObjectClass.Title = _Place.Title;
            db.SaveChanges();
            return true;
        }
        public Place FindPlace(int ID, HesabdariDBDataContext db)
        {
            Place ObjectClass = db.Places.FirstOrDefault(s => s.ID == ID);
            return ObjectClass;
        }
        public bool DeletePlace(int ID, HesabdariDBDataContext db)
        {
            Place _Place = db.Places.FirstOrDefault(s => s.ID == ID);
            if (_Place == null)
                return false;
            db.Places.Remove(_Place);
            db.SaveChanges();
            return true;
        }
        public List<Place> GetPlaces(HesabdariDBDataContext db)
        {
            // Every Place, with no filter and no ordering.
            return db.Places.ToList();
        }

        /// <summary>
        /// Visible menu items are those whose PersonalID equals the person or is NULL. If the
        /// person has no PersonPermission row with Status 0, ctePermissions is empty and every
        /// branch joins to nothing, so the list comes back empty. cte walks recursively down from
        /// the items matched in cteMenu through ParentID. The result unions, for each root in cte1,
        /// one direct child row at levels 2 to 7 with the lowest RowGrp, and every root item itself
        /// with Per_ID in the rowgrp column. Rows are deduplicated and ordered by parent, ID, group
        /// and sort order.
        /// </summary>
        public List<MenuView> GetMenuViews(int PerID, int placeId, SqlConnection sqlConnection)
        {
            // RowGrp is the gap between two ROW_NUMBER orderings, so persons whose
            // subsystem/task/form order follows their id order share one value. Only the person
            // PerID counts, and only with a PersonPermission row of Status 0.
            string query = @"with ctePermissions AS
(
Select p.ID Per_ID,CAST(ROW_NUMBER()OVER(ORDER BY p.ID)-(ROW_NUMBER()OVER(ORDER BY p.PlaceSubsystem_ID,p.PlaceTask_ID,p.PlaceForm_ID)) as int) RowGrp
FROM (Select P.* from Person p join PersonPermission pp on p.ID=pp.Per_ID and pp.Status=0 where p.ID=@PerID)AS p
),
cteMenu AS
(
Select MINP.openFormId,MINP.parentId,MINP.Title,MINP.description,MINP.ID,MINP.SortOrder,MINP.RowGrp rowgrpMenu,MINP.level
from(
SELECT mia.OpenFormId openFormId,mia.ParentID AS parentId,mia.Title,mia.Description description,mia.ID,mia.SortOrder,CE.RowGrp,ROW_NUMBER()OVER(PARTITION BY mia.ID ORDER BY CE.RowGrp)RN
,ROW_NUMBER()OVER(PARTITION BY mia.ID ORDER BY CE.RowGrp) AS level  
FROM MenuItem AS mia INNER JOIN 
ctePermissions AS CE ON (CE.Per_ID=mia.PersonalID OR mia.PersonalID IS NULL)
) AS MINP WHERE MINP.RN=1
),
cte1 AS(
SELECT mia.openFormId openFormId,mia.ParentID AS parentId,mia.Title,mia.Description description,mia.ID,mia.SortOrder,CE.RowGrp,ROW_NUMBER()OVER(PARTITION BY mia.ID ORDER BY CE.RowGrp)RN,
ROW_NUMBER()OVER(PARTITION BY mia.ID ORDER BY CE.RowGrp) AS level  
FROM MenuItem AS mia INNER JOIN 
ctePermissions AS CE ON (CE.Per_ID=mia.PersonalID OR mia.PersonalID IS NULL) INNER JOIN 
cteMenu AS cM ON mia.ID=cM.rowgrpMenu WHERE mia.ParentID IS NULL),
cte AS (
SELECT mia.openFormId openFormId,mia.ParentID AS parentId,mia.Title,mia.Description description,mia.ID,mia.SortOrder,CE.RowGrp,ROW_NUMBER()OVER(PARTITION BY mia.ID ORDER BY CE.RowGrp)RN,
cM.level AS level  
FROM MenuItem AS mia INNER JOIN 
ctePermissions AS CE ON (CE.Per_ID=mia.PersonalID OR mia.PersonalID IS NULL) INNER JOIN 
cteMenu AS cM ON mia.ID=cM.rowgrpMenu UNION ALL
SELECT mia.openFormId openFormId,mia.ParentID AS parentId,mia.Title,mia.Description description,mia.ID,cM.SortOrder,CE.RowGrp,ROW_NUMBER()OVER(PARTITION BY mia.ID ORDER BY CE.RowGrp)RN,ROW_NUMBER()OVER(PARTITION BY mia.ID ORDER BY CE.RowGrp) AS level  
FROM MenuItem AS mia INNER JOIN 
ctePermissions AS CE ON (CE.Per_ID=mia.PersonalID OR mia.PersonalID IS NULL) INNER JOIN 
cte AS cM ON mia.ParentID=cM.ID WHERE mia.ParentID IS NOT NULL)
SELECT DISTINCT MFINAL.*FROM
(
SELECT Z.ParentID,Z.ID,Z.ITitle
, Z.Title,Z.Description,Z.openFormId,Z.itemGrp rowgrp,Z.SortOrder FROM
(SELECT DISTINCT I.ParentID,I.ID,I.Title ITitle,CT.Title
,CT.description Description,I.openFormId,CT.RowGrp,ROW_NUMBER()OVER(PARTITION BY I.ID
ORDER BY CT.RowGrp)RN,CT.ID itemGrp
,CT.SortOrder FROM cte1 AS I INNER JOIN cte AS CT ON I.ID=CT.parentId  WHERE  I.level IN(1,2,3,4,5,6,7) AND CT.level IN(2,3,4,5,6,7)
) AS Z WHERE Z.RN=1

UNION ALL

SELECT mia.ParentID,mia.ID,mia.Title ITitle,mia.Title,mia.Description,mia.openFormId,CE.Per_ID rowgrp,mia.SortOrder FROM MenuItem AS mia INNER JOIN
ctePermissions AS CE ON (CE.Per_ID=mia.PersonalID OR mia.PersonalID IS NULL) WHERE mia.ParentID IS NULL
)MFINAL ORDER BY MFINAL.ParentID,MFINAL.ID,MFINAL.RowGrp,MFINAL.SortOrder;";
            // Dapper binds the anonymous object's PerID to @PerID and maps each result column by
            // name onto MenuView properties; the connection belongs to the caller, and Dapper
            // opens and closes it around the query when it arrives closed.
            return sqlConnection.Query<MenuView>(query, new { PerID }).ToList();
        }
    }
}
