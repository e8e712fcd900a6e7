/*
 * Builds a call-center main window on a two-row table. The toolbar sits in column 0 of the top
 * row, the info bar spans the bottom row, and a ucMain is placed in column 1 when the window is
 * first shown. Form1_Shown fills the toolbar with five fixed buttons and gives the info bar a
 * refresh button that calls ucMain.Init. All of that setup sits inside one try block. A failure at
 * any step shows an error message, and the steps after it are skipped.
 */
using ALSARIA.CallCenter.Campaign;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.StartUp;
public class frmMainMenuCallCenterOld : frmStartup
{
    /// <summary>
    /// Created in Form1_Shown rather than the designer, so it is null until the window has been
    /// shown.
    /// </summary>
    private ucMain ucMain1;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Column 0 is a fixed 60 pixels for the toolbar and column 1 takes the remaining width. The
    /// second row is a fixed 40 pixels for the info bar, which spans both columns.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel1;
    private ucInfo ucINfo1;
    private ucToolbarProperty ucToolbarProperty1;

    /// <summary>
    /// An exception anywhere in setup is shown through OkErrorMessage. For example, if
    /// ucToolbarProperty1.Init throws, the refresh button and info bar are never initialized.
    /// </summary>
    private void Form1_Shown(object sender, EventArgs e)
    {
        try
        {
            ucMain1 = new ucMain();
            ucMain1.Dock = DockStyle.Fill;
            // Column 1, row 0 is the percent-sized cell beside the toolbar, so ucMain fills the
            // area above the info bar.
            tableLayoutPanel1.Controls.Add(ucMain1, 1, 0);
            // These buttons are listed here with fixed names and titles instead of being taken
            // from LstMenu.
            var forms = new List<ToolbarButton>();
            forms.Add(new ToolbarButton()
            {
                Type = ButtonType.BigButton,
                Name = "Form121",
                Title = "نمایش سهمیه تماس",
                Image = ALSARIA.Resource.Images.Png(ImageType.Call_Campaign),
                DisplayStyle = ButtonDisplayStyle.ImageAndText,
                ShowToolTip = true,
            });
            forms.Add(new ToolbarButton()
            {
                Type = ButtonType.BigButton,
                Name = "Form122",
                Title = "ادامه تماس ها",
                Image = ALSARIA.Resource.Images.Png(ImageType.Plus),
                DisplayStyle = ButtonDisplayStyle.ImageAndText,
                ShowToolTip = true,
            });
            forms.Add(new ToolbarButton()
            {
                Type = ButtonType.BigButton,
                Name = "Form123",
                Title = "ابتدا تماس ها",
                Image = ALSARIA.Resource.Images.Png(ImageType.ArrowAt),
                DisplayStyle = ButtonDisplayStyle.ImageAndText,
                ShowToolTip = true,
            });
            forms.Add(new ToolbarButton()
            {
                Type = ButtonType.BigButton,
                Name = "Form120",
                Title = "تماس مجدد",
                Image = ALSARIA.Resource.Images.Png(ImageType.Recall),
                DisplayStyle = ButtonDisplayStyle.ImageAndText,
                ShowToolTip = true,
            });
            forms.Add(new ToolbarButton()
            {
                Type = ButtonType.BigButton,
                Name = "Form124",
                Title = "تماس با مشتری",
                Image = ALSARIA.Resource.Images.Png(ImageType.Call),
                DisplayStyle = ButtonDisplayStyle.ImageAndText,
                ShowToolTip = true,
            });


            ucToolbarProperty1.Init(forms, false);
            ucToolbarProperty1.SetLayoutStyle(ToolStripLayoutStyle.VerticalStackWithOverflow);
            // Icons here are scaled to 36 pixels square.
            ucToolbarProperty1.SetImageScalingSize(new Size(36, 36));
            var exit = new List<ToolbarButton>();

            exit.Add(new ToolbarButton()
            {
                Type = ButtonType.BigButton,
                Title = "تازه سازی",
                Image = Images.Png(ImageType.Refresh),
                Click = (s, e) =>
                {
                    // This runs later, on click, outside the setup try block. Nothing checks the
                    // connection first, and an exception from Init is not caught here.
                    ucMain1.Init();
                },
            });
            // The info bar receives the refresh button, the menu list, a callback into OpenForm,
            // and owner, CurrentVersion and lastSupportDate.
            ucINfo1.Init(exit, LstMenu, o => OpenForm(o), owner, CurrentVersion, lastSupportDate);
        }
        catch (Exception ex)
        {
            OkErrorMessage.ShowMessage(ex);
        }

    }

    /// <summary>
    /// Only designer controls exist after construction; ucMain1 is added when Shown fires.
    /// </summary>
    public frmMainMenuCallCenterOld()
    {
        ucMain1 = null;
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
        tableLayoutPanel1 = new TableLayoutPanel();
        ucINfo1 = new ucInfo();
        ucToolbarProperty1 = new ucToolbarProperty();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 2;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tableLayoutPanel1.Controls.Add(ucINfo1, 0, 1);
        tableLayoutPanel1.Controls.Add(ucToolbarProperty1, 0, 0);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
        tableLayoutPanel1.Size = new Size(648, 491);
        tableLayoutPanel1.TabIndex = 0;
        // 
        // ucINfo1
        // 
        ucINfo1.BackColor = Color.Bisque;
        tableLayoutPanel1.SetColumnSpan(ucINfo1, 2);
        ucINfo1.Dock = DockStyle.Fill;
        ucINfo1.Location = new Point(3, 454);
        ucINfo1.Name = "ucINfo1";
        ucINfo1.RightToLeft = RightToLeft.Yes;
        ucINfo1.Size = new Size(642, 34);
        ucINfo1.TabIndex = 0;
        // 
        // ucToolbarProperty1
        // 
        ucToolbarProperty1.Dock = DockStyle.Fill;
        ucToolbarProperty1.Location = new Point(588, 0);
        ucToolbarProperty1.Margin = new Padding(0);
        ucToolbarProperty1.Name = "ucToolbarProperty1";
        ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
        ucToolbarProperty1.Size = new Size(60, 451);
        ucToolbarProperty1.TabIndex = 4;
        // 
        // frmSystemControl2
        // 
        AllowDrop = true;
        AutoScaleMode = AutoScaleMode.None;
        BackgroundImageLayout = ImageLayout.Center;
        ClientSize = new Size(648, 491);
        Controls.Add(tableLayoutPanel1);
        Name = "frmSystemControl2";
        RightToLeft = RightToLeft.Yes;
        Text = "Valdator Approach";
        WindowState = FormWindowState.Maximized;
        Shown += Form1_Shown;
        tableLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
