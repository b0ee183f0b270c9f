INSERT INTO [销售设置] (ID, 网站名称) VALUES (1, '网上商城');
