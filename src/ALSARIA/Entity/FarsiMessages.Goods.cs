/*
 * Supplies the message and label texts the goods and store business layer reads, each as a static
 * property whose getter fetches one key from ResourceManager under resourceCulture and returns it
 * unchanged. Most properties read a key equal to their own name. Several read a differently named
 * key, and some keys are shared, so editing one resource entry can change the text of more than
 * one property. No getter formats, caches or checks the conditions or ranges its message names.
 */
namespace ALSARIA.Entity {
    // Members of FarsiMessages that the goods and store business layer (047, 138, 015, 027, 106, 145) reads.
    public partial class FarsiMessages {

        /// <summary>
        /// Reads the "SelectVahedMali" key, the same key the SelectVahedMali property reads, so the
        /// two return the same text for the same culture.
        /// </summary>
        public static string AccountingUnitIsEmpty {
            get {
                return ResourceManager.GetString("SelectVahedMali", resourceCulture);
            }
        }

        public static string AmountIncrease {
            get {
                return ResourceManager.GetString("AmountIncrease", resourceCulture);
            }
        }

        public static string AmountSender {
            get {
                return ResourceManager.GetString("AmountSender", resourceCulture);
            }
        }

        /// <summary>
        /// BaseInformation and BasicInformation both read the "BasicInformation" key; no
        /// "BaseInformation" key is looked up, so one entry drives both properties.
        /// </summary>
        public static string BaseInformation {
            get {
                return ResourceManager.GetString("BasicInformation", resourceCulture);
            }
        }

        public static string BasicInformation {
            get {
                return ResourceManager.GetString("BasicInformation", resourceCulture);
            }
        }

        public static string Changed {
            get {
                return ResourceManager.GetString("Changed", resourceCulture);
            }
        }

        /// <summary>
        /// Code, KalaCode and TechnicalCode read three different keys, so their labels can be
        /// worded differently and must be edited separately.
        /// </summary>
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }

        public static string CodeInvalidValidation {
            get {
                return ResourceManager.GetString("CodeInvalidValidation", resourceCulture);
            }
        }

        public static string Cost {
            get {
                return ResourceManager.GetString("Cost", resourceCulture);
            }
        }

        /// <summary>
        /// Returns the message only; nothing here tests whether a cost is negative.
        /// </summary>
        public static string CostKalaCanelNegative {
            get {
                return ResourceManager.GetString("CostKalaCanelNegative", resourceCulture);
            }
        }

        public static string CyclePADoreh {
            get {
                return ResourceManager.GetString("CyclePADoreh", resourceCulture);
            }
        }

        public static string CycleRemind {
            get {
                return ResourceManager.GetString("CycleRemind", resourceCulture);
            }
        }

