CREATE TABLE [S_盘点单] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
<<<<<<< HEAD
  盘点单号 TEXT DEFAULT '',
  日期 DATETIME,
  仓库 TEXT DEFAULT '',
  经手人 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  State TEXT DEFAULT '0'
=======
  仓库 TEXT DEFAULT ''
>>>>>>> main
);
