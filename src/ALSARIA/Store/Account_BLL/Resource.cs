namespace ALSARIA.Store.Account_BLL
{
    // The SQL texts the store accounting data layer reads as Resource.X (the procedure names and the EXEC
    // template of RegisterationUnconfirmedDal); the resource file that held them is missing.
    internal static class Resource
    {
        /// <summary>Template: {0} fcId, {1} proIdAnbar, {2} tarikh, {3} orgId, {4} the procedure name.</summary>
        internal const string USP_REGISTERATION_UNCONFIRMED_EXEC_SQLDATA = "EXEC {4} {0}, {1}, {2}, {3}";
        internal const string USP_REGISTERATION_UNCONFIRMED_LIST = "USP_REGISTERATION_UNCONFIRMED_LIST";
        internal const string USP_REGISTERATION_UNCONFIRMED_LIST_COUNT = "USP_REGISTERATION_UNCONFIRMED_LIST_COUNT";
    }
}
