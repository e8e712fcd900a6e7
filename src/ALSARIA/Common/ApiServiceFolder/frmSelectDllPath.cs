/*
 * Loads an extension assembly named after a Domain record and lists its types in a tree.
 * Double-clicking a type adds its public methods beneath it. Double-clicking a method records
 * NameSpace, ClassName, MethodName and Parameters and presses OK. The constructor must fetch
 * EntityDll before BuildNode runs, because the file path is built from its Title. _typeList and
 * _methodList keep the reflection results so that a node's text can be mapped back to a Type or
 * MethodInfo.
 */
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Common_BLL;
using ALSARIA.Static;

namespace ALSARIA.Common.ApiServiceFolder
{
    public partial class frmSelectDllPath : frmBaseNew
    {
        public string NameSpace { get; set; }
        public string ClassName { get; set; }
        public string MethodName { get; set; }
        public string Parameters { get; set; }
        public Domain EntityDll { get; set; }
        /// <summary>
        /// Relative path, so it resolves against the process's current directory; BuildNode combines
        /// it with Title and ".dll".
        /// </summary>
        private string _dllSrc= @".\Extensions";
        /// <summary>
        /// Stays null until BuildNode loads an assembly; double-click returns early while it is
        /// null, so a missing file leaves the tree inert.
        /// </summary>
        private List<Type> _typeList=null;
        private List<MethodInfo> _methodList = null;
        public frmSelectDllPath(int dom_ID_Dll)
        {
            InitializeComponent();
            var li = new List<ToolbarButton>
            {
                new ToolbarButton()
                {
                    Type = ButtonType.btnOk, Click = btnSelect_Click, Shortcut = "f2"
                },
                new ToolbarButton()
                {
                    Type = ButtonType.btnCancel, Click = btnCancel_Click, Shortcut = "F8"
                }
            };
            ucToolbar.Init(li, true, "");
            using (var db = GetDb())
            {
                EntityDll = new DomainBll(UserStatic.CurrentUser).GetByID(dom_ID_Dll, db);
            }
            BuildNode();
        }
        /// <summary>
        /// Builds one top-level node per type. Name holds the namespace, Text holds the type name
        /// and Tag "1" marks the level. When the file is missing, it shows the path and returns
        /// with an empty tree.
        /// </summary>
        private void BuildNode()
        {
            treeView.Nodes.Clear();
            string path = Path.Combine(_dllSrc, EntityDll.Title + ".dll");
            if (!File.Exists(path))
            {
                OkErrorMessage.ShowMessage("آدرس فایل وارد شده معتبر نیست" + Environment.NewLine + path);
                return;
            }
            var assembley = Assembly.LoadFrom(path);
            if (assembley == null)
            {
                OkErrorMessage.ShowMessage("فایل انتخاب شده فاقد اطلاعات میباشد");
                return;
            }
            // GetTypes returns every type in the assembly, including non-public ones; later
            // lookups match on the simple name, so the first type with a given Name wins.
            _typeList = assembley.GetTypes().ToList();

            TreeNode n = null;

            foreach (var a in _typeList)
            {
                n = new TreeNode();
                n.Name = a.Namespace;
                n.Text = a.Name;
                n.Tag = "1";
                treeView.Nodes.Add(n);
            }
        }

        /// <summary>
        /// Closes with OK only when namespace, class and method are all set; otherwise the dialog
        /// stays open.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (Types.IsNull(NameSpace) || Types.IsNull(ClassName) || Types.IsNull(MethodName))
            {
              
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmSelectDLL_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F2 presses the same OK button that a method double-click presses.
        /// </summary>
        private void frmSelectDLL_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbar.Button(ButtonType.btnOk).PerformClick();
                    break;

            }
        }

        private void treeView_DoubleClick(object sender, EventArgs e)
        {
            var selectedNode = treeView.SelectedNode;
            if (selectedNode == null || _typeList == null)
            {
                return;
            }
            // Tag holds the node level as text: "1" for a type node and "2" for a method node.
            int currentLevel = Types.ToInt(selectedNode.Tag.ToString());
            if (currentLevel == 1)
            {
                var selectedType =
                    _typeList.FirstOrDefault(a => a.Name.Equals(treeView.SelectedNode.Text));
                // GetMethods returns the public methods, inherited ones included, such as
                // ToString; selecting a type stores its namespace and class name but no method
                // yet.
                _methodList = selectedType.GetMethods().ToList();
                TreeNode n=null;

                selectedNode.Nodes.Clear();
                foreach (var am in _methodList)
                {
                    n = new TreeNode();
                    n.Text = am.Name;
                    n.Tag = "2";
                    selectedNode.Nodes.Add(n);
                }
                selectedNode.Expand();
                NameSpace = selectedNode.Name;
                ClassName = selectedNode.Text;
            }
            else if (currentLevel == 2)
            {
                // Searches by name in the methods of the parent type node, so overloads resolve to
                // the first with that name.
                var parentNode = selectedNode.Parent;
                var selectedMethodInfo =
                  _typeList.FirstOrDefault(a => a.Name.Equals(parentNode.Text)).GetMethods().FirstOrDefault(a => a.Name.Equals(treeView.SelectedNode.Text));
                var parmList = selectedMethodInfo.GetParameters();
                string parameters = "";
                // Each parameter adds its name and full type name; for example, a parameter int id
                // adds id and System.Int32.
                foreach (var parm in parmList)
                {
                    parameters += " // اسم پارامتر" + parm.Name + " نوع پارامتر" + (parm.ParameterType.FullName ?? parm.ParameterType.ToString()) +"  " ;

                }
                if (parameters.EndsWith("|"))
                {
                    parameters=parameters.Substring(0,parameters.Length-1);
                }

                // NameSpace and ClassName are taken from the parent type node before pressing OK.
                NameSpace = parentNode.Name;
                ClassName = parentNode.Text;
                MethodName = selectedNode.Text;
                Parameters = parameters;
                ucToolbar.Button(ButtonType.btnOk).PerformClick();
            }
        }
    }
}
