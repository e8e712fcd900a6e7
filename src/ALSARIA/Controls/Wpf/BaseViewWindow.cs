/*
 * Base for list or browse windows. They can be opened for searching and selection, with single or
 * multiple selection. Subclasses override the refresh hooks to reload their grid, either fully or
 * for specific ids.
 */
using ALSARIA.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace ALSARIA.Controls.Wpf
{
    public class BaseViewWindow : BaseWindow
    {
        /// <summary>
        /// The constructor sets sort direction to ascending.
        /// </summary>
        public BaseViewWindow()
        {
            asc = true;
        }

        public virtual bool asc { get; set; }

        /// <summary>
        /// The DefaultValue attribute informs designers and serializers only. The property starts
        /// false because it is an auto-property.
        /// </summary>
        [DefaultValue(false)]
        public virtual bool ForSearch { get; set; }

        public virtual string CurrentCode { get; set; }

        public virtual int CurrentID { get; set; }

        public virtual List<int> lstSelectedID { get; set; }

        public virtual bool MultiSelect { get; set; }
        public virtual void RefreshWithIds(List<int> lstIds) { }

        public virtual void RefreshDG()
        {
        }

        public virtual void CheckMahdoodiat() { }

        protected override void OnContentRendered(System.EventArgs e)
        {
            base.OnContentRendered(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }
    }
}
