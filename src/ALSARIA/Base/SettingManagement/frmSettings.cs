/*
 * Shows a settings window with a tree of setting areas on the left and a panel on the right that
 * holds one settings page at a time. Each selectable tree node's Tag holds a Tabs key, and
 * tv_AfterSelect maps that key to a ucBase page, reusing the instance cached in _Tabs or creating
 * and caching a new one. btnFormul's click runs btnOK_Click, which asks every changed cached page
 * to save and closes with OK only if all of them succeed. On load, CheckMahdoodiat reads the
 * current user's permissions and enables or hides btnFormul and the page panel. The constructors
 * can preselect a node by its Tag, and one also passes a tab name on to the ucFactorForoosh page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.Base.SettingManagement.uc;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;
using ALSARIA.Static;
using ALSARIA.Enums;

namespace ALSARIA.Base.SettingManagement
{
    /// <summary>
    /// Overrides CheckMahdoodiat from frmBaseNew. The state shared between methods is the page
    /// cache, the search-stop flag used by FindNode, and the optional tab name read by
    /// tv_AfterSelect.
    /// </summary>
    public class frmSettings : frmBaseNew
    {
        /// <summary>
        /// Holds every page shown so far, in the order each was first shown, keyed in effect by
        /// control Name compared without case. Pages are removed from plNew when another node is
        /// chosen, but they stay here, so their edits survive switching and are still saved by
        /// btnOK_Click. A page that was never opened is never in this list and is never saved.
        /// </summary>
        private List<ucBase> _Tabs;

        /// <summary>
        /// Designer container for components; Dispose releases it when it has been assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private sPanelKeys sPanelKeys1;
        private sButton btnCancel;
        private sButton btnFormul;
        private Panel plHeader;
        private sLinkButton lnkTitle;
        private SplitContainer splitContainer1;
        private sTreeView treeView1;
        private GroupBox groupBox1;
        private Panel plNew;

        /// <summary>
        /// Opens with no node selected, so the page panel stays empty until the user picks a node.
        /// </summary>
        public frmSettings()
        {
            InitializeComponent();
            // The cache must exist before any selection can raise tv_AfterSelect, because every
            // branch there calls GetTab and AddTab.
            _Tabs = new List<ucBase>();
            // Expanding every group lets all nodes be seen at once; FindNode does not depend on
            // this because it walks the Nodes collections directly.
            this.treeView1.ExpandAll();
        }
        /// <summary>
        /// Preselects the node whose Tag matches treeSelectedItem, compared without case, so that
        /// tv_AfterSelect loads that page.
        /// </summary>
        public frmSettings(string treeSelectedItem)
        {
            InitializeComponent();
            _Tabs = new List<ucBase>();
            this.treeView1.ExpandAll();

            if (Types.IsNotNull(treeSelectedItem))
            {
                // Reset before the search; FindNode sets it on the first match so that both this
                // loop and FindNode's own loops stop there.
                _Exit = false;
                // Only the top-level nodes are walked here; FindNode descends into group nodes on
                // its own.
                foreach (TreeNode tn in this.treeView1.Nodes)
                {
                    if (_Exit)
                        break;
                    FindNode(tn, treeSelectedItem);
                }
            }
            // Gives the tree keyboard focus so that arrow keys move between settings areas
            // straight away.
            this.treeView1.Focus();
        }
        /// <summary>
        /// Works like the one-argument constructor, and also keeps tabName for the ucFactorForoosh
        /// page.
        /// </summary>
        public frmSettings(string treeSelectedItem, string tabName)
        {
            InitializeComponent();
            _Tabs = new List<ucBase>();
            this.treeView1.ExpandAll();

            if (Types.IsNotNull(treeSelectedItem))
            {
                _Exit = false;
                foreach (TreeNode tn in this.treeView1.Nodes)
                {
                    if (_Exit)
                        break;
                    FindNode(tn, treeSelectedItem);
                }
            }
            // Read only by the ucFactorForoosh branch of tv_AfterSelect. A null or empty value
            // there means the cached page is used instead of a page built with a tab name.
            _TabName = tabName;
            this.treeView1.Focus();
        }

        /// <summary>
        /// Tab name passed to ucFactorForoosh. It stays null unless the two-argument constructor
        /// set it.
        /// </summary>
        private string _TabName = null;

        /// <summary>
        /// Stop flag for the recursive search. It is a field rather than a return value so that
        /// every level of recursion and the calling loop can see that a match was found.
        /// </summary>
        private bool _Exit = false;
        /// <summary>
        /// Depth-first search that selects the first node whose Tag string equals value, ignoring
        /// case. It recurses only into nodes without a Tag, which are the group headers, so
        /// children of a tagged node are never searched. For example, searching for the Tag of the
        /// second child under a group skips every tagged top-level node, enters the group, misses
        /// the first child and then matches and selects the second.
        /// </summary>
        private void FindNode(TreeNode tn, string value)
        {
            if (tn.Tag != null)
            {
                if (tn.Tag.ToString().ToLower().Equals(value.ToLower()))
                {
                    // Setting SelectedNode leads to tv_AfterSelect, which places the matching page
                    // into plNew.
                    this.treeView1.SelectedNode = tn;
                    _Exit = true;
                }
            }
            else
            {
                if (tn.Nodes.Count > 0)
                {
                    foreach (TreeNode node in tn.Nodes)
                    {
                        if (_Exit)
                            break;
                        FindNode(node, value);
                    }
                }
            }
        }
        #region CheckMahdoodiat
        /// <summary>
        /// Loads the current user's permission list for OperationSystem.Mosharekat and applies two
        /// entries from it. A missing entry counts as not allowed. The list is read inside the
        /// using block, but the lambdas run after the context is disposed, so this depends on
        /// GetMahdoodiatView returning data that is already loaded.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> ma;
            MahdoodiatBll mdbll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                ma = mdbll.GetMahdoodiatView(OperationSystem.Mosharekat, db);
            }

            MahdoodiatNameIsAllowedView mn = ma.FirstOrDefault(r => r.Name.Equals(MahdoodiatNames.GuzineGheimatForosh));
            // Gates btnFormul, whose click runs btnOK_Click, so a user without GuzineGheimatForosh
            // cannot save from the button or from F2, because PerformClick does nothing on a
            // disabled button.
            btnFormul.Enabled = mn == null ? false : mn.IsAllowed;

            mn = ma.FirstOrDefault(r => r.Name.Equals(MahdoodiatNames.GozineFormulNevisi));
            // Both Enabled and Visible are set from the same value, so without GozineFormulNevisi
            // the whole page area is hidden as well as locked, even though the tree still responds
            // to selection.
            plNew.Enabled = plNew.Visible = mn == null ? false : mn.IsAllowed;
        }
        #endregion

        #region _Tabs
        /// <summary>
        /// Adds a page to the cache unless a page with the same Name, ignoring case, is already
        /// there. The first page registered under a name therefore wins, and later ones are shown
        /// but never saved.
        /// </summary>
        private void AddTab(ucBase tab)
        {
            foreach (ucBase ubt in _Tabs)
            {
                if (ubt.Name.ToLower().Equals(tab.Name.ToLower()))
                {
                    return;
                }
            }
            _Tabs.Add(tab);
        }
        #endregion AddTab
        /// <summary>
        /// Returns the cached page whose Name matches, ignoring case, or null when none does. The
        /// callers rely on that null to fall through ?? and create a new page.
        /// </summary>
        private UserControl GetTab(string name)
        {
            return _Tabs.FirstOrDefault(r => r.Name.ToLower().Equals(name.ToLower()));
        }

        #region Treeview
        /// <summary>
        /// Swaps the right panel to the page for the chosen node. Every branch follows the same
        /// steps: take the cached page or create one named after the key, clear plNew, add the
        /// page, dock it to fill, then cache it. A cached page of a different type under the same
        /// name would make the cast throw, so each key must map to exactly one page type.
        /// </summary>
        private void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group header nodes have no Tag, so choosing one leaves the current page in place.
            if (e.Node == null || e.Node.Tag == null)
                return;

            // A Tag that matches no case falls through the switch, which also leaves the current
            // page showing.
            switch (e.Node.Tag.ToString())
            {
                case Tabs.FrmSettingBarghehHazineh:
                    ucBargehHazineh tabBH = (ucBargehHazineh)GetTab(Tabs.FrmSettingBarghehHazineh) ?? new ucBargehHazineh { Name = Tabs.FrmSettingBarghehHazineh };
                    // Clear only detaches the previous page from the panel and does not dispose
                    // it, so it can be shown again from _Tabs with its edits intact.
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabBH);
                    tabBH.Dock = DockStyle.Fill;
                    // Only caches the page when it is new; when it came from GetTab the name check
                    // finds it and nothing is added.
                    AddTab(tabBH);
                    break;
                case Tabs.FrmSettingOmoomi:
                    ucOmoomi tabO = (ucOmoomi)GetTab(Tabs.FrmSettingOmoomi) ?? new ucOmoomi { Name = Tabs.FrmSettingOmoomi };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabO);
                    tabO.Dock = DockStyle.Fill;
                    AddTab(tabO);
                    break;
                case Tabs.FrmSettingHavalehHesabdari:
                    ucHavalehHesabdari tabHH = (ucHavalehHesabdari)GetTab(Tabs.FrmSettingHavalehHesabdari) ?? new ucHavalehHesabdari { Name = Tabs.FrmSettingHavalehHesabdari };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabHH);
                    tabHH.Dock = DockStyle.Fill;
                    AddTab(tabHH);
                    break;
                case Tabs.FrmSettingVajhNaghd:
                    ucVajhNaghd tabVN = (ucVajhNaghd)GetTab(Tabs.FrmSettingVajhNaghd) ?? new ucVajhNaghd { Name = Tabs.FrmSettingVajhNaghd };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabVN);
                    tabVN.Dock = DockStyle.Fill;
                    AddTab(tabVN);
                    break;
                case Tabs.FrmSettingChekDetail:
                    ucChekDetail tabCD = (ucChekDetail)GetTab(Tabs.FrmSettingChekDetail) ?? new ucChekDetail { Name = Tabs.FrmSettingChekDetail };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabCD);
                    tabCD.Dock = DockStyle.Fill;
                    AddTab(tabCD);
                    break;
                case Tabs.FrmSettingDaryaftChek:
                    ucDaryaftChek tabDch = (ucDaryaftChek)GetTab(Tabs.FrmSettingDaryaftChek) ?? new ucDaryaftChek { Name = Tabs.FrmSettingDaryaftChek };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabDch);
                    tabDch.Dock = DockStyle.Fill;
                    AddTab(tabDch);
                    break;
                case Tabs.FrmSettingBarghehDaryaft:
                    ucBargehDaryaft tabBD = (ucBargehDaryaft)GetTab(Tabs.FrmSettingBarghehDaryaft) ?? new ucBargehDaryaft { Name = Tabs.FrmSettingBarghehDaryaft };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabBD);
                    tabBD.Dock = DockStyle.Fill;
                    AddTab(tabBD);
                    break;
                #region frmSettingFactor
                // Both keys lead to one page, which is always cached under
                // FrmSettingsFactorForoosh, so the tree node and a constructor argument using
                // either key share one instance.
                case Tabs.FrmSettingFactorForoosh:
                case Tabs.FrmSettingsFactorForoosh:
                    // With no tab name the cached page is used. Otherwise the cached page is also
                    // used when present, and a new page is built with _TabName only when none is
                    // cached, named so that AddTab caches it.
                    if (_TabName == null || _TabName.Length == 0)
                    {
                        ucFactorForoosh tabFF = (ucFactorForoosh)GetTab(Tabs.FrmSettingsFactorForoosh) ?? new ucFactorForoosh { Name = Tabs.FrmSettingsFactorForoosh };
                        plNew.Controls.Clear();
                        plNew.Controls.Add(tabFF);
                        tabFF.Dock = DockStyle.Fill;
                        AddTab(tabFF);
                    }
                    else
                    {
                        ucFactorForoosh tabFF = (ucFactorForoosh)GetTab(Tabs.FrmSettingsFactorForoosh) ?? new ucFactorForoosh(_TabName) { Name = Tabs.FrmSettingsFactorForoosh };
                        plNew.Controls.Clear();
                        plNew.Controls.Add(tabFF);
                        tabFF.Dock = DockStyle.Fill;
                        AddTab(tabFF);
                    }
                    break;
                #endregion
                case Tabs.FrmSettingFactorKharid:
                    ucFactorKharid tabFK = (ucFactorKharid)GetTab(Tabs.FrmSettingFactorKharid) ?? new ucFactorKharid { Name = Tabs.FrmSettingFactorKharid };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabFK);
                    tabFK.Dock = DockStyle.Fill;
                    AddTab(tabFK);
                    break;
                case Tabs.FrmSettingsSanad:
                    ucSanad tabS = (ucSanad)GetTab(Tabs.FrmSettingsSanad) ?? new ucSanad { Name = Tabs.FrmSettingsSanad };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabS);
                    tabS.Dock = DockStyle.Fill;
                    AddTab(tabS);
                    break;
                case Tabs.FrmSettingsKartHesab:
                    ucKartHesab tabKH = (ucKartHesab)GetTab(Tabs.FrmSettingsKartHesab) ?? new ucKartHesab { Name = Tabs.FrmSettingsKartHesab };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabKH);
                    tabKH.Dock = DockStyle.Fill;
                    AddTab(tabKH);
                    break;
                case Tabs.FrmSettingFactorBargashtAzKharid:
                    ucFactorBargashtAzKharid tabBK = (ucFactorBargashtAzKharid)GetTab(Tabs.FrmSettingFactorBargashtAzKharid) ?? new ucFactorBargashtAzKharid { Name = Tabs.FrmSettingFactorBargashtAzKharid };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabBK);
                    tabBK.Dock = DockStyle.Fill;
                    AddTab(tabBK);
                    break;
                case Tabs.FrmSettingKalaItemAddForoosh:
                    ucKalaItemAddForoosh tabA = (ucKalaItemAddForoosh)GetTab(Tabs.FrmSettingKalaItemAddForoosh) ?? new ucKalaItemAddForoosh { Name = Tabs.FrmSettingKalaItemAddForoosh };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabA);
                    tabA.Dock = DockStyle.Fill;
                    AddTab(tabA);
                    break;
                case Tabs.FrmSettingKhadamatItemAddForoosh:
                    ucKhadamatItemAddForoosh tabKA = (ucKhadamatItemAddForoosh)GetTab(Tabs.FrmSettingKhadamatItemAddForoosh) ?? new ucKhadamatItemAddForoosh { Name = Tabs.FrmSettingKhadamatItemAddForoosh };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabKA);
                    tabKA.Dock = DockStyle.Fill;
                    AddTab(tabKA);
                    break;
                case Tabs.FrmSettingKalaItemAddBargashAzForoosh:
                    ucKalaItemAddBargashAzForoosh tabB = (ucKalaItemAddBargashAzForoosh)GetTab(Tabs.FrmSettingKalaItemAddBargashAzForoosh) ?? new ucKalaItemAddBargashAzForoosh { Name = Tabs.FrmSettingKalaItemAddBargashAzForoosh };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabB);
                    tabB.Dock = DockStyle.Fill;
                    AddTab(tabB);
                    break;
                case Tabs.FrmSettingKalaItemAddKharid:
                    ucKalaItemAddKharid tabAB = (ucKalaItemAddKharid)GetTab(Tabs.FrmSettingKalaItemAddKharid) ?? new ucKalaItemAddKharid { Name = Tabs.FrmSettingKalaItemAddKharid };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabAB);
                    tabAB.Dock = DockStyle.Fill;
                    AddTab(tabAB);
                    break;
                case Tabs.FrmSettingKalaItemAddBargashAzKharid:
                    ucKalaItemAddBargashAzKharid tabBB = (ucKalaItemAddBargashAzKharid)GetTab(Tabs.FrmSettingKalaItemAddBargashAzKharid) ?? new ucKalaItemAddBargashAzKharid { Name = Tabs.FrmSettingKalaItemAddBargashAzKharid };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabBB);
                    tabBB.Dock = DockStyle.Fill;
                    AddTab(tabBB);
                    break;
                case Tabs.FrmSettingFactorBargashtAzForoosh:
                    ucFactorBargashtAzForoosh tabFB = (ucFactorBargashtAzForoosh)GetTab(Tabs.FrmSettingFactorBargashtAzForoosh) ?? new ucFactorBargashtAzForoosh { Name = Tabs.FrmSettingFactorBargashtAzForoosh };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabFB);
                    tabFB.Dock = DockStyle.Fill;
                    AddTab(tabFB);
                    break;
                case Tabs.FrmSettingPardakhtChek:
                    ucPardakhtChek tabPC = (ucPardakhtChek)GetTab(Tabs.FrmSettingPardakhtChek) ?? new ucPardakhtChek { Name = Tabs.FrmSettingPardakhtChek };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabPC);
                    tabPC.Dock = DockStyle.Fill;
                    AddTab(tabPC);
                    break;
                case Tabs.FrmSettingHavalehPardakht:
                    ucHavalehPardakht tabHP = (ucHavalehPardakht)GetTab(Tabs.FrmSettingHavalehPardakht) ?? new ucHavalehPardakht { Name = Tabs.FrmSettingHavalehPardakht };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabHP);
                    tabHP.Dock = DockStyle.Fill;
                    AddTab(tabHP);
                    break;
                case Tabs.FrmSettingHavalehDaryaft:
                    ucHavalehDaryaft tabHD = (ucHavalehDaryaft)GetTab(Tabs.FrmSettingHavalehDaryaft) ?? new ucHavalehDaryaft { Name = Tabs.FrmSettingHavalehDaryaft };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabHD);
                    tabHD.Dock = DockStyle.Fill;
                    AddTab(tabHD);
                    break;
                case Tabs.FrmSettingUserSettings:
                    ucUserSettings tabUST = (ucUserSettings)GetTab(Tabs.FrmSettingUserSettings) ?? new ucUserSettings { Name = Tabs.FrmSettingUserSettings };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabUST);
                    tabUST.Dock = DockStyle.Fill;
                    AddTab(tabUST);
                    break;
                case Tabs.FrmSettingKala:
                    ucKala tabKS = (ucKala)GetTab(Tabs.FrmSettingKala) ?? new ucKala { Name = Tabs.FrmSettingKala };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabKS);
                    tabKS.Dock = DockStyle.Fill;
                    AddTab(tabKS);
                    break;
                case Tabs.FrmSettingAnbarGardani:
                    ucAnbarGardani tabAGS = (ucAnbarGardani)GetTab(Tabs.FrmSettingAnbarGardani) ?? new ucAnbarGardani { Name = Tabs.FrmSettingAnbarGardani };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabAGS);
                    tabAGS.Dock = DockStyle.Fill;
                    AddTab(tabAGS);
                    break;
                case Tabs.FrmSettingsFactorForooshView:
                    ucFactorForooshView tabFV = (ucFactorForooshView)GetTab(Tabs.FrmSettingsFactorForooshView) ?? new ucFactorForooshView { Name = Tabs.FrmSettingsFactorForooshView };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabFV);
                    tabFV.Dock = DockStyle.Fill;
                    AddTab(tabFV);
                    break;
                case Tabs.FrmSettingsFactorKharidView:
                    ucFactorKharidView tabFVK = (ucFactorKharidView)GetTab(Tabs.FrmSettingsFactorKharidView) ?? new ucFactorKharidView { Name = Tabs.FrmSettingsFactorKharidView };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabFVK);
                    tabFVK.Dock = DockStyle.Fill;
                    AddTab(tabFVK);
                    break;
                case Tabs.FrmSettingSaalMali:
                    ucSaalMali tabSD = (ucSaalMali)GetTab(Tabs.FrmSettingSaalMali) ?? new ucSaalMali { Name = Tabs.FrmSettingSaalMali };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabSD);
                    tabSD.Dock = DockStyle.Fill;
                    AddTab(tabSD);
                    break;
                case Tabs.FrmSettingTolid:
                    ucTolid tabTO = (ucTolid)GetTab(Tabs.FrmSettingTolid) ?? new ucTolid { Name = Tabs.FrmSettingTolid };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabTO);
                    tabTO.Dock = DockStyle.Fill;
                    AddTab(tabTO);
                    break;
                case Tabs.FrmSettingTafsili:
                    ucTafsili tabT = (ucTafsili)GetTab(Tabs.FrmSettingTafsili) ?? new ucTafsili { Name = Tabs.FrmSettingTafsili };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabT);
                    tabT.Dock = DockStyle.Fill;
                    AddTab(tabT);
                    break;
                case Tabs.FrmSettingTamirat:
                    ucTamirat tabTM = (ucTamirat)GetTab(Tabs.FrmSettingTamirat) ?? new ucTamirat { Name = Tabs.FrmSettingTamirat };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabTM);
                    tabTM.Dock = DockStyle.Fill;
                    AddTab(tabTM);
                    break;
                case Tabs.FrmSettingRasGiriChek:
                    ucRasGiriChek tabTMR = (ucRasGiriChek)GetTab(Tabs.FrmSettingRasGiriChek) ?? new ucRasGiriChek { Name = Tabs.FrmSettingRasGiriChek };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabTMR);
                    tabTMR.Dock = DockStyle.Fill;
                    AddTab(tabTMR);
                    break;
                case Tabs.FrmSettingAghsat:
                    ucAghsat tabAG = (ucAghsat)GetTab(Tabs.FrmSettingAghsat) ?? new ucAghsat { Name = Tabs.FrmSettingAghsat };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabAG);
                    tabAG.Dock = DockStyle.Fill;
                    AddTab(tabAG);
                    break;
                case Tabs.FrmSettingPardakhtChekView:
                    ucPardakhtChekView tabPCV = (ucPardakhtChekView)GetTab(Tabs.FrmSettingPardakhtChekView) ?? new ucPardakhtChekView { Name = Tabs.FrmSettingPardakhtChekView };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabPCV);
                    tabPCV.Dock = DockStyle.Fill;
                    AddTab(tabPCV);
                    break;
                case Tabs.FrmSettingDaryaftChekView:
                    ucDaryaftChekView tabDCV = (ucDaryaftChekView)GetTab(Tabs.FrmSettingDaryaftChekView) ?? new ucDaryaftChekView { Name = Tabs.FrmSettingDaryaftChekView };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabDCV);
                    tabDCV.Dock = DockStyle.Fill;
                    AddTab(tabDCV);
                    break;
                case Tabs.FrmSettingDaryaftAllView:
                    ucDaryaftAllView tabDAV = (ucDaryaftAllView)GetTab(Tabs.FrmSettingDaryaftAllView) ?? new ucDaryaftAllView { Name = Tabs.FrmSettingDaryaftAllView };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabDAV);
                    tabDAV.Dock = DockStyle.Fill;
                    AddTab(tabDAV);
                    break;
                case Tabs.FrmSettingPardakhtAllView:
                    ucPardakhtAllView tabPAV = (ucPardakhtAllView)GetTab(Tabs.FrmSettingPardakhtAllView) ?? new ucPardakhtAllView { Name = Tabs.FrmSettingPardakhtAllView };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabPAV);
                    tabPAV.Dock = DockStyle.Fill;
                    AddTab(tabPAV);
                    break;
                case Tabs.FrmSettingsKartexAnbar:
                    ucKartexAnbar tabKX = (ucKartexAnbar)GetTab(Tabs.FrmSettingsKartexAnbar) ?? new ucKartexAnbar { Name = Tabs.FrmSettingsKartexAnbar };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabKX);
                    tabKX.Dock = DockStyle.Fill;
                    AddTab(tabKX);
                    break;
                case Tabs.FrmSettingSMS:
                    ucSMS tabSMS = (ucSMS)GetTab(Tabs.FrmSettingSMS) ?? new ucSMS { Name = Tabs.FrmSettingSMS };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabSMS);
                    tabSMS.Dock = DockStyle.Fill;
                    AddTab(tabSMS);
                    break;
                case Tabs.FrmSettingKalaItemAddHavalehEnteghaliBeinAnbar:
                    ucKalaItemAddHavalehEnteghaliBeinAnbar tabKEBA = (ucKalaItemAddHavalehEnteghaliBeinAnbar)GetTab(Tabs.FrmSettingKalaItemAddHavalehEnteghaliBeinAnbar) ?? new ucKalaItemAddHavalehEnteghaliBeinAnbar { Name = Tabs.FrmSettingKalaItemAddHavalehEnteghaliBeinAnbar };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabKEBA);
                    tabKEBA.Dock = DockStyle.Fill;
                    AddTab(tabKEBA);
                    break;
                case Tabs.FrmSettingHavalehAnbarKhorooji:
                    ucHavalehAnbarKhorooji tabHavalehAnbarKhorooji = (ucHavalehAnbarKhorooji)GetTab(Tabs.FrmSettingHavalehAnbarKhorooji) ?? new ucHavalehAnbarKhorooji { Name = Tabs.FrmSettingHavalehAnbarKhorooji };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabHavalehAnbarKhorooji);
                    tabHavalehAnbarKhorooji.Dock = DockStyle.Fill;
                    AddTab(tabHavalehAnbarKhorooji);
                    break;
                case Tabs.FrmSettingHavalehAnbarVoroodi:
                    ucHavalehAnbarVoroodi tabHavalehAnbarVoroodi = (ucHavalehAnbarVoroodi)GetTab(Tabs.FrmSettingHavalehAnbarVoroodi) ?? new ucHavalehAnbarVoroodi { Name = Tabs.FrmSettingHavalehAnbarVoroodi };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabHavalehAnbarVoroodi);
                    tabHavalehAnbarVoroodi.Dock = DockStyle.Fill;
                    AddTab(tabHavalehAnbarVoroodi);
                    break;
                case Tabs.FrmSettingPlayStation:
                    ucPlayStation tabPS = (ucPlayStation)GetTab(Tabs.FrmSettingPlayStation) ?? new ucPlayStation { Name = Tabs.FrmSettingPlayStation };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabPS);
                    tabPS.Dock = DockStyle.Fill;
                    AddTab(tabPS);
                    break;
                case Tabs.FrmSettingRepair:
                    ucRepair tabTR = (ucRepair)GetTab(Tabs.FrmSettingRepair) ?? new ucRepair { Name = Tabs.FrmSettingRepair };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabTR);
                    tabTR.Dock = DockStyle.Fill;
                    AddTab(tabTR);
                    break;
                case Tabs.FrmSettingFactorForooshCarwash:
                    ucFactorForooshCarwash tabCW = (ucFactorForooshCarwash)GetTab(Tabs.FrmSettingFactorForooshCarwash) ?? new ucFactorForooshCarwash { Name = Tabs.FrmSettingFactorForooshCarwash };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabCW);
                    tabCW.Dock = DockStyle.Fill;
                    AddTab(tabCW);
                    break;
                case Tabs.FrmSettingTaxDetailAdd:
                    ucTaxDetailAdd tabTD = (ucTaxDetailAdd)GetTab(Tabs.FrmSettingTaxDetailAdd) ?? new ucTaxDetailAdd { Name = Tabs.FrmSettingTaxDetailAdd };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabTD);
                    tabTD.Dock = DockStyle.Fill;
                    AddTab(tabTD);
                    break;
                case Tabs.FrmSettingTaxHeaderAdd:
                    ucTaxHeaderAdd tabTH = (ucTaxHeaderAdd)GetTab(Tabs.FrmSettingTaxHeaderAdd) ?? new ucTaxHeaderAdd { Name = Tabs.FrmSettingTaxHeaderAdd };
                    plNew.Controls.Clear();
                    plNew.Controls.Add(tabTH);
                    tabTH.Dock = DockStyle.Fill;
                    AddTab(tabTH);
                    break;
            }
        }
        #endregion

        #region btnOK_Click
        /// <summary>
        /// Saves every cached page whose Changed flag is set, in the order the pages were first
        /// shown. The first SaveSettings that returns false stops the loop and leaves the window
        /// open. Pages that already saved stay saved. For example, if Omoomi and then Kala were
        /// opened and both changed, Omoomi saves, and if Kala then fails, the window stays open
        /// with only Omoomi's changes written.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (ucBase tab in _Tabs)
            {
                if (tab.Changed)
                {
                    if (!tab.SaveSettings())
                    {
                        return;
                    }
                }
            }
            // Reached only when every changed page saved, or when none changed, so OK tells the
            // caller that nothing is left unsaved.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region btnCancel_Click
        /// <summary>
        /// Closes without calling SaveSettings, so edits held in cached pages are dropped along
        /// with the window.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region frmSettings_KeyDown
        /// <summary>
        /// F2 clicks btnFormul, which runs btnOK_Click, and Escape clicks btnCancel. Going through
        /// PerformClick keeps the permission gating from CheckMahdoodiat in effect for the keys as
        /// well.
        /// </summary>
        private void frmSettings_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnFormul.PerformClick();
                    break;
                case Keys.Escape:
                    btnCancel.PerformClick();
                    break;
            }
        }
        #endregion frmSettings_KeyDown

        /// <summary>
        /// Permissions are applied on Load rather than in the constructors, so they also override
        /// any preselection done by a constructor, for example by hiding plNew after a page was
        /// placed in it.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Standard designer disposal. Child controls, including the page currently inside plNew,
        /// are released through base.Dispose, while cached pages no longer parented to the form are
        /// not reached through the Controls tree, so they are disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _Tabs != null)
            {
                foreach (ucBase tab in _Tabs)
                {
                    if (tab.Parent == null)
                        tab.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the button strip docked at the bottom, the header at the top, and a
        /// split container with the tree in a fixed left pane and plNew inside groupBox1 on the
        /// right. The tree has eighteen top-level nodes. Nodes given a Tabs key select a page, and
        /// nodes without a Tag act as group headers that FindNode descends into and tv_AfterSelect
        /// ignores. The handlers for AfterSelect, Load and KeyDown and both button clicks are wired
        /// here, with btnFormul's click going to btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38});
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode41,
            treeNode42});
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode48,
            treeNode49,
            treeNode50});
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode52,
            treeNode53});
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("", new System.Windows.Forms.TreeNode[] {
            treeNode55,
            treeNode56});
            this.sPanelKeys1 = new ALSARIA.Controls.sPanelKeys();
            this.btnCancel = new ALSARIA.Controls.sButton();
            this.btnFormul = new ALSARIA.Controls.sButton();
            this.plHeader = new System.Windows.Forms.Panel();
            this.lnkTitle = new ALSARIA.Controls.sLinkButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new ALSARIA.Controls.sTreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.plNew = new System.Windows.Forms.Panel();
            this.sPanelKeys1.SuspendLayout();
            this.plHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sPanelKeys1
            // 
            this.sPanelKeys1.Controls.Add(this.btnCancel);
            this.sPanelKeys1.Controls.Add(this.btnFormul);
            this.sPanelKeys1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sPanelKeys1.Location = new System.Drawing.Point(0, 548);
            this.sPanelKeys1.Name = "sPanelKeys1";
            this.sPanelKeys1.Size = new System.Drawing.Size(954, 50);
            this.sPanelKeys1.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(12, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 31);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ThemeIconID = null;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFormul
            // 
            this.btnFormul.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnFormul.Image = ((System.Drawing.Image)(resources.GetObject("btnFormul.Image")));
            this.btnFormul.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormul.Location = new System.Drawing.Point(96, 10);
            this.btnFormul.Name = "btnFormul";
            this.btnFormul.Size = new System.Drawing.Size(92, 31);
            this.btnFormul.TabIndex = 0;
            this.btnFormul.Tag = "";
            this.btnFormul.Text = "";
            this.btnFormul.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFormul.ThemeIconID = null;
            this.btnFormul.UseVisualStyleBackColor = true;
            this.btnFormul.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // plHeader
            // 
            this.plHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plHeader.BackgroundImage")));
            this.plHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.plHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plHeader.Controls.Add(this.lnkTitle);
            this.plHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.plHeader.Location = new System.Drawing.Point(0, 0);
            this.plHeader.Name = "plHeader";
            this.plHeader.Size = new System.Drawing.Size(954, 54);
            this.plHeader.TabIndex = 3;
            // 
            // lnkTitle
            // 
            this.lnkTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkTitle.BackColor = System.Drawing.Color.Transparent;
            this.lnkTitle.Image = ((System.Drawing.Image)(resources.GetObject("lnkTitle.Image")));
            this.lnkTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkTitle.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkTitle.Location = new System.Drawing.Point(820, 9);
            this.lnkTitle.Name = "lnkTitle";
            this.lnkTitle.Size = new System.Drawing.Size(120, 21);
            this.lnkTitle.TabIndex = 0;
            this.lnkTitle.TabStop = true;
            this.lnkTitle.Text = "";
            this.lnkTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 54);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(954, 494);
            this.splitContainer1.SplitterDistance = 246;
            this.splitContainer1.TabIndex = 4;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "";
            treeNode1.Tag = Tabs.FrmSettingOmoomi;
            treeNode1.Text = "";
            treeNode1.ToolTipText = "";
            treeNode2.Name = "";
            treeNode2.Tag = Tabs.FrmSettingUserSettings;
            treeNode2.Text = "";
            treeNode3.Name = "";
            treeNode3.Tag = Tabs.FrmSettingTafsili;
            treeNode3.Text = "";
            treeNode4.Name = "";
            treeNode4.Tag = Tabs.FrmSettingKala;
            treeNode4.Text = "";
            treeNode5.Name = "";
            treeNode5.Text = "";
            treeNode6.Name = "";
            treeNode6.Tag = Tabs.FrmSettingKalaItemAddForoosh;
            treeNode6.Text = "";
            treeNode7.Name = "";
            treeNode7.Tag = Tabs.FrmSettingsFactorForooshView;
            treeNode7.Text = "";
            treeNode8.Name = "";
            treeNode8.Tag = Tabs.FrmSettingsFactorForoosh;
            treeNode8.Text = "";
            treeNode9.Name = "";
            treeNode9.Tag = Tabs.FrmSettingKhadamatItemAddForoosh;
            treeNode9.Text = "";
            treeNode10.Name = "";
            treeNode10.Text = "";
            treeNode11.Name = "";
            treeNode11.Tag = Tabs.FrmSettingKalaItemAddBargashAzForoosh;
            treeNode11.Text = "";
            treeNode12.Name = "";
            treeNode12.Tag = Tabs.FrmSettingFactorBargashtAzForoosh;
            treeNode12.Text = "";
            treeNode13.Name = "";
            treeNode13.Text = "";
            treeNode14.Name = "";
            treeNode14.Tag = Tabs.FrmSettingKalaItemAddKharid;
            treeNode14.Text = "";
            treeNode15.Name = "";
            treeNode15.Tag = Tabs.FrmSettingsFactorKharidView;
            treeNode15.Text = "";
            treeNode16.Name = "";
            treeNode16.Tag = Tabs.FrmSettingFactorKharid;
            treeNode16.Text = "";
            treeNode17.Name = "";
            treeNode17.Text = "";
            treeNode18.Name = "";
            treeNode18.Tag = Tabs.FrmSettingKalaItemAddBargashAzKharid;
            treeNode18.Text = "";
            treeNode19.Name = "";
            treeNode19.Tag = Tabs.FrmSettingFactorBargashtAzKharid;
            treeNode19.Text = "";
            treeNode20.Name = "";
            treeNode20.Text = "";
            treeNode21.Name = "";
            treeNode21.Tag = Tabs.FrmSettingBarghehHazineh;
            treeNode21.Text = "";
            treeNode21.ToolTipText = "";
            treeNode22.Name = "";
            treeNode22.Tag = Tabs.FrmSettingHavalehHesabdari;
            treeNode22.Text = "";
            treeNode23.Name = "";
            treeNode23.Tag = Tabs.FrmSettingVajhNaghd;
            treeNode23.Text = "";
            treeNode24.Name = "";
            treeNode24.Tag = Tabs.FrmSettingPardakhtAllView;
            treeNode24.Text = "";
            treeNode25.Name = "";
            treeNode25.Tag = Tabs.FrmSettingPardakhtChekView;
            treeNode25.Text = "";
            treeNode26.Name = "";
            treeNode26.Tag = Tabs.FrmSettingPardakhtChek;
            treeNode26.Text = "";
            treeNode27.Name = "";
            treeNode27.Tag = Tabs.FrmSettingDaryaftAllView;
            treeNode27.Text = "";
            treeNode28.Name = "";
            treeNode28.Tag = Tabs.FrmSettingDaryaftChekView;
            treeNode28.Text = "";
            treeNode29.Name = "";
            treeNode29.Tag = Tabs.FrmSettingDaryaftChek;
            treeNode29.Text = "";
            treeNode30.Name = "";
            treeNode30.Tag = Tabs.FrmSettingHavalehDaryaft;
            treeNode30.Text = "";
            treeNode31.Name = "";
            treeNode31.Tag = Tabs.FrmSettingHavalehPardakht;
            treeNode31.Text = "";
            treeNode32.Name = "";
            treeNode32.Tag = Tabs.FrmSettingAghsat;
            treeNode32.Text = "";
            treeNode33.Name = "";
            treeNode33.Tag = Tabs.FrmSettingChekDetail;
            treeNode33.Text = "";
            treeNode34.Name = "";
            treeNode34.Text = "";
            treeNode35.Name = "";
            treeNode35.Tag = Tabs.FrmSettingHavalehAnbarKhorooji;
            treeNode35.Text = "";
            treeNode36.Name = "";
            treeNode36.Tag = Tabs.FrmSettingHavalehAnbarVoroodi;
            treeNode36.Text = "";
            treeNode37.Name = "";
            treeNode37.Tag = Tabs.FrmSettingAnbarGardani;
            treeNode37.Text = "";
            treeNode38.Name = "";
            treeNode38.Tag = Tabs.FrmSettingKalaItemAddHavalehEnteghaliBeinAnbar;
            treeNode38.Text = "";
            treeNode39.Name = "";
            treeNode39.Text = "";
            treeNode40.Name = "";
            treeNode40.Tag = Tabs.FrmSettingsSanad;
            treeNode40.Text = "";
            treeNode41.Name = "";
            treeNode41.Tag = Tabs.FrmSettingTolid;
            treeNode41.Text = "";
            treeNode42.Name = "";
            treeNode42.Tag = Tabs.FrmSettingTamirat;
            treeNode42.Text = "";
            treeNode43.Name = "";
            treeNode43.Text = "";
            treeNode44.Name = "";
            treeNode44.Tag = Tabs.FrmSettingSMS;
            treeNode44.Text = "";
            treeNode45.Name = "";
            treeNode45.Tag = Tabs.FrmSettingPlayStation;
            treeNode45.Text = "";
            treeNode46.Name = "";
            treeNode46.Tag = Tabs.FrmSettingRepair;
            treeNode46.Text = "";
            treeNode47.Name = "";
            treeNode47.Tag = Tabs.FrmSettingFactorForooshCarwash;
            treeNode47.Text = "";
            treeNode48.Name = "";
            treeNode48.Tag = Tabs.FrmSettingsKartHesab;
            treeNode48.Text = "";
            treeNode49.Name = "";
            treeNode49.Tag = Tabs.FrmSettingsKartexAnbar;
            treeNode49.Text = "";
            treeNode50.Name = "";
            treeNode50.Tag = "";
            treeNode50.Text = "";
            treeNode51.Name = "";
            treeNode51.Text = "";
            treeNode52.Name = "";
            treeNode52.Tag = Tabs.FrmSettingTaxDetailAdd;
            treeNode52.Text = "";
            treeNode53.Name = "";
            treeNode53.Tag = Tabs.FrmSettingTaxHeaderAdd;
            treeNode53.Text = "";
            treeNode54.Name = "";
            treeNode54.Text = "";
            treeNode55.Name = "";
            treeNode55.Tag = Tabs.FrmSettingSaalMali;
            treeNode55.Text = "";
            treeNode56.Name = "";
            treeNode56.Tag = Tabs.FrmSettingRasGiriChek;
            treeNode56.Text = "";
            treeNode57.Name = "";
            treeNode57.Text = "";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode5,
            treeNode10,
            treeNode13,
            treeNode17,
            treeNode20,
            treeNode34,
            treeNode39,
            treeNode40,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode51,
            treeNode54,
            treeNode57});
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(246, 494);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterSelect);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.plNew);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(704, 494);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // plNew
            // 
            this.plNew.AutoScroll = true;
            this.plNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plNew.Location = new System.Drawing.Point(3, 19);
            this.plNew.Name = "plNew";
            this.plNew.Size = new System.Drawing.Size(698, 472);
            this.plNew.TabIndex = 0;
            // 
            // frmSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(954, 598);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.plHeader);
            this.Controls.Add(this.sPanelKeys1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmSettings";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSettings_KeyDown);
            this.sPanelKeys1.ResumeLayout(false);
            this.plHeader.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
