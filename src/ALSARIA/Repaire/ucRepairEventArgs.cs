using System;

namespace ALSARIA.Repaire
{
    /// <summary>
    /// Carries the previous and the new Repair ID of ucRepairProperty.RepairChanged (0 = nothing selected).
    /// </summary>
    public class ucRepairEventArgs : EventArgs
    {
        public int Old_ID { get; set; }

        public int New_ID { get; set; }

        public ucRepairEventArgs(int oldId, int newId)
        {
            this.Old_ID = oldId;
            this.New_ID = newId;
        }
    }
}
