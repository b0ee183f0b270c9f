-- The article the shop header's 帮助中心 (Mall/ShopNews.aspx) shows first; the back office (ShopAdmin/News.aspx) edits it.
INSERT INTO [News] (标题, 类别) VALUES ('关于我们', '关于我们');
