CREATE TABLE [S_进货退货_明细] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  订单号 TEXT DEFAULT '',
<<<<<<< HEAD
  商品编号 TEXT DEFAULT '',
  商品名称 TEXT DEFAULT '',
  规格 TEXT DEFAULT '',
  单位 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  数量 REAL DEFAULT 0,
  价格 REAL DEFAULT 0,
  合计 REAL DEFAULT 0,
  日期 DATETIME
=======
  仓库 TEXT DEFAULT ''
>>>>>>> main
);
