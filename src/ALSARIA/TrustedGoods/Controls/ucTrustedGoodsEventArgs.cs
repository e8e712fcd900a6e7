namespace ALSARIA.TrustedGoods.Controls
{
    using System;

    /// <summary>Class ucTrustedGoodsEventArgs.</summary>
    /// <seealso cref="System.EventArgs" />
    public class ucTrustedGoodsEventArgs : EventArgs
    {
        /// <summary>Gets or sets the old identifier.</summary>
        /// <value>The old identifier.</value>
        public int Old_ID { get; set; }
        /// <summary>Gets or sets the new identifier.</summary>
        /// <value>The new identifier.</value>
        public int New_ID { get; set; }

        /// <summary>Initializes a new instance of the <see cref="ucTrustedGoodsEventArgs"/> class.</summary>
        /// <param name="oldId">The old identifier.</param>
        /// <param name="newId">The new identifier.</param>
        public ucTrustedGoodsEventArgs(int oldId, int newId)
        {
            // Both IDs are stored exactly as passed, with no check that they differ or are
            // positive, so listeners must compare Old_ID and New_ID themselves to tell a real
            // change.
            Old_ID = oldId;
            New_ID = newId;
        }
    }
}
