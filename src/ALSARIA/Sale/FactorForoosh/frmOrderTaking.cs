/*
 * Hosts the WPF ucStartup2 control inside a Windows Forms window, filling the form through an
 * ElementHost, and passes Print to the control's Init. Print looks up the user's Sale.Print
 * ShowPrice setting, prints the given id through SalePrint, and shows any exception in a message
 * box, returning false instead of throwing.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms.Integration;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Sale;
using ALSARIA.Static;
using ALSARIA.Trade.Sale.Wpf.Control;

namespace ALSARIA.Sale.FactorForoosh
{
    public class frmOrderTaking : frmBaseNew
    {
        public ucStartup2 uc;
        public ElementHost elementHost1;

        public frmOrderTaking()
        {
            InitializeComponent();

            elementHost1 = new ElementHost();
            elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(elementHost1);
            uc = new ucStartup2();
            elementHost1.Child = uc;
            uc.Focusable = true;
            // Print is handed over as a delegate; its bool result reports whether printing
            // completed without an exception.
            uc.Init(Print);
        }

        public bool Print(int id)
        {

            var showPrice = true;
            var s = new SettingStatic();
            using (var db = Global.GetDB())
            {
                var sv = s.GetUserSetting("Sale", "Sale.Print", "ShowPrice", db);
                // Only the exact string "false" hides prices; a missing setting or any other
                // value, including "False", keeps them shown.
                if (sv != null && sv.Value == "false")
                {
                    showPrice = false;
                }

                try
                {
                    var print = new SalePrint(CurrentUser);
                    print.PrintTakFactor( id, showPrice);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    return false;
                }
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmOrderTaking";
            this.Text = "سفارش گیری";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
