CREATE TABLE [S_进货单_明细] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  进货单号 TEXT DEFAULT '',
<<<<<<< HEAD
=======
  仓库 TEXT DEFAULT '',
  日期 DATETIME,
  供应商 TEXT DEFAULT '',
>>>>>>> main
  商品编号 TEXT DEFAULT '',
  商品名称 TEXT DEFAULT '',
  规格 TEXT DEFAULT '',
  单位 TEXT DEFAULT '',
<<<<<<< HEAD
  仓库 TEXT DEFAULT '',
  数量 REAL DEFAULT 0,
  进货价 REAL DEFAULT 0,
  合计 REAL DEFAULT 0,
  供应商 TEXT DEFAULT '',
  日期 DATETIME,
  经手人 TEXT DEFAULT '',
  State TEXT DEFAULT '0',
  已交货 REAL DEFAULT 0
=======
  数量 REAL DEFAULT 0,
  进货价 REAL DEFAULT 0,
  合计 REAL DEFAULT 0,
  经手人 TEXT DEFAULT '',
  State INTEGER DEFAULT 1
>>>>>>> main
);
