/*
 * Builds the car-wash main window. The constructor lays out a bottom info bar and a right-docked
 * vertical toolbar. On first show, Form1_Shown turns the window into an MDI container under a
 * DevExpress DocumentManager. InitCarWash fills the toolbar from eight fixed LstMenu entries and
 * creates a plain panel with a centered shop background. That panel then goes into a child form
 * named "mdi" and is added as a document. Toolbar buttons open their form through OpenForm.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.StartUp;
public class frmMainMenuCarwash : frmStartup
{
    /// <summary>
    /// Created by InitCarWash and hosted in the "mdi" document; it stays null until the window is
    /// shown.
    /// </summary>
    private UserControl panProgram;

    private DocumentManager documentManager;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private ucInfo ucINfo1;
    private ucToolbarProperty ucToolbarProperty1;
    /// <summary>
    /// Only the document whose form was named "mdi" by CreateMdi gets close, float and dock
    /// enabled.
    /// </summary>
    private void documentManager_DocumentActivate(object sender, DocumentEventArgs e)
    {
        if (e.Document != null)
        {
            var form = e.Document.Form;
            if (form.GetType() != null && form.Name == "mdi")
            {
                e.Document.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
                e.Document.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
                e.Document.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            }
        }

    }

    /// <summary>
    /// documentManager_DocumentActivate relies on this "mdi" name to recognize the host document.
    /// </summary>
    private Form CreateMdi()
    {
        Form NewForm = new()
        {
            Name = "mdi",
            Text = "فرم اصلی"
        };
        return NewForm;
    }

    private void InitCarWash()
    {
        // The panel only shows a centered background image; it holds no controls of its own.
        panProgram = new UserControl() { BackgroundImage = Images.Bg(BgType.Shop), BackgroundImageLayout = ImageLayout.Center, };
        panProgram.Dock = DockStyle.Fill;
        // Keeps the entries whose ID is in the fixed list, in LstMenu order; IDs missing from
        // LstMenu add no button.
        var forms = LstMenu.Where(o => (new List<int> { 519, 520, 521, 522, 523, 524, 642, 643 }).Contains(o.ID)).ToList();
        var buttons = new List<ToolbarButton>();
        foreach (var form in forms)
        {
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.BigButton,
                Name = "Form" + form.ID.ToString(),
                Title = form.Place_Title,
                Image = ALSARIA.Resource.Images.Png(form.IconName),
                DisplayStyle = ButtonDisplayStyle.ImageAndText,
                ShowToolTip = true,
                Click = (s, e) =>
                {
                    // Each iteration captures its own form variable, so each button opens the ID
                    // it was built from.
                    this.OpenForm(form.ID);
                }
            });
        }

        ucToolbarProperty1.Init(buttons, false);
        ucToolbarProperty1.SetLayoutStyle(ToolStripLayoutStyle.VerticalStackWithOverflow);
        ucToolbarProperty1.SetImageScalingSize(new Size(32, 32));
        var exit = new List<ToolbarButton>();

        // The exit list is empty here, so the info bar gets only the menu list, the OpenForm
        // callback, and owner, CurrentVersion and lastSupportDate.
        ucINfo1.Init(exit, LstMenu, o => OpenForm(o), owner, CurrentVersion, lastSupportDate);
    }

    /// <summary>
    /// InitCarWash must run before CreateMdi's form is filled, since it creates panProgram. The
    /// container flag is set before the manager takes this form as MdiParent.
    /// </summary>
    private void Form1_Shown(object sender, EventArgs e)
    {
        IsMdiContainer = true;
        documentManager = new DocumentManager();
        // Document layout stays left-to-right while the form itself is right-to-left.
        documentManager.RightToLeftLayout = DevExpress.Utils.DefaultBoolean.False;
        documentManager.MdiParent = this;
        documentManager.DocumentActivate += documentManager_DocumentActivate;
        SetMdiParent(this);
        InitCarWash();
        var form = CreateMdi();
        form.Controls.Add(panProgram);
        // The form is added as a document before Show so it opens inside the manager's view.
        documentManager.View.AddDocument(form);
        form.Show();
    }

    public frmMainMenuCarwash()
    {
        panProgram = null;
        components = null;
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        ucINfo1 = new ucInfo();
        ucToolbarProperty1 = new ucToolbarProperty();
        SuspendLayout();
        // 
        // ucINfo1
        // 
        ucINfo1.BackColor = Color.Bisque;
        ucINfo1.Dock = DockStyle.Bottom;
        ucINfo1.Location = new Point(0, 457);
        ucINfo1.Name = "ucINfo1";
        ucINfo1.RightToLeft = RightToLeft.Yes;
        ucINfo1.Size = new Size(648, 34);
        ucINfo1.TabIndex = 0;
        // 
        // ucToolbarProperty1
        // 
        ucToolbarProperty1.Dock = DockStyle.Right;
        ucToolbarProperty1.Location = new Point(588, 0);
        ucToolbarProperty1.Margin = new Padding(0);
        ucToolbarProperty1.Name = "ucToolbarProperty1";
        ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
        ucToolbarProperty1.Size = new Size(60, 457);
        ucToolbarProperty1.TabIndex = 4;
        // 
        // frmMainMenu
        // 
        AllowDrop = true;
        AutoScaleMode = AutoScaleMode.None;
        BackgroundImageLayout = ImageLayout.Center;
        ClientSize = new Size(648, 491);
        Controls.Add(ucToolbarProperty1);
        Controls.Add(ucINfo1);
        Name = "frmMainMenu";
        RightToLeft = RightToLeft.Yes;
        Text = "Valdator Approach";
        WindowState = FormWindowState.Maximized;
        Shown += Form1_Shown;
        ResumeLayout(false);
    }

    #endregion
}
