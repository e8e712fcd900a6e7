-- The permissions FrmProfitCost (125, profit and loss) looks up by name in the accounting group
-- (OperationSystem.Hesabdari 4174), which no permission enum of 128 fills: search and print.
INSERT INTO AmaliateSystem (ID, Name, Sharh, AS_ID) VALUES
(98311, N'AccountingReport.FrmProfitCost.Item.Search!', N'AccountingReport.FrmProfitCost.Item.Search!', 4174),
(98312, N'AccountingReport.FrmProfitCost!', N'AccountingReport.FrmProfitCost!', 4174);
GO
