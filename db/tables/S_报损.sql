CREATE TABLE [S_报损] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
<<<<<<< HEAD
  日期 DATETIME,
  商品编号 TEXT DEFAULT '',
  商品名称 TEXT DEFAULT '',
  规格 TEXT DEFAULT '',
  单位 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  报损数量 REAL DEFAULT 0,
  成本价 REAL DEFAULT 0,
  经手人 TEXT DEFAULT '',
  备注 TEXT DEFAULT ''
=======
  仓库 TEXT DEFAULT ''
>>>>>>> main
);
