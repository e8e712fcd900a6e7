/*
 * Builds and runs one SQL query that reads BargehDaryaftPardakht rows of the BargehDaramad kind,
 * joined to the contract, cost-centre and organisation views, and maps each row to
 * BargehDaryaftPardakhtView through Dapper. The query is built in two stages. First, string.Format
 * fills in the optional voucher columns and join, the slip type, and an optional attachment JSON
 * column. Then filter clauses are appended for each non-empty id list and each positive date
 * bound. The caller supplies the SqlConnection.
 */
using Dapper;
using ALSARIA.Common;
using ALSARIA.Common_BLL.Dal;
using ALSARIA.Enums;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Treasury_DAL
{
    public class BargehDaramadDal : DaryaftPardakhtDal
    {
        /// <summary>
        /// Fixes the slip kind to BargehDaramad for this instance by passing it to the base
        /// constructor together with the current user.
        /// </summary>
        public BargehDaramadDal(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser, NoeBargehDaryaftPardakht.BargehDaramad) { }
        /// <summary>
        /// Each list narrows the result only when it has at least one element, and each date only
        /// when it is above zero. A null list throws from Any() before the query runs. loadVoucher
        /// adds the voucher columns and a left join, and loadAttachment adds the JsonData column.
        /// </summary>
        public List<BargehDaryaftPardakhtView> GetAllView(List<int> lstFC_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstIds, int sDate, int eDate, bool loadVoucher
            , bool loadAttachment,SqlConnection cnn)
        {
            // Placeholder {0} takes the voucher columns and {1} the voucher join, or empty strings
            // when loadVoucher is false. {2} takes the BargehDaramad type number, and {3} the
            // attachment subquery or an empty string. The braces inside the attachment text do not
            // break string.Format, because they arrive as an argument and are not parsed as format
            // items. The BD_C_C_ID and BD_C_C_Name aliases expose the same value under several
            // column names. "where 1=1" lets every later filter start with " and".
            string query = string.Format(@"select BD_ID, BD_C_Code, BD_C_Date, BD_C_Description, BD_C_DocumentDate, BD_C_Status, BD_C_C_ID BD_C_C_ID,
BD_C_C_ID Id,
BD_C_C_Name BD_C_C_Name,
BD_C_C_Name OptionName,
BD_C_C_Name option_text ,BD_Net_Price,BD_Debit_Price, 
BD_C_ReferenceCode, BD_C_C_Type, BD_C_CreatorUser_ID, BD_C_CreateDate, BD_C_LastModificationDate, BD_C_LastModificationDateShamsi, 
BD_C_LastModificationTime, BD_C_LastModificationUser_ID, BD_C_ArchiveCode, BD_C_IsConfidential, BD_C_C_Parent, BD_C_FC_ID, 
BD_C_C_Code, BD_C_FC_Code, BD_C_FC_Name,BD_C_LastModificationTime,
BD_Org_ID, BD_Org_Code, BD_Org_Title, BD_C_LastModificationUser_FName, BD_C_LastModificationUser_LName , BD_C_CreatorUser_FName , BD_C_CreatorUser_LName 
,BD_DRQ_C_ID
{0}
{3}
 from BargehDaryaftPardakht
left outer join GhararDad on BD_DRQ_C_ID = GD_C_ID 
inner join Contract_Control.dbo.View_CoreContract on BD_C_C_ID = C_ID
inner join Contract_Control.dbo.View_CostCenter on BD_C_FC_ID = FC_ID
inner join Contract_Control.dbo.View_Organization on BD_Org_ID = Org_ID
{1}
where 1=1
 AND BD_C_C_Type = {2}
", loadVoucher ? @"
, VR_ID,
       VR_Code,
       VR_Date,
       VR_Description,
       VR_CreatorUser_ID,
       VR_CreateDate,
       VR_LastModificationDate,
       VR_LastModificationDateShamsi,
       VR_LastModificationTime,
       VR_LastModificationUser_ID,
       VR_ArchiveCode,
       VR_IsConfidential,
       VR_Parent,
       VR_FC_ID,
       VR_Org_ID,
       VR_C_Code,
       VR_FC_Code,
       VR_FC_Name,
       VR_Org_Code,
       VR_Org_Title,
       VR_Org_ParentID,
       VR_C_Type" : string.Empty, loadVoucher ? "left outer join Treasury_Control.dbo.Voucher on BD_C_ID = VR_Parent" : string.Empty, ((int)NoeBargehDaryaftPardakht.BargehDaramad).ToString() ,loadAttachment? @",
	(SELECT ISNULL(( SELECT '[' + STRING_AGG(CONVERT(NVARCHAR(max),'{'+
	 '""Base_Id"":' +ISNULL(''+CAST(BD_C_ID AS VARCHAR(max)),'null')+','+
	 '""New_Icon_ClassName"":' +ISNULL(''+'""'+CAST(AT_Icon_ClassName AS VARCHAR(max))+'""','null')+','+
	 '""Base_EntityName"":' +ISNULL(''+'""'+CAST(AT_Base_EntityName AS VARCHAR(max))+'""','null')+','+
	 '""RealFileName"":' +ISNULL(''+'""'+CAST(F_RealFileName AS VARCHAR(max))+'""','null')+','+
	 '""F_IsDelete"":' +ISNULL(''+CAST( CAST(isnull(F_IsDelete,0) as int)   AS VARCHAR(max)),'0')+','+
	 '""F_ID"":' +ISNULL(''+CAST(F_ID AS VARCHAR(max)),'null')+','+
	 '""F_Title"":' +ISNULL(''+'""'+CAST(F_Title AS VARCHAR(max))+'""','null')+','+
	 '""F_Size"":' +ISNULL(''+CAST(F_Size AS VARCHAR(max)),'null')+','+
	 '""F_Guid"":' +ISNULL(''+'""'+CAST(F_Guid AS VARCHAR(max))+'""','null')+','+
	 '""F_CreatorUser_ID"":' +ISNULL(''+CAST(F_CreatorUser_ID AS VARCHAR(max)),'null')+','+
	 '""F_CreateDateTime"":' +ISNULL(''+'""42""','null')+','+
	 '""F_ExpireDate"":' +ISNULL(''+CAST(F_ExpireDate AS VARCHAR(max)),'""""')+','+
	 '""F_ExpireTime"":' +ISNULL(''+CAST(F_ExpireTime AS VARCHAR(max)),'""""')+','+
	 '""F_IsConfidential"":' +ISNULL(''+CAST(F_IsConfidential AS VARCHAR(max)),'null')+','+
	 '""F_LastModificationDateTime"":' +ISNULL(''+'""'+CAST(F_LastModificationDateTime AS VARCHAR(max))+'""','null')+','+
	 '""F_LastModificationUser_ID"":' +ISNULL(''+CAST(F_LastModificationUser_ID AS VARCHAR(max)),'null')+','+
	 '""F_RowVersion"":' +ISNULL(''+CAST(F_RowVersion AS VARCHAR(max)),'null')+','+
	 '""F_Extintion"":' +ISNULL(''+'""'+CAST(F_Extintion AS VARCHAR(max))+'""','null')+','+
	 '""F_Description"":' +ISNULL(''+'""'+CAST(F_Description AS VARCHAR(max))+'""','null')+','+
	 '""F_FileVersion"":' +ISNULL(''+CAST(F_FileVersion AS VARCHAR(max)),'null')+','+
	 '""F_Category"":' +ISNULL(''+CAST(F_Category AS VARCHAR(max)),'null')+','+
	 '""F_BytesCount"":' +ISNULL(''+CAST(F_BytesCount AS VARCHAR(max)),'null')+','+
	 '""F_FullTextIndexData"":' +ISNULL(''+'""'+CAST(F_FullTextIndexData AS VARCHAR(max))+'""','null')+','+
	 '""F_NoeFaaliyatGroup"":' +ISNULL(''+CAST(F_NoeFaaliyatGroup AS VARCHAR(max)),'null')+','+
	 '""F_NoeEtelaati"":' +ISNULL(''+CAST(F_NoeEtelaati AS VARCHAR(max)),'null')+','+
	 '""F_NoeSanad"":' +ISNULL(''+CAST(F_NoeSanad AS VARCHAR(max)),'null')+','+
	 '""F_Version"":' +ISNULL(''+CAST(F_Version AS VARCHAR(max)),'null')+
	 '}'),',') + ']' FROM BargehDaryaftPardakht 
	
		INNER JOIN AttachmentType ON AT_Base_EntityName = N'BargehDaryaftPardakht'

	
		INNER JOIN FileTbl ON FileTbl.F_Category = AttachmentType.AT_ID AND FileTbl.F_Noe_Entity = AttachmentType.AT_Base_EntityName
		WHERE FileTbl.F_NoeSanad = " + ((int)NoeBargehDaryaftPardakht.BargehDaramad).ToString() + @"
) )value
FOR JSON PATH)
AS JsonData
" : "") ;
            // Each non-empty list becomes an IN clause joined by commas. For example, lstIds {3,
            // 7} appends " and BD_ID in (3,7) ". An empty list adds nothing, so that column is not
            // filtered.
            if (lstIds.Any()) { query += " and BD_ID in (" + String.Join(",", lstIds) + @") "; }
            if (lstFC_IDs.Any()) { query += " and BD_C_FC_ID in (" + String.Join(",", lstFC_IDs) + @") "; }
            if (lstOrg_IDs.Any()) { query += " and BD_Org_ID in (" + String.Join(",", lstOrg_IDs) + @") "; }
            if (lstUser_IDs.Any()) { query += " and BD_C_CreatorUser_ID in (" + String.Join(",", lstUser_IDs) + @") "; }

            // The dates are compared as integers against BD_C_DocumentDate. With sDate 100 and
            // eDate 0, only " and BD_C_DocumentDate >= 100" is added, leaving the range open at
            // the top.
            if (sDate > 0) { query += " and BD_C_DocumentDate >= " + sDate; }
            if (eDate > 0) { query += " and BD_C_DocumentDate <= " + eDate; }



            // Dapper matches result column names to BargehDaryaftPardakhtView properties, and
            // ToList gives the caller a materialized list.
            List<BargehDaryaftPardakhtView> lst = cnn.Query<BargehDaryaftPardakhtView>(query).ToList();
            return lst;

        }
    }
}
