-- The online payment methods that ShopAdmin/alipay.aspx sets up (each off until switched on).
INSERT INTO [在线支付] (支付方式, 状态) VALUES ('支付宝', '停用'), ('财付通', '停用'), ('网银', '停用'), ('快钱', '停用');
