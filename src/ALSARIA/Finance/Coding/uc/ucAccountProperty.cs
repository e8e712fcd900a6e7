// سرفصل حساب of a voucher row: one box that takes a full account code such as "11-01-0001" (the levels split by
// the coding settings' separator, or else by their lengths) and finds the account of each level, a moin under
// its kol and a tafsili by its level, as AccountBll.CreateAccount does, creating none. Written from its caller
// (123 frmVoucherAddRow: Init, MyAccount, MyKol to MyTaf4, AccountItemChanged, IsValidAccount).
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Static;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Finance.Coding.uc
{
    /// <summary>
    /// A single text box for a full account code whose levels are found on Leave or Enter and
    /// handed out through MyAccount and MyKol to MyTaf4.
    /// </summary>
    public class ucAccountProperty : UserControl
    {
        /// <summary>
        /// The account found from the box. ReadCode compares its Code with the trimmed text to skip
        /// a repeat lookup, and it is null after an empty box or an unknown part.
        /// </summary>
        private AccountControlView _account;
        /// <summary>
        /// Set by Init. While it is null, Enter only reads the code and the focus stays in the box.
        /// </summary>
        private Control _next;
        public sTextBox txtCode;

        public delegate void delAccountItemChanged();
        public event delAccountItemChanged AccountItemChanged;

        public ucAccountProperty()
        {
            txtCode = new sTextBox { Name = "txtCode", Dock = DockStyle.Fill, RightToLeft = RightToLeft.No, WaterMark = "سرفصل", SendTabWhenDownKeyPressed = false };
            // Leaving the box reads the code too. After Enter the box already holds the account's
            // Code, so the Leave that follows returns early in ReadCode without a second lookup.
            txtCode.Leave += (s, e) => ReadCode();
            txtCode.KeyDown += txtCode_KeyDown;
            Controls.Add(txtCode);
            Size = new System.Drawing.Size(248, 26);
        }

        /// <summary>The control that takes the focus once the code is read with Enter.</summary>
        public void Init(Control next)
        {
            _next = next;
        }

        public AccountDependencyControlView MyKol { get; set; }
        public AccountDependencyControlView MyMoin { get; set; }
        public AccountDependencyControlView MyTaf1 { get; set; }
        public AccountDependencyControlView MyTaf2 { get; set; }
        public AccountDependencyControlView MyTaf3 { get; set; }
        public AccountDependencyControlView MyTaf4 { get; set; }

        public AccountControlView MyAccount
        {
            get { return _account; }
            // Copies each level view into MyKol to MyTaf4 and writes the account's Code back into
            // the box, so "11010001" typed with lengths 2,2,4 and separator "-" is shown as
            // "11-01-0001". Setting null clears the box and the levels without raising
            // AccountItemChanged.
            set
            {
                _account = value;
                MyKol = value?.Ko1; MyMoin = value?.Moin; MyTaf1 = value?.Taf1;
                MyTaf2 = value?.Taf2; MyTaf3 = value?.Taf3; MyTaf4 = value?.Taf4;
                txtCode.Text = value == null ? string.Empty : value.Code;
                if (value != null && AccountItemChanged != null)
                    AccountItemChanged();
            }
        }

        /// <summary>A row's account needs at least its kol and moin.</summary>
        public bool IsValidAccount()
        {
            // Tafsili levels are optional, so a code that resolves only kol and moin is valid.
            return _account != null && _account.Ko1 != null && _account.Moin != null;
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            ReadCode();
            // The focus moves on only for a valid account, so a bad code keeps the user in the
            // box.
            if (IsValidAccount() && _next != null) _next.Focus();
        }

        private void ReadCode()
        {
            string code = txtCode.Text.Trim();
            if (_account != null && code == _account.Code) return;
            if (code.Length == 0)
            {
                MyAccount = null;
                return;
            }
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                CodingConfigurationView config = new CodingConfigBll(UserStatic.CurrentUser).GetConfig(db);
                // With levelCount 6, SplitCode cuts by the separator when the text contains it,
                // and by the level lengths otherwise. With the default lengths 2,2,4,4,0,0,
                // "11010001" gives "11", "01" and "0001".
                List<string> parts = AccountBll.SplitCode(code, config, 6);
                var levels = new AccountDependencyControlView[6];
                int parent = 0;
                for (int i = 0; i < parts.Count && i < 6; i++)
                {
                    string part = parts[i];
                    // An empty part, or one made only of the fill character (such as "0000" with
                    // fill "0"), leaves its level null and is not looked up.
                    if (part.Length == 0 || (!string.IsNullOrEmpty(config.DefaultCharacter) && part.Trim(config.DefaultCharacter[0]) == ""))
                        continue;
                    // Part i maps to level Kol + i, so the parts are taken as consecutive levels
                    // from Kol.
                    int level = (int)NoeAccountItem.Kol + i;
                    var query = db.AccountItems.Where(a => a.Code == part && a.Dom_ID_Level == level);
                    // Only a moin is filtered by its parent kol, so the same moin code can exist
                    // under different kols. Tafsili accounts are matched by code and level alone.
                    // If the kol part was skipped, parent stays 0.
                    if (level == (int)NoeAccountItem.Moin)
                        query = query.Where(a => a.AI_ID == parent);
                    AccountItem item = query.FirstOrDefault();
                    if (item == null)
                    {
                        // an unknown part leaves the row without an account
                        _account = null;
                        // These fields are cleared directly rather than through MyAccount, so the
                        // box keeps the typed text and no event is raised.
                        MyKol = MyMoin = MyTaf1 = MyTaf2 = MyTaf3 = MyTaf4 = null;
                        return;
                    }
                    if (i == 0) parent = item.ID;
                    levels[i] = new AccountDependencyControlView { AI_ID = item.ID, AI_Code = item.Code, AI_Title = item.Title, Dom_ID_Level = level, AD_Level = level };
                }
                // Skipped levels drop out of the joined code and title, so "11-01-0000" with fill
                // "0" becomes Code "11-01". Their LevelN ids are 0.
                var chain = levels.Where(l => l != null).ToList();
                // The code is joined with the settings' separator, or "-" when it has none.
                // Assigning through MyAccount rewrites the box and raises AccountItemChanged.
                MyAccount = new AccountControlView
                {
                    Ko1 = levels[0], Moin = levels[1], Taf1 = levels[2], Taf2 = levels[3], Taf3 = levels[4], Taf4 = levels[5],
                    Level1 = levels[0]?.AI_ID ?? 0, Level2 = levels[1]?.AI_ID ?? 0, Level3 = levels[2]?.AI_ID ?? 0,
                    Level4 = levels[3]?.AI_ID ?? 0, Level5 = levels[4]?.AI_ID ?? 0, Level6 = levels[5]?.AI_ID ?? 0,
                    Code = string.Join(config.LevelSeprator ?? "-", chain.Select(l => l.AI_Code)),
                    Title = string.Join(" - ", chain.Select(l => l.AI_Title))
                };
            }
        }
    }
}
