CREATE TABLE [S_订购单] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  订单号 TEXT DEFAULT '',
  销售日期 DATETIME,
  数量 REAL DEFAULT 0,
  订单金额 REAL DEFAULT 0,
  运费 REAL DEFAULT 0,
  优惠金额 REAL DEFAULT 0,
  客户名称 TEXT DEFAULT '',
<<<<<<< HEAD
  联系人 TEXT DEFAULT '',
  客户电话 TEXT DEFAULT '',
  交货地址 TEXT DEFAULT '',
  已收款 REAL DEFAULT 0,
  状态 TEXT DEFAULT '',
  快递公司 TEXT DEFAULT '',
  快递单号 TEXT DEFAULT '',
  经手人 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  State TEXT DEFAULT '0'
=======
  仓库 TEXT DEFAULT '',
  状态 TEXT DEFAULT '',
  经手人 TEXT DEFAULT '',
  订单数量 REAL DEFAULT 0,
  部门 INTEGER DEFAULT 0
>>>>>>> main
);
