/*
 * Shows the flow records of one contract both as a grid and as a tree, and fills read-only detail
 * fields when a tree node is selected. The constructor sets up the grid columns once. Init loads
 * the records for an id into lst_cf, binds a copy to the grid and builds the tree from parent
 * links, where a CH_ID of 0 marks a root and any other value is the parent's ID. The selection
 * handler finds a node's record in lst_cf by the ID kept in the node's Tag, so it reads whatever
 * the latest Init loaded.
 */
using ALSARIA.EntityView;
using ALSARIA.Trade.Control_BLL;
using ALSARIA.Trade.Control_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Static;

namespace ALSARIA.Trade.Control
{
    public partial class ucContractFlow : UserControl
    {
        /// <summary>
        /// Records from the latest Init call; the tree builder and the selection handler both read
        /// it, so it has to match what the tree shows.
        /// </summary>
        List<ContractFlowView> lst_cf;

        #region Constractor

        public ucContractFlow()
        {
            InitializeComponent();

            try
            {
                List<IntializeGrid> lstC = new List<IntializeGrid>();

                lstC.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_ActionType", NameFarsiCol = "عملیات" });
                lstC.Add(new IntializeGrid { NameEnglishCol = "Creator_Name", NameFarsiCol = "ایجاد کننده" });
                lstC.Add(new IntializeGrid { NameEnglishCol = "Dom_Title_CompletionStatus", NameFarsiCol = "وضعیت تکمیل" });
                lstC.Add(new IntializeGrid { NameEnglishCol = "CompletionDate", NameFarsiCol = "تاریخ تکمیل" });
                lstC.Add(new IntializeGrid { NameEnglishCol = "CompleterName", NameFarsiCol = "تکمیل کننده" });
                lstC.Add(new IntializeGrid { NameEnglishCol = "tabkhirName", NameFarsiCol = "تخصیر کننده" });


                lstC.Add(new IntializeGrid { NameEnglishCol = "TarikhSabt", NameFarsiCol = "تاریخ ثبت" });
                lstC.Add(new IntializeGrid { NameEnglishCol = "Desc", NameFarsiCol = "درباره" });

                // Every column gets the same width of 100 before the grid is initialized with
                // them.
                foreach (var item in lstC)
                {
                    item.Width = 100;
                }
                grcCTFlow.Initialize(lstC);
            }
            catch (Exception ex) { ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex); }
        }

        #endregion

        public void Init(int id)
        {
            stvCTFlow.Nodes.Clear();
            // An id of zero or less skips the database and shows an empty grid beside the already
            // cleared tree.
            if (id <= 0)
            {
                lst_cf = new List<ContractFlowView>();
                grcCTFlow.DataSource = lst_cf.ToList();
            }
            else
            {
                var gcdb = new ContractUcFlowBll(UserStatic.CurrentUser);
                using (Entity.HesabdariDBDataContext dataMshtracin = Entity.Global.GetDB())
                {
                    try
                    {
                        lst_cf = gcdb.GetListView(id, dataMshtracin);
                    }
                    catch (System.Exception ex)
                    {
                        // A failed load shows the error and leaves null here, which the check
                        // below turns into an empty list so binding and tree building still run.
                        lst_cf = null;
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    }


                }

                if (lst_cf == null)
                {
                    lst_cf = new List<ContractFlowView>();
                }

                grcCTFlow.DataSource = lst_cf.ToList();

                // Roots are records whose CH_ID is 0; for example a record with ID 5 and CH_ID 0
                // becomes a root, and a record with CH_ID 5 is placed beneath it.
                foreach (var item in lst_cf.Where(a => a.CH_ID == 0))
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = item.Dom_Title_ActionType;
                    tn.Tag = item.ID;
                    stvCTFlow.Nodes.Add(tn);
                    var lstSub = lst_cf.Where(a => a.CH_ID == item.ID).ToList();
                    if (lstSub.Any())
                    {
                        DisplayTreeNode(lstSub, tn);
                    }
                }

                stvCTFlow.ExpandAll();
            }

        }

        /// <summary>
        /// Adds each record under tnParent, then recurses into the records whose CH_ID equals its
        /// ID, searching all of lst_cf at each level. A record whose CH_ID matches no loaded ID is
        /// never shown in the tree.
        /// </summary>
        void DisplayTreeNode(List<ContractFlowView> lst, TreeNode tnParent)
        {
            foreach (var item in lst)
            {
                TreeNode tn = new TreeNode();
                tn.Text = item.Dom_Title_ActionType;
                tn.Tag = item.ID;
                tnParent.Nodes.Add(tn);
                var lstSub = lst_cf.Where(a => a.CH_ID == item.ID).ToList();
                if (lstSub.Any())
                {
                    DisplayTreeNode(lstSub, tn);
                }
            }
        }
        public TreeNode SelectedNode
        {
            get
            {
                return stvCTFlow.SelectedNode;
            }
        }

        /// <summary>
        /// Runs on the tree's AfterSelect event; a null node resets every detail field to zero or
        /// empty text.
        /// </summary>
        private void stvCTFlow_NodeMouseClick(object sender, TreeViewEventArgs e)
        {
            var node = e.Node;
            if (node == null)
            {
                uiInvoiceTrackingCode.Mat_ID = 0;
                uiTarikh_cf.SetIntegerDate(0);
                uclTarikhI_cf.SetIntegerDate(0);
                uclTarikhF_cf.SetIntegerDate(0);
                uitxtCreateName_cf.Text = string.Empty;
                uitxtNameAction_cf.Text = string.Empty;
                udtDateTime_cf.dtTarikh.SetIntegerDate(0);
                udtDateTime_cf.txtSaat.SetShortTime(0);
            }
            else
            {
                // The node's Tag holds the record's ID, converted back with Types.ToInt to find
                // the matching record in lst_cf.
                var cf = lst_cf.FirstOrDefault(a => a.ID == Types.ToInt(node.Tag));

                uiInvoiceTrackingCode.Mat_ID = cf.Mat_ID;
                uiTarikh_cf.SetIntegerDate(cf.Tarikh);
                uclTarikhI_cf.SetIntegerDate(cf.FromDate);
                uclTarikhF_cf.SetIntegerDate(cf.ToDate);
                uitxtCreateName_cf.Text = cf.Creator_Name;
                uitxtNameAction_cf.Text = cf.Dom_Title_ActionType;
                udtDateTime_cf.dtTarikh.SetIntegerDate(cf.TarikhSabt);
                udtDateTime_cf.txtSaat.SetShortTime(cf.SaatSabt);
            }



        }


    }
}
