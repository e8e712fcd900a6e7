// Written for ALSARIA from its callers: the message boxes of the screens (error, information, plain
// and yes/no), each a small right-to-left dialog whose ShowMessage returns how it was closed.
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Entity;

namespace ALSARIA.Controls.MessageForms
{
    /// <summary>
    /// Builds the whole dialog in its constructor from a message, title, text colour and the button
    /// results in order; subclasses only choose the colour and buttons, and the protected static
    /// Show displays an instance and returns the result of the button pressed.
    /// </summary>
    public class MessageFormBase : Form
    {
        protected readonly Label lblMessage;
        protected readonly FlowLayoutPanel pnlButtons;

        /// <summary>The last message shown by any message form (read by tests and logs).</summary>
        public static string LastMessage { get; private set; }

        protected MessageFormBase(string message, string title, Color color, params DialogResult[] buttons)
        {
            // Static and set when a form is constructed, not when it is shown, so it holds the
            // text of the newest message form even if that form was never displayed.
            LastMessage = message;
            Text = title ?? string.Empty;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Font = new Font("Tahoma", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 150);
            KeyPreview = true;

            lblMessage = new Label { Dock = DockStyle.Fill, Text = message ?? string.Empty, ForeColor = color, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(8) };
            pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            // The label is added before the bottom-docked panel, so docking, which lays out the
            // later-added control first, gives the panel the bottom strip and the label the rest;
            // swapping these two adds lets the label cover the buttons.
            Controls.Add(lblMessage);
            Controls.Add(pnlButtons);

            foreach (DialogResult r in buttons)
            {
                // The name is btn plus the result, e.g. btnYes, which the three-text YesNoMessage
                // overload looks up to change the yes button's caption.
                var b = new Button { Text = ButtonText(r), DialogResult = r, Width = 80, Name = "btn" + r };
                pnlButtons.Controls.Add(b);
                if (r == DialogResult.OK || r == DialogResult.Yes)
                    AcceptButton = b;
                // Enter presses OK or Yes; Escape presses Cancel or No, or the sole button on a
                // one-button form, so Escape on an error box returns OK.
                if (r == DialogResult.Cancel || r == DialogResult.No || buttons.Length == 1)
                    CancelButton = b;
            }
        }

        private static string ButtonText(DialogResult r)
        {
            // OK and any result not listed get the default confirm caption.
            switch (r)
            {
                case DialogResult.Yes: return "بله";
                case DialogResult.No: return "خیر";
                case DialogResult.Cancel: return "انصراف";
                default: return "تایید";
            }
        }

        /// <summary>Shows the form on the UI thread of the open forms; returns how it was closed.</summary>
        protected static DialogResult Show(Func<MessageFormBase> create)
        {
            // With no active form the dialog is shown without an owner; when called off the UI
            // thread, the call re-enters itself through the owner's Invoke so the form is created
            // and shown on that thread.
            Form owner = Form.ActiveForm;
            if (owner != null && owner.InvokeRequired)
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => Show(create)));
            // ShowDialog does not dispose the form, so the using block does once it closes.
            using (MessageFormBase f = create())
                return owner != null && !owner.IsDisposed ? f.ShowDialog(owner) : f.ShowDialog();
        }

        protected static string ExceptionText(Exception ex)
        {
            if (ex == null)
                return string.Empty;
            // Walks to the innermost exception but stops at the first HiException, so a
            // TargetInvocationException wrapping a HiException wrapping a SQL error shows the
            // HiException's text.
            while (ex.InnerException != null && !(ex is HiException))
                ex = ex.InnerException;
            return ex.Message;
        }
    }

    public class OkErrorMessage : MessageFormBase
    {
        public OkErrorMessage(string message, string title) : base(message, title, Color.DarkRed, DialogResult.OK) { }

        public static DialogResult ShowMessage(string message)
        {
            return ShowMessage(message, "خطا");
        }

        public static DialogResult ShowMessage(string message, string title)
        {
            return Show(() => new OkErrorMessage(message, title));
        }

        public static DialogResult ShowMessage(Exception ex)
        {
            return ShowMessage(ExceptionText(ex));
        }

        public static DialogResult ShowMessage(OperationResult result)
        {
            // A null result shows an empty box, and a missing Farsi text falls back to the English
            // one.
            return ShowMessage(result == null ? string.Empty : result.FarsiMessage ?? result.EnglishMessage);
        }
    }

    public class OkInfoMessage : MessageFormBase
    {
        public OkInfoMessage(string message, string title) : base(message, title, Color.DarkGreen, DialogResult.OK) { }

        public static DialogResult ShowMessage()
        {
            return ShowMessage("عملیات با موفقیت انجام شد");
        }

        public static DialogResult ShowMessage(string message)
        {
            return ShowMessage(message, "پیام");
        }

        public static DialogResult ShowMessage(string message, string title)
        {
            return Show(() => new OkInfoMessage(message, title));
        }
    }

    public class OkMessage : MessageFormBase
    {
        public OkMessage(string message, string title) : base(message, title, SystemColors.ControlText, DialogResult.OK) { }

        public static DialogResult ShowMessage(string message)
        {
            return ShowMessage(message, "پیام");
        }

        public static DialogResult ShowMessage(string message, string title)
        {
            return Show(() => new OkMessage(message, title));
        }
    }

    public class YesNoMessage : MessageFormBase
    {
        public YesNoMessage(string message, string title) : base(message, title, SystemColors.ControlText, DialogResult.Yes, DialogResult.No) { }

        public static DialogResult ShowMessage()
        {
            return ShowMessage("آیا اطمینان دارید؟");
        }

        /// <summary>The confirmation before an operation (070 production finalize); the flag asks for it as a warning.</summary>
        public static DialogResult ShowMessage(bool warning)
        {
            // Both branches ask the same question; the flag only switches the title to the warning
            // one.
            return warning ? ShowMessage("آیا اطمینان دارید؟", "هشدار") : ShowMessage();
        }

        public static DialogResult ShowMessage(string message)
        {
            return ShowMessage(message, "سوال");
        }

        public static DialogResult ShowMessage(string message, string title)
        {
            return Show(() => new YesNoMessage(message, title));
        }

        /// <summary>The third text is the caption of the yes button. Callers that give an empty second text pass the
        /// question first and the title last.</summary>
        public static DialogResult ShowMessage(string title, string message, string yesText)
        {
            // With an empty message the arguments shift: ShowMessage(q, "", t) shows q titled t,
            // and the yes caption stays the default.
            if (string.IsNullOrEmpty(message))
                return ShowMessage(title, yesText);
            return Show(() =>
            {
                var f = new YesNoMessage(message, title);
                if (!string.IsNullOrEmpty(yesText))
                    f.pnlButtons.Controls["btnYes"].Text = yesText;
                return f;
            });
        }

        /// <summary>The icon is not shown: these message forms draw no icon.</summary>
        public static DialogResult ShowMessage(string title, string message, MessageBoxIcon icon)
        {
            // The order is swapped here because this overload takes the title first.
            return ShowMessage(message, title);
        }
    }
}
