-- The shop's guest client (appSettings DemoID).
INSERT INTO [Client] (ID, 用户名, 密码, 公司, 姓名, 会员等级, 仓库) VALUES (1, 'guest', '', '散客', '散客', '普通会员', '总仓');
