// FrmPeriodView names this namespace (the store request forms of 129) in its usings and uses nothing of it.
namespace ALSARIA.StoreRequest { }
