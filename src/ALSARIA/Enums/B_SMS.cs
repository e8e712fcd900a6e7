/*
 * Lists SMS action codes 1210–1215, plus the AmaliatSms_Sabt add, edit and delete codes 2772–2774.
 */
namespace ALSARIA.Enums
{
    public enum B_SMS { SmsAdd = 1210, SMSEdit = 1211, SMSDelete = 1212, SMSStart = 1213, SMSStop = 1214, SMSView = 1215, AmaliatSms_Sabt_Add = 2772, AmaliatSms_Sabt_Edit = 2773, AmaliatSms_Sabt_Delete = 2774 }
}
