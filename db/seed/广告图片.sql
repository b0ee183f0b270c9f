-- The picture slots of the phone shop's home page (Wap/Home.aspx: 排序 11-15 the slides, 16 the banner); the back office fills them.
INSERT INTO [广告图片] (图片, 链接, 排序, 类别) VALUES ('', '', 11, 'wap'), ('', '', 12, 'wap'), ('', '', 13, 'wap'), ('', '', 14, 'wap'), ('', '', 15, 'wap'), ('', '', 16, 'wap');
