// Written for ALSARIA from its callers (the forms' attachment buttons, ucKalaProperty): the attachments of
// one record (an AttachmentType and the record's code) in a ucAttachment that saves each change at once.
using System.Windows.Forms;
using ALSARIA.Enums;

namespace ALSARIA.UserControls.Forms
{
    public class frmAttachment : Controls.frmBaseView
    {
        public ucAttachment ucAttachment1;

        public frmAttachment(AttachmentType enumAttachmentType, long code)
        {
            ucAttachment1 = new ucAttachment { Dock = DockStyle.Fill, SaveImmediatly = true };
            ucAttachment1.Dom_ID_AttachmentType = enumAttachmentType;
            ucAttachment1.Reference_ID = code;
            Size = new System.Drawing.Size(800, 550);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(ucAttachment1);
            Load += (s, e) => ucAttachment1.RefreshImage();
        }
    }
}
