/*
 * Event data that carries an old and a new integer ID, both settable after construction.
 */
using System;

namespace ALSARIA.Treasury.Controls
{
    public class ucForooshEventArgs : EventArgs
    {
        public int Old_ID { get; set; }
        public int New_ID { get; set; }

        /// <summary>
        /// Argument order matters: the first value becomes Old_ID, the second New_ID.
        /// </summary>
        public ucForooshEventArgs(int oldId, int newId)
        {
            Old_ID = oldId;
            New_ID = newId;
        }
    }
}
