/*
 * Hosts a ucKalaItemAdd editor above a bottom toolbar as a dialog for adding or editing one
 * BargehDetail line. The constructor wires the toolbar buttons and sets up the editor for add or
 * edit mode. Taf_ID_Moshtari and MyObject forward their values to the editor. Accept reads the
 * edited entity back and closes with OK. Row-description display is switched on when the form is
 * first shown.
 */
using ALSARIA.Enums;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ALSARIA.Trade.Base_BLL.Models;
using ALSARIA.Trade.Base;

namespace ALSARIA.TrustedGoods.TrustedGoodsDaryaftiFolder;

public class frmKalaItemAddDaryaft : frmBaseNew
{
  private IContainer components = null;
  private ucToolbarProperty toolbar;
  private ucKalaItemAdd kalaItemAdd;

  public frmKalaItemAddDaryaft(bool forEdit, int satheGheymat)
  {
    InitializeComponent();
    var buttons = new List<ToolbarButton>();
    buttons.Add(new()
    {
      Type = ButtonType.AdvanceAndSpecialSettings,
      DisplayStyle = ButtonDisplayStyle.ImageAndText,
      Click = (a, b) => BtnAdvanceAndSpecialSettings_Click(a, b),
    });
    buttons.Add(new()
    {
      Type = ButtonType.Complete,
      Shortcut = Keys.F2,
      Click = (a, b) => BtnAccept_Click(a, b),
    });
    buttons.Add(new()
    {
      Type = ButtonType.Cancel,
      Shortcut = Keys.Escape,
      Click = (a, b) => BtnCancel_Click(a, b),
    });
    this.toolbar.Init(buttons, true, "");
    this.ForEdit = forEdit;
    // The price level goes to the editor exactly as passed in, and the edit flag selects the
    // editor's action type.
    var config = new KalaItemAddConfig
    {
      ShowSerialKala = true,
      CustomerPriceLevel = satheGheymat,
      Noe = NoeBargeh.Trustedbaji,
      ActionType = forEdit ? ALSARIA.Enums.FormActionType.Edit : ALSARIA.Enums.FormActionType.Add
    };
    this.kalaItemAdd.Init(config);
  }
  long tafIdMoshtari;
  public long Taf_ID_Moshtari
  {
    get => tafIdMoshtari;
    set
    {
      tafIdMoshtari = value;
      // Keeps the editor's customer id in step with the form, so callers should set this before
      // the user starts entering data.
      this.kalaItemAdd.Taf_ID_Moshtari = value;
    }
  }

  int satheGheymat;
  private int SatheGheymat
  {
    get { return satheGheymat; }
    set
    {
      // Clamps the value into the range 0 to 2, so 5 is stored as 2 and -1 as 0.
      satheGheymat = value > 2 ? 2 : value < 0 ? 0 : value;
    }
  }
  public override bool ForEdit
  {
    get => base.ForEdit;
    set
    {
      base.ForEdit = value;
      // Switches the caption between the edit title and the add title that InitializeComponent
      // starts with.
      this.Text = value ? "ویرایش کالا " : "افزودن کالا  ";
    }
  }

  ALSARIA.Entity.BargehDetail myObject;
  public ALSARIA.Entity.BargehDetail MyObject
  {
    get => myObject;
    set
    {
      myObject = value;
      // After OK, this property holds the object returned by GetData, not necessarily the instance
      // that was assigned.
      this.kalaItemAdd.SetData(value);
    }
  }

  void BtnAccept_Click(object a, EventArgs b)
  {
    myObject = this.kalaItemAdd.GetData();
    // A null result from GetData leaves the dialog open with no result set.
    if (myObject == null) return;
    this.Changed = true;
    this.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.Close();
  }
  void BtnCancel_Click(object a, EventArgs b)
  {
    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.Close();
  }

  private void frmKalaItemAddNew_KeyDown(object sender, KeyEventArgs e)
  {
    switch (e.KeyCode)
    {
      // Routes F2 and Escape through PerformClick, so keys and mouse clicks share the same
      // handlers.
      case Keys.F2: this.toolbar.Button(ButtonType.Complete).PerformClick(); break;
      case Keys.Escape: this.toolbar.Button(ButtonType.Cancel).PerformClick(); break;
    }
  }

  void Setting()
  {
    var config = new KalaItemAddSettingConfig();
    config.NamayeshSharhRadif = true;
    this.kalaItemAdd.SetSettings(config);
  }
  private void BtnAdvanceAndSpecialSettings_Click(object a, EventArgs b)
  {
  }

  private void frmKalaItemAddNew_Shown(object sender, EventArgs e)
  {
    // Settings are applied on Shown, after the editor has been configured in the constructor.
    this.Setting();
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
    this.toolbar = new ucToolbarProperty();
    this.kalaItemAdd = new ucKalaItemAdd();
    this.SuspendLayout();
    // 
    // toolbar
    // 
    this.toolbar.Dock = DockStyle.Bottom;
    this.toolbar.Location = new Point(0, 445);
    this.toolbar.Margin = new Padding(0);
    this.toolbar.Name = nameof(toolbar);
    this.toolbar.RightToLeft = RightToLeft.Yes;
    this.toolbar.Size = new Size(784, 34);
    this.toolbar.TabIndex = 41;
    // 
    // kalaItemAdd
    // 
    this.kalaItemAdd.ActionType = ALSARIA.Enums.FormActionType.Add;
    this.kalaItemAdd.Changed = false;
    this.kalaItemAdd.Dock = DockStyle.Fill;
    this.kalaItemAdd.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
    this.kalaItemAdd.Location = new Point(0, 0);
    this.kalaItemAdd.Name = nameof(kalaItemAdd);
    this.kalaItemAdd.RightToLeft = RightToLeft.Yes;
    this.kalaItemAdd.Size = new Size(784, 445);
    this.kalaItemAdd.TabIndex = 42;
    this.kalaItemAdd.Taf_ID_Moshtari = 0L;
    this.kalaItemAdd.TedeKalaForAlarm = 0d;
    // 
    // frmKalaItemAddDaryaft
    // 
    this.AutoScaleMode = AutoScaleMode.None;
    this.ClientSize = new Size(784, 479);
    this.Controls.Add(this.kalaItemAdd);
    this.Controls.Add(this.toolbar);
    this.Name = nameof(frmKalaItemAddDaryaft);
    this.Text = "افزودن کالا  ";
    this.Shown += new EventHandler(this.frmKalaItemAddNew_Shown);
    this.KeyDown += new KeyEventHandler(this.frmKalaItemAddNew_KeyDown);
    this.ResumeLayout(false);
  }
}
