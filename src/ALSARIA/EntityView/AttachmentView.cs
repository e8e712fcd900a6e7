/*
 * Carries four values as plain get/set properties over private fields, with no validation or logic
 * between them. A new instance has ID, Dom_ID_Status and Reference_ID at 0 and Title null until a
 * caller assigns them.
 */
using System.Runtime.CompilerServices;

namespace ALSARIA.EntityView
{
    public class AttachmentView
    {
        #region Properties

        private int _id;

        public int ID
        {
            get { return this._id; }
            set { 
                    this._id = value;
            }
        }
        private string _title;

        public string Title
        {
            get { return this._title; }
            set { 
                    this._title = value;
            }
        }
        private int _domIdStatus;

        public int Dom_ID_Status
        {
            get { return this._domIdStatus; }
            set { 
                    this._domIdStatus = value;
            }
        }
        /// <summary>
        /// Reference_ID is a long while ID is an int, so copying a Reference_ID into an int needs
        /// an explicit cast that overflows above int.MaxValue.
        /// </summary>
        private long _referenceId;

        public long Reference_ID
        {
            get { return this._referenceId; }
            set { 
                    this._referenceId = value;
            }
        }
        #endregion
    }
}
