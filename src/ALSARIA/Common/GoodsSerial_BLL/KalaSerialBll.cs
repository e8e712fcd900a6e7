// Written for ALSARIA from its callers (frmSerialAdd, frmRandomGenerator): adds and edits the
// serial numbers of goods on KalaSerialDal, refusing a serial that another row already holds, and
// makes random serials for the generator.
using System;
using System.Text;
using ALSARIA.Common.GoodsSerial_BLL.Dal;
using ALSARIA.Entity;

namespace ALSARIA.Common.GoodsSerial_BLL
{
    public class KalaSerialBll : BLL
    {
        private static readonly Random _random = new Random();
        private readonly KalaSerialDal _dal;

        public KalaSerialBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dal = new KalaSerialDal();
        }

        /// <summary>Stores a new serial under the next free ID; false (with LastOperationResult) when the serial exists.</summary>
        public bool Add(KalaSerial entity, HesabdariDBDataContext db)
        {
            if (_dal.ExistsSerial(entity.Serial, 0, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            entity.ID = _dal.FindFreeID(db);
            return _dal.Add(entity, db);
        }

        /// <summary>Writes the edited serial; false (with LastOperationResult) when another row holds the serial.</summary>
        public bool Update(KalaSerial entity, HesabdariDBDataContext db)
        {
            if (_dal.ExistsSerial(entity.Serial, entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            return _dal.Update(entity, db);
        }

        /// <summary>
        /// startWith, then randomLength random digits, then endWith; endWith is padded on the left
        /// with zeros to length characters (the fixed part's length).
        /// </summary>
        public string RandomString(string startWith, int randomLength, string endWith, int length)
        {
            var sb = new StringBuilder(startWith ?? string.Empty);
            lock (_random)
                for (int i = 0; i < randomLength; i++)
                    sb.Append((char)('0' + _random.Next(10)));
            string end = endWith ?? string.Empty;
            sb.Append(length > end.Length ? end.PadLeft(length, '0') : end);
            return sb.ToString();
        }
    }
}
