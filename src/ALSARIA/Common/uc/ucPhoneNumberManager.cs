/*
 * Keeps an in-memory list of PhoneNumber entities for one contact and shows it in a grid of
 * PhoneNumberView rows. Init must run first to build the grid columns and an empty list. SetList
 * can then replace that list, and GetList returns the same list. Adding, editing and deleting all
 * change listPhoneNumbers directly and then call BindGrid, which renumbers every entry's RowNumber
 * and rebuilds the grid rows with type titles read from the database. isUpdateMode and
 * currentObject carry the entry picked for editing from the edit button to the next Add click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Common_BLL.Models;

namespace ALSARIA.Common.uc
{
    ///   
    /// Summary description for ucPhoneNumberManager.
    ///   
    public partial class ucPhoneNumberManager : ucBase
    {
        #region Properties

        /// <summary>
        /// Rebuilt from scratch on every BindGrid and never edited in place.
        /// </summary>
        private List<PhoneNumberView> gridDataSource = null;
        /// <summary>
        /// The source of truth, of which the grid is only a projection. It is null until Init or
        /// SetList runs.
        /// </summary>
        private List<PhoneNumber> listPhoneNumbers = null;
        PhoneNumber currentObject = null;
        /// <summary>
        /// True from picking a row for editing until the next successful Add or Delete. While it is
        /// true, Add overwrites currentObject instead of appending a new entry.
        /// </summary>
        bool isUpdateMode = false;

        #endregion
        #region Constructor

        public ucPhoneNumberManager()
        {
            //
            // Required for Windows Form Designer support
            //
            currentObject = null;
            isUpdateMode = false;
            components = null;
            InitializeComponent();

            btnExistNumber.Image = Images.Png(ImageType.ExistPhone);
        }
        #endregion
        #region Init

        /// <summary>
        /// Initialize grid
        /// </summary>
        public void Init()
        {
            List<EntityView.IntializeGrid> columns = new List<EntityView.IntializeGrid>();
            columns.Add(new EntityView.IntializeGrid { NameEnglishCol = "Noe", NameFarsiCol = "", Width = 100 });
            columns.Add(new EntityView.IntializeGrid { NameEnglishCol = "Phone", NameFarsiCol = "شماره", Width = 120 });
            columns.Add(new EntityView.IntializeGrid { NameEnglishCol = "SMS", NameFarsiCol = "SMS", Width = 30, ColumnType = ALSARIA.Enums.JanusColumnType.CheckBox });
            columns.Add(new EntityView.IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیح", Width = 150 });

            foreach (var i in columns)
            {
                // Any column left without a width falls back to 100.
                if (i.Width == 0) i.Width = 100;
            }

            grid.Initialize(columns);
            grid.DG.KeyDown += DG_KeyDown;
            // Starts with an empty list so that Add works before SetList is ever called.
            listPhoneNumbers = new List<PhoneNumber>();
        }
        private void DG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Sends the Delete key through the button, so the key gets the same confirmation
                // and removal as a click.
                btnDelete.PerformClick();
            }
        }

        #endregion
        #region Api

        public void SetList(List<PhoneNumber> l)
        {
            listPhoneNumbers = l;
            // The caller's list is kept by reference, so later edits in the panel change that same
            // list.
            BindGrid();
        }

        public List<PhoneNumber> GetList()
        {
            return listPhoneNumbers;
        }

        #endregion
        #region Methods & Events
        #region btnAdd_Click

        private void rbtnOther_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the Other type may allow SMS. Choosing any other type disables and clears the
            // box, and choosing Other again enables and checks it.
            chkCanSendSMSInPhoneBook.Enabled = rbtnOther.Checked;
            chkCanSendSMSInPhoneBook.Checked = rbtnOther.Checked;
        }
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // An empty number adds nothing, and focus returns to the number field.
            if (Types.IsNull(txtPhone.Text))
            {
                txtPhone.Focus();
            }
            else
            {
                if (!isUpdateMode)
                    currentObject = new PhoneNumber();

                // Numbers are compared as exact ordinal strings, so any extra space makes two
                // numbers differ. In update mode the entry being edited is skipped by RowNumber,
                // so it can be saved again with its own number.
                if (listPhoneNumbers.Any(l =>
                    l.Phone.Equals(txtPhone.Text) && (isUpdateMode ? l.RowNumber != currentObject.RowNumber : true)))
                {
                    OkErrorMessage.ShowMessage("شماره مورد نظر قبلا ثبت شده است");
                    return;
                }

                currentObject.Phone = txtPhone.Text;
                currentObject.Description = txtDescription.Text.Trim();
                currentObject.CanSendSMS = chkCanSendSMSInPhoneBook.Checked;
                currentObject.IsBindedTafsili = false;
                currentObject.PhoneBook_ID = null;

                // The first checked button in this order wins. rbtnPhone has no branch of its own
                // and falls through to WorkPhone, the result whenever none of the listed buttons
                // is checked.
                ALSARIA.Enums.NoePhoneNumber te =
                    rbtnHome.Checked ? Enums.NoePhoneNumber.Home :
                    rbtnHamsar.Checked ? Enums.NoePhoneNumber.Spouse :
                    rbtnOther.Checked ? Enums.NoePhoneNumber.Other :
                    rbtnRealtive.Checked ? Enums.NoePhoneNumber.Familiar :
                    rbtnOffice.Checked ? Enums.NoePhoneNumber.Office : Enums.NoePhoneNumber.WorkPhone;

                currentObject.Dom_ID_Noe = te.ToShort();

                if (!isUpdateMode)
                    listPhoneNumbers.Add(currentObject);
                else
                {
                    // The edited entry's position is found by RowNumber, which BindGrid keeps
                    // equal to the entry's 1-based place in the list.
                    var index = listPhoneNumbers.IndexOf(
                        listPhoneNumbers.FirstOrDefault(l => l.RowNumber == currentObject.RowNumber));
                    listPhoneNumbers[index] = currentObject;
                }

                BindGrid();
                txtPhone.Clear();
                txtDescription.Clear();
                rbtnOther.Focus();
                // Returns the form to add mode after every successful save.
                isUpdateMode = false;
                btnAdd.Text = "ثبت";
            }
        }

        #endregion
        #region btnDelete_Click

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (grid.CurrentRow() == null)
                return;

            if (YesNoMessage.ShowMessage("این شماره حذف شود؟", "تسویه حساب") == System.Windows.Forms.DialogResult.Yes)
            {
                // Removes the first entry whose number equals the selected row's Phone cell.
                // Because Add rejects duplicate numbers, this matches a single entry.
                PhoneNumber r = listPhoneNumbers.FirstOrDefault(l => l.Phone.Equals(grid.GetCurrentCode("Phone").ToString()));
                if (r != null)
                {
                    listPhoneNumbers.Remove(r);
                    isUpdateMode = false;
                    btnAdd.Text = "ثبت";
                    BindGrid();
                }
            }
        }

        #endregion

        private void BindGrid()
        {
            var domainBll = new Common_BLL.DomainBll(CurrentUser);
            using (var db = GetDb())
            {
                // Loads the titles of the phone-number types, which are matched below against each
                // entry's Dom_ID_Noe.
                var ll = domainBll.GetByDom_ID(ALSARIA.Enums.Enums.NoePhoneNumber, db);

                gridDataSource = new List<PhoneNumberView>();
                if (listPhoneNumbers == null)
                    listPhoneNumbers = new List<PhoneNumber>();
                int i = 1;
                foreach (var item in listPhoneNumbers)
                {
                    // Renumbers from 1 in list order. For example, after the second of three
                    // entries is deleted, the third becomes 2, which keeps RowNumber usable as a
                    // position key.
                    item.RowNumber = i++;
                    gridDataSource.Add(new PhoneNumberView
                    {
                        RowNumber = item.RowNumber,
                        Code = item.ID,
                        Noe = item.Dom_ID_Noe,
                        NoeIcon = ll.FirstOrDefault(l => l.ID == item.Dom_ID_Noe).Title,
                        Phone = item.Phone,
                        Description = item.Description,
                        SMS = item.CanSendSMS,
                    });
                }
            }
            grid.DataSource = gridDataSource;
        }
        private void btnExist_Click(object sender, EventArgs e)
        {
            if (grid.DataSource == null || grid.CurrentRow() == null)
            {
                return;
            }
            // Loads the selected entry into the text boxes and switches Add to editing it. The
            // type buttons and the SMS box are left unchanged, so the next Add uses whatever is
            // currently chosen there.
            currentObject = listPhoneNumbers.FirstOrDefault(l => l.Phone.Equals(grid.GetCurrentCode("Phone").ToString()));
            txtPhone.Text = currentObject.Phone;
            txtDescription.Text = currentObject.Description;
            isUpdateMode = true;
            btnAdd.Text = "اصلاح";
        }
        #endregion       
    }
}
