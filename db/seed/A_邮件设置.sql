-- Mail goes to an SMTP server on this machine.
INSERT INTO [A_邮件设置] (ID, SMTP服务器) VALUES (1, '127.0.0.1');
