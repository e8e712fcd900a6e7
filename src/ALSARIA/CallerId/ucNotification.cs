// The incoming-call pop: the caller's number and, when known, the person; buttons open the customer
// (by number) or a new sale invoice for the person's detail account.
using ALSARIA.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.CallerId
{
    public class ucNotification : UserControl
    {
        private readonly Action<string> _onCustomerClick;
        private readonly Action<long> _onSaleClick;
        private readonly Label lblInfo = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, RightToLeft = RightToLeft.Yes };
        /// <summary>
        /// Both buttons dock right, so the one added last (customer) lands at the far right.
        /// </summary>
        private readonly Button btnCustomer = new Button { Text = "مشتری", Width = 90, Dock = DockStyle.Right };
        private readonly Button btnSale = new Button { Text = "فاکتور فروش", Width = 90, Dock = DockStyle.Right };
        private string _tel;
        private People _people;

        public ucNotification(Action<string> onCustomerClick, Action<long> onSaleClick)
        {
            _onCustomerClick = onCustomerClick;
            _onSaleClick = onSaleClick;
            // The fixed size matters because the caller sizes the notification window from Width
            // and Height.
            Size = new Size(360, 120);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(btnSale);
            buttons.Controls.Add(btnCustomer);
            Controls.Add(lblInfo);
            Controls.Add(buttons);
            btnCustomer.Click += (s, e) => { _onCustomerClick?.Invoke(_tel); CloseHost(); };
            // With no matched person or no detail account, the sale button falls back to opening
            // the customer by number.
            btnSale.Click += (s, e) =>
            {
                if (_people != null && _people.Taf_ID.HasValue)
                    _onSaleClick?.Invoke(_people.Taf_ID.Value);
                else
                    _onCustomerClick?.Invoke(_tel);
                CloseHost();
            };
        }

        /// <summary>
        /// SetData must run before either button is clicked, since both read _tel and _people; a
        /// null person shows only the number.
        /// </summary>
        public void SetData(string tel, People people)
        {
            _tel = tel;
            _people = people;
            lblInfo.Text = people == null
                ? "تلفن : " + tel
                : $"تلفن : {tel}\nکد: {people.Code}\nنام: {people.FirstName} {people.LastName}\nآدرس: {people.AddressHome}";
        }

        private void CloseHost()
        {
            // FindForm returns the hosting window; if the control is not hosted, nothing is
            // closed.
            FindForm()?.Close();
        }
    }
}
