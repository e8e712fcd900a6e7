/*
 * Adapts transaction callbacks to a ucPos control: finish messages go to its status, completed
 * transactions to ResponseReadyAsanPardakht, and inquiry and title requests are ignored or
 * answered with null.
 */
using PosInterface;

namespace ALSARIA.PcPos
{
    public class AsanPardakhtHandler : ITransactionDoneHandler
    {
        private ucPos pos;
        public AsanPardakhtHandler(ucPos u)
        {
            pos = u;
        }



        public void OnFinish(string message)
        {
            pos.SetStatus(message);
        }

        public void OnPosInquiryRequest(string data, string ip)
        {
        }

        public PosInquiryTitleResponseModel OnTitleRequest()
        {
            return null;
        }

        /// <summary>
        /// Runs for each completed transaction and passes the result on unchanged.
        /// </summary>
        public void OnTransactionDone(TransactionResult result)
        {
            pos.ResponseReadyAsanPardakht(result);
        }
    }

}
