-- The administrator; 密码 is FunClass.md5("123456", 32).
INSERT INTO [A_人事] (ID, 姓名, 密码, 部门, 默认仓库) VALUES (1, '管理员', 'e10adc3949ba59abbe56e057f20f883e', '总部', '总仓');
