namespace ALSARIA.Enums
{
    // Enums the human resources folders (101, 109, 141, 075, 084) name and no file holds.

    /// <summary>Domain ids the salary and time-card code compares with (NoeVaziat and NoeRadifProperties ids).</summary>
    public enum DomainEnum
    {
        Enable = NoeVaziat.Active,
        Yes = NoeVaziat.Yes,
        No = NoeVaziat.No,
        /// <summary>OtherProperty.Dom_ID of the tax table rows (جدول مالیاتی), as FrmJadvalMaliatiAdd stamps them.</summary>
        jadvalMaliat = NoeRadifProperties.JadvalMaliatAnvaEzafatKsoorat,
        /// <summary>Domain.Dom_ID of the POS providers (frmPosAdd's list).</summary>
        Pos = Enums.PosCompanyType,
        /// <summary>Report catalogue (117 FrmReportAdd): the list of a report's category (Attachment.Reference_ID, the ReportGroup
        /// member the report list, FrmReportGeneratorList, hands it), the attachment-type list, a template's attachment type
        /// and its file type (a Stimulsoft layout).</summary>
        AttachmentReferId = Enums.ReportGroup,
        AttachmentType = Enums.AttachmentType,
        Fixed_Reports = ALSARIA.Enums.AttachmentType.ReportsFile,
        AttachmentStimulsoft = ReportBuilderType.StimulsoftReport,
    }

    /// <summary>Permissions of the advance sheet forms (MosaedehBll); the ids of H_ASSISTANCE_SHEET.</summary>
    public enum FormsName
    {
        H_ASSISTANCE_SHEET = ALSARIA.Enums.H_ASSISTANCE_SHEET.HoghooghDastmozdBargehMosaedehView,
        H_ASSISTANCE_SHEET_ADD = ALSARIA.Enums.H_ASSISTANCE_SHEET.HoghooghDastmozdBargehMosaedehAdd,
        H_ASSISTANCE_SHEET_EDIT = ALSARIA.Enums.H_ASSISTANCE_SHEET.HoghooghDastmozdBargehMosaedehEdit,
        H_ASSISTANCE_SHEET_DELETE = ALSARIA.Enums.H_ASSISTANCE_SHEET.HoghooghDastmozdBargehMosaedehDelete,
    }

    /// <summary>TaskRequest.Dom_ID_Type; a request is the Task row type (TaskRequestDal counts codes among 1996).</summary>
    public enum TaskRequestType
    {
        Request = TaskRequestRowType.Task,
    }

    /// <summary>VallaZo.Dom_ID_Status of a response; an accepted response is a finalized one.</summary>
    public enum TaskRequestResponseStatus
    {
        Draft = VallaZoStatusType.Draft,
        Accepted = VallaZoStatusType.Finalize,
    }
}
