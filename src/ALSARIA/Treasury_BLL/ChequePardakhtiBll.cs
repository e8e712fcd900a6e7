/*
 * Describes and validates issued cheques, mirroring the received-cheque rules with the
 * issued-cheque slip type passed to the shared base. InitGrid returns the column list for the
 * issued-cheque grid. CheckFormField checks one record in order, and each failure sets a Persian
 * message on the inherited res object and throws HiException. Unlike received cheques, it checks
 * the issue date instead of the collection date and does not require bank account, bank or branch.
 * It also checks the payer's account type rather than the receiver's. Delete requests pass all
 * field checks first, then the status and accounting-link checks.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Treasury_DAL;
using ALSARIA.Entity.Control;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Utility;


namespace ALSARIA.Treasury_BLL 
{
    public class ChequePardakhtiBll : DaryaftPardakhtBll
    {
        /// <summary>
        /// Issued-slip data access for the same user; only the delete check uses it.
        /// </summary>
        BargehPardakhtDal bargehPardakhtDal;

        /// <summary>
        /// Binds the base to the issued-cheque slip type.
        /// </summary>
        public ChequePardakhtiBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargehDaryaftPardakht.ChequePardakhti)
        {
            bargehPardakhtDal = new BargehPardakhtDal(currentUser);
        }

        /// <summary>
        /// The list order is the grid's column order.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lstIntializeGrid = new List<IntializeGrid>();


            // The first column is the only editable, numeric column, and its header is the
            // RadifSanad column name.
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.RadifSanadTagirNakard, NameFarsiCol = DaryaftPardakht.Columns.RadifSanad, CanEdit = true, ColumnType = JanusColumnType.NumericColumn });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.ShomarehSanad, NameFarsiCol = ALSARIA.Entity.FarsiMessages.ShomarehSanad });
            // Shows the issued cheque number where the received-cheque grid shows the account
            // number.
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.ShomarehChequePardakht, NameFarsiCol = ALSARIA.Entity.FarsiMessages.ShomarehSanadPardakht });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.NameBank, NameFarsiCol = ALSARIA.Entity.FarsiMessages.NameBank });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.NameShobe, NameFarsiCol = ALSARIA.Entity.FarsiMessages.NameShobe });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.TarikhSarResidPardakht, NameFarsiCol = ALSARIA.Entity.FarsiMessages.TarikhSarResid });
            // The amount column is the one marked for a total.
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Mablagh, NameFarsiCol = ALSARIA.Entity.FarsiMessages.Mablagh, SumCol = true });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = ViewDaryaftPardakht.Columns.MablaghVosoolShode, NameFarsiCol = ALSARIA.Entity.FarsiMessages.MablaghVosoolShode });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.TafsiliHesab, NameFarsiCol = ALSARIA.Entity.FarsiMessages.TafsiliHesab });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Taf_ID_BedehKar, NameFarsiCol = FarsiMessages.CodeDaryaftKonandeh });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.CodeTafsili, NameFarsiCol = FarsiMessages.CodeTafsili });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Tafsili, NameFarsiCol = ALSARIA.Entity.FarsiMessages.TafsiliHesab });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.FC_ID, NameFarsiCol = ALSARIA.Entity.FarsiMessages.CodeVahedPool });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.TarikhSodoor, NameFarsiCol = FarsiMessages.TarikhSodour });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Taf_ID_BestanKar, NameFarsiCol = FarsiMessages.CodePardakhtKonandeh });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.TarikheVosool, NameFarsiCol = FarsiMessages.TarikhVosool });
            lstIntializeGrid.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Columns.Tozihat, NameFarsiCol = FarsiMessages.Tozihat });


            // Every column is given a width of 100, since none of the entries above sets one.
            foreach (var item in lstIntializeGrid)
            {
                item.Width = 100;
            }

            return lstIntializeGrid;
        }

        /// <summary>
        /// Either returns true or throws on the first rule that fails; it never returns false.
        /// </summary>
        public bool CheckFormField(DaryaftPardakht model, FormActionType actionType, HesabdariDBDataContext db)
        {
            if (model == null)
            {
                res.FarsiMessage = FarsiMessages.PardakhtVaredNashode;
                throw new HiException(res);
            }

            
            if (model.FC_ID == 0)
            {
                res.FarsiMessage = FarsiMessages.KodePoolVaredNashode;
                throw new HiException(res);
            }

            if (model.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = FarsiMessages.VahedMaliVaredNashode;
                throw new HiException(res);
            }

            // The receiver only has to be present here; its account type is not checked for issued
            // cheques.
            if (!model.Taf_ID_BedehKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodeDaryaftKonandehVaredNashode;
                throw new HiException(res);
            }

            if (string.IsNullOrEmpty(model.ShomarehSanad))
            {
                res.FarsiMessage = FarsiMessages.ShomarehSanadVaredNashode;
                throw new HiException(res);
            }

            if (!PersianNowDate.IsValidDate(model.Tarikh))
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }

            // The issue date is nullable, so a null one reaches IsValidDate as the default value
            // of its type.
            if (!PersianNowDate.IsValidDate(model.TarikhSodoor.GetValueOrDefault()))
            {
                res.FarsiMessage = FarsiMessages.TarikhSoudorVaredNashodeStr;
                throw new HiException(res);
            }

            if (!model.Taf_ID_BestanKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodePardakhtKonandeVaredNashode;
                throw new HiException(res);
            }

            // GetValueOrDefault turns a null amount into zero, so null and zero both fail, while
            // negative amounts pass.
            if (model.Mablagh.GetValueOrDefault() == 0)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                throw new HiException(res);
            }

            // Looks up the payer account, not the receiver, through the caller's context, and
            // requires type KarbaranMali. A payer of any other type fails with the literal
            // message.
            HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(base.CurrentUser);
            ALSARIA.Entity.Tafsili tafsiliPardakht = hesabhayeTafsiliBll.GetByID(model.Taf_ID_BestanKar.GetValueOrDefault(), db);
            if (tafsiliPardakht.Dom_ID_Noe != (int)NoeTafsiliName.KarbaranMali)
            {
                res.FarsiMessage = "کد پرداخت کننده باید از نوع کاربران مالی و تفصیلی کاربران مالی باشد";
                throw new HiException(res);
            }

            // Only the Taeed status blocks deletion; a null status is allowed.
            if (actionType == FormActionType.Delete)
            {

                if (model.Dom_ID_Vaziat != null && model.Dom_ID_Vaziat.Value == (int)DaryaftPardakhtStatus.Taeed)
                {
                    res.FarsiMessage = FarsiMessages.SanadGhateeShodeh;
                    throw new HiException(res);
                }
            }

            // Reads Bar_ID from the stored slip, not from the incoming model, and a non-null value
            // refuses the delete.
            if (actionType == FormActionType.Delete)
            {
                DaryaftPardakht bargehPardakhti = bargehPardakhtDal.GetByID(model.ID, db);
                if (bargehPardakhti.Bar_ID != null)
                {
                    res.FarsiMessage = FarsiMessages.SanadDarEkhtiyarHasabdarMiBashad;
                    throw new HiException(res);
                }
            }




            return true;
        }


    }
}
