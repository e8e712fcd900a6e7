/*
 * Gates the window behind a login dialog loaded by name through HIAssembly and closes the
 * application unless that dialog returns OK. After that, each button builds a fresh form from the
 * HI.Purchase namespaces and shows it modelessly.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.Purchase
{
    public partial class Form1 : Form
    {


        public Form1()
        {
            InitializeComponent();
        }

        // ---- شروع کد تست برای جستجوی فرم ----
        private void btnOpenFormAssembly_Click(object sender, EventArgs e)
        {

            ALSARIA.Purchase.FactorKharid.frmFactorKharidView p = new ALSARIA.Purchase.FactorKharid.frmFactorKharidView();
            // Show is modeless and each click makes a new instance, so repeated clicks open
            // several independent windows.
            p.Show();
        }


        private void btnNewFactorSearchAssembly_Click(object sender, EventArgs e)
        {

            // The false argument is passed as it stands to frmFactorKharidAdd, and the same value
            // goes to frmBargashtAzKharidAdd below.
            ALSARIA.Purchase.FactorKharid.frmFactorKharidAdd _newForm = new ALSARIA.Purchase.FactorKharid.frmFactorKharidAdd(false);
            _newForm.Show();
        }

        // ---- پایان کد تست برای جستجوی فرم ----



        // ---- شروع کد تست برای جستجوی فرم ----
        private void btnOpenRequestForPurchaseCommercialPerameterAssembly_Click(object sender, EventArgs e)
        {

            ALSARIA.Purchase.BargashtAzKharid.frmBargashtAzKharidView p = new ALSARIA.Purchase.BargashtAzKharid.frmBargashtAzKharidView();
            p.Show();
        }


        private void btnNewRequestForPurchaseCommercialPerameterAssembly_Click(object sender, EventArgs e)
        {

            ALSARIA.Purchase.BargashtAzKharid.frmBargashtAzKharidAdd _newForm = new ALSARIA.Purchase.BargashtAzKharid.frmBargashtAzKharidAdd(false);
            _newForm.Show();
        }

        // ---- پایان کد تست برای جستجوی فرم ----


        private void Form1_Load(object sender, EventArgs e)
        {

            Form loginForm = (new HIAssembly()).LoadFormWithAssembly("LoginAssembly", "LoginForm", new object[] { true });
            // The null test runs first so ShowDialog is never called on a missing form. Any result
            // other than OK, such as a closed dialog, counts as a failed login.
            if (loginForm == null || loginForm.ShowDialog() != DialogResult.OK)
            {
                Application.Exit();
            }
        }
    }
}
