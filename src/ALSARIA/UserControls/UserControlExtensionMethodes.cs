/*
 * Turns a grid's bound data into a sequence of its row objects, for either a DataGridView or a
 * Janus GridEX.
 */
using ALSARIA.Common_BLL;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public static class UserControlExtensionMethodes
    {
        public static IEnumerable<object> ConvertDGToGenericList(DataGridView dg)
        {
            // Builds a List<T> of the element type given by GetTypeGenericList by copying from
            // DataSource; the as-cast yields null when T is a value type.
            var genericType = ExtensionMethodes.GetTypeGenericList(dg.DataSource);
            Type constructedListType = typeof(List<>).MakeGenericType(genericType);

            object activeList = Activator.CreateInstance(constructedListType, dg.DataSource);

            return activeList as IEnumerable<object>;
        }

        public static IEnumerable<object> ConvertDGToGenericList(GridEX dg)
        {
            var result = dg.GetDataRows().Select(x => x.DataRow).ToList();

            return result;
        }
    }
}
