/*
 * Carries an OperationResult in an exception: the message is its FarsiMessage, or EnglishMessage
 * when that is null, and Op returns the result.
 */
using System;

namespace ALSARIA.Entity
{
    public class HiException : Exception
    {
        #region Properties

        OperationResult _Op = null;
        public OperationResult Op
        {
            get
            {
                return _Op;
            }
        }

        #endregion

        public HiException(OperationResult op) : base(op?.FarsiMessage ?? op?.EnglishMessage)
        {
            _Op = op;
        }
    }
}
