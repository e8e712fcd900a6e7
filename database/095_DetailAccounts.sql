-- The detail accounts as the given SQL of the detail-account picker (036 ucTafsiliDal: GetByID, GetByCode, counts)
-- names them: HesabTafsili, the Tafsili rows with their financial unit as OrgID and their kind as NoeHesabID.
CREATE VIEW HesabTafsili AS
SELECT *, Pro_ID_VahedMali AS OrgID, Dom_ID_Noe AS NoeHesabID FROM Tafsili
GO
