/*
 * Reads and writes finance cycle rows through a HesabdariDBDataContext passed in by the caller,
 * which this class never creates or disposes. Each write method adds or loads the entity on that
 * context and calls SaveChanges at once, so any other pending changes on the same context are
 * saved with it. Reads use AsNoTracking, so the entities they return are not tracked for later
 * saves. Write methods return true when they finish, and failures surface only as exceptions.
 */
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace Finance.Cycles
{
    internal class FinanceCycleRepository : BaseClass<Finance_Cycle>
    {
        public FinanceCycleRepository() : base()
        {

        }

        public bool AddCycle(Finance_Cycle cycle, HesabdariDBDataContext context)
        {
            context.Finance_Cycles.Add(cycle);
            context.SaveChanges();
            return true;
        }

        public bool UpdateCycle(Finance_Cycle cycle, HesabdariDBDataContext context)
        {
            // The ID must exist. If it does not, FirstOrDefault returns null and the next line
            // throws. The same holds for DeleteCycle, ToggleVisible, ReopenCycle and
            // CloseFinance_Cycle.
            Finance_Cycle FinancialCycle = context.Finance_Cycles.FirstOrDefault(i => i.ID == cycle.ID);
            FinancialCycle.Code = cycle.Code;
            FinancialCycle.Is_Close = cycle.Is_Close;
            FinancialCycle.Is_Current = cycle.Is_Current;
            FinancialCycle.Serial = cycle.Serial;
            FinancialCycle.TarikhAz = cycle.TarikhAz;
            FinancialCycle.TarikhEla = cycle.TarikhEla;
            // Only these seven fields are copied, so ID and Dom_ID_Visible keep their stored
            // values.
            FinancialCycle.Title = cycle.Title;
            context.SaveChanges();
            return true;
        }

        public bool DeleteCycle(long id, HesabdariDBDataContext context)
        {
            context.Finance_Cycles.Remove(context.Finance_Cycles.FirstOrDefault(i => i.ID == id));
            context.SaveChanges();
            return true;
        }

        public int GetNextCycleId(HesabdariDBDataContext context)
        {
            // An empty table has no Max, so the empty case returns 1 instead. For example, IDs 1,
            // 2 and 7 give 8.
            if (context.Finance_Cycles.AsNoTracking().Count() == 0)
            {
                return 1;
            }

            return context.Finance_Cycles.AsNoTracking().Max(i => i.ID) + 1;
        }

        public bool CycleIdExists(int id, HesabdariDBDataContext context)
        {
            return context.Finance_Cycles.AsNoTracking().Count(i => i.ID == id) > 0;
        }

        public Finance_Cycle GetCycleById(int id, HesabdariDBDataContext context)
        {
            return
                context.Finance_Cycles.AsNoTracking().
                FirstOrDefault(i => i.ID == id);
        }

        public List<Finance_Cycle> GetAllCycles(HesabdariDBDataContext context)
        {
            return
                context.Finance_Cycles.
                AsNoTracking().
                ToList();
        }

        public List<Finance_CycleView> GetCycleViews(HesabdariDBDataContext context)
        {
            return
                context.Finance_Cycles.
                AsNoTracking().
                Select(i => new Finance_CycleView
                {
                    ID = i.ID,
                    Code = i.Code,
                    Title = i.Title,
                    TarikhAz = i.TarikhAz,
                    TarikhEla = i.TarikhEla,
                    Serial = i.Serial,
                    Is_Close = !i.Is_Close,
                    Is_Current = i.Is_Current,
                    Visible = i.Dom_ID_Visible == 503
                }).
                ToList();
        }

        public bool ToggleVisible(int id, HesabdariDBDataContext context)
        {
            Finance_Cycle AcctInvestorID = context.Finance_Cycles.FirstOrDefault(i => i.ID == id);
            // 503 becomes 504, and every other value, including 504, becomes 503.
            AcctInvestorID.Dom_ID_Visible = AcctInvestorID.Dom_ID_Visible == 503 ? 504 : 503;
            context.SaveChanges();
            return true;
        }

        public bool ReopenCycle(int id, HesabdariDBDataContext context)
        {
            Finance_Cycle FinancialCycle = context.Finance_Cycles.FirstOrDefault(i => i.ID == id);
            FinancialCycle.Is_Close = false;
            context.SaveChanges();
            return true;
        }

        public bool CloseFinance_Cycle(int id, HesabdariDBDataContext context)
        {
            Finance_Cycle FinancialCycle = context.Finance_Cycles.FirstOrDefault(i => i.ID == id);
            FinancialCycle.Is_Close = true;
            context.SaveChanges();
            return true;
        }

        public int GetFC_IDByFC_Code(int code, HesabdariDBDataContext context)
        {
            // If several cycles share the code, the first match is used. If none has it, the
            // result is 0.
            Finance_Cycle AcctAccDocTemp = context.Finance_Cycles.FirstOrDefault(i => i.Code == code);
            if (AcctAccDocTemp == null)
                return 0;
            else
                return AcctAccDocTemp.ID;
        }
    }
}
