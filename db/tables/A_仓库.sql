CREATE TABLE [A_仓库] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  仓库名称 TEXT DEFAULT '',
  成员 TEXT DEFAULT '',
<<<<<<< HEAD
  仓库编号 TEXT DEFAULT ''
=======
  仓库地址 TEXT DEFAULT '',
  仓管员 TEXT DEFAULT '',
  电话 TEXT DEFAULT '',
  仓库编号 TEXT DEFAULT '',
  默认仓库 BOOLEAN DEFAULT 0
>>>>>>> main
);
