CREATE TABLE [S_调拨单_明细] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  订单号 TEXT DEFAULT '',
<<<<<<< HEAD
=======
  日期 DATETIME,
>>>>>>> main
  商品编号 TEXT DEFAULT '',
  商品名称 TEXT DEFAULT '',
  规格 TEXT DEFAULT '',
  单位 TEXT DEFAULT '',
<<<<<<< HEAD
  数量 REAL DEFAULT 0,
  调出仓库 TEXT DEFAULT '',
  调入仓库 TEXT DEFAULT '',
  日期 DATETIME
=======
  数量 REAL DEFAULT 0
>>>>>>> main
);
