/*
 * Shows news records in a grid with a toolbar for adding, editing, deleting and refreshing them.
 * The constructor binds each toolbar button to its handler and sets up the grid from NewsBll.
 * Loading the form runs CheckMahdoodiat and then RefreshDG. Add and Edit open frmNewsAdd as a
 * dialog and reload the grid only when it returns OK. Grid double-clicks and keyboard shortcuts
 * call PerformClick on the toolbar buttons, so they run the same handlers and checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cryptography.Utilities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Help_BLL;
using ALSARIA.Help_BLL.models;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.UserControls;

namespace ALSARIA.Help{public class frmNewsView:frmBaseView{
private IContainer components=null;
private ucToolbarProperty ucToolbarProperty1;
private ucGridJanusProperty ucGridJanusProperty1;

public frmNewsView(){
#region 

InitializeComponent();

#endregion
#region 

// PerformClick on a toolbar button runs the Click delegate registered here.
var _MyButtons=new List<ToolbarButton>();
_MyButtons.Add(new ToolbarButton
{
Type=ButtonType.Add,
Click=AddButton_Click
});
_MyButtons.Add(new ToolbarButton
{
Type=ButtonType.Edit,
Click=EditButton_Click
});
_MyButtons.Add(new ToolbarButton
{
Type=ButtonType.Delete,
Click=DeleteButton_Click
});
_MyButtons.Add(new ToolbarButton
{
Type=ButtonType.Refresh,
Click=RefreshButton_Click
});

ucToolbarProperty1.Init(_MyButtons);

#endregion

#region Grid 

ucGridJanusProperty1.Initialize(new NewsBll(UserStatic.CurrentUser).Init());

ucGridJanusProperty1.DG.DoubleClick+=(sender,args)=>{
// In search mode a double-click does not open the edit dialog.
if(ForSearch)return;
ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
};

#endregion



}
#region Event Controls

private void dataload(object sender,EventArgs e){
	CheckMahdoodiat();
	RefreshDG();
}

#endregion

#region Method

/// <summary>
/// A null result from GetAllView becomes an empty list, so the grid shows no rows instead of
/// receiving null.
/// </summary>
public override void RefreshDG(){
var bl=new NewsBll(CurrentUser);
using(var cnn=GetCnn()){
var list=bl.GetAllView(cnn);
if(list==null) list=new List<NewsView>();
ucGridJanusProperty1.DataSource=list.ToList();
}
}
#endregion
#region Event ToolBar

private void AddButton_Click(object sender,EventArgs e){
frmNewsAdd frm=new frmNewsAdd(false);
if(frm.ShowDialog()==DialogResult.OK)
RefreshDG();
}

private void EditButton_Click(object sender,EventArgs e){
// Edit and Delete both do nothing when no row is selected.
if(ucGridJanusProperty1.CurrentRow()==null) return;
var bll=new NewsBll(UserStatic.CurrentUser);;
var frm=new frmNewsAdd(true);
// The record is fetched by the current row's key, and the context is disposed before the dialog
// opens.
using(var db=GetDb())
frm.MyObject=bll.GetByID(Types.ToInt(ucGridJanusProperty1.GetCurrentCode(ResourceLoader.DecodeResourceString(738))),db);
if(frm.ShowDialog()==DialogResult.OK)
RefreshDG();
}

private void DeleteButton_Click(object sender,EventArgs e){
if(ucGridJanusProperty1.CurrentRow()==null) return;
if(YesNoMessage.ShowMessage("آیا رکورد حذف شود ؟")!=DialogResult.Yes) return;
var bll=new NewsBll(UserStatic.CurrentUser);
var num=Types.ToInt(ucGridJanusProperty1.GetCurrentCode(ResourceLoader.DecodeResourceString(738)));
using(var db=GetDb()){
	// The transaction commits only when Delete returns true. A false result rolls back and shows
	// LastOperationResult, and an exception rolls back and shows its message.
	var tr=db.Database.BeginTransaction();
	try{
		if(bll.Delete(num,db))
		{tr.Commit();RefreshDG();}
		else
		{tr.Rollback();OkErrorMessage.ShowMessage(bll.LastOperationResult);}
	}catch(Exception ex){tr.Rollback();OkErrorMessage.ShowMessage(ex.Message);return;}
}
}

private void RefreshButton_Click(object sender,EventArgs e){
RefreshDG();
}
#endregion


private void DV_KeyDown(object sender,KeyEventArgs e){
if(e.KeyCode==Keys.Escape)//Cancel Key
{DialogResult=DialogResult.Cancel;Close();}

//enter
if(e.KeyCode==Keys.Enter && ucGridJanusProperty1.DG.Focused)
{
if(ForSearch)return;
ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
}
if(e.KeyCode==Keys.F7 && ForSearch)
return;
// Delete, like Enter, acts only while the grid has focus. F2, F3 and F5 work wherever focus is.
if(e.KeyCode==Keys.Delete && ucGridJanusProperty1.DG.Focused)//Delete
ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
//new
else if(e.KeyCode==Keys.F2)ucToolbarProperty1.Button(ButtonType.Add).PerformClick();
//edit
else if(e.KeyCode==Keys.F3)ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();

else if(e.Control&& e.KeyCode==Keys.E)
return;
else if(e.KeyCode==Keys.F5)//refresh
ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
}

protected override void Dispose(bool disposing){
if(disposing&&components!=null)
components.Dispose();
base.Dispose(disposing);
}

/// <summary>
/// The toolbar is docked at the top with a height of 31, and the grid fills the rest from y 31.
/// Load and KeyDown are hooked up at the end.
/// </summary>
private void InitializeComponent(){
this.ucToolbarProperty1=new ucToolbarProperty();
this.ucGridJanusProperty1=new ucGridJanusProperty();
this.SuspendLayout();
// 
// ucToolbarProperty1
// 
this.ucToolbarProperty1.Changed=false;
this.ucToolbarProperty1.Dock=DockStyle.Top;
this.ucToolbarProperty1.Font=new Font(ResourceLoader.DecodeResourceString(262),9F,FontStyle.Regular,GraphicsUnit.Point);
this.ucToolbarProperty1.Location=new Point(0,0);
this.ucToolbarProperty1.Margin=new Padding(0);
this.ucToolbarProperty1.Name=ResourceLoader.DecodeResourceString(1678);
this.ucToolbarProperty1.RightToLeft=RightToLeft.Yes;
this.ucToolbarProperty1.Size=new Size(674,31);
this.ucToolbarProperty1.TabIndex=40;
// 
// ucGridJanusProperty1
// 
this.ucGridJanusProperty1.Changed=false;
this.ucGridJanusProperty1.DataSource=null;
this.ucGridJanusProperty1.Dock=DockStyle.Fill;
this.ucGridJanusProperty1.Font=new Font(ResourceLoader.DecodeResourceString(262),9F,FontStyle.Regular,GraphicsUnit.Point);
this.ucGridJanusProperty1.Location=new Point(0,31);
this.ucGridJanusProperty1.Margin=new Padding(3,4,3,4);
this.ucGridJanusProperty1.Name=ResourceLoader.DecodeResourceString(808);
this.ucGridJanusProperty1.NextControlForSendingFocuse=null;
this.ucGridJanusProperty1.PrintSettings=null;
this.ucGridJanusProperty1.RightToLeft=RightToLeft.Yes;
this.ucGridJanusProperty1.ShowColumnHeader=true;
this.ucGridJanusProperty1.ShowFilterBar=true;
this.ucGridJanusProperty1.ShowGroupBox=false;
this.ucGridJanusProperty1.ShowGroupTotal=false;
this.ucGridJanusProperty1.ShowLblSelectAll=false;
this.ucGridJanusProperty1.ShowRowHeader=true;
this.ucGridJanusProperty1.ShowToolBar=true;
this.ucGridJanusProperty1.ShowTotalRow=false;
this.ucGridJanusProperty1.Size=new Size(674,468);
this.ucGridJanusProperty1.TabIndex=41;
// 
// frmNewsView
// 
this.AutoScaleDimensions=new SizeF(7F,16F);
this.AutoScaleMode=AutoScaleMode.Font;
this.ClientSize=new Size(674,499);
this.Controls.Add(this.ucGridJanusProperty1);
this.Controls.Add(this.ucToolbarProperty1);
this.Name=ResourceLoader.DecodeResourceString(5356);
this.Text=ResourceLoader.DecodeResourceString(5382);
this.Load+=new EventHandler(this.dataload);
this.KeyDown+=new KeyEventHandler(this.DV_KeyDown);
this.ResumeLayout(false);
}
}}
