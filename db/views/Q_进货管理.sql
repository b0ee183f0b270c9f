CREATE VIEW [Q_进货管理] AS
SELECT 进货单号, 进货日期, 数量, 订单金额 AS 金额, 已付款, 经手人, 供应商, 备注, State, 状态 FROM [S_进货单];
