CREATE VIEW [S_调拨] AS
SELECT d.日期, m.商品编号, m.商品名称, d.调出仓库, d.调入仓库, m.单位, m.数量, d.经手人, d.备注
FROM [S_调拨单] d INNER JOIN [S_调拨单_明细] m ON m.订单号 = d.订单号;
