/*
 * Prescription patterns (الگوی حکم): OtherProperty rows of NoeRadifProperties.PrescriptionPattern, which the people-pattern
 * list (frmPrescriptionPeoplePatternView, 084) shows as its tree and its add dialog offers; written from those callers.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Human.Prescription_BLL
{
    public class PrescriptionPatternBll : ALSARIA.Properties_BLL.OtherPropertyBll
    {
        public PrescriptionPatternBll(CurrentUserView currentUser) : base(currentUser, NoeRadifProperties.PrescriptionPattern)
        {
        }

        public List<OtherProperty> GetAllView(HesabdariDBDataContext db)
        {
            return GetAll(db);
        }
    }
}
