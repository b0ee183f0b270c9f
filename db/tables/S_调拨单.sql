CREATE TABLE [S_调拨单] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
<<<<<<< HEAD
  订单号 TEXT DEFAULT '',
  日期 DATETIME,
  调出仓库 TEXT DEFAULT '',
  调入仓库 TEXT DEFAULT '',
  数量 REAL DEFAULT 0,
  经手人 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  State TEXT DEFAULT '0'
=======
  调入仓库 TEXT DEFAULT '',
  调出仓库 TEXT DEFAULT '',
  订单号 TEXT DEFAULT '',
  日期 DATETIME,
  经手人 TEXT DEFAULT '',
  State INTEGER DEFAULT 1
>>>>>>> main
);
