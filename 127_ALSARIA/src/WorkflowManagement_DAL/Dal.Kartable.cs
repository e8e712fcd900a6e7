using ALSARIA.Entity.Database;
using ALSARIA.Entity.Database.Context;
using ALSARIA.Entity.Database.Enums;
using ALSARIA.Entity.Database.Views;
using ALSARIA.Entity.Services;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity.Database.SP_Models;

namespace ALSARIA.WorkflowManagement_DAL
{
    /// <summary>
    /// کلاس شی دسترسی به دادو های مرتبط با نمایش کارتابل
    /// </summary>
    public class KartableDal
    {
        public KartableDal()
        {
        }
    }
}
