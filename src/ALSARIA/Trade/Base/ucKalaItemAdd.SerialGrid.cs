/*
 * Builds the serial grid's rows from the detail properties in BargehItemPriorities. One database
 * context looks up the KalaSerial for each property's KS_ID, and only the serials it finds are
 * copied into KalaSerialAddView rows. Dispose releases the designer components before the base
 * control is disposed.
 */
#region using

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using ALSARIA.Entity;
using System.Data.SqlClient;
using ALSARIA.Utility;
using ALSARIA.Utility.ExMessageBox;
using ALSARIA.Utility.ExEditControl;
using ALSARIA.Utility.Reports;
using ALSARIA.Entity.Entitys;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Controls.FormBase;
using ALSARIA.Resource.Utility;
using System.Linq.Expressions;

#endregion using
namespace ALSARIA.Trade.Base
{
    public partial class ucKalaItemAdd : ucBase
    {
        private void fnLoad()
        {
            // A null list becomes empty, so the loop runs zero times and the grid is bound to an
            // empty list.
            if (BargehItemPriorities == null)
            {
                BargehItemPriorities = new List<BargehDetailProperty>();
            }
            this.BargehPropertyItem_DataSource = new List<KalaSerialAddView>();
            using (HesabdariDBDataContext db = base.GetDb())
            {
                foreach (BargehDetailProperty item in BargehItemPriorities)
                {
                    // A null KS_ID is looked up as ID 0; when no serial matches, the next check
                    // skips that property.
                    KalaSerial current = db.KalaSerials.FirstOrDefault(q => q.ID == (item.KS_ID ?? 0));
                    if (current == null)
                    {
                        continue;
                    }
                    BargehPropertyItem_DataSource.Add(new KalaSerialAddView
                        {
                            Serial =current.Serial,
                            Kal_ID=current.Kal_ID,
                            ID=current.ID
                        });
                }
            }

            // ToList binds a separate copy, so later changes to the field's list do not alter the
            // grid's source.
            UcGridJanusPropertyValue.DataSource = BargehPropertyItem_DataSource.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
