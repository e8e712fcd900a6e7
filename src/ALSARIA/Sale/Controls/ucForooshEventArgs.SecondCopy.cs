/*
 * Event data that holds an old and a new integer ID, set by the constructor through the public
 * setters, which can overwrite them later.
 */
using System;
using System.Diagnostics;


namespace ALSARIA.Sale.Controls
{
    public class ucForooshEventArgs : EventArgs
    {
        /// <summary>
        /// The debugger hides these backing fields, so it shows only Old_ID and New_ID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int oldIdValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int newIdValue;
        public int Old_ID
        {
get
            {
return oldIdValue;
}

set
            {
oldIdValue = value;
}
        }

public int New_ID
        {
get
            {
return newIdValue;
}

set
            {
newIdValue = value;
}
        }

public ucForooshEventArgs(int oldId, int newId)
        {
            Old_ID = oldId;
            New_ID = newId;
        }
    }
}
