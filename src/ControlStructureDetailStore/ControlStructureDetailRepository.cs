/*
 * Stores and reads ControlStructureDetail rows through a HesabdariDBDataContext that the caller
 * supplies to every method and that none of them disposes. Each write commits at once with
 * SaveChanges. Update and Delete first load the tracked row by ID so that the context records the
 * change. Reads use AsNoTracking, so the entities they return are detached, and editing them saves
 * nothing until they go back through Update. GetNextDetailId supplies an ID for a new row before
 * Add is called.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
namespace ControlStructureDetailStore
{
    class ControlStructureDetailRepository
    {
        /// <summary>
        /// این متد برای اضافه و تغییر مشخصات آیتمهای فرمهای گزارشهای سیستمی استفاده می شود
        /// </summary>
        public bool AddControlStructureDetail(ControlStructureDetail _Item, HesabdariDBDataContext _DataContext)
        {
            // Add marks the entity as new and SaveChanges inserts it; a database error propagates
            // as an exception rather than a false result, so the method only ever returns true.
            _DataContext.ControlStructureDetails.Add(_Item);
            _DataContext.SaveChanges();

            return true;
        }
        public bool UpdateControlStructureDetail(ControlStructureDetail _Item, HesabdariDBDataContext _DataContext)
        {
            // The row is loaded with tracking so that the assignments below are detected and
            // written by SaveChanges; when no row has this ID, Temp is null and the first
            // assignment throws a NullReferenceException.
            ControlStructureDetail Temp = _DataContext.ControlStructureDetails.FirstOrDefault(p => p.ID == _Item.ID);
            Temp.Dom_ID_RowType = _Item.Dom_ID_RowType;
            Temp.Title = _Item.Title;
            Temp.InitializeValue = _Item.InitializeValue;
            Temp.Dom_ID_Control = _Item.Dom_ID_Control;
            Temp.Dom_ID_Status = _Item.Dom_ID_Status;
            Temp.Dom_ID_Validation = _Item.Dom_ID_Validation;
            Temp.Dom_ID_Dock = _Item.Dom_ID_Dock;
            Temp.DefaultValue = _Item.DefaultValue;
            Temp.Priority = _Item.Priority;
            Temp.CS_ID = _Item.CS_ID;
            Temp.Att_ID = _Item.Att_ID;
            Temp.Title = _Item.Title;
            Temp.Width = _Item.Width;
            Temp.UT_ID = _Item.UT_ID;
            Temp.DisplayMember = _Item.DisplayMember;
            Temp.ValueMember = _Item.ValueMember;
            Temp.Name = _Item.Name;
            Temp.Query = _Item.Query;
            Temp.ShowInList = _Item.ShowInList;
            // Change tracking compares the assigned values with the loaded ones, so only columns
            // whose values actually changed are sent in the UPDATE.
            _DataContext.SaveChanges();

            return true;
        }
        public bool DeleteControlStructureDetail(int _ID, HesabdariDBDataContext _DataContext)
        {
            // The row is fetched rather than attached, so the context tracks the stored entity
            // that SaveChanges will delete.
            ControlStructureDetail Temp = _DataContext.ControlStructureDetails.FirstOrDefault(p => p.ID == _ID);
            _DataContext.ControlStructureDetails.Remove(Temp);

            _DataContext.SaveChanges();

            return true;
        }
        public List<ControlStructureDetail> GetDetailsByStructureId(int _ID, HesabdariDBDataContext _DataContext)
        {
            return _DataContext.ControlStructureDetails.AsNoTracking().Where(p => p.CS_ID == _ID).ToList();
        }
        /// <summary>
        /// The rows of one row type under one parent (an attachment's ID for attachment rows, else the structure's ID),
        /// with the structure's title and the titles of the control, validation and status domains.
        /// </summary>
        public List<ALSARIA.EntityView.RepairSturctureDetailView> GetDetailViews(ALSARIA.Enums.ControlStructureDetailRowType rowType, int parentId, HesabdariDBDataContext _DataContext)
        {
            // This is computed outside the query so that the parent filter switches columns: for
            // Attachment with parentId 5, rows with Att_ID 5 match, and for any other row type,
            // rows with CS_ID 5 match.
            bool byAttachment = rowType == ALSARIA.Enums.ControlStructureDetailRowType.Attachment;
            return (from p in _DataContext.ControlStructureDetails.AsNoTracking()
                    where p.Dom_ID_RowType == (int)rowType && (byAttachment ? p.Att_ID == parentId : p.CS_ID == parentId)
                    orderby p.Priority
                    select new ALSARIA.EntityView.RepairSturctureDetailView
                    {
                        // Each title comes from a correlated subquery; when no ControlStructure or
                        // Domain row has the referenced ID, FirstOrDefault leaves that title null
                        // and the row is still returned.
                        ID = p.ID,
                        RepairTitle = _DataContext.ControlStructures.Where(c => c.ID == p.CS_ID).Select(c => c.Title).FirstOrDefault(),
                        Title = p.Title,
                        Initialize = p.InitializeValue,
                        Priority = p.Priority,
                        Dom_ControlString = _DataContext.Domains.Where(d => d.ID == p.Dom_ID_Control).Select(d => d.Title).FirstOrDefault(),
                        Dom_ValidationString = _DataContext.Domains.Where(d => d.ID == p.Dom_ID_Validation).Select(d => d.Title).FirstOrDefault(),
                        Dom_StatusString = _DataContext.Domains.Where(d => d.ID == p.Dom_ID_Status).Select(d => d.Title).FirstOrDefault()
                    }).ToList();
        }
        public List<ControlStructureDetail> GetDetailsByAttributeId(int _ID, HesabdariDBDataContext _DataContext)
        {
            return _DataContext.ControlStructureDetails.AsNoTracking().Where(p => p.Att_ID == _ID).ToList();
        }
        public ControlStructureDetail GetControlStructureDetailById(int ID, HesabdariDBDataContext _DataContext)
        {
            return _DataContext.ControlStructureDetails.AsNoTracking().FirstOrDefault(p => p.ID == ID);
        }
        /// <summary>
        /// تابعی جهت انتخاب شماره جدید برای آیتم ها
        /// </summary>
        public int GetNextDetailId(HesabdariDBDataContext _DataContext)
        {
            // An empty table starts numbering at 10; otherwise the result is the highest ID plus
            // one, so IDs 10, 11 and 15 give 16.
            if (_DataContext.ControlStructureDetails.AsNoTracking().Any() == false)
                return 10;
            else
                return _DataContext.ControlStructureDetails.AsNoTracking().Max(p => p.ID) + 1;
        }
    }
}
