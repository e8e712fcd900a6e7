/*
 * Hosts an attachment control that fills the form, setting its attachment type and reference
 * before refreshing it.
 */
using ALSARIA.Enums;

namespace ALSARIA.UserControls.Forms
{
    public partial class FrmAttachmentView : Controls.frmBaseView
    {
        public FrmAttachmentView(AttachmentType type, int referenceId)
        {
            InitializeComponent();

            ucAttachment1.Reference_ID = referenceId;
            ucAttachment1.Dom_ID_AttachmentType = type;
            // Called after both values are set, so it does not use the designer defaults of
            // reference 0 and type JudgmentExecute.
            ucAttachment1.RefreshImage();

        }
    }
}
