/*
 * Answers code queries with fixed results and never reads its arguments or the data context, so
 * callers always get null for the list, false for existence and an empty title.
 */
using System.Collections.Generic;
using ALSARIA.Entity;

namespace OtherProperties.Stub
{
    internal class OtherPropertyStub
    {
        public List<string> GetCodeList(HesabdariDBDataContext hesabdariDBDataContext)
        {
            return null;
        }

        public bool CodeExists(string code, HesabdariDBDataContext hesabdariDBDataContext)
        {
            return false;
        }

        public string GetCodeTitle(string code, HesabdariDBDataContext hesabdariDBDataContext)
        {
            return "";
        }
    }
}
