CREATE TABLE [S_订购单_明细] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  订单号 TEXT DEFAULT '',
  日期 DATETIME,
  数量 REAL DEFAULT 0,
  合计 REAL DEFAULT 0,
<<<<<<< HEAD
=======
  客户 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
>>>>>>> main
  商品编号 TEXT DEFAULT '',
  商品名称 TEXT DEFAULT '',
  规格 TEXT DEFAULT '',
  单位 TEXT DEFAULT '',
<<<<<<< HEAD
  仓库 TEXT DEFAULT '',
  销售价 REAL DEFAULT 0,
  折扣 REAL DEFAULT 0,
  成本价 REAL DEFAULT 0,
  State INTEGER DEFAULT 0
=======
  供应商 TEXT DEFAULT '',
  库存状态 TEXT DEFAULT '',
  状态 TEXT DEFAULT '',
  销售价 REAL DEFAULT 0
>>>>>>> main
);
