/*
 * Base for windows that create or edit a record. The constructor prepares an empty list for
 * inserted record ids and opens the window as a tool window centred over its owner. Subclasses
 * override the mode properties and the validation hooks.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Windows;

namespace ALSARIA.Controls.Wpf
{
    public class BaseNewWindow : BaseWindow
    {
        public BaseNewWindow()
        {
            _lstInsertedId = new List<int>();

            this.WindowStyle = WindowStyle.ToolWindow;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        private bool _forEdit;
        public virtual bool ForEdit
        {
            get { return _forEdit; }
            set { _forEdit = value; }
        }

        private FormActionType _actionType;
        public virtual FormActionType ActionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }

        /// <summary>
        /// Returns true by default, so a subclass that does not override it never blocks on
        /// validation.
        /// </summary>
        public virtual bool CheckFormFields()
        {
            return true;
        }

        public virtual void CheckMahdoodiat() { }
        public List<int> _lstInsertedId;
        /// <summary>
        /// This returns the same list object that the public field holds. Callers can still add to
        /// it, and the field itself can be reassigned.
        /// </summary>
        public List<int> LstInsertedId
        {
            get { return _lstInsertedId; }
        }
    }
}
