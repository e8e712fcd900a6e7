using System;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// Represents ucVoucherEventArgs.
    /// </summary>
    public class ucVoucherEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the Old_ID.
        /// </summary>
        public int Old_ID { get; set; }

        /// <summary>
        /// Gets or sets the New_ID.
        /// </summary>
        public int New_ID { get; set; }

        /// <summary>
        /// Both IDs are settable after construction, so a handler can overwrite them and later
        /// listeners see the changed values.
        /// </summary>
        public ucVoucherEventArgs(int oldId, int newId)
        {
            // Old_ID is the record replaced; New_ID the one now shown.
            this.Old_ID = oldId;
            this.New_ID = newId;
        }
    }
}
