CREATE VIEW [CaiGouDan] AS
SELECT 进货单号, 进货日期, 供应商 AS 供货商, 订单金额, 已付款 AS 付款, 备注 FROM [S_进货单] WHERE State=1;
