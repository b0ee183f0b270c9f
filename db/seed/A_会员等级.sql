INSERT INTO [A_会员等级] (ID, 名称, 折扣) VALUES (1, '普通会员', 1);
