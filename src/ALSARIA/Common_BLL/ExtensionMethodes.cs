/*
 * Gives the first generic argument of an object's type, such as a List's element type, or the type
 * itself when it is not generic.
 */
using System;
using System.Linq;

namespace ALSARIA.Common_BLL
{
    public static class ExtensionMethodes
    {
        /// <summary>
        /// Returns null for null input. A type with several generic arguments yields only the
        /// first.
        /// </summary>
        public static Type GetTypeGenericList(object obj)
        {
            if (obj != null)
            {
                // Get the System.Type instance.
                Type t = obj.GetType();
                //  this will cater for any generics added to the List
                if (t.IsGenericType)
                {
                    // return the first Type as List will only have one type in the collection
                    Type[] TList = t.GetGenericArguments();
                    t = TList.First();
                }
                return t;
            }
            return null;
        }
    }
}
