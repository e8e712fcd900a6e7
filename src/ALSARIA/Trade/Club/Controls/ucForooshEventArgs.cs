/*
 * Holds two integer identifiers, one selected before and one selected now, as EventArgs data; the
 * constructor stores both through the public setters.
 */
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ALSARIA.Trade.Club.Controls
{
    public class ucForooshEventArgs : EventArgs
    {

        /// <summary>
        /// Hidden from debugger views so only Old_ID and New_ID appear, not duplicated backing
        /// fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int oldIdValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int newIdValue;

        public int Old_ID
        {
            get
            {
                return this.oldIdValue;
            }

            set
            {
                this.oldIdValue = value;
            }
        }

        public int New_ID
        {
            get
            {
                return this.newIdValue;
            }

            set
            {
                this.newIdValue = value;
            }
        }

        public ucForooshEventArgs(int oldId, int newId)
        {
            // Values are stored unchecked; zero, negatives or equal old and new IDs pass through
            // unchanged.
            this.Old_ID = oldId;
            this.New_ID = newId;

        }
    }
}
