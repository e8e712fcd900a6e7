// The commission formulas of the real-estate agency (sale; mortgage and rent): each is one Configuration row
// (RealStateSaleFormulaConfig / RealStateRentFormulaConfig) holding the formula text, with the parameters
// the formula may name listed from their enum and Domain titles. Written from its callers (136 frmSaleFormula,
// frmMortgageRentFormula).
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.RealEstate_BLL.Models;

namespace ALSARIA.Trade.RealEstate_BLL
{
    /// <summary>
    /// Lists the parameters the sale formula may use and reads or writes the formula text, which is
    /// stored in the configuration row of the sale type.
    /// </summary>
    public class RealEstateSaleFormulaBll : BLL
    {
        public RealEstateSaleFormulaBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<SaleFormulParameterView> GetFormulParameters(HesabdariDBDataContext db)
        {
            // Every enum value is listed, and its number is used as a Domain ID; a value with no
            // Domain row gets a null title, not an error.
            var ids = Enum.GetValues(typeof(RealEstateSaleFormulaParameters)).Cast<int>().ToList();
            var titles = db.Domains.Where(d => ids.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            return ids.Select(id => new SaleFormulParameterView
            {
                ID = id,
                Name = (RealEstateSaleFormulaParameters)id,
                Title = titles.TryGetValue(id, out var t) ? t : null
            }).ToList();
        }

        public Configuration GetConfig(HesabdariDBDataContext db)
        {
            // A new ConfigurationBll is made on each call, and the row is picked only by the sale
            // configuration type.
            return new ConfigurationBll(CurrentUser).GetByType(ConfigurationType.RealStateSaleFormulaConfig, db);
        }

        public bool SetConfig(string formula, HesabdariDBDataContext db)
        {
            // The formula text is passed on unchanged to the sale configuration row.
            return new ConfigurationBll(CurrentUser).SetConfig(ConfigurationType.RealStateSaleFormulaConfig, formula, db);
        }
    }

    /// <summary>
    /// Mirrors the sale class but uses the affidavit parameter enum and the rent configuration
    /// type, so a change to the shared pattern must be made in both classes.
    /// </summary>
    public class RealEstateRentFormulaBll : BLL
    {
        public RealEstateRentFormulaBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<MortgageRentFormulParameterView> GetFormulParameters(HesabdariDBDataContext db)
        {
            // Parameters come from RealEstateAffidavitFormulaParameters, and each number is again
            // used as a Domain ID for its title.
            var ids = Enum.GetValues(typeof(RealEstateAffidavitFormulaParameters)).Cast<int>().ToList();
            var titles = db.Domains.Where(d => ids.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            return ids.Select(id => new MortgageRentFormulParameterView
            {
                ID = id,
                Name = (RealEstateAffidavitFormulaParameters)id,
                Title = titles.TryGetValue(id, out var t) ? t : null
            }).ToList();
        }

        public Configuration GetConfig(HesabdariDBDataContext db)
        {
            // A new ConfigurationBll is made on each call, and the row is picked only by the rent
            // configuration type.
            return new ConfigurationBll(CurrentUser).GetByType(ConfigurationType.RealStateRentFormulaConfig, db);
        }

        public bool SetConfig(string formula, HesabdariDBDataContext db)
        {
            return new ConfigurationBll(CurrentUser).SetConfig(ConfigurationType.RealStateRentFormulaConfig, formula, db);
        }
    }
}
