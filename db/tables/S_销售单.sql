CREATE TABLE [S_销售单] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  销售单号 TEXT DEFAULT '',
<<<<<<< HEAD
  销售日期 DATETIME,
=======
>>>>>>> main
  客户名称 TEXT DEFAULT '',
  联系人 TEXT DEFAULT '',
  客户电话 TEXT DEFAULT '',
  交货地址 TEXT DEFAULT '',
<<<<<<< HEAD
=======
  销售日期 DATETIME,
>>>>>>> main
  数量 REAL DEFAULT 0,
  订单金额 REAL DEFAULT 0,
  费用 REAL DEFAULT 0,
  运费 REAL DEFAULT 0,
  优惠金额 REAL DEFAULT 0,
<<<<<<< HEAD
  已收款 REAL DEFAULT 0,
  经手人 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  财审 BOOLEAN DEFAULT 0,
  State TEXT DEFAULT '0'
=======
  经手人 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  已收款 REAL DEFAULT 0,
  State TEXT DEFAULT '',
  订单金额2 REAL DEFAULT 0,
  其它费用 REAL DEFAULT 0,
  成本 REAL DEFAULT 0,
  利润 REAL DEFAULT 0
>>>>>>> main
);
