CREATE TABLE [C_其它出库_明细] (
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
  仓库 TEXT DEFAULT '',
  数量 REAL DEFAULT 0,
  价格 REAL DEFAULT 0,
  合计 REAL DEFAULT 0,
  日期 DATETIME,
  经手人 TEXT DEFAULT '',
  State TEXT DEFAULT '0'
=======
  数量 REAL DEFAULT 0,
  仓库 TEXT DEFAULT '',
  经手人 TEXT DEFAULT '',
  State INTEGER DEFAULT 1
>>>>>>> main
);
