/*
 * Names the kinds of tafsili account with consecutive explicit codes, from 1111 for Person to 1123
 * for Other.
 */
namespace ALSARIA.Enums
{
    public enum AccountTafsiliType { Person = 1111, Cost = 1112, Service = 1113, Bank = 1114, Cash = 1115, Company = 1116, Possession = 1117, PossessionStage = 1118, Goods = 1119, GoodsGroup = 1120, Contract = 1121, Project = 1122, Other = 1123 }
}
