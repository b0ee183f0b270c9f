INSERT INTO [A_企业信息] (ID, 网站名称, 公司简称) VALUES (1, '订货系统', '本公司');
