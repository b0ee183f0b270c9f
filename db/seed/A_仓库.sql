INSERT INTO [A_仓库] (ID, 仓库名称, 成员) VALUES (1, '总仓', '1|');
