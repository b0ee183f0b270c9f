INSERT INTO [A_会员等级] (ID, 名称, 折扣) VALUES (1, '普通会员', 1);
-- The six member levels whose prices are 会员价格1..6 of S_商品库存 (the goods pages name all six).
INSERT INTO [A_会员等级] (ID, 名称, 折扣) VALUES (2, '银卡会员', 1);
INSERT INTO [A_会员等级] (ID, 名称, 折扣) VALUES (3, '金卡会员', 1);
INSERT INTO [A_会员等级] (ID, 名称, 折扣) VALUES (4, '白金会员', 1);
INSERT INTO [A_会员等级] (ID, 名称, 折扣) VALUES (5, '钻石会员', 1);
INSERT INTO [A_会员等级] (ID, 名称, 折扣) VALUES (6, '批发会员', 1);