        public static string EnterRestorationCode {
            get {
                return ResourceManager.GetString("EnterRestorationCode", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "TarikhEshtebahAst" rather than a key named after the property, so look for that
        /// key when locating the resource entry.
        /// </summary>
        public static string EnterValidDate {
            get {
                return ResourceManager.GetString("TarikhEshtebahAst", resourceCulture);
            }
        }

        /// <summary>
        /// Returns the stored text as it is; the getter inserts no field name or other value into
        /// it.
        /// </summary>
        public static string EnterValueFor {
            get {
                return ResourceManager.GetString("EnterValueFor", resourceCulture);
            }
        }

        public static string ErrorChangeParentRow {
            get {
                return ResourceManager.GetString("ErrorChangeParentRow", resourceCulture);
            }
        }

        public static string ErrorDeleteInventoryBecauseOfRest {
            get {
                return ResourceManager.GetString("ErrorDeleteInventoryBecauseOfRest", resourceCulture);
            }
        }

        public static string ErrorEditMojoodiAvalDoreh {
            get {
                return ResourceManager.GetString("ErrorEditMojoodiAvalDoreh", resourceCulture);
            }
        }

        public static string ErrorSelectCorrectYearOwnValue {
            get {
                return ResourceManager.GetString("ErrorSelectCorrectYearOwnValue", resourceCulture);
            }
        }

        /// <summary>
        /// GheimatForoosh1 to 3 and GheimatKharid1 to 3 read six separately numbered keys. Each
        /// level has its own resource entry, so adding a level needs both a new property and a new
        /// key.
        /// </summary>
        public static string GheimatForoosh1 {
            get {
                return ResourceManager.GetString("GheimatForoosh1", resourceCulture);
            }
        }

        public static string GheimatForoosh2 {
            get {
                return ResourceManager.GetString("GheimatForoosh2", resourceCulture);
            }
        }

        public static string GheimatForoosh3 {
            get {
                return ResourceManager.GetString("GheimatForoosh3", resourceCulture);
            }
        }

        public static string GheimatKharid1 {
            get {
                return ResourceManager.GetString("GheimatKharid1", resourceCulture);
            }
        }

        public static string GheimatKharid2 {
            get {
                return ResourceManager.GetString("GheimatKharid2", resourceCulture);
            }
        }

        public static string GheimatKharid3 {
            get {
                return ResourceManager.GetString("GheimatKharid3", resourceCulture);
            }
        }

        public static string GoodsDescriptionIsEmpty {
            get {
                return ResourceManager.GetString("GoodsDescriptionIsEmpty", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "MeghdarSahihNist" rather than a key named after the property.
        /// </summary>
        public static string InvalidQuantity {
            get {
                return ResourceManager.GetString("MeghdarSahihNist", resourceCulture);
            }
        }

        public static string InventoryCodeRefrenceInSanad {
            get {
                return ResourceManager.GetString("InventoryCodeRefrenceInSanad", resourceCulture);
            }
        }

        public static string InventoryControl {
            get {
                return ResourceManager.GetString("InventoryControl", resourceCulture);
            }
        }

        public static string KalaCode {
            get {
                return ResourceManager.GetString("KalaCode", resourceCulture);
            }
        }

        /// <summary>
        /// KalaName, NameEngGoods and NameTechnical read three separate keys, so each label is
        /// edited on its own entry.
        /// </summary>
        public static string KalaName {
            get {
                return ResourceManager.GetString("KalaName", resourceCulture);
            }
        }

        public static string KalaTakhfifDarsad {
            get {
                return ResourceManager.GetString("KalaTakhfifDarsad", resourceCulture);
            }
        }

        public static string KalaVizitorderDarsad {
            get {
                return ResourceManager.GetString("KalaVizitorderDarsad", resourceCulture);
            }
        }

        /// <summary>
        /// Only returns the message; the bounds 1 and 6 appear in the key name and are not checked
        /// by this getter.
        /// </summary>
        public static string LevelBetween1To6 {
            get {
                return ResourceManager.GetString("LevelBetween1To6", resourceCulture);
            }
        }

        public static string LostCost {
            get {
                return ResourceManager.GetString("LostCost", resourceCulture);
            }
        }

        public static string Method {
            get {
                return ResourceManager.GetString("Method", resourceCulture);
            }
        }

        public static string NameEngGoods {
            get {
                return ResourceManager.GetString("NameEngGoods", resourceCulture);
            }
        }

        public static string NameTechnical {
            get {
                return ResourceManager.GetString("NameTechnical", resourceCulture);
            }
        }

        /// <summary>
        /// NoSelectedRecord and NoSelectedRecord2 read different keys, so their texts can differ
        /// and are edited separately.
        /// </summary>
        public static string NoSelectedRecord {
            get {
                return ResourceManager.GetString("NoSelectedRecord", resourceCulture);
            }
        }

        public static string NoSelectedRecord2 {
            get {
                return ResourceManager.GetString("NoSelectedRecord2", resourceCulture);
            }
        }

        public static string OnvaneVijeh {
            get {
                return ResourceManager.GetString("OnvaneVijeh", resourceCulture);
            }
        }

        public static string OrderType {
            get {
                return ResourceManager.GetString("OrderType", resourceCulture);
            }
        }

        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }

        public static string ParantRowType {
            get {
                return ResourceManager.GetString("ParantRowType", resourceCulture);
            }
        }

        /// <summary>
        /// Reads its own key, distinct from the "SelectVahedMali" key that AccountingUnitIsEmpty
        /// and SelectVahedMali read, so these prompts can be worded differently.
        /// </summary>
        public static string PleaseSelectAnAccountingUnit {
            get {
                return ResourceManager.GetString("PleaseSelectAnAccountingUnit", resourceCulture);
            }
        }

        public static string PleaseSubmitInformation {
            get {
                return ResourceManager.GetString("PleaseSubmitInformation", resourceCulture);
            }
        }

        public static string PriceComputing {
            get {
                return ResourceManager.GetString("PriceComputing", resourceCulture);
            }
        }

        public static string Radif {
            get {
                return ResourceManager.GetString("Radif", resourceCulture);
            }
        }

        public static string RelatedCodeKala {
            get {
                return ResourceManager.GetString("RelatedCodeKala", resourceCulture);
            }
        }

        public static string Remind {
            get {
                return ResourceManager.GetString("Remind", resourceCulture);
            }
        }

        /// <summary>
        /// Like CostKalaCanelNegative, this returns text only; no check of a negative value happens
        /// in the getter.
        /// </summary>
        public static string RemindMovadiCanelNegative {
            get {
                return ResourceManager.GetString("RemindMovadiCanelNegative", resourceCulture);
            }
        }

        public static string RowType {
            get {
                return ResourceManager.GetString("RowType", resourceCulture);
            }
        }

        public static string SelectAnbar {
            get {
                return ResourceManager.GetString("SelectAnbar", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "SelectFinance_Cycle", the same key that C121, ShahrestanCchoodeBashad and
        /// CodeSalVaredNashodeAst read in the other parts of this class, so editing that entry
        /// changes all of them.
        /// </summary>
        public static string SelectFinancialDocument {
            get {
                return ResourceManager.GetString("SelectFinance_Cycle", resourceCulture);
            }
        }

        public static string SelectKala {
            get {
                return ResourceManager.GetString("SelectKala", resourceCulture);
            }
        }

        /// <summary>
        /// The "SelectNoeRadif" key is also read by RowTypeVaredNashode in the store part, so both
        /// return the same text for the same culture.
        /// </summary>
        public static string SelectNoeRadif {
            get {
                return ResourceManager.GetString("SelectNoeRadif", resourceCulture);
            }
        }

        public static string SelectRoshRahgiri {
            get {
                return ResourceManager.GetString("SelectRoshRahgiri", resourceCulture);
            }
        }

        /// <summary>
        /// The "SelectVahedMali" key is also read by AccountingUnitIsEmpty, C122,
        /// GostareVahedMaliCchoodeBashad and VahedMaliVaredNashodeAst, so editing this one entry
        /// changes all of them.
        /// </summary>
        public static string SelectVahedMali {
            get {
                return ResourceManager.GetString("SelectVahedMali", resourceCulture);
            }
        }

        public static string SelectVahedShomaresh {
            get {
                return ResourceManager.GetString("SelectVahedShomaresh", resourceCulture);
            }
        }

        public static string Selected {
            get {
                return ResourceManager.GetString("Selected", resourceCulture);
            }
        }

        public static string StockCountMessage {
            get {
                return ResourceManager.GetString("StockCountMessage", resourceCulture);
            }
        }

        public static string StoreName {
            get {
                return ResourceManager.GetString("StoreName", resourceCulture);
            }
        }

        public static string TarikhBaMohitFasalMofayerAst {
            get {
                return ResourceManager.GetString("TarikhBaMohitFasalMofayerAst", resourceCulture);
            }
        }

        public static string TavsifKala {
            get {
                return ResourceManager.GetString("TavsifKala", resourceCulture);
            }
        }

        public static string TechnicalCode {
            get {
                return ResourceManager.GetString("TechnicalCode", resourceCulture);
            }
        }

        public static string TechnicalInformation {
            get {
                return ResourceManager.GetString("TechnicalInformation", resourceCulture);
            }
        }

        public static string TeddadeFactor_SabteFactorHastTabeghMojavezAst {
            get {
                return ResourceManager.GetString("TeddadeFactor_SabteFactorHastTabeghMojavezAst", resourceCulture);
            }
        }

        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }

        public static string Trial {
            get {
                return ResourceManager.GetString("Trial", resourceCulture);
            }
        }

        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }

        /// <summary>
        /// Reads "VahedVaredNashode", not a key named after the property; the Vahed and Unit
        /// properties read the separate keys "Vahed" and "Unit".
        /// </summary>
        public static string UnitOfMeasureIsEmpty {
            get {
                return ResourceManager.GetString("VahedVaredNashode", resourceCulture);
            }
        }

        public static string V1 {
            get {
                return ResourceManager.GetString("V1", resourceCulture);
            }
        }

        public static string Vahed {
            get {
                return ResourceManager.GetString("Vahed", resourceCulture);
            }
        }

        /// <summary>
        /// Reads the "Price" key, so the property name and the resource key differ, and the text
        /// returned is whatever that entry holds.
        /// </summary>
        public static string Value {
            get {
                return ResourceManager.GetString("Price", resourceCulture);
            }
        }

        /// <summary>
        /// Only returns the message; the bounds 0 and 100 appear in the key name and are not
        /// checked by this getter.
        /// </summary>
        public static string ValueRangeNotBetween0And100 {
            get {
                return ResourceManager.GetString("ValueRangeNotBetween0And100", resourceCulture);
            }
        }
    }
}
