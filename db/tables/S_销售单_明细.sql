CREATE TABLE [S_销售单_明细] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  销售单号 TEXT DEFAULT '',
<<<<<<< HEAD
=======
  客户 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  日期 DATETIME,
>>>>>>> main
  商品编号 TEXT DEFAULT '',
  商品名称 TEXT DEFAULT '',
  规格 TEXT DEFAULT '',
  单位 TEXT DEFAULT '',
<<<<<<< HEAD
  仓库 TEXT DEFAULT '',
  数量 REAL DEFAULT 0,
  销售价 REAL DEFAULT 0,
  成本价 REAL DEFAULT 0,
  折扣 REAL DEFAULT 0,
  合计 REAL DEFAULT 0,
  客户 TEXT DEFAULT '',
  日期 DATETIME,
  图片 TEXT DEFAULT '',
  缩略图 TEXT DEFAULT ''
=======
  品牌 TEXT DEFAULT '',
  数量 REAL DEFAULT 0,
  销售价 REAL DEFAULT 0,
  成本价 REAL DEFAULT 0,
  合计 REAL DEFAULT 0,
  经手人 TEXT DEFAULT '',
  换货 BOOLEAN DEFAULT 0,
  State INTEGER DEFAULT 1,
  折扣 REAL DEFAULT 1
>>>>>>> main
);
