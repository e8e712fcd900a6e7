/*
 * Shows the group records as a tree under one fixed root node. The constructor fills the tree
 * once: _fill clears the view, adds the root with Tag 0, loads every group through
 * GroohAshkhasBll.GetAllView, and passes both the list and the tree view to GroohAshkhasCreator to
 * build the nodes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;

namespace ALSARIA.UserControls;

public class ucGroohAshkhasTree : ucBase
{
	private IContainer components;

	private sTreeView sTreeView;

	public ucGroohAshkhasTree()
	{
		components = null;
		InitializeComponent();
		// Any exception while filling is discarded, so construction still succeeds and the tree
		// keeps whatever nodes were added before the failure.
		try
		{
			_fill();
		}
		catch
		{
		}
	}

	private void _fill()
	{
		sTreeView.Nodes.Clear();
		sTreeView.Nodes.Add(new TreeNode
		{
			ForeColor = Color.MediumBlue,
			Name = "Top",
			Tag = 0,
			ToolTipText = "تعریف نشده",
			Text = "سازمان",
			NodeFont = new Font("B Titr", 8f, FontStyle.Bold)
		});
		using HesabdariDBDataContext db = GetDb();
		List<OtherProperty> groohs = new GroohAshkhasBll(UserStatic.CurrentUser).GetAllView(db);
		new GroohAshkhasCreator().CreateGroohAshkhasInTree(groohs, sTreeView);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.sTreeView = new ALSARIA.Controls.sTreeView();
		this.SuspendLayout();
// sTreeView
		this.sTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
		this.sTreeView.HideSelection = false;
		this.sTreeView.Location = new System.Drawing.Point(0, 0);
		this.sTreeView.Name = "sTreeView";
		this.sTreeView.RightToLeftLayout = true;
		this.sTreeView.Size = new System.Drawing.Size(287, 259);
		this.sTreeView.TabIndex = 1;
// ucGroohAshkhasTree
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
		this.Controls.Add(this.sTreeView);
		this.Name = "ucGroohAshkhasTree";
		this.Size = new System.Drawing.Size(287, 259);
		this.ResumeLayout(false);
}
}
