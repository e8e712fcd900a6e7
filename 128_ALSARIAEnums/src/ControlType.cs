namespace ALSARIA.Enums
{
    public enum ControlType
    {
        TextSimple = 557, TextNumeric = 558, TextDecimal = 559, Date = 560, Time = 561, CheckBox = 562, ComboBox = 563, DateTime = 564, Label = 565,
        Button = 566, ucGridView = 567, ucGridJanus = 568, ucAnbar = 569, ucVahed = 570, ucGroohKala = 571, ucKala = 572, ucGroohAshkhas = 573,
        ucGroohHazineh = 574, ucGroohKhadamat = 575, ucTafsiliShakhs = 576, ucTafsiliBank = 577, ucTafsiliHazineh = 578, ucTafsiliKhadamat = 579,
        ucTafsiliSandoogh = 580, ucTafsiliProjeh = 581, ucKol = 582, ucMoin = 583, ucFinance = 584, ucOrganization = 585, ucAccount = 586, ucAutoCode = 587,
        CarPlaque = 1318, PhotoViewer = 1438, ucOtherPropertyDropdown = 1504, DomainDropdown = 2197, ucOrganizationChecked = 2209
    }
}
