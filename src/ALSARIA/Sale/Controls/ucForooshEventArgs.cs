/*
 * Event payload holding two integer identifiers, which the constructor sets and the public setters
 * can later change.
 */
using System;

namespace ALSARIA.Sale.Controls
{
    public class ucForooshEventArgs : EventArgs
    {
        public int Old_ID { get; set; }
        public int New_ID { get; set; }
        public ucForooshEventArgs(int oldId,int newId)
        {
            Old_ID = oldId;
            New_ID = newId;
        }
    }
}
