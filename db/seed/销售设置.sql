INSERT INTO [销售设置] (ID, 网站名称, 积分设置) VALUES (1, '网上商城', '1');
