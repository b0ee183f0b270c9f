CREATE TABLE [S_盘点单_明细] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
<<<<<<< HEAD
  盘点单号 TEXT DEFAULT '',
  商品编号 TEXT DEFAULT '',
  商品名称 TEXT DEFAULT '',
  规格 TEXT DEFAULT '',
  单位 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  帐存数量 REAL DEFAULT 0,
  实盘数量 REAL DEFAULT 0,
  差异数量 REAL DEFAULT 0,
  成本价 REAL DEFAULT 0,
  原因 TEXT DEFAULT '',
  经手人 TEXT DEFAULT '',
  日期 DATETIME
=======
  仓库 TEXT DEFAULT ''
>>>>>>> main
);
